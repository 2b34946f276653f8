/*
 * Backs the terms-of-use popup. It fills the title, the buttons and seven terms paragraphs from
 * the translation service and exposes four commands. Cancel simply closes the popup. Accept asks
 * the authentication service to record acceptance and closes the popup only when the service
 * reports success. The two link commands open fixed web pages in the browser. Failures in
 * Initialize and Accept are logged and shown to the user, while a failure to open a link is only
 * logged.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Prism.Commands;
using Prism.Navigation;
using Prism.Services;
using LorlaNor.Constants;
using LorlaNor.Database;
using LorlaNor.Services.Interface;
using LorlaNor.ViewModels.Base;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace LorlaNor.ViewModels.Popup
{
    public class TermsOfUseAcceptanceViewModel : ViewModelBase
    {
        private readonly ILanguageService _languageService;
        private readonly IAuthenticationService _authenticationService;

        private string _popUpTermsOfUseTitle;
        /// <summary>
        /// The title and the two button texts notify through SetProperty; the TermsOfUse paragraphs
        /// are plain properties and rely on the notices raised in InitializeLocalizations.
        /// </summary>
        public string PopUpTermsOfUseTitle
        {
            get => _popUpTermsOfUseTitle;
            set => SetProperty(ref _popUpTermsOfUseTitle, value);
        }

        private string _popUpAccept;
        public string PopUpAccept
        {
            get => _popUpAccept;
            set => SetProperty(ref _popUpAccept, value);
        }

        private string _popUpCancel;
        public string PopUpCancel
        {
            get => _popUpCancel;
            set => SetProperty(ref _popUpCancel, value);
        }

        public string TermsOfUse1 { get; set; }
        public string TermsOfUse2 { get; set; }
        public string TermsOfUse3 { get; set; }
        public string TermsOfUse4 { get; set; }
        public string TermsOfUse5 { get; set; }
        public string TermsOfUse6 { get; set; }
        public string TermsOfUse7 { get; set; }

        /// <summary>
        /// Filled by InitializeLocalizations, and only when a translation is available.
        /// </summary>
        public string DialogError;
        public string DialogOk;

        public ICommand CancelTermOfUseCommand { get; set; }
        public ICommand AcceptTermsOfUseCommand { get; set; }

        public ICommand PrivacyPolicyLinkCommand { get; set; }
        public ICommand TermsConditionsLinkCommand { get; set; }

        public TermsOfUseAcceptanceViewModel(INavigationService navigationService, IPageDialogService dialogService,
            IMobileLogService mobileLogService, IAuthenticationService authenticationService, ILanguageService languageService, IEssentialService essentialService)
            : base(navigationService, dialogService, mobileLogService, essentialService, null)
        {
            _languageService = languageService ?? throw new ArgumentNullException("LanguageService is null");
            _authenticationService = authenticationService ?? throw new ArgumentNullException("AuthenticationService is null");

            // Command does not await these handlers, which is why Accept and the link handlers
            // catch and log their own errors.
            CancelTermOfUseCommand = new Command(async () => await OnCancelTermOfUseExecute());
            AcceptTermsOfUseCommand = new Command(async () => await OnAcceptTermOfUseExecute());
            PrivacyPolicyLinkCommand = new Command(async () => await OnPrivacyPolicyLinkCommandCommandExecute());
            TermsConditionsLinkCommand = new Command(async () => await OnTermsConditionsLinkCommandExecute());
        }

        public override async void Initialize(INavigationParameters parameters)
        {
            base.Initialize(parameters);

            try
            {
                // Without a translation, every text stays null.
                if (EssentialService.HasTranslation)
                {
                    InitializeLocalizations();
                }
            }
            catch (Exception e)
            {
                MobileLogService.TrackError(GetType().Name, e);
                await PageDialogService.DisplayAlertAsync(DialogError, e.Message, DialogOk);
            }
        }

        private void InitializeLocalizations()
        {
            PopUpTermsOfUseTitle = _languageService.GetTranslationByKey(
                TranslationKeys.MODULE_DIALOG,
                TranslationKeys.DIALOG_TYPE_TITLE_TERMS_OF_USE);
            PopUpAccept = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_ACCEPT);
            PopUpCancel = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_CANCEL);
            TermsOfUse1 = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TOU_1);
            TermsOfUse2 = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TOU_2);
            TermsOfUse3 = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TOU_3);
            TermsOfUse4 = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TOU_4);
            TermsOfUse5 = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TOU_5);
            TermsOfUse6 = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TOU_6);
            TermsOfUse7 = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TOU_7);
            DialogError = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_ERROR);
            DialogOk = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_OK);

            // The seven paragraph properties need these notices because their setters raise none.
            RaisePropertyChanged(nameof(PopUpTermsOfUseTitle));
            RaisePropertyChanged(nameof(PopUpAccept));
            RaisePropertyChanged(nameof(PopUpCancel));
            RaisePropertyChanged(nameof(TermsOfUse1));
            RaisePropertyChanged(nameof(TermsOfUse2));
            RaisePropertyChanged(nameof(TermsOfUse3));
            RaisePropertyChanged(nameof(TermsOfUse4));
            RaisePropertyChanged(nameof(TermsOfUse5));
            RaisePropertyChanged(nameof(TermsOfUse6));
            RaisePropertyChanged(nameof(TermsOfUse7));
        }

        /// <summary>
        /// Closes the popup without recording acceptance and without navigation parameters.
        /// </summary>
        private async Task OnCancelTermOfUseExecute()
        {
            await NavigationService.GoBackAsync();
        }

        private async Task OnAcceptTermOfUseExecute()
        {
            try
            {
                // The loading indicator covers the service call; TryHideLoading sits after the
                // catch, so it runs on success, on failure and on refusal.
                TryShowLoading();
                
                bool isAccepted = await _authenticationService.AcceptTermsOfUseAysnc();
                // A false result leaves the popup open with no message, so the user can try again
                // or cancel.
                if (isAccepted)
                {
                    await NavigationService.GoBackAsync();
                }
            }
            catch (Exception e)
            {
                MobileLogService.TrackError(GetType().Name, e);
                await PageDialogService.DisplayAlertAsync(DialogError, e.Message, DialogOk);
            }

            TryHideLoading();
        }
        
        /// <summary>
        /// Opens the fixed privacy page; a failure is logged only, and the user sees no message.
        /// </summary>
        private async Task OnPrivacyPolicyLinkCommandCommandExecute()
        {
            try
            {
                await EssentialService.OpenBrowserAsync("https://vendor.example/privacy-policy/");
            }
            catch (Exception e)
            {
                MobileLogService.TrackError(GetType().Name, e);
            }
        }

        /// <summary>
        /// Opens the fixed terms page and handles failure the same way as the privacy link: it is
        /// logged only.
        /// </summary>
        private async Task OnTermsConditionsLinkCommandExecute()
        {
            try
            {
                await EssentialService.OpenBrowserAsync("https://vendor.example/terms-of-use/");
            }
            catch (Exception e)
            {
                MobileLogService.TrackError(GetType().Name, e);
            }
        }
    }
}
