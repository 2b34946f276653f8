/*
 * Names the comparison applied against a limit (strict or inclusive, greater-than or less-than) as
 * protobuf enum numbers, with 0 for unknown.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ONE.Models.CSharp {

  #region Enums
  public enum EnumLimitOperation {
    [pbr::OriginalName("LIMITOPERATION_UNKNOWN")] LimitoperationUnknown = 0,
    /// <summary>
    /// The strict and inclusive forms are separate numbers, 1 and 2 for greater-than and 3 and 4
    /// for less-than, so code must match each one explicitly.
    /// </summary>
    [pbr::OriginalName("LIMITOPERATION_GREATERTHAN")] LimitoperationGreaterthan = 1,
    [pbr::OriginalName("LIMITOPERATION_GREATERTHANOREQUAL")] LimitoperationGreaterthanorequal = 2,
    [pbr::OriginalName("LIMITOPERATION_LESSTHAN")] LimitoperationLessthan = 3,
    [pbr::OriginalName("LIMITOPERATION_LESSTHANOREQUAL")] LimitoperationLessthanorequal = 4,
  }

  #endregion

}

#endregion Designer generated code
