/*
 * Qualifies a reportable result as protobuf enum numbers. Numeric results use nondetect, estimate,
 * detected but not quantifiable, greater-than or less-than, and colony counts use too numerous to
 * count, present or absent.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ONE.Models.CSharp {

  #region Enums
  public enum EnumReportableQualifier {
    [pbr::OriginalName("REPORTABLE_QUALIFIER_UNKNOWN")] ReportableQualifierUnknown = 0,
    /// <summary>
    /// for numeric results
    /// </summary>
    [pbr::OriginalName("REPORTABLE_QUALIFIER_NONDETECT")] ReportableQualifierNondetect = 1,
    /// <summary>
    /// Estimate through LessThan (2 to 5) continue the numeric-result group that Nondetect opens;
    /// the colony-count group starts at 6.
    /// </summary>
    [pbr::OriginalName("REPORTABLE_QUALIFIER_ESTIMATE")] ReportableQualifierEstimate = 2,
    [pbr::OriginalName("REPORTABLE_QUALIFIER_DETECTNONQUANTIFIABLE")] ReportableQualifierDetectnonquantifiable = 3,
    /// <summary>
    /// This GreaterThan qualifies a reported result; it is a different type from the same-named
    /// comparison in EnumLimitOperation, and its number differs (4 here, 1 there).
    /// </summary>
    [pbr::OriginalName("REPORTABLE_QUALIFIER_GREATERTHAN")] ReportableQualifierGreaterthan = 4,
    [pbr::OriginalName("REPORTABLE_QUALIFIER_LESSTHAN")] ReportableQualifierLessthan = 5,
    /// <summary>
    /// for colony count results
    /// </summary>
    [pbr::OriginalName("REPORTABLE_QUALIFIER_TOO_NUMEROUS_TO_COUNT")] ReportableQualifierTooNumerousToCount = 6,
    /// <summary>
    /// Present and Absent follow TooNumerousToCount, so 6 to 8 form the colony-count group, and a
    /// new qualifier takes 9.
    /// </summary>
    [pbr::OriginalName("REPORTABLE_QUALIFIER_PRESENT")] ReportableQualifierPresent = 7,
    [pbr::OriginalName("REPORTABLE_QUALIFIER_ABSENT")] ReportableQualifierAbsent = 8,
  }

  #endregion

}

#endregion Designer generated code
