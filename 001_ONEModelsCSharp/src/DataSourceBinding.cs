/*
 * Defines a protobuf message that ties a binding identifier string to a data-source enum and a
 * sampling-statistic enum, along with the static holder that builds its descriptor. The holder's
 * static constructor decodes the embedded descriptor bytes and links them to the two enum files'
 * descriptors, and the message's Descriptor property reads the first message type from that
 * result. WriteTo and CalculateSize skip fields left at their zero default.
 * MergeFrom(CodedInputStream) keeps unrecognized tags in _unknownFields, and WriteTo writes them
 * back out after the known fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ONE.Models.CSharp {

  /// <summary>Holder for reflection information generated from data_source_binding.proto</summary>
  public static class DataSourceBindingReflection {

    #region Descriptor
    /// <summary>File descriptor for data_source_binding.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once by the static constructor, which the runtime runs before the first access to
    /// Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static DataSourceBindingReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChlkYXRhX3NvdXJjZV9iaW5kaW5nLnByb3RvGhVlbnVtX2RhdGFzb3VyY2Uu",
            "cHJvdG8aHWVudW1fc2FtcGxpbmdfc3RhdGlzdGljLnByb3RvIoIBChFEYXRh",
            "U291cmNlQmluZGluZxIRCgliaW5kaW5nSWQYASABKAkSIwoKZGF0YVNvdXJj",
            "ZRgCIAEoDjIPLkVudW1EYXRhU291cmNlEjUKFWVudW1TYW1wbGluZ1N0YXRp",
            "c3RpYxgDIAEoDjIWLkVudW1TYW1wbGluZ1N0YXRpc3RpY0IUqgIRT05FLk1v",
            "ZGVscy5DU2hhcnBiBnByb3RvMw=="));
      // The dependency descriptors let the two enum-typed fields resolve, and the property names
      // must follow the descriptor's field order so reflection maps each field to the matching C#
      // property.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::ONE.Models.CSharp.EnumDatasourceReflection.Descriptor, global::ONE.Models.CSharp.EnumSamplingStatisticReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ONE.Models.CSharp.DataSourceBinding), global::ONE.Models.CSharp.DataSourceBinding.Parser, new[]{ "BindingId", "DataSource", "EnumSamplingStatistic" }, null, null, null, null)
          }));
    }
    #endregion
  }
  #region Messages
  public sealed class DataSourceBinding : pb::IMessage<DataSourceBinding> {
    /// <summary>
    /// The factory hands out empty instances that the parser then fills through MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<DataSourceBinding> _parser = new pb::MessageParser<DataSourceBinding>(() => new DataSourceBinding());
    /// <summary>
    /// Stays null until an unrecognized field is read or merged in, so every use either checks for
    /// null or goes through the UnknownFieldSet helpers.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DataSourceBinding> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ONE.Models.CSharp.DataSourceBindingReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DataSourceBinding() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DataSourceBinding(DataSourceBinding other) : this() {
      bindingId_ = other.bindingId_;
      dataSource_ = other.dataSource_;
      enumSamplingStatistic_ = other.enumSamplingStatistic_;
      // The unknown set is cloned so the copy and the original never share one mutable set;
      // strings and enums need no deep copy.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DataSourceBinding Clone() {
      return new DataSourceBinding(this);
    }

    /// <summary>Field number for the "bindingId" field.</summary>
    public const int BindingIdFieldNumber = 1;
    private string bindingId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BindingId {
      get { return bindingId_; }
      set {
        // Null is rejected with an exception, and the empty string is the default that WriteTo
        // treats as unset.
        bindingId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "dataSource" field.</summary>
    public const int DataSourceFieldNumber = 2;
    /// <summary>
    /// Zero is the enum default and is never written to the wire.
    /// </summary>
    private global::ONE.Models.CSharp.EnumDataSource dataSource_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ONE.Models.CSharp.EnumDataSource DataSource {
      get { return dataSource_; }
      set {
        dataSource_ = value;
      }
    }

    /// <summary>Field number for the "enumSamplingStatistic" field.</summary>
    public const int EnumSamplingStatisticFieldNumber = 3;
    private global::ONE.Models.CSharp.EnumSamplingStatistic enumSamplingStatistic_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ONE.Models.CSharp.EnumSamplingStatistic EnumSamplingStatistic {
      get { return enumSamplingStatistic_; }
      set {
        enumSamplingStatistic_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DataSourceBinding);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DataSourceBinding other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The string comparison is by value, so equal text from different instances matches.
      if (BindingId != other.BindingId) return false;
      if (DataSource != other.DataSource) return false;
      if (EnumSamplingStatistic != other.EnumSamplingStatistic) return false;
      // Unknown fields also take part, so two messages with identical known fields but different
      // unread data compare unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Fields at their default are left out, which keeps the hash consistent with Equals, since
      // default fields also compare equal.
      int hash = 1;
      if (BindingId.Length != 0) hash ^= BindingId.GetHashCode();
      if (DataSource != 0) hash ^= DataSource.GetHashCode();
      if (EnumSamplingStatistic != 0) hash ^= EnumSamplingStatistic.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 10 is field 1 shifted left three bits, with wire type 2 for length-delimited data: (1
      // << 3) | 2.
      if (BindingId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(BindingId);
      }
      if (DataSource != 0) {
        // Tag 16 is (2 << 3) | 0, with wire type 0 for a varint enum value.
        output.WriteRawTag(16);
        output.WriteEnum((int) DataSource);
      }
      if (EnumSamplingStatistic != 0) {
        // Tag 24 is (3 << 3) | 0.
        output.WriteRawTag(24);
        output.WriteEnum((int) EnumSamplingStatistic);
      }
      if (_unknownFields != null) {
        // Unknown fields are appended after the known ones, so unrecognized data survives a
        // read-then-write round trip.
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BindingId.Length != 0) {
        // Each tag costs one byte because all three field numbers are below 16; for BindingId
        // "abc" this adds 1 + (1 length byte + 3) = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BindingId);
      }
      if (DataSource != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) DataSource);
      }
      if (EnumSamplingStatistic != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) EnumSamplingStatistic);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DataSourceBinding other) {
      // A null source is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging can never reset a field back to empty or
      // zero.
      if (other.BindingId.Length != 0) {
        BindingId = other.BindingId;
      }
      if (other.DataSource != 0) {
        DataSource = other.DataSource;
      }
      if (other.EnumSamplingStatistic != 0) {
        EnumSamplingStatistic = other.EnumSamplingStatistic;
      }
      // The unknown fields of both messages are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // An unrecognized tag is stored instead of skipped, which preserves it for
            // re-serialization.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            BindingId = input.ReadString();
            break;
          }
          case 16: {
            // The enum is cast without range checking, so a number with no named member is still
            // kept and written back unchanged.
            dataSource_ = (global::ONE.Models.CSharp.EnumDataSource) input.ReadEnum();
            break;
          }
          case 24: {
            enumSamplingStatistic_ = (global::ONE.Models.CSharp.EnumSamplingStatistic) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
