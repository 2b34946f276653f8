/*
 * A view model for a page where the user picks a log book, a date and time, optional tags and note
 * text, then saves the note through the log book service. OnNavigatedTo loads translations, sets
 * the current time, fills the log book list from navigation parameters, and snapshots the starting
 * date text and index. ValidateIfDataIsModified compares against that snapshot on back press.
 * Picking a log book reloads its tags, and saving validates input, builds a note model and shows a
 * message chosen from the service response before going back. Message subscriptions exist only
 * between OnAppearing and OnDisappearing.
 */
using Prism.Navigation;
using Prism.Services;
using LorlaNor.Constants;
using LorlaNor.DependencyServices;
using LorlaNor.Enums;
using LorlaNor.Services.Interface;
using LorlaNor.UIModels.Dashboard;
using LorlaNor.Utils;
using LorlaNor.ViewModels.Base;
using LorlaNor.Views.CustomControls;
using LorlaNor.Views.Dashboard;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace LorlaNor.ViewModels.Dashboard
{
    public class AddNotePageViewModel : ViewModelBase
    {
        /// <summary>
        /// Snapshot of SelectedLogBookItemIndex taken at the end of OnNavigatedTo; back press
        /// compares the current index against it. -1 means nothing was selected.
        /// </summary>
        private int _originalSelectedLogBookItemIndex = -1;
        private readonly ILanguageService _languageService;
        private readonly IFirebaseAnalyticsService _firebaseAnalyticsService;
        private readonly ILogBookService _logBookService;
        /// <summary>
        /// Set from the "PlantTwinRefId" navigation parameter, and only when the log book list
        /// parameter is also present.
        /// </summary>
        private string _twinReferenceId;
        /// <summary>
        /// Snapshot of DateTimeValue taken at the end of OnNavigatedTo, so the initial time is not
        /// counted as an edit.
        /// </summary>
        private string _originalDateTimeValue;
        /// <summary>
        /// These dialog strings are filled only by InitializeLocalizations, which runs only when
        /// translations exist. Otherwise they stay null, and only some alerts fall back to literal
        /// "Error" and "OK".
        /// </summary>
        public string DialogWarning;
        public string DialogLoseData;
        public string DialogYes;
        public string DialogNo;
        public string DialogSaveSuccess;
        public string DialogSaveFailure;
        public string DialogError;
        public string DialogOk;
        public string DialogLorlaNor;
        public string DialogSomethingWentWrong;

        ObservableCollection<LogBookDataModel> _logBookItemSource = new ObservableCollection<LogBookDataModel>();
        ObservableCollection<NoteTagModel> _tagsItemSource = new ObservableCollection<NoteTagModel>();
        /// <summary>
        /// Holds plain objects from the tag picker. Saving casts each item to NoteTagModel, so a
        /// non-NoteTagModel item throws InvalidCastException inside the save try block.
        /// </summary>
        ObservableCollection<object> _selectedTags = new ObservableCollection<object>();

        bool _isTagOptionsVisible;
        /// <summary>
        /// 0 while the tag list is hidden; otherwise 50 per tag, capped at 200 (see
        /// OpenTagOptionsCommandExecute).
        /// </summary>
        double _tagsItemSourceHeight;
        LogBookDataModel _selectedLogBook;
        /// <summary>
        /// -1 means no log book is chosen. Tag loading and saving both stop on -1 or on a null
        /// SelectedLogBook.
        /// </summary>
        int _selectedLogBookItemIndex = -1;
        /// <summary>
        /// SelectedDate is the value sent as NoteTime, while DateTimeValue is its display text in
        /// "MMM dd, h:mm tt" form. The update command keeps the two in step.
        /// </summary>
        DateTime _selectedDate = DateTime.Today;
        string _dateTimeValue;
        /// <summary>
        /// Read only on UWP, where the picker binds a DateTime instead of passing a string to the
        /// update command.
        /// </summary>
        DateTime _dateTimeValue_UWP = DateTime.Now;
        string _enteredNoteValue;

        /// <summary>
        /// The date picker border switches to PrimaryColor in IsDataChanged and returns to
        /// LightBlackColor once a date is applied.
        /// </summary>
        Color _dateTimePickerBorderColor = (Color)AppUtils.GetResourceValue("LightBlackColor");
        Color _logBooksPickerBorderColor = (Color)AppUtils.GetResourceValue("LightBlackColor");
        Color _enteredNoteBorderColor = (Color)AppUtils.GetResourceValue("LightBlackColor");

        /// <summary>
        /// These three messages are chosen by the save response type in OnSavingNoteCommandExecute.
        /// </summary>
        public string DialogDataSavedOffline { get; set; }

        public string DialogDataSavedOfflineDueToUnAuth { get; set; }

        public string DialogDataSavedOfflineDueToError { get; set; }

        public string LocalizationSaveBtn { get; set; }
        /// <summary>
        /// Plain auto-properties with no change notification of their own; InitializeLocalizations
        /// raises PropertyChanged for each after filling them.
        /// </summary>
        public string LocalizationDateHeader { get; set; }
        public string LocalizationLogBooksTitle { get; set; }
        public string LocalizationSelectTags { get; set; }
        public string LocalizationLogBookValidation { get; set; }
        public string LocalizationNoteValidation { get; set; }
        public string LocalizationNoteAddedSuccessfully { get; set; }

        public ObservableCollection<LogBookDataModel> LogBookItemSource
        {
            get => _logBookItemSource;
            set => SetProperty(ref _logBookItemSource, value);
        }

        public ObservableCollection<NoteTagModel> TagsItemSource
        {
            get => _tagsItemSource;
            set => SetProperty(ref _tagsItemSource, value);
        }

        public ObservableCollection<object> SelectedTags
        {
            get => _selectedTags;
            set => SetProperty(ref _selectedTags, value);
        }

        public bool IsTagOptionsVisible
        {
            get => _isTagOptionsVisible;
            set => SetProperty(ref _isTagOptionsVisible, value);
        }

        public double TagsItemSourceHeight
        {
            get => _tagsItemSourceHeight;
            set => SetProperty(ref _tagsItemSourceHeight, value);
        }

        public LogBookDataModel SelectedLogBook
        {
            get => _selectedLogBook;
            set => SetProperty(ref _selectedLogBook, value);
        }

        public int SelectedLogBookItemIndex
        {
            get => _selectedLogBookItemIndex;
            set => SetProperty(ref _selectedLogBookItemIndex, value);
        }

        public DateTime SelectedDate
        {
            get => _selectedDate;
            set => SetProperty(ref _selectedDate, value);
        }

        public string DateTimeValue
        {
            get => _dateTimeValue;
            set => SetProperty(ref _dateTimeValue, value);
        }

        public DateTime DateTimeValue_UWP
        {
            get => _dateTimeValue_UWP;
            set => SetProperty(ref _dateTimeValue_UWP, value);
        }

        public string EnteredNoteValue
        {
            get => _enteredNoteValue;
            set => SetProperty(ref _enteredNoteValue, value);
        }

        public Color DateTimePickerBorderColor
        {
            get => _dateTimePickerBorderColor;
            set => SetProperty(ref _dateTimePickerBorderColor, value);
        }

        public Color LogBooksPickerBorderColor
        {
            get => _logBooksPickerBorderColor;
            set => SetProperty(ref _logBooksPickerBorderColor, value);
        }

        public Color EnteredNoteBorderColor
        {
            get => _enteredNoteBorderColor;
            set => SetProperty(ref _enteredNoteBorderColor, value);
        }

        public ICommand SelectedLogBookItemIndexChangedCommand { get; set; }
        public ICommand SaveAddNoteCommand { get; set; }
        public ICommand BackButtonPressCommand { get; set; }
        /// <summary>
        /// Get-only, so it is assigned in the constructor rather than in InitializeCommand.
        /// </summary>
        public ICommand UpdateDateTimeValueCommand { get; }
        public ICommand OpenTagOptionsCommand { get; set; }

        public AddNotePageViewModel(INavigationService navigationService,
                                    IPageDialogService dialogService,
                                    IMobileLogService mobileLogService,
                                    IEssentialService essentialService,
                                    ILogBookService logBookService,
                                    ILanguageService languageService,
                                    IFirebaseAnalyticsService firebaseAnalyticsService) : base(navigationService, dialogService, mobileLogService, essentialService, null)
        {
            // Each required service is checked here, and the constructor throws
            // ArgumentNullException if one is missing.
            _languageService = languageService ?? throw (new ArgumentNullException("LanguageService is null"));
            _firebaseAnalyticsService = firebaseAnalyticsService ?? throw (new ArgumentNullException("FirebaseAnalyticsService is null"));
            _logBookService = logBookService ?? throw (new ArgumentNullException("LogBookService is null"));

            UpdateDateTimeValueCommand = new Command(UpdateDateTimeValueCommandExecute);
            InitializeCommand();
        }

        private void InitializeCommand()
        {
            BackButtonPressCommand = new Command(async () => await OnBackButtonPressed());
            SaveAddNoteCommand = new Command(async () => await OnSavingNoteCommandExecute());
            OpenTagOptionsCommand = new Command(() => OpenTagOptionsCommandExecute());
            SelectedLogBookItemIndexChangedCommand = new Command(async (obj) => await SelectedLogBookItemIndexChangedCommandExecute(obj));
        }

        private async Task SelectedLogBookItemIndexChangedCommandExecute(object obj)
        {
            // Nothing to load until both the index and the model point at a log book.
            if (SelectedLogBookItemIndex == -1 || SelectedLogBook == null)
            {
                return;
            }

            try
            {
                TryShowLoading();

                // The tag UI and selection are reset before fetching, so tags picked for the
                // previous log book cannot be saved with the new one.
                IsTagOptionsVisible = false;
                TagsItemSourceHeight = 0;
                SelectedTags.Clear();

                TagsItemSource.Clear();
                // The second argument is true when not in offline mode, telling the service
                // whether it may go online.
                var response = await _logBookService.GetLogBookUniqueNoteTagsAsync(SelectedLogBook?.LogBookId, !EssentialService.IsOfflineMode());
                // A new collection instance is assigned instead of filling the old one, so
                // SetProperty raises a change for bindings. The Clear above acts on the old
                // instance.
                TagsItemSource = new ObservableCollection<NoteTagModel>(response);
            }
            catch (Exception ex)
            {
                MobileLogService.TrackError(GetType().Name, ex);
                // On failure the error is logged and shown, and the page is left.
                await PageDialogService.DisplayAlertAsync(DialogError ?? "Error", ex.Message, DialogOk ?? "OK");
                await NavigationService.GoBackAsync();
            }
            finally
            {
                TryHideLoading();
            }
        }

        private void OpenTagOptionsCommandExecute()
        {
            IsTagOptionsVisible = !IsTagOptionsVisible;

            // Raises SelectedTags even though its instance is unchanged, so bound controls re-read
            // it whenever the list opens or closes.
            RaisePropertyChanged(nameof(SelectedTags));

            if (IsTagOptionsVisible)
            {
                // Example: 3 tags give 150, shown as is; 5 tags give 250, capped to 200.
                var tagsCount = 50 * TagsItemSource.Count;

                TagsItemSourceHeight = tagsCount < 200 ? tagsCount : 200;
            }
            else
            {
                TagsItemSourceHeight = 0;
            }
        }

        private async Task OnBackButtonPressed()
        {
            // Confirmation is asked only when something differs from the snapshot. Declining keeps
            // the user on the page.
            if (ValidateIfDataIsModified())
            {
                if (await PageDialogService.DisplayAlertAsync(DialogWarning, DialogLoseData, DialogYes, DialogNo))
                {
                    // The analytics event is sent only when the user confirms discarding changes.
                    _firebaseAnalyticsService.SendEvent("Exit_Without_Save");
                    await NavigationService.GoBackAsync();
                }
            }
            else
            {
                await NavigationService.GoBackAsync();
            }
        }

        private bool ValidateIfDataIsModified()
        {
            // Compares display text ignoring case, so picking any different minute counts as a
            // change.
            if (!string.Equals(_originalDateTimeValue, DateTimeValue, StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }

            if (SelectedLogBookItemIndex != _originalSelectedLogBookItemIndex)
            {
                return true;
            }

            // The selection starts empty, so any selected tag counts as an edit.
            if (SelectedTags != null && SelectedTags.Count > 0)
            {
                return true;
            }

            // Whitespace-only text is not counted as an edit, which matches the save validation
            // that rejects it.
            if (!string.IsNullOrWhiteSpace(EnteredNoteValue))
            {
                return true;
            }

            return false;
        }

        private async Task OnSavingNoteCommandExecute()
        {
            try
            {
                // Validation runs before the loading indicator is shown, so these early returns
                // have nothing to hide.
                if (SelectedLogBookItemIndex == -1 || SelectedLogBook == null)
                {
                    await PageDialogService.DisplayAlertAsync(DialogLorlaNor, LocalizationLogBookValidation, DialogOk);
                    return;
                }

                if (string.IsNullOrWhiteSpace(EnteredNoteValue))
                {
                    await PageDialogService.DisplayAlertAsync(DialogLorlaNor, LocalizationNoteValidation, DialogOk);
                    return;
                }

                List<NoteTagModel> selectedSource = new List<NoteTagModel>();

                // Copies the selection into a typed list for the model's Tags. Each item is cast
                // to NoteTagModel here.
                foreach (NoteTagModel item in SelectedTags)
                {
                    selectedSource.Add(item);
                }

                TryShowLoading();
                // FormattedNoteTime uses the same pattern as the on-screen date. Created and
                // modified fields get the same user and the current time as text.
                var model = new LogBookNoteModel
                {
                    LogBookName = SelectedLogBook.LogBookName,
                    NoteTime = SelectedDate,
                    FormattedNoteTime = SelectedDate.ToString("MMM dd, h:mm tt"),
                    NoteText = EnteredNoteValue,
                    Tags = selectedSource,
                    NoteRecordInfo = new NoteRecordInfo()
                    {
                        CreatedById = EssentialService.UserId,
                        CreatedUserName = EssentialService.Username,
                        CreatedOn = DateTime.Now.ToString("MMM dd, h:mm tt"),
                        ModifiedById = EssentialService.UserId,
                        ModifiedUserName = EssentialService.Username,
                        ModifiedOn = DateTime.Now.ToString("MMM dd, h:mm tt")
                    }
                };

                // The online flag comes first, then the log book id. The result decides which
                // message the user sees.
                var response = await _logBookService.AddNoteToLogbookAsync(!EssentialService.IsOfflineMode(), SelectedLogBook?.LogBookId, model);
                if (response == SaveRowsResponseType.Error)
                {
                    await PageDialogService.DisplayAlertAsync(DialogLorlaNor, DialogSomethingWentWrong, DialogOk);
                    // The loading indicator is hidden only after the alert is dismissed on this
                    // path, while the success path hides it first. An exception after
                    // TryShowLoading reaches the catch, which hides it.
                    TryHideLoading();
                    return;
                }

                // Each response type picks its own message, and any unlisted value gets
                // DialogSaveFailure.
                var responseMessage = response switch
                {
                    SaveRowsResponseType.Offline => DialogDataSavedOffline,
                    SaveRowsResponseType.Unauthenticated => DialogDataSavedOfflineDueToUnAuth,
                    SaveRowsResponseType.OnlineSuccess => LocalizationNoteAddedSuccessfully,
                    SaveRowsResponseType.OnlineFailure => DialogDataSavedOfflineDueToError,
                    SaveRowsResponseType.Error => DialogSaveFailure,
                    _ => DialogSaveFailure
                };
                TryHideLoading();
                await PageDialogService.DisplayAlertAsync(DialogLorlaNor, responseMessage, DialogOk);
                // Every response other than Error leaves the page, and only after the alert is
                // dismissed.
                await NavigationService.GoBackAsync();
            }
            catch (Exception ex)
            {
                MobileLogService.TrackError(GetType().Name, ex);
                TryHideLoading();
                // On an exception the page stays open, so the entered note is kept and the user
                // can try again.
                await PageDialogService.DisplayAlertAsync(DialogError, ex.Message, DialogOk);
            }
        }

        /// <summary>
        /// async void because Command takes an Action. All exceptions are caught inside, so none
        /// escape to the caller.
        /// </summary>
        private async void UpdateDateTimeValueCommandExecute(object obj)
        {
            try
            {
                var stopwatch = new Stopwatch();
                stopwatch.Start();

                // On UWP the value comes from the bound DateTimeValue_UWP. On other platforms it
                // comes from the string command parameter.
                if (Device.RuntimePlatform == "UWP")
                {
                    DateTimeValue = DateTimeValue_UWP.ToString("MMM dd, h:mm tt");
                    SelectedDate = DateTimeValue_UWP;
                }
                else
                {
                    if (obj is string dateTimeObj)
                    {
                        DateTimeValue = dateTimeObj;
                        // Parsed with the culture of the user's language setting. The format has
                        // no year, so a parsed value gets the current year. If parsing fails, the
                        // displayed text keeps the passed string while SelectedDate falls back to
                        // now.
                        var isValid = DateTime.TryParseExact(dateTimeObj, "MMM dd, h:mm tt",
                            new CultureInfo(EssentialService.GetLanguageSetting()), DateTimeStyles.None, out var result);
                        SelectedDate = isValid ? result : DateTime.Now;
                    }
                    else
                    {
                        // With no string parameter, both the text and SelectedDate are reset to
                        // the current time.
                        DateTimeValue = DateTime.Now.ToString("MMM dd, h:mm tt");
                        SelectedDate = DateTime.Now;
                    }
                }

                // Clears the highlight set by IsDataChanged now that a value is applied.
                DateTimePickerBorderColor = (Color)AppUtils.GetResourceValue("LightBlackColor");

                _firebaseAnalyticsService.SendEvent("Date_Time_Changed");

                stopwatch.Stop();
            }
            catch (Exception ex)
            {
                MobileLogService.TrackError(GetType().Name, ex);
                await PageDialogService.DisplayAlertAsync(DialogError, ex.Message, DialogOk);
            }
        }

        private void IsDataChanged_For_DateTimePicker_UWP(DateTimePicker_UWP obj)
        {
            // While this static flag is set, focus is being changed by code, so no unfocus message
            // is sent.
            if (AppConstants.IsDateTimePickerFocusProgrammatically_UWP)
            {
                return;
            }

            // Sent with this view model as sender; the handling happens in whoever subscribes to
            // this message name.
            MessagingCenter.Send(this, "CustomeDateTimePickerUnfocus_UWP");
        }

        private void IsDataChanged(AddNotePage obj)
        {
            // Highlights the date picker border and tells subscribers to the "DateTimePicker"
            // message to act.
            DateTimePickerBorderColor = (Color)AppUtils.GetResourceValue("PrimaryColor");
            MessagingCenter.Send(this, "DateTimePicker");
        }

        private void InitializeLocalizations()
        {
            // Some keys have an English fallback through ??, while others, such as the save button
            // text, stay null when the translation is missing.
            LocalizationSaveBtn = _languageService.GetTranslationByKey(TranslationKeys.MODULE_SHEET, TranslationKeys.SHEET_TYPE_SAVE);
            LocalizationDateHeader = _languageService.GetTranslationByKey(TranslationKeys.MODULE_LOGBOOK, TranslationKeys.LOGBOOK_DATE_HEADER) ?? "Date";
            LocalizationLogBooksTitle = _languageService.GetTranslationByKey(TranslationKeys.MODULE_LOGBOOK, TranslationKeys.LOGBOOK_LOGBOOKS_TITLE) ?? "LogBooks";
            LocalizationSelectTags = _languageService.GetTranslationByKey(TranslationKeys.MODULE_LOGBOOK, TranslationKeys.LOGBOOK_SELECT_TAGS) ?? "Select Tags";
            LocalizationLogBookValidation = _languageService.GetTranslationByKey(TranslationKeys.MODULE_LOGBOOK, TranslationKeys.LOGBOOK_VALIDATION) ?? "Please select logbook name.";
            LocalizationNoteValidation = _languageService.GetTranslationByKey(TranslationKeys.MODULE_LOGBOOK, TranslationKeys.LOGBOOK_NOTE_VALIDATION) ?? "Please enter note.";
            LocalizationNoteAddedSuccessfully = _languageService.GetTranslationByKey(TranslationKeys.MODULE_LOGBOOK, TranslationKeys.LOGBOOK_NOTE_ADDED_SUCCESS) ?? "Note has been added successfully.";


            // Dialogs
            DialogSaveSuccess = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_SAVE_SUCCESS);
            DialogSaveFailure = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_SAVE_NOTES_FAILURE) ?? "Unable to save note data";
            DialogDataSavedOffline = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DATA_SAVED_OFFLINE);
            DialogDataSavedOfflineDueToUnAuth = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DATA_SAVED_OFFLINE_DUE_TO_UNAUTHENTICATION);
            DialogDataSavedOfflineDueToError = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DATA_SAVED_OFFLINE_DUE_TO_ERROR);
            DialogError = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_ERROR);
            DialogOk = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_OK);
            DialogLorlaNor = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_LORLANOR);
            DialogSomethingWentWrong = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_SOMETHING_WENT_WRONG);
            DialogWarning = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_WARNING);
            DialogLoseData = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_LOSE_DATA);
            DialogYes = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_YES);
            DialogNo = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_NO);

            // Only the Localization properties are raised. The Dialog strings are read in code at
            // the moment an alert is shown.
            RaisePropertyChanged(nameof(LocalizationSaveBtn));
            RaisePropertyChanged(nameof(LocalizationDateHeader));
            RaisePropertyChanged(nameof(LocalizationLogBooksTitle));
            RaisePropertyChanged(nameof(LocalizationSelectTags));
            RaisePropertyChanged(nameof(LocalizationLogBookValidation));
            RaisePropertyChanged(nameof(LocalizationNoteValidation));
            RaisePropertyChanged(nameof(LocalizationNoteAddedSuccessfully));
        }

        /// <summary>
        /// async void override, so all setup runs inside try. Any failure is logged and shown, then
        /// the page is left.
        /// </summary>
        public override async void OnNavigatedTo(INavigationParameters parameters)
        {
            base.OnNavigatedTo(parameters);
            var stopwatch = new Stopwatch();
            try
            {
                TryShowLoading();

                // Without translations the Localization and Dialog strings keep their previous
                // values, null on first visit.
                if (EssentialService.HasTranslation)
                    InitializeLocalizations();

                Title = "Add Note";

                // Sets the date and its display text together in the same pattern the update
                // command uses.
                SelectedDate = DateTime.Now;
                DateTimeValue = SelectedDate.ToString("MMM dd, h:mm tt");

                // TryGetValue leaves each variable at its default (null) when the parameter is
                // absent.
                parameters.TryGetValue("SelectedLogBook", out LogBookDataModel selectedLogBook);
                parameters.TryGetValue("AllLogBooks", out List<LogBookDataModel> logbookDataModels);
                parameters.TryGetValue("PlantTwinRefId", out string twinReferenceId);

                // Both the twin id and the list are required. Otherwise the list stays empty and
                // the index stays -1, so saving shows the log book validation message.
                if (twinReferenceId != null && logbookDataModels != null)
                {
                    LogBookItemSource = new ObservableCollection<LogBookDataModel>(logbookDataModels);

                    // Preselects the log book whose id matches the passed one, or the first in the
                    // list when none was passed.
                    SelectedLogBook = selectedLogBook != null ? LogBookItemSource.Where(x => x.LogBookId == selectedLogBook.LogBookId)?.FirstOrDefault() : LogBookItemSource.FirstOrDefault();

                    // The index is looked up in the same list the collection was built from, so
                    // the order matches. An id not found gives -1. With no passed log book the
                    // index is 0, even for an empty list, where SelectedLogBook is null and save
                    // validation still stops.
                    SelectedLogBookItemIndex = selectedLogBook != null ? logbookDataModels.FindIndex(x => x.LogBookId == selectedLogBook.LogBookId) : 0;

                    _twinReferenceId = twinReferenceId;
                }

                // The snapshot is taken after all defaults are applied, so only later user changes
                // count as edits.
                _originalDateTimeValue = DateTimeValue;
                _originalSelectedLogBookItemIndex = SelectedLogBookItemIndex;

                // The success path hides the indicator here, and the catch hides it on its own.
                TryHideLoading();
            }
            catch (Exception ex)
            {
                MobileLogService.TrackError(GetType().Name, ex);
                await PageDialogService.DisplayAlertAsync(DialogError ?? "Error", ex.Message, DialogOk ?? "OK");
                stopwatch.Stop();
                TryHideLoading();
                await NavigationService.GoBackAsync();
            }
        }

        public override void OnAppearing()
        {
            base.OnAppearing();

            // Subscribed here and removed in OnDisappearing, so these handlers run only while the
            // page is showing.
            MessagingCenter.Subscribe<AddNotePage>(this, "IsDataChanged", (AddNotePage obj) =>
            {
                IsDataChanged(obj);
            });

            MessagingCenter.Subscribe<DateTimePicker_UWP>(this, "IsDataChanged_For_DateTimePicker_UWP", (DateTimePicker_UWP obj) =>
            {
                IsDataChanged_For_DateTimePicker_UWP(obj);
            });
        }

        public override void OnDisappearing()
        {
            base.OnDisappearing();

            // Unsubscribing needs the same sender type and message name used in OnAppearing.
            MessagingCenter.Unsubscribe<AddNotePage>(this, "IsDataChanged");
            MessagingCenter.Unsubscribe<DateTimePicker_UWP>(this, "IsDataChanged_For_DateTimePicker_UWP");
        }
    }
}
