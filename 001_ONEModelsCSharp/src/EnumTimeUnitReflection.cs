/*
 * Supplies the protobuf FileDescriptor for EnumTimeUnit. The static constructor joins the base64
 * chunks, decodes them, and builds the descriptor. The result is kept in a private field that
 * Descriptor returns.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ONE.Models.CSharp {

  /// <summary>Holder for reflection information generated from enum_time_unit.proto</summary>
  public static partial class EnumTimeUnitReflection {
    #region Descriptor
    /// <summary>File descriptor for enum_time_unit.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property forces type initialization first, so the returned descriptor is
      // already built.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static EnumTimeUnitReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChRlbnVtX3RpbWVfdW5pdC5wcm90byqYAQoMRW51bVRpbWVVbml0EhQKEFRJ",
            "TUVVTklUX1VOS05PV04QABITCg9USU1FVU5JVF9NSU5VVEUQARIRCg1USU1F",
            "VU5JVF9IT1VSEAISEAoMVElNRVVOSVRfREFZEAMSEQoNVElNRVVOSVRfV0VF",
            "SxAEEhIKDlRJTUVVTklUX01PTlRIEAUSEQoNVElNRVVOSVRfWUVBUhAGQhSq",
            "AhFPTkUuTW9kZWxzLkNTaGFycGIGcHJvdG8z"));
      // FromGeneratedCode receives no dependencies and a single enum type. The type is matched by
      // position to the enum declarations in the decoded bytes.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::ONE.Models.CSharp.EnumTimeUnit), }, null, null));
    }
    #endregion

  }
}

#endregion Designer generated code
