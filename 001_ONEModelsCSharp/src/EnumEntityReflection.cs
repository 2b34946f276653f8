/*
 * Turns an embedded base64 schema into a protobuf FileDescriptor bound to the EnumEntity type.
 * Callers read it through Descriptor. That is only safe because the static constructor has already
 * filled the backing field by the time the getter runs.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ONE.Models.CSharp {

  /// <summary>Holder for reflection information generated from enum_entity.proto</summary>
  public static partial class EnumEntityReflection {
    #region Descriptor
    /// <summary>File descriptor for enum_entity.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static EnumEntityReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFlbnVtX2VudGl0eS5wcm90byqTAQoKRW51bUVudGl0eRISCg5FTlRJVFlf",
            "VU5LTk9XThAAEhcKE0VOVElUWV9GT1JNVEVNUExBVEUQARIWChJFTlRJVFlf",
            "QVBQTElDQVRJT04QAhIUChBFTlRJVFlfREFTSEJPQVJEEAMSEAoMRU5USVRZ",
            "X0dSQVBIEAQSGAoURU5USVRZX1dPUktTSEVFVFZJRVcQBUIUqgIRT05FLk1v",
            "ZGVscy5DU2hhcnBiBnByb3RvMw=="));
      // The empty array means no other descriptor has to be built first. The type list is paired
      // by position with the enum declarations in the decoded bytes. The two nulls supply no
      // extensions and no message types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::ONE.Models.CSharp.EnumEntity), }, null, null));
    }
    #endregion

  }
}

#endregion Designer generated code
