/*
 * Backs the access-denied screen. It fills the title, message and button texts from the
 * translation service and offers a command that sends the user back to login. The texts load once,
 * in Initialize, and only when EssentialService reports that a translation is available; otherwise
 * the labels stay null.
 */
using System;
using System.Windows.Input;
using Prism.Navigation;
using Prism.Services;
using LorlaNor.Constants;
using LorlaNor.Database;
using LorlaNor.Services.Interface;
using LorlaNor.ViewModels.Base;
using Xamarin.Forms;

namespace LorlaNor.ViewModels.Login
{
    public class DeniedPageViewModel : ViewModelBase
    {
        private readonly ILanguageService _languageService;
        public string LabelTitle { get; set; }
        public string LabelMessage { get; set; }
        public string LabelBack { get; set; }
        public string LabelAboutClaros { get; set; }

        public string DialogLorlaNor;
        public string DialogOk;

        /// <summary>
        /// No database is passed to the base class.
        /// </summary>
        public DeniedPageViewModel(INavigationService navigationService, IPageDialogService dialogService,
            IMobileLogService mobileLogService, ILanguageService languageService, IEssentialService essentialService) : base(navigationService, dialogService,
            mobileLogService, essentialService, null)
        {
            _languageService = languageService ?? throw new ArgumentNullException("LanguageService is null");
            
            // The leading "/" makes Prism rebuild the stack with only the login page, so back
            // navigation cannot return to this screen.
            ReturnToLoginButtonClickCommand = new Command(async () => await NavigationService.NavigateAsync("/NavigationPage/LoginPage"));
        }

        public override async void Initialize(INavigationParameters parameters)
        {
            base.Initialize(parameters);

            try
            {
                TryShowLoading();

                if (EssentialService.HasTranslation)
                {
                    InitializeLocalizations();
                }
            }
            catch (Exception exception)
            {
                MobileLogService.TrackError(GetType().Name, exception);
                // DialogLorlaNor and DialogOk are null here if the failure came before or inside
                // InitializeLocalizations.
                await PageDialogService.DisplayAlertAsync(DialogLorlaNor, exception.Message, DialogOk);
            }

            // Placed after the try block, so it also runs after a caught failure; an exception
            // thrown by the alert itself would skip it.
            TryHideLoading();
        }
        
        /// <summary>
        /// The label properties have no change notice of their own, so each one gets an explicit
        /// notice for bindings that are already attached.
        /// </summary>
        private void InitializeLocalizations()
        {
            DialogLorlaNor = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_LORLANOR);
            DialogOk = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_OK);
            LabelTitle = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DENIED, TranslationKeys.DENIED_TITLE);
            LabelMessage = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DENIED, TranslationKeys.DENIED_SUBTITLE);
            LabelBack = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DENIED, TranslationKeys.DENIED_RETURN_TO_LOGIN);
            LabelAboutClaros = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DENIED, TranslationKeys.DENIED_ABOUT_CLAROS);

            RaisePropertyChanged(nameof(LabelTitle));
            RaisePropertyChanged(nameof(LabelMessage));
            RaisePropertyChanged(nameof(LabelBack));
            RaisePropertyChanged(nameof(LabelAboutClaros));
        }
        
        public ICommand ReturnToLoginButtonClickCommand { get; }
    }
}
