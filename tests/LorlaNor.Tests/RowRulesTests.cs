/*
 * Checks the value rules that worksheet entry uses, calling the helpers directly with inline data.
 * These are qualifier parsing against a column's qualifier definitions, conversion of numbers
 * between the device's culture and the form that is sent, limit comparisons, and mapping times to
 * row numbers for each worksheet type. The only shared state is the Flow column, which the tests
 * read but never change.
 */
using System.Globalization;
using LorlaNor.Enums;
using LorlaNor.Utils;
using ONE.Models.CSharp;
using Xunit;

namespace LorlaNor.Tests
{
    /// <summary>The value rules behind worksheet entry: qualifiers, culture formatting, limit operations and row numbers.</summary>
    public class RowRulesTests
    {
        /// <summary>
        /// Four qualifiers, each with a different definition kind: less-than halves the entered
        /// number, greater-than keeps it, non-detect gives zero, and too-numerous-to-count gives
        /// the constant 999. Any qualifier not listed here, such as "E", is treated as undefined
        /// for this column.
        /// </summary>
        static readonly Column Flow = new Column
        {
            ReportableQualifierDefinitions =
            {
                new ReportableQualifierDefinition { EnumReportableQualifier = EnumReportableQualifier.ReportableQualifierLessthan, EnumReportableQualifierDefinition = EnumReportableQualifierDefinition.ReportableQualifierDefinitionHalfentered },
                new ReportableQualifierDefinition { EnumReportableQualifier = EnumReportableQualifier.ReportableQualifierGreaterthan, EnumReportableQualifierDefinition = EnumReportableQualifierDefinition.ReportableQualifierDefinitionEnteredvalue },
                new ReportableQualifierDefinition { EnumReportableQualifier = EnumReportableQualifier.ReportableQualifierNondetect, EnumReportableQualifierDefinition = EnumReportableQualifierDefinition.ReportableQualifierDefinitionZero },
                new ReportableQualifierDefinition { EnumReportableQualifier = EnumReportableQualifier.ReportableQualifierTooNumerousToCount, EnumReportableQualifierDefinition = EnumReportableQualifierDefinition.ReportableQualifierDefinitionConstant, ConstantValue = 999 },
            }
        };

        /// <summary>
        /// A null expectation means the text gets no value. For example, "&lt;10" matches less-than
        /// with the half-entered definition, so it gives 10 / 2 = 5.
        /// </summary>
        [Theory]
        [InlineData("<10", 5.0)]      // half the entered value
        [InlineData(">60", 60.0)]     // the entered value
        [InlineData(">6,5", 6.5)]     // a decimal comma, whatever the device's culture
        [InlineData("nd", 0.0)]       // a qualifier typed in lower case
        [InlineData("ND", 0.0)]       // zero
        [InlineData("TNTC", 999.0)]   // the column's constant
        [InlineData("TNTC5", null)]   // a stand-alone qualifier takes no number
        [InlineData("<", null)]       // a prefix qualifier needs one
        [InlineData("E5", null)]      // not defined for the column
        [InlineData("12", null)]      // no qualifier
        public void QualifiedValuesFollowTheColumnsDefinitions(string text, double? expected) =>
            Assert.Equal(expected, text.GetQualifiedValue(Flow));

        /// <summary>
        /// The cases show that stand-alone qualifiers carry no number and match regardless of case
        /// and surrounding spaces. A combined qualifier is a prefix followed by digits, as in
        /// "dnq3", and a number followed by "&lt;" is neither kind.
        /// </summary>
        [Theory]
        [InlineData("nd", true, false)]
        [InlineData(" tntc ", true, false)]
        [InlineData("dnq3", false, true)]
        [InlineData("5<", false, false)]
        public void QualifierKinds(string text, bool standAlone, bool combined)
        {
            Assert.Equal(standAlone, QualifierHelper.IsStandAloneQualifier(text));
            Assert.Equal(combined, text.IsCombinedQualifer());
        }

        /// <summary>
        /// The prefix comes back in upper case, while the number part stays as unparsed text.
        /// </summary>
        [Fact]
        public void CombinedQualifiersSplitIntoPrefixAndNumber() =>
            Assert.Equal(("DNQ", "12"), ("dnq12".SplitCombinedQualifer().Item1, "dnq12".SplitCombinedQualifer().Item2));

        /// <summary>
        /// The sent form uses '.' as the decimal separator and drops grouping. In de-DE, "1.234,5"
        /// reads '.' as the thousands separator, so it is sent as 1234.5.
        /// </summary>
        [Theory]
        [InlineData("1,5", "de-DE", "1.5")]
        [InlineData("1.234,5", "de-DE", "1234.5")]
        [InlineData("2.5", "en-US", "2.5")]
        public void NumbersAreSentInvariant(string typed, string culture, string sent) =>
            Assert.Equal(sent, AppUtils.ConstructStringValueToSend(typed, new CultureInfo(culture)));

        /// <summary>
        /// This is the reverse direction: the stored "1,234.5" loses its group comma and is shown
        /// with the de-DE decimal comma, as 1234,5.
        /// </summary>
        [Theory]
        [InlineData("1,234.5", "de-DE", "1234,5")]
        [InlineData("1.5", "en-US", "1.5")]
        public void NumbersAreShownInTheDevicesCulture(string stored, string culture, string shown) =>
            Assert.Equal(shown, AppUtils.ConstructStringValueToDisplay(stored, new CultureInfo(culture)));

        /// <summary>
        /// Inside is true when "value operation limit" holds: 50 &gt; 50 is false, 50 &gt;= 50 is
        /// true, 0.1 &lt; 0.2 is true, and 0.3 &lt;= 0.2 is false.
        /// </summary>
        [Theory]
        [InlineData(EnumLimitOperation.LimitoperationGreaterthan, 50, 50, false)]
        [InlineData(EnumLimitOperation.LimitoperationGreaterthanorequal, 50, 50, true)]
        [InlineData(EnumLimitOperation.LimitoperationLessthan, 0.1, 0.2, true)]
        [InlineData(EnumLimitOperation.LimitoperationLessthanorequal, 0.3, 0.2, false)]
        public void LimitOperations(EnumLimitOperation operation, double value, double limit, bool inside) =>
            Assert.Equal(inside, operation.EvaluateLimitsExpression(value, limit));

        /// <summary>
        /// A null limit makes the check pass even for a value far past any real limit.
        /// </summary>
        [Fact]
        public void AMissingLimitValueAlwaysHolds() =>
            Assert.True(EnumLimitOperation.LimitoperationLessthan.EvaluateLimitsExpression(1e9, null));

        /// <summary>
        /// Minutes is the length of one row's period for each worksheet type.
        /// </summary>
        [Theory]
        [InlineData(WorksheetType.WorksheetDaily, 24 * 60)]
        [InlineData(WorksheetType.WorksheetFourHour, 4 * 60)]
        [InlineData(WorksheetType.WorksheetHour, 60)]
        [InlineData(WorksheetType.WorksheetFifteenMinute, 15)]
        public void RowNumbersCountPeriodsAndRoundTrip(WorksheetType type, int minutes)
        {
            // DateTimeHelper takes the SDK's worksheet type, so the app's enum is converted first.
            var sdkType = AppUtils.ConvertToSdkWorksheetType(type);
            var start = new System.DateTime(2026, 3, 10);
            var row = ONE.Utilities.DateTimeHelper.GetRowNumber(start, sdkType);
            // One minute short of a full period stays on the same row, and a full period moves to
            // the next row.
            Assert.Equal(row, ONE.Utilities.DateTimeHelper.GetRowNumber(start.AddMinutes(minutes - 1), sdkType));
            Assert.Equal(row + 1, ONE.Utilities.DateTimeHelper.GetRowNumber(start.AddMinutes(minutes), sdkType));
            // Converting the row back to a time and then to a row again must land on the same row.
            Assert.Equal(row, ONE.Utilities.DateTimeHelper.GetRowNumber(ONE.Utilities.DateTimeHelper.GetWimsLocalTime(row, sdkType), sdkType));
        }
    }
}
