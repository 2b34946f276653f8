/*
 * Names the twelve calendar months as protobuf enum values, January 1 through December 12, with 0
 * for unknown.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ONE.Models.CSharp {

  #region Enums
  public enum EnumMonth {
    [pbr::OriginalName("MONTH_UNKNOWN")] MonthUnknown = 0,
    /// <summary>
    /// The numbers match DateTime.Month, so a direct cast works: a date in March has Month 3, which
    /// casts to MonthMarch. MonthUnknown (0) comes only from an unset field, because no DateTime
    /// has month 0.
    /// </summary>
    [pbr::OriginalName("MONTH_JANUARY")] MonthJanuary = 1,
    [pbr::OriginalName("MONTH_FEBRUARY")] MonthFebruary = 2,
    [pbr::OriginalName("MONTH_MARCH")] MonthMarch = 3,
    [pbr::OriginalName("MONTH_APRIL")] MonthApril = 4,
    [pbr::OriginalName("MONTH_MAY")] MonthMay = 5,
    [pbr::OriginalName("MONTH_JUNE")] MonthJune = 6,
    [pbr::OriginalName("MONTH_JULY")] MonthJuly = 7,
    [pbr::OriginalName("MONTH_AUGUST")] MonthAugust = 8,
    [pbr::OriginalName("MONTH_SEPTEMBER")] MonthSeptember = 9,
    [pbr::OriginalName("MONTH_OCTOBER")] MonthOctober = 10,
    [pbr::OriginalName("MONTH_NOVEMBER")] MonthNovember = 11,
    [pbr::OriginalName("MONTH_DECEMBER")] MonthDecember = 12,
  }

  #endregion

}

#endregion Designer generated code
