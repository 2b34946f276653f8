/*
 * Gathers application-wide values in one static class: environment module labels, region labels,
 * timeout, retry and sleep numbers, qualifier strings, unsigned counts, date-time format patterns,
 * help and policy link strings and a few run-time flags. Members declared const are fixed values
 * baked into callers. The public static fields without readonly can be reassigned while the app
 * runs, and any such change is seen by every reader.
 */
namespace LorlaNor.Constants
{
    public static class AppConstants
    {
        /// <summary>
        /// Static and writable rather than const, so a value can be assigned at run time and every
        /// reader then sees it.
        /// </summary>
        public static string AppBaseURL = "";

        #region Modules
        public const string Feature = "Feature";
        public const string Integration = "Integration";
        public const string Stage = "Stage";
        public const string Sprint = "Sprint";
        public const string USProduction = "US Production";
        public const string EUProduction = "EU Production";
        public const string NORMETOFeature = "NORMETO Feature";
        public const string NORMETOIntegration = "NORMETO Integration";
        public const string NORMETOStage = "NORMETO Stage";
        public const string AQIUSProduction = "NORMETO US Production";
        public const string ONEFeature = "ONE Feature";
        public const string ONEUSProduction = "ONE US Production";

        public const string NorthAmerica = "North America";
        public const string OutsideNorthAmerica = "Outside North America";
        public const string NORMETONorthAmerica = "NORMETO North America";

        public static string TypeId = "E5D5EA04-64DA-49C7-8887-7C6039BA239B";
        public static string MOBILE_ACCESS_KEY = "FEATURE.NORMETO_LORLANOR_DATA_COLLECTION";
        #endregion

        public static int RequestTimeOutInSeconds = 10;
        public static int RetryCount = 1;
        public static int SleepDurationInSeconds = 5;

        public static string QUALIFIER_LESS = "<";
        public static string QUALIFIER_HIGHER = ">";
        public static string QUALIFIER_ND = "ND";
        public static string QUALIFIER_E = "E";
        public static string QUALIFIER_DNQ = "DNQ";
        public static string QUALIFIER_TNTC = "TNTC";
        public static string QUALIFIER_P = "P";
        public static string QUALIFIER_A = "A";

        /// <summary>
        /// Each count is a multiple of the one before it: 180 is 6 × 30, 720 is 4 × 180 and 2880 is
        /// 4 × 720.
        /// </summary>
        public static uint LAST_FOUR_VALUES_DAY = 30;
        public static uint LAST_FOUR_VALUES_FOUR_HOUR = 180;
        public static uint LAST_FOUR_VALUES_HOUR = 720;
        public static uint LAST_FOUR_VALUES_FIFTEEN_MIN = 2880;

        #region App Center Secrets

        public const string AppCenterKeyAndroid = "android=APP_CENTER_ANDROID_SECRET;";
        public const string AppCenterKeyiOS = "ios=APP_CENTER_IOS_SECRET;";
        public const string AppCenterKeyUWP = "uwp=APP_CENTER_UWP_SECRET";

        #endregion

        /// <summary>
        /// These are DateTime format patterns. In the first and last, h with tt gives a 12-hour
        /// clock with AM/PM, while HH in DatabaseDateTimeFormat gives 24 hours. So 14:07 renders as
        /// 2:07 PM in the first and 14:07:00 in the second, and day and month names from ddd and
        /// MMM depend on the formatting culture.
        /// </summary>
        public const string SpreadSheetDateTimeFormat = "ddd, dd MMM yyyy, h:mm tt";
        public const string DatabaseDateTimeFormat = "MM/dd/yyyy HH:mm:ss";
        public const string LastSyncDateTimeFormat = "MMM dd, h:mm tt";

        public const string EmptyColumn = "----";
        public const string CultureEnUs = "en-US";

        /// <summary>
        /// None of these three has an initializer, so the bools start false and
        /// PREVIOUS_TWIN_REFERENCE_ID starts null. As shared statics, any assignment is visible
        /// app-wide.
        /// </summary>
        public static bool IsDatePickerFocusProgrammatically_UWP;
        public static bool IsDateTimePickerFocusProgrammatically_UWP;
        public static string PREVIOUS_TWIN_REFERENCE_ID;

        #region Links
        public const string HelpLink = "https://help.vendor.example/";
        public const string PrivacyPolicyLink = "https://www.vendor.example/privacy-policy/";
        public const string TermsConditionsLink = "https://www.vendor.example/terms-of-use/";
        #endregion
    }
}
