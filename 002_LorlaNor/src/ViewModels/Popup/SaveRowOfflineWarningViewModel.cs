/*
 * Backs a popup telling the user that a row is being saved offline. When translations exist, its
 * title, message and button texts come from the language service. Its single command closes the
 * popup and passes IsDataChangedOnPopUp = false back to the page underneath, which receives it in
 * its navigation parameters.
 */
using System;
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
    public class SaveRowOfflineWarningViewModel : ViewModelBase
    {
        private readonly ILanguageService _languageService;

        /// <summary>
        /// Plain auto-properties with no change notification; InitializeLocalizations raises
        /// PropertyChanged for each one after it sets all three, so a view bound earlier still
        /// shows the texts.
        /// </summary>
        public string PopUpSaveOffline { get; set; }
        public string PopUpSaveOfflineTitle { get; set; }
        public string PopUpContinue { get; set; }


        /// <summary>
        /// Set only in InitializeLocalizations and used as title and button of the error alert;
        /// they stay null when no translation is loaded.
        /// </summary>
        public string DialogError;
        public string DialogOk;

        public ICommand HideSaveColumnWarningCommand { get; set; }

        public SaveRowOfflineWarningViewModel(
            INavigationService navigationService,
            IPageDialogService dialogService,
            IMobileLogService mobileLogService,
            ILanguageService languageService,
            IEssentialService essentialService)
            : base(navigationService, dialogService, mobileLogService, essentialService, database: null)
        {
            _languageService = languageService ?? throw new ArgumentNullException("LanguageService is null");

            // Uses the Command(Action<object>) overload: the view's command parameter reaches
            // HideSaveColumnWarning and is ignored there.
            this.HideSaveColumnWarningCommand = new Command(HideSaveColumnWarning);
        }

        #region -- Overrides Region --
        /// <summary>
        /// Without translations nothing is loaded, and all five strings remain null.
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

        /// <summary>
        /// The result always reports IsDataChangedOnPopUp as false, so the page below can tell this
        /// close apart from one that changed data.
        /// </summary>
        private async void HideSaveColumnWarning(object obj)
        {
            var parms = new NavigationParameters
            {
                { "IsDataChangedOnPopUp", false }
            };

            await NavigationService.GoBackAsync(parms);
        }

        private void InitializeLocalizations()
        {
            DialogError = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_ERROR);
            DialogOk = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_OK);
            this.PopUpContinue = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_CONTINUE);
            this.PopUpSaveOffline = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_SAVE_COLUMN_OFFLINE);
            this.PopUpSaveOfflineTitle = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_OFFLINE_TITLE);
            RaisePropertyChanged(nameof(PopUpSaveOfflineTitle));
            RaisePropertyChanged(nameof(PopUpSaveOffline));
            RaisePropertyChanged(nameof(PopUpContinue));
        }
    }
}
