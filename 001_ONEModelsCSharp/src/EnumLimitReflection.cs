/*
 * Decodes an embedded base64 schema once, builds a protobuf FileDescriptor from it, and links that
 * descriptor to the EnumLimit enum. The result is cached in a static field. The Descriptor
 * property exposes that field.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ONE.Models.CSharp {

  /// <summary>Holder for reflection information generated from enum_limit.proto</summary>
  public static partial class EnumLimitReflection {
    #region Descriptor
    /// <summary>File descriptor for enum_limit.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Written only by the static constructor and read only through Descriptor, so all callers
    /// share one instance.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static EnumLimitReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChBlbnVtX2xpbWl0LnByb3RvKqcBCglFbnVtTGltaXQSEQoNTElNSVRfVU5L",
            "Tk9XThAAEhMKD0xJTUlUX0hJR0hBTEFSTRABEhIKDkxJTUlUX0hJR0hORUFS",
            "EAISEQoNTElNSVRfTE9XTkVBUhADEhIKDkxJTUlUX0xPV0FMQVJNEAQSFAoQ",
            "TElNSVRfUkVHVUxBVE9SWRAFEhEKDUxJTUlUX1dBUk5JTkcQBhIOCgpMSU1J",
            "VF9HT0FMEAdCFKoCEU9ORS5Nb2RlbHMuQ1NoYXJwYgZwcm90bzM="));
      // Passing typeof(EnumLimit) lets the library connect the runtime enum to the matching entry
      // in the descriptor.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::ONE.Models.CSharp.EnumLimit), }, null, null));
    }
    #endregion

  }
}

#endregion Designer generated code
