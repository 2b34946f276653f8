/*
 * Chooses where the timestamp is placed when several values are aggregated into one output, as
 * protobuf enum numbers.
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
  /// options for timestamp placment when multiple values are aggregated into a single output
  /// </summary>
  public enum EnumOutputPlacement {
    [pbr::OriginalName("OUTPUT_PLACEMENT_UNKNOWN")] OutputPlacementUnknown = 0,
    [pbr::OriginalName("OUTPUT_PLACEMENT_PERIOD_START")] OutputPlacementPeriodStart = 1,
    [pbr::OriginalName("OUTPUT_PLACEMENT_PERIOD_END")] OutputPlacementPeriodEnd = 2,
    /// <summary>
    /// Custom names no position by itself, while PeriodStart (1) and PeriodEnd (2) each name one
    /// end of the period.
    /// </summary>
    [pbr::OriginalName("OUTPUT_PLACEMENT_CUSTOM")] OutputPlacementCustom = 3,
  }

  #endregion

}

#endregion Designer generated code
