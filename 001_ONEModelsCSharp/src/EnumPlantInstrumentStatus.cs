/*
 * Describes the current status of a plant instrument as protobuf enum numbers: unknown, error,
 * warning or none.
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
  /// describes the current status of a plant instrument
  /// </summary>
  public enum EnumPlantInstrumentStatus {
    [pbr::OriginalName("PLANT_INSTRUMENT_STATUS_UNKNOWN")] PlantInstrumentStatusUnknown = 0,
    [pbr::OriginalName("PLANT_INSTRUMENT_STATUS_ERROR")] PlantInstrumentStatusError = 1,
    [pbr::OriginalName("PLANT_INSTRUMENT_STATUS_WARNING")] PlantInstrumentStatusWarning = 2,
    /// <summary>
    /// The numbers fall as severity drops, from Error 1 to None 3, so a larger number is not a
    /// worse status; None is a reported state, distinct from the unset Unknown (0).
    /// </summary>
    [pbr::OriginalName("PLANT_INSTRUMENT_STATUS_NONE")] PlantInstrumentStatusNone = 3,
  }

  #endregion

}

#endregion Designer generated code
