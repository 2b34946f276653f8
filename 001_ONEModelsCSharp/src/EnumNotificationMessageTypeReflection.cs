/*
 * Supplies the protobuf FileDescriptor for EnumNotificationMessageType. The static constructor
 * decodes the concatenated base64 data and calls FromGeneratedCode. The result is stored in a
 * field that the Descriptor property returns on every read.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ONE.Models.CSharp {

  /// <summary>Holder for reflection information generated from enum_notification_message_type.proto</summary>
  public static partial class EnumNotificationMessageTypeReflection {
    #region Descriptor
    /// <summary>File descriptor for enum_notification_message_type.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the first static member access. If decoding or building fails, the failure
    /// is rethrown as TypeInitializationException on each later access.
    /// </summary>
    static EnumNotificationMessageTypeReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiRlbnVtX25vdGlmaWNhdGlvbl9tZXNzYWdlX3R5cGUucHJvdG8qtQEKG0Vu",
            "dW1Ob3RpZmljYXRpb25NZXNzYWdlVHlwZRIlCiFOT1RJRklDQVRJT05fTUVT",
            "U0FHRV9UWVBFX1VOS05PV04QABImCiJOT1RJRklDQVRJT05fTUVTU0FHRV9U",
            "WVBFX1dBUk5JTkdTEAESJAogTk9USUZJQ0FUSU9OX01FU1NBR0VfVFlQRV9F",
            "UlJPUlMQAhIhCh1OT1RJRklDQVRJT05fTUVTU0FHRV9UWVBFX0FMTBADQhSq",
            "AhFPTkUuTW9kZWxzLkNTaGFycGIGcHJvdG8z"));
      // Registers EnumNotificationMessageType as the sole enum type. The empty dependency array
      // means this descriptor stands alone.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::ONE.Models.CSharp.EnumNotificationMessageType), }, null, null));
    }
    #endregion

  }
}

#endregion Designer generated code
