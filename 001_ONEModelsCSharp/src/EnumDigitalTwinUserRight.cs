/*
 * Lists the rights a user can hold on a digital twin (Read, Write or Admin) as protobuf enum
 * numbers, with 0 for unknown.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ONE.Models.CSharp {

  #region Enums
  public enum EnumDigitalTwinUserRight {
    [pbr::OriginalName("DIGITAL_TWIN_USER_RIGHT_UNKNOWN")] DigitalTwinUserRightUnknown = 0,
    [pbr::OriginalName("DIGITAL_TWIN_USER_RIGHT_READ")] DigitalTwinUserRightRead = 1,
    [pbr::OriginalName("DIGITAL_TWIN_USER_RIGHT_WRITE")] DigitalTwinUserRightWrite = 2,
    /// <summary>
    /// The enum is not marked as flags, so Admin (3) is a value of its own and not Read combined
    /// with Write, even though 1 | 2 equals 3.
    /// </summary>
    [pbr::OriginalName("DIGITAL_TWIN_USER_RIGHT_ADMIN")] DigitalTwinUserRightAdmin = 3,
  }

  #endregion

}

#endregion Designer generated code
