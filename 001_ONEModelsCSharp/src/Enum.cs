/*
 * Declares three enumerations for the ONE.Models.CSharp namespace, each tied to a protobuf schema.
 * The OriginalName attribute on every member records the schema's name, which Google.Protobuf
 * reflection uses, for example when formatting enums as JSON. In each enum, zero is the Unknown
 * member, so a proto3 field that is left unset reads back as Unknown.
 */
#region Designer generated code

using pbr = global::Google.Protobuf.Reflection;
namespace ONE.Models.CSharp {

  #region Enums
  /// <summary>
  /// The integer values are what goes on the wire, so renumbering a member changes how stored or
  /// exchanged messages decode.
  /// </summary>
  public enum EnumSamplingStatistic {
    [pbr::OriginalName("SAMPLING_STATISTIC_UNKNOWN")] SamplingStatisticUnknown = 0,
    [pbr::OriginalName("SAMPLING_STATISTIC_RAW")] SamplingStatisticRaw = 1,
    [pbr::OriginalName("SAMPLING_STATISTIC_AVERAGE")] SamplingStatisticAverage = 2,
    /// <summary>
    /// 3 Minimum
    /// </summary>
    [pbr::OriginalName("SAMPLING_STATISTIC_MIN")] SamplingStatisticMin = 3,
    /// <summary>
    /// 4 Maximum
    /// </summary>
    [pbr::OriginalName("SAMPLING_STATISTIC_MAX")] SamplingStatisticMax = 4,
    /// <summary>
    /// 5 Geometric mean
    /// </summary>
    [pbr::OriginalName("SAMPLING_STATISTIC_GEOMETRIC_MEAN")] SamplingStatisticGeometricMean = 5,
    /// <summary>
    /// 6 Sum of values
    /// </summary>
    [pbr::OriginalName("SAMPLING_STATISTIC_TOTAL")] SamplingStatisticTotal = 6,
    /// <summary>
    /// Values 7 to 11 run on without gaps, so a new member needs a number from 12 upward.
    /// </summary>
    [pbr::OriginalName("SAMPLING_STATISTIC_24_HOUR_COMPOSITE")] SamplingStatistic24HourComposite = 7,
    [pbr::OriginalName("SAMPLING_STATISTIC_CALCULATION")] SamplingStatisticCalculation = 8,
    [pbr::OriginalName("SAMPLING_STATISTIC_LAB_DATA_TRANSFER")] SamplingStatisticLabDataTransfer = 9,
    [pbr::OriginalName("SAMPLING_STATISTIC_LABORATORY_REPORT")] SamplingStatisticLaboratoryReport = 10,
    [pbr::OriginalName("SAMPLING_STATISTIC_FIELD_TEST")] SamplingStatisticFieldTest = 11,
  }

  /// <summary>
  /// Zero is Unknown here as well, so an unset scope decodes as neither Identity nor Resource.
  /// </summary>
  public enum EnumScopeType {
    [pbr::OriginalName("SCOPE_TYPE_UNKNOWN")] ScopeTypeUnknown = 0,
    [pbr::OriginalName("SCOPE_TYPE_IDENTITY")] ScopeTypeIdentity = 1,
    [pbr::OriginalName("SCOPE_TYPE_RESOURCE")] ScopeTypeResource = 2,
  }

  /// <summary>
  /// Units run from minute to year with values 1 through 6.
  /// </summary>
  public enum EnumTimeUnit {
    [pbr::OriginalName("TIMEUNIT_UNKNOWN")] TimeunitUnknown = 0,
    [pbr::OriginalName("TIMEUNIT_MINUTE")] TimeunitMinute = 1,
    [pbr::OriginalName("TIMEUNIT_HOUR")] TimeunitHour = 2,
    [pbr::OriginalName("TIMEUNIT_DAY")] TimeunitDay = 3,
    [pbr::OriginalName("TIMEUNIT_WEEK")] TimeunitWeek = 4,
    [pbr::OriginalName("TIMEUNIT_MONTH")] TimeunitMonth = 5,
    [pbr::OriginalName("TIMEUNIT_YEAR")] TimeunitYear = 6,
  }

  #endregion

}

#endregion Designer generated code
