/*
 * Holds string keys for user-facing text, grouped by screen or feature. The groups cover module
 * names, dialog messages, and labels for login, password and username recovery, landing,
 * operations, settings, sheet, column, note popup, denied and logbook screens. Each member is a
 * public static string field rather than a const, so its value is read from the field at run time
 * and can be reassigned by any code that sees it. Many values repeat across groups, such as TITLE,
 * SUBTITLE and BACK, so a value alone does not tell which group it came from.
 */
namespace LorlaNor.Constants
{
    /// <summary>
    /// Instances carry no data because every member is static. The members are reached through the
    /// type name.
    /// </summary>
    public class TranslationKeys
    {
        /// <summary>
        /// This explicit empty constructor does the same as the one C# would supply, so callers
        /// writing new TranslationKeys() behave the same without it.
        /// </summary>
        public TranslationKeys() { }

        /// <summary>
        /// These are fields, not const, so they cannot appear where C# needs a compile-time
        /// constant. That rules out switch case labels, attribute arguments and default parameter
        /// values. LONG and SHORT form a pair of unit keys.
        /// </summary>
        public static string UNIT_LONG = "LONG";
        public static string UNIT_SHORT = "SHORT";

        /// <summary>
        /// Each MODULE_ value is upper case with hyphens between words, such as FORGOT-PASSWORD and
        /// OPERATIONS-AND-VIEWS. A change in case or separator gives a different key string.
        /// </summary>
        public static string MODULE_DIALOG = "DIALOG";
        public static string MODULE_ENVIRONMENT = "ENVIRONMENT";
        public static string MODULE_FORGOT_PASSWORD = "FORGOT-PASSWORD";
        public static string MODULE_FORGOT_USERNAME = "FORGOT-USERNAME";
        public static string MODULE_LANDING = "LANDING";
        public static string MODULE_LOGIN = "LOGIN";
        public static string MODULE_OPERATIONS_AND_VIEWS = "OPERATIONS-AND-VIEWS";
        public static string MODULE_RECOVERY_EMAIL = "RECOVERY-EMAIL";
        public static string MODULE_SETTINGS = "SETTINGS";
        public static string MODULE_SHEET = "SHEET";
        public static string MODULE_COLUMN = "COLUMN";
        public static string MODULE_POPUP = "POPUP";
        public static string MODULE_DENIED = "DENIED";
        public static string MODULE_LOGBOOK = "LOGBOOK";

        /// <summary>
        /// Dialog keys mix two separator styles. Most use hyphens, like CONNECTIVITY-ISSUE, while
        /// others use underscores, like TITLE_TERMS_OF_USE. The separator therefore has to be
        /// copied exactly when adding or matching a key.
        /// </summary>
        public static string DIALOG_TYPE_CONNECTIVITY_ISSUE = "CONNECTIVITY-ISSUE";
        public static string DIALOG_TYPE_LOGBOOK_CONNECTIVITY_ISSUE = "LOGBOOK-CONNECTIVITY-ISSUE";
        public static string DIALOG_TYPE_CONTINUE = "CONTINUE";
        public static string DIALOG_TYPE_CREDENTIALS_INVALID = "CREDENTIALS-INVALID";
        public static string DIALOG_TYPE_ERROR = "ERROR";
        /// <summary>
        /// Unlike its neighbours, this value repeats the full field name,
        /// DIALOG_TYPE_LOAD_TRANSLATION, instead of dropping the DIALOG_TYPE_ prefix.
        /// </summary>
        public static string DIALOG_TYPE_LOAD_TRANSLATION = "DIALOG_TYPE_LOAD_TRANSLATION";
        public static string DIALOG_TYPE_INVALID_EMAIL_SUBTITLE = "INVALID-EMAIL-SUBTITLE";
        public static string DIALOG_TYPE_INVALID_EMAIL_TITLE = "INVALID-EMAIL-TITLE";
        public static string DIALOG_TYPE_INVALID_USERNAME_SUBTITLE = "INVALID-USERNAME-SUBTITLE";
        public static string DIALOG_TYPE_INVALID_USERNAME_TITLE = "INVALID-USERNAME-TITLE";
        public static string DIALOG_TYPE_LOG_OUT_SUBTITLE = "LOG-OUT-SUBTITLE";
        public static string DIALOG_TYPE_LOG_OUT_TITLE = "LOG-OUT-TITLE";
        public static string DIALOG_TYPE_LOSE_DATA = "LOSE-DATA";
        public static string DIALOG_TYPE_NO = "NO";
        public static string DIALOG_TYPE_OFFLINE_TITLE = "OFFLINE-TITLE";
        public static string DIALOG_TYPE_OK = "OK";
        public static string DIALOG_TYPE_RETRIEVE_SPREADSHEET_DATA_FAILURE = "RETRIEVE-SPREADSHEET-DATA-FAILURE";
        public static string DIALOG_TYPE_RETRIEVE_TRANSLATION_FAILURE = "RETRIEVE-TRANSLATION-FAILURE";
        public static string DIALOG_TYPE_LORLANOR = "LORLANOR";
        public static string DIALOG_TYPE_SAVE_COLUMN_OFFLINE = "SAVE-COLUMN-OFFLINE";
        public static string DIALOG_TYPE_SAVE_EMPTY = "SAVE-EMPTY";
        public static string DIALOG_TYPE_SAVE_FAILURE = "SAVE-FAILURE";
        public static string DIALOG_TYPE_SAVE_NOTES_FAILURE = "SAVE-NOTES-FAILURE";
        public static string DIALOG_TYPE_SAVE_SUCCESS = "SAVE-SUCCESS";
        /// <summary>
        /// It holds the same text as ENVIRONMENT_TYPE_SELECT_ENVIRONMENT. Changing one field leaves
        /// the other as it is, and the two then stop matching.
        /// </summary>
        public static string DIALOG_TYPE_SELECT_ENVIRONMENT = "SELECT-ENVIRONMENT";
        public static string DIALOG_TYPE_WARNING = "WARNING";
        public static string DIALOG_TYPE_YES = "YES";
        public static string DIALOG_TYPE_ACCEPT = "ACCEPT";
        public static string DIALOG_TYPE_CANCEL = "CANCEL";
        public static string DIALOG_TYPE_TITLE_TERMS_OF_USE = "TITLE_TERMS_OF_USE";
        /// <summary>
        /// The keys TOU_1 through TOU_7 follow one numbered sequence, with the field name and value
        /// sharing the same number.
        /// </summary>
        public static string DIALOG_TOU_1 = "TOU_1";
        public static string DIALOG_TOU_2 = "TOU_2";
        public static string DIALOG_TOU_3 = "TOU_3";
        public static string DIALOG_TOU_4 = "TOU_4";
        public static string DIALOG_TOU_5 = "TOU_5";
        public static string DIALOG_TOU_6 = "TOU_6";
        public static string DIALOG_TOU_7 = "TOU_7";

        /// <summary>
        /// Unlike the dialog keys that follow, this one keeps hyphens, and its field name has no
        /// TYPE_ part.
        /// </summary>
        public static string DIALOG_REFRESH_DATA_ERROR_NO_INTERNET = "REFRESH-DATA-ERROR-NO-INTERNET";

        /// <summary>
        /// From here to the end of the dialog keys, values use underscores and drop the field's
        /// DIALOG_ prefix. For example, DIALOG_TITLE_SUCCESS holds TITLE_SUCCESS and
        /// DIALOG_REFRESH_DATA_TITLE holds REFRESH_DATA_TITLE.
        /// </summary>
        public static string DIALOG_TITLE_SUCCESS = "TITLE_SUCCESS";
        public static string DIALOG_BIOMETRICS_ENABLED_SUCCESSFULLY = "BIOMETRICS_ENABLED_SUCCESSFULLY";
        public static string DIALOG_BIOMETRICS_AUTHENTICATION_FAILED = "BIOMETRICS_AUTHENTICATION_FAILED";
        public static string DIALOG_BIOMETRICS_AUTHENTICATION_SUCCESS = "BIOMETRICS_AUTHENTICATION_SUCCESS";
        public static string DIALOG_TITLE_AUTHENTICATE_USING_BIOMETRICS = "TITLE_AUTHENTICATE_USING_BIOMETRICS";
        public static string DIALOG_MESSAGE_TOUCH_SENSOR_FACE_ID = "MESSAGE_TOUCH_SENSOR_FACE_ID";
        public static string DIALOG_CONFIGURE_BIOMETRICS_SETTINGS = "CONFIGURE_BIOMETRICS_SETTINGS";
        public static string DIALOG_ERROR_TOO_MANY_ATTEMPTS_FOR_BIOMETRICS = "ERROR_TOO_MANY_ATTEMPTS_FOR_BIOMETRICS";
        public static string DIALOG_WAITING_ON_LOCATION_DETECTING = "WAITING_ON_LOCATION_DETECTING";
        public static string DIALOG_CONNECTION_TIMEOUT_ERROR = "CONNECTION_TIMEOUT_ERROR";
        public static string DIALOG_SOMETHING_WENT_WRONG = "SOMETHING_WENT_WRONG";
        public static string DIALOG_AUTHENTICATION_ERROR_INFO = "AUTHENTICATION_ERROR_INFO";
        public static string DIALOG_UNABLE_TO_GET_DATA_DUE_TO_NETWROK_ISSUE = "UNABLE_TO_GET_DATA_DUE_TO_NETWROK_ISSUE";
        public static string DIALOG_UNABLE_TO_ACCESS_FEATURE_DUE_TO_NETWROK_ISSUE = "UNABLE_TO_ACCESS_FEATURE_DUE_TO_NETWROK_ISSUE";
        public static string DIALOG_SYNC_UP_DATA_BEFORE_REFRESH = "SYNC_UP_DATA_BEFORE_REFRESH";
        /// <summary>
        /// These three keys share the SILENT_LOGIN ending and differ only in their first words:
        /// BEFORE, SUCCESS or FAILED.
        /// </summary>
        public static string DIALOG_AUTHENTICATION_BEFORE_SILENT_LOGIN = "AUTHENTICATION_BEFORE_SILENT_LOGIN";
        public static string DIALOG_AUTHENTICATION_SUCCESS_SILENT_LOGIN = "AUTHENTICATION_SUCCESS_SILENT_LOGIN";
        public static string DIALOG_AUTHENTICATION_FAILED_SILENT_LOGIN = "AUTHENTICATION_FAILED_SILENT_LOGIN";
        public static string DIALOG_REFRESH_DATA_TITLE = "REFRESH_DATA_TITLE";
        public static string DIALOG_REFRESH_DATA_CONFIRMATION = "REFRESH_DATA_CONFIRMATION";
        public static string DIALOG_RESTRICT_REFRESH_DATA = "RESTRICT_REFRESH_DATA";
        public static string DIALOG_ACCEPT_TERMS_CONDITIONS_ERROR = "ACCEPT_TERMS_CONDITIONS_ERROR";


        /// <summary>
        /// A single connector key; its value matches its field name.
        /// </summary>
        public static string OR_TEXT = "OR_TEXT";

        // Main Dashboard Alerts
        public static string DATA_SAVED_OFFLINE = "DATA_SAVED_OFFLINE";
        /// <summary>
        /// Keys in this group hold their own field names as values, so DATA_SAVED_OFFLINE holds
        /// DATA_SAVED_OFFLINE. Only the suffix separates the unauthentication and error variants
        /// from the plain one.
        /// </summary>
        public static string DATA_SAVED_OFFLINE_DUE_TO_UNAUTHENTICATION = "DATA_SAVED_OFFLINE_DUE_TO_UNAUTHENTICATION";
        public static string DATA_SAVED_OFFLINE_DUE_TO_ERROR = "DATA_SAVED_OFFLINE_DUE_TO_ERROR";
        public static string DEVICE_OFFLINE_TITLE = "DEVICE_OFFLINE_TITLE";
        public static string DEVICE_OFFLINE_INFO = "DEVICE_OFFLINE_INFO";

        public static string DATA_PUSH_SUCCESS = "DATA_PUSH_SUCCESS";

        
        // SELECT ENVIRONMENT PAGE Translation keys
        public static string ENVIRONMENT_TYPE_SELECT_ENVIRONMENT = "SELECT-ENVIRONMENT";
        /// <summary>
        /// Together with ENVIRONMENT_TYPE_SELECT_ENVIRONMENT above, this makes up the environment
        /// group. Both values use hyphens.
        /// </summary>
        public static string ENVIRONMENT_TYPE_SIGN_IN_BUTTON = "SIGN-IN-BUTTON";

        // Forgot password page translation keys
        public static string FORGOT_PASSWORD_TYPE_BACK = "BACK";                                // 5. (Back)
        /// <summary>
        /// BACK, TITLE, SUBTITLE and USERNAME here are generic words that other groups also use.
        /// Only RESET-PASSWORD-BUTTON and FORGOT-PASSWORD-FAIL are specific to this page.
        /// </summary>
        public static string FORGOT_PASSWORD_TYPE_RESET_PASSWORD_BUTTON = "RESET-PASSWORD-BUTTON";   // 4. (Reset Password button)
        public static string FORGOT_PASSWORD_TYPE_SUBTITLE = "SUBTITLE";                        // 2. (Subtitle)
        public static string FORGOT_PASSWORD_TYPE_TITLE = "TITLE";                              // 1. (Title)
        public static string FORGOT_PASSWORD_TYPE_USERNAME = "USERNAME";                        // 3. (Username label)
        /// <summary>
        /// This is the only key in the group whose value contains the page's own wording, so it
        /// cannot collide with the generic words above.
        /// </summary>
        public static string FORGOT_PASSWORD_TYPE_FAIL = "FORGOT-PASSWORD-FAIL";                        


        // Forgot username page translation keys
        public static string FORGOT_USERNAME_TYPE_BACK = "BACK";                            // 5. (Back)
        /// <summary>
        /// EMAIL is unique to this group, while BACK, TITLE and SUBTITLE match the forgot password
        /// values exactly.
        /// </summary>
        public static string FORGOT_USERNAME_TYPE_EMAIL = "EMAIL";                          // 3. (Email label)
        public static string FORGOT_USERNAME_TYPE_RECOVER_USERNAME_BUTTON = "RECOVER-USERNAME-BUTTON";   // 4. (Recover Username button)
        public static string FORGOT_USERNAME_TYPE_TITLE = "TITLE";                          // 1. (Title)
        public static string FORGOT_USERNAME_TYPE_SUBTITLE = "SUBTITLE";                    // 2. (Subtitle)

        

        /// <summary>
        /// The spaces before the semicolons on these lines are layout only and are not part of the
        /// string values.
        /// </summary>
        public static string LOGIN_TYPE_FORGOT_PASSWORD_BUTTON = "FORGOT-PASSWORD-BUTTON"   ;  // 3. (Forgot password button)
        public static string LOGIN_TYPE_FORGOT_USERNAME_BUTTON = "FORGOT-USERNAME-BUTTON"   ;  // 4. (Forgot username button)
        /// <summary>
        /// The LOGIN_TYPE_ field prefix does not appear in the value, which starts with
        /// FORGOT-USERNAME like the button key above it.
        /// </summary>
        public static string LOGIN_TYPE_FORGOT_USERNAME_SUCCESS = "FORGOT-USERNAME-SUCCESS" ;



        public static string LOGIN_TYPE_FORGOT_USERNAME_FAIL = "FORGOT-USERNAME-FAIL" ;
        public static string LOGIN_TYPE_LOGIN_BUTTON = "LOGIN-BUTTON"   ;                      // 2. (Login button)
        public static string LOGIN_TYPE_PASSWORD = "PASSWORD"        ;                         // 7. (Password placeholder)
        public static string LOGIN_TYPE_USERNAME = "USERNAME"        ;                         // 6. (Username placeholder)
        /// <summary>
        /// From here the login group switches from hyphens to underscores, as in USER_INFO_ERROR
        /// and VALIDATION_ENTER_USERNAME_PASSWORD.
        /// </summary>
        public static string LOGIN_USER_INFO_ERROR = "USER_INFO_ERROR"        ;
        public static string LOGIN_BIOMETRICS_ENV_INFO = "BIOMETRICS_ENV_INFO";
        public static string LOGIN_BIOMETRICS_REGION_INFO = "BIOMETRICS_REGION_INFO";
        public static string LOGIN_VALIDATION_ENTER_USERNAME_PASSWORD = "VALIDATION_ENTER_USERNAME_PASSWORD";

        // Landing page translation keys
        public static string LANDING_TYPE_SUBTITILE = "SUBTITLE";
        public static string LANDING_TYPE_TITLE = "TITLE";
        public static string LANDING_TYPE_GET_STARTED_BUTTON = "GET-STARTED-BUTTON";
        /// <summary>
        /// TOS is a single key, separate from the seven numbered TOU_ dialog keys.
        /// </summary>
        public static string LANDING_TYPE_TOS = "TOS";


        
        // OperationsAndViewsPage   Translation keys
        public static string OPERATIONS_AND_VIEWS_TYPE_DAILY_VIEWS = "DAILY-VIEWS";             // 9 (Daily Views)
        /// <summary>
        /// The view keys spell their time spans in words. FOUR-HOUR-VIEWS and FOUR-MINUTE-VIEWS
        /// differ only in HOUR versus MINUTE, so swapping them picks the other label.
        /// </summary>
        public static string OPERATIONS_AND_VIEWS_TYPE_FAVORITES_BUTTON = "FAVORITES-BUTTON";   // 3 (FAVORITES button)
        public static string OPERATIONS_AND_VIEWS_TYPE_FOUR_HOUR_VIEWS = "FOUR-HOUR-VIEWS";     // 12 (4 Hour Views)
        public static string OPERATIONS_AND_VIEWS_TYPE_HOURLY_VIEWS = "HOURLY-VIEWS";           // 8 (Hourly Views)
        public static string OPERATIONS_AND_VIEWS_TYPE_FOUR_MINUTE_VIEWS = "FOUR-MINUTE-VIEWS"; // 10 (4 Minute Views)
        public static string OPERATIONS_AND_VIEWS_TYPE_LOGBOOK_VIEWS = "LOGBOOK-VIEWS";         // 13 (Logbook)
        public static string OPERATIONS_AND_VIEWS_TYPE_NAME_SORT_BUTTON = "NAME-SORT-BUTTON";   // 3 (NAME-SORT button)
        public static string OPERATIONS_AND_VIEWS_TYPE_OPERATION_NAME = "OPERATION-NAME";
        public static string OPERATIONS_AND_VIEWS_TYPE_SEARCH = "SEARCH";                       // 4 (Search bar)


        // ResetPasswordEmailSent Translation keys

        public static string RECOVERY_TYPE_BACK = "BACK";
        /// <summary>
        /// The recovery group holds only BACK, SUBTITLE and TITLE, and all three match other groups
        /// word for word.
        /// </summary>
        public static string RECOVERY_TYPE_SUBTITLE = "SUBTITLE";
        public static string RECOVERY_TYPE_TITLE = "TITLE";

        // Settings Page Translation keys

        public static string SETTINGS_TYPE_HELP = "HELP";
        /// <summary>
        /// Several settings sections have a matching button key that adds -BUTTON to the section
        /// name. The pairs are HELP, PRIVACY and REFRESH.
        /// </summary>
        public static string SETTINGS_TYPE_HELP_BUTTON = "HELP-BUTTON";
        public static string SETTINGS_TYPE_LOGOUT_BUTTON = "LOGOUT-BUTTON";
        public static string SETTINGS_TYPE_PRIVACY = "PRIVACY";
        public static string SETTINGS_TYPE_PRIVACY_BUTTON = "PRIVACY-BUTTON";
        public static string SETTINGS_TYPE_PROFILE = "PROFILE";
        public static string SETTINGS_TYPE_REFRESH = "REFRESH";
        public static string SETTINGS_TYPE_REFRESH_BUTTON = "REFRESH-BUTTON";
        public static string SETTINGS_TYPE_VERSION = "VERSION";
        /// <summary>
        /// From here, settings values switch to underscores, and several begin with TITLE_.
        /// </summary>
        public static string SETTINGS_BIOMETRICS = "BIOMETRICS";
        public static string SETTINGS_TITLE_DISABLE_BIOMETRICS = "TITLE_DISABLE_BIOMETRICS";
        public static string SETTINGS_DISABLE_BIOMETRICS_INFO = "DISABLE_BIOMETRICS_INFO";
        public static string SETTINGS_TITLE_ORGANISATION = "TITLE_ORGANISATION"; 
        
        public static string SETTINGS_TITLE_UPDATED = "TITLE_UPDATED";
        /// <summary>
        /// This value carries a TITLE_ prefix that its field name lacks, so SETTINGS_REGION holds
        /// TITLE_REGION.
        /// </summary>
        public static string SETTINGS_REGION = "TITLE_REGION";
        public static string SETTINGS_CHANGE_REGION_INFO = "CHANGE_REGION_INFO";


        /// <summary>
        /// These keys each name one stage of loading, such as GRABBING_PLANT_DATA and
        /// PULLING_COLUMNS_DATA. Fields carry no order, so their position in the file sets no
        /// sequence.
        /// </summary>
        public static string SETTINGS_GRABBING_PLANT_DATA = "GRABBING_PLANT_DATA";
        public static string SETTINGS_CACHING_OPERATIONS_STATUS = "CACHING_OPERATIONS_STATUS";
        public static string SETTINGS_GETTING_LOGBOOK_CONFIGURATION = "GETTING_LOGBOOK_CONFIGURATION";
        public static string SETTINGS_GETTING_APP_CONFIGURATION = "GETTING_APP_CONFIGURATION";
        public static string SETTINGS_GETTING_USER_INFO = "GETTING_USER_INFO";
        public static string SETTINGS_GETTING_EVERYTHING_TITLE = "GETTING_EVERYTHING_TITLE";
        public static string SETTINGS_FINDING_OPERARIONS = "FINDING_OPERARIONS";
        public static string SETTINGS_OPENING_SPREADSHEETS = "OPENING_SPREADSHEETS";
        public static string SETTINGS_PULLING_COLUMNS_DATA = "PULLING_COLUMNS_DATA";
       
        
        // Sheet Page Translation keys
        public static string SHEET_TYPE_COLUMNS = "COLUMNS";
        /// <summary>
        /// LAST-ENTRIES and LAST-ENTRY are separate keys that differ only by the plural.
        /// LOGBOOK_LAST_ENTRY uses LAST_ENTRY with an underscore, a third distinct value.
        /// </summary>
        public static string SHEET_TYPE_LAST_ENTRIES = "LAST-ENTRIES";
        public static string SHEET_TYPE_LAST_ENTRY = "LAST-ENTRY";
        public static string SHEET_TYPE_SAVE = "SAVE";
        public static string SHEET_TYPE_SEARCH_WORKSHEET = "SEARCH-WORKSHEET";

        
        // Column Page Translation keys
        public static string COLUMN_ADD_NOTE = "ADD_NOTE";
        /// <summary>
        /// COLUMN_ADD_NOTE above holds ADD_NOTE, the same text as LOGBOOK_ADD_NOTE. EDIT_NOTE has
        /// no logbook counterpart.
        /// </summary>
        public static string COLUMN_EDIT_NOTE = "EDIT_NOTE";
        public static string COLUMN_NO_LAST_ENTRIES_DATA = "NO_LAST_ENTRIES_DATA";

        #region Add Note Popup View
        /// <summary>
        /// Popup keys repeat their field names in their values, so ADD_NOTE_POPUP_ADD_BTN holds
        /// ADD_NOTE_POPUP_ADD_BTN and cannot collide with the shorter ADD_NOTE keys.
        /// </summary>
        public static string ADD_NOTE_POPUP_ADD_BTN = "ADD_NOTE_POPUP_ADD_BTN";
        public static string ADD_NOTE_POPUP_CANCEL_BTN = "ADD_NOTE_POPUP_CANCEL_BTN";
        public static string ADD_NOTE_POPUP_PLACEHOLDER = "ADD_NOTE_POPUP_PLACEHOLDER";
        public static string ADD_NOTE_POPUP_TITLE = "ADD_NOTE_POPUP_TITLE";
        #endregion
        #region Denied Page Translation Keys
        /// <summary>
        /// Two of the four denied keys, SUBTITLE and TITLE, reuse generic words shared with other
        /// pages.
        /// </summary>
        public static string DENIED_ABOUT_CLAROS = "ABOUT_CLAROS";
        public static string DENIED_RETURN_TO_LOGIN = "RETURN_TO_LOGIN"; 
        public static string DENIED_SUBTITLE = "SUBTITLE"; 
        public static string DENIED_TITLE = "TITLE";
        #endregion

        #region LogBooks

        /// <summary>
        /// Logbook values drop the LOGBOOK_ prefix of their field names, so LOGBOOK_NOTES holds
        /// NOTES. LOGBOOK_VALIDATION is the one exception and keeps the prefix.
        /// </summary>
        public static string LOGBOOK_ALL_LOGBOOKS_HEADER = "ALL_LOGBOOKS";
        public static string LOGBOOK_LOGBOOKS_TITLE = "LOGBOOKS_TITLE";
        public static string LOGBOOK_SELECT_TAGS = "SELECT_TAGS";
        public static string LOGBOOK_NOTES = "NOTES";
        public static string LOGBOOK_LAST_ENTRY = "LAST_ENTRY";
        public static string LOGBOOK_NO_ENTRY = "NO_ENTRY";
        public static string LOGBOOK_LOGBOOKS_INFO_ACCESS = "LOGBOOKS_INFO_ACCESS";
        public static string LOGBOOK_LAST_ENTRY_MODIFIED_BY = "LAST_ENTRY_MODIFIED_BY";
        public static string LOGBOOK_CREATED_BY = "CREATED_BY";
        public static string LOGBOOK_EDITED_BY = "EDITED_BY";
        public static string LOGBOOK_ON = "ON";
        public static string LOGBOOK_ADD_NOTE = "ADD_NOTE";
        public static string LOGBOOK_UNKNOWN_USER = "UNKNOWN_USER";
        public static string LOGBOOK_DATE_HEADER = "DATE_HEADER";
        /// <summary>
        /// START_DATE and END_DATE each have a matching _VALIDATION key further down, and
        /// NOTE_VALIDATION plays the same role for notes.
        /// </summary>
        public static string LOGBOOK_START_DATE = "START_DATE";
        public static string LOGBOOK_END_DATE = "END_DATE";
        public static string LOGBOOK_START_DATE_VALIDATION = "START_DATE_VALIDATION";
        public static string LOGBOOK_END_DATE_VALIDATION = "END_DATE_VALIDATION";
        public static string LOGBOOK_VALIDATION = "LOGBOOK_VALIDATION";
        public static string LOGBOOK_NOTE_VALIDATION = "NOTE_VALIDATION";
        /// <summary>
        /// This success key uses underscores like the rest of the logbook group, unlike the
        /// hyphenated SAVE-SUCCESS among the dialog keys.
        /// </summary>
        public static string LOGBOOK_NOTE_ADDED_SUCCESS = "NOTE_ADDED_SUCCESS";



        #endregion
    }
}
