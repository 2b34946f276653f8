/*
 * Builds, once per process, the file descriptor that describes the DigitalTwin and DigitalTwins
 * messages, so reflection-based code such as the JSON formatter can look up their fields by name
 * and number. The static constructor decodes the embedded descriptor bytes and resolves them
 * against six dependency descriptors: the protobuf wrapper and field-mask types, plus the
 * audit-info, GIS, restriction-enum and search-option model files.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ONE.Models.CSharp {

  /// <summary>Holder for reflection information generated from digital_twin.proto</summary>
  public static class DigitalTwinReflection {

    #region Descriptor
    /// <summary>File descriptor for digital_twin.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The value is ready on first read, because touching this class runs its static constructor
      // first.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor and read-only afterwards through the property.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static DigitalTwinReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChJkaWdpdGFsX3R3aW4ucHJvdG8aHmdvb2dsZS9wcm90b2J1Zi93cmFwcGVy",
            "cy5wcm90bxogZ29vZ2xlL3Byb3RvYnVmL2ZpZWxkX21hc2sucHJvdG8aFnJl",
            "Y29yZF9hdWRpdGluZm8ucHJvdG8aCWdpcy5wcm90bxojZW51bV9kaWdpdGFs",
            "X3R3aW5fcmVzdHJpY3Rpb24ucHJvdG8aE3NlYXJjaF9vcHRpb24ucHJvdG8i",
            "1wUKC0RpZ2l0YWxUd2luEgoKAmlkGAEgASgDEhIKCmNhdGVnb3J5SWQYAiAB",
            "KAUSFAoMdHdpbk5vZGVQYXRoGAMgASgJEhUKDXR3aW5Ob2RlTGV2ZWwYBCAB",
            "KAUSNQoPdHdpblJlZmVyZW5jZUlkGAUgASgLMhwuZ29vZ2xlLnByb3RvYnVm",
            "LlN0cmluZ1ZhbHVlEioKBG5hbWUYBiABKAsyHC5nb29nbGUucHJvdG9idWYu",
            "U3RyaW5nVmFsdWUSEgoKdHdpblR5cGVJZBgHIAEoCRIzCg10d2luU3ViVHlw",
            "ZUlkGAggASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjEKC3By",
            "b3BlcnR5QmFnGAkgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVl",
            "Ei8KCWFkZHJlc3NJZBgKIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdW",
            "YWx1ZRIXCglnZW9ncmFwaHkYCyABKAsyBC5HSVMSLQoIcGFyZW50SWQYDCAB",
            "KAsyGy5nb29nbGUucHJvdG9idWYuSW50NjRWYWx1ZRIWCg5wYXJlbnROb2Rl",
            "UGF0aBgNIAEoCRIRCglzb3J0T3JkZXIYDiABKAUSMAoLcmVzdHJpY3Rpb24Y",
            "DyABKA4yGy5FbnVtRGlnaXRhbFR3aW5SZXN0cmljdGlvbhI7ChVwYXJlbnRU",
            "d2luUmVmZXJlbmNlSWQYECABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5n",
            "VmFsdWUSLgoIdHdpbkRhdGEYESABKAsyHC5nb29nbGUucHJvdG9idWYuU3Ry",
            "aW5nVmFsdWUSLgoKdXBkYXRlTWFzaxhiIAEoCzIaLmdvb2dsZS5wcm90b2J1",
            "Zi5GaWVsZE1hc2sSKQoPcmVjb3JkQXVkaXRJbmZvGGMgASgLMhAuUmVjb3Jk",
            "QXVkaXRJbmZvIlAKDERpZ2l0YWxUd2lucxIbCgVpdGVtcxgBIAMoCzIMLkRp",
            "Z2l0YWxUd2luEiMKDHNlYXJjaE9wdGlvbhgCIAEoCzINLlNlYXJjaE9wdGlv",
            "bkIUqgIRT05FLk1vZGVscy5DU2hhcnBiBnByb3RvMw=="));
      // Reading each dependency's Descriptor runs that class's own static initialization first, so
      // nested types resolve. Each name array must follow the descriptor's field order: 19 names
      // for DigitalTwin and 2 for DigitalTwins, which maps items and searchOption to Items and
      // SearchOption.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.FieldMaskReflection.Descriptor, global::ONE.Models.CSharp.RecordAuditinfoReflection.Descriptor, global::ONE.Models.CSharp.GisReflection.Descriptor, global::ONE.Models.CSharp.EnumDigitalTwinRestrictionReflection.Descriptor, global::ONE.Models.CSharp.SearchOptionReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ONE.Models.CSharp.DigitalTwin), global::ONE.Models.CSharp.DigitalTwin.Parser, new[]{ "Id", "CategoryId", "TwinNodePath", "TwinNodeLevel", "TwinReferenceId", "Name", "TwinTypeId", "TwinSubTypeId", "PropertyBag", "AddressId", "Geography", "ParentId", "ParentNodePath", "SortOrder", "Restriction", "ParentTwinReferenceId", "TwinData", "UpdateMask", "RecordAuditInfo" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ONE.Models.CSharp.DigitalTwins), global::ONE.Models.CSharp.DigitalTwins.Parser, new[]{ "Items", "SearchOption" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
