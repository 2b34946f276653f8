#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ONE.Models.CSharp {

  /// <summary>Holder for reflection information generated from user.proto</summary>
  public static class UserReflection {

    #region Descriptor
    /// <summary>
    /// Assigned only by the static constructor and never changed afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Reflection-based code, such as JSON formatting, uses this descriptor to look up the fields
    /// of User and Users by name and number.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    #endregion
    #region Static constructor
    /// <summary>
    /// The runtime runs this once per application domain, before the first access to Descriptor.
    /// </summary>
    static UserReflection() {
      // The chunks are joined into one string and then decoded into a single byte array. Editing
      // any chunk corrupts the data: FromBase64String throws FormatException on bad base64, and
      // building the descriptor fails if the bytes do not parse.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cgp1c2VyLnByb3RvGh5nb29nbGUvcHJvdG9idWYvd3JhcHBlcnMucHJvdG8a",
            "IGdvb2dsZS9wcm90b2J1Zi9maWVsZF9tYXNrLnByb3RvGhdqc29uVGlja3NE",
            "YXRlVGltZS5wcm90bxoNZmVhdHVyZS5wcm90bxoWcmVjb3JkX2F1ZGl0aW5m",
            "by5wcm90bxoKcm9sZS5wcm90bxoMdGVuYW50LnByb3RvGhV1c2VyX3ByZWZl",
            "cmVuY2UucHJvdG8aEnVzZXJfcHJvZmlsZS5wcm90byLJBwoEVXNlchIKCgJp",
            "ZBgBIAEoCRIQCgh1c2VyTmFtZRgCIAEoCRIvCglmaXJzdE5hbWUYAyABKAsy",
            "HC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSLgoIbGFzdE5hbWUYBCAB",
            "KAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSKwoFZW1haWwYBSAB",
            "KAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSGAoQaXNFbWFpbENv",
            "bmZpcm1lZBgGIAEoCBIxCgtwaG9uZU51bWJlchgHIAEoCzIcLmdvb2dsZS5w",
            "cm90b2J1Zi5TdHJpbmdWYWx1ZRIeChZpc1Bob25lTnVtYmVyQ29uZmlybWVk",
            "GAggASgIEhQKDHBhc3N3b3JkSGFzaBgJIAEoCRIVCg1zZWN1cml0eVN0YW1w",
            "GAogASgJEhoKEmlzVHdvRmFjdG9yRW5hYmxlZBgLIAEoCBIYChBpc0xvY2tv",
            "dXRFbmFibGVkGAwgASgIEioKDmxvY2tvdXRFbmREYXRlGA0gASgLMhIuSnNv",
            "blRpY2tzRGF0ZVRpbWUSGQoRYWNjZXNzRmFpbGVkQ291bnQYDiABKAUSLgoS",
            "cGFzc3dvcmRFeHBpcmF0aW9uGA8gASgLMhIuSnNvblRpY2tzRGF0ZVRpbWUS",
            "MAoUaW52aXRhdGlvbkV4cGlyYXRpb24YECABKAsyEi5Kc29uVGlja3NEYXRl",
            "VGltZRIQCghpc0FjdGl2ZRgRIAEoCBIVCg1pc0FjY2VwdGVkVGNzGBIgASgI",
            "Ei8KE2xhc3RBY2NlcHRlZFRDc0RhdGUYEyABKAsyEi5Kc29uVGlja3NEYXRl",
            "VGltZRIoCg91c2VyUHJlZmVyZW5jZXMYFCADKAsyDy5Vc2VyUHJlZmVyZW5j",
            "ZRIUCgVyb2xlcxgVIAMoCzIFLlJvbGUSGAoHdGVuYW50cxgWIAMoCzIHLlRl",
            "bmFudBIaCghmZWF0dXJlcxgXIAMoCzIILkZlYXR1cmUSIgoMdXNlclByb2Zp",
            "bGVzGBggAygLMgwuVXNlclByb2ZpbGUSIwoKdXNlclN0YXR1cxgZIAEoDjIP",
            "LkVudW1Vc2VyU3RhdHVzEhAKCHRlbmFudElkGBogASgJEhYKDklzSGVhZGxl",
            "c3NVc2VyGBsgASgIEi4KCnVwZGF0ZU1hc2sYYiABKAsyGi5nb29nbGUucHJv",
            "dG9idWYuRmllbGRNYXNrEikKD3JlY29yZEF1ZGl0SW5mbxhjIAEoCzIQLlJl",
            "Y29yZEF1ZGl0SW5mbyIdCgVVc2VycxIUCgVpdGVtcxgBIAMoCzIFLlVzZXIq",
            "xQEKDkVudW1Vc2VyU3RhdHVzEhYKElVTRVJTVEFUVVNfVU5LTk9XThAAEh0K",
            "GVVTRVJTVEFUVVNfSU5WSVRFX1BFTkRJTkcQARIdChlVU0VSU1RBVFVTX0lO",
            "VklURV9FWFBJUkVEEAISHQoZVVNFUlNUQVRVU19BQ0NPVU5UX0FDVElWRRAD",
            "Eh0KGVVTRVJTVEFUVVNfQUNDT1VOVF9MT0NLRUQQBBIfChtVU0VSU1RBVFVT",
            "X1BBU1NXT1JEX0VYUElSRUQQBUIUqgIRT05FLk1vZGVscy5DU2hhcnBiBnBy",
            "b3RvMw=="));
      // Reading each dependency's Descriptor runs that file's static constructor first, so the
      // referenced message types already exist when this file is linked. The name arrays are
      // matched to the descriptor's fields by position, so User needs all 29 names in field order
      // and Users needs its single Items. The null arguments mean there are no extensions, oneofs,
      // nested enums or nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.FieldMaskReflection.Descriptor, global::ONE.Models.CSharp.JsonTicksDateTimeReflection.Descriptor, global::ONE.Models.CSharp.FeatureReflection.Descriptor, global::ONE.Models.CSharp.RecordAuditinfoReflection.Descriptor, global::ONE.Models.CSharp.RoleReflection.Descriptor, global::ONE.Models.CSharp.TenantReflection.Descriptor, global::ONE.Models.CSharp.UserPreferenceReflection.Descriptor, global::ONE.Models.CSharp.UserProfileReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::ONE.Models.CSharp.EnumUserStatus), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ONE.Models.CSharp.User), global::ONE.Models.CSharp.User.Parser, new[]{ "Id", "UserName", "FirstName", "LastName", "Email", "IsEmailConfirmed", "PhoneNumber", "IsPhoneNumberConfirmed", "PasswordHash", "SecurityStamp", "IsTwoFactorEnabled", "IsLockoutEnabled", "LockoutEndDate", "AccessFailedCount", "PasswordExpiration", "InvitationExpiration", "IsActive", "IsAcceptedTcs", "LastAcceptedTCsDate", "UserPreferences", "Roles", "Tenants", "Features", "UserProfiles", "UserStatus", "TenantId", "IsHeadlessUser", "UpdateMask", "RecordAuditInfo" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ONE.Models.CSharp.Users), global::ONE.Models.CSharp.Users.Parser, new[]{ "Items" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
