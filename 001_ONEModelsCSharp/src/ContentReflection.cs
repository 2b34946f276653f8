#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ONE.Models.CSharp {

  /// <summary>Holder for reflection information generated from content.proto</summary>
  public static partial class ContentReflection {
    #region Descriptor
    /// <summary>File descriptor for content.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the stored field without a null check or lazy build. C# guarantees that the static
      // constructor has finished before this getter's body runs, so callers see the fully built
      // descriptor. If construction failed, callers get a TypeInitializationException rather than
      // a null.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned in the static constructor below and handed out unchanged by Descriptor. Keeping it
    /// private stops outside code from swapping the descriptor after Content's parser and accessors
    /// have been bound to it.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once per application domain, on the first access to any static member of this class. If
    /// any step inside throws, such as a bad base64 character, a missing dependency or a field-name
    /// mismatch, the runtime caches the failure. Every later use of ContentReflection, and of
    /// anything that reads its Descriptor, then throws TypeInitializationException instead of
    /// retrying. Changes here therefore show up at startup or on first use of Content, not at build
    /// time.
    /// </summary>
    static ContentReflection() {
      // The descriptor bytes are stored as base64 split into fixed-width string fragments, and
      // string.Concat joins them back into one string before decoding. The fragments carry no
      // meaning on their own; only the joined text is valid. Editing, reordering or dropping any
      // fragment makes Convert.FromBase64String throw FormatException, or yields bytes the
      // descriptor parser rejects. Either way the failure aborts the static constructor. The blob
      // must change only together with the dependency list and the property-name list below, since
      // all three describe the same schema.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg1jb250ZW50LnByb3RvGgtjZWxscy5wcm90bxoTY29uZmlndXJhdGlvbi5w",
            "cm90bxoRY29tcHV0YXRpb24ucHJvdG8aGWxpbWl0X2NvbmZpZ3VyYXRpb24u",
            "cHJvdG8aEW1lYXN1cmVtZW50LnByb3RvGglyb3cucHJvdG8aD3Jvd19pbmRl",
            "eC5wcm90bxocc3ByZWFkc2hlZXRfZGVmaW5pdGlvbi5wcm90bxoad29ya3No",
            "ZWV0X2RlZmluaXRpb24ucHJvdG8aHXNwcmVhZHNoZWV0X2NvbXB1dGF0aW9u",
            "LnByb3RvGhtub3RpZmljYXRpb25fdGVtcGxhdGUucHJvdG8aGm5vdGlmaWNh",
            "dGlvbl9jb250YWN0LnByb3RvGhlub3RpZmljYXRpb25fZGV2aWNlLnByb3Rv",
            "Gh1ub3RpZmljYXRpb25fcHJlZmVyZW5jZS5wcm90bxoibm90aWZpY2F0aW9u",
            "X3VzZXJfcHJlZmVyZW5jZS5wcm90bxokbm90aWZpY2F0aW9uX2RpcmVjdF9w",
            "cmVmZXJlbmNlLnByb3RvGhhub3RpZmljYXRpb25fdG9waWMucHJvdG8aD3Bh",
            "cmFtZXRlci5wcm90bxoKdW5pdC5wcm90bxoPdGltZXpvbmVzLnByb3RvGg52",
            "YXJpYWJsZS5wcm90bxoNYWRkcmVzcy5wcm90bxoNZmVhdHVyZS5wcm90bxoW",
            "cHJvZHVjdF9vZmZlcmluZy5wcm90bxoKcm9sZS5wcm90bxohc2VydmljZV90",
            "ZWNoX3RlbmFudF9yZXF1ZXN0LnByb3RvGgx0ZW5hbnQucHJvdG8aHXRlbmFu",
            "dF9wcm9kdWN0X29mZmVyaW5nLnByb3RvGgp1c2VyLnByb3RvGhV1c2VyX3By",
            "ZWZlcmVuY2UucHJvdG8aEnVzZXJfcHJvZmlsZS5wcm90bxoSZGlnaXRhbF90",
            "d2luLnByb3RvGh1kaWdpdGFsX3R3aW5fdXNlcl9yaWdodC5wcm90bxoUYWNj",
            "b3VudF9zdGF0dXMucHJvdG8aF2RpZ2l0YWxfdHdpbl90eXBlLnByb3RvGhpk",
            "aWdpdGFsX3R3aW5fc3VidHlwZS5wcm90bxoScGxhbnRfc3RhdHVzLnByb3Rv",
            "Gi5ub3RpZmljYXRpb25faW5fYXBwX25vdGlmaWNhdGlvbl9tZXNzYWdlLnBy",
            "b3RvGiZkaWdpdGFsX3R3aW5fc3VidHlwZV9wcm9wZXJ0eWJhZy5wcm90bxoM",
            "Y2xpZW50LnByb3RvGgtzY29wZS5wcm90bxoWZ2F1Z2VfZGF0YV9wb2ludC5w",
            "cm90bxoMc2VyaWVzLnByb3RvGi9kaWdpdGFsX3R3aW5fY29sdW1uX3RlbGVt",
            "ZXRyeV9wcm9wZXJ0eWJhZy5wcm90bxozZGlnaXRhbF90d2luX2luc3RydW1l",
            "bnRfdGVsZW1ldHJ5X3Byb3BlcnR5YmFnLnByb3RvGg5hY3Rpdml0eS5wcm90",
            "bxosZGlnaXRhbF90d2luX2VudGVycHJpc2VfZGF0YV90ZWxlbWV0cnkucHJv",
            "dG8aFnJlcG9ydF9wYXJhbWV0ZXIucHJvdG8aDGFnZW5jeS5wcm90bxoXcmVw",
            "b3J0X2RlZmluaXRpb24ucHJvdG8aG3BhcmFtZXRlcl9hZ2VuY3lfY29kZS5w",
            "cm90bxogcGFyYW1ldGVyX2FnZW5jeV9jb2RlX3R5cGUucHJvdG8aFnVuaXRf",
            "YWdlbmN5X2NvZGUucHJvdG8aG3VuaXRfYWdlbmN5X2NvZGVfdHlwZS5wcm90",
            "bxoccmVwb3J0X2RlZmluaXRpb25fcnVucy5wcm90bxoccmVwb3J0X2RlZmlu",
            "aXRpb25fdGFncy5wcm90bxoPa2V5X3ZhbHVlLnByb3RvGhNxdWFudGl0eV90",
            "eXBlLnByb3RvGhVjb2FnbWVhc3VyZW1lbnQucHJvdG8aFHRpbWVzZXJpZXNk",
            "YXRhLnByb3RvGhNzY2hlZHVsZV90eXBlLnByb3RvGg5zY2hlZHVsZS5wcm90",
            "bxoUaGlzdG9yaWFuX2RhdGEucHJvdG8aGXNjaGVkdWxlX29jY3VycmVuY2Uu",
            "cHJvdG8aGGNvbmZpZ3VyYXRpb25fbm90ZS5wcm90bxoXY29uZmlndXJhdGlv",
            "bl90YWcucHJvdG8aDWFuYWx5dGUucHJvdG8aGHRlc3RfYW5hbHl0ZV9ncm91",
            "cC5wcm90byLNGAoHQ29udGVudBIhCgphY3Rpdml0aWVzGEAgASgLMgsuQWN0",
            "aXZpdGllc0gAEiUKDGNvbXB1dGF0aW9ucxgIIAEoCzINLkNvbXB1dGF0aW9u",
            "c0gAEh8KCXZhcmlhYmxlcxgJIAEoCzIKLlZhcmlhYmxlc0gAEikKDmNvbmZp",
            "Z3VyYXRpb25zGAogASgLMg8uQ29uZmlndXJhdGlvbnNIABIxChJjb25maWd1",
            "cmF0aW9uTm90ZXMYXCABKAsyEy5Db25maWd1cmF0aW9uTm90ZXNIABIvChFj",
            "b25maWd1cmF0aW9uVGFncxhdIAEoCzISLkNvbmZpZ3VyYXRpb25UYWdzSAAS",
            "MwoTbGltaXRDb25maWd1cmF0aW9ucxgBIAEoCzIULkxpbWl0Q29uZmlndXJh",
            "dGlvbnNIABIlCgxtZWFzdXJlbWVudHMYAiABKAsyDS5NZWFzdXJlbWVudHNI",
            "ABIfCgl0aW1lem9uZXMYAyABKAsyCi5UaW1lem9uZXNIABIfCglhZGRyZXNz",
            "ZXMYBCABKAsyCi5BZGRyZXNzZXNIABIpCg5nYXVnZURhdGFQb2ludBg7IAEo",
            "CzIPLkdhdWdlRGF0YVBvaW50SAASGQoGc2VyaWVzGDwgASgLMgcuU2VyaWVz",
            "SAASMwoTcmVwb3J0UGFyYW1ldGVyU2V0cxhCIAEoCzIULlJlcG9ydFBhcmFt",
            "ZXRlclNldHNIABIfCglLZXlWYWx1ZXMYUCABKAsyCi5LZXlWYWx1ZXNIABIh",
            "CgpwYXJhbWV0ZXJzGAwgASgLMgsuUGFyYW1ldGVyc0gAEhcKBXVuaXRzGA0g",
            "ASgLMgYuVW5pdHNIABIdCghhZ2VuY2llcxhHIAEoCzIJLkFnZW5jaWVzSAAS",
            "NQoUcGFyYW1ldGVyQWdlbmN5Q29kZXMYSiABKAsyFS5QYXJhbWV0ZXJBZ2Vu",
            "Y3lDb2Rlc0gAEj0KGHBhcmFtZXRlckFnZW5jeUNvZGVUeXBlcxhLIAEoCzIZ",
            "LlBhcmFtZXRlckFnZW5jeUNvZGVUeXBlc0gAEisKD3VuaXRBZ2VuY3lDb2Rl",
            "cxhMIAEoCzIQLlVuaXRBZ2VuY3lDb2Rlc0gAEjMKE3VuaXRBZ2VuY3lDb2Rl",
            "VHlwZXMYTSABKAsyFC5Vbml0QWdlbmN5Q29kZVR5cGVzSAASJwoNcXVhbnRp",
            "dHlUeXBlcxhRIAEoCzIOLlF1YW50aXR5VHlwZXNIABI3ChVub3RpZmljYXRp",
            "b25UZW1wbGF0ZXMYGSABKAsyFi5Ob3RpZmljYXRpb25UZW1wbGF0ZXNIABIx",
            "ChJub3RpZmljYXRpb25Ub3BpY3MYGiABKAsyEy5Ob3RpZmljYXRpb25Ub3Bp",
            "Y3NIABI1ChRub3RpZmljYXRpb25Db250YWN0cxgbIAEoCzIVLk5vdGlmaWNh",
            "dGlvbkNvbnRhY3RzSAASMwoTbm90aWZpY2F0aW9uRGV2aWNlcxgcIAEoCzIU",
            "Lk5vdGlmaWNhdGlvbkRldmljZXNIABI7Chdub3RpZmljYXRpb25QcmVmZXJl",
            "bmNlcxgdIAEoCzIYLk5vdGlmaWNhdGlvblByZWZlcmVuY2VzSAASQwobdXNl",
            "ck5vdGlmaWNhdGlvblByZWZlcmVuY2VzGB4gASgLMhwuVXNlck5vdGlmaWNh",
            "dGlvblByZWZlcmVuY2VzSAASPwoZaW5BcHBOb3RpZmljYXRpb25NZXNzYWdl",
            "cxgyIAEoCzIaLkluQXBwTm90aWZpY2F0aW9uTWVzc2FnZXNIABJHCh1ub3Rp",
            "ZmljYXRpb25EaXJlY3RQcmVmZXJlbmNlcxg/IAEoCzIeLk5vdGlmaWNhdGlv",
            "bkRpcmVjdFByZWZlcmVuY2VzSAASJwoNc2NoZWR1bGVUeXBlcxhYIAEoCzIO",
            "LlNjaGVkdWxlVHlwZXNIABIfCglzY2hlZHVsZXMYWSABKAsyCi5TY2hlZHVs",
            "ZXNIABIzChNzY2hlZHVsZU9jY3VycmVuY2VzGFsgASgLMhQuU2NoZWR1bGVP",
            "Y2N1cnJlbmNlc0gAEh0KCGZlYXR1cmVzGB8gASgLMgkuRmVhdHVyZXNIABIt",
            "ChBwcm9kdWN0T2ZmZXJpbmdzGCIgASgLMhEuUHJvZHVjdE9mZmVyaW5nc0gA",
            "EhcKBXJvbGVzGCMgASgLMgYuUm9sZXNIABI/ChlzZXJ2aWNlVGVjaFRlbmFu",
            "dFJlcXVlc3RzGCQgASgLMhouU2VydmljZVRlY2hUZW5hbnRSZXF1ZXN0c0gA",
            "EhsKB3RlbmFudHMYJSABKAsyCC5UZW5hbnRzSAASOQoWdGVuYW50UHJvZHVj",
            "dE9mZmVyaW5ncxhXIAEoCzIXLlRlbmFudFByb2R1Y3RPZmZlcmluZ3NIABIX",
            "CgV1c2VycxgmIAEoCzIGLlVzZXJzSAASKwoPdXNlclByZWZlcmVuY2VzGCcg",
            "ASgLMhAuVXNlclByZWZlcmVuY2VzSAASJQoMdXNlclByb2ZpbGVzGCggASgL",
            "Mg0uVXNlclByb2ZpbGVzSAASGwoHY2xpZW50cxg3IAEoCzIILkNsaWVudHNI",
            "ABIZCgZzY29wZXMYOCABKAsyBy5TY29wZXNIABIlCgxEaWdpdGFsVHdpbnMY",
            "KSABKAsyDS5EaWdpdGFsVHdpbnNIABI3ChVEaWdpdGFsVHdpblVzZXJSaWdo",
            "dHMYKiABKAsyFi5EaWdpdGFsVHdpblVzZXJSaWdodHNIABItChBkaWdpdGFs",
            "VHdpblR5cGVzGC0gASgLMhEuRGlnaXRhbFR3aW5UeXBlc0gAEjMKE2RpZ2l0",
            "YWxUd2luU3VidHlwZXMYLiABKAsyFC5EaWdpdGFsVHdpblN1YnR5cGVzSAAS",
            "OQoWcHJvcGVydHlCYWdDb2xsZWN0aW9ucxg0IAEoCzIXLlByb3BlcnR5QmFn",
            "Q29sbGVjdGlvbnNIABJBChpjb2x1bW5UZWxlbWV0cnlQcm9wZXJ0eUJhZxg9",
            "IAEoCzIbLkNvbHVtblRlbGVtZXRyeVByb3BlcnR5QmFnSAASSwofbWVhc3Vy",
            "ZW1lbnRUZWxlbWV0cnlQcm9wZXJ0eUJhZxg+IAEoCzIgLk1lYXN1cmVtZW50",
            "VGVsZW1ldHJ5UHJvcGVydHlCYWdIABI7ChdlbnRlcnByaXNlRGF0YVRlbGVt",
            "ZXRyeRhDIAEoCzIYLkVudGVycHJpc2VEYXRhVGVsZW1ldHJ5SAASJwoNcGxh",
            "bnRTdGF0dXNlcxgxIAEoCzIOLlBsYW50U3RhdHVzZXNIABIrCg9hY2NvdW50",
            "U3RhdHVzZXMYKyABKAsyEC5BY2NvdW50U3RhdHVzZXNIABIvChFSZXBvcnRE",
            "ZWZpbml0aW9ucxhIIAEoCzISLlJlcG9ydERlZmluaXRpb25zSAASNQoUUmVw",
            "b3J0RGVmaW5pdGlvblJ1bnMYTiABKAsyFS5SZXBvcnREZWZpbml0aW9uUnVu",
            "c0gAEjUKFFJlcG9ydERlZmluaXRpb25UYWdzGE8gASgLMhUuUmVwb3J0RGVm",
            "aW5pdGlvblRhZ3NIABIVCgRyb3dzGA4gASgLMgUuUm93c0gAEhcKBWNlbGxz",
            "GA8gASgLMgYuQ2VsbHNIABIhCgpyb3dJbmRpY2VzGBAgASgLMgsuUm93SW5k",
            "aWNlc0gAEjkKFnNwcmVhZHNoZWV0RGVmaW5pdGlvbnMYESABKAsyFy5TcHJl",
            "YWRzaGVldERlZmluaXRpb25zSAASNQoUd29ya3NoZWV0RGVmaW5pdGlvbnMY",
            "EiABKAsyFS5Xb3Jrc2hlZXREZWZpbml0aW9uc0gAEjsKF3NwcmVhZHNoZWV0",
            "Q29tcHV0YXRpb25zGBMgASgLMhguU3ByZWFkc2hlZXRDb21wdXRhdGlvbnNI",
            "ABI0Chdjb2FndWxhdGlvbk1lYXN1cmVtZW50cxhVIAEoCzIRLkNvYWdNZWFz",
            "dXJlbWVudHNIABIdCghBbmFseXRlcxheIAEoCzIJLkFuYWx5dGVzSAASLwoR",
            "VGVzdEFuYWx5dGVHcm91cHMYXyABKAsyEi5UZXN0QW5hbHl0ZUdyb3Vwc0gA",
            "EisKD3RpbWVTZXJpZXNEYXRhcxhWIAEoCzIQLlRpbWVTZXJpZXNEYXRhc0gA",
            "EikKDmhpc3RvcmlhbkRhdGFzGFogASgLMg8uSGlzdG9yaWFuRGF0YXNIAEIJ",
            "Cgdjb250ZW50QhSqAhFPTkUuTW9kZWxzLkNTaGFycGIGcHJvdG8z"));
      // Each Dependencies[i].Descriptor read forces that reflection class to initialize first. The
      // library checks this array against the imports recorded in the decoded bytes, so its length
      // and order must match them. In the outer type info, the first two nulls mean no file-level
      // enums or extensions, and its sole child maps Content. That child's property names are
      // bound by position to the message's fields in declaration order. The array holding
      // "Content" names its single oneof, and the trailing nulls mean no nested enums, extensions
      // or nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::ONE.Models.CSharp.CellsReflection.Descriptor, global::ONE.Models.CSharp.ConfigurationReflection.Descriptor, global::ONE.Models.CSharp.ComputationReflection.Descriptor, global::ONE.Models.CSharp.LimitConfigurationReflection.Descriptor, global::ONE.Models.CSharp.MeasurementReflection.Descriptor, global::ONE.Models.CSharp.RowReflection.Descriptor, global::ONE.Models.CSharp.RowIndexReflection.Descriptor, global::ONE.Models.CSharp.SpreadsheetDefinitionReflection.Descriptor, global::ONE.Models.CSharp.WorksheetDefinitionReflection.Descriptor, global::ONE.Models.CSharp.SpreadsheetComputationReflection.Descriptor, global::ONE.Models.CSharp.NotificationTemplateReflection.Descriptor, global::ONE.Models.CSharp.NotificationContactReflection.Descriptor, global::ONE.Models.CSharp.NotificationDeviceReflection.Descriptor, global::ONE.Models.CSharp.NotificationPreferenceReflection.Descriptor, global::ONE.Models.CSharp.NotificationUserPreferenceReflection.Descriptor, global::ONE.Models.CSharp.NotificationDirectPreferenceReflection.Descriptor, global::ONE.Models.CSharp.NotificationTopicReflection.Descriptor, global::ONE.Models.CSharp.ParameterReflection.Descriptor, global::ONE.Models.CSharp.UnitReflection.Descriptor, global::ONE.Models.CSharp.TimezonesReflection.Descriptor, global::ONE.Models.CSharp.VariableReflection.Descriptor, global::ONE.Models.CSharp.AddressReflection.Descriptor, global::ONE.Models.CSharp.FeatureReflection.Descriptor, global::ONE.Models.CSharp.ProductOfferingReflection.Descriptor, global::ONE.Models.CSharp.RoleReflection.Descriptor, global::ONE.Models.CSharp.ServiceTechTenantRequestReflection.Descriptor, global::ONE.Models.CSharp.TenantReflection.Descriptor, global::ONE.Models.CSharp.TenantProductOfferingReflection.Descriptor, global::ONE.Models.CSharp.UserReflection.Descriptor, global::ONE.Models.CSharp.UserPreferenceReflection.Descriptor, global::ONE.Models.CSharp.UserProfileReflection.Descriptor, global::ONE.Models.CSharp.DigitalTwinReflection.Descriptor, global::ONE.Models.CSharp.DigitalTwinUserRightReflection.Descriptor, global::ONE.Models.CSharp.AccountStatusReflection.Descriptor, global::ONE.Models.CSharp.DigitalTwinTypeReflection.Descriptor, global::ONE.Models.CSharp.DigitalTwinSubtypeReflection.Descriptor, global::ONE.Models.CSharp.PlantStatusReflection.Descriptor, global::ONE.Models.CSharp.NotificationInAppNotificationMessageReflection.Descriptor, global::ONE.Models.CSharp.DigitalTwinSubtypePropertybagReflection.Descriptor, global::ONE.Models.CSharp.ClientReflection.Descriptor, global::ONE.Models.CSharp.ScopeReflection.Descriptor, global::ONE.Models.CSharp.GaugeDataPointReflection.Descriptor, global::ONE.Models.CSharp.SeriesReflection.Descriptor, global::ONE.Models.CSharp.DigitalTwinColumnTelemetryPropertybagReflection.Descriptor, global::ONE.Models.CSharp.DigitalTwinInstrumentTelemetryPropertybagReflection.Descriptor, global::ONE.Models.CSharp.ActivityReflection.Descriptor, global::ONE.Models.CSharp.DigitalTwinEnterpriseDataTelemetryReflection.Descriptor, global::ONE.Models.CSharp.ReportParameterReflection.Descriptor, global::ONE.Models.CSharp.AgencyReflection.Descriptor, global::ONE.Models.CSharp.ReportDefinitionReflection.Descriptor, global::ONE.Models.CSharp.ParameterAgencyCodeReflection.Descriptor, global::ONE.Models.CSharp.ParameterAgencyCodeTypeReflection.Descriptor, global::ONE.Models.CSharp.UnitAgencyCodeReflection.Descriptor, global::ONE.Models.CSharp.UnitAgencyCodeTypeReflection.Descriptor, global::ONE.Models.CSharp.ReportDefinitionRunsReflection.Descriptor, global::ONE.Models.CSharp.ReportDefinitionTagsReflection.Descriptor, global::ONE.Models.CSharp.KeyValueReflection.Descriptor, global::ONE.Models.CSharp.QuantityTypeReflection.Descriptor, global::ONE.Models.CSharp.CoagmeasurementReflection.Descriptor, global::ONE.Models.CSharp.TimeseriesdataReflection.Descriptor, global::ONE.Models.CSharp.ScheduleTypeReflection.Descriptor, global::ONE.Models.CSharp.ScheduleReflection.Descriptor, global::ONE.Models.CSharp.HistorianDataReflection.Descriptor, global::ONE.Models.CSharp.ScheduleOccurrenceReflection.Descriptor, global::ONE.Models.CSharp.ConfigurationNoteReflection.Descriptor, global::ONE.Models.CSharp.ConfigurationTagReflection.Descriptor, global::ONE.Models.CSharp.AnalyteReflection.Descriptor, global::ONE.Models.CSharp.TestAnalyteGroupReflection.Descriptor },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ONE.Models.CSharp.Content), global::ONE.Models.CSharp.Content.Parser, new[]{ "Activities", "Computations", "Variables", "Configurations", "ConfigurationNotes", "ConfigurationTags", "LimitConfigurations", "Measurements", "Timezones", "Addresses", "GaugeDataPoint", "Series", "ReportParameterSets", "KeyValues", "Parameters", "Units", "Agencies", "ParameterAgencyCodes", "ParameterAgencyCodeTypes", "UnitAgencyCodes", "UnitAgencyCodeTypes", "QuantityTypes", "NotificationTemplates", "NotificationTopics", "NotificationContacts", "NotificationDevices", "NotificationPreferences", "UserNotificationPreferences", "InAppNotificationMessages", "NotificationDirectPreferences", "ScheduleTypes", "Schedules", "ScheduleOccurrences", "Features", "ProductOfferings", "Roles", "ServiceTechTenantRequests", "Tenants", "TenantProductOfferings", "Users", "UserPreferences", "UserProfiles", "Clients", "Scopes", "DigitalTwins", "DigitalTwinUserRights", "DigitalTwinTypes", "DigitalTwinSubtypes", "PropertyBagCollections", "ColumnTelemetryPropertyBag", "MeasurementTelemetryPropertyBag", "EnterpriseDataTelemetry", "PlantStatuses", "AccountStatuses", "ReportDefinitions", "ReportDefinitionRuns", "ReportDefinitionTags", "Rows", "Cells", "RowIndices", "SpreadsheetDefinitions", "WorksheetDefinitions", "SpreadsheetComputations", "CoagulationMeasurements", "Analytes", "TestAnalyteGroups", "TimeSeriesDatas", "HistorianDatas" }, new[]{ "Content" }, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
