// Stand-in for the cloud platform's client SDK and the platform behind it, in process:
// environments and the date/row-number helpers (ONE.Utilities).
using System;
using System.Globalization;
using ONE.Models.CSharp;

namespace ONE.Utilities
{
    public enum EnumPlatformEnvironment
    {
        FEATURE = 0, SPRINT = 1, INTEGRATION = 2, STAGE = 3, US_PRODUCTION = 4, EU_PRODUCTION = 5,
        NORMETO_FEATURE = 6, NORMETO_INTEGRATION = 7, NORMETO_STAGE = 8, NORMETO_US_PRODUCTION = 9
    }

    public class PlatformEnvironment
    {
        public string Name { get; set; }
        public EnumPlatformEnvironment PlatformEnvironmentEnum { get; set; }
        public string BaseUri { get; set; }
        public string AuthenticationUri { get; set; }
        public string PoEditorProjectName { get; set; }
    }

    public static class PlatformEnvironmentHelper
    {
        private static readonly string[] Names =
        {
            "Feature", "Sprint", "Integration", "Stage", "US Production", "EU Production",
            "NORMETO Feature", "NORMETO Integration", "NORMETO Stage", "NORMETO US Production"
        };

        /// <summary>
        /// Every environment is served by the in-process platform, so its addresses name no host.
        /// </summary>
        public static PlatformEnvironment GetPlatformEnvironment(EnumPlatformEnvironment environment)
        {
            var id = environment.ToString().ToLowerInvariant();
            return new PlatformEnvironment
            {
                Name = Names[(int)environment],
                PlatformEnvironmentEnum = environment,
                BaseUri = "inproc:" + id,
                AuthenticationUri = "inproc:" + id + "/auth",
                PoEditorProjectName = "NORMETO_MOBILE_RIO"
            };
        }
    }

    public static class DateTimeHelper
    {
        private static readonly DateTime RowOrigin = new DateTime(1900, 1, 1);

        /// <summary>UTC time as ISO 8601 text; a local time is converted, an unspecified one taken as UTC.</summary>
        public static JsonTicksDateTime ToJsonTicksDateTime(this DateTime dateTime)
        {
            return new JsonTicksDateTime { JsonDateTime = Platform.AsUtc(dateTime).ToString("o", CultureInfo.InvariantCulture) };
        }

        /// <summary>The UTC time held; null or empty gives DateTime.MinValue (UTC).</summary>
        public static DateTime ToDateTime(this JsonTicksDateTime jsonTicksDateTime)
        {
            if (string.IsNullOrEmpty(jsonTicksDateTime?.JsonDateTime))
            {
                return DateTime.SpecifyKind(DateTime.MinValue, DateTimeKind.Utc);
            }
            return DateTime.Parse(jsonTicksDateTime.JsonDateTime, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);
        }

        /// <summary>Rows count whole periods (1 day, 4 h, 1 h, 15 min) of local time from 1900-01-01, starting at 1.</summary>
        public static uint GetRowNumber(DateTime wimsLocalTime, EnumWorksheet worksheetType)
        {
            return (uint)((wimsLocalTime - RowOrigin).Ticks / Period(worksheetType).Ticks) + 1;
        }

        /// <summary>The local time at which the row's period starts.</summary>
        public static DateTime GetWimsLocalTime(uint rowNumber, EnumWorksheet worksheetType)
        {
            return DateTime.SpecifyKind(RowOrigin + TimeSpan.FromTicks(Period(worksheetType).Ticks * (rowNumber - 1L)), DateTimeKind.Local);
        }

        private static TimeSpan Period(EnumWorksheet worksheetType)
        {
            switch (worksheetType)
            {
                case EnumWorksheet.WorksheetDaily: return TimeSpan.FromDays(1);
                case EnumWorksheet.WorksheetFourHour: return TimeSpan.FromHours(4);
                case EnumWorksheet.WorksheetHour: return TimeSpan.FromHours(1);
                case EnumWorksheet.WorksheetFifteenMinute: return TimeSpan.FromMinutes(15);
                default: throw new ArgumentOutOfRangeException(nameof(worksheetType), worksheetType, "No rows for this worksheet type");
            }
        }
    }
}
