/*
 * Names the calendar days as protobuf enum values, numbered Sunday 1 through Saturday 7, with 0
 * kept for unknown.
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
  /// Calendar day
  /// </summary>
  public enum EnumDay {
    [pbr::OriginalName("DAY_UNKNOWN")] DayUnknown = 0,
    /// <summary>
    /// This numbering is one higher than System.DayOfWeek, where Sunday is 0, so a direct cast is
    /// off by one: DayOfWeek.Monday (1) cast gives DaySunday, and adding 1 first gives DayMonday
    /// (2).
    /// </summary>
    [pbr::OriginalName("DAY_SUNDAY")] DaySunday = 1,
    [pbr::OriginalName("DAY_MONDAY")] DayMonday = 2,
    [pbr::OriginalName("DAY_TUESDAY")] DayTuesday = 3,
    [pbr::OriginalName("DAY_WEDNESDAY")] DayWednesday = 4,
    [pbr::OriginalName("DAY_THURSDAY")] DayThursday = 5,
    [pbr::OriginalName("DAY_FRIDAY")] DayFriday = 6,
    [pbr::OriginalName("DAY_SATURDAY")] DaySaturday = 7,
  }

  #endregion

}

#endregion Designer generated code
