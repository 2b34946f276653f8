/*
 * Sorts notifications into categories (operations, instruments, broadcast, process management,
 * samples, system and user account), each fixed to a protobuf enum number.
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
  /// categories of notifications
  /// </summary>
  public enum EnumNotificationCategory {
    /// <summary>
    /// A notification with no category set reads back as this zero value.
    /// </summary>
    [pbr::OriginalName("NOTIFICATION_CATEGORY_UNKNOWN")] NotificationCategoryUnknown = 0,
    [pbr::OriginalName("NOTIFICATION_CATEGORY_OPERATIONS")] NotificationCategoryOperations = 1,
    [pbr::OriginalName("NOTIFICATION_CATEGORY_INSTRUMENT")] NotificationCategoryInstrument = 2,
    [pbr::OriginalName("NOTIFICATION_CATEGORY_BROADCAST")] NotificationCategoryBroadcast = 3,
    [pbr::OriginalName("NOTIFICATION_CATEGORY_PROCESS_MANAGEMENT")] NotificationCategoryProcessManagement = 4,
    [pbr::OriginalName("NOTIFICATION_CATEGORY_SAMPLES")] NotificationCategorySamples = 5,
    [pbr::OriginalName("NOTIFICATION_CATEGORY_SYSTEM")] NotificationCategorySystem = 6,
    /// <summary>
    /// The numbers run from 0 to 7 without gaps; a new category takes 8, so stored notifications
    /// keep the category they were sent with.
    /// </summary>
    [pbr::OriginalName("NOTIFICATION_CATEGORY_USER_ACCOUNT")] NotificationCategoryUserAccount = 7,
  }

  #endregion

}

#endregion Designer generated code
