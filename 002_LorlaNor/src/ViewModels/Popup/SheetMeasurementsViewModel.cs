/*
 * Backs a popup that shows how many of a sheet's measurements have been collected and asks whether
 * to continue. Initialize reads two counts from the navigation parameters to build the message.
 * The Cancel and Continue commands both go back with the same parameters, except that
 * IsDataChangedOnPopUp is false for Cancel and true for Continue. DeactivateSheetSubmissionCheck
 * has a public notifying setter, and its current value is returned in both cases.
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
    public class SheetMeasurementsViewModel : ViewModelBase
    {
        private readonly ILanguageService _languageService;

        public string DialogError;
        public string DialogOk;

        private string _promptTitle;
        public string PromptTitle{
            get => _promptTitle;
            set => SetProperty(ref _promptTitle, value);
        }

        private string _promptMessage;
        public string PromptMessage{
            get => _promptMessage;
            set => SetProperty(ref _promptMessage, value);
        }

        /// <summary>
        /// Starts false in the constructor and is only read, never changed, by this class; whatever
        /// the view sets is passed back on close.
        /// </summary>
        private bool _deactivateSheetSubmissionCheck;
        public bool DeactivateSheetSubmissionCheck
        {
            get => _deactivateSheetSubmissionCheck;
            set => SetProperty(ref _deactivateSheetSubmissionCheck, value);
        }

        public ICommand ContinueCommand { get; set; }
        public ICommand CancelCommand { get; set; }


        public SheetMeasurementsViewModel(
            INavigationService navigationService,
            IPageDialogService dialogService,
            IMobileLogService mobileLogService,
            ILanguageService languageService,
            IEssentialService essentialService)
            : base(navigationService, dialogService, mobileLogService, essentialService, database: null)
        {
            _languageService = languageService ?? throw new ArgumentNullException("Language Service is null");
            
            // These defaults show until Initialize runs; the title stays this fixed English text
            // because no translation replaces it.
            PromptTitle = "Missing measurements";
            PromptMessage = "";
            DeactivateSheetSubmissionCheck = false;

            this.CancelCommand = new Command(Cancel);
            this.ContinueCommand = new Command(Continue);
        }

        #region -- Overrides Region --
        public async override void Initialize(INavigationParameters parameters)
        {
            base.Initialize(parameters);
            try
            {
                // InitializeLocalizations always returns true, so only a null parameters object
                // ends Initialize here, leaving PromptMessage empty.
                if( !InitializeLocalizations() || parameters == null) return;

                // Prism's TryGetValue leaves the out value at 0 when a key is missing, so a
                // missing count shows as 0; with counts 3 and 10 the message reads "3 out of 10
                // measurements collected for this sheet. Do you want to continue?".
                parameters.TryGetValue("ModifiedMeasurementsCount", out int modifiedMeasurementsCount);
                parameters.TryGetValue("TotalMeasurementsCount", out int totalMeasurementsCount);
                PromptMessage = $"{modifiedMeasurementsCount} out of {totalMeasurementsCount} measurements collected for this sheet. " + 
                    "Do you want to continue?";
            }
            catch (Exception e)
            {
                MobileLogService.TrackError(this.GetType().Name, e);
                await PageDialogService.DisplayAlertAsync(DialogError, e.Message, DialogOk);
            }
        }
        #endregion
        
        /// <summary>
        /// PageName marks the result as coming from SheetMeasurementsView, so the receiving page
        /// can tell which popup closed.
        /// </summary>
        private async void Cancel(){

            var parms = new NavigationParameters
            {
                { "PageName", "SheetMeasurementsView"},
                { "DeactivateSheetSubmissionCheck", DeactivateSheetSubmissionCheck},
                { "IsDataChangedOnPopUp", false }
            };

            await NavigationService.GoBackAsync(parms);
        }

        /// <summary>
        /// Same parameters as Cancel except IsDataChangedOnPopUp is true, which is the only way the
        /// page below can tell the two buttons apart.
        /// </summary>
        private async void Continue(){

            var parms = new NavigationParameters
            {
                { "PageName", "SheetMeasurementsView"},
                { "DeactivateSheetSubmissionCheck", DeactivateSheetSubmissionCheck},
                { "IsDataChangedOnPopUp", true }
            };

            await NavigationService.GoBackAsync(parms);
        }

        /// <summary>
        /// Loads only the two alert texts and, unlike the other popups, runs without checking
        /// EssentialService.HasTranslation.
        /// </summary>
        private bool InitializeLocalizations()
        {
            DialogOk = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_OK);
            DialogError = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_ERROR);
            return true;
        }
    }
}
