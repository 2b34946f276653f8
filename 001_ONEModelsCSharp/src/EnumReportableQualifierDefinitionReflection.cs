/*
 * Holds the protobuf FileDescriptor for EnumReportableQualifierDefinition. On first use of the
 * class, its static constructor concatenates and decodes the base64 data, builds the descriptor,
 * and caches it. The Descriptor property returns the cached instance.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ONE.Models.CSharp {

  /// <summary>Holder for reflection information generated from enum_reportable_qualifier_definition.proto</summary>
  public static partial class EnumReportableQualifierDefinitionReflection {
    #region Descriptor
    /// <summary>File descriptor for enum_reportable_qualifier_definition.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once by the static constructor and never reassigned, so every caller observes the
    /// same descriptor object.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static EnumReportableQualifierDefinitionReflection() {
      // FromBase64String rejects text with invalid characters or an incorrect padding length by
      // throwing FormatException, which stops type initialization.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiplbnVtX3JlcG9ydGFibGVfcXVhbGlmaWVyX2RlZmluaXRpb24ucHJvdG8q",
            "iwIKIUVudW1SZXBvcnRhYmxlUXVhbGlmaWVyRGVmaW5pdGlvbhIrCidSRVBP",
            "UlRBQkxFX1FVQUxJRklFUl9ERUZJTklUSU9OX1VOS05PV04QABIwCixSRVBP",
            "UlRBQkxFX1FVQUxJRklFUl9ERUZJTklUSU9OX0VOVEVSRURWQUxVRRABEigK",
            "JFJFUE9SVEFCTEVfUVVBTElGSUVSX0RFRklOSVRJT05fWkVSTxACEi8KK1JF",
            "UE9SVEFCTEVfUVVBTElGSUVSX0RFRklOSVRJT05fSEFMRkVOVEVSRUQQAxIs",
            "CihSRVBPUlRBQkxFX1FVQUxJRklFUl9ERUZJTklUSU9OX0NPTlNUQU5UEARC",
            "FKoCEU9ORS5Nb2RlbHMuQ1NoYXJwYgZwcm90bzM="));
      // The empty dependency array means no other file descriptor has to be built first. The
      // single enum type is paired with the data's enum declarations by position.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::ONE.Models.CSharp.EnumReportableQualifierDefinition), }, null, null));
    }
    #endregion

  }
}

#endregion Designer generated code
