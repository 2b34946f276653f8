/*
 * Holds the protobuf FileDescriptor tied to EnumMonth. Its static constructor joins base64 pieces,
 * decodes them to bytes, and builds the descriptor. Any read of Descriptor first triggers that
 * constructor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ONE.Models.CSharp {

  /// <summary>Holder for reflection information generated from enum_month.proto</summary>
  public static partial class EnumMonthReflection {
    #region Descriptor
    /// <summary>File descriptor for enum_month.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static EnumMonthReflection() {
      // The pieces are concatenated before decoding, so together they form one base64 text. Where
      // the text is split does not matter, but the order of the pieces does. Editing any piece
      // changes the decoded schema bytes and can make decoding or descriptor building fail.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChBlbnVtX21vbnRoLnByb3RvKvgBCglFbnVtTW9udGgSEQoNTU9OVEhfVU5L",
            "Tk9XThAAEhEKDU1PTlRIX0pBTlVBUlkQARISCg5NT05USF9GRUJSVUFSWRAC",
            "Eg8KC01PTlRIX01BUkNIEAMSDwoLTU9OVEhfQVBSSUwQBBINCglNT05USF9N",
            "QVkQBRIOCgpNT05USF9KVU5FEAYSDgoKTU9OVEhfSlVMWRAHEhAKDE1PTlRI",
            "X0FVR1VTVBAIEhMKD01PTlRIX1NFUFRFTUJFUhAJEhEKDU1PTlRIX09DVE9C",
            "RVIQChISCg5NT05USF9OT1ZFTUJFUhALEhIKDk1PTlRIX0RFQ0VNQkVSEAxC",
            "FKoCEU9ORS5Nb2RlbHMuQ1NoYXJwYgZwcm90bzM="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::ONE.Models.CSharp.EnumMonth), }, null, null));
    }
    #endregion

  }
}

#endregion Designer generated code
