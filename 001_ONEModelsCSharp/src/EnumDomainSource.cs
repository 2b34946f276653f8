#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ONE.Models.CSharp {

  #region Enums
  /// <summary>
  /// source of the domain construct
  /// </summary>
  public enum EnumDomainSource {
    /// <summary>
    /// Zero is the proto3 default, so a construct with no declared source reads as Unknown rather
    /// than MSApp or Client.
    /// </summary>
    [pbr::OriginalName("DOMAIN_SOURCE_UNKNOWN")] DomainSourceUnknown = 0,
    /// <summary>
    /// declared by MSApp
    /// </summary>
    [pbr::OriginalName("DOMAIN_SOURCE_MSAPP")] DomainSourceMsapp = 1,
    /// <summary>
    /// declared by Client
    /// </summary>
    [pbr::OriginalName("DOMAIN_SOURCE_CLIENT")] DomainSourceClient = 2,
  }

  #endregion

}

#endregion Designer generated code
