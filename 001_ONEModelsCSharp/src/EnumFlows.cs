/*
 * Lists the OpenID Connect grant flows and response types a client may use; each is fixed to a
 * protobuf enum number from 0 to 8.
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
  /// OpenIdConnect grant flows/response types
  /// </summary>
  public enum EnumFlows {
    /// <summary>
    /// An unset flow reads as this zero value, which stands for no flow.
    /// </summary>
    [pbr::OriginalName("FLOW_UNKNOWN")] FlowUnknown = 0,
    [pbr::OriginalName("FLOW_AUTHORIZATION_CODE")] FlowAuthorizationCode = 1,
    [pbr::OriginalName("FLOW_IMPLICIT")] FlowImplicit = 2,
    [pbr::OriginalName("FLOW_HYBRID")] FlowHybrid = 3,
    [pbr::OriginalName("FLOW_CLIENT_CREDENTIALS")] FlowClientCredentials = 4,
    [pbr::OriginalName("FLOW_RESOURCE_OWNER")] FlowResourceOwner = 5,
    /// <summary>
    /// consumes a custom grant-type implementation
    /// </summary>
    [pbr::OriginalName("FLOW_CUSTOM")] FlowCustom = 6,
    /// <summary>
    /// Required for all mobile apps
    /// </summary>
    [pbr::OriginalName("FLOW_AUTHORIZAION_CODE_WITH_PROOF_KEY")] FlowAuthorizaionCodeWithProofKey = 7,
    /// <summary>
    /// The two proof-key members (7 and 8) are values separate from their plain counterparts (1 and
    /// 3), so a check for FlowHybrid does not match FlowHybridWithProofKey.
    /// </summary>
    [pbr::OriginalName("FLOW_HYBRID_WITH_PROOF_KEY")] FlowHybridWithProofKey = 8,
  }

  #endregion

}

#endregion Designer generated code
