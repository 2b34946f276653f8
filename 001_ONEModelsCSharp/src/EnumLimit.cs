/*
 * Picks which limit column value is consumed (the alarm and near bands, regulatory, warning or
 * goal) as protobuf enum numbers, with 0 for unknown.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ONE.Models.CSharp {

  #region Enums
  /// <summary>
  /// consume limit column value(s)
  /// </summary>
  public enum EnumLimit {
    [pbr::OriginalName("LIMIT_UNKNOWN")] LimitUnknown = 0,
    /// <summary>
    /// The high and low bands run from the outer band inward and back out: high alarm 1, high near
    /// 2, low near 3, low alarm 4.
    /// </summary>
    [pbr::OriginalName("LIMIT_HIGHALARM")] LimitHighalarm = 1,
    [pbr::OriginalName("LIMIT_HIGHNEAR")] LimitHighnear = 2,
    [pbr::OriginalName("LIMIT_LOWNEAR")] LimitLownear = 3,
    [pbr::OriginalName("LIMIT_LOWALARM")] LimitLowalarm = 4,
    /// <summary>
    /// used to reference the limit on a "RegulatoryOutput" Dataset
    /// </summary>
    [pbr::OriginalName("LIMIT_REGULATORY")] LimitRegulatory = 5,
    /// <summary>
    /// Warning and Goal sit after Regulatory at 6 and 7, which leaves the four alarm and near
    /// values at 1 to 4.
    /// </summary>
    [pbr::OriginalName("LIMIT_WARNING")] LimitWarning = 6,
    [pbr::OriginalName("LIMIT_GOAL")] LimitGoal = 7,
  }

  #endregion

}

#endregion Designer generated code
