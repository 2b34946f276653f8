/*
 * Builds and exposes the protobuf file descriptor for the ComputationBinding message. A static
 * constructor decodes an embedded Base64 descriptor and links it to the descriptors of three other
 * generated files. It also registers the ComputationBinding CLR type, its parser and its property
 * names, so protobuf reflection can map message fields to properties.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ONE.Models.CSharp {

  /// <summary>Holder for reflection information generated from computation_binding.proto</summary>
  public static class ComputationBindingReflection {
    #region Descriptor
    /// <summary>File descriptor for computation_binding.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor has already assigned this by the time the getter runs, because the
      // runtime initializes the class before its first static member access.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static ComputationBindingReflection() {
      // The bytes are a serialized descriptor and must not be edited by hand.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chljb21wdXRhdGlvbl9iaW5kaW5nLnByb3RvGiJjb21wdXRhdGlvbl92YXJp",
            "YWJsZV9iaW5kaW5nLnByb3RvGhZyZWNvcmRfYXVkaXRpbmZvLnByb3RvGhdl",
            "eGVjdXRpb25fZGV0YWlscy5wcm90byKSAgoSQ29tcHV0YXRpb25CaW5kaW5n",
            "EgoKAmlkGAEgASgJEhUKDWNvbXB1dGF0aW9uSWQYAiABKAkSOgoVaW5wdXRW",
            "YXJpYWJsZUJpbmRpbmdzGAMgAygLMhsuQ29tcHV0YXRpb25WYXJpYWJsZUJp",
            "bmRpbmcSGgoSb3V0cHV0Q29sdW1uTnVtYmVyGAQgASgNEhgKEHJlcXVpcmVB",
            "bGxJbnB1dHMYBSABKAgSDwoHaXNWYWxpZBgGIAEoCBIrChBleGVjdXRpb25E",
            "ZXRhaWxzGAcgASgLMhEuRXhlY3V0aW9uRGV0YWlscxIpCg9yZWNvcmRBdWRp",
            "dEluZm8YYyABKAsyEC5SZWNvcmRBdWRpdEluZm9CFKoCEU9ORS5Nb2RlbHMu",
            "Q1NoYXJwYgZwcm90bzM="));
      // Reading each dependency's Descriptor property first runs that class's own static
      // initialization.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::ONE.Models.CSharp.ComputationVariableBindingReflection.Descriptor, global::ONE.Models.CSharp.RecordAuditinfoReflection.Descriptor, global::ONE.Models.CSharp.ExecutionDetailsReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ONE.Models.CSharp.ComputationBinding), global::ONE.Models.CSharp.ComputationBinding.Parser, new[]{ "Id", "ComputationId", "InputVariableBindings", "OutputColumnNumber", "RequireAllInputs", "IsValid", "ExecutionDetails", "RecordAuditInfo" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
