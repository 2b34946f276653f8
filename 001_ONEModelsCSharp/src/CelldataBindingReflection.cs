/*
 * Builds the protobuf file descriptor for celldata_binding.proto once, from embedded Base64 bytes.
 * It first loads the descriptors of the computation-binding and spreadsheet-binding files it
 * depends on.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ONE.Models.CSharp {

/// <summary>Holder for reflection information generated from celldata_binding.proto</summary>
public static partial class CelldataBindingReflection {

  #region Descriptor
  /// <summary>File descriptor for celldata_binding.proto</summary>
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  private static pbr::FileDescriptor descriptor;

  /// <summary>
  /// Runs before Descriptor is first read, so descriptor is set by then.
  /// </summary>
  static CelldataBindingReflection() {
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "ChZjZWxsZGF0YV9iaW5kaW5nLnByb3RvGhljb21wdXRhdGlvbl9iaW5kaW5n",
          "LnByb3RvGhlzcHJlYWRzaGVldF9iaW5kaW5nLnByb3RvIoIBCg9DZWxsRGF0",
          "YUJpbmRpbmcSMQoSY29tcHV0YXRpb25CaW5kaW5nGAIgASgLMhMuQ29tcHV0",
          "YXRpb25CaW5kaW5nSAASMQoSc3ByZWFkc2hlZXRCaW5kaW5nGAQgASgLMhMu",
          "U3ByZWFkc2hlZXRCaW5kaW5nSABCCQoHYmluZGluZ0IUqgIRT05FLk1vZGVs",
          "cy5DU2hhcnBiBnByb3RvMw=="));
    // Registers CellDataBinding with the properties ComputationBinding and SpreadsheetBinding,
    // grouped under the oneof named Binding, so at most one of them is set at a time.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { global::ONE.Models.CSharp.ComputationBindingReflection.Descriptor, global::ONE.Models.CSharp.SpreadsheetBindingReflection.Descriptor, },
        new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::ONE.Models.CSharp.CellDataBinding), global::ONE.Models.CSharp.CellDataBinding.Parser, new[]{ "ComputationBinding", "SpreadsheetBinding" }, new[]{ "Binding" }, null, null, null)
        }));
  }
  #endregion
}

}

#endregion Designer generated code
