/*
 * Backs the settings side of the main navigation page. It shows the signed-in user's name, email,
 * tenant, app version and last sync time, and offers commands for logout, data refresh, help and
 * privacy links, region change, turning off biometric login and toggling the submission-check
 * flag. Initialize loads the last logged-in user for the current environment from rioDatabase. It
 * then fills translated labels and dialog texts through the language service when a translation
 * exists, and finally loads or seeds the submission-check flag. Command handlers read these dialog
 * strings at the moment they run, so their texts depend on Initialize having filled them. The
 * submission-check flag is kept in the database row, the bound property and EssentialService, and
 * EssentialService can push changes back through its event while the page is shown.
 */
using Prism.Commands;
using Prism.Navigation;
using Prism.Services;
using LorlaNor.Constants;
using LorlaNor.Database;
using LorlaNor.Database.Models;
using LorlaNor.Enums;
using LorlaNor.Services.Interface;
using LorlaNor.ViewModels.Base;
using System;
using System.Globalization;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace LorlaNor.ViewModels.Dashboard
{
    /// <summary>
    /// View model for the main navigation page; navigation, dialogs, logging, EssentialService and
    /// rioDatabase come from ViewModelBase.
    /// </summary>
    public class MainNavigationPageViewModel : ViewModelBase
    {
        #region --- Interface Properties ---

        //Various Localizations to Change
        public string LocalizationHelp { get; set; }

        /// <summary>
        /// These label properties are plain auto-properties that raise no change notice when set;
        /// InitializeLocalizations raises it for each one after filling them, which is what makes
        /// the bound labels update.
        /// </summary>
        public string LocalizationHelpBtn { get; set; }

        public string LocalizationRefresh { get; set; }

        public string LocalizationRefreshBtn { get; set; }

        public string LocalizationPrivacy { get; set; }

        public string LocalizationPrivacyBtn { get; set; }

        public string LocalizationVersion { get; set; }

        public string LocalizationLogoutBtn { get; set; }

        public string LocalizationBiometrics { get; set; }

        public string LocalizationDisableBiometricsBtn { get; set; }

        public string LocalizationRegion { get; set; }

        public string LocalizationRegionBtn { get; set; }

        public string LocalizationOrganisation { get; set; }

        public string LocalizationUpdated { get; set; }

        // Dialog Properties
        public string DialogFetchDataErrorMessage;
        /// <summary>
        /// Dialog texts are public fields rather than properties and are read only when a dialog
        /// opens, so they need no change notice. They stay null until InitializeLocalizations runs,
        /// which happens only when EssentialService.HasTranslation is true.
        /// </summary>
        public string DialogLogoutMessage;
        public string DialogLogoutTitle;
        public string DialogYes;
        public string DialogNo;
        public string DialogError;
        public string DialogOk;
        public string DialogDisableBiometricsInfo;
        public string DialogSyncUpDataBeforeRefresh;
        public string DialogDataRefreshTitle;
        public string DialogRefreshDataConfirmation;
        public string DialogRestrictRefreshData;

        /// <summary>
        /// Set to true in Initialize and not changed anywhere else in this class.
        /// </summary>
        private bool _isProduction;
        public bool IsProduction
        {
            get { return _isProduction; }
            set { SetProperty(ref _isProduction, value, nameof(IsProduction)); }
        }

        private string _userFullName;
        public string UserFullName
        {
            get { return _userFullName; }
            set { SetProperty(ref _userFullName, value, nameof (UserFullName)); }
        }

        private string _userEmail;
        public string UserEmail
        {
            get { return _userEmail; }
            set { SetProperty(ref _userEmail, value, nameof(UserEmail)); }
        }

        private string _tenantName;
        public string TenantName
        {
            get { return _tenantName; }
            set { SetProperty(ref _tenantName, value, nameof(TenantName)); }
        }

        private string _formattedAppVersion;
        public string FormattedAppVersion
        {
            get { return _formattedAppVersion; }
            set { SetProperty(ref _formattedAppVersion, value, nameof(FormattedAppVersion)); }
        }

        /// <summary>
        /// True when the stored login method is Biometrics; cleared once turning off biometric
        /// login has been saved successfully.
        /// </summary>
        private bool _isBiometricFrameVisible;
        public bool IsBiometricFrameVisible
        {
            get { return _isBiometricFrameVisible; }
            set { SetProperty(ref _isBiometricFrameVisible, value, nameof(IsBiometricFrameVisible)); }
        }

        private string _lastSyncTime;
        public string LastSyncTime
        {
            get { return _lastSyncTime; }
            set { SetProperty(ref _lastSyncTime, value, nameof(LastSyncTime)); }
        }

        /// <summary>
        /// Only ever set to false in this class, by UpdateLoggedInUserDetails.
        /// </summary>
        private bool _isLoginFrameVisible;
        public bool IsLoginFrameVisible
        {
            get { return _isLoginFrameVisible; }
            set { SetProperty(ref _isLoginFrameVisible, value, nameof(IsLoginFrameVisible)); }
        }

        private string _loggedinTime;
        public string LoggedinTime
        {
            get { return _loggedinTime; }
            set { SetProperty(ref _loggedinTime, value, nameof(LoggedinTime)); }
        }

        private string _tokenExpirationTime;
        public string TokenExpirationTime
        {
            get { return _tokenExpirationTime; }
            set { SetProperty(ref _tokenExpirationTime, value, nameof(TokenExpirationTime)); }
        }

        /// <summary>
        /// Mirrors the stored submission-check flag: written from the database in
        /// InitializeSubmissionCheckFlag and from EssentialService's change event, and written back
        /// to both by ToggleSubmissionCheckRequiredFlag.
        /// </summary>
        private bool _isSubmissionCheckRequired;
        public bool IsSubmissionCheckRequired
        {
            get { return _isSubmissionCheckRequired; }
            set { SetProperty(ref _isSubmissionCheckRequired, value, nameof(IsSubmissionCheckRequired)); }
        }

        //Various button commands for pages.
        #region --- Command Properties ---

        public ICommand LogoutButtonClickedCommand { get; set; }

        public ICommand RefreshDataCommand { get; set; }

        public ICommand HelpButtonCommand { get; set; }

        public ICommand PrivacyPolicyStatementCommand { get; set; }

        public ICommand ChangeRegionCommand { get; set; }

        public ICommand DisableBiometricsCommand { get; set; }

        public ICommand ToggleSubmissionCheckRequiredFlagCommand { get; set; }

        #endregion

        #endregion

        #region Constructor

        private readonly ILanguageService _languageService;

        public MainNavigationPageViewModel(INavigationService navigationService,
            IPageDialogService dialogService,
            IMobileLogService mobileLogService,
            ILanguageService languageService,
            IDatabase database,
            IEssentialService essentialService)
            : base(navigationService, dialogService, mobileLogService, essentialService, database)
        {
            _languageService = languageService ?? throw new ArgumentNullException("LanguageService is null");

            // Any ConfigurationBaseViewModel sending "LoginInfoUpdated" with a LoginUserInfo
            // reaches UpdateLoggedInUserDetails; this subscription is made only here and is
            // removed in OnDisappearing and OnNavigatedFrom.
            MessagingCenter.Subscribe<ConfigurationBaseViewModel, LoginUserInfo>(this, "LoginInfoUpdated", UpdateLoggedInUserDetails);

            InitializeCommand();
        }

        /// <summary>
        /// Wraps each handler in a Xamarin.Forms Command. Task-returning handlers are awaited
        /// inside async lambdas, while RefreshDataCommandExecuted already takes the command
        /// parameter as an async void, so it is passed directly. Also fills the version and
        /// sync-time labels once per instance.
        /// </summary>
        private void InitializeCommand()
        {
            LogoutButtonClickedCommand = new Command(async () => await LogoutButtonClicked());
            RefreshDataCommand = new Command(RefreshDataCommandExecuted);
            HelpButtonCommand = new Command(async () => await OnHelpButtonCommandExecuted());
            PrivacyPolicyStatementCommand = new Command(async () => await OnPrivacyPolicyCommandExecuted());
            ChangeRegionCommand = new Command(async () => await OnChangeRegionCommandExecuted());
            DisableBiometricsCommand = new Command(async () => await OnDisableBiometricsCommandExecute());
            ToggleSubmissionCheckRequiredFlagCommand = new Command(async () => await ToggleSubmissionCheckRequiredFlag());

            // Initialized Labels with Values
            FormattedAppVersion = EssentialService.GetCurrentVersion ?? "";
            // When EssentialService has no last sync time, the label shows the current local time
            // as month abbreviation, two-digit day, then 12-hour time with an AM or PM designator.
            LastSyncTime = EssentialService.LastSyncTime ?? DateTime.Now.ToString("MMM dd, h:mm tt") ?? "";
        }
        #endregion

        #region --- Command Executed ---

        /// <summary>
        /// Asks for confirmation, then switches the stored login for the current environment back
        /// to LoginMethodType.Default and saves it.
        /// </summary>
        private async Task OnDisableBiometricsCommandExecute()
        {
            var confirm = await PageDialogService.DisplayAlertAsync(LocalizationDisableBiometricsBtn, DialogDisableBiometricsInfo, DialogYes, DialogNo);

            if (confirm)
            {
                var loginInfo = await rioDatabase.GetLastLoggedInUserInfo(EssentialService.CurrentEnvironementName);

                loginInfo.LoginMethod = LoginMethodType.Default;

                var result = await rioDatabase.UpdateOrCreateLoginInfoAsync(loginInfo);

                // The biometric section is hidden only when the save reports success; a false
                // result leaves it visible.
                IsBiometricFrameVisible = !result;
            }
        }

        private async Task OnChangeRegionCommandExecuted()
        {
            // A leading slash makes this an absolute Prism navigation, so the page stack is
            // rebuilt from MainNavigationPage down to the warning view.
            await NavigationService.NavigateAsync("/MainNavigationPage/NavigationPage/SpreadsheetPage/ChangeRegionWarningView");
        }

        private async Task OnPrivacyPolicyCommandExecuted()
        {
            // Browser failures are logged and swallowed, so the user sees no dialog for them.
            try
            {
                await EssentialService.OpenBrowserAsync("https://company.example/privacy-policy/");
            }
            catch (Exception ex)
            {
                MobileLogService.TrackError(GetType().Name, ex);
            }
        }

        private async Task OnHelpButtonCommandExecuted()
        {
            // Same handling as the privacy link: errors are only logged.
            try
            {
                await EssentialService.OpenBrowserAsync("https://docs.example/");
            }
            catch (Exception ex)
            {
                MobileLogService.TrackError(GetType().Name, ex);
            }
        }

        /// <summary>
        /// Runs a chain of guards before reloading data: offline mode, unsynced local rows or
        /// cached entries, a missing or unreadable token expiry, and a token with under an hour
        /// left each stop the refresh. It is async void because it is bound directly as the command
        /// action, so every failure has to be caught inside.
        /// </summary>
        private async void RefreshDataCommandExecuted(object obj)
        {
            try
            {
                if (EssentialService.IsOfflineMode())
                {
                    await PageDialogService.DisplayAlertAsync(DialogError, DialogFetchDataErrorMessage, DialogOk);
                    return;
                }

                // Both checks use the current UserId; refresh goes on only when neither pending
                // rows nor cached entries exist for that user.
                bool isPendingRowsAvailable = await rioDatabase?.IsAnyPendingRowByUserIdAsync(EssentialService.UserId);
                var isCachedEntriesAvailable = await rioDatabase?.IsEntriesPendingForUpSync(EssentialService.UserId);

                if (isPendingRowsAvailable || isCachedEntriesAvailable)
                {
                    await PageDialogService.DisplayAlertAsync(DialogError, DialogSyncUpDataBeforeRefresh, DialogOk);
                    return;
                }

                var loginInfo = await rioDatabase.GetLastLoggedInUserInfo(EssentialService.CurrentEnvironementName);

                // Refresh continues only if a login record exists and TokenExpiresIn parses
                // exactly as month/day/year with 24-hour time, where the slashes match the current
                // culture's date separator. Otherwise the method falls through to TryHideLoading
                // without showing any message.
                if (loginInfo != null &&
                   !string.IsNullOrEmpty(loginInfo.TokenExpiresIn) &&
                    DateTime.TryParseExact(loginInfo.TokenExpiresIn, "MM/dd/yyyy HH:mm:ss", CultureInfo.CurrentCulture, DateTimeStyles.None, out var expiresInDateTime))
                {
                    // Example: a token expiring 40 minutes from now gives TotalHours of about
                    // 0.67, below 1, so the restriction dialog is shown; 90 minutes gives 1.5 and
                    // the user is asked to confirm. An expiry already passed gives a negative
                    // value and is blocked too.
                    TimeSpan timeLeftTillTokenExpiryTime = expiresInDateTime.Subtract(DateTime.Now);

                    // Restrict refreshing data if token expiry time is less than 1 hour left 
                    if (timeLeftTillTokenExpiryTime.TotalHours < 1)
                    {
                        await PageDialogService.DisplayAlertAsync(DialogError, DialogRestrictRefreshData, DialogOk);
                        return;
                    }
                    else
                    {

                        var result = await PageDialogService.DisplayAlertAsync(DialogDataRefreshTitle, DialogRefreshDataConfirmation, DialogYes, DialogNo);

                        if (!result) { return; }

                        // Loading is shown just before navigation and hidden by the TryHideLoading
                        // call after the try block. The earlier guard returns skip that call, but
                        // none of them has shown loading.
                        TryShowLoading();
                        // Absolute navigation resets the stack down to the data page and passes
                        // IsComingFromLogin as false.
                        await NavigationService.NavigateAsync("/MainNavigationPage/NavigationPage/SpreadsheetPage/ACODataPage", new NavigationParameters {
                            { "IsComingFromLogin", false }
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the database calls, dialogs or navigation is logged and its
                // message shown, after which loading is hidden.
                MobileLogService.TrackError(GetType().Name, ex);
                await PageDialogService.DisplayAlertAsync(DialogError, ex.Message, DialogOk);
            }

            TryHideLoading();
        }

        /// <summary>
        /// On confirmation, "OnLogoutRequested" is sent first; MessagingCenter runs subscribers
        /// synchronously, so they act before navigation starts. The absolute path then replaces the
        /// stack with the login page, and only after that navigation finishes are the stored user
        /// name and id cleared.
        /// </summary>
        private async Task LogoutButtonClicked()
        {
            var cnfrmLogout = await PageDialogService.DisplayAlertAsync(DialogLogoutTitle, DialogLogoutMessage, DialogYes, DialogNo);

            if (cnfrmLogout)
            {
                MessagingCenter.Send(this, "OnLogoutRequested");

                await NavigationService.NavigateAsync("/NavigationPage/LoginPage");

                EssentialService.Username = string.Empty;
                EssentialService.UserId = string.Empty;
            }
        }

        /// <summary>
        /// Saves the current bound value to the database first and then copies it into
        /// EssentialService, so the stored flag and the service hold the same value after each
        /// toggle.
        /// </summary>
        private async Task ToggleSubmissionCheckRequiredFlag()
        {
            await rioDatabase?.UpdateOrCreateSubmissionCheckRequiredFlagAsync(IsSubmissionCheckRequired);
            EssentialService.IsSubmissionCheckRequired = IsSubmissionCheckRequired;
        }

        /// <summary>
        /// Both arguments are ignored and the handler only hides the login frame, which is why
        /// Initialize can call it with a null sender.
        /// </summary>
        private void UpdateLoggedInUserDetails(ConfigurationBaseViewModel spreadsheetBaseViewModel, LoginUserInfo loginUserInfo)
        {
            IsLoginFrameVisible = false;
        }

        #endregion

        #region --- Overrides ---

        /// <summary>
        /// Being async void, this override is not awaited by its caller, so the page can appear
        /// before user details, translations and the flag are loaded. Any failure is logged and
        /// shown in a dialog.
        /// </summary>
        public override async void Initialize(INavigationParameters parameters)
        {
            base.Initialize(parameters);

            try
            {
                IsProduction = true;

                var loginInfo = await rioDatabase?.GetLastLoggedInUserInfo(EssentialService.CurrentEnvironementName);

                if (loginInfo != null)
                {
                    //Combine the first and last name for label
                    UserFullName = loginInfo.FirstName + ' ' + loginInfo.LastName;

                    UserEmail = loginInfo.Email;

                    TenantName = loginInfo.TenantName;

                    // Biometric options are offered only when the stored login used biometrics.
                    IsBiometricFrameVisible = loginInfo != null && loginInfo.LoginMethod == LoginMethodType.Biometrics;

                    UpdateLoggedInUserDetails(null, loginInfo);
                }

                // Initialize Localization
                if (EssentialService.HasTranslation)
                {
                    // Without a translation, the dialog fields and labels keep whatever values
                    // they already hold, null unless set elsewhere.
                    InitializeLocalizations();
                }

                // Check for submission check flag
                await InitializeSubmissionCheckFlag();
            }
            catch (Exception ex)
            {
                MobileLogService.TrackError(GetType().Name, ex);
                await PageDialogService.DisplayAlertAsync(DialogError, ex.Message, DialogOk);
            }
        }

        /// <summary>
        /// Reads each text from the language service by module and key. Dialog texts come from the
        /// dialog module, except the biometrics notice, which comes from the settings module; page
        /// labels all come from the settings module.
        /// </summary>
        private void InitializeLocalizations()
        {
            // Shared Dialog Text (Possibly referenced on other pages) Bind each variable to a language text
            DialogError = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_ERROR);
            DialogOk = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_OK);
            DialogLogoutMessage = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_LOG_OUT_SUBTITLE);
            DialogLogoutTitle = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_LOG_OUT_TITLE);
            DialogYes = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_YES);
            DialogNo = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_NO);
            DialogFetchDataErrorMessage = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_REFRESH_DATA_ERROR_NO_INTERNET);
            DialogSyncUpDataBeforeRefresh = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_SYNC_UP_DATA_BEFORE_REFRESH);
            DialogDataRefreshTitle = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_REFRESH_DATA_TITLE);
            DialogRefreshDataConfirmation = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_REFRESH_DATA_CONFIRMATION);
            DialogRestrictRefreshData = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_RESTRICT_REFRESH_DATA);
            DialogDisableBiometricsInfo = _languageService.GetTranslationByKey(TranslationKeys.MODULE_SETTINGS, TranslationKeys.SETTINGS_DISABLE_BIOMETRICS_INFO);

            // Specific page text - Bind each variable to a translation text
            LocalizationHelp = _languageService.GetTranslationByKey(TranslationKeys.MODULE_SETTINGS, TranslationKeys.SETTINGS_TYPE_HELP);
            LocalizationHelpBtn = _languageService.GetTranslationByKey(TranslationKeys.MODULE_SETTINGS, TranslationKeys.SETTINGS_TYPE_HELP_BUTTON);
            LocalizationLogoutBtn = _languageService.GetTranslationByKey(TranslationKeys.MODULE_SETTINGS, TranslationKeys.SETTINGS_TYPE_LOGOUT_BUTTON);
            LocalizationPrivacy = _languageService.GetTranslationByKey(TranslationKeys.MODULE_SETTINGS, TranslationKeys.SETTINGS_TYPE_PRIVACY);
            LocalizationPrivacyBtn = _languageService.GetTranslationByKey(TranslationKeys.MODULE_SETTINGS, TranslationKeys.SETTINGS_TYPE_PRIVACY_BUTTON);
            LocalizationRefresh = _languageService.GetTranslationByKey(TranslationKeys.MODULE_SETTINGS, TranslationKeys.SETTINGS_TYPE_REFRESH);
            LocalizationRefreshBtn = _languageService.GetTranslationByKey(TranslationKeys.MODULE_SETTINGS, TranslationKeys.SETTINGS_TYPE_REFRESH_BUTTON);
            LocalizationVersion = _languageService.GetTranslationByKey(TranslationKeys.MODULE_SETTINGS, TranslationKeys.SETTINGS_TYPE_VERSION);
            LocalizationBiometrics = _languageService.GetTranslationByKey(TranslationKeys.MODULE_SETTINGS, TranslationKeys.SETTINGS_BIOMETRICS);
            LocalizationDisableBiometricsBtn = _languageService.GetTranslationByKey(TranslationKeys.MODULE_SETTINGS, TranslationKeys.SETTINGS_TITLE_DISABLE_BIOMETRICS);
            LocalizationRegion = _languageService.GetTranslationByKey(TranslationKeys.MODULE_SETTINGS, TranslationKeys.SETTINGS_REGION);
            LocalizationRegionBtn = _languageService.GetTranslationByKey(TranslationKeys.MODULE_SETTINGS, TranslationKeys.SETTINGS_CHANGE_REGION_INFO);
            LocalizationOrganisation = _languageService.GetTranslationByKey(TranslationKeys.MODULE_SETTINGS, TranslationKeys.SETTINGS_TITLE_ORGANISATION);
            LocalizationUpdated = _languageService.GetTranslationByKey(TranslationKeys.MODULE_SETTINGS, TranslationKeys.SETTINGS_TITLE_UPDATED);

            // Bind languages strings using notification
            RaisePropertyChanged(nameof(LocalizationVersion));
            RaisePropertyChanged(nameof(LocalizationRefreshBtn));
            RaisePropertyChanged(nameof(LocalizationRefresh));
            RaisePropertyChanged(nameof(LocalizationPrivacyBtn));
            RaisePropertyChanged(nameof(LocalizationPrivacy));
            RaisePropertyChanged(nameof(LocalizationLogoutBtn));
            RaisePropertyChanged(nameof(LocalizationHelpBtn));
            RaisePropertyChanged(nameof(LocalizationHelp));
            RaisePropertyChanged(nameof(LocalizationBiometrics));
            RaisePropertyChanged(nameof(LocalizationDisableBiometricsBtn));
            RaisePropertyChanged(nameof(LocalizationRegion));
            RaisePropertyChanged(nameof(LocalizationRegionBtn));
            RaisePropertyChanged(nameof(LocalizationOrganisation));
            RaisePropertyChanged(nameof(LocalizationUpdated));
        }

        /// <summary>
        /// Seeds the flag on first run: when no row exists, true is saved and used, so submission
        /// checks start enabled. The loaded or seeded value then goes to both the bound property
        /// and EssentialService.
        /// </summary>
        public async Task InitializeSubmissionCheckFlag()
        {
            var flag = await rioDatabase?.GetSubmissionCheckRequiredFlagAsync();
            if (flag is null)
            {
                await rioDatabase?.UpdateOrCreateSubmissionCheckRequiredFlagAsync(true);
                flag = new SubmissionCheckRequiredFlag { IsSubmissionCheckRequired = true };
            }
            IsSubmissionCheckRequired = flag.IsSubmissionCheckRequired;
            EssentialService.IsSubmissionCheckRequired = IsSubmissionCheckRequired;
        }

        public override void OnAppearing()
        {
            base.OnAppearing();
            // Attaching here and detaching in OnDisappearing limits updates from EssentialService
            // to the time the page is visible.
            EssentialService.OnSubmissionCheckFlagChanged += EssentialService_OnSubmissionCheckFlagChanged;
        }

        private void EssentialService_OnSubmissionCheckFlagChanged(object sender, bool e)
        {
            // Updates only the bound property; it writes nothing back to the database or to
            // EssentialService, which raised the change.
            IsSubmissionCheckRequired = e;
        }

        public override void OnDisappearing()
        {
            base.OnDisappearing();

            EssentialService.OnSubmissionCheckFlagChanged -= EssentialService_OnSubmissionCheckFlagChanged;
            MessagingCenter.Unsubscribe<ConfigurationBaseViewModel, LoginUserInfo>(this, "LoginInfoUpdated");
        }

        public override void OnNavigatedFrom(INavigationParameters parameters)
        {
            base.OnNavigatedFrom(parameters);

            // Detaching is repeated on navigation away; removing an event handler that is not
            // attached has no effect, so calling both this and OnDisappearing is harmless for the
            // event.
            EssentialService.OnSubmissionCheckFlagChanged -= EssentialService_OnSubmissionCheckFlagChanged;
            MessagingCenter.Unsubscribe<ConfigurationBaseViewModel, LoginUserInfo>(this, "LoginInfoUpdated");
        }

        #endregion
    }
}
