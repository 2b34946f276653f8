/*
 * Decodes embedded base64 schema bytes in a static constructor and turns them into a protobuf
 * FileDescriptor bound to EnumSamplingStatistic. The descriptor is cached in a private static
 * field. Descriptor exposes it, so the decode and build happen only once however often the
 * property is read.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ONE.Models.CSharp {

  /// <summary>Holder for reflection information generated from enum_sampling_statistic.proto</summary>
  public static partial class EnumSamplingStatisticReflection {
    #region Descriptor
    /// <summary>File descriptor for enum_sampling_statistic.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Relies on the static constructor having already run. No work happens on this path beyond
      // returning the field.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static EnumSamplingStatisticReflection() {
      // Malformed base64 makes FromBase64String throw FormatException. Because this runs during
      // type initialization, the error reaches callers as TypeInitializationException and repeats
      // on each later access.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch1lbnVtX3NhbXBsaW5nX3N0YXRpc3RpYy5wcm90byq1AwoVRW51bVNhbXBs",
            "aW5nU3RhdGlzdGljEh4KGlNBTVBMSU5HX1NUQVRJU1RJQ19VTktOT1dOEAAS",
            "GgoWU0FNUExJTkdfU1RBVElTVElDX1JBVxABEh4KGlNBTVBMSU5HX1NUQVRJ",
            "U1RJQ19BVkVSQUdFEAISGgoWU0FNUExJTkdfU1RBVElTVElDX01JThADEhoK",
            "FlNBTVBMSU5HX1NUQVRJU1RJQ19NQVgQBBIlCiFTQU1QTElOR19TVEFUSVNU",
            "SUNfR0VPTUVUUklDX01FQU4QBRIcChhTQU1QTElOR19TVEFUSVNUSUNfVE9U",
            "QUwQBhIoCiRTQU1QTElOR19TVEFUSVNUSUNfMjRfSE9VUl9DT01QT1NJVEUQ",
            "BxIiCh5TQU1QTElOR19TVEFUSVNUSUNfQ0FMQ1VMQVRJT04QCBIoCiRTQU1Q",
            "TElOR19TVEFUSVNUSUNfTEFCX0RBVEFfVFJBTlNGRVIQCRIoCiRTQU1QTElO",
            "R19TVEFUSVNUSUNfTEFCT1JBVE9SWV9SRVBPUlQQChIhCh1TQU1QTElOR19T",
            "VEFUSVNUSUNfRklFTERfVEVTVBALQhSqAhFPTkUuTW9kZWxzLkNTaGFycGIG",
            "cHJvdG8z"));
      // The library pairs the listed CLR enums with the enum declarations in the data by position,
      // so this one-entry list must line up with them. No dependencies, extensions or message
      // types are supplied.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::ONE.Models.CSharp.EnumSamplingStatistic), }, null, null));
    }
    #endregion

  }
}

#endregion Designer generated code
