/*
 * Selects which kinds of notification messages apply (warnings, errors or all) as protobuf enum
 * numbers, with 0 for unknown.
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
  /// types of notifications
  /// </summary>
  public enum EnumNotificationMessageType {
    [pbr::OriginalName("NOTIFICATION_MESSAGE_TYPE_UNKNOWN")] NotificationMessageTypeUnknown = 0,
    [pbr::OriginalName("NOTIFICATION_MESSAGE_TYPE_WARNINGS")] NotificationMessageTypeWarnings = 1,
    [pbr::OriginalName("NOTIFICATION_MESSAGE_TYPE_ERRORS")] NotificationMessageTypeErrors = 2,
    /// <summary>
    /// All is its own number, 3, which happens to equal Warnings (1) | Errors (2), but the enum is
    /// not marked as flags.
    /// </summary>
    [pbr::OriginalName("NOTIFICATION_MESSAGE_TYPE_ALL")] NotificationMessageTypeAll = 3,
  }

  #endregion

}

#endregion Designer generated code
