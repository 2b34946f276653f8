/*
 * Lists the audited behaviors as protobuf enum values. The number of each value, not its C# name,
 * is what travels on the wire, so renumbering changes the meaning of stored audit records.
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
  /// behavior audited
  /// </summary>
  public enum EnumAuditEvent {
    /// <summary>
    /// An event whose kind was never set deserializes as this zero value, because proto3 treats
    /// zero as the unset default.
    /// </summary>
    [pbr::OriginalName("AUDIT_EVENT_UNKNOWN")] AuditEventUnknown = 0,
    [pbr::OriginalName("AUDIT_EVENT_CREATE")] AuditEventCreate = 1,
    [pbr::OriginalName("AUDIT_EVENT_READ")] AuditEventRead = 2,
    [pbr::OriginalName("AUDIT_EVENT_UPDATE")] AuditEventUpdate = 3,
    [pbr::OriginalName("AUDIT_EVENT_DELETE")] AuditEventDelete = 4,
    /// <summary>
    /// Sent comes after the four create, read, update and delete values; a new kind takes 6 instead
    /// of reusing an existing number.
    /// </summary>
    [pbr::OriginalName("AUDIT_EVENT_SENT")] AuditEventSent = 5,
  }

  #endregion

}

#endregion Designer generated code
