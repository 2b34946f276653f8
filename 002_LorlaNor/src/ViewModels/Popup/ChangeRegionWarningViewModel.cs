/*
 * Backs a popup that warns before the region is changed. It fills its caption and button texts
 * from the language service, and its two commands either close the popup or send the app back to
 * region selection. Initialize has to run before either command, because the error alert in
 * OnOkChangeRegionExecute uses DialogError and DialogOk, and only InitializeLocalizations sets
 * them, and only when EssentialService.HasTranslation is true. Confirming broadcasts a message,
 * replaces the navigation stack with the region page, clears the stored user name and id and
 * resets the authentication client.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;

using Xamarin.Forms;
using Prism;
using Prism.Navigation;
using Prism.Services;
using LorlaNor.Utils;
using LorlaNor.ViewModels.Base;
using LorlaNor.Constants;
using LorlaNor.Services.Interface;

namespace LorlaNor.ViewModels.Popup
{
    public class ChangeRegionWarningViewModel : ViewModelBase
    {
        private readonly ILanguageService _languageService;
        private readonly IAuthenticationService _authenticationService;
        private string _popUpChangeRegionTitle;
        private string _popUpOk;
        private string _popUpCancel;

        /// <summary>
        /// Public fields, not bindable properties; they stay null until InitializeLocalizations
        /// fills them, and both error alerts use them as title and button text.
        /// </summary>
        public string DialogError;
        public string DialogOk;

        public string PopUpChangeRegionTitle
        {
            get => _popUpChangeRegionTitle;
            set => SetProperty(ref _popUpChangeRegionTitle, value);
        }
        public string PopUpOk
        {
            get => _popUpOk;
            set => SetProperty(ref _popUpOk, value);
        }
        public string PopUpCancel
        {
            get => _popUpCancel;
            set => SetProperty(ref _popUpCancel, value);
        }
        /// <summary>
        /// TermsOfUse1 has a plain setter that raises no change notification, so
        /// InitializeLocalizations raises PropertyChanged for it by hand after setting it.
        /// </summary>
        public string TermsOfUse1 { get; set; }
        public ICommand CancelChangeRegionCommand { get; set; }
        public ICommand OkChangeRegionCommand { get; set; }

        /// <summary>
        /// Passes database: null to the base, so this popup works without the local database; both
        /// extra services are required, and a null one stops construction with
        /// ArgumentNullException.
        /// </summary>
        public ChangeRegionWarningViewModel(
            INavigationService navigationService,
            IPageDialogService dialogService,
            IMobileLogService mobileLogService,
            ILanguageService languageService,
            IAuthenticationService authenticationService,
            IEssentialService essentialService)
            : base(navigationService, dialogService, mobileLogService, essentialService, database: null)
        {
            _languageService = languageService ?? throw new ArgumentNullException("LanguageService is null");
            _authenticationService = authenticationService ?? throw new ArgumentNullException("AuthenticationService is null");

            // Command.Execute does not wait for the async handler, so the command returns before
            // the handler's navigation finishes.
            this.CancelChangeRegionCommand = new Command(async () =>
            {
                await this.OnCancelChangeRegionExecute();
            });

            this.OkChangeRegionCommand = new Command(async () =>
            {
                await this.OnOkChangeRegionExecute();
            });
        }
        #region -- Overrides Region --
        /// <summary>
        /// Runs once when Prism first navigates to the popup; without translations all four bound
        /// texts keep their null defaults.
        /// </summary>
        public async override void Initialize(INavigationParameters parameters)
        {
            base.Initialize(parameters);
            try
            {
                if (this.EssentialService.HasTranslation)
                {
                    this.InitializeLocalizations();
                }
            }
            catch (Exception e)
            {
                MobileLogService.TrackError(this.GetType().Name, e);
                await PageDialogService.DisplayAlertAsync(DialogError, e.Message, DialogOk);
            }
        }

        #endregion

        private void InitializeLocalizations()
        {
            PopUpChangeRegionTitle = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_TITLE_TERMS_OF_USE);
            PopUpOk = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_ACCEPT);
            PopUpCancel = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_CANCEL);
            TermsOfUse1 = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TOU_1);
            DialogError = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_ERROR);
            DialogOk = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_OK);

            // The three SetProperty-backed values already notified on assignment, so these calls
            // raise the event a second time; TermsOfUse1 depends on its call here.
            RaisePropertyChanged(nameof(PopUpChangeRegionTitle));
            RaisePropertyChanged(nameof(PopUpOk));
            RaisePropertyChanged(nameof(PopUpCancel));
            RaisePropertyChanged(nameof(TermsOfUse1));
        }

        private async Task OnCancelChangeRegionExecute()
        {
            // Cancel only pops the popup and sends no parameters back to the page below.
            await NavigationService.GoBackAsync();
        }

        private async Task OnOkChangeRegionExecute()
        {
            try
            {
                // MessagingCenter calls subscribers synchronously, so they run before the
                // navigation below starts; the sender is this view model and no argument is
                // attached.
                Xamarin.Forms.MessagingCenter.Send(this, "OnRegionChangeRequested");
                // The leading slash makes Prism replace the whole navigation stack with a new
                // NavigationPage whose root is RegionSelectionPage, so the user cannot go back to
                // the screens opened before.
                await NavigationService.NavigateAsync("/NavigationPage/RegionSelectionPage");
                // User name and id are cleared only after NavigateAsync returns; if it throws,
                // they and the authentication client stay as they were and the error alert is
                // shown instead.
                EssentialService.Username = string.Empty;
                EssentialService.UserId = string.Empty;
                _authenticationService.ResetClient();
            }
            catch (Exception e)
            {
                MobileLogService.TrackError(this.GetType().Name, e);
                await PageDialogService.DisplayAlertAsync(DialogError, e.Message, DialogOk);
            }
        }
    }
}
