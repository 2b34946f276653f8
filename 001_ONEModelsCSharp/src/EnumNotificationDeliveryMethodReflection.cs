/*
 * Creates and caches the protobuf FileDescriptor that describes EnumNotificationDeliveryMethod.
 * The static constructor is the only writer: it decodes the base64 constant, builds the
 * descriptor, and stores it. The Descriptor getter just reads the stored value.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ONE.Models.CSharp {

  /// <summary>Holder for reflection information generated from enum_notification_delivery_method.proto</summary>
  public static partial class EnumNotificationDeliveryMethodReflection {
    #region Descriptor
    /// <summary>File descriptor for enum_notification_delivery_method.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Set only inside the static constructor. Because of that, Descriptor can return it without
    /// null checks or locking.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static EnumNotificationDeliveryMethodReflection() {
      // The chunks must stay valid base64 once joined. A bad character or a broken padding length
      // makes FromBase64String throw, and the class then becomes unusable for the rest of the
      // process.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CidlbnVtX25vdGlmaWNhdGlvbl9kZWxpdmVyeV9tZXRob2QucHJvdG8qlQIK",
            "HkVudW1Ob3RpZmljYXRpb25EZWxpdmVyeU1ldGhvZBIoCiROT1RJRklDQVRJ",
            "T05fREVMSVZFUllfTUVUSE9EX1VOS05PV04QABInCiNOT1RJRklDQVRJT05f",
            "REVMSVZFUllfTUVUSE9EX0lOX0FQUBABEiwKKE5PVElGSUNBVElPTl9ERUxJ",
            "VkVSWV9NRVRIT0RfTU9CSUxFX1BVU0gQAhImCiJOT1RJRklDQVRJT05fREVM",
            "SVZFUllfTUVUSE9EX0VNQUlMEAMSJAogTk9USUZJQ0FUSU9OX0RFTElWRVJZ",
            "X01FVEhPRF9TTVMQBBIkCiBOT1RJRklDQVRJT05fREVMSVZFUllfTUVUSE9E",
            "X0FsbBAFQhSqAhFPTkUuTW9kZWxzLkNTaGFycGIGcHJvdG8z"));
      // No dependency descriptors are given, and only one CLR enum is supplied. Extensions and
      // message types are left null.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::ONE.Models.CSharp.EnumNotificationDeliveryMethod), }, null, null));
    }
    #endregion

  }
}

#endregion Designer generated code
