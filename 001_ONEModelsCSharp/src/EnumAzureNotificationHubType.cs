/*
 * Names the notification hub platform, Apple or Google, as protobuf enum values; each OriginalName
 * string is the JSON text for that value.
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
  /// Azure Notification Hub types
  /// </summary>
  public enum EnumAzureNotificationHubType {
    /// <summary>
    /// Zero is also the default when a message leaves the hub type unset, so zero here means no
    /// platform was chosen.
    /// </summary>
    [pbr::OriginalName("AZURE_NOTIFICATION_HUBTYPE_UNKNOWN")] AzureNotificationHubtypeUnknown = 0,
    [pbr::OriginalName("AZURE_NOTIFICATION_HUBTYPE_APPLE")] AzureNotificationHubtypeApple = 1,
    [pbr::OriginalName("AZURE_NOTIFICATION_HUBTYPE_GOOGLE")] AzureNotificationHubtypeGoogle = 2,
  }

  #endregion

}

#endregion Designer generated code
