/*
 * View model for a page that asks for the account's username to be emailed to an address the user
 * enters. Initialize loads translated dialog and label texts when the essential service reports
 * translations are available. The recover command trims and validates the email, checks
 * connectivity, calls the authentication service, and then either shows a success alert and
 * navigates back or shows a failure alert. Within this class the dialog texts are assigned only in
 * InitializeLocalizations, so the alerts depend on that step having run. The back command simply
 * pops the navigation stack.
 */
using Prism.Navigation;
using Prism.Services;
using LorlaNor.Constants;
using LorlaNor.Services.Interface;
using LorlaNor.Utils;
using LorlaNor.ViewModels.Base;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace LorlaNor.ViewModels.Login
{
    public class RecoverUsernamePageViewModel : ViewModelBase
    {
        private readonly ILanguageService _languageService;
        private readonly IAuthenticationService _authenticationService;
        public string Email { get; set; }

        /// <summary>
        /// Dialog texts are public fields rather than properties and raise no change notifications.
        /// They are read only at the moment an alert is shown.
        /// </summary>
        public string DialogLorlaNor;
        public string DialogError;
        public string DialogGarlaviaUsernameSentSuccess;
        public string DialogGarlaviaUsernameSentError;
        public string DialogUnableToAccessFeature;
        public string DialogInvalidEmail;
        public string DialogInvalidEmailTitle;
        public string DialogOk;

        /// <summary>
        /// Page labels with plain setters that don't notify on their own, so
        /// InitializeLocalizations raises PropertyChanged for them explicitly.
        /// </summary>
        public string LocalizationBack { get; set; }
        public string LocalizationEmail { get; set; }
        public string LocalizationRecoverBtn { get; set; }
        public string LocalizationTitle { get; set; }
        public string LocalizationSubtitle { get; set; }

        public ICommand ReturnToLoginButtonClickCommand { get; }
        public ICommand RecoverUsernameButtonClickCommand { get; }

        public RecoverUsernamePageViewModel(
            INavigationService navigationService,
            IPageDialogService dialogService,
            IMobileLogService mobileLogService,
            ILanguageService languageService,
            IAuthenticationService authenticationService,
            IEssentialService essentialService
        ) : base(navigationService, dialogService, mobileLogService, essentialService)
        {
            _languageService = languageService ?? throw new ArgumentNullException("LanguageService is null");
            _authenticationService = authenticationService ?? throw new ArgumentNullException("AuthenticationService is null");

            // Each async lambda becomes an async void delegate inside Command, so its exceptions
            // are not observed by the caller. RecoverUsername therefore catches everything itself.
            ReturnToLoginButtonClickCommand = new Command(async () => { await NavigationService.GoBackAsync(); });
            RecoverUsernameButtonClickCommand = new Command(async () => { await RecoverUsername(); });
        }

        /// <summary>
        /// Async void override: awaited dialogs here do not delay the caller. The catch block shows
        /// DialogLorlaNor, which may still be unset if the failure happened before it was assigned.
        /// </summary>
        public override async void Initialize(INavigationParameters parameters)
        {
            base.Initialize(parameters);

            try
            {
                if (EssentialService.HasTranslation)
                {
                    InitializeLocalizations();
                }
            }
            catch (Exception e)
            {
                MobileLogService.TrackError(this.GetType().Name, e);
                await PageDialogService.DisplayAlertAsync(DialogLorlaNor, e.Message, DialogOk);
            }
        }

        private async Task RecoverUsername()
        {
            try
            {
                // A null Email stays null after the null-conditional call. Input of only spaces
                // trims to "". Both cases are then rejected by the check below.
                var recoverEmail = Email?.Trim();

                if (string.IsNullOrEmpty(recoverEmail))
                {
                    await PageDialogService.DisplayAlertAsync(
                        DialogInvalidEmailTitle,
                        DialogInvalidEmail,
                        DialogOk
                    );

                    return;
                }

                // When offline, the helper returns true after showing its own alert. The method
                // returns before the loading indicator is shown, so nothing is left to hide.
                if (await AppUtils.CheckAndDisplayOfflineDialog(EssentialService, PageDialogService, DialogLorlaNor, DialogOk, DialogUnableToAccessFeature)) return;

                // Loading is shown only after validation passes. TryHideLoading at the end runs on
                // success, on failure and after a caught exception, because the catch never
                // rethrows.
                TryShowLoading();
                var result = await _authenticationService.SendUserNameToEmailAsync(recoverEmail);

                if (result)
                {
                    await PageDialogService.DisplayAlertAsync(
                        DialogLorlaNor,
                        DialogGarlaviaUsernameSentSuccess,
                        DialogOk
                    );
                    // Runs only after the success alert is dismissed, because that alert is
                    // awaited. The loading indicator is hidden after this navigation completes.
                    await NavigationService.GoBackAsync();
                }
                else
                {
                    await PageDialogService.DisplayAlertAsync(
                        DialogError,
                        DialogGarlaviaUsernameSentError,
                        DialogOk
                    );
                }
            }
            catch (Exception e)
            {
                MobileLogService.TrackError(this.GetType().Name, e);
                await PageDialogService.DisplayAlertAsync(DialogError, e.Message, DialogOk);
            }

            TryHideLoading();
        }

        private void InitializeLocalizations()
        {
            DialogLorlaNor = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_LORLANOR);
            DialogError = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_ERROR);
            DialogInvalidEmail = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_INVALID_EMAIL_SUBTITLE);
            DialogInvalidEmailTitle = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_INVALID_EMAIL_TITLE);
            DialogOk = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_OK);
            DialogGarlaviaUsernameSentSuccess = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.LOGIN_TYPE_FORGOT_USERNAME_SUCCESS);
            DialogGarlaviaUsernameSentError = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.LOGIN_TYPE_FORGOT_USERNAME_FAIL);
            // This is the only key with a built-in English fallback. Other lookups are assigned as
            // returned, including null.
            DialogUnableToAccessFeature = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_UNABLE_TO_ACCESS_FEATURE_DUE_TO_NETWROK_ISSUE) ?? "You cannot access this feature as there is no internet connection.";

            LocalizationBack = _languageService.GetTranslationByKey(TranslationKeys.MODULE_FORGOT_USERNAME, TranslationKeys.FORGOT_USERNAME_TYPE_BACK);
            LocalizationEmail = _languageService.GetTranslationByKey(TranslationKeys.MODULE_FORGOT_USERNAME, TranslationKeys.FORGOT_USERNAME_TYPE_EMAIL);
            LocalizationRecoverBtn = _languageService.GetTranslationByKey(TranslationKeys.MODULE_FORGOT_USERNAME, TranslationKeys.FORGOT_USERNAME_TYPE_RECOVER_USERNAME_BUTTON);
            LocalizationTitle = _languageService.GetTranslationByKey(TranslationKeys.MODULE_FORGOT_USERNAME, TranslationKeys.FORGOT_USERNAME_TYPE_TITLE);
            LocalizationSubtitle = _languageService.GetTranslationByKey(TranslationKeys.MODULE_FORGOT_USERNAME, TranslationKeys.FORGOT_USERNAME_TYPE_SUBTITLE);

            // The names passed here are string literals and must match the property names exactly,
            // or bound labels will not refresh.
            RaisePropertyChanged("LocalizationBack");
            RaisePropertyChanged("LocalizationEmail");
            RaisePropertyChanged("LocalizationRecoverBtn");
            RaisePropertyChanged("LocalizationTitle");
            RaisePropertyChanged("LocalizationSubtitle");
        }
    }
}
