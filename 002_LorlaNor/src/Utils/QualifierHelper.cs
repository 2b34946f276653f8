/*
 * Turns spreadsheet entries that carry a qualifier prefix into numbers usable in computations.
 * GetQualifiedValue splits the text with a regex into a qualifier and a number and finds the
 * column's ReportableQualifierDefinition for that qualifier. GetQualifierValueForDefinition then
 * applies the definition's rule: the entered number, a constant, half the number, or zero.
 * IsStandAloneQualifier, IsCombinedQualifer and SplitCombinedQualifer classify or split raw text
 * against the qualifier constants in AppConstants.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using ONE.Models.CSharp;
using Column = ONE.Models.CSharp.Column;
using EnumReportableQualifierDefinition = ONE.Models.CSharp.EnumReportableQualifierDefinition;

namespace LorlaNor.Utils
{
    public static class QualifierHelper
    {
        /// <summary>
        /// The pattern is anchored only at the start, so any text beginning with one of these, in
        /// any case, counts as combined; for example, "e12" matches, and so does "DNQ" alone.
        /// </summary>
        public static string REGEX_COMBINED_QUALIFIER = @"^(>|<|E|DNQ)";

        /// <summary>
        /// Returns true only when the whole text, upper-cased and trimmed, equals one of the four
        /// AppConstants qualifiers compared below; null or empty text gives false.
        /// </summary>
        public static bool IsStandAloneQualifier(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return false;
            }

            var val = text.ToUpper().Trim();
            if (val == Constants.AppConstants.QUALIFIER_ND || val == Constants.AppConstants.QUALIFIER_TNTC ||
                val == Constants.AppConstants.QUALIFIER_A || val == Constants.AppConstants.QUALIFIER_P)
            {
                return true;
            }

            return false;
        }

        public static bool IsCombinedQualifer(this string text)
        {
            // Regex.IsMatch throws on null text, unlike IsStandAloneQualifier.
            return Regex.IsMatch(text, REGEX_COMBINED_QUALIFIER, RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// Checks the upper-cased, trimmed text against four qualifier constants in order and
        /// returns the matched constant with the rest of the text. The rest is cut at a fixed
        /// length, one character in the first three branches and three for DNQ, so the split is
        /// right only when the matched constant has that length. Null text throws, and text that
        /// matches none gives null.
        /// </summary>
        public static Tuple<string, string> SplitCombinedQualifer(this string value)
        {
            var val = value.ToUpper().Trim();
            if (val.StartsWith(Constants.AppConstants.QUALIFIER_E))
            {
                return new Tuple<string, string>(Constants.AppConstants.QUALIFIER_E, val.Remove(0, 1));
            }

            if (val.StartsWith(Constants.AppConstants.QUALIFIER_HIGHER))
            {
                return new Tuple<string, string>(Constants.AppConstants.QUALIFIER_HIGHER, val.Remove(0, 1));
            }

            if (val.StartsWith(Constants.AppConstants.QUALIFIER_LESS))
            {
                var value2 = val.Remove(0, 1);
                return new Tuple<string, string>(Constants.AppConstants.QUALIFIER_LESS, value2);
            }

            if (val.StartsWith(Constants.AppConstants.QUALIFIER_DNQ))
            {
                return new Tuple<string, string>(Constants.AppConstants.QUALIFIER_DNQ, val.Remove(0, 3));
            }

            return null;
        }

        /// <summary>
        /// For given definition and preliminaryValue compute value which will be used in computations.
        /// </summary>
        public static double? GetQualifierValueForDefinition(ReportableQualifierDefinition def, string preliminaryValue)
        {
            // A null def, which FirstOrDefault gives when the column has no definition for the
            // qualifier, yields null.
            if (def == null)
            {
                return null;
            }

            // The definition's rule decides the result; any rule not listed, and any number that
            // fails to parse, gives null.
            switch (def.EnumReportableQualifierDefinition)
            {
                case EnumReportableQualifierDefinition.ReportableQualifierDefinitionEnteredvalue:
                    // A comma or a point is read as the decimal mark, so "12,3" and "12.3" parse
                    // alike whatever the device locale.
                    return double.TryParse(preliminaryValue?.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out var val) ? val : (double?)null;
                case EnumReportableQualifierDefinition.ReportableQualifierDefinitionConstant:
                    // The typed number is ignored here, and the definition's ConstantValue is
                    // returned.
                    return def.ConstantValue;
                case EnumReportableQualifierDefinition.ReportableQualifierDefinitionHalfentered:
                    // Parsed the same way as the entered-value case, then halved: "12,4" becomes
                    // 12.4 and returns 6.2.
                    if (double.TryParse(preliminaryValue?.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out var val2))
                    {
                        return val2 / 2.0;
                    }

                    return null;
                case EnumReportableQualifierDefinition.ReportableQualifierDefinitionZero:
                    // Zero needs no number, so it applies even when preliminaryValue is empty.
                    return 0;
                default:
                    return null;
            }
        }

        /// <summary>
        /// For value and column return double value which could be used in computations if value has qualifier.
        /// If value has no qualifier return null.
        /// If value doesentt have qualifier defined in the column return null.
        /// </summary>
        public static double? GetQualifiedValue(this string originalVal, Column column)
        {
            // 			< Is exactly the letter < followed by any digits followed by optional decimal point followed by any digits until the end of the string
            var regex = new Regex(@"^(<|>|DNQ|TNTC|E|P|A|ND)(-?\d*[,.]?\d*)$", RegexOptions.IgnoreCase);
            // The pattern is anchored at both ends, so at most one match exists. A plain number
            // like "12.5" or text with spaces fails, and null throws inside Regex.Matches.
            var matches = regex.Matches(originalVal);
            if (matches.Cast<Match>().Any())
            {
                var match = matches.Cast<Match>().First();

                // Group 1 keeps the case as typed, so it is upper-cased to match the literals in
                // the switch below, and a lower-case qualifier like "e5" is handled as "E5".
                var qualifierString = match.Groups[1].Value.ToUpperInvariant();
                // Group 2 may be empty, as for "ND", or only a sign, as for "<-", which later
                // fails to parse and gives null.
                var preliminaryValue = match.Groups[2].Value; //"12,3"

                var reportableQualifierDefinitions = column.ReportableQualifierDefinitions;
                // With no definitions on the column, every qualifier gives null before the
                // qualifier is even looked at.
                if (reportableQualifierDefinitions == null || reportableQualifierDefinitions.Count == 0)
                {
                    return null;
                }

                // Each case picks the first definition whose EnumReportableQualifier matches; for
                // example, "e8" with an Estimate definition using the half-entered rule gives 4.0.
                switch (qualifierString)
                {
                    case "E":
                        var def = reportableQualifierDefinitions.FirstOrDefault(d =>
                            d.EnumReportableQualifier == EnumReportableQualifier.ReportableQualifierEstimate);

                        // The four prefix qualifiers need a number, so "<" alone gives null even
                        // when its definition is Zero or Constant.
                        if (string.IsNullOrEmpty(preliminaryValue))
                        {
                            return null;
                        }

                        return GetQualifierValueForDefinition(def, preliminaryValue);
                    case "<":
                        var def2 = reportableQualifierDefinitions.FirstOrDefault(d =>
                            d.EnumReportableQualifier == EnumReportableQualifier.ReportableQualifierLessthan);
                        if (string.IsNullOrEmpty(preliminaryValue))
                        {
                            return null;
                        }

                        return GetQualifierValueForDefinition(def2, preliminaryValue);
                    case ">":
                        var def3 = reportableQualifierDefinitions.FirstOrDefault(d =>
                            d.EnumReportableQualifier == EnumReportableQualifier.ReportableQualifierGreaterthan);
                        if (string.IsNullOrEmpty(preliminaryValue))
                        {
                            return null;
                        }

                        return GetQualifierValueForDefinition(def3, preliminaryValue);
                    case "DNQ":
                        var def4 = reportableQualifierDefinitions.FirstOrDefault(d =>
                            d.EnumReportableQualifier == EnumReportableQualifier.ReportableQualifierDetectnonquantifiable);
                        if (string.IsNullOrEmpty(preliminaryValue))
                        {
                            return null;
                        }

                        return GetQualifierValueForDefinition(def4, preliminaryValue);
                    case "TNTC":
                        // For the standalone qualifiers, the whole original text, number included,
                        // must equal one of the AppConstants qualifiers checked in
                        // IsStandAloneQualifier; when it passes, preliminaryValue still goes to
                        // the definition.
                        if (!IsStandAloneQualifier(originalVal))
                        {
                            return null;
                        }

                        var def5 = reportableQualifierDefinitions.FirstOrDefault(d =>
                            d.EnumReportableQualifier == EnumReportableQualifier.ReportableQualifierTooNumerousToCount);

                        return GetQualifierValueForDefinition(def5, preliminaryValue);
                    case "A":
                        if (!IsStandAloneQualifier(originalVal))
                        {
                            return null;
                        }

                        var def6 = reportableQualifierDefinitions.FirstOrDefault(d =>
                            d.EnumReportableQualifier == EnumReportableQualifier.ReportableQualifierAbsent);

                        return GetQualifierValueForDefinition(def6, preliminaryValue);
                    case "P":
                        if (!IsStandAloneQualifier(originalVal))
                        {
                            return null;
                        }

                        var def7 = reportableQualifierDefinitions.FirstOrDefault(d =>
                            d.EnumReportableQualifier == EnumReportableQualifier.ReportableQualifierPresent);

                        return GetQualifierValueForDefinition(def7, preliminaryValue);
                    case "ND":
                        if (!IsStandAloneQualifier(originalVal))
                        {
                            return null;
                        }

                        var def8 = reportableQualifierDefinitions.FirstOrDefault(d =>
                            d.EnumReportableQualifier == EnumReportableQualifier.ReportableQualifierNondetect);

                        return GetQualifierValueForDefinition(def8, preliminaryValue);
                }
            }

            // Reached when the text doesn't fit the pattern.
            return null;
        }
    }
}
