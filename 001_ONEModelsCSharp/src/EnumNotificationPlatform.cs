/*
 * Names the push platform a notification goes through, APNS or FCM, as protobuf enum numbers.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ONE.Models.CSharp {

  #region Enums
  /// <summary>
  /// Windows Azure Notification Hubs
  /// </summary>
  public enum EnumNotificationPlatform {
    [pbr::OriginalName("NOTIFICATION_PLATFORM_UNKNOWN")] NotificationPlatformUnknown = 0,
    /// <summary>
    /// Apple is 1 and Google is 2 here, the same numbers as in EnumAzureNotificationHubType, but
    /// the two are distinct types and converting between them needs an explicit cast.
    /// </summary>
    [pbr::OriginalName("NOTIFICATION_PLATFORM_APNS")] NotificationPlatformApns = 1,
    [pbr::OriginalName("NOTIFICATION_PLATFORM_FCM")] NotificationPlatformFcm = 2,
  }

  #endregion

}

#endregion Designer generated code
