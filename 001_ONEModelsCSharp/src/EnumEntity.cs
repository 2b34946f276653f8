/*
 * Names the kinds of objects a user right or restriction can be attached to, such as form
 * templates, applications, dashboards, graphs and worksheet views, as protobuf enum numbers 0 to
 * 5.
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
  /// objects for which a right/restriction can be attributed to a user
  /// </summary>
  public enum EnumEntity {
    /// <summary>
    /// Zero is the proto3 default and names no object kind.
    /// </summary>
    [pbr::OriginalName("ENTITY_UNKNOWN")] EntityUnknown = 0,
    [pbr::OriginalName("ENTITY_FORMTEMPLATE")] EntityFormtemplate = 1,
    [pbr::OriginalName("ENTITY_APPLICATION")] EntityApplication = 2,
    [pbr::OriginalName("ENTITY_DASHBOARD")] EntityDashboard = 3,
    [pbr::OriginalName("ENTITY_GRAPH")] EntityGraph = 4,
    [pbr::OriginalName("ENTITY_WORKSHEETVIEW")] EntityWorksheetview = 5,
  }

  #endregion

}

#endregion Designer generated code
