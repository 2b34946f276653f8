/*
 * Decodes base64 schema bytes once in a static constructor and builds a protobuf FileDescriptor
 * tied to EnumNotificationPlatform. The descriptor is cached in a private static field and handed
 * out by Descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ONE.Models.CSharp {

  /// <summary>Holder for reflection information generated from enum_notification_platform.proto</summary>
  public static partial class EnumNotificationPlatformReflection {
    #region Descriptor
    /// <summary>File descriptor for enum_notification_platform.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Triggers the static constructor on first use, then returns the same cached descriptor on
      // every later call.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static EnumNotificationPlatformReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiBlbnVtX25vdGlmaWNhdGlvbl9wbGF0Zm9ybS5wcm90byp8ChhFbnVtTm90",
            "aWZpY2F0aW9uUGxhdGZvcm0SIQodTk9USUZJQ0FUSU9OX1BMQVRGT1JNX1VO",
            "S05PV04QABIeChpOT1RJRklDQVRJT05fUExBVEZPUk1fQVBOUxABEh0KGU5P",
            "VElGSUNBVElPTl9QTEFURk9STV9GQ00QAkIUqgIRT05FLk1vZGVscy5DU2hh",
            "cnBiBnByb3RvMw=="));
      // The type array is matched by position to the enum declarations inside the decoded data.
      // Both nulls mean no extensions or message types are attached.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::ONE.Models.CSharp.EnumNotificationPlatform), }, null, null));
    }
    #endregion

  }
}

#endregion Designer generated code
