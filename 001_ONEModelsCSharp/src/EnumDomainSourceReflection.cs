/*
 * Builds the protobuf file descriptor for the EnumDomainSource enum a single time. The static
 * constructor decodes the embedded base64 schema bytes and hands them to the library. The
 * Descriptor property then only returns what that constructor stored.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ONE.Models.CSharp {

  /// <summary>Holder for reflection information generated from enum_domain_source.proto</summary>
  public static partial class EnumDomainSourceReflection {
    #region Descriptor
    /// <summary>File descriptor for enum_domain_source.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this before the first access to any static member. Reading Descriptor
    /// therefore never sees the field unset, unless this constructor throws.
    /// </summary>
    static EnumDomainSourceReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChhlbnVtX2RvbWFpbl9zb3VyY2UucHJvdG8qYAoQRW51bURvbWFpblNvdXJj",
            "ZRIZChVET01BSU5fU09VUkNFX1VOS05PV04QABIXChNET01BSU5fU09VUkNF",
            "X01TQVBQEAESGAoURE9NQUlOX1NPVVJDRV9DTElFTlQQAkIUqgIRT05FLk1v",
            "ZGVscy5DU2hhcnBiBnByb3RvMw=="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::ONE.Models.CSharp.EnumDomainSource), }, null, null));
    }
    #endregion

  }
}

#endregion Designer generated code
