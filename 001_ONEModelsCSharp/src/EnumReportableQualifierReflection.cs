/*
 * Creates the protobuf FileDescriptor describing EnumReportableQualifier. The static constructor
 * decodes the joined base64 constant, builds the descriptor, and stores it in a private field. Any
 * read of Descriptor first forces that constructor to run, then returns the stored value.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ONE.Models.CSharp {

  /// <summary>Holder for reflection information generated from enum_reportable_qualifier.proto</summary>
  public static partial class EnumReportableQualifierReflection {
    #region Descriptor
    /// <summary>File descriptor for enum_reportable_qualifier.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this at most once. Threads that reach the class at the same time block
    /// until it completes, so no caller sees a partly built descriptor.
    /// </summary>
    static EnumReportableQualifierReflection() {
      // Chunk order matters because decoding works on the combined string. Changing any chunk
      // alters the resulting schema bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch9lbnVtX3JlcG9ydGFibGVfcXVhbGlmaWVyLnByb3RvKu4CChdFbnVtUmVw",
            "b3J0YWJsZVF1YWxpZmllchIgChxSRVBPUlRBQkxFX1FVQUxJRklFUl9VTktO",
            "T1dOEAASIgoeUkVQT1JUQUJMRV9RVUFMSUZJRVJfTk9OREVURUNUEAESIQod",
            "UkVQT1JUQUJMRV9RVUFMSUZJRVJfRVNUSU1BVEUQAhIuCipSRVBPUlRBQkxF",
            "X1FVQUxJRklFUl9ERVRFQ1ROT05RVUFOVElGSUFCTEUQAxIkCiBSRVBPUlRB",
            "QkxFX1FVQUxJRklFUl9HUkVBVEVSVEhBThAEEiEKHVJFUE9SVEFCTEVfUVVB",
            "TElGSUVSX0xFU1NUSEFOEAUSLgoqUkVQT1JUQUJMRV9RVUFMSUZJRVJfVE9P",
            "X05VTUVST1VTX1RPX0NPVU5UEAYSIAocUkVQT1JUQUJMRV9RVUFMSUZJRVJf",
            "UFJFU0VOVBAHEh8KG1JFUE9SVEFCTEVfUVVBTElGSUVSX0FCU0VOVBAIQhSq",
            "AhFPTkUuTW9kZWxzLkNTaGFycGIGcHJvdG8z"));
      // The typeof entry ties the runtime enum to the descriptor. The two nulls attach no
      // extensions and no message types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::ONE.Models.CSharp.EnumReportableQualifier), }, null, null));
    }
    #endregion

  }
}

#endregion Designer generated code
