/*
 * Provides the protobuf FileDescriptor for EnumOutputPlacement. The static constructor joins the
 * base64 chunks, decodes them, and builds the descriptor without dependencies. Descriptor returns
 * the cached result.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ONE.Models.CSharp {

  /// <summary>Holder for reflection information generated from enum_output_placement.proto</summary>
  public static partial class EnumOutputPlacementReflection {
    #region Descriptor
    /// <summary>File descriptor for enum_output_placement.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static EnumOutputPlacementReflection() {
      // Joins the pieces in order before decoding. Only the combined text is valid base64, so one
      // chunk on its own would not decode to a usable schema.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChtlbnVtX291dHB1dF9wbGFjZW1lbnQucHJvdG8qlAEKE0VudW1PdXRwdXRQ",
            "bGFjZW1lbnQSHAoYT1VUUFVUX1BMQUNFTUVOVF9VTktOT1dOEAASIQodT1VU",
            "UFVUX1BMQUNFTUVOVF9QRVJJT0RfU1RBUlQQARIfChtPVVRQVVRfUExBQ0VN",
            "RU5UX1BFUklPRF9FTkQQAhIbChdPVVRQVVRfUExBQ0VNRU5UX0NVU1RPTRAD",
            "QhSqAhFPTkUuTW9kZWxzLkNTaGFycGIGcHJvdG8z"));
      // Linking typeof(EnumOutputPlacement) here lets the library map the runtime enum to its
      // descriptor entry. The nulls supply no extensions or message types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::ONE.Models.CSharp.EnumOutputPlacement), }, null, null));
    }
    #endregion

  }
}

#endregion Designer generated code
