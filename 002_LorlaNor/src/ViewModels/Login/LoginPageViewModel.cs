/*
 * Runs the login screen for the current environment. It loads translations, restores any
 * remembered or biometric sign-in state each time the page appears, and signs the user in through
 * the authentication service. Typed-credential logins and the enable-biometrics button go through
 * LoginInButtonClick, while an automatic biometric login on page launch calls HandleLoginResponse
 * directly. HandleLoginResponse checks mobile access and accepted terms, stores the login record
 * and picks the next page from what is already cached for the user. The translated strings are
 * public fields that stay null until InitializeLocalizations fills them. A cancellation token
 * source lives from OnNavigatedTo to OnNavigatedFrom, so a biometric prompt still running when the
 * page is left is reported as failed.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Prism.Navigation;
using Prism.Services;
using Plugin.Fingerprint.Abstractions;
using Rg.Plugins.Popup.Extensions;
using Xamarin.Essentials;
using Xamarin.Forms;
using LorlaNor.Constants;
using LorlaNor.Database;
using LorlaNor.Database.Models;
using LorlaNor.Enums;
using LorlaNor.Services.Interface;
using LorlaNor.Utils;
using LorlaNor.ViewModels.Base;
using LorlaNor.Views.Login;
using LorlaNor.Views.StartUp;
using LorlaNor.Views.Dashboard;

namespace LorlaNor.ViewModels.Login
{
    /// <summary>
    /// Bindable state for the login page. The remember-me grid and the enable-biometrics text are
    /// shown dimmed at 0.5 opacity and made unclickable together, and at 1 when they are usable.
    /// </summary>
    public class LoginPageViewModel : ViewModelBase
    {
        private readonly ILibraryCacheService _libraryCacheService;
        private readonly ILanguageService _languageService;
        private readonly IAuthenticationService _authenticationService;
        private readonly IBiometricService _biometricService;
        /// <summary>
        /// Created in OnNavigatedTo and cancelled in OnNavigatedFrom. It is set to null after a
        /// cancelled prompt, so later prompts use a token that never cancels until the page is
        /// navigated to again.
        /// </summary>
        private CancellationTokenSource _cancellationTokenSource;

        private string _username;
        private string _password;

        public string Username
        {
            get => _username;
            set => SetProperty(ref _username, value, nameof(Username));
        }

        public string Password
        {
            get => _password;
            set => SetProperty(ref _password, value, nameof(Password));
        }

        public ICommand LoginInButtonClickCommand { get; set; }

        public ICommand ForgotPasswordButtonClickCommand { get; set; }

        public ICommand ForgotUsernameButtonClickCommand { get; set; }

        public ICommand SelectRegionButtonClickCommand { get; set; }

        public ICommand EnableBiometricButtonCommand { get; set; }

        public ICommand RememberMeCheckedChangedCommand { get; set; }

        // Dialog Translations
        public string DialogAcceptTermsConditionsError;
        public string DialogInvalidUserNamePassword;
        public string DialogOrText;
        public string DialogTranslation;
        public string DialogError;
        public string DialogOk;
        public string DialogYes;
        public string DialogNo;

        // Translations
        public string UserInfoError;
        public string BiometricsEnvInfo;
        public string BiometricsRegionInfo;
        public string TitleSuccess;
        public string BiometricsEnabledSuccessfully;
        public string ValidationEnterUsernamePassword;
        public string BiometricsAuthenticationFailed;
        public string TitleAuthenticateUsingBiometrics;
        public string TouchSensorFaceId;
        public string BiometricsAuthenticationSuccess;
        public string ErrorTooManyAttemptsForBiometrics;

        /// <summary>
        /// Set to the current environment name each time the page appears.
        /// </summary>
        private string _selectedRegion;
        public string SelectedRegion
        {
            get => _selectedRegion;
            set => SetProperty(ref _selectedRegion, value, nameof(SelectedRegion));
        }

        /// <summary>
        /// Starts true, and nothing in this class changes it.
        /// </summary>
        private bool _isProd;
        public bool IsProd
        {
            get => _isProd;
            set => SetProperty(ref _isProd, value, nameof(IsProd));
        }

        /// <summary>
        /// Controls whether the enable-biometrics button is shown. It is hidden whenever biometrics
        /// are not available, and after biometrics have become the login method.
        /// </summary>
        private bool _isEnableBiometricVisible;
        public bool IsEnableBiometricVisible
        {
            get => _isEnableBiometricVisible;
            set => SetProperty(ref _isEnableBiometricVisible, value, nameof(IsEnableBiometricVisible));
        }

        /// <summary>
        /// True only when the biometric service reports FingerprintAvailability.NoFingerprint, so
        /// the page can show ConfigureBiometricsSettings.
        /// </summary>
        private bool _isConfigureBiometricsInfoVisible;
        public bool IsConfigureBiometricsInfoVisible
        {
            get => _isConfigureBiometricsInfoVisible;
            set => SetProperty(ref _isConfigureBiometricsInfoVisible, value, nameof(IsConfigureBiometricsInfoVisible));
        }

        private string _configureBiometricsSettings;
        public string ConfigureBiometricsSettings
        {
            get => _configureBiometricsSettings;
            set => SetProperty(ref _configureBiometricsSettings, value, nameof(ConfigureBiometricsSettings));
        }

        /// <summary>
        /// Toggled by the view; OnRememberMeCheckedStateChanged reacts to it. It decides whether a
        /// typed-credential login is recorded as RememberMe or Default.
        /// </summary>
        private bool _isRememberMeChecked;
        public bool IsRememberMeChecked
        {
            get => _isRememberMeChecked;
            set => SetProperty(ref _isRememberMeChecked, value, nameof(IsRememberMeChecked));
        }

        private bool _isEnableBiometricsTextClickable;
        public bool IsEnableBiometricsTextClickable
        {
            get => _isEnableBiometricsTextClickable;
            set => SetProperty(ref _isEnableBiometricsTextClickable, value, nameof(IsEnableBiometricsTextClickable));
        }

        private bool _isRememberMeGridClickable;
        public bool IsRememberMeGridClickable
        {
            get => _isRememberMeGridClickable;
            set => SetProperty(ref _isRememberMeGridClickable, value, nameof(IsRememberMeGridClickable));
        }

        private double _enableBiometricsTextOpacity;
        public double EnableBiometricsTextOpacity
        {
            get => _enableBiometricsTextOpacity;
            set => SetProperty(ref _enableBiometricsTextOpacity, value, nameof(EnableBiometricsTextOpacity));
        }

        private double _rememberMeGridOpacity;
        public double RememberMeGridOpacity
        {
            get => _rememberMeGridOpacity;
            set => SetProperty(ref _rememberMeGridOpacity, value, nameof(RememberMeGridOpacity));
        }

        /// <summary>
        /// Every service is required; a null argument throws before any command is created.
        /// </summary>
        public LoginPageViewModel(INavigationService navigationService,
                                  IPageDialogService dialogService,
                                  IMobileLogService mobileLogService,
                                  ILibraryCacheService libraryCacheService,
                                  IAuthenticationService authenticationService,
                                  ILanguageService languageService,
                                  IBiometricService biometricService,
                                  IPlatformService platformService,
                                  IDatabase database,
                                  IEssentialService essentialService)
            : base(navigationService, dialogService, mobileLogService, essentialService, database)
        {
            _libraryCacheService = libraryCacheService ?? throw new ArgumentNullException("LibraryCacheService is null");
            _languageService = languageService ?? throw new ArgumentNullException("LanguageService is null");
            _authenticationService = authenticationService ??
                throw new ArgumentNullException("AuthenticationService is null");
            _biometricService = biometricService ?? throw new ArgumentNullException("BiometricService is null");
            IsProd = true;
            InitializeCommand();
        }

        private void InitializeCommand()
        {
            ForgotUsernameButtonClickCommand = new Command(ForgotUsernameButtonClick);
            ForgotPasswordButtonClickCommand = new Command(ForgotPasswordButtonClick);
            // The lambda drops the optional argument, so the login button always runs the
            // non-biometric path. The call is fire-and-forget because LoginInButtonClick is async
            // void.
            LoginInButtonClickCommand = new Command(() => LoginInButtonClick());
            SelectRegionButtonClickCommand = new Command(SelectRegionButtonClick);
            EnableBiometricButtonCommand = new Command(async () => await OnEnableBiometricButtonClick());

            RememberMeCheckedChangedCommand = new Command(OnRememberMeCheckedStateChanged);
        }

        /// <summary>
        /// Logs in with the typed Username and Password. It is async void, so all failures are
        /// caught here, logged and shown as a dialog. The argument is true only when
        /// OnEnableBiometricButtonClick calls it after a successful biometric check.
        /// </summary>
        private async void LoginInButtonClick(bool isForBiometricAuthentication = false)
        {
            try
            {
                // Shows the loading indicator and loads translations if they are missing. If they
                // are still missing afterwards, SetupTranslation has already shown its error and
                // navigated to region selection, so this method just stops.
                await CheckPreLoginStatus();
                if (!EssentialService.HasTranslation)
                {
                    return;
                }

                // Whitespace-only input counts as empty. For example, a username of "  " shows the
                // validation alert and never reaches the service.
                if (string.IsNullOrWhiteSpace(Username) || string.IsNullOrWhiteSpace(Password))
                {
                    await PageDialogService.DisplayAlertAsync(DialogError,
                                                              ValidationEnterUsernamePassword,
                                                              DialogOk);
                    TryHideLoading();
                    return;
                }

                var loginUserInfo = await _authenticationService.LoginAsync(Username,
                                                                            Password,
                                                                            EssentialService.CurrentEnvironementName);
                // A null result means the service returned no user for these credentials in the
                // current environment. The message stacks three translated strings on separate
                // lines.
                if (loginUserInfo == null)
                {
                    await PageDialogService.DisplayAlertAsync(DialogError,
                                                              $"{DialogInvalidUserNamePassword} " +
                                                              $"{Environment.NewLine}{DialogOrText}" +
                                                              $"{Environment.NewLine}{UserInfoError}",
                                                              DialogOk);
                    TryHideLoading();
                    return;
                }

                // The biometric flag takes precedence over remember-me. The remember-me grid is
                // dimmed and disabled and the enable button is hidden, because biometrics are
                // becoming this user's login method.
                if (isForBiometricAuthentication)
                {
                    RememberMeGridOpacity = 0.5;
                    IsRememberMeGridClickable = false;
                    IsEnableBiometricVisible = false;
                    loginUserInfo.LoginMethod = LoginMethodType.Biometrics;
                }
                else if (IsRememberMeChecked)
                {
                    loginUserInfo.LoginMethod = LoginMethodType.RememberMe;
                }
                else
                {
                    loginUserInfo.LoginMethod = LoginMethodType.Default;
                }
       
                await HandleLoginResponse(loginUserInfo, isForBiometricAuthentication);
            }
            catch (Exception ex)
            {
                TryHideLoading();
                MobileLogService.TrackError(GetType().Name, ex);
                await PageDialogService.DisplayAlertAsync(DialogError, ex.Message, DialogOk);
            }
        }

        private async Task CheckPreLoginStatus()
        {
            TryShowLoading();

            if (!EssentialService.HasTranslation)
            {
                var isTranslationSucceed = await SetupTranslation();

                if (!isTranslationSucceed)
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Finishes a login. In order, it reads whether data is cached, checks mobile access and
        /// accepted terms, stores the login record, then navigates. The loading indicator is hidden
        /// on the early returns but not after a successful navigation. With the flag set, it shows
        /// the biometrics-enabled success alert before storing the record.
        /// </summary>
        private async Task HandleLoginResponse(LoginUserInfo loginUserInfo,
                                               bool isForBiometricAuthentication)
        {
            if (loginUserInfo != null)
            {
                // Read before the login record is written, so the answer describes the cache as it
                // was before this login.
                var isDataCachedForUser = await rioDatabase.IsDataCachedForUser(loginUserInfo.UserId);

                // Takes the user id from EssentialService, not from loginUserInfo. A "../" Prism
                // path removes the login page from the stack, so Back does not return to it.
                if(!(await _authenticationService.HasMobileAccess(EssentialService.UserId)))
                {
                    await NavigationService.NavigateAsync($"../{nameof(DeniedPage)}");
                    TryHideLoading();
                    return;
                }

                // A user who has not accepted the terms stops here. No login record is written and
                // no navigation happens.
                if (!loginUserInfo.IsAcceptedTCs)
                {
                    await PageDialogService.DisplayAlertAsync(DialogError,
                          DialogAcceptTermsConditionsError,
                          DialogOk);
                    TryHideLoading();
                    return;
                }

                if (isForBiometricAuthentication)
                {
                    loginUserInfo.LoginMethod = LoginMethodType.Biometrics;

                    await PageDialogService.DisplayAlertAsync(TitleSuccess,
                                                              BiometricsEnabledSuccessfully,
                                                              DialogOk);
                }

                // Runs only after the access and terms checks pass, so a denied user's stored
                // record is not changed by this method.
                await rioDatabase.UpdateOrCreateLoginInfoAsync(loginUserInfo);
                
                // Routing, for example: data cached, logbooks not cached and online → ACODataPage
                // with CacheLogbooksOnly. Data and operations cached → dashboard. Any other case →
                // ACODataPage with only IsComingFromLogin.
                if (isDataCachedForUser)
                {
                    var shouldGoToDashboard = await rioDatabase.IsOperationsCachedForUser(loginUserInfo.UserId);

                    // When the device is offline, missing logbooks do not trigger the logbook-only
                    // page. The choice then falls through to the operations check.
                    if (!(await rioDatabase.IsLogBooksCachedForUser(loginUserInfo.UserId)) &&
                        !EssentialService.IsOfflineMode())
                    {
                        await NavigationService.NavigateAsync($"{nameof(ACODataPage)}",
                                                              new NavigationParameters
                                                              {
                                                                   { "CacheLogbooksOnly", true },
                                                                   { "IsComingFromLogin", true }
                                                              });
                    }
                    else if (shouldGoToDashboard)
                    {
                        // The leading "/" makes this an absolute Prism navigation, which replaces
                        // the whole stack with the dashboard.
                        await NavigationService.NavigateAsync($"/{nameof(MainNavigationPage)}/{nameof(NavigationPage)}/{nameof(SpreadsheetPage)}");
                    }
                    else
                    {
                        await NavigationService.NavigateAsync($"{nameof(ACODataPage)}",
                                                              new NavigationParameters
                                                              {
                                                                   { "IsComingFromLogin", true }
                                                              });
                    }
                }
                else
                {
                    await NavigationService.NavigateAsync(
                        $"{nameof(ACODataPage)}",
                        new NavigationParameters
                        {
                            { "IsComingFromLogin", true }
                        });
                }
            }
            else
            {
                await PageDialogService.DisplayAlertAsync(DialogError,
                                                          $"{DialogInvalidUserNamePassword} " +
                                                          $"{Environment.NewLine}{DialogOrText}" +
                                                          $"{Environment.NewLine}{UserInfoError}",
                                                          DialogOk);
                TryHideLoading();
            }
        }


        /// <summary>
        /// Each of the three navigation handlers pushes its page on top of the login page, so Back
        /// returns here.
        /// </summary>
        private async void ForgotPasswordButtonClick(object obj)
        {
            await NavigationService.NavigateAsync(nameof(ForgotPasswordPage));
        }

        private async void SelectRegionButtonClick(object obj)
        {
            await NavigationService.NavigateAsync($"{nameof(RegionSelectionPage)}");
        }

        private async void ForgotUsernameButtonClick(object obj)
        {
            await NavigationService.NavigateAsync($"{nameof(RecoverUsernamePage)}");
        }

        /// <summary>
        /// Turns on biometric login for the credentials typed in the fields. Availability is
        /// checked first so the configure-settings hint updates even when validation fails. The
        /// user must confirm a yes/no dialog before the prompt appears. Errors are logged and the
        /// loading indicator hidden, but no dialog is shown.
        /// </summary>
        private async Task OnEnableBiometricButtonClick()
        {
            try
            {
                var availabilityResult = await _biometricService.GetAvailabilityAsync();
                IsConfigureBiometricsInfoVisible = availabilityResult == FingerprintAvailability.NoFingerprint; 

                // Credentials are required because the login that follows a successful biometric
                // check uses the typed Username and Password.
                if (string.IsNullOrWhiteSpace(Username) || string.IsNullOrWhiteSpace(Password))
                {
                    await PageDialogService.DisplayAlertAsync(DialogError,
                                                              ValidationEnterUsernamePassword,
                                                              DialogOk);
                    return;
                }

                var isBiometricsPermissionGranted =
                    await PageDialogService.DisplayAlertAsync(TitleAuthenticateUsingBiometrics,
                                                              TouchSensorFaceId,
                                                              DialogYes,
                                                              DialogNo);

                if (isBiometricsPermissionGranted)
                {
                    // With no token source, a default token is passed, and it can never be
                    // cancelled.
                    var biometricAuthResult = await _biometricService
                        .AuthenticateAsync(_cancellationTokenSource?.Token ?? new CancellationToken());

                    // If the page was left while the prompt was open, the source is cancelled. It
                    // is cleared so the next prompt is not treated as cancelled immediately, and
                    // the attempt is reported as failed.
                    if (_cancellationTokenSource != null && _cancellationTokenSource.IsCancellationRequested)
                    {
                        _cancellationTokenSource = null;
                        await PageDialogService.DisplayAlertAsync(DialogError,
                                                                  BiometricsAuthenticationFailed,
                                                                  DialogOk);
                        return;
                    }

                    if (biometricAuthResult != null && biometricAuthResult.Authenticated)
                    {
                        // Not awaited, because LoginInButtonClick is async void. This method
                        // returns before the login finishes, and that method handles its own
                        // errors.
                        LoginInButtonClick(isForBiometricAuthentication: true);
                    }
                    else if (biometricAuthResult != null && biometricAuthResult.Status == FingerprintAuthenticationResultStatus.TooManyAttempts)
                    {
                        await PageDialogService.DisplayAlertAsync(DialogError, ErrorTooManyAttemptsForBiometrics, DialogOk);
                    }
                    else
                    {
                        await PageDialogService.DisplayAlertAsync(DialogError,
                                                                  BiometricsAuthenticationFailed,
                                                                  DialogOk);
                    }
                }
            }
            catch (Exception ex)
            {
                MobileLogService.TrackError(GetType().Name, ex);
                TryHideLoading();
            }
        }

        /// <summary>
        /// Sets up the page from the last user who logged in for the current environment. A
        /// RememberMe record fills the fields. A Biometrics record clears the fields and prompts
        /// for biometrics at once. No record, or any other method, gives the default state. The
        /// stored password is read from secure storage with a key built from the stored username
        /// and the environment name, even when no user is stored.
        /// </summary>
        private async Task BiometricsOrRememberMeStatusOnPageLaunch()
        {
            var storedLoginInfo = await (rioDatabase?.GetLastLoggedInUserInfo(EssentialService.CurrentEnvironementName));
            string ssPassword = await (EssentialService.GetSecureStorage(AppUtils.GetUserPasswordKey(storedLoginInfo?.UserName,
                                                                                                      EssentialService.CurrentEnvironementName)));

            // Whether biometrics are available on this device, according to IsAvailableAsync. It
            // is false when the service is null.
            var isBiometricsPermissionGranted = await (_biometricService?.IsAvailableAsync() ?? Task.FromResult(false));
            // Remember-me state: the enable-biometrics text is shown at 0.5 and is not clickable.
            // This matches what OnRememberMeCheckedStateChanged does while the box is checked.
            if (storedLoginInfo != null &&
                storedLoginInfo.LoginMethod == LoginMethodType.RememberMe)
            {
                Username = storedLoginInfo.UserName;
                Password = ssPassword;
                IsRememberMeChecked = true;
                RememberMeGridOpacity = 1;
                IsRememberMeGridClickable = true;

                if (isBiometricsPermissionGranted)
                {
                    IsEnableBiometricVisible = true;
                    EnableBiometricsTextOpacity = 0.5;
                    IsEnableBiometricsTextClickable = false;
                    IsConfigureBiometricsInfoVisible = false;
                }
                else
                {
                    IsEnableBiometricVisible = false;
                    // When biometrics are unavailable, the hint is shown only if the reason is
                    // NoFingerprint. Any other availability result hides it.
                    var availabilityResult = await (_biometricService?.GetAvailabilityAsync());
                    IsConfigureBiometricsInfoVisible = availabilityResult == FingerprintAvailability.NoFingerprint; 
                }
            }
            else if (storedLoginInfo != null &&
                     storedLoginInfo.LoginMethod == LoginMethodType.Biometrics)
            {
                IsEnableBiometricVisible = false;
                Username = string.Empty;
                Password = string.Empty;
                IsRememberMeChecked = false;
                IsRememberMeGridClickable = false;
                RememberMeGridOpacity = 0.5;
                if (isBiometricsPermissionGranted)
                {
                    var biometricAuthResult =
                        await _biometricService.AuthenticateAsync(_cancellationTokenSource?.Token ?? new CancellationToken());

                    // Same cancellation handling as OnEnableBiometricButtonClick. Leaving the page
                    // during the prompt clears the source and reports failure.
                    if (_cancellationTokenSource != null && _cancellationTokenSource.IsCancellationRequested)
                    {
                        _cancellationTokenSource = null;
                        await PageDialogService.DisplayAlertAsync(DialogError,
                                                                  BiometricsAuthenticationFailed,
                                                                  DialogOk);
                        return;
                    }

                    if (biometricAuthResult != null && biometricAuthResult.Authenticated)
                    {
                        await PageDialogService.DisplayAlertAsync(TitleSuccess,
                                                                  BiometricsAuthenticationSuccess,
                                                                  DialogOk);
                        // Shows the loading indicator. When OnAppearing has already loaded
                        // translations, nothing more happens here.
                        await CheckPreLoginStatus();
                        if (!EssentialService.HasTranslation)
                        {
                            return;
                        }
                        // Logs in directly rather than through LoginInButtonClick. It sets
                        // LoginMethod itself and passes false, so the biometrics-enabled success
                        // alert is not shown again.
                        var loginUserInfo = await _authenticationService
                                                    .LoginAsync(storedLoginInfo.UserName,
                                                                ssPassword,
                                                                EssentialService.CurrentEnvironementName);
                        if (loginUserInfo != null)
                        {
                            loginUserInfo.LoginMethod = LoginMethodType.Biometrics;
                        }
                        await HandleLoginResponse(loginUserInfo, isForBiometricAuthentication: false);
                    }
                    else if (biometricAuthResult != null && biometricAuthResult.Status == FingerprintAuthenticationResultStatus.TooManyAttempts)
                    {
                        await PageDialogService.DisplayAlertAsync(DialogError, ErrorTooManyAttemptsForBiometrics, DialogOk);
                        TryHideLoading();
                    }
                    else
                    {
                        await PageDialogService.DisplayAlertAsync(DialogError,
                                                              BiometricsAuthenticationFailed,
                                                              DialogOk);
                        TryHideLoading();
                    }
                }
                else
                {
                    var availabilityResult = await (_biometricService?.GetAvailabilityAsync());
                    IsConfigureBiometricsInfoVisible = availabilityResult == FingerprintAvailability.NoFingerprint;
                }
            }
            else
            {
                IsRememberMeChecked = false;
                RememberMeGridOpacity = 1;
                IsRememberMeGridClickable = true;
                if (isBiometricsPermissionGranted)
                {
                    IsEnableBiometricVisible = true;
                    IsEnableBiometricsTextClickable = true;
                    EnableBiometricsTextOpacity = 1;
                    IsConfigureBiometricsInfoVisible = false;
                }
                else
                {
                    IsEnableBiometricVisible = false;
                    var availabilityResult = await (_biometricService?.GetAvailabilityAsync());
                    IsConfigureBiometricsInfoVisible = availabilityResult == FingerprintAvailability.NoFingerprint; 
                }
            }
        }

        /// <summary>
        /// Keeps remember-me and enabling biometrics apart in the view. While remember-me is
        /// checked, the enable-biometrics text is dimmed to 0.5 and cannot be clicked; unchecking
        /// restores it to 1.
        /// </summary>
        private void OnRememberMeCheckedStateChanged(object obj)
        {
            if (IsRememberMeChecked)
            {
                IsEnableBiometricsTextClickable = false;
                EnableBiometricsTextOpacity = 0.5;
            }
            else
            {
                IsEnableBiometricsTextClickable = true;
                EnableBiometricsTextOpacity = 1;
            }
        }

        /// <summary>
        /// Loads the library cache and then checks for translations. On success it fills the
        /// localized strings and returns true. On failure it shows a fixed English message, because
        /// no translations exist, hides the loading indicator, opens region selection and returns
        /// false.
        /// </summary>
        private async Task<bool> SetupTranslation()
        {
            await _libraryCacheService.GetCacheData();
            if (EssentialService.HasTranslation)
            {
                InitializeLocalizations();
                return true;
            }
            else
            {
                await PageDialogService.DisplayAlertAsync("Error",
                                                          $"No data present in the database for the environment: " +
                                                          $"{EssentialService.CurrentEnvironementName}",
                                                          "OK");
                TryHideLoading();
                await NavigationService.NavigateAsync($"{nameof(RegionSelectionPage)}");
                return false;
            }
        }

        /// <summary>
        /// Runs every time the page appears, so translations and the launch state are recomputed
        /// each time. This includes the automatic biometric prompt for a Biometrics record. It is
        /// async void, so failures are caught, logged and shown with fixed English text.
        /// </summary>
        public override async void OnAppearing()
        {
            base.OnAppearing();
            try
            {
                SelectedRegion = EssentialService.CurrentEnvironementName;

                TryShowLoading();
                var result = await SetupTranslation();
                // On failure SetupTranslation has already hidden the loading indicator and
                // navigated away. The launch-state check still runs.
                if (result)
                {
                    TryHideLoading();
                }

                await BiometricsOrRememberMeStatusOnPageLaunch();
            }
            catch (Exception ex)
            {
                MobileLogService.TrackError(GetType().Name, ex);
                await PageDialogService.DisplayAlertAsync("Error", ex.Message, "Ok");
                TryHideLoading();
            }
        }

        public override void OnNavigatedTo(INavigationParameters parameters)
        {
            base.OnNavigatedTo(parameters);

            // Replaces any previous source, including the null left after a cancelled prompt, so
            // each visit starts with a fresh, uncancelled token.
            _cancellationTokenSource = new CancellationTokenSource();
        }

        public override void OnNavigatedFrom(INavigationParameters parameters)
        {
            base.OnNavigatedFrom(parameters);

            // Cancels a biometric prompt that may still be open when the page is left.
            _cancellationTokenSource?.Cancel();
        }

        /// <summary>
        /// Fills every translated string from the language service by module and key. The bindable
        /// ConfigureBiometricsSettings raises a change notification; the plain fields are read only
        /// when dialogs are built.
        /// </summary>
        private void InitializeLocalizations()
        {
            DialogTranslation = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG,
                                                                     TranslationKeys.DIALOG_TYPE_LOAD_TRANSLATION);

            DialogOk = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG,
                                                            TranslationKeys.DIALOG_TYPE_OK);
            DialogError = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG,
                                                               TranslationKeys.DIALOG_TYPE_ERROR);
            DialogInvalidUserNamePassword = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG,
                                                                                 TranslationKeys.DIALOG_TYPE_CREDENTIALS_INVALID);
            DialogYes = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG,
                                                             TranslationKeys.DIALOG_TYPE_YES);
            DialogNo = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG,
                                                            TranslationKeys.DIALOG_TYPE_NO);

            UserInfoError = _languageService.GetTranslationByKey(TranslationKeys.MODULE_LOGIN,
                                                                 TranslationKeys.LOGIN_USER_INFO_ERROR);
            BiometricsEnvInfo = _languageService.GetTranslationByKey(TranslationKeys.MODULE_LOGIN,
                                                                     TranslationKeys.LOGIN_BIOMETRICS_ENV_INFO);
            BiometricsRegionInfo = _languageService.GetTranslationByKey(TranslationKeys.MODULE_LOGIN,
                                                                        TranslationKeys.LOGIN_BIOMETRICS_REGION_INFO);
            ValidationEnterUsernamePassword = _languageService.GetTranslationByKey(TranslationKeys.MODULE_LOGIN,
                                                                                   TranslationKeys.LOGIN_VALIDATION_ENTER_USERNAME_PASSWORD);
            TitleSuccess = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG,
                                                                TranslationKeys.DIALOG_TITLE_SUCCESS);
            BiometricsEnabledSuccessfully = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG,
                                                                                 TranslationKeys.DIALOG_BIOMETRICS_ENABLED_SUCCESSFULLY);
            BiometricsAuthenticationFailed = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG,
                                                                                  TranslationKeys.DIALOG_BIOMETRICS_AUTHENTICATION_FAILED);
            BiometricsAuthenticationSuccess = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG,
                                                                                   TranslationKeys.DIALOG_BIOMETRICS_AUTHENTICATION_SUCCESS);
            TitleAuthenticateUsingBiometrics = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG,
                                                                                    TranslationKeys.DIALOG_TITLE_AUTHENTICATE_USING_BIOMETRICS);
            TouchSensorFaceId = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG,
                                                                     TranslationKeys.DIALOG_MESSAGE_TOUCH_SENSOR_FACE_ID);
            ConfigureBiometricsSettings = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG,
                                                                               TranslationKeys.DIALOG_CONFIGURE_BIOMETRICS_SETTINGS);
            ErrorTooManyAttemptsForBiometrics = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG,
                                                                                     TranslationKeys.DIALOG_ERROR_TOO_MANY_ATTEMPTS_FOR_BIOMETRICS);
            DialogOrText = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.OR_TEXT);
            // Only this string has a fallback: fixed English text is used when the lookup returns
            // null.
            DialogAcceptTermsConditionsError = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG,
                                                                                   TranslationKeys.DIALOG_ACCEPT_TERMS_CONDITIONS_ERROR) ?? "Please accept terms and conditions with the help of web app to log into mobile app successfully.";
        }
    }
}
