/*
 * Backs the page shown after a password-reset email is sent. On initialize it loads three
 * translated labels, and its only command goes back one page.
 */
using System;
using System.Windows.Input;
using Prism.Navigation;
using Prism.Services;
using Xamarin.Forms;
using Xamarin.Essentials;
using LorlaNor.Constants;
using LorlaNor.Services.Interface;
using LorlaNor.ViewModels.Base;

namespace LorlaNor.ViewModels.Login
{
    /// <summary>
    /// Needs no database; the base class receives null for it.
    /// </summary>
    public class PasswordResetEmailSentViewModel : ViewModelBase
    {
        private readonly ILanguageService _languageService;

        /// <summary>
        /// An expression-bodied property, so every read creates a new Command. Each one just pops
        /// the current page.
        /// </summary>
        public ICommand ReturnToLoginButtonClickCommand =>
            new Command(async () =>
            {
                await NavigationService.GoBackAsync();
            });

        // Localizations
        public string LocalizationBack { get; set; }
        public string LocalizationTitle { get; set; }
        public string LocalizationSubtitle { get; set; }

        // Translations
        public string DialogError;
        public string DialogOk;

        public PasswordResetEmailSentViewModel(INavigationService navigationService,
                                               IPageDialogService dialogService,
                                               IMobileLogService mobileLogService,
                                               ILanguageService languageService,
                                               IEssentialService essentialService)
            : base(navigationService, dialogService, mobileLogService, essentialService, null)
        {
            _languageService = languageService ?? throw new ArgumentNullException("LanguageService is null");
        }

        /// <summary>
        /// The loading indicator is shown and then hidden whether translation succeeds, fails or
        /// throws. Without translations the labels and dialog strings stay null.
        /// </summary>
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
            catch (Exception ex)
            {
                MobileLogService.TrackError(GetType().Name, ex);
                // DialogError and DialogOk hold whatever InitializeLocalizations had set when the
                // exception happened.
                await PageDialogService.DisplayAlertAsync(DialogError, ex.Message, DialogOk);
            }
            
            TryHideLoading();
        }

        private void InitializeLocalizations()
        {
            DialogError = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_ERROR);
            DialogOk = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_OK);
            LocalizationBack = _languageService.GetTranslationByKey(TranslationKeys.MODULE_RECOVERY_EMAIL, TranslationKeys.RECOVERY_TYPE_BACK);
            LocalizationTitle = _languageService.GetTranslationByKey(TranslationKeys.MODULE_RECOVERY_EMAIL, TranslationKeys.RECOVERY_TYPE_TITLE);
            LocalizationSubtitle = _languageService.GetTranslationByKey(TranslationKeys.MODULE_RECOVERY_EMAIL, TranslationKeys.RECOVERY_TYPE_SUBTITLE);

            // The labels are plain auto-properties with no change notification, so these calls
            // tell the bound view to reread them.
            RaisePropertyChanged(nameof(LocalizationBack));
            RaisePropertyChanged(nameof(LocalizationTitle));
            RaisePropertyChanged(nameof(LocalizationSubtitle));
        }
    }
}
