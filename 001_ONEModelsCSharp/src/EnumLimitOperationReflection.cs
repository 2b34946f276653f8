/*
 * Supplies the protobuf descriptor for EnumLimitOperation. A static constructor decodes the joined
 * base64 chunks, builds the FileDescriptor from them with no dependencies, and caches it in a
 * private field. The public Descriptor property hands that cached instance to every caller.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ONE.Models.CSharp {

  /// <summary>Holder for reflection information generated from enum_limit_operation.proto</summary>
  public static partial class EnumLimitOperationReflection {
    #region Descriptor
    /// <summary>File descriptor for enum_limit_operation.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the instance stored during type initialization. Nothing is built lazily here.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static EnumLimitOperationReflection() {
      // FromBase64String throws FormatException on malformed text. Thrown inside a static
      // constructor, it surfaces as TypeInitializationException, and every later use of this class
      // fails the same way.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChplbnVtX2xpbWl0X29wZXJhdGlvbi5wcm90byq4AQoSRW51bUxpbWl0T3Bl",
            "cmF0aW9uEhoKFkxJTUlUT1BFUkFUSU9OX1VOS05PV04QABIeChpMSU1JVE9Q",
            "RVJBVElPTl9HUkVBVEVSVEhBThABEiUKIUxJTUlUT1BFUkFUSU9OX0dSRUFU",
            "RVJUSEFOT1JFUVVBTBACEhsKF0xJTUlUT1BFUkFUSU9OX0xFU1NUSEFOEAMS",
            "IgoeTElNSVRPUEVSQVRJT05fTEVTU1RIQU5PUkVRVUFMEARCFKoCEU9ORS5N",
            "b2RlbHMuQ1NoYXJwYgZwcm90bzM="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::ONE.Models.CSharp.EnumLimitOperation), }, null, null));
    }
    #endregion

  }
}

#endregion Designer generated code
