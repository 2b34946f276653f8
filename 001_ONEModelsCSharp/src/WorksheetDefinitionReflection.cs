/*
 * Builds the protobuf descriptor for worksheet_definition.proto once, from base64 bytes embedded
 * below, and exposes it through Descriptor. It links that descriptor to the column, audit event
 * and worksheet enum descriptors, and maps its two messages to the WorksheetDefinition and
 * WorksheetDefinitions classes with their parsers.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ONE.Models.CSharp {

  /// <summary>Holder for reflection information generated from worksheet_definition.proto</summary>
  public static class WorksheetDefinitionReflection {
    #region Descriptor
    /// <summary>File descriptor for worksheet_definition.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this first runs the static constructor, so callers see the built descriptor.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only by the static constructor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static WorksheetDefinitionReflection() {
      // The chunks join into one base64 text; malformed text makes FromBase64String throw
      // FormatException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chp3b3Jrc2hlZXRfZGVmaW5pdGlvbi5wcm90bxoMY29sdW1uLnByb3RvGhBh",
            "dWRpdGV2ZW50LnByb3RvGhRlbnVtX3dvcmtzaGVldC5wcm90byKHAQoTV29y",
            "a3NoZWV0RGVmaW5pdGlvbhIlCg1lbnVtV29ya3NoZWV0GAEgASgOMg4uRW51",
            "bVdvcmtzaGVldBIYCgdjb2x1bW5zGAIgAygLMgcuQ29sdW1uEg4KBnR3aW5J",
            "ZBgDIAEoCRIfCgphdWRpdEV2ZW50GGMgAygLMgsuQXVkaXRFdmVudCI7ChRX",
            "b3Jrc2hlZXREZWZpbml0aW9ucxIjCgVpdGVtcxgBIAMoCzIULldvcmtzaGVl",
            "dERlZmluaXRpb25CFKoCEU9ORS5Nb2RlbHMuQ1NoYXJwYgZwcm90bzM="));
      // Property-name arrays follow message field order; the null arguments mean no top-level
      // enums or extensions, and no oneofs, nested enums, extensions or nested types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::ONE.Models.CSharp.ColumnReflection.Descriptor, global::ONE.Models.CSharp.AuditeventReflection.Descriptor, global::ONE.Models.CSharp.EnumWorksheetReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ONE.Models.CSharp.WorksheetDefinition), global::ONE.Models.CSharp.WorksheetDefinition.Parser, new[]{ "EnumWorksheet", "Columns", "TwinId", "AuditEvent" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ONE.Models.CSharp.WorksheetDefinitions), global::ONE.Models.CSharp.WorksheetDefinitions.Parser, new[]{ "Items" }, null, null, null, null)
          }));
    }
    #endregion
  }
}
#endregion Designer generated code
