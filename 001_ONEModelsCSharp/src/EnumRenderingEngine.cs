/*
 * Picks the engine an application is rendered with; Excel is the only named choice besides
 * unknown.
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
  /// render application as an Excel workbook
  /// </summary>
  public enum EnumRenderingEngine {
    [pbr::OriginalName("RENDERING_ENGINE_UNKNOWN")] RenderingEngineUnknown = 0,
    /// <summary>
    /// Any value other than 0 or 1 read from the wire stays in the field as a bare integer with no
    /// name.
    /// </summary>
    [pbr::OriginalName("RENDERING_ENGINE_EXCEL")] RenderingEngineExcel = 1,
  }

  #endregion

}

#endregion Designer generated code
