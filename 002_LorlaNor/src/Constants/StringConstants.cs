/*
 * Gathers fixed strings in one place so other code refers to a field instead of repeating text. It
 * holds navigation route names and paths, keys for values and messages passed around the app,
 * analytics event names, and labels for event properties, plus one numeric size. Every member is
 * const, so C# copies each value into the calling code when that code is compiled. A change here
 * reaches other assemblies only after they are rebuilt. The class keeps no state, has no methods
 * and needs no call order.
 */
namespace LorlaNor.Constants
{
    /// <summary>
    /// This is an ordinary non-static class, but all of its members are const, so they are reached
    /// through the type name. An instance adds nothing.
    /// </summary>
    public class StringConstants
    {

        #region Navigation Routes

        /// <summary>
        /// This is a relative step of one level up rather than a page name. Unlike the other routes
        /// it names no target, so where it leads depends on where navigation starts.
        /// </summary>
        public const string PAGE_BACK = "../";

        /// <summary>
        /// Routes come in two shapes. Bare names such as this one are a single segment. Values that
        /// begin with a slash, such as SPREADSHEET_PAGE, spell out a full path of segments from the
        /// root.
        /// </summary>
        public const string LOGIN_PAGE = "LoginPage";
        public const string DENIED_PAGE = "DeniedPage";
        public const string ENVIRONMENT_SELECTION_PAGE = "EnvironmentSelectionPage";
        public const string REGION_SELECTION_PAGE = "RegionSelectionPage";
        public const string FORGOT_PASSWORD_PAGE = "ForgotPasswordPage";
        public const string PASSWORD_RESET_EMAIL_SENT_PAGE = "PasswordResetEmailSentPage";
        public const string RECOVER_USERNAME_PAGE = "RecoverUsernamePage";
        /// <summary>
        /// This is a full path of three segments, so reaching the spreadsheet page passes through
        /// both container pages named before it instead of resolving from the current page.
        /// </summary>
        public const string SPREADSHEET_PAGE = "/MainNavigationPage/NavigationPage/SpreadsheetPage";
        public const string SPREADSHEET_DETAILS_PAGE = "SpreadsheetDetailsPage";

        /// <summary>
        /// It holds the same path as LOGIN_PAGE_ON_DENIED. Either case can be pointed elsewhere by
        /// editing one field, and the other keeps its value.
        /// </summary>
        public const string LOGIN_PAGE_ON_LOGOUT = "/NavigationPage/LoginPage";
        public const string LOGIN_PAGE_ON_DENIED = "/NavigationPage/LoginPage";
        public const string REGION_SELECTION_ON_CHANGE_REGION = "/NavigationPage/RegionSelectionPage";
        public const string SAVE_ROW_OFFLINE_WARNING_VIEW = "SaveRowOfflineWarningView";
        public const string TERMS_OF_USE_ACCEPTANCE_VIEW = "TermsOfUseAcceptanceView";
        /// <summary>
        /// Unlike the other views in this group, this one is a full path under the same root as
        /// SPREADSHEET_PAGE.
        /// </summary>
        public const string CHANGE_REGION_WARNING_VIEW = "/MainNavigationPage/NavigationPage/ChangeRegionWarningView";
        public const string COLUMN_CHART_VIEW = "ColumnChartView";
        public const string SHOW_NOTE_VIEW = "ShowNoteView";
        public const string SHEET_MEASUREMENTS_VIEW = "SheetMeasurementsView";

        public const string ACO_DATA_PAGE = "ACODataPage";
        /// <summary>
        /// Its last segment matches ACO_DATA_PAGE, but here it is reached by a full path. That path
        /// is SPREADSHEET_PAGE's path with /ACODataPage appended.
        /// </summary>
        public const string ACO_DATA_PAGE_FROM_MAIN_BOARD = "/MainNavigationPage/NavigationPage/SpreadsheetPage/ACODataPage";
        public const string LOGBOOK_DETAILS_PAGE = "LogBookDetailsPage";
        public const string ADD_NOTE_FOR_LOGBOOK_PAGE = "AddNotePage";


        #endregion

        #region Navigation Key 

        /// <summary>
        /// Each key's value is its own field name through nameof, so SelectedSpreadsheet holds the
        /// text SelectedSpreadsheet. Renaming a field also changes its string, and anything still
        /// matching the old text no longer matches.
        /// </summary>
        public const string SelectedSpreadsheet = nameof(SelectedSpreadsheet);
        public const string IsDataChangedOnPopUp = nameof(IsDataChangedOnPopUp);
        public const string SelectedNote = nameof(SelectedNote);
        public const string SelectedColumn = nameof(SelectedColumn);
        public const string SelectedName = nameof(SelectedName);
        public const string SelectedColumnIndex = nameof(SelectedColumnIndex);
        public const string PlantTwinRefId = nameof(PlantTwinRefId);
        public const string DatePicker = nameof(DatePicker);
        public const string DateTimePicker = nameof(DateTimePicker);
        public const string IsDataChanged = nameof(IsDataChanged);

        public const string OnLogoutRequested = nameof(OnLogoutRequested);
        public const string OnRegionChangeRequested = nameof(OnRegionChangeRequested);


        /// <summary>
        /// The _UWP keys follow the same nameof pattern. Their values keep the field names exactly
        /// as spelled, so a rename changes the value with it.
        /// </summary>
        public const string DatePickerFocus_UWP = nameof(DatePickerFocus_UWP);
        public const string DatePickerUnfocus_UWP = nameof(DatePickerUnfocus_UWP);
        public const string CustomeDatePickerFocus_UWP = nameof(CustomeDatePickerFocus_UWP);
        public const string CustomeDateTimePickerUnfocus_UWP = nameof(CustomeDateTimePickerUnfocus_UWP);
        public const string IsDataChanged_For_DateTimePicker_UWP = nameof(IsDataChanged_For_DateTimePicker_UWP);

        public const string AppResume = nameof(AppResume);

        public const string NetworkChanged = nameof(NetworkChanged);
        public const string OperationCacheCountInfo = nameof(OperationCacheCountInfo);

        public const string InvokeOnAppearingiOS = nameof(InvokeOnAppearingiOS);

        public const string IsComingFromLogin = nameof(IsComingFromLogin);
        public const string CacheLogbooksOnly = nameof(CacheLogbooksOnly);
        public const string LoginInfoUpdated = nameof(LoginInfoUpdated);

        public const string AllLogBooks = nameof(AllLogBooks);
        public const string SelectedLogBook = nameof(SelectedLogBook);
        public const string IsComingFromLogBookHeader = nameof(IsComingFromLogBookHeader);

        public const string Tags = nameof(Tags);

        public const string DeactivateSheetSubmissionCheck = nameof(DeactivateSheetSubmissionCheck);
        public const string PageName = nameof(PageName);
        public const string ModifiedMeasurementsCount = nameof(ModifiedMeasurementsCount);
        public const string TotalMeasurementsCount = nameof(TotalMeasurementsCount);
        #endregion

        #region Event Name

        /// <summary>
        /// Event names use a different style from the navigation keys. Their values are free text
        /// and do not match the field names, so renaming a field leaves the sent name as it was.
        /// </summary>
        public const string SEARCH_SPREADSHEETS_EVENT = "Search_use";
        public const string PLANT_SWITCHER_EVENT = "Plant_switcher_used";
        public const string SPREADSHEETS_TYPE_TOGGLE_EVENT = "Spreadsheet_type_toggle";
        public const string FAVORITES_TOGGLED_ON_EVENT = "Favorites_used_Toggled_on ";
        public const string FAVORITES_FILTER_ACTIVATED_EVENT = "Favorites_used_Filter_activated";
        public const string CALENDER_CLICK_EVENT = "Calendar_used";
        public const string LAST_ENTRIES_EVENT = "Last_entries_used";
        public const string SAVE_BUTTON_EVENT = "Save_Button";
        public const string EXIT_WITHOUT_SAVE_EVENT = "Exit_Without_Save";
        public const string DATE_TIME_CHANGED_EVENT = "Date_Time_Changed";
        public const string DENY_LOCATION_PERMISSION = "Location_permission_denied";
        /// <summary>
        /// These names contain spaces, hyphens, parentheses and a slash. Anything that stores or
        /// compares them has to take the text as it is, with no trimming or splitting on those
        /// characters.
        /// </summary>
        public const string LOGIN_TO_MAIN_DASHBOARD = "Login -to- Main Dashboard";
        public const string PLANT_SWITCH_MAIN_DASHBOARD = "Plant Switch - Main Dashboard";
        public const string MAIN_DASHBOARD_TO_WORKSHEET_DETAILS = "Main Dashboard -to- Worksheet Details Screen";
        public const string WORKSHEET_DETAILS_DATE_TIME_CHANGE = "Worksheet Details Screen (Date/time change)";
        public const string SAVE_WORKSHEET_DETAILS_REFRESH = "Save - Worksheet Details Screen (Refreshed)";
        public const string API_CALL = "API Call";
        public const string API_CALL_DETAIL = "API Call Detail";

        //Api_Call_event
        public const string API_CALL_EVENT_HTTP_STATUS = "HttpStatusCode";
        /// <summary>
        /// These constants come in pairs. The plain one names a property, such as HttpStatusCode.
        /// Its _VALUE partner holds label text ending in a colon, such as Status code:.
        /// </summary>
        public const string API_CALL_EVENT_HTTP_STATUS_VALUE = "Status code:";
        public const string API_CALL_EVENT_ELAPSED_MS = "ElapsedMs";
        public const string API_CALL_EVENT_ELAPSED_MS_VALUE = "Milliseconds:";
        public const string API_CALL_EVENT_MODULE = "Module";
        public const string API_CALL_EVENT_MODULE_VALUE = "Module:";
        public const string API_CALL_EVENT_MESSAGE = "Message";
        public const string API_CALL_EVENT_MESSAGE_VALUE = "Message:";

        #endregion

        #region Keys & Values 

        /// <summary>
        /// Keys in this region are readable phrases with spaces and mixed case rather than
        /// identifiers. For example, Time taken (ms) labels a duration in milliseconds.
        /// </summary>
        public const string TimeTaken = "Time taken (ms)";
        public const string PlantName = "Plant name";
        public const string TabSelected = "Tab selected";
        public const string TotalWorksheetCards = "Total no. of worksheet cards";
        public const string NoOfWorksheetCardsOnTab = "No. of worksheet cards on a tab";
        public const string WorksheetName = "Worksheet Name";
        public const string TotalColumns = "No of columns";
        public const string NoOfColumnsSaved = "No of columns saved";
        /// <summary>
        /// ErrorName, StackTrace, TimeErrorOccurred and ViewName work as a set, each holding the
        /// label for one separate piece of error detail.
        /// </summary>
        public const string ErrorName = "Error Name";
        public const string StackTrace = "Stack Trace";
        public const string TimeErrorOccurred = "Time Error Occurred";
        public const string ViewName = "View Name Error Occurred In";


        // Below will be used to set icondSize programatically
        public const double IconSize = 24;

        #endregion

    }
}
