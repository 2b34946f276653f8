/*
 * Builds the protobuf file descriptor for the Parameter and Parameters message classes from
 * embedded base64 bytes. The static constructor decodes the bytes once and links them to the
 * descriptors they depend on: wrappers, record audit info and ticks-based date time. It then
 * registers both classes with their parsers, so reflection can map descriptor fields to
 * properties.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using wkt = global::Google.Protobuf.WellKnownTypes;
namespace ONE.Models.CSharp {
/// <summary>Holder for reflection information generated from parameter.proto</summary>
public static class ParameterReflection {
  #region Descriptor
  /// <summary>File descriptor for parameter.proto</summary>
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  /// <summary>
  /// Null until the static constructor assigns it. The constructor runs before the Descriptor
  /// getter can first return.
  /// </summary>
  private static pbr::FileDescriptor descriptor;

  static ParameterReflection() {
    // The chunks are joined before decoding, so where one chunk ends carries no meaning.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "Cg9wYXJhbWV0ZXIucHJvdG8aHmdvb2dsZS9wcm90b2J1Zi93cmFwcGVycy5w",
          "cm90bxoWcmVjb3JkX2F1ZGl0aW5mby5wcm90bxoXanNvblRpY2tzRGF0ZVRp",
          "bWUucHJvdG8i0wMKCVBhcmFtZXRlchIKCgJJZBgBIAEoCRINCgVJbnRJZBgC",
          "IAEoDRIPCgdpMThuS2V5GAMgASgJEhcKD3BhcmFtZXRlclR5cGVJZBgEIAEo",
          "CRIWCg5xdWFudGl0eVR5cGVJZBgFIAEoCRITCgtkZXNjcmlwdGlvbhgGIAEo",
          "CRIuCgh0ZW5hbnRJZBgHIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdW",
          "YWx1ZRIWCg5iYXNlVW5pdFR5cGVJZBgIIAEoCRI8ChZiYXNlQ2hlbWljYWxG",
          "b3JtVHlwZUlkGAkgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVl",
          "EkMKHWRlZmF1bHRQYXJhbWV0ZXJPcHRpb25WYWx1ZUlkGAogASgLMhwuZ29v",
          "Z2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEisKD2RlcHJlY2F0aW9uRGF0ZRgL",
          "IAEoCzISLkpzb25UaWNrc0RhdGVUaW1lEhsKE2kxOE5LZXlBYmJyZXZpYXRp",
          "b24YDCABKAkSFAoMc3ByaW50TnVtYmVyGA0gASgNEikKD3JlY29yZEF1ZGl0",
          "SW5mbxhjIAEoCzIQLlJlY29yZEF1ZGl0SW5mbyInCgpQYXJhbWV0ZXJzEhkK",
          "BWl0ZW1zGAEgAygLMgouUGFyYW1ldGVyQhSqAhFPTkUuTW9kZWxzLkNTaGFy",
          "cGIGcHJvdG8z"));
    // Reading each dependency's Descriptor property makes its static constructor run first, so
    // those descriptors exist before this one is built.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { wkt::WrappersReflection.Descriptor, global::ONE.Models.CSharp.RecordAuditinfoReflection.Descriptor, global::ONE.Models.CSharp.JsonTicksDateTimeReflection.Descriptor, },
        new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::ONE.Models.CSharp.Parameter), global::ONE.Models.CSharp.Parameter.Parser, new[]{ "Id", "IntId", "I18NKey", "ParameterTypeId", "QuantityTypeId", "Description", "TenantId", "BaseUnitTypeId", "BaseChemicalFormTypeId", "DefaultParameterOptionValueId", "DeprecationDate", "I18NKeyAbbreviation", "SprintNumber", "RecordAuditInfo" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::ONE.Models.CSharp.Parameters), global::ONE.Models.CSharp.Parameters.Parser, new[]{ "Items" }, null, null, null)
        }));
  }
  #endregion

}
}

#endregion Designer generated code
