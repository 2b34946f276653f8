/*
 * Builds the protobuf FileDescriptor for EnumRenderingEngine. A static constructor decodes the
 * embedded base64 bytes, passes them to FromGeneratedCode with no dependencies, and stores the
 * result. Descriptor then returns it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ONE.Models.CSharp {

  /// <summary>Holder for reflection information generated from enum_rendering_engine.proto</summary>
  public static partial class EnumRenderingEngineReflection {
    #region Descriptor
    /// <summary>File descriptor for enum_rendering_engine.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs before any static member is read, so Descriptor is set first. An exception here makes
    /// every later access throw TypeInitializationException.
    /// </summary>
    static EnumRenderingEngineReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChtlbnVtX3JlbmRlcmluZ19lbmdpbmUucHJvdG8qTwoTRW51bVJlbmRlcmlu",
            "Z0VuZ2luZRIcChhSRU5ERVJJTkdfRU5HSU5FX1VOS05PV04QABIaChZSRU5E",
            "RVJJTkdfRU5HSU5FX0VYQ0VMEAFCFKoCEU9ORS5Nb2RlbHMuQ1NoYXJwYgZw",
            "cm90bzM="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::ONE.Models.CSharp.EnumRenderingEngine), }, null, null));
    }
    #endregion

  }
}

#endregion Designer generated code
