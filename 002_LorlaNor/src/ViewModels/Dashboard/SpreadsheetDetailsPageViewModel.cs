/*
 * Shows one worksheet row as a list of editable column entries: the row for a chosen date on daily
 * worksheets, or for a chosen date-time on the others. It saves the edits through the row service.
 * Initialize reads the navigation parameters and loads the worksheet definition, then calls
 * CallConfigurationData, which rebuilds the master column list and the bound list from the stored
 * row. Focus, text, picker and radio handlers edit those row models, capture device location and
 * evaluate limits. SaveRowCommandExecute decides which columns changed and saves them, and
 * ValidateIfDataIsModified is asked before leaving or reloading so unsaved edits are not dropped
 * silently.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Google.Protobuf.Collections;
using Microcharts;
using ONE.Models.CSharp;
using ONE.Operations.Spreadsheet;
using Prism.Navigation;
using LorlaNor.DependencyServices;
using LorlaNor.Database;
using LimitModel = LorlaNor.UIModels.Rows.LimitModel;
using LorlaNor.Services.Interface;
using LorlaNor.UIModels.Dashboard;
using LorlaNor.Constants;
using LorlaNor.Enums;
using LorlaNor.Utils;
using Xamarin.Forms;
using System.Collections.ObjectModel;
using Xamarin.Essentials;
using System.Globalization;
using LorlaNor.Views.CustomControls;
using LorlaNor.Views.Dashboard;
using LorlaNor.Views.Popup;
using NavigationMode = Prism.Navigation.NavigationMode;
using Prism.Services;

namespace LorlaNor.ViewModels.Dashboard
{
    /// <summary>
    /// Inherits loading state, navigation, the page dialog service, shared dialog strings and the
    /// network/sync icon from ConfigurationBaseViewModel. This class only reads or sets them. The
    /// view talks back to it through bound commands and through MessagingCenter messages, both of
    /// which it sends and subscribes to.
    /// </summary>
    public class SpreadsheetDetailsPageViewModel : ConfigurationBaseViewModel
    {
        #region Fields

        /// <summary>
        /// Pushes locally stored rows to the server when the sync-enable icon is tapped.
        /// </summary>
        private readonly ISyncService _syncService;
        /// <summary>
        /// Resolves row numbers for a date, loads and converts stored rows, saves edited columns
        /// and fetches the last entries and chart points of a column.
        /// </summary>
        private readonly IRowService _rowService;
        /// <summary>
        /// Supplies the worksheet definition, converts a date-time into the worksheet type's date
        /// and looks up single cells of a loaded row.
        /// </summary>
        private readonly IWorksheetService _worksheetService;
        private readonly IFirebaseAnalyticsService _firebaseAnalyticsService;
        /// <summary>
        /// Kept here as well as in the base class. It gives the language setting used for number
        /// formatting and the sheet-submission-check flag.
        /// </summary>
        private readonly IEssentialService _essentialService;
        /// <summary>
        /// Set from the "PlantTwinRefId" navigation parameter in Initialize and passed to every
        /// row-service call that loads or saves rows.
        /// </summary>
        private string _twinReferenceId;
        /// <summary>
        /// Copied from the selected spreadsheet in Initialize. It decides how a date-time maps to a
        /// row number and which row is loaded.
        /// </summary>
        private WorksheetType _worksheetType;
        /// <summary>
        /// Stays null until Initialize loads it, and Destroy resets it. The date-change handlers
        /// reload rows only while it is non-null.
        /// </summary>
        private WorksheetDefinition _worksheetDefinition;
        /// <summary>
        /// Column numbers to display, in order. CallConfigurationData converts each one into a row
        /// model.
        /// </summary>
        private List<uint> _allColumnNumberList;
        /// <summary>
        /// Master list of every displayed column for the current row. The bound list may be a
        /// filtered copy of it, but comparisons and saves always go through this list.
        /// </summary>
        private ObservableCollection<WSRowModel> _allWSColumnsDataList = new ObservableCollection<WSRowModel>();
        /// <summary>
        /// Row whose last-entries panel is open, or null. Focus and tap handlers close that panel
        /// before they highlight another row.
        /// </summary>
        private WSRowModel _previousSelectedWSModel;
        /// <summary>
        /// Row whose entry is currently highlighted. ShowLastEntriesData clears its highlight when
        /// it opens a panel.
        /// </summary>
        private WSRowModel _previousFocusedWSModel;
        /// <summary>
        /// Row whose custom dropdown list is open. The close, select and unfocus handlers act only
        /// on this row and reset it to null afterwards.
        /// </summary>
        private WSRowModel _selectedCustomObservationWSRowModel;
        /// <summary>
        /// Stored data for the selected row as returned by GetRowsBySdkAsync. When it is null or
        /// has no items, the change check and the save treat every column as new input instead of
        /// comparing it with stored cells.
        /// </summary>
        private Rows _rowsConfiguration;
        /// <summary>
        /// Holds the number of each non-computation column, added in the same loop and order as
        /// _allWSColumnsDataList. Index i of both lists therefore names one column, and
        /// ValidateIfDataIsModified relies on this.
        /// </summary>
        private List<uint> _modifiedColumnNumberList = new List<uint>();
        private DateTime _selectedDate = DateTime.Today;
        /// <summary>
        /// Position, in the bound list, of the row whose last-entries panel was last toggled. It is
        /// used to close that panel when another row is tapped.
        /// </summary>
        private int _previousSelectedColumnIndex;
        /// <summary>
        /// True while the search box has focus, so typing there is not treated as editing a column
        /// value.
        /// </summary>
        private bool _isSearch;
        /// <summary>
        /// Set from the SheetMeasurementsView result so that the next save skips the
        /// partial-submission prompt. It is reset after a successful save.
        /// </summary>
        private bool _skipSheetSubmissionCheck;

        /// <summary>
        /// Dialog texts are filled only by InitializeLocalizations, which runs when the essential
        /// service reports translations.
        /// </summary>
        public string DialogSaveEmpty;
        public string DialogSaveFailure;
        public string DialogSaveSuccess;
        public string DialogLoseData;
        public string DialogRetrieveData;
        public string DialogWarning;
        public string DialogYes;
        public string DialogNo;
        /// <summary>
        /// List the view binds to. After a reload it is the same instance as _allWSColumnsDataList,
        /// and a search replaces it with a filtered copy.
        /// </summary>
        private ObservableCollection<WSRowModel> _worksheetColumnsItemSource = new ObservableCollection<WSRowModel>();
        private string _formattedLastEntryModifiedText;
        private string _formattedColumnNumbers;
        private string _dateTimeValue;
        private string _searchText = string.Empty;
        private LorlaNor.UIModels.Dashboard.WSRowModel _worksheeRowModel;
        private ConfigurationDataModel _spreadsheetModel;
        private bool _isDailyWorksheet;
        private bool _hasNoLastEntriesData;
        /// <summary>
        /// Date-time picked on UWP. UpdateDateTimeValueCommandExecute formats it into DateTimeValue
        /// instead of using the command parameter.
        /// </summary>
        private DateTime _dateTimeValue_UWP = DateTime.Now;

        #endregion

        #region Localization properties

        public string DialogDataSavedOffline { get; set; }
        public string DialogDataSavedOfflineDueToUnAuth { get; set; }
        public string DialogDataSavedOfflineDueToError { get; set; }
        public string DialogDeviceOfflineTitle { get; set; }
        public string DialogDeviceOfflineInfo { get; set; }
        public string DialogWaitingForLocationDetection { get; set; }

        public string PopUpSaveOffline { get; set; }
        public string PopUpSaveOfflineTitle { get; set; }
        public string PopUpContinue { get; set; }
        public string LocalizationLastEntry { get; set; }
        public string LocalizationLastEntries { get; set; }
        public string LocalizationSearchWsColumn { get; set; }
        public string LocalizationSaveBtn { get; set; }
        public string LocalizationColumns { get; set; }
        public string LocalizationAddNote { get; set; }
        public string LocalizationEditNote { get; set; }
        public string LocalizationNoLastEntriesData { get; set; }

        #endregion

        #region Properties

        public string FormattedLastEntryModifiedText
        {
            get => _formattedLastEntryModifiedText;
            set => SetProperty(ref _formattedLastEntryModifiedText, value);
        }

        public string FormattedColumnNumbers
        {
            get => _formattedColumnNumbers;
            set => SetProperty(ref _formattedColumnNumbers, value);
        }

        /// <summary>
        /// Text holding the selected date-time in the "ddd, dd MMM yyyy, h:mm tt" pattern. Row
        /// loading and the last-entries lookup parse it back with DateTime.Parse, so it must stay
        /// parseable in the current culture.
        /// </summary>
        public string DateTimeValue
        {
            get => _dateTimeValue;
            set => SetProperty(ref _dateTimeValue, value);
        }

        /// <summary>
        /// Used in place of DateTimeValue to pick the row when the worksheet is daily.
        /// </summary>
        public DateTime SelectedDate
        {
            get => _selectedDate;
            set=>SetProperty(ref _selectedDate, value);
        }

        public ObservableCollection<WSRowModel> WorksheetColumnsItemSource
        {
            get => _worksheetColumnsItemSource;
            set => SetProperty(ref _worksheetColumnsItemSource, value);
        }

        public WSRowModel WorksheeRowModel
        {
            get => _worksheeRowModel;
            set => _worksheeRowModel = value;
        }

        public ConfigurationDataModel SpreadsheetModel
        {
            get => _spreadsheetModel;
            set => _spreadsheetModel = value;
        }

        /// <summary>
        /// Only clearing the text changes the list: it rebuilds the bound list as a new copy of the
        /// full master list. A non-empty value filters nothing here, because filtering runs through
        /// SearchWSColumnCommand.
        /// </summary>
        public string SearchText
        {
            get => _searchText;
            set
            {
                SetProperty(ref _searchText, value);
                // The count check keeps the bound list untouched while the master list is still
                // empty, for example during a reload.
                if (string.IsNullOrEmpty(_searchText) && _allWSColumnsDataList != null&&  _allWSColumnsDataList.Count>0)
                {
                    WorksheetColumnsItemSource = new ObservableCollection<WSRowModel>(_allWSColumnsDataList);
                }
            }
        }

        /// <summary>
        /// Set in Initialize from the worksheet type. It selects SelectedDate or DateTimeValue for
        /// row lookup, and the date or date-time picker message.
        /// </summary>
        public bool IsDailyWorksheet
        {
            get => _isDailyWorksheet;
            set => SetProperty(ref _isDailyWorksheet, value);
        }

        public bool HasNoLastEntriesData
        {
            get => _hasNoLastEntriesData;
            set => SetProperty(ref _hasNoLastEntriesData, value);
        }

        /// <summary>
        /// Bound to the UWP date-time picker and read only on that platform.
        /// </summary>
        public DateTime DateTimeValue_UWP
        {
            get => _dateTimeValue_UWP;
            set => SetProperty(ref _dateTimeValue_UWP, value);
        }

        /// <summary>
        /// OnColumnValueTextChanged turns the overlay on as soon as a value is typed on UWP.
        /// BoxViewTapped turns it off.
        /// </summary>
        private bool _isBoxViewVisible;

        /// <summary>
        /// This flag use only for UWP platform
        /// </summary>
        public bool IsBoxViewVisible
        {
            get => _isBoxViewVisible;
            set => SetProperty(ref _isBoxViewVisible, value);
        }
        
        #endregion

        #region Commands

        public ICommand CalenderIconClickCommand { get; set; }
        public ICommand SaveRowCommand { get; set; }
        public ICommand SelectedItemIndexChangedCommand { get; set; }
        public ICommand CustomObservationFrameTapCommand { get; set; }
        public ICommand CloseCustomObservationControlCommand { get; set; }
        public ICommand DropDownItemSelectCommand { get; set; }
        public ICommand DateSelectedChangedCommand { get; set; }
        public ICommand BackButtonPressCommand { get; set; }
        /// <summary>
        /// Get-only, so the constructor assigns it; every other command is created in
        /// InitializeCommand.
        /// </summary>
        public ICommand UpdateDateTimeValueCommand { get; }
        public ICommand ShowLastEntriesDataCommand { get; set; }
        public ICommand SearchWSColumnCommand { get; set; }

        // For TapGestureRecognizer
        public ICommand ColumnValueTextFocusedCommand { get; set; }
        public ICommand ColumnValueTextUnfocusedCommand { get; set; }

        public ICommand ColumnValueTextChangedCommand { get; set; }
        public ICommand ColumnValueTextCompletedCommand { get; set; }
        public ICommand SearchUnfocusedCommand { get; set; }
        public ICommand SearchFocusedCommand { get; set; }

        public ICommand DatePickerFocus_UWP_Command { get; set; }
        public ICommand DatePicker_UWP_CalenderIconCommand { get; set; }
        public ICommand DateTimePicker_UWP_CalenderIconCommand { get; set; }

        public ICommand BoxViewTapCommand { get; set; }
        public ICommand ShowNoteCommand { get; set; }
        public ICommand NetworkAndSyncUpIconTapCommand { get; set; }
        public ICommand RadioButtonCheckChangedCommand { get; set; }

        #endregion

        #region  Constructor  

        /// <summary>
        /// Each of the five services stored here must be non-null, or construction fails with
        /// ArgumentNullException before any command exists.
        /// </summary>
        public SpreadsheetDetailsPageViewModel(INavigationService navigationService,
            IPageDialogService dialogService,
            IMobileLogService mobileLogService,
            IEssentialService essentialService,
            IDatabase database,
            ISyncService syncService,
            IAuthenticationService authenticationService,
            IRowService rowService,
            IWorksheetService worksheetService,
            ILanguageService languageService, 
            IFirebaseAnalyticsService firebaseAnalyticsService)
            : base(navigationService, dialogService, mobileLogService, essentialService, database, authenticationService,languageService)
        {
            _essentialService = essentialService ?? throw new ArgumentNullException("EssentialService is null");
            _syncService = syncService ?? throw new ArgumentNullException("SyncService is null");
            _rowService = rowService ?? throw new ArgumentNullException("RowService is null");
            _worksheetService = worksheetService ?? throw new ArgumentNullException("WorksheetService is null");
            _firebaseAnalyticsService = firebaseAnalyticsService ?? throw new ArgumentNullException("FirebaseAnalyticsService is null");

            UpdateDateTimeValueCommand = new Command(UpdateDateTimeValueCommandExecute);

            InitializeCommand();
        }

        /// <summary>
        /// Command.Execute does not await the async lambdas. Each handler runs until its first
        /// await and then returns, so a second tap can start the same handler again while the first
        /// is still running.
        /// </summary>
        void InitializeCommand()
        {
            BackButtonPressCommand = new Command(async () => await OnBackButtonPressed());
            DateSelectedChangedCommand = new Command(async () => await OnDateChangeSelection());
            SelectedItemIndexChangedCommand = new Command(async (_) => await OnSelectedDropDownItemIndexChange(_));
            SaveRowCommand = new Command(SaveRowCommandExecute);
            ShowLastEntriesDataCommand = new Command(ShowLastEntriesData);
            SearchWSColumnCommand = new Command(SearchWorksheetColumnItems);
            CustomObservationFrameTapCommand = new Command(OnCustomObservationFrameTapped);
            CloseCustomObservationControlCommand = new Command(OnCloseCustomObservationControlClicked);
            DropDownItemSelectCommand = new Command(async (_) => await OnCustomDropDownSelectCommand(_));
            ColumnValueTextFocusedCommand = new Command((a) => OnColumnValueTextFocused(a));
            ColumnValueTextUnfocusedCommand = new Command(async (_) => await OnColumnValueTextUnfocused(_));
            ColumnValueTextChangedCommand = new Command(OnColumnValueTextChanged);
            ColumnValueTextCompletedCommand = new Command((a) => OnColumnValueTextCompleted(a));
            SearchFocusedCommand = new Command(OnSearchFocused);
            SearchUnfocusedCommand = new Command(OnSearchUnfocused);
            DatePickerFocus_UWP_Command = new Command(async (obj) => await OnDatePicker_UWP_Focused(obj));
            DatePicker_UWP_CalenderIconCommand = new Command(async () => await OnDatePicker_UWP_CalenderIconClicked());
            DateTimePicker_UWP_CalenderIconCommand = new Command(async () => await OnDatePicker_UWP_CalenderIconClicked());
            BoxViewTapCommand = new Command(async () => await BoxViewTapped());
            ShowNoteCommand = new Command(ShowNote);
            NetworkAndSyncUpIconTapCommand = new Command(async () => await OnNetworkAndSyncUpIconTapCommandClicked());
            RadioButtonCheckChangedCommand = new Command(async (_) => await OnRadioButtonCheckChanged(_) );
        }

        #endregion

        #region Events motheds

        /// <summary>
        /// Acts on the icon the base class currently shows. The sync-enable icon pushes all local
        /// data and reloads, the sync-disable icon explains the authentication error, and either
        /// wifi-off icon opens the offline warning view. Any other icon value does nothing.
        /// </summary>
        private async Task OnNetworkAndSyncUpIconTapCommandClicked()
        {
            try
            {
                if (NetworkAndSyncUpIcon == ImageConstants.SyncUpEnableIcon)
                {
                    TryShowLoading();

                    await _syncService.SyncUpAllLocalDataToACOServer();

                    // The icon is hidden before the reload, so CallConfigurationData rebuilds the
                    // rows after the push and picks up their new storage state.
                    IsNetworkAndSyncUpIconVisible = false;
                    NetworkAndSyncUpIcon = string.Empty;

                    await CallConfigurationData();
                    await AppUtils.CustomToastAsync(DialogDataPushSuccess);
                }
                else if (NetworkAndSyncUpIcon == ImageConstants.SyncUpDisableIcon)
                {
                    await PageDialogService.DisplayAlertAsync(DialogLorlaNor, DialogAuthenticationErrorInfo, DialogOk);
                }
                else if (NetworkAndSyncUpIcon == ImageConstants.WifiOffIcon || NetworkAndSyncUpIcon == ImageConstants.WifiOff_SyncUpDisableIcon)
                {
                    await NavigationService.NavigateAsync("SaveRowOfflineWarningView");
                }
            }
            catch (Exception e)
            {
                // Errors are logged and shown. The finally block still hides the loading indicator
                // opened for the push.
                MobileLogService.TrackError(GetType().Name, e);

                await PageDialogService.DisplayAlertAsync(DialogError, e.Message, DialogOk);
            }
            finally
            {
                TryHideLoading();
            }
        }

        /// <summary>
        /// Passes the row's index within the bound list. OnNavigatedTo uses that index on return to
        /// write the edited note back into the same row, so the list must not be rebuilt while the
        /// note view is open.
        /// </summary>
        private async void ShowNote(object obj)
        {
            var model = obj as WSRowModel;

            var navigationParameters = new NavigationParameters
            {
                { "SelectedNote", model.Note},
                { "SelectedName",  model.ColumnName},
                { "SelectedColumnIndex", WorksheetColumnsItemSource.IndexOf(model)}
            };
            await NavigationService.NavigateAsync(nameof(ShowNoteView), navigationParameters);
        }

        /// <summary>
        /// Hides the UWP overlay. When unsaved edits exist, the user must first confirm losing
        /// them, and the exit is reported to analytics; answering No keeps the overlay.
        /// </summary>
        private async Task BoxViewTapped()
        {
            if (ValidateIfDataIsModified())
            {
                var confirmationResult = await PageDialogService.DisplayAlertAsync(DialogWarning, DialogLoseData, DialogYes, DialogNo);

                if (confirmationResult)
                {
                    _firebaseAnalyticsService.SendEvent("Exit_Without_Save");
                    IsBoxViewVisible = false;
                }
            }
            else
            {
                IsBoxViewVisible = false;
            }
        }

        /// <summary>
        /// Clears the flag set on search focus, so value typing is again handled by
        /// OnColumnValueTextChanged.
        /// </summary>
        private void OnSearchUnfocused(object obj)
        {
            _isSearch = false;
        }

        private void OnSearchFocused(object obj)
        {
            _isSearch = true;
        }

        /// <summary>
        /// Leaves the page at once when nothing changed. Otherwise it asks first and leaves only on
        /// Yes, so No keeps the edits on screen.
        /// </summary>
        private async Task OnBackButtonPressed()
        {
            if (ValidateIfDataIsModified())
            {
                var confirmationResult = await PageDialogService.DisplayAlertAsync(DialogWarning, DialogLoseData, DialogYes, DialogNo);

                if (confirmationResult)
                {
                    _firebaseAnalyticsService.SendEvent("Exit_Without_Save");
                    await NavigationService.GoBackAsync();
                }
            }
            else
            {
                await NavigationService.GoBackAsync();
            }
        }

        /// <summary>
        /// Check If The Data is modified by comparing Original and existing value
        /// </summary>
        private bool ValidateIfDataIsModified()
        {
            // Stays false unless a check below finds a change. The catch returns the value reached
            // so far, so an exception part-way through counts as unchanged unless a change was
            // already found.
            bool isModified = false;
            try
            {
                // initial Rows values
                if (_rowsConfiguration is null || _rowsConfiguration.Items is null || _rowsConfiguration.Items.Count <= 0)
                {
                    // Without stored data every filled column counts as a change, unless its cloud
                    // icon is visible, which means CallConfigurationData found the value already
                    // stored locally or on the server.
                    if (_allWSColumnsDataList.Count > 0)
                    {
                        //Initial configuration
                        foreach (WSRowModel wsRowModel in _allWSColumnsDataList)
                        {

                            // A note counts as changed when it differs from the original, except
                            // that an empty note with no original note is treated as unchanged.
                            // For example, Note "" with OriginalNoteValue null passes, while Note
                            // "" with OriginalNoteValue "x" reports a change.
                            var isNoteModified = false;
                            if (string.IsNullOrEmpty(wsRowModel.Note) && wsRowModel.OriginalNoteValue == null)
                            {
                                isNoteModified = false;
                            }
                            else if (wsRowModel.Note != wsRowModel.OriginalNoteValue)
                            {
                                isNoteModified = true;
                                isModified = true;
                                break;
                            }

                            // Numeric columns count only their typed text. Other columns also
                            // count a selected dropdown item and an edited note, so choosing a
                            // picker item with no typed text still marks the row as changed.
                            var isValueModified = wsRowModel.IsNumeric ? !string.IsNullOrWhiteSpace(wsRowModel.StringValue) :
                                                                          !string.IsNullOrWhiteSpace(wsRowModel?.SelectedDropDownItem?.Name) || !string.IsNullOrWhiteSpace(wsRowModel?.StringValue) || isNoteModified;


                            if (isValueModified && !wsRowModel.IsCloudIconVisible)
                            {
                                isModified = true;
                                break;
                            }
                        }
                    }
                    else
                    {
                        isModified = false;
                    }
                }
                else
                {
                    // Walks the displayed columns by index and compares each with its stored cell.
                    // The first change found ends the loop through the breaks and the isModified
                    // check below.
                    for (int i = 0; i < _modifiedColumnNumberList.Count; i++)
                    {
                        // Fetches the row again on every pass, using the same _rowsConfiguration
                        // each time.
                        var row = _rowService.GetRowByStartRow(_rowsConfiguration);

                        if (row != null && _allWSColumnsDataList != null && _allWSColumnsDataList.Count > 0)
                        {
                            // Looks up the stored cell by column number. The model is then taken
                            // at the same index i, which is valid because CallConfigurationData
                            // fills both lists together.
                            var cell = _worksheetService.GetCell(row, _modifiedColumnNumberList[i]);

                            if (cell != null && cell.CellDatas != null &&
                                cell?.CellDatas?.FirstOrDefault() != null)
                            {
                                //for saving API values          
                                CellData cellData = cell.CellDatas.FirstOrDefault();

                                // The column-number equality checks below confirm that index i of
                                // the two lists still names the same column before a difference is
                                // reported.
                                var selectedItemModel = _allWSColumnsDataList[i];
                                var isNoteModified = false;

                                if (string.IsNullOrEmpty(selectedItemModel.Note) && selectedItemModel.OriginalNoteValue == null)
                                {
                                    isNoteModified = false;
                                }
                                else if (selectedItemModel.Note != selectedItemModel.OriginalNoteValue && _modifiedColumnNumberList[i] == _allWSColumnsDataList[i].ColumnNumber)
                                {
                                    isNoteModified = true;
                                    isModified = true;
                                    break;
                                }

                                switch (selectedItemModel?.TemplateType)
                                {
                                    case WSDefinitionControlType.EntryType:

                                        // The typed entry is rewritten into the form compared with
                                        // cellData.StringValue. Empty text stays empty, plain
                                        // numbers go through ConstructStringValueToSend for the
                                        // language-setting culture, and a combined qualifier keeps
                                        // its prefix while only its numeric part is converted.
                                        // Other text is compared as typed.
                                        string valueToSend = selectedItemModel.StringValue;

                                        CultureInfo globalizationCultureInfo = CultureInfo.CreateSpecificCulture(_essentialService.GetLanguageSetting());

                                        if (string.IsNullOrEmpty(valueToSend))
                                        {
                                            valueToSend = String.Empty;
                                        }
                                        else if (!AppUtils.IsNumeric(valueToSend))
                                        {
                                            if (QualifierHelper.IsCombinedQualifer(valueToSend))
                                            {
                                                var splitStringValues = QualifierHelper.SplitCombinedQualifer(valueToSend);

                                                if (AppUtils.IsNumeric(splitStringValues.Item2))
                                                {
                                                    string globalizationString = splitStringValues.Item2;
                                                    globalizationString = AppUtils.ConstructStringValueToSend(splitStringValues.Item2, globalizationCultureInfo);

                                                    valueToSend = splitStringValues.Item1 + globalizationString;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            valueToSend = AppUtils.ConstructStringValueToSend(valueToSend, globalizationCultureInfo);
                                        }

                                        // Reports a change when the converted value or the note
                                        // differs from the stored one. Otherwise it resets
                                        // isModified to false and moves on to the next column.
                                        if (((valueToSend != cellData.StringValue || selectedItemModel.Note != selectedItemModel.OriginalNoteValue) || isNoteModified) && _modifiedColumnNumberList[i] == _allWSColumnsDataList[i].ColumnNumber)
                                        {
                                            isModified = true;
                                            break;
                                        }
                                        else
                                        {
                                            isModified = false;
                                        }

                                        break;
                                    
                                    case WSDefinitionControlType.PickerType:
                                     
                                        // A picker with no selection, or with the stored item
                                        // selected, is unchanged as long as its note is unchanged.
                                        // The break there only leaves the switch.
                                        if (_allWSColumnsDataList[i]?.SelectedDropDownItem == null || _allWSColumnsDataList[i]?.SelectedDropDownItem?.Name == cellData.StringValue)
                                        {
                                            if (_allWSColumnsDataList[i].Note == _allWSColumnsDataList[i].OriginalNoteValue)
                                            {
                                                isModified = false;
                                                break;
                                            }
                                        }
                                        // Here continue skips straight to the next column, so a
                                        // mismatched index never sets isModified.
                                        if (_modifiedColumnNumberList[i] != _allWSColumnsDataList[i].ColumnNumber)
                                        {
                                            continue;
                                        }
                                        isModified = true;
                                        break;

                                    case WSDefinitionControlType.CustomPickerType:
                                    case WSDefinitionControlType.RadioType:

                                        // Custom pickers and radio buttons match either by
                                        // selected item name or by typed text, because either can
                                        // hold the value that was stored.
                                        if (_allWSColumnsDataList[i]?.SelectedDropDownItem?.Name == cellData.StringValue || _allWSColumnsDataList[i]?.StringValue == cellData.StringValue)
                                        {
                                            if (_allWSColumnsDataList[i].Note == _allWSColumnsDataList[i].OriginalNoteValue)
                                            {
                                                isModified = false;
                                                break;
                                            }
                                        }
                                        if (_modifiedColumnNumberList[i] != _allWSColumnsDataList[i].ColumnNumber)
                                        {
                                            continue;
                                        }
                                        isModified = true;
                                        break;
                                    default:
                                        if (_modifiedColumnNumberList[i] != _allWSColumnsDataList[i].ColumnNumber)
                                        {
                                            continue;
                                        }
                                        isModified = true;
                                        break;
                                }

                                if (isModified)
                                {
                                    break;
                                }
                            }
                            else
                            {
                                // No stored cell for this column. It is judged like the no-data
                                // branch above: any typed value, selection or note change without
                                // a visible cloud icon counts as modified. The index guard keeps i
                                // inside the master list, and the comparison stops once i runs
                                // past it.
                                if (i < _allWSColumnsDataList.Count)
                                {
                                    var selectedItemModel = _allWSColumnsDataList[i];
                                    var isNoteModified = false;

                                    if (string.IsNullOrEmpty(selectedItemModel.Note) && selectedItemModel.OriginalNoteValue == null)
                                    {
                                        isNoteModified = false;
                                    }
                                    else if (selectedItemModel.Note != selectedItemModel.OriginalNoteValue && _modifiedColumnNumberList[i] == _allWSColumnsDataList[i].ColumnNumber)
                                    {
                                        isNoteModified = true;
                                        isModified = true;
                                        break;
                                    }

                                    var isValueModified = _allWSColumnsDataList[i].IsNumeric ? !string.IsNullOrWhiteSpace(_allWSColumnsDataList[i]?.StringValue) :
                                                                                               !string.IsNullOrWhiteSpace(_allWSColumnsDataList[i]?.SelectedDropDownItem?.Name) || !string.IsNullOrWhiteSpace(_allWSColumnsDataList[i]?.StringValue) || isNoteModified;


                                    if (isValueModified && !_allWSColumnsDataList[i].IsCloudIconVisible)
                                    {
                                        isModified = true;
                                        break;
                                    }

                                }
                                else
                                {
                                    break;
                                }

                            }
                        }
                    }
                }

                return isModified;
            }
            catch (Exception e)
            {
                MobileLogService.TrackError(GetType().Name, e);
                return isModified;
            }
        }

        /// <summary>
        /// On UWP the calendar icon opens the matching picker through a message to the view: the
        /// date picker for daily worksheets, the custom date-time picker otherwise. With unsaved
        /// edits it asks first and opens nothing on No.
        /// </summary>
        private async Task OnDatePicker_UWP_CalenderIconClicked()
        {
            if (ValidateIfDataIsModified())
            {
                var confirmationResult = await PageDialogService.DisplayAlertAsync(DialogWarning, DialogLoseData, DialogYes, DialogNo);

                if (confirmationResult)
                {
                    _firebaseAnalyticsService.SendEvent("Exit_Without_Save");

                    if (IsDailyWorksheet)
                    {
                        MessagingCenter.Send(this, "DatePickerFocus_UWP");
                    }
                    else
                    {
                        MessagingCenter.Send(this, "CustomeDatePickerFocus_UWP");
                    }
                }
            }
            else
            {
                if (IsDailyWorksheet)
                {
                    MessagingCenter.Send(this, "DatePickerFocus_UWP");
                }
                else
                {
                    MessagingCenter.Send(this, "CustomeDatePickerFocus_UWP");
                }
            }
        }

        private async Task OnDatePicker_UWP_Focused(object obj)
        {
            // The focus event also fires when the app itself focuses the picker. The global flag
            // lets this handler ignore those focuses and react only to user focus.
            if (AppConstants.IsDatePickerFocusProgrammatically_UWP) //This check set if OnDatePicker_UWP_Focused event call by app itself ( not user click )
            {
                return;
            }

            if (ValidateIfDataIsModified())
            {
                var confirmationResult = await PageDialogService.DisplayAlertAsync(DialogWarning, DialogLoseData, DialogYes, DialogNo);

                if (confirmationResult)
                {
                    _firebaseAnalyticsService.SendEvent("Exit_Without_Save");
                }
                else
                {
                    // Declining the warning asks the view to unfocus the picker, so the date
                    // cannot be changed over unsaved edits.
                    MessagingCenter.Send(this, "DatePickerUnfocus_UWP");
                }
            }
        }

        /// <summary>
        /// Reloads the row for the newly picked date, clearing the search first so the rebuilt list
        /// is shown unfiltered. The elapsed time is logged for performance tracking.
        /// </summary>
        private async Task OnDateChangeSelection()
        {
            try
            {
                var stopwatch = new Stopwatch();
                stopwatch.Start();
                
                // Before Initialize has loaded the definition, a date change does nothing.
                if (_worksheetDefinition != null)
                {
                    TryShowLoading();
                    SearchText = string.Empty;
                    await CallConfigurationData();
                    _firebaseAnalyticsService.SendEvent("Date_Time_Changed");

                    stopwatch.Stop();
                    MobileLogService.TrackPerformance("Worksheet Details Screen (Date/time change)",
                        new Dictionary<string, string>
                        {
                            {"Worksheet Name", SpreadsheetModel?.SpreadsheetName},
                            {"No of columns", SpreadsheetModel?.AllColumnNumbers.Count().ToString()},
                            {"Time taken (ms)", stopwatch.ElapsedMilliseconds.ToString()},
                        });

                    stopwatch = null;
                }
            }
            catch (Exception exception)
            {
                MobileLogService.TrackError(GetType().Name, exception);

                await PageDialogService.DisplayAlertAsync(DialogError, exception.Message, DialogOk);
            }
            finally
            {
                TryHideLoading();
            }
        }

        /// <summary>
        /// Runs when a picker's selected index changes. An index of -1 is treated as a reset and
        /// the cached selection is restored.
        /// </summary>
        private async Task OnSelectedDropDownItemIndexChange(object obj)
        {
            var wsRowModel = obj as WSRowModel;

            if (wsRowModel == null)
            {
                return;
            }

            if (wsRowModel.SelectedDropDownItemIndex == -1)
            {
                wsRowModel.SelectedDropDownItemIndex = wsRowModel.CachedSelectedDropDownItemIndex;
                return;
            }

            // While the page is loading, index changes come from filling the list, so only user
            // changes to a different item hide the cloud icon and mark the value as unsaved.
            if (!IsLoading && wsRowModel.SelectedDropDownItemIndex !=  wsRowModel.CachedSelectedDropDownItemIndex)
            {
                wsRowModel.IsCloudIconVisible = false;
            }

            // Stamps the change time, then copies the location captured for this row, waiting if
            // it is still being detected.
            wsRowModel.CellModifiedTimeStamp = DateTime.Now;
            await SetCurrentLocationCoordinates(wsRowModel);
        }

        /// <summary>
        /// Waits while any column is still detecting its location; a column whose location is
        /// already detected gets its coordinates copied. It polls every 2 seconds for at most 10 rounds, so a save waits about
        /// 20 seconds at most before going on without coordinates.
        /// </summary>
        private async Task WaitForCurrentLocationsCaptured()
        {
            LoadingText = DialogWaitingForLocationDetection;
            var currentWaitingTime = 0;
            var isDetecting = false;

            do
            {
                // Cleared at the start of each round. Only a column still detecting sets it, which
                // keeps the loop going.
                isDetecting = false;

                foreach (var wsRowModel in _allWSColumnsDataList)
                {
                    var currentLocation = wsRowModel.CurrentLocation;
                    if (currentLocation != null)
                    {
                        if (currentLocation.IsDetected())
                        {
                            await SetCurrentLocationCoordinates(wsRowModel);
                        }
                        else if (currentLocation.IsDetecting())
                        {
                            isDetecting = true;
                            // Stops at the first column still detecting. Later columns are handled
                            // in the next round, after the delay.
                            break;
                        }
                    }
                }

                if (isDetecting) 
                    await Task.Delay(2000);

                // Counted on every round, including the last one that found nothing detecting.
                // With 10 as the bound, this gives at most 10 rounds and 9 waits of 2 seconds
                // each.
                currentWaitingTime++;
            } while (isDetecting && currentWaitingTime < 10);
        }

        /// <summary>
        /// The save flow. It waits for location capture, marks each column as modified or not, and
        /// collects the columns to send. It warns when nothing is to be saved and may send the user
        /// to SheetMeasurementsView when only part of the sheet is filled. After a save it reloads
        /// the row and shows a message matching the save result.
        /// </summary>
        private async void SaveRowCommandExecute(object obj)
        {
            var stopwatch = new Stopwatch();
            stopwatch.Start();

            try
            {
                TryShowLoading();

                // Locations must be copied onto the row models before the models are sent, or the
                // saved cells would carry no coordinates.
                await WaitForCurrentLocationsCaptured();

                LoadingText = "Loading...";

                var finalWsColumnsItemSource = new List<WSRowModel>();
                // With no stored data, an empty entry, an unselected picker or an empty custom
                // picker or radio is left out unless it has a note. Every other column is marked
                // modified.
                if (_rowsConfiguration is null || _rowsConfiguration.Items is null || _rowsConfiguration.Items.Count <= 0)
                {
                    //Logic to Save All Empty row with blank values while clicking save button.
                    WorksheetColumnsItemSource.ToList().ForEach(x =>
                    {
                        if (x.TemplateType == WSDefinitionControlType.EntryType && string.IsNullOrEmpty(x.StringValue) && !x.HasNote)
                        {
                            x.HasModified = false;
                        }
                        else if (x.TemplateType == WSDefinitionControlType.PickerType && x.SelectedDropDownItem == null && !x.HasNote)
                        {
                            x.HasModified = false;
                        }
                        else if (x.TemplateType == WSDefinitionControlType.CustomPickerType || x.TemplateType == WSDefinitionControlType.RadioType)
                        {
                            if ((x.SelectedDropDownItem == null || string.IsNullOrEmpty(x.StringValue)) && !x.HasNote)
                            {
                                x.HasModified = false;
                            }
                            else
                            {
                                x.HasModified = true;
                            }
                        }
                        else
                        {
                            x.HasModified = true;
                        }
                    }); //Logic to Save All Empty row with blank values while clicking save button.
                }
                else
                {
                    // With stored data, each column is compared with its stored cell and note.
                    // Matching columns are marked unmodified and skipped; a column that differs in
                    // any way reaches the HasModified = true line.
                    for (int i = 0; i < _allWSColumnsDataList.Count; i++)
                    {
                        // The row is fetched per column from _rowsConfiguration, and the cell is
                        // then looked up by the column's own number.
                        var row = _rowService.GetRowByStartRow(_rowsConfiguration);

                        if (row != null)
                        {
                            var cell = _worksheetService.GetCell(row, _allWSColumnsDataList[i].ColumnNumber);

                            if (cell != null && cell.CellDatas != null &&
                                cell?.CellDatas?.FirstOrDefault() != null &&
                                _allWSColumnsDataList != null && _allWSColumnsDataList.Count > 0)
                            {
                                //for saving API values
                                var cellData = cell.CellDatas.FirstOrDefault();
                                // The stored note may be missing, so a model with a null note
                                // matches a cell with no note.
                                var cellNote = cell.Notes?.FirstOrDefault();

                                if (_allWSColumnsDataList[i]?.TemplateType == WSDefinitionControlType.EntryType)
                                {
                                    if (_allWSColumnsDataList[i].StringValue == cellData.StringValue)
                                    {
                                        if (_allWSColumnsDataList[i].Note == cellNote?.Text)
                                        {
                                            _allWSColumnsDataList[i].HasModified = false;
                                            continue;
                                        }
                                    }

                                }
                                else if (_allWSColumnsDataList[i]?.TemplateType == WSDefinitionControlType.PickerType)
                                {
                                    if (_allWSColumnsDataList[i]?.SelectedDropDownItem?.Name == cellData.StringValue)
                                    {
                                        if (_allWSColumnsDataList[i].Note == cellNote?.Text)
                                        {
                                            _allWSColumnsDataList[i].HasModified = false;
                                            continue;
                                        }
                                    }

                                }
                                else if (_allWSColumnsDataList[i]?.TemplateType == WSDefinitionControlType.CustomPickerType || _allWSColumnsDataList[i]?.TemplateType == WSDefinitionControlType.RadioType)
                                {
                                    if (_allWSColumnsDataList[i]?.SelectedDropDownItem?.Name == cellData.StringValue || _allWSColumnsDataList[i]?.StringValue == cellData.StringValue)
                                    {
                                        if (_allWSColumnsDataList[i].Note == cellNote?.Text)
                                        {
                                            _allWSColumnsDataList[i].HasModified = false;
                                            continue;
                                        }
                                    }
                                }

                                // Reached only when the value or the note differs from the stored
                                // cell, because the matching cases continue above.
                                _allWSColumnsDataList[i].HasModified = true;
                            }
                            else
                            {
                                //Rows configuration exist But data is empty scenario
                                if (_allWSColumnsDataList[i].TemplateType == WSDefinitionControlType.EntryType && string.IsNullOrEmpty(_allWSColumnsDataList[i].StringValue))
                                {
                                    if (!_allWSColumnsDataList[i].HasNote || _allWSColumnsDataList[i].Note == cell?.Notes?.FirstOrDefault()?.Text)
                                    {
                                        _allWSColumnsDataList[i].HasModified = false;
                                        continue;
                                    }
                                }
                                else if (_allWSColumnsDataList[i].TemplateType == WSDefinitionControlType.PickerType && _allWSColumnsDataList[i].SelectedDropDownItem == null)
                                {
                                    if (!_allWSColumnsDataList[i].HasNote || _allWSColumnsDataList[i].Note == cell?.Notes?.FirstOrDefault()?.Text)
                                    {
                                        _allWSColumnsDataList[i].HasModified = false;
                                        continue;
                                    }
                                }
                                else if (_allWSColumnsDataList[i].TemplateType == WSDefinitionControlType.CustomPickerType || _allWSColumnsDataList[i].TemplateType == WSDefinitionControlType.RadioType)
                                {
                                    if (_allWSColumnsDataList[i].SelectedDropDownItem == null || string.IsNullOrEmpty(_allWSColumnsDataList[i].StringValue))
                                    {
                                        if (!_allWSColumnsDataList[i].HasNote || _allWSColumnsDataList[i].Note == cell?.Notes?.FirstOrDefault()?.Text)
                                        {
                                            _allWSColumnsDataList[i].HasModified = false;
                                            continue;
                                        }
                                    }
                                }

                                _allWSColumnsDataList[i].HasModified = true;
                            }
                        }
                    }
                }

                _firebaseAnalyticsService.SendEvent("Save_Button");

                // A column is also sent when its text or note differs from the original values,
                // even if the marking above cleared HasModified.
                _allWSColumnsDataList.ToList().ForEach(x =>
                {
                    if (x.HasModified || x.StringValue != x.OriginalStringValue ||
                        (x.HasNote && x.Note != x.OriginalNoteValue))
                    {
                        finalWsColumnsItemSource.Add(x);
                    }
                });
                // Nothing to send, so only the empty-save warning is shown and no row is written.
                if (finalWsColumnsItemSource.Count == 0)
                {
                    await PageDialogService.DisplayAlertAsync(DialogWarning, DialogSaveEmpty, DialogOk);
                    TryHideLoading();
                }
                else
                {
                    // Counts columns holding a value or a note. For example, with 7 of 10 columns
                    // filled and the check enabled, the user is sent to SheetMeasurementsView with
                    // 7 and 10, and the save stops here.
                    var modifiedMeasurementsCount = _allWSColumnsDataList.Where(i => i.HasValue || i.HasNote).Count();

                    // The check is skipped when the user already confirmed in
                    // SheetMeasurementsView; OnNavigatedTo then sets the skip flag and calls this
                    // command again.
                    if (!_skipSheetSubmissionCheck &&
                        _essentialService.IsSubmissionCheckRequired &&
                        modifiedMeasurementsCount < _allWSColumnsDataList.Count )
                    {
                        var navigationParameters = new NavigationParameters
                        {
                            { "ModifiedMeasurementsCount", modifiedMeasurementsCount },
                            { "TotalMeasurementsCount", _allWSColumnsDataList.Count }
                        };

                        await NavigationService.NavigateAsync(nameof(SheetMeasurementsView), navigationParameters);

                        TryHideLoading();
                        return;
                    }
                    
                    // Saves only the collected columns for this twin, worksheet type, selected
                    // date-time text and view. The result tells whether the data went online, was
                    // stored offline, or failed.
                    var isDataSaved = await _rowService?.SaveRowsToDBorSDKAsync(
                        _twinReferenceId, 
                        SpreadsheetModel.WorksheetType, 
                        DateTimeValue,
                        SpreadsheetModel.ConfigurationViewId,
                        finalWsColumnsItemSource);
                    
                    // The search is cleared on every result except Error, so the rebuilt list is
                    // shown in full; after an error the current filter stays.
                    SearchText = isDataSaved != SaveRowsResponseType.Error ? string.Empty : SearchText;

                    if (isDataSaved == SaveRowsResponseType.Error)
                    {
                        await PageDialogService.DisplayAlertAsync(DialogLorlaNor, DialogSaveFailure, DialogOk);
                        TryHideLoading();
                        return;
                    }

                    var modifiedColumnNumber = finalWsColumnsItemSource.Count();
                    // The skip is used once per confirmed save.
                    _skipSheetSubmissionCheck = false;

                    finalWsColumnsItemSource.Clear();
                    
                    // Reloading refreshes the cloud icons and original values, so the saved
                    // columns no longer count as modified.
                    await CallConfigurationData();
                    await SetNetworkAndSyncStatus();
                    
                    stopwatch.Stop();
                    MobileLogService.TrackPerformance("Save - Worksheet Details Screen (Refreshed)" ,
                        new Dictionary<string, string>
                        {
                            {"Worksheet Name", SpreadsheetModel?.SpreadsheetName},
                            {"No of columns", SpreadsheetModel?.AllColumnNumbers.Count().ToString()},
                            {"No of columns saved", modifiedColumnNumber.ToString()},
                            {"Time taken (ms)", stopwatch.ElapsedMilliseconds.ToString()}
                        });

                    // Maps the save outcome to the message shown. Offline, unauthenticated and
                    // failed online saves each report that the data was kept offline. Error and
                    // any unknown value report failure.
                    var confirmationMessage = isDataSaved switch
                    {
                        SaveRowsResponseType.Offline => DialogDataSavedOffline,
                        SaveRowsResponseType.Unauthenticated => DialogDataSavedOfflineDueToUnAuth,
                        SaveRowsResponseType.OnlineSuccess => DialogSaveSuccess,
                        SaveRowsResponseType.OnlineFailure => DialogDataSavedOfflineDueToError,
                        SaveRowsResponseType.Error => DialogSaveFailure,
                        _ => DialogSaveFailure
                    };

                    await PageDialogService.DisplayAlertAsync(SpreadsheetModel?.SpreadsheetName ?? DialogLorlaNor, confirmationMessage, DialogOk);
                }
            }
            catch (Exception e)
            {
                // The alert is shown before the error is logged. The loading indicator is hidden
                // here and again in finally.
                await PageDialogService.DisplayAlertAsync(DialogError, "Unable to save Speadsheet data - " + e.Message, DialogOk);

                MobileLogService.TrackError(GetType().Name, e);

                TryHideLoading();
                stopwatch.Stop();
            }
            finally
            {
                TryHideLoading();
            }
        }

        /// <summary>
        /// Toggles a row's last-entries panel, closing the panel opened earlier on another row.
        /// When a panel opens, its entries and chart are loaded first.
        /// </summary>
        private async void ShowLastEntriesData(object obj)
        {
            try
            {
                var selectedWSRow = obj as WSRowModel;
                if (selectedWSRow != null)
                {
                    int currentIndex = WorksheetColumnsItemSource.IndexOf(selectedWSRow);

                    // The previously toggled row is found by its stored index in the bound list. A
                    // new search result can put a different row at that index.
                    if (currentIndex != _previousSelectedColumnIndex)
                    {
                        var previousSelectedModel = WorksheetColumnsItemSource.ElementAtOrDefault(_previousSelectedColumnIndex);
                        if (previousSelectedModel != null)
                        {
                            previousSelectedModel.IsShowLastEntriesDataVisible = false;
                            previousSelectedModel.LastEntriesLabelTextColor = (Color)AppUtils.GetResourceValue("LightBlackColor");
                        }
                    }

                    // Tapping an open panel closes it through _previousSelectedWSModel, which is
                    // the row that opened it.
                    if (selectedWSRow.IsShowLastEntriesDataVisible)
                    {
                        _previousSelectedWSModel.LastEntriesLabelTextColor = (Color)AppUtils.GetResourceValue("LightBlackColor");
                        _previousSelectedWSModel.IsShowLastEntriesDataVisible = false;
                        _previousSelectedWSModel = null;
                        _previousSelectedColumnIndex = currentIndex;
                        return;
                    }
                    else
                    {
                        TryShowLoading();
                        
                        // The selected date-time text is converted to the worksheet type's date
                        // and then to a row number. Daily worksheets use SelectedDate directly.
                        DateTime tempTime = DateTime.Parse(_worksheetService.ConvertDateTimeToWorksheetTypeDate(DateTimeValue, _worksheetType).ToString());
                        var selectedDateRowNumber = _rowService.GetRowNumberByDateTime(IsDailyWorksheet ? SelectedDate : tempTime, _worksheetType);

                        // The entries are loaded relative to the selected row, for this twin,
                        // worksheet type and view. For non-daily sheets the date passed is
                        // DateTimeValue parsed again.
                        selectedWSRow.LastEntriesItemSource = await _rowService.GetLastFourRowsCellDataAsync(
                            selectedDateRowNumber, 
                            _twinReferenceId, 
                            _worksheetType, 
                            SpreadsheetModel.ConfigurationViewId,
                            IsDailyWorksheet ? SelectedDate : DateTime.Parse(DateTimeValue), selectedWSRow);

                        // Removes the highlight from the focused entry so only the open panel is
                        // emphasized.
                        if (_previousFocusedWSModel != null)
                        {
                            _previousFocusedWSModel.IsOutsideLocationVisible = false;
                            _previousFocusedWSModel.DefaultColor = (Color)AppUtils.GetResourceValue("LightBlackColor");
                            _previousFocusedWSModel = null;
                        }

                        // Always opens the panel here, because the visible case returned above.
                        selectedWSRow.IsShowLastEntriesDataVisible = !selectedWSRow.IsShowLastEntriesDataVisible;
                        selectedWSRow.LastEntriesLabelTextColor = (Color)AppUtils.GetResourceValue("PrimaryColor");
                        _previousSelectedWSModel = selectedWSRow;
                        _previousSelectedColumnIndex = currentIndex;

                        // A chart is built only when entries came back and the service returns
                        // chart points. The chart hides axis text and value labels and fixes its
                        // value range.
                        if (selectedWSRow.LastEntriesItemSource != null && selectedWSRow.LastEntriesItemSource.Any())
                        {
                            List<ChartEntry> lineDataEntries = _rowService.GetColumnsForChart(_worksheetDefinition, selectedWSRow);

                            if (lineDataEntries != null)
                            {
                                selectedWSRow.HasDataChart = true;
                                selectedWSRow.ColumnLineChart = new LineChart()
                                {
                                    Entries = lineDataEntries,
                                    LineMode = LineMode.Straight,
                                    LineAreaAlpha = 40,
                                    LabelTextSize = 0,
                                    ValueLabelTextSize = 0,
                                    PointSize = 5,
                                    LineSize = 5,
                                    Margin = 0,
                                    IsAnimated = true,
                                    ShowYAxisLines = false,
                                    ShowYAxisText = false,
                                    MaxValue = 8,
                                    MinValue = 3,
                                };
                            }
                            else
                            {
                                selectedWSRow.HasDataChart = false;
                            }
                        }

                        // Marks the panel as empty when no entries came back, which the view can
                        // use to show its no-data text.
                        selectedWSRow.HasNoLastEntriesData = selectedWSRow.LastEntriesItemSource == null || selectedWSRow.LastEntriesItemSource.Any() == false;
                        _firebaseAnalyticsService.SendEvent("Last_entries_used");
                        TryHideLoading();
                    }
                }
            }
            catch (Exception exception)
            {
                (obj as WSRowModel).HasDataChart = false;
                MobileLogService.TrackError(GetType().Name, exception);
                TryHideLoading();
            }

        }

        /// <summary>
        /// Filters the bound list by a case-insensitive substring of the column name or location
        /// name, so "ph" matches "pH Inlet". A null parameter shows every column. The master list
        /// is never filtered.
        /// </summary>
        private void SearchWorksheetColumnItems(object obj)
        {
            var searchText = obj as string;
            if (searchText != null)
                WorksheetColumnsItemSource = new ObservableCollection<WSRowModel>(_allWSColumnsDataList.Where(t => t.ColumnName != null && t.ColumnName.ToLower().Contains(searchText.ToLower()) || t.LocationName != null && t.LocationName.ToLower().Contains(searchText.ToLower())));
            else
                WorksheetColumnsItemSource = new ObservableCollection<WSRowModel>(_allWSColumnsDataList);
        }

        /// <summary>
        /// Sets DateTimeValue from the picker and reloads the row for it. UWP takes its picker
        /// value, other platforms take the command parameter, and the current time is used when the
        /// parameter is not a string.
        /// </summary>
        private async void UpdateDateTimeValueCommandExecute(object obj)
        {
            try
            {
                var stopwatch = new Stopwatch();
                stopwatch.Start();

                DateTimeValue = Device.RuntimePlatform == Device.UWP ? DateTimeValue_UWP.ToString("ddd, dd MMM yyyy, h:mm tt") : (obj as string) ?? DateTime.Now.ToString("ddd, dd MMM yyyy, h:mm tt");
                
                // Until the definition is loaded, only the text changes and no reload happens.
                if (_worksheetDefinition != null)
                {
                    TryShowLoading();
                    SearchText = string.Empty;
                    await CallConfigurationData();
                    _firebaseAnalyticsService.SendEvent("Date_Time_Changed");

                    stopwatch.Stop();
                    MobileLogService.TrackPerformance("Worksheet Details Screen (Date/time change)",
                        new Dictionary<string, string>
                        {
                            {"Worksheet Name", SpreadsheetModel?.SpreadsheetName},
                            {"No of columns", SpreadsheetModel?.AllColumnNumbers.Count().ToString()},
                            {"Time taken (ms)", stopwatch.ElapsedMilliseconds.ToString()},
                        });

                    stopwatch = null;
                }
            }
            catch (Exception exception)
            {
                MobileLogService.TrackError(GetType().Name, exception);

                await PageDialogService.DisplayAlertAsync(DialogError, exception.Message, DialogOk);
            }
            finally
            {
                TryHideLoading();
            }

        }

        /// <summary>
        /// Tapping a custom-observation frame toggles that row's dropdown list and its highlight.
        /// It closes any open last-entries panel, shows the unit hint, marks the row as focused and
        /// starts location capture.
        /// </summary>
        private void OnCustomObservationFrameTapped(object obj)
        {
            if (obj is WSRowModel wsRowModel)
            {
                if (_previousSelectedWSModel != null)
                {
                    _previousSelectedWSModel.LastEntriesLabelTextColor = (Color)AppUtils.GetResourceValue("LightBlackColor");
                    _previousSelectedWSModel.IsShowLastEntriesDataVisible = false;
                    _previousSelectedWSModel = null;
                }

                if (!wsRowModel.IsCustomDropdownListVisible)
                {
                    wsRowModel.IsCustomDropdownListVisible = true;
                    wsRowModel.DefaultColor = (Color)AppUtils.GetResourceValue("PrimaryColor");
                }
                else
                {
                    wsRowModel.IsCustomDropdownListVisible = false;
                    wsRowModel.DefaultColor = (Color)AppUtils.GetResourceValue("LightBlackColor");
                }

                // Only a row that already has a value gets a new change time on tap.
                if (!string.IsNullOrEmpty(wsRowModel.StringValue))
                {
                    wsRowModel.CellModifiedTimeStamp = DateTime.Now;
                }

                wsRowModel.IsFormattedColumnWithUnitVisible = true;
                // Numeric rows show the unit in the hint, for example "Flow (m3/h)" for column
                // "Flow" with unit "m3/h". Other rows show the column name alone.
                wsRowModel.FormattedColumnWithUnitHint = wsRowModel.IsNumeric ? wsRowModel.ColumnName + " (" + wsRowModel.LocalizationDisplayUnit + ")" : wsRowModel.ColumnName;
                wsRowModel.FormattedColumnValueTextColor = (Color)AppUtils.GetResourceValue("BlackColor");
                wsRowModel.IsOutsideLocationVisible = true;

                _previousFocusedWSModel = wsRowModel;
                _selectedCustomObservationWSRowModel = wsRowModel;
                
                RequestCurrentLocation(wsRowModel);
            }
        }

        /// <summary>
        /// Closes the open custom dropdown. When the typed text matches an item name
        /// case-insensitively, that item becomes the selection and its name replaces the text.
        /// Without a match, the typed text stays and becomes the cached value.
        /// </summary>
        private void OnCloseCustomObservationControlClicked()
        {
            if (_selectedCustomObservationWSRowModel != null)
            {
                // Picks the first item whose name equals the typed text ignoring case. With no
                // items or no match the selection is left unchanged.
                var selectedListItem = _selectedCustomObservationWSRowModel.DropDownItemSource?.Where(x =>
                        x.Name?.ToLower() == _selectedCustomObservationWSRowModel.StringValue?.ToLower())
                    .FirstOrDefault();

                if (selectedListItem != null)
                {
                    _selectedCustomObservationWSRowModel.SelectedDropDownItem = selectedListItem;
                    _selectedCustomObservationWSRowModel.SelectedDropDownItemIndex = _selectedCustomObservationWSRowModel.DropDownItemSource?.IndexOf(selectedListItem);
                    _selectedCustomObservationWSRowModel.CachedSelectedDropDownItemIndex = _selectedCustomObservationWSRowModel.DropDownItemSource?.IndexOf(selectedListItem);
                    _selectedCustomObservationWSRowModel.StringValue = selectedListItem.Name;
                    _selectedCustomObservationWSRowModel.CachedStringValue = selectedListItem.Name;
                }

                // These resets run whether or not a match was found, and the row stops being the
                // open custom observation.
                _selectedCustomObservationWSRowModel.IsCustomDropdownListVisible = false;
                _selectedCustomObservationWSRowModel.IsFormattedColumnWithUnitVisible = true;
                _selectedCustomObservationWSRowModel.FormattedColumnWithUnitHint = _selectedCustomObservationWSRowModel.IsNumeric ? _selectedCustomObservationWSRowModel.ColumnName + " (" + _selectedCustomObservationWSRowModel.LocalizationDisplayUnit + ")" : _selectedCustomObservationWSRowModel.ColumnName;
                _selectedCustomObservationWSRowModel.CachedStringValue = _selectedCustomObservationWSRowModel.StringValue;
                _selectedCustomObservationWSRowModel.DefaultColor = (Color)AppUtils.GetResourceValue("LightBlackColor");

                _selectedCustomObservationWSRowModel = null;
            }
        }

        /// <summary>
        /// Applies an item picked from the custom dropdown to the open row and closes the list. It
        /// then copies the row's captured location.
        /// </summary>
        private async Task OnCustomDropDownSelectCommand(object obj)
        {
            if (!(obj is DropDownItemModel dropDownItemModel))
            {
                return;
            }

            if (_selectedCustomObservationWSRowModel != null)
            {
                // The cached index and text are set with the live ones, so the text-changed
                // handler sees no difference and does not clear this selection.
                _selectedCustomObservationWSRowModel.SelectedDropDownItem = dropDownItemModel;
                _selectedCustomObservationWSRowModel.SelectedDropDownItemIndex = _selectedCustomObservationWSRowModel.DropDownItemSource?.IndexOf(dropDownItemModel);
                _selectedCustomObservationWSRowModel.CachedSelectedDropDownItemIndex = _selectedCustomObservationWSRowModel.DropDownItemSource?.IndexOf(dropDownItemModel);
                _selectedCustomObservationWSRowModel.CachedStringValue = dropDownItemModel.Name;
                _selectedCustomObservationWSRowModel.StringValue = dropDownItemModel.Name;
                _selectedCustomObservationWSRowModel.IsCustomDropdownListVisible = false;
                _selectedCustomObservationWSRowModel.IsFormattedColumnWithUnitVisible = true;
                _selectedCustomObservationWSRowModel.FormattedColumnWithUnitHint = _selectedCustomObservationWSRowModel.IsNumeric ? _selectedCustomObservationWSRowModel.ColumnName + " (" + _selectedCustomObservationWSRowModel.LocalizationDisplayUnit + ")" : _selectedCustomObservationWSRowModel.ColumnName;
                _selectedCustomObservationWSRowModel.CellModifiedTimeStamp = DateTime.Now;
                _selectedCustomObservationWSRowModel.DefaultColor = (Color)AppUtils.GetResourceValue("LightBlackColor");

                WSRowModel wsModel = _selectedCustomObservationWSRowModel;

                // The field is cleared before waiting on the location, so another row can be
                // opened while this one finishes.
                _selectedCustomObservationWSRowModel = null;
                await SetCurrentLocationCoordinates(wsModel);
            }
        }

        /// <summary>
        /// Focus on a value entry closes any open last-entries panel, highlights the row, clears
        /// its hint and starts location capture. Errors are logged but never shown.
        /// </summary>
        private void OnColumnValueTextFocused(object obj)
        {
            try
            {
                if (obj is WSRowModel wsRowModel)
                {
                    if (_previousSelectedWSModel != null)
                    {
                        _previousSelectedWSModel.LastEntriesLabelTextColor = (Color)AppUtils.GetResourceValue("LightBlackColor");
                        _previousSelectedWSModel.IsShowLastEntriesDataVisible = false;
                        _previousSelectedWSModel = null;
                    }

                    wsRowModel.IsOutsideLocationVisible = true;
                    wsRowModel.DefaultColor = (Color)AppUtils.GetResourceValue("PrimaryColor");
                    wsRowModel.IsFormattedColumnWithUnitVisible = true;
                    wsRowModel.FormattedColumnWithUnitHint = String.Empty;
                    wsRowModel.FormattedColumnValueTextColor = (Color)AppUtils.GetResourceValue("BlackColor");

                    RequestCurrentLocation(wsRowModel);

                    // Custom picker rows open their list and become the open custom observation.
                    // Focusing any other row closes whichever custom list was open.
                    if (wsRowModel.TemplateType == WSDefinitionControlType.CustomPickerType)
                    {
                        wsRowModel.IsCustomDropdownListVisible = true;
                        _selectedCustomObservationWSRowModel = wsRowModel;
                    }
                    else
                    {
                        OnCloseCustomObservationControlClicked();
                    }

                    _previousFocusedWSModel = wsRowModel;
                }
            }
            catch (Exception e)
            {
                MobileLogService.TrackError(GetType().Name, e);
            }
        }

        /// <summary>
        /// Starts a new location request for the row, replacing any earlier one.
        /// SetCurrentLocationCoordinates later consumes it.
        /// </summary>
        private void RequestCurrentLocation(WSRowModel wsRowModel)
        {
            wsRowModel.CurrentLocation = GeoLocatorUtil.RequestCurrentLocation();
        }
        
        /// <summary>
        /// Copies the row's requested location into its latitude and longitude, then drops the
        /// request so it is used only once. A row without a request is left as it is.
        /// </summary>
        private async Task SetCurrentLocationCoordinates(WSRowModel wsRowModel)
        {
            if (wsRowModel?.CurrentLocation is CurrentLocation currentLocation)
            {
                // While detection runs, the row is locked and the method polls every 500 ms with
                // no upper bound. It then unlocks the row and hides its cloud icon.
                if (currentLocation.IsDetecting())
                {
                    wsRowModel.IsLocked = true;

                    do
                    {
                        await Task.Delay(500);
                    } while (currentLocation.IsDetecting());

                    wsRowModel.IsLocked = false;
                    wsRowModel.IsCloudIconVisible = false;
                }

                // A detected request without a location gives coordinates 0, 0.
                if (currentLocation.IsDetected())
                {
                    var location = currentLocation.Location;
                    wsRowModel.UserLatitude = location != null ? (float)location.Latitude : 0f;
                    wsRowModel.UserLongitude = location != null ? (float)location.Longitude : 0f;
                }

                wsRowModel.CurrentLocation = null;
            }
        }

        /// <summary>
        /// Each radio change starts a location capture and hides the cloud icon, then stamps the
        /// time and copies the coordinates. A change made while a capture is still running is
        /// ignored.
        /// </summary>
        private async Task OnRadioButtonCheckChanged(object obj)
        {
            if (obj is WSRowModel wsRowModel)
            {
                if (wsRowModel?.CurrentLocation is CurrentLocation && wsRowModel.CurrentLocation.IsDetecting())
                {
                    return;   
                }

                RequestCurrentLocation(wsRowModel);

                wsRowModel.IsCloudIconVisible = false;

                // Gives the new location request time to start before its result is read.
                await Task.Delay(500);
                wsRowModel.CellModifiedTimeStamp = DateTime.Now;
                await SetCurrentLocationCoordinates(wsRowModel);
            }
        }

        /// <summary>
        /// On leaving an entry, copies the captured location and restores the row's idle look.
        /// Filled rows are stamped, normalized and checked against limits; empty rows hide the
        /// hint. The cached value is then updated.
        /// </summary>
        private async Task OnColumnValueTextUnfocused(object obj)
        {
            if (obj is WSRowModel preWSRowModel)
            {
                await SetCurrentLocationCoordinates(preWSRowModel);

                if (preWSRowModel != null)
                {
                    if (string.IsNullOrEmpty(preWSRowModel.StringValue))
                    {
                        preWSRowModel.IsOutsideLocationVisible = false;
                        preWSRowModel.IsFormattedColumnWithUnitVisible = false;
                        preWSRowModel.FormattedColumnWithUnitHint = preWSRowModel.IsNumeric ? preWSRowModel.ColumnName + " (" + preWSRowModel.LocalizationDisplayUnit + ")" : preWSRowModel.ColumnName;
                    }
                    else
                    {
                        preWSRowModel.IsOutsideLocationVisible = true;
                        preWSRowModel.IsFormattedColumnWithUnitVisible = true;
                        preWSRowModel.FormattedColumnWithUnitHint = preWSRowModel.IsNumeric ? preWSRowModel.ColumnName + " (" + preWSRowModel.LocalizationDisplayUnit + ")" : preWSRowModel.ColumnName;
                        preWSRowModel.CellModifiedTimeStamp = DateTime.Now;

                        if (preWSRowModel.TemplateType == WSDefinitionControlType.EntryType)
                        {
                            if (preWSRowModel.Limits != null && preWSRowModel.Limits.Count > 0)
                            {
                                if (!String.IsNullOrEmpty(preWSRowModel.StringValue))
                                {
                                    // A stand-alone qualifier is trimmed and upper-cased. A
                                    // combined qualifier gets an upper-cased prefix and a numeric
                                    // part formatted for display in the language-setting culture.
                                    if (QualifierHelper.IsStandAloneQualifier(preWSRowModel.StringValue))
                                    {
                                        preWSRowModel.StringValue = preWSRowModel.StringValue.Trim().ToUpper();
                                    }
                                    else if (QualifierHelper.IsCombinedQualifer(preWSRowModel.StringValue))
                                    {
                                        var splitStringValues = QualifierHelper.SplitCombinedQualifer(preWSRowModel.StringValue);

                                        if (AppUtils.IsNumeric(splitStringValues.Item2))
                                        {
                                            CultureInfo globalizationCultureInfo = CultureInfo.CreateSpecificCulture(_essentialService.GetLanguageSetting());
                                            string globalizationString = AppUtils.ConstructStringValueToDisplay(splitStringValues.Item2.Trim(), globalizationCultureInfo);

                                            preWSRowModel.StringValue = splitStringValues.Item1.ToUpper().Trim() + globalizationString;
                                        }
                                    }

                                    // The numeric value behind the text, qualifier included, is
                                    // computed with the column definition and stored before the
                                    // limits are evaluated from it.
                                    var currentColumn = Helper.GetColumnByNumber(_worksheetDefinition, preWSRowModel.ColumnNumber);
                                    double? givenValue = QualifierHelper.GetQualifiedValue(preWSRowModel.StringValue, currentColumn);
                                    preWSRowModel.NumericValue = givenValue;

                                    ProcessWSColumnsLimitValidation(preWSRowModel);
                                }
                            }
                        }
                        else if (preWSRowModel.TemplateType == WSDefinitionControlType.CustomPickerType)
                        {
                            // Custom picker text that matches no item, ignoring case, closes the
                            // list and clears the selection. The typed text itself is kept.
                            var selectedListItem = preWSRowModel.DropDownItemSource?.Where(x =>
                                    x.Name?.ToLower() == preWSRowModel.StringValue?.ToLower())
                                .FirstOrDefault();

                            if (selectedListItem == null)
                            {
                                OnCloseCustomObservationControlClicked();
                                preWSRowModel.SelectedDropDownItem = null;
                                preWSRowModel.SelectedDropDownItemIndex = -1;
                            }
                        }
                    }

                    // Becomes the new baseline that OnColumnValueTextChanged compares typed text
                    // against.
                    preWSRowModel.CachedStringValue = preWSRowModel.StringValue;
                    preWSRowModel.DefaultColor = (Color)AppUtils.GetResourceValue("LightBlackColor");
                    _previousFocusedWSModel = null;
                }
                
            }
        }

        /// <summary>
        /// Treats typed text as an edit only when it differs from the cached value and the page is
        /// neither loading nor searching. An edit hides the cloud icon and limit icon and clears
        /// any dropdown selection.
        /// </summary>
        private void OnColumnValueTextChanged(object obj)
        {
            var model = obj as WSRowModel;
            // Shows the UWP overlay on every text change there; other platforms set it to false.
            IsBoxViewVisible = Device.RuntimePlatform == Device.UWP;

            //On Search Remove Changed Toolbar
            if (!IsLoading && !_isSearch && model.StringValue != model.CachedStringValue)
            {
                model.IsCloudIconVisible = false;

                if (string.IsNullOrWhiteSpace(model.StringValue))
                {
                    model.IsOutsideLocationVisible = true;
                    model.IsFormattedColumnWithUnitVisible = true;
                }

                model.IsErrorOrWarningIconVisible = false;
                // Typed text replaces a picked item, so the selection is cleared and -1 is set as
                // its index.
                model.SelectedDropDownItem = null;
                model.SelectedDropDownItemIndex = -1;
            }
        }

        /// <summary>
        /// Stamps the change time when entry is completed, unless the text is null.
        /// </summary>
        private void OnColumnValueTextCompleted(object obj)
        {
            if (obj is WSRowModel wsRowModel)
            {
                if (wsRowModel.StringValue == null)
                {
                    return;
                }
                
                wsRowModel.CellModifiedTimeStamp = DateTime.Now;
            }
        }
        
        /// <summary>
        /// To Update Datas on screen while user Change datetime
        /// </summary>
        private async Task CallConfigurationData()
        {
            // To avoid SFComboBox Ui freeze issue while date Time changes
            WorksheetColumnsItemSource.Clear();

            // for saving values
            DateTime tempTime = DateTime.Parse(_worksheetService.ConvertDateTimeToWorksheetTypeDate(DateTimeValue, _worksheetType).ToString());
            // Daily worksheets take the row number from SelectedDate, the others from
            // DateTimeValue converted to the worksheet type's date.
            var selectedDateRowNumber = _rowService.GetRowNumberByDateTime(IsDailyWorksheet ? SelectedDate : tempTime, _worksheetType);
            
            uint startRow = selectedDateRowNumber;
            // Loads a single row, because start and end are the same row number.
            _rowsConfiguration = await _rowService.GetRowsBySdkAsync(_twinReferenceId, _worksheetType, startRow, selectedDateRowNumber, SpreadsheetModel.ConfigurationViewId);

            ObservableCollection<WSRowModel> finalWSColumnsItemSource = new ObservableCollection<WSRowModel>();
            // Rebuilt in step with finalWSColumnsItemSource below, so indices of both match.
            _modifiedColumnNumberList.Clear();
            foreach (var item in _allColumnNumberList)
            {
                // Converts the stored row into a model for each column number in turn. Columns the
                // service returns null for are left out of both lists.
                WSRowModel itemToSourceWSModel = await _rowService.ConvertClarosRowToWorksheetRowModel(_worksheetDefinition, _rowsConfiguration, item, startRow);
                if (itemToSourceWSModel != null)
                {
                    // If string value is null or empty but has note returns true
                    if (!string.IsNullOrEmpty(itemToSourceWSModel.StringValue) || itemToSourceWSModel.HasNote)
                    {
                        // Only rows holding a value or a note show a cloud icon. Its image shows
                        // whether the data was found only in the local database or on the server,
                        // and any other state hides the icon.
                        switch (await _rowService.GetColumnStorageState(itemToSourceWSModel))
                        {
                            case StorageStateType.SqliteDB:
                                itemToSourceWSModel.IsCloudIconVisible = true;
                                itemToSourceWSModel.CloudIconSource = ImageConstants.CloudOffIcon;
                                break;
                            case StorageStateType.Server:
                                itemToSourceWSModel.IsCloudIconVisible = true;
                                itemToSourceWSModel.CloudIconSource = ImageConstants.CloudIcon;
                                break;
                            default:
                                itemToSourceWSModel.IsCloudIconVisible = false;
                                itemToSourceWSModel.CloudIconSource = String.Empty;
                                break;
                        }
                    }
                    else
                    {
                         itemToSourceWSModel.IsCloudIconVisible = false;
                         itemToSourceWSModel.CloudIconSource = String.Empty;
                    }

                    itemToSourceWSModel.LocalizationLastEntries = LocalizationLastEntries;
                    itemToSourceWSModel.WorkSheetType = _worksheetType;

                    // Stored values are checked against the column's limits on load, so limit
                    // icons and colors appear without editing.
                    if (itemToSourceWSModel.Limits != null && itemToSourceWSModel.Limits.Count > 0)
                    {
                        if (!String.IsNullOrEmpty(itemToSourceWSModel.StringValue))
                        {
                            var currentColumn = Helper.GetColumnByNumber(_worksheetDefinition, itemToSourceWSModel.ColumnNumber);
                            double? givenValue = QualifierHelper.GetQualifiedValue(itemToSourceWSModel.StringValue, currentColumn);
                            itemToSourceWSModel.NumericValue = givenValue;

                            ProcessWSColumnsLimitValidation(itemToSourceWSModel);
                        }
                    }

                    // Computation columns are converted but never shown, counted or compared.
                    if (itemToSourceWSModel.IsComputation == false)
                    {
                        _modifiedColumnNumberList.Add(item);
                        finalWSColumnsItemSource.Add(itemToSourceWSModel);
                    }

                    // Recomputed after each column over the rows shown so far, so the final text
                    // reflects the newest change time of all shown columns.
                    DateTime? dateTime = finalWSColumnsItemSource.Max(r => r.CellModifiedTimeStamp);
                    FormattedLastEntryModifiedText = dateTime.HasValue ? LocalizationLastEntry + " " + DateTimeUtils.ToTimeSinceString(dateTime.Value) : string.Empty;
                }
            }

            // For example, 12 shown columns give "12 " followed by the localized columns label.
            FormattedColumnNumbers = string.Format("{0} {1}", _modifiedColumnNumberList.Count, LocalizationColumns);
            WorksheetColumnsItemSource = finalWSColumnsItemSource;
            // From here the bound list and the master list are one instance until a search
            // replaces the bound one.
            _allWSColumnsDataList = WorksheetColumnsItemSource;

            TryHideLoading();
        }

        /// <summary>
        /// Sets a row's limit icons and text color from its value. Only limits whose time window
        /// covers the row's worksheet type and row number are evaluated.
        /// </summary>
        private void ProcessWSColumnsLimitValidation(WSRowModel wsRowModel)
        {
            void CalculateLimitsOnInputValue(double inputValue)
            {
                // Icons are rebuilt from scratch for each evaluation.
                wsRowModel.LimitsIconItemSource.Clear();
                foreach (LimitModel limit in wsRowModel.Limits)
                {
                    if (AppUtils.EvaluateLimitsWithInDate(limit.LimitTimeWindow, wsRowModel.WorkSheetType, wsRowModel.RowNumber))
                    {
                        // A limit applies only when the value satisfies both its low and its high
                        // expression.
                        if (AppUtils.EvaluateLimitsExpression(limit.LowOperation, inputValue, limit.LowValue)
                            && AppUtils.EvaluateLimitsExpression(limit.HighOperation, inputValue, limit.HighValue))
                        {
                            // Alarm and regulatory limits show the error icon in red, near and
                            // warning limits the warning icon in yellow, and goal limits the goal
                            // icon in green. An unknown limit hides the icon and restores black
                            // text; any other kind changes nothing.
                            switch (limit.EnumLimit)
                            {
                                case EnumLimit.LimitHighalarm:
                                case EnumLimit.LimitLowalarm:
                                case EnumLimit.LimitRegulatory:
                                    SetUIDataForLimits(wsRowModel, ImageConstants.ErrorIcon, "RedColor");
                                    break;
                                case EnumLimit.LimitHighnear:
                                case EnumLimit.LimitLownear:
                                case EnumLimit.LimitWarning:
                                    SetUIDataForLimits(wsRowModel, ImageConstants.WarningIcon, "YellowColor");
                                    break;
                                case EnumLimit.LimitGoal:
                                    SetUIDataForLimits(wsRowModel, ImageConstants.GoalLimitIcon, "GreenColor");
                                    break;
                                case EnumLimit.LimitUnknown:
                                    wsRowModel.IsErrorOrWarningIconVisible = false;
                                    wsRowModel.FormattedColumnValueTextColor = (Color)AppUtils.GetResourceValue("BlackColor");
                                    break;
                            }
                        }
                    }
                }

                // With more than one icon the text turns black, and the icons are reordered with
                // stable sorts. The last OrderBy is the primary key, so errors come first, then
                // warnings, then goals.
                if (wsRowModel.LimitsIconItemSource.Count > 1)
                {
                    wsRowModel.FormattedColumnValueTextColor = (Color)AppUtils.GetResourceValue("BlackColor");
                    wsRowModel.LimitsIconItemSource = new ObservableCollection<LimitIconModel>(
                        wsRowModel.LimitsIconItemSource
                                  .OrderBy(x => x.ErrorOrWarningIcon == ImageConstants.ErrorIcon)
                                  .OrderBy(x => x.ErrorOrWarningIcon == ImageConstants.WarningIcon)
                                  .OrderBy(x => x.ErrorOrWarningIcon == ImageConstants.GoalLimitIcon));
                }
            }

            // Each icon type is added at most once, while the text color follows the last matching
            // limit.
            void SetUIDataForLimits(WSRowModel wsRowModel, string imageName, string colorName)
            {
                wsRowModel.IsErrorOrWarningIconVisible = true;
                wsRowModel.FormattedColumnValueTextColor = (Color)AppUtils.GetResourceValue(colorName);
                if (!wsRowModel.LimitsIconItemSource.Any(x => x.ErrorOrWarningIcon == imageName))
                {
                    wsRowModel.LimitsIconItemSource.Add(new LimitIconModel { ErrorOrWarningIcon = imageName });
                }
            }

            if (wsRowModel.Limits != null && wsRowModel.Limits.Count > 0)
            {
                double value = 0;

                // Empty values leave the current limit state as it is.
                if (string.IsNullOrEmpty(wsRowModel.StringValue))
                {
                    return;
                }

                // Plain numbers parse with the current culture. Qualified values use the numeric
                // value computed earlier, and are skipped if none exists.
                if (double.TryParse(wsRowModel.StringValue, out value))
                {
                    CalculateLimitsOnInputValue(value);
                }
                else if (QualifierHelper.IsCombinedQualifer(wsRowModel.StringValue) || QualifierHelper.IsStandAloneQualifier(wsRowModel.StringValue))
                {
                    if (wsRowModel.NumericValue.HasValue)
                    {
                        value = wsRowModel.NumericValue.GetValueOrDefault();

                        CalculateLimitsOnInputValue(value);
                    }
                }
            }
            else
            {
                // A row without limits never shows an icon and keeps black text.
                wsRowModel.IsErrorOrWarningIconVisible = false;
                wsRowModel.FormattedColumnValueTextColor = (Color)AppUtils.GetResourceValue("BlackColor");
            }
        }

        /// <summary>
        /// UWP date-time picker focus check, called through MessagingCenter. It ignores
        /// programmatic focus and asks before unsaved edits are dropped; declining unfocuses the
        /// picker.
        /// </summary>
        private async Task IsDataChanged_For_DateTimePicker_UWP(DateTimePicker_UWP dateTimePicker_UWP)
        {
            if (AppConstants.IsDateTimePickerFocusProgrammatically_UWP)//This check set if OnDateTimePicker_UWP_Focused event call by app itself ( not user click )
            {
                return;
            }

            if (ValidateIfDataIsModified())
            {
                var confirmationResult = await PageDialogService.DisplayAlertAsync(DialogWarning, DialogLoseData, DialogYes, DialogNo);

                if (confirmationResult)
                {
                    _firebaseAnalyticsService.SendEvent("Exit_Without_Save");
                }
                else
                {
                    MessagingCenter.Send(this, "CustomeDateTimePickerUnfocus_UWP");
                }
            }
        }

        /// <summary>
        /// Called through MessagingCenter from the page before a picker opens. It asks about
        /// unsaved edits, then tells the view to open the date picker for daily worksheets or the
        /// date-time picker otherwise. Declining opens nothing.
        /// </summary>
        private async Task IsDataChanged(SpreadsheetDetailsPage obj)
        {
            if (ValidateIfDataIsModified())
            {
                var confirmationResult = await PageDialogService.DisplayAlertAsync(DialogWarning, DialogLoseData, DialogYes, DialogNo);

                if (confirmationResult)
                {
                    _firebaseAnalyticsService.SendEvent("Exit_Without_Save");

                    if (IsDailyWorksheet)
                    {
                        MessagingCenter.Send(this, "DatePicker");
                    }
                    else
                    {
                        MessagingCenter.Send(this, "DateTimePicker");
                    }
                }
            }
            else
            {
                if (IsDailyWorksheet)
                {
                    MessagingCenter.Send(this, "DatePicker");
                }
                else
                {
                    MessagingCenter.Send(this, "DateTimePicker");
                }
            }
        }

        #endregion

        #region Override Methods

        /// <summary>
        /// Reads the selected spreadsheet and the twin reference from the navigation parameters,
        /// loads the worksheet definition and builds the first row. If either parameter or the
        /// definition is missing, it shows the retrieve-data error and navigates back.
        /// </summary>
        public override async void Initialize(INavigationParameters parameters)
        {
            base.Initialize(parameters);

            try
            {
                var stopwatch = new Stopwatch();
                stopwatch.Start();

                TryShowLoading();

                // Without translations, the dialog strings set in InitializeLocalizations stay
                // unset.
                if (_essentialService.HasTranslation)
                    InitializeLocalizations();

                parameters.TryGetValue("SelectedSpreadsheet", out ConfigurationDataModel worksheetDetailsData);
                parameters.TryGetValue("PlantTwinRefId", out string plantTwinRefId);

                if (plantTwinRefId != null && worksheetDetailsData != null)
                {
                    SpreadsheetModel = worksheetDetailsData;
                    IsDailyWorksheet = SpreadsheetModel.WorksheetType == WorksheetType.WorksheetDaily;
                    Title = worksheetDetailsData?.SpreadsheetName;
                    // Starts at the current time, so the first load shows the row for now.
                    DateTimeValue = DateTime.Now.ToString("ddd, dd MMM yyyy, h:mm tt");
                    _twinReferenceId = plantTwinRefId;
                    _worksheetType = worksheetDetailsData.WorksheetType;

                    _allColumnNumberList = AppUtils.CompareAndRemoveDifference(worksheetDetailsData.OrderedColumnNumbers, worksheetDetailsData.DistinctColumnNumbers);

                    // Loaded only once the parameters are present; CallConfigurationData and the
                    // limit checks depend on it.
                    _worksheetDefinition = await _worksheetService.GetWorkSheetDefinitionAsync(_twinReferenceId, _worksheetType);
                }

                if (_worksheetDefinition != null && plantTwinRefId != null && worksheetDetailsData != null)
                {
                    await CallConfigurationData();
                    stopwatch.Stop();
                    MobileLogService.TrackPerformance("Main Dashboard -to- Worksheet Details Screen", 
                        new Dictionary<string, string>
                        {
                            {"Worksheet Name", SpreadsheetModel?.SpreadsheetName},
                            {"No of columns", SpreadsheetModel?.AllColumnNumbers.Count().ToString()},
                            {"Time taken (ms)", stopwatch.ElapsedMilliseconds.ToString()}
                        });

                    worksheetDetailsData = null;
                    plantTwinRefId = null;
                }
                else
                {
                    await PageDialogService.DisplayAlertAsync(DialogLorlaNor, DialogRetrieveData, DialogOk);
                    stopwatch.Stop();
                    TryHideLoading();
                    await NavigationService.GoBackAsync();
                }

            }
            catch (Exception ex)
            {
                MobileLogService.TrackError(GetType().Name, ex);

                // Fallback texts are used because the error may occur before the localized strings
                // exist.
                await PageDialogService.DisplayAlertAsync(DialogError ?? "Error", ex.Message, DialogOk ?? "OK");
                TryHideLoading();
                await NavigationService.GoBackAsync();
            }
        }

        /// <summary>
        /// Handles returns from the measurement-check and note pages. Any other navigation mode is
        /// ignored.
        /// </summary>
        public override async void OnNavigatedTo(INavigationParameters parameters)
        {
            base.OnNavigatedTo(parameters);

            if (parameters.GetNavigationMode() != NavigationMode.Back)
            {
                return;
            }

            parameters.TryGetValue("PageName", out string fromPage);
            parameters.TryGetValue("IsDataChangedOnPopUp", out bool isDataChanged);

            // Turning the check off also clears the global submission-check flag. When the user
            // chose to continue, the skip flag is set and the save runs again without the check.
            if (fromPage == nameof(SheetMeasurementsView))
            {
                parameters.TryGetValue("DeactivateSheetSubmissionCheck", out bool deactivateSheetSubmissionCheck);
                
                if (deactivateSheetSubmissionCheck)
                {
                    _essentialService.ChangeSubmissionCheckFlag(false);
                }

                _skipSheetSubmissionCheck = isDataChanged;

                if (_skipSheetSubmissionCheck)
                {
                    SaveRowCommand?.Execute(null);
                }
            }
            else if (fromPage == nameof(ShowNoteView) && isDataChanged)
            {
                // Only an edited note returns here. It is written into the row at the index
                // ShowNote sent, and -1 skips the write.
                parameters.TryGetValue("SelectedNote", out string note);
                parameters.TryGetValue("SelectedColumnIndex", out int columnIndex);

                if (columnIndex != -1)
                {
                    WorksheetColumnsItemSource[columnIndex].Note = note;
                }
            }
        }

        /// <summary>
        /// Subscribes to the picker confirmation messages each time the page appears;
        /// OnDisappearing removes them, so handlers are not registered twice.
        /// </summary>
        public override void OnAppearing()
        {
            base.OnAppearing();
            MessagingCenter.Subscribe<SpreadsheetDetailsPage>(this, "IsDataChanged", async (SpreadsheetDetailsPage obj) => await IsDataChanged(obj));
            MessagingCenter.Subscribe<DateTimePicker_UWP>(this, "IsDataChanged_For_DateTimePicker_UWP", async (DateTimePicker_UWP obj) => await IsDataChanged_For_DateTimePicker_UWP(obj));
        }

        public override void OnDisappearing()
        {
            base.OnDisappearing();
            // Location capture stops when the page disappears, so pending requests may not finish
            // if the page is hidden mid-capture.
            GeoLocatorUtil.StopCapturingLocation();
            MessagingCenter.Unsubscribe<SpreadsheetDetailsPage>(this, "IsDataChanged");
            MessagingCenter.Unsubscribe<DateTimePicker_UWP>(this, "IsDataChanged_For_DateTimePicker_UWP");
        }

        /// <summary>
        /// Resetting the definition makes later date-change handlers skip their reload.
        /// </summary>
        public override void Destroy()
        {
            base.Destroy();

            _worksheetDefinition = default;
        }

        /// <summary>
        /// Fills every dialog and label string from the language service. Only the eight properties
        /// raised at the end notify bindings; the others are read when a dialog is shown or the row
        /// is loaded.
        /// </summary>
        private void InitializeLocalizations()
        {
            DialogSaveSuccess = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_SAVE_SUCCESS);
            DialogSaveFailure = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_SAVE_FAILURE);
            DialogSaveEmpty = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_SAVE_EMPTY);
            DialogRetrieveData = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_RETRIEVE_SPREADSHEET_DATA_FAILURE);
            DialogLorlaNor = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_LORLANOR);
            DialogOk = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_OK);
            DialogWarning = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_WARNING);
            DialogLoseData = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_LOSE_DATA);
            DialogYes = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_YES);
            DialogNo = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_NO);
            PopUpContinue = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_CONTINUE);
            PopUpSaveOffline = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_SAVE_COLUMN_OFFLINE);
            PopUpSaveOfflineTitle = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_TYPE_OFFLINE_TITLE);
            LocalizationLastEntry = _languageService.GetTranslationByKey(TranslationKeys.MODULE_SHEET, TranslationKeys.SHEET_TYPE_LAST_ENTRY);
            LocalizationLastEntries = _languageService.GetTranslationByKey(TranslationKeys.MODULE_SHEET, TranslationKeys.SHEET_TYPE_LAST_ENTRIES);
            LocalizationSearchWsColumn = _languageService.GetTranslationByKey(TranslationKeys.MODULE_SHEET, TranslationKeys.SHEET_TYPE_SEARCH_WORKSHEET);
            LocalizationSaveBtn = _languageService.GetTranslationByKey(TranslationKeys.MODULE_SHEET, TranslationKeys.SHEET_TYPE_SAVE);
            LocalizationColumns = _languageService.GetTranslationByKey(TranslationKeys.MODULE_SHEET, TranslationKeys.SHEET_TYPE_COLUMNS);
            LocalizationAddNote = _languageService.GetTranslationByKey(TranslationKeys.MODULE_COLUMN, TranslationKeys.COLUMN_ADD_NOTE);
            LocalizationEditNote = _languageService.GetTranslationByKey(TranslationKeys.MODULE_COLUMN, TranslationKeys.COLUMN_EDIT_NOTE);
            LocalizationNoLastEntriesData = _languageService.GetTranslationByKey(TranslationKeys.MODULE_COLUMN, TranslationKeys.COLUMN_NO_LAST_ENTRIES_DATA);
            DialogDataSavedOffline = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DATA_SAVED_OFFLINE);
            DialogDataSavedOfflineDueToUnAuth = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DATA_SAVED_OFFLINE_DUE_TO_UNAUTHENTICATION);
            DialogDataSavedOfflineDueToError = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DATA_SAVED_OFFLINE_DUE_TO_ERROR);
            DialogDeviceOfflineTitle = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DEVICE_OFFLINE_TITLE);
            DialogDeviceOfflineInfo = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DEVICE_OFFLINE_INFO);
            DialogWaitingForLocationDetection = _languageService.GetTranslationByKey(TranslationKeys.MODULE_DIALOG, TranslationKeys.DIALOG_WAITING_ON_LOCATION_DETECTING);

            RaisePropertyChanged(nameof(LocalizationSearchWsColumn));
            RaisePropertyChanged(nameof(LocalizationSaveBtn));
            RaisePropertyChanged(nameof(PopUpSaveOfflineTitle));            
            RaisePropertyChanged(nameof(PopUpSaveOffline));            
            RaisePropertyChanged(nameof(PopUpContinue));
            RaisePropertyChanged(nameof(LocalizationColumns));
            RaisePropertyChanged(nameof(LocalizationAddNote));
            RaisePropertyChanged(nameof(LocalizationEditNote));
        }

        #endregion
    }
}
