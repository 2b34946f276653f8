/*
 * Lets a user ask for a password reset by username. Initialize shows a loading indicator and, when
 * EssentialService reports translations are available, replaces the English dialog defaults and
 * fills the page labels from the language service. The reset command trims the username, rejects
 * an empty one, stops when the offline check returns true, then asks the authentication service
 * for a reset. On success it navigates to the email-sent page; on a false result or an exception
 * it shows an error dialog. The return command simply navigates back.
 */
using System;
using System.Windows.Input;
using Prism.Navigation;
using Prism.Services;
using LorlaNor.Constants;
using LorlaNor.Services;
using LorlaNor.Services.Interface;
using LorlaNor.ViewModels.Base;
using Xamarin.Forms;
using System.Threading.Tasks;
using LorlaNor.Utils;

namespace LorlaNor.ViewModels.Login
{
    public class ForgotPasswordPageViewModel : ViewModelBase
    {
        // Services
        private readonly ILanguageService _languageService;
        private readonly IAuthenticationService _authenticationService;

        // Dialog texts
        public string DialogLorlaNor = "LorlaNor";
        public string DialogError = "Error";
        public string DialogUnableResetGarlaviaPassword = "Unable to reset your password.";
        public string DialogUnableToAccessFeature = "You cannot access this feature as there is no internet connection.";
        public string DialogInvalidUsername = "Please enter a valid username.";
        public string DialogInvalidUsernameTitle = "Invalid username";
        public string DialogOk = "OK";

        // Properties
        public string Username { get; set; }

        // Localization texts
        public string LocalizationForgotPswSubtitle { get; set; }
        public string LocalizationForgotPswTitle { get; set; }
        public string LocalizationForgotPswUsername { get; set; }
        public string LocalizationForgotPswBtn { get; set; }
        public string LocalizationReturnLoginBtn { get; set; }

        // Commands
        public ICommand ReturnToLoginButtonClickCommand { get; }
        public ICommand ResetPasswordButtonClickCommand { get; }

        /// <summary>
        /// A null language or authentication service throws at construction. Each command is
        /// created once, and each wraps an async lambda that Command runs without awaiting.
        /// </summary>
        public ForgotPasswordPageViewModel(INavigationService navigationService, IPageDialogService dialogService,
                    IMobileLogService mobileLogService, ILanguageService languageService,
                    IAuthenticationService authenticationService, IEssentialService essentialService)
            : base(navigationService, dialogService, mobileLogService, essentialService, null)
        {
            _languageService = languageService ?? throw new ArgumentNullException("LanguageService is null");
            _authenticationService = authenticationService ?? throw new ArgumentNullException("AuthenticationService is null");

            // Commands
            ReturnToLoginButtonClickCommand = new Command(async () => await NavigationService.GoBackAsync());
            ResetPasswordButtonClickCommand = new Command(async () => await ResetPassword());
        }

        /// <summary>
        /// The base initialization runs first. Translations load only when HasTranslation is true;
        /// otherwise the dialog fields keep their English defaults and the labels stay null.
        /// </summary>
        public override async void Initialize(INavigationParameters parameters)
        {
            base.Initialize(parameters);

            try
            {
                TryShowLoading();

                // Initialize localization strings and labels
                if (EssentialService.HasTranslation)
                {
                    InitializeLocalizations();
                }
            }
            catch (Exception ex)
            {
                MobileLogService.TrackError(GetType().Name, ex);
                // This may run before InitializeLocalizations has filled the dialog texts, so
                // DialogLorlaNor and DialogOk may still hold their default texts here.
                await PageDialogService.DisplayAlertAsync(DialogLorlaNor, ex.Message, DialogOk);
            }

            // This also runs after the catch block, so the indicator is cleared whether
            // localization succeeded or threw.
            TryHideLoading();
        }

        // Go to Reset Password Email Sent page
        private async Task ResetPassword()
        {
            try
            {
                // The value is trimmed before it is checked and sent, so "  jdoe " becomes "jdoe".
                // A null Username stays null through the null-conditional operator and fails the
                // check below.
                string recoverUsername = Username?.Trim();

                // Input made only of spaces trims to "" and is rejected here, so no network check
                // or request is made.
                if (string.IsNullOrEmpty(recoverUsername))
                {
                    await PageDialogService.DisplayAlertAsync(
                        DialogInvalidUsernameTitle,
                        DialogInvalidUsername,
                        DialogOk);
                    return;
                }

                // Validation comes before the connectivity check, so an empty username gets the
                // invalid-username dialog even when the device is offline.
                if (await AppUtils.CheckAndDisplayOfflineDialog(EssentialService, PageDialogService, DialogLorlaNor, DialogOk, DialogUnableToAccessFeature))
                {
                    return; // Stop any other operations
                }

                // The indicator is shown only after both early returns, so those paths leave
                // nothing to hide.
                TryShowLoading();

                // A false result from the service shows the fixed failure text. Only a thrown
                // exception exposes its own message to the user.
                if (await _authenticationService.UserRequestPasswordResetAsync(recoverUsername))
                {
                    // The relative "../" path removes this page while opening the sent page, so
                    // going back from the sent page does not return to this form.
                    await NavigationService.NavigateAsync("../PasswordResetEmailSentPage");
                }
                else
                {
                    await PageDialogService.DisplayAlertAsync(DialogError, DialogUnableResetGarlaviaPassword, DialogOk);
                }
            }
            catch (Exception ex)
            {
                MobileLogService.TrackError(GetType().Name, ex);
                // The exception's raw message is what the user sees.
                await PageDialogService.DisplayAlertAsync(DialogError, ex.Message, DialogOk);
            }

            // This is reached after success, a false result or a caught exception, but not after
            // the two early returns.
            TryHideLoading();
        }

        /// <summary>
        /// Dialog texts are read from the dialog module and label texts from the forgot-password
        /// module, each looked up by its own key.
        /// </summary>
        private void InitializeLocalizations()
        {
            // Initialize localization strings and labels
            DialogLorlaNor = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG,
                                                                    TranslationKeys.DIALOG_TYPE_LORLANOR);
            DialogError = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG,
                                                                    TranslationKeys.DIALOG_TYPE_ERROR);
            DialogInvalidUsername = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG,
                                                                    TranslationKeys.DIALOG_TYPE_INVALID_USERNAME_SUBTITLE);
            DialogInvalidUsernameTitle = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG,
                                                                    TranslationKeys.DIALOG_TYPE_INVALID_USERNAME_TITLE);
            DialogOk = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG,
                                                                TranslationKeys.DIALOG_TYPE_OK);
            DialogUnableResetGarlaviaPassword = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG,
                                                                    TranslationKeys.FORGOT_PASSWORD_TYPE_FAIL);
            DialogUnableToAccessFeature = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG,
                                                                    TranslationKeys.DIALOG_UNABLE_TO_ACCESS_FEATURE_DUE_TO_NETWROK_ISSUE);

            // A missing translation must not leave the offline dialog without a message, so this
            // one text falls back to a fixed English sentence. The other dialog texts get no such
            // fallback here.
            if (string.IsNullOrEmpty(DialogUnableToAccessFeature))
            {
                DialogUnableToAccessFeature = "You cannot access this feature as there is no internet connection.";
            }

            LocalizationForgotPswTitle = _languageService.GetTranslationByKey(TranslationKeys.MODULE_FORGOT_PASSWORD,
                                                                    TranslationKeys.FORGOT_PASSWORD_TYPE_TITLE);
            LocalizationForgotPswSubtitle = _languageService.GetTranslationByKey(TranslationKeys.MODULE_FORGOT_PASSWORD,
                                                                    TranslationKeys.FORGOT_PASSWORD_TYPE_SUBTITLE);
            LocalizationForgotPswBtn = _languageService.GetTranslationByKey(TranslationKeys.MODULE_FORGOT_PASSWORD,
                                                                    TranslationKeys.FORGOT_PASSWORD_TYPE_RESET_PASSWORD_BUTTON);
            LocalizationReturnLoginBtn = _languageService.GetTranslationByKey(TranslationKeys.MODULE_FORGOT_PASSWORD,
                                                                    TranslationKeys.FORGOT_PASSWORD_TYPE_BACK);
            LocalizationForgotPswUsername = _languageService.GetTranslationByKey(TranslationKeys.MODULE_FORGOT_PASSWORD,
                                                                    TranslationKeys.FORGOT_PASSWORD_TYPE_USERNAME);

            // One notification is raised per label property, so bound text refreshes even though
            // the setters do not notify.
            RaisePropertyChanged(nameof(LocalizationForgotPswTitle));
            RaisePropertyChanged(nameof(LocalizationForgotPswSubtitle));
            RaisePropertyChanged(nameof(LocalizationForgotPswBtn));
            RaisePropertyChanged(nameof(LocalizationReturnLoginBtn));
            RaisePropertyChanged(nameof(LocalizationForgotPswUsername));
        }
    }
}
