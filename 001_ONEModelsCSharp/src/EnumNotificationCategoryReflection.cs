/*
 * Produces the protobuf FileDescriptor for EnumNotificationCategory. Embedded base64 data is
 * decoded in the static constructor and passed to FromGeneratedCode with no dependency
 * descriptors. The resulting object is kept in a private static field, which Descriptor returns
 * unchanged.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ONE.Models.CSharp {

  /// <summary>Holder for reflection information generated from enum_notification_category.proto</summary>
  public static partial class EnumNotificationCategoryReflection {
    #region Descriptor
    /// <summary>File descriptor for enum_notification_category.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs a static constructor at most once. Other threads touching the class wait
    /// until it finishes, so concurrent callers get the same descriptor.
    /// </summary>
    static EnumNotificationCategoryReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiBlbnVtX25vdGlmaWNhdGlvbl9jYXRlZ29yeS5wcm90byrJAgoYRW51bU5v",
            "dGlmaWNhdGlvbkNhdGVnb3J5EiEKHU5PVElGSUNBVElPTl9DQVRFR09SWV9V",
            "TktOT1dOEAASJAogTk9USUZJQ0FUSU9OX0NBVEVHT1JZX09QRVJBVElPTlMQ",
            "ARIkCiBOT1RJRklDQVRJT05fQ0FURUdPUllfSU5TVFJVTUVOVBACEiMKH05P",
            "VElGSUNBVElPTl9DQVRFR09SWV9CUk9BRENBU1QQAxIsCihOT1RJRklDQVRJ",
            "T05fQ0FURUdPUllfUFJPQ0VTU19NQU5BR0VNRU5UEAQSIQodTk9USUZJQ0FU",
            "SU9OX0NBVEVHT1JZX1NBTVBMRVMQBRIgChxOT1RJRklDQVRJT05fQ0FURUdP",
            "UllfU1lTVEVNEAYSJgoiTk9USUZJQ0FUSU9OX0NBVEVHT1JZX1VTRVJfQUND",
            "T1VOVBAHQhSqAhFPTkUuTW9kZWxzLkNTaGFycGIGcHJvdG8z"));
      // The library pairs the listed CLR enum types with the enum declarations in the data by
      // position. Adding or reordering types here without matching the data breaks that pairing.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::ONE.Models.CSharp.EnumNotificationCategory), }, null, null));
    }
    #endregion

  }
}

#endregion Designer generated code
