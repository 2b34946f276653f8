/*
 * Names how a notification is delivered (in-app, mobile push, email or SMS), plus an All value, as
 * protobuf enum numbers.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ONE.Models.CSharp {

  #region Enums
  public enum EnumNotificationDeliveryMethod {
    [pbr::OriginalName("NOTIFICATION_DELIVERY_METHOD_UNKNOWN")] NotificationDeliveryMethodUnknown = 0,
    [pbr::OriginalName("NOTIFICATION_DELIVERY_METHOD_IN_APP")] NotificationDeliveryMethodInApp = 1,
    [pbr::OriginalName("NOTIFICATION_DELIVERY_METHOD_MOBILE_PUSH")] NotificationDeliveryMethodMobilePush = 2,
    [pbr::OriginalName("NOTIFICATION_DELIVERY_METHOD_EMAIL")] NotificationDeliveryMethodEmail = 3,
    [pbr::OriginalName("NOTIFICATION_DELIVERY_METHOD_SMS")] NotificationDeliveryMethodSms = 4,
    /// <summary>
    /// All (5) is a single value of its own, not 1 to 4 combined; its OriginalName spelling, ending
    /// in mixed case, is the exact text JSON reads and writes for it.
    /// </summary>
    [pbr::OriginalName("NOTIFICATION_DELIVERY_METHOD_All")] NotificationDeliveryMethodAll = 5,
  }

  #endregion

}

#endregion Designer generated code
