/*
 * Lists the restrictions that can be placed on what a user may do with a digital twin, as protobuf
 * enum numbers.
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
  /// actions a user may perform
  /// </summary>
  public enum EnumDigitalTwinRestriction {
    /// <summary>
    /// Unlike most enums here, zero is a real state, so a restriction field that was never set
    /// reads as no restriction rather than as unknown.
    /// </summary>
    [pbr::OriginalName("DIGITAL_TWIN_RESTRICTION_NONE")] DigitalTwinRestrictionNone = 0,
    [pbr::OriginalName("DIGITAL_TWIN_RESTRICTION_EDIT")] DigitalTwinRestrictionEdit = 1,
    [pbr::OriginalName("DIGITAL_TWIN_RESTRICTION_VIEW_AND_EDIT")] DigitalTwinRestrictionViewAndEdit = 2,
  }

  #endregion

}

#endregion Designer generated code
