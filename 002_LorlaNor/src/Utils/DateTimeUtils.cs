/*
 * Rounds times up to an interval and formats nullable DateTimes as short month, day and clock
 * strings, returning an empty string for null. Formatting follows the current culture.
 */
using System;

namespace LorlaNor.Utils
{
    public static class DateTimeUtils
    {
        /// <summary>
        /// Adding interval-minus-one ticks before the integer division moves any time that isn't
        /// already on a boundary up to the next one. For example, 10:07 with 15 minutes gives
        /// 10:15, while 10:15 stays. The Kind is kept, and a zero interval divides by zero.
        /// </summary>
        public static DateTime RoundUp(DateTime dt, TimeSpan time)
        {
            return new DateTime((dt.Ticks + time.Ticks - 1) / time.Ticks * time.Ticks, dt.Kind);
        }

        public static string FormatDateTimetoDateMonth(DateTime? dateTime)
        {
            if (!dateTime.HasValue) return string.Empty;
           return String.Format("{0:MMM dd}", dateTime);
        }

        public static string FormatDateTimetoDateMonthTime(DateTime? dateTime)
        {
            if (!dateTime.HasValue) return string.Empty;
            // "h:00" prints the hour with literal zero minutes, so 14:37 on 5 March renders as
            // "Mar 05 - 2:00 PM".
            return String.Format("{0:MMM dd} - {1:h:00 tt}", dateTime, dateTime);
        }

        public static string FormatDateTimetoDateMonthMinuteTime(DateTime? dateTime)
        {
            if (!dateTime.HasValue) return string.Empty;
            return String.Format("{0:MMM dd} - {1:h:mm tt}", dateTime, dateTime);
        }

        public static string FormatDateTimetoHourOnly(DateTime? dateTime)
        {
            if (!dateTime.HasValue) return string.Empty;
            return String.Format("{0:h:00 tt}", dateTime);
        }

        public static string FormatDateTimetoTime(DateTime? dateTime)
        {
            if (!dateTime.HasValue) return string.Empty;
            return String.Format("{0:h:mm tt}", dateTime);
        }

        public static string ToTimeSinceString(this DateTime value)
        {
            // Compares calendar dates only. Today and yesterday get words, and any other date,
            // future ones included, gets month and day.
            if (DateTime.Today.Date == value.Date)
            {
                return String.Format("Today at {0:h:mm tt}", value);
            }

            if (DateTime.Today.AddDays(-1) == value.Date)
            {
                return String.Format("Yesterday at {0:h:mm tt}", value);
            }

            return String.Format("{0:MMM dd} at {1:h:mm tt}", value, value);
        }

        public static DateTime GetUTCDateTime(this DateTime dateTime)
        {
            return dateTime.ToUniversalTime();
        }
    }
}
