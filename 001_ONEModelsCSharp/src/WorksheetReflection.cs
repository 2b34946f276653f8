/*
 * Builds and exposes the protobuf file descriptor for the Worksheet message, so Google.Protobuf
 * reflection can map that message to the Worksheet class. The static constructor decodes embedded
 * descriptor bytes, links them to three dependency descriptors, and stores the result that the
 * Descriptor property returns.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ONE.Models.CSharp {

  /// <summary>Holder for reflection information generated from Worksheet.proto</summary>
  public static class WorksheetReflection {

    #region Descriptor
    private static pbr::FileDescriptor descriptor;

    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Runs once before the class is first used. Reading each dependency's Descriptor here runs
    /// that class's own static constructor first, so the dependency descriptors exist before this
    /// one is built.
    /// </summary>
    static WorksheetReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg93b3Jrc2hlZXQucHJvdG8aFGVudW1fd29ya3NoZWV0LnByb3RvGhp3b3Jr",
            "c2hlZXRfZGVmaW5pdGlvbi5wcm90bxoJcm93LnByb3RvInkKCVdvcmtzaGVl",
            "dBIlCg1lbnVtV29ya3NoZWV0GAEgASgOMg4uRW51bVdvcmtzaGVldBIxChN3",
            "b3Jrc2hlZXREZWZpbml0aW9uGAIgASgLMhQuV29ya3NoZWV0RGVmaW5pdGlv",
            "bhISCgRyb3dzGAMgAygLMgQuUm93QhSqAhFPTkUuTW9kZWxzLkNTaGFycGIG",
            "cHJvdG8z"));
      // The property-name array pairs each message field with a generated Worksheet property.
      // These names must stay in step with the message's fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::ONE.Models.CSharp.EnumWorksheetReflection.Descriptor, global::ONE.Models.CSharp.WorksheetDefinitionReflection.Descriptor, global::ONE.Models.CSharp.RowReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ONE.Models.CSharp.Worksheet), global::ONE.Models.CSharp.Worksheet.Parser, new[]{ "EnumWorksheet", "WorksheetDefinition", "Rows" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
