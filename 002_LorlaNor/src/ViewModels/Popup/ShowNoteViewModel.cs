/*
 * Backs the popup that shows and edits the note of one spreadsheet column. Initialize loads the
 * popup texts and takes the column's note, name and index from the navigation parameters. The two
 * commands then close the popup and pass back parameters that say whether the note changed and, if
 * it did, the edited note and its column index. A column index of -1 makes the popup report a
 * retrieval failure and close.
 */
using System;
using System.Windows.Input;
using Prism.Common;
using Prism.Navigation;
using Prism.Services;
using LorlaNor.Constants;
using LorlaNor.Database;
using LorlaNor.Services.Interface;
using LorlaNor.ViewModels.Base;
using Xamarin.Forms;

namespace LorlaNor.ViewModels.Popup
{
    public class ShowNoteViewModel : ViewModelBase
    {
        private readonly ILanguageService _languageService;
        public string PopUpNoteTitle { get; set; }
        public string PopUpNotePlaceHolder { get; set; }
        public string PopUpCancel { get; set; }
        public string PopUpAdd { get; set; }
        public string DialogRetrieveData;
        public string DialogLorlaNor;
        public string DialogError;
        public string DialogOk;

        private string _popupTitle;
        public string PopupTitle
        {
            get => _popupTitle;
            set => SetProperty(ref _popupTitle, value);
        }
        
        private string _note;
        public string Note
        {
            get => _note;
            set => SetProperty(ref _note, value);
        }
        
        public string ColumnName { get; set; }
        public string ColumnNote { get; set; }
        /// <summary>
        /// Kept from Initialize and sent back by AddNote, so the caller knows which column the note
        /// belongs to.
        /// </summary>
        public int ColumnIndex { get; set; }

        public ICommand HideNoteCommand { get; set; }
        public ICommand AddNoteCommand { get; set; }

        public ShowNoteViewModel(INavigationService navigationService, IPageDialogService dialogService,
            IMobileLogService mobileLogService, ILanguageService languageService, IEssentialService essentialService)
            : base(navigationService, dialogService, mobileLogService, essentialService, null)
        {
            _languageService = languageService ?? throw new ArgumentNullException("LanguageService is null");
            
            HideNoteCommand = new Command(HideNote);
            AddNoteCommand = new Command(AddNote);
        }

        public override async void Initialize(INavigationParameters parameters)
        {
            base.Initialize(parameters);

            try
            {
                // Parse values from 'note' button clicked on dashboard
                bool initializationDone = InitializeLocalizations();

                if (parameters != null)
                {
                    parameters.TryGetValue("SelectedNote", out string selectedNote);
                    parameters.TryGetValue("SelectedName", out string selectedName);
                    // An absent key yields 0, not -1, so only an explicit -1 leads to the failure
                    // branch.
                    parameters.TryGetValue("SelectedColumnIndex", out int selectedIndex);

                    // Set before the check, so it holds the name even on the failure path.
                    ColumnName = selectedName;

                    // InitializeLocalizations returns true whenever it returns at all; if it
                    // throws, control goes to the catch block instead.
                    if (selectedIndex != -1 && initializationDone)
                    {
                        // For example, a title text of "Note" and a name of "Weight" give "Note
                        // Weight".
                        PopupTitle = PopUpNoteTitle + " " + selectedName;
                        Note = selectedNote;
                        ColumnIndex = selectedIndex;
                    }
                    else
                    {
                        await PageDialogService.DisplayAlertAsync(DialogLorlaNor, DialogRetrieveData, DialogOk);
                        await NavigationService.GoBackAsync();
                    }
                }
            }
            catch (Exception exception)
            {
                MobileLogService.TrackError(GetType().Name, exception);
                await PageDialogService.DisplayAlertAsync(DialogError, exception.Message, DialogOk);
            }
        }

        /// <summary>
        /// Closes the popup, reports no change and sends no note back.
        /// </summary>
        private async void HideNote()
        {
            NavigationParameters navigationParams = new NavigationParameters
            {
                {"PageName", "ShowNoteView"},
                {"IsDataChangedOnPopUp", false}
            };
            await NavigationService.GoBackAsync(navigationParams);
        }

        /// <summary>
        /// IsDataChangedOnPopUp is true whenever this command runs, and the current Note goes back
        /// even if the user left it as it was.
        /// </summary>
        private async void AddNote()
        {
            // Pass edited note back to SSV Viewmodel
            NavigationParameters navigationParams = new NavigationParameters
            {
                {"PageName", "ShowNoteView"},
                {"IsDataChangedOnPopUp", true},
                {"SelectedNote", Note},
                {"SelectedColumnIndex", ColumnIndex}
            };
            await NavigationService.GoBackAsync(navigationParams);
        }

        /// <summary>
        /// Called without a HasTranslation check; the dialog texts used by Initialize's alerts come
        /// only from here.
        /// </summary>
        private bool InitializeLocalizations()
        {
            DialogLorlaNor = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_LORLANOR);
            DialogRetrieveData = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_RETRIEVE_SPREADSHEET_DATA_FAILURE);
            DialogOk = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_OK);
            DialogError = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_ERROR);
            PopUpAdd = _languageService.GetTranslationByKey(TranslationKeys.MODULE_POPUP, TranslationKeys.ADD_NOTE_POPUP_ADD_BTN);
            PopUpCancel = _languageService.GetTranslationByKey(TranslationKeys.MODULE_POPUP, TranslationKeys.ADD_NOTE_POPUP_CANCEL_BTN);
            PopUpNotePlaceHolder = _languageService.GetTranslationByKey(TranslationKeys.MODULE_POPUP, TranslationKeys.ADD_NOTE_POPUP_PLACEHOLDER);
            PopUpNoteTitle = _languageService.GetTranslationByKey(TranslationKeys.MODULE_POPUP, TranslationKeys.ADD_NOTE_POPUP_TITLE);
            
            // Only the four popup texts get change notices; the dialog strings are fields that are
            // read directly when an alert is shown.
            RaisePropertyChanged(nameof(PopUpAdd));
            RaisePropertyChanged(nameof(PopUpCancel));
            RaisePropertyChanged(nameof(PopUpNotePlaceHolder));
            RaisePropertyChanged(nameof(PopUpNoteTitle));
            return true;
        }
    }
}
