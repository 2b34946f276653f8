/*
 * Stateless helpers shared by the app. They cover resource and device checks, enum description
 * text, and worksheet-type conversions between UI indexes, int codes, the app enum and the SDK
 * enum. They also check logged values against limits, convert number strings between culture and
 * invariant forms, round-trip column lists and several models as JSON with nulls omitted, and show
 * toasts, snackbars and an offline dialog on the current main page. EvaluateLimitsWithInDate
 * depends on ConvertToSdkWorksheetType to turn the app worksheet type into the SDK enum before it
 * asks DateTimeHelper for the row's local time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using ONE.Models.CSharp;
using ONE.Utilities;
using Newtonsoft.Json;
using Prism.Services;
using LorlaNor.Enums;
using LorlaNor.Services.Interface;
using LorlaNor.UIModels.Dashboard;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.CommunityToolkit.UI.Views.Options;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace LorlaNor.Utils
{
    public static class AppUtils
    {
        /// <summary>
        /// Looks the key up in the application's resource dictionary. A missing key leaves the out
        /// value null, so null is returned. Color.Transparent is returned only when the lookup
        /// itself throws, for example when Application.Current is null.
        /// </summary>
        public static object GetResourceValue(string keyName)
        {
            try
            {
                Application.Current.Resources.TryGetValue(keyName, out object resourceValue);

                return resourceValue;
            }
            catch (Exception ex)
            {
                return Color.Transparent;
            }
        }

        /// <summary>
        /// Compares the main display's raw pixel size with fixed thresholds, and both must be met.
        /// A display reported as 1668 wide by 2224 high gives true. The same screen reported as
        /// 2224 wide by 1668 high gives false, because its height is below 2224.
        /// </summary>
        public static bool IsVeryLargeDevice()
        {
            DisplayInfo mainDisplayInfo = DeviceDisplay.MainDisplayInfo;
            var width = mainDisplayInfo.Width;
            var height = mainDisplayInfo.Height;

            if (width >= 1668 && height >= 2224)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the [Description] text on the enum member whose name matches the value, and
        /// falls back to the plain name. A value with no single named member, such as a cast
        /// integer or combined flags, gives an empty member array, so ToString() is returned.
        /// </summary>
        public static string GetEnumDescriptionValue(Enum value)
        {
            var memberInfos = value.GetType()
                           .GetMember(value.ToString());
            if (memberInfos != null && memberInfos.Length > 0)
            {
                object[] _Attribs = memberInfos[0].GetCustomAttributes(
                                     typeof(DescriptionAttribute), false);
                if (_Attribs != null && _Attribs.Length > 0)
                {
                    return ((DescriptionAttribute)_Attribs[0]).Description;
                }
            }

            return value.ToString();
        }
        
        /// <summary>
        /// Lazily yields the source followed by the given items, so nothing is enumerated until the
        /// result is iterated. A null source makes Concat throw at once.
        /// </summary>
        public static IEnumerable<T> Append<T>(this IEnumerable<T> source, params T[] tail)
        {
            return source.Concat(tail);
        }

        /// <summary>
        /// Returns whether the row's logged time falls inside the window, inclusive at both ends. A
        /// null window means no limit at all. A missing or blank start or end, or one that converts
        /// to default(DateTime), removes the limit on that side only.
        /// </summary>
        public static bool EvaluateLimitsWithInDate(TimeWindow timeWindow, WorksheetType workSheetType, uint rowNum)
        {
            // If Time Window is Null or Time Stamps are Empty, no time limitations
            if (timeWindow == null)
            {
                return true;
            }
            DateTime? startDateTime = null;
            DateTime? endDateTime = null;

            if (timeWindow.StartTime != null && !string.IsNullOrWhiteSpace(timeWindow.StartTime.JsonDateTime))
            {
                startDateTime = timeWindow?.StartTime.ToDateTime();
            }

            if (timeWindow.EndTime != null && !string.IsNullOrWhiteSpace(timeWindow.EndTime.JsonDateTime))
            {
                endDateTime = timeWindow?.EndTime.ToDateTime();
            }

            // The row's time comes from its row number and the SDK worksheet type. A worksheet
            // type outside the four known ones maps to WorksheetUnknown here instead of throwing.
            DateTime logDateTime = DateTimeHelper.GetWimsLocalTime(rowNum, AppUtils.ConvertToSdkWorksheetType(workSheetType));

            if (startDateTime.HasValue && startDateTime.Value != default(DateTime))
            {
                // A log time exactly equal to the start passes; only earlier times fail.
                if (logDateTime < startDateTime)
                {
                    return false;
                }
            }

            if (endDateTime.HasValue && endDateTime.Value != default(DateTime))
            {
                if (logDateTime > endDateTime)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Compares inputValue with limitValue using the operation's comparison. A missing limit,
        /// or any operation other than the four handled, counts as passing. For example, LessThan
        /// with input 5 and limit 5 is false, while LessThanOrEqual with the same values is true.
        /// </summary>
        public static bool EvaluateLimitsExpression(this EnumLimitOperation operation, double inputValue, double? limitValue)
        {
            switch (operation)
            {
                case EnumLimitOperation.LimitoperationGreaterthan:
                    return !limitValue.HasValue || inputValue > limitValue;
                case EnumLimitOperation.LimitoperationGreaterthanorequal:
                    return !limitValue.HasValue || inputValue >= limitValue;
                case EnumLimitOperation.LimitoperationLessthan:
                    return !limitValue.HasValue || inputValue < limitValue;
                case EnumLimitOperation.LimitoperationLessthanorequal:
                    return !limitValue.HasValue || inputValue <= limitValue;
                default:
                    return true;
            }
        }

        /// <summary>
        /// Accepts either a boxed int code from 1 to 4 or a WorksheetType. Unknown values of either
        /// kind become WorksheetUnknown. Any other runtime type, including null or a boxed long,
        /// falls through to the InvalidCastException.
        /// </summary>
        public static EnumWorksheet ConvertToSdkWorksheetType(object worksheetType)
        {
            if (worksheetType is int)
            {
                return (int) worksheetType switch
                {
                    1 => EnumWorksheet.WorksheetFifteenMinute,
                    2 => EnumWorksheet.WorksheetHour,
                    3 => EnumWorksheet.WorksheetFourHour,
                    4 => EnumWorksheet.WorksheetDaily,
                    _ => EnumWorksheet.WorksheetUnknown
                };
            }

            if (worksheetType is WorksheetType)
            {
                return (WorksheetType) worksheetType switch
                {
                    WorksheetType.WorksheetFifteenMinute => EnumWorksheet.WorksheetFifteenMinute,
                    WorksheetType.WorksheetHour => EnumWorksheet.WorksheetHour,
                    WorksheetType.WorksheetFourHour => EnumWorksheet.WorksheetFourHour,
                    WorksheetType.WorksheetDaily => EnumWorksheet.WorksheetDaily,
                    _ => EnumWorksheet.WorksheetUnknown
                };
            }

            throw new InvalidCastException("Wrong worksheet format");
        }

        /// <summary>
        /// Encodes the four known types as 1 (fifteen-minute) up to 4 (daily), which
        /// ConvertIntToWorksheetType decodes. WorksheetUnknown, or any other value, throws instead
        /// of mapping to a default.
        /// </summary>
        public static int ConvertWorksheetTypeToInt(WorksheetType worksheetType)
        {
            return worksheetType switch
            {
                WorksheetType.WorksheetFifteenMinute => 1,
                WorksheetType.WorksheetHour => 2,
                WorksheetType.WorksheetFourHour => 3,
                WorksheetType.WorksheetDaily => 4,
                _ => throw new InvalidCastException("Wrong worksheet type")
            };
        }

        /// <summary>
        /// Maps a view-model index to the enum's name in the reverse order of the int codes: index
        /// 0 is daily and 3 is fifteen-minute. Any other index gives the unknown name.
        /// </summary>
        public static string ConvertViewModelIndexToWorksheetType(int index)
        {
            return index switch
            {
                0 => WorksheetType.WorksheetDaily.ToString(),
                1 => WorksheetType.WorksheetFourHour.ToString(),
                2 => WorksheetType.WorksheetHour.ToString(),
                3 => WorksheetType.WorksheetFifteenMinute.ToString(),
                _ => WorksheetType.WorksheetUnknown.ToString()
            };
        }

        /// <summary>
        /// Decodes the 1..4 codes from ConvertWorksheetTypeToInt. Any other number, including 0,
        /// yields WorksheetUnknown instead of throwing.
        /// </summary>
        public static WorksheetType ConvertIntToWorksheetType(int worksheetType)
        {
            return worksheetType switch
            {
                1 => WorksheetType.WorksheetFifteenMinute,
                2 => WorksheetType.WorksheetHour,
                3 => WorksheetType.WorksheetFourHour,
                4 => WorksheetType.WorksheetDaily,
                _ => WorksheetType.WorksheetUnknown
            };
        }

        /// <summary>
        /// Uses the same 1..4 mapping as ConvertIntToWorksheetType, not the reversed 0..3 order of
        /// ConvertViewModelIndexToWorksheetType, so index 0 gives WorksheetUnknown.
        /// </summary>
        public static WorksheetType ConvertLastSelectedIndexToWorksheetType(int index)
        {
            return index switch
            {
                1 => WorksheetType.WorksheetFifteenMinute,
                2 => WorksheetType.WorksheetHour,
                3 => WorksheetType.WorksheetFourHour,
                4 => WorksheetType.WorksheetDaily,
                _ => WorksheetType.WorksheetUnknown
            };
        }

        /// <summary>
        /// Joins the numbers with ';', the separator ConvertStringToColumnNumbersList splits on.
        /// For example, [3, 7, 12] becomes "3;7;12". A null or empty list gives an empty string.
        /// </summary>
        public static string ConvertColumnNumbersListToString(List<uint> columns)
        {
            if (columns == null || columns.Count == 0) return string.Empty;

            return string.Join(";", columns.Select(c => c.ToString()).ToArray());
        }

        /// <summary>
        /// Works like the ';' overload but takes the caller's separator. A string built with any
        /// other separator can't be read back by ConvertStringToColumnNumbersList.
        /// </summary>
        public static string ConvertColumnNumbersListToString(List<uint> columns, string delimitter)
        {
            if (columns == null || columns.Count == 0) return string.Empty;

            return string.Join(delimitter, columns.Select(c => c.ToString()).ToArray());
        }

        /// <summary>
        /// Parses a ';'-separated string back into numbers: "3;7;12" gives [3, 7, 12]. Null or
        /// empty input gives an empty list. An empty segment such as "3;;7", or a negative or
        /// non-numeric entry, makes Convert.ToUInt32 throw.
        /// </summary>
        public static List<uint> ConvertStringToColumnNumbersList(string columns)
        {
            if (string.IsNullOrEmpty(columns))
            {
                return new List<uint>();
            }

            return columns.Split(';').Select(x => Convert.ToUInt32(x)).ToList();
        }

        /// <summary>
        /// Rebuilds the string from its non-whitespace characters, so interior spaces, tabs and
        /// newlines are removed as well as outer ones. A null input throws.
        /// </summary>
        public static string RemoveWhitespace(this string input)
        {
            return new string(input.ToCharArray()
                                .Where(c => !char.IsWhiteSpace(c))
                                .ToArray());
        }

        /// <summary>
        /// Uses the invariant culture with every number style, so '.' is the only decimal
        /// separator. Thousands separators, exponents and parentheses are also accepted.
        /// </summary>
        public static bool IsNumeric(this string stringValue)
        {
            return double.TryParse(stringValue, NumberStyles.Any,
                NumberFormatInfo.InvariantInfo, out _);
        }

        /// <summary>
        /// Normalises an entered number to invariant form for sending. If it parses in the given
        /// culture, the parsed value is written back with '.' decimals, so "1,5" under a
        /// comma-decimal culture becomes "1.5". Otherwise dots are dropped and commas become dots
        /// by plain text replacement. For example, an unparseable "1.234,5" becomes "1234,5" and
        /// then "1234.5". A null input returns null through the empty catch.
        /// </summary>
        public static string ConstructStringValueToSend(string stringValue, CultureInfo culture)
        {
            var value_to_send = stringValue;
            try
            {
                if (double.TryParse(stringValue, NumberStyles.Any,
                    culture, out _))
                {
                    return double.Parse(stringValue, culture).ToString(
                           CultureInfo.InvariantCulture).Replace(" ", "");
                }

                if (stringValue.Contains("."))
                {
                    value_to_send = stringValue.Replace(".", string.Empty);
                }

                if (stringValue.Contains(","))
                {
                    // Works on value_to_send, so this replacement builds on the dot removal above,
                    // while both Contains checks look at the original text.
                    value_to_send = value_to_send.Replace(',', '.');
                }
            }
            catch (Exception)
            {
            }

            return value_to_send;
        }

        /// <summary>
        /// If the incoming string parses in the display culture, it is returned unchanged. On a
        /// FormatException, commas are removed first and dots then turned into commas, so "1,234.5"
        /// becomes "1234,5" when that string fails to parse in the culture. Other exceptions, such
        /// as the ArgumentNullException raised for null, return the input as it is.
        /// </summary>
        public static string ConstructStringValueToDisplay(string stringValue, CultureInfo culture)
        {
            var value_to_display = stringValue;
            try
            {
                double.Parse(value_to_display, culture);
            }
            catch (Exception e)
            {
                if (e is FormatException)
                {
                    // if contains "," but string sent implies "."
                    if (stringValue.Contains(","))
                    {
                        value_to_display = stringValue.Replace(",", string.Empty);
                    }
                    // if contains "." but string sent implies ","
                    if (stringValue.Contains("."))
                    {
                        value_to_display = value_to_display.Replace('.', ',');
                    }
                }
            }

            return value_to_display;
        }

        /// <summary>
        /// Builds a new collection with one dropdown item per valid value. Each item takes Value as
        /// its Name and keeps SortOrder, and items stay in source order without sorting. A null
        /// argument, null Items or an empty list return null rather than an empty collection.
        /// </summary>
        public static ObservableCollection<DropDownItemModel> ConvertValidValuesToDropDownItems(ValidValues validValues)
        {
            if (validValues != null && validValues.Items != null && validValues.Items.Count > 0)
            {
                var observableCollection = new ObservableCollection<DropDownItemModel>();

                foreach (var validValue in validValues.Items)
                {
                    DropDownItemModel ddItem = new DropDownItemModel()
                    {
                        Name = validValue.Value,
                        SortOrder = validValue.SortOrder
                    };

                    observableCollection.Add(ddItem);
                }

                return observableCollection;
            }
            return null;
        }

        /// <summary>
        /// Changes firstList in place and returns that same instance, dropping values that
        /// secondList lacks. For example, [1, 2, 3] with [2, 3, 4] becomes [2, 3]. A null list
        /// makes Except throw.
        /// </summary>
        public static List<uint> CompareAndRemoveDifference(List<uint> firstList, List<uint> secondList)
        {
            // remove differences beteen 2 lists. return updated first list.
            var differences = firstList.Except(secondList);
            if (differences != null && differences.Count() > 0)
            {
                // The ToList snapshot is needed because Except is lazy and reads firstList, which
                // the loop is changing.
                foreach (uint uItem in differences.ToList())
                {
                    firstList.Remove(uItem);
                }
            }
            return firstList;
        }

        /// <summary>
        /// Cuts names longer than Length to their first Length characters and appends "...". With
        /// the default 35, a 40-character name becomes 38 characters. Null, empty, and names at or
        /// under the limit come back unchanged.
        /// </summary>
        public static string Truncate(string name, int Length = 35)
        {
            // used for large filter names in dashboard detail rows width ~ size 30
            if (string.IsNullOrEmpty(name)) return name;
                
            if (name.Length > Length)
            {
                return name.Substring(0, Length) + "...";
            }
            else return name;
        }

        /// <summary>
        /// Returns true only when offline, after the alert has been shown, so callers can stop the
        /// action that needs a connection. When online, nothing is shown and false is returned.
        /// </summary>
        public static async Task<bool> CheckAndDisplayOfflineDialog(IEssentialService essentialService,IPageDialogService pageDialogService, string title, string cancelButton, string message)
        {
            // check for offline mode and display dialog alert
            if (essentialService.IsOfflineMode())
            {
                await pageDialogService.DisplayAlertAsync(title, message, cancelButton);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Each JSON helper below uses NullValueHandling.Ignore. Null members are left out when
        /// serialising, and null tokens are skipped when deserialising, so those properties keep
        /// their constructed values. A null input string makes DeserializeObject throw.
        /// </summary>
        public static WorksheetDefinition ConvertStringToWorksheetDefinition(string worksheetDefinitionMobile)
        {
            return JsonConvert.DeserializeObject<WorksheetDefinition>(worksheetDefinitionMobile,
                new JsonSerializerSettings {NullValueHandling = NullValueHandling.Ignore });
        }

        public static string ConvertWorksheetDefinitionToString(WorksheetDefinition worksheetDefinition)
        {
            return JsonConvert.SerializeObject(worksheetDefinition,
                new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
        }

        public static Rows ConvertStringToClarosRows(string rowsString)
        {
            return JsonConvert.DeserializeObject<Rows>(rowsString,
                new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
        }

        public static string ConvertClarosRowsToString(Rows rows)
        {
            return JsonConvert.SerializeObject(rows,
                new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
        }

        public static List<WSRowModel> ConvertStringToWSRows(string rowsString)
        {
            return JsonConvert.DeserializeObject<List<WSRowModel>>(rowsString,
                new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
        }

        public static string ConvertWSRowsToString(List<WSRowModel> wsRowModels)
        {
            return JsonConvert.SerializeObject(wsRowModels,
                new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
        }

        public static DigitalTwin ConvertStringToDigitalTwin(string digitalTwinString)
        {
            return JsonConvert.DeserializeObject<DigitalTwin>(digitalTwinString,
                new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
        }

        public static string ConvertDigitalTwinToString(DigitalTwin digitalTwin)
        {
            return JsonConvert.SerializeObject(digitalTwin,
                new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
        }

        public static List<NoteTagModel> ConvertStringToLogBookNoteTags(string noteTagsString)
        {
            return JsonConvert.DeserializeObject<List<NoteTagModel>>(noteTagsString,
                new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore});
        }

        public static string ConvertLogBookNoteTagsToString(List<NoteTagModel> noteTagModels)
        {
            return JsonConvert.SerializeObject(noteTagModels,
                new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
        }

        /// <summary>
        /// Shows the snackbar on Application.Current.MainPage for a fixed four seconds, so a main
        /// page must already be set. The given task is the button's action.
        /// </summary>
        public static Task<bool> SnackbarAsync(string title, string buttonText, Func<Task> task)
        {
            return Application.Current.MainPage.DisplaySnackBarAsync(title, buttonText, task, TimeSpan.FromSeconds(4));
        }

        public static Task ToastAsync(string title)
        {
            // Uses the same four-second duration as the snackbar, given here in milliseconds.
            return Application.Current.MainPage.DisplayToastAsync(title, 4000);
        }
        
        public static Task CustomToastAsync(string title)
        {
            // A styled variant: black background, 15-unit padding, and white text in the default
            // system font size, shown for four seconds.
            return Application.Current.MainPage.DisplayToastAsync(new ToastOptions
            {
                BackgroundColor = Color.Black,
                Duration = TimeSpan.FromSeconds(4),
                MessageOptions = new MessageOptions
                {
                    Message = title,
                    Padding = new Thickness(15),
                    Foreground = Color.White,
                    Font = Font.SystemFontOfSize(NamedSize.Default)
                }
            });
        }

        /// <summary>
        /// Builds a lowercase environment_username key, so "Prod" and "User1" give "prod_user1". A
        /// null part becomes empty, giving for example "prod_".
        /// </summary>
        public static string GetUserPasswordKey(string username, string environmentName)
        {
            var key = $"{environmentName?.ToLower()}_{username?.ToLower()}";
            System.Console.WriteLine("key##########: " + key);
            return key;
        }
    }
}
