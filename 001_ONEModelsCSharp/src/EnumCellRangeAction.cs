/*
 * Chooses how duplicate items in a reference cell range are taken (last, first, all, single,
 * current and previous, or any) as protobuf enum numbers.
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
  /// determines how duplicate items in a reference cell range are referenced
  /// </summary>
  public enum EnumCellRangeAction {
    /// <summary>
    /// A range whose action was never set reads back as this zero value.
    /// </summary>
    [pbr::OriginalName("ACTION_UNKNOWN")] ActionUnknown = 0,
    [pbr::OriginalName("ACTION_TAKE_LAST")] ActionTakeLast = 1,
    [pbr::OriginalName("ACTION_TAKE_FIRST")] ActionTakeFirst = 2,
    [pbr::OriginalName("ACTION_TAKE_ALL")] ActionTakeAll = 3,
    [pbr::OriginalName("ACTION_TAKE_SINGLE")] ActionTakeSingle = 4,
    /// <summary>
    /// The numbers jump from 4 to 6, so no member is named 5; a 5 read from the wire stays in the
    /// field as the bare integer 5.
    /// </summary>
    [pbr::OriginalName("ACTION_TAKE_CURRENT_AND_PREVIOUS")] ActionTakeCurrentAndPrevious = 6,
    [pbr::OriginalName("ACTION_TAKE_ANY")] ActionTakeAny = 7,
  }

  #endregion

}

#endregion Designer generated code
