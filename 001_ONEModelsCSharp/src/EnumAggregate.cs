/*
 * Lists the ways dataset column values can be combined (minimum, maximum or average) as protobuf
 * enum numbers. The JSON text for each value is its OriginalName string.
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
  /// consume dataset column value(s)
  /// </summary>
  public enum EnumAggregate {
    /// <summary>
    /// Zero is the proto3 default, so a message whose aggregate was never set reads as
    /// AggregateUnknown rather than as a real aggregate.
    /// </summary>
    [pbr::OriginalName("AGGREGATE_UNKNOWN")] AggregateUnknown = 0,
    [pbr::OriginalName("AGGREGATE_MINIMUM")] AggregateMinimum = 1,
    [pbr::OriginalName("AGGREGATE_MAXIMUM")] AggregateMaximum = 2,
    [pbr::OriginalName("AGGREGATE_AVERAGE")] AggregateAverage = 3,
  }

  #endregion

}

#endregion Designer generated code
