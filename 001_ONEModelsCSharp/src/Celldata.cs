/*
 * Defines the protobuf message CellData and the static class that builds its file descriptor.
 * CellData carries optional numeric and string values held as wrapper types, so unset is distinct
 * from zero or empty. It also carries a lock flag, a unit id, justification text, optional
 * qualifier and binding messages, and a list of audit events. Parsing starts from Parser and runs
 * MergeFrom(CodedInputStream), while WriteTo and CalculateSize traverse the fields in the same
 * order and must stay in step. CellData.Descriptor reads CelldataReflection.Descriptor, whose
 * static constructor builds it on first use.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ONE.Models.CSharp {

/// <summary>Holder for reflection information generated from celldata.proto</summary>
public static partial class CelldataReflection {

  #region Descriptor
  /// <summary>File descriptor for celldata.proto</summary>
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  /// <summary>
  /// Set once by the static constructor, which the runtime runs before Descriptor is first read.
  /// </summary>
  private static pbr::FileDescriptor descriptor;

  static CelldataReflection() {
    // The concatenated Base64 text decodes to the serialized descriptor bytes, which
    // FromGeneratedCode then parses.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "Cg5jZWxsZGF0YS5wcm90bxoZZGF0YV9zb3VyY2VfYmluZGluZy5wcm90bxoa",
          "cmVwb3J0YWJsZV9xdWFsaWZpZXIucHJvdG8aEGF1ZGl0ZXZlbnQucHJvdG8a",
          "Hmdvb2dsZS9wcm90b2J1Zi93cmFwcGVycy5wcm90byKnAgoIQ2VsbERhdGES",
          "KwoFdmFsdWUYASABKAsyHC5nb29nbGUucHJvdG9idWYuRG91YmxlVmFsdWUS",
          "MQoLc3RyaW5nVmFsdWUYAiABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5n",
          "VmFsdWUSEAoIaXNMb2NrZWQYAyABKAgSDgoGdW5pdElkGAQgASgNEhUKDWp1",
          "c3RpZmljYXRpb24YBSABKAkSMQoTcmVwb3J0YWJsZVF1YWxpZmllchgGIAEo",
          "CzIULlJlcG9ydGFibGVRdWFsaWZpZXISLQoRZGF0YVNvdXJjZUJpbmRpbmcY",
          "ByABKAsyEi5EYXRhU291cmNlQmluZGluZxIgCgthdWRpdEV2ZW50cxhkIAMo",
          "CzILLkF1ZGl0RXZlbnRCFKoCEU9ORS5Nb2RlbHMuQ1NoYXJwYgZwcm90bzM="));
    // Reading the dependency descriptors here forces their static setup first. The property-name
    // list, given in field order, must match CellData's public properties for reflection to bind
    // them.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { global::ONE.Models.CSharp.DataSourceBindingReflection.Descriptor, global::ONE.Models.CSharp.ReportableQualifierReflection.Descriptor, global::ONE.Models.CSharp.AuditeventReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, },
        new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::ONE.Models.CSharp.CellData), global::ONE.Models.CSharp.CellData.Parser, new[]{ "Value", "StringValue", "IsLocked", "UnitId", "Justification", "ReportableQualifier", "DataSourceBinding", "AuditEvents" }, null, null, null, null)
        }));
  }
  #endregion
}
#region Messages
public sealed partial class CellData : pb::IMessage<CellData> {
  private static readonly pb::MessageParser<CellData> _parser = new pb::MessageParser<CellData>(() => new CellData());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CellData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::ONE.Models.CSharp.CelldataReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  #region Constructors
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CellData() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CellData(CellData other) : this() {
    // Value is a nullable struct and StringValue an immutable string, so assigning them shares
    // nothing mutable. The nested messages and the audit list are cloned.
    Value = other.Value;
    StringValue = other.StringValue;
    isLocked_ = other.isLocked_;
    unitId_ = other.unitId_;
    justification_ = other.justification_;
    ReportableQualifier = other.reportableQualifier_ != null ? other.ReportableQualifier.Clone() : null;
    DataSourceBinding = other.dataSourceBinding_ != null ? other.DataSourceBinding.Clone() : null;
    auditEvents_ = other.auditEvents_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CellData Clone() {
    return new CellData(this);
  }
  #endregion

  #region Fields
  /// <summary>Field number for the "value" field.</summary>
  public const int ValueFieldNumber = 1;
  /// <summary>
  /// Wrapper codec with tag 10 (field 1, length-delimited): the double travels inside a small
  /// nested message, which lets null be told apart from 0.
  /// </summary>
  private static readonly pb::FieldCodec<double?> _single_value_codec = pb::FieldCodec.ForStructWrapper<double>(10);
  private double? value_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public double? Value {
    get { return value_; }
    set {
      value_ = value;
    }
  }

  /// <summary>Field number for the "stringValue" field.</summary>
  public const int StringValueFieldNumber = 2;
  /// <summary>
  /// The string uses the same wrapper scheme at tag 18: null means absent, which is distinct from
  /// an empty string.
  /// </summary>
  private static readonly pb::FieldCodec<string> _single_stringValue_codec = pb::FieldCodec.ForClassWrapper<string>(18);
  private string stringValue_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string StringValue {
    get { return stringValue_; }
    set {
      stringValue_ = value;
    }
  }

  /// <summary>Field number for the "isLocked" field.</summary>
  public const int IsLockedFieldNumber = 3;
  private bool isLocked_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool IsLocked {
    get { return isLocked_; }
    set {
      isLocked_ = value;
    }
  }

  /// <summary>Field number for the "unitId" field.</summary>
  public const int UnitIdFieldNumber = 4;
  private uint unitId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint UnitId {
    get { return unitId_; }
    set {
      unitId_ = value;
    }
  }

  /// <summary>Field number for the "justification" field.</summary>
  public const int JustificationFieldNumber = 5;
  /// <summary>
  /// The field starts empty, and the setter rejects null through CheckNotNull, which throws
  /// ArgumentNullException. The code below can therefore read Justification.Length without a null
  /// check.
  /// </summary>
  private string justification_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Justification {
    get { return justification_; }
    set {
      justification_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "reportableQualifier" field.</summary>
  public const int ReportableQualifierFieldNumber = 6;
  private global::ONE.Models.CSharp.ReportableQualifier reportableQualifier_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.ReportableQualifier ReportableQualifier {
    get { return reportableQualifier_; }
    set {
      reportableQualifier_ = value;
    }
  }

  /// <summary>Field number for the "dataSourceBinding" field.</summary>
  public const int DataSourceBindingFieldNumber = 7;
  private global::ONE.Models.CSharp.DataSourceBinding dataSourceBinding_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.DataSourceBinding DataSourceBinding {
    get { return dataSourceBinding_; }
    set {
      dataSourceBinding_ = value;
    }
  }

  /// <summary>Field number for the "auditEvents" field.</summary>
  public const int AuditEventsFieldNumber = 100;
  /// <summary>
  /// Field 100 gives tag 100*8+2 = 802, which needs a two-byte varint, unlike the one-byte tags of
  /// fields 1 to 7.
  /// </summary>
  private static readonly pb::FieldCodec<global::ONE.Models.CSharp.AuditEvent> _repeated_auditEvents_codec
      = pb::FieldCodec.ForMessage(802, global::ONE.Models.CSharp.AuditEvent.Parser);
  /// <summary>
  /// The list is readonly and never null, so audit entries are added to or removed from it rather
  /// than replacing it.
  /// </summary>
  private readonly pbc::RepeatedField<global::ONE.Models.CSharp.AuditEvent> auditEvents_ = new pbc::RepeatedField<global::ONE.Models.CSharp.AuditEvent>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::ONE.Models.CSharp.AuditEvent> AuditEvents {
    get { return auditEvents_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as CellData);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(CellData other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Doubles are compared by bit pattern through the protobuf comparer, which also treats two
    // nulls as equal.
    if (!pbc::ProtobufEqualityComparers.BitwiseNullableDoubleEqualityComparer.Equals(Value, other.Value)) return false;
    // Strings, the flag and the id use plain equality. The nested messages use object.Equals, so
    // two nulls match.
    if (StringValue != other.StringValue) return false;
    if (IsLocked != other.IsLocked) return false;
    if (UnitId != other.UnitId) return false;
    if (Justification != other.Justification) return false;
    if (!object.Equals(ReportableQualifier, other.ReportableQualifier)) return false;
    if (!object.Equals(DataSourceBinding, other.DataSourceBinding)) return false;
    if(!auditEvents_.Equals(other.auditEvents_)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Only set or nonzero fields feed the hash, matching the presence tests in WriteTo. The audit
    // list always contributes, even when empty.
    if (value_ != null) {
      hash ^= pbc::ProtobufEqualityComparers.BitwiseNullableDoubleEqualityComparer.GetHashCode(Value);
    }
    if (stringValue_ != null) {
      hash ^= StringValue.GetHashCode();
    }
    if (IsLocked != false) hash ^= IsLocked.GetHashCode();
    if (UnitId != 0) hash ^= UnitId.GetHashCode();
    if (Justification.Length != 0) hash ^= Justification.GetHashCode();
    if (reportableQualifier_ != null) hash ^= ReportableQualifier.GetHashCode();
    if (dataSourceBinding_ != null) hash ^= DataSourceBinding.GetHashCode();
    hash ^= auditEvents_.GetHashCode();
    if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // For the wrappers, presence depends on null rather than zero: a Value of 0.0 is written,
    // while a false IsLocked or a 0 UnitId is skipped.
    if (value_ != null) {
      _single_value_codec.WriteTagAndValue(output, Value);
    }
    if (stringValue_ != null) {
      _single_stringValue_codec.WriteTagAndValue(output, StringValue);
    }
    if (IsLocked != false) {
      // Tag 24 is field 3 as a varint and 32 is field 4 as a varint. Tag 42 is field 5, and 50 and
      // 58 are fields 6 and 7, all length-delimited.
      output.WriteRawTag(24);
      output.WriteBool(IsLocked);
    }
    if (UnitId != 0) {
      output.WriteRawTag(32);
      output.WriteUInt32(UnitId);
    }
    if (Justification.Length != 0) {
      output.WriteRawTag(42);
      output.WriteString(Justification);
    }
    if (reportableQualifier_ != null) {
      output.WriteRawTag(50);
      output.WriteMessage(ReportableQualifier);
    }
    if (dataSourceBinding_ != null) {
      output.WriteRawTag(58);
      output.WriteMessage(DataSourceBinding);
    }
    // Audit events are written last among the known fields, each under its two-byte tag 802.
    auditEvents_.WriteTo(output, _repeated_auditEvents_codec);
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (value_ != null) {
      size += _single_value_codec.CalculateSizeWithTag(Value);
    }
    if (stringValue_ != null) {
      size += _single_stringValue_codec.CalculateSizeWithTag(StringValue);
    }
    if (IsLocked != false) {
      // A set flag costs one tag byte plus one byte for the value true.
      size += 1 + 1;
    }
    if (UnitId != 0) {
      // One tag byte plus the varint: UnitId 127 takes 1 + 1 = 2 bytes, and UnitId 128 takes 1 + 2
      // = 3.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(UnitId);
    }
    if (Justification.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Justification);
    }
    if (reportableQualifier_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ReportableQualifier);
    }
    if (dataSourceBinding_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(DataSourceBinding);
    }
    size += auditEvents_.CalculateSize(_repeated_auditEvents_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(CellData other) {
    if (other == null) {
      return;
    }
    if (other.value_ != null) {
      // A present source value replaces the current one unless this message already has a value
      // and the source holds 0. With this at 5 and the source at 0 the result stays 5; with this
      // null it becomes 0.
      if (value_ == null || other.Value != 0D) {
        Value = other.Value;
      }
    }
    if (other.stringValue_ != null) {
      // The string follows the same rule: an empty source string fills an unset field but does not
      // overwrite a set one.
      if (stringValue_ == null || other.StringValue.Length != 0) {
        StringValue = other.StringValue;
      }
    }
    // Plain scalars are copied only when the source is true, nonzero or non-empty, so a merge
    // never clears them.
    if (other.IsLocked != false) {
      IsLocked = other.IsLocked;
    }
    if (other.UnitId != 0) {
      UnitId = other.UnitId;
    }
    if (other.Justification.Length != 0) {
      Justification = other.Justification;
    }
    if (other.reportableQualifier_ != null) {
      if (reportableQualifier_ == null) {
        ReportableQualifier = new global::ONE.Models.CSharp.ReportableQualifier();
      }
      ReportableQualifier.MergeFrom(other.ReportableQualifier);
    }
    if (other.dataSourceBinding_ != null) {
      if (dataSourceBinding_ == null) {
        DataSourceBinding = new global::ONE.Models.CSharp.DataSourceBinding();
      }
      DataSourceBinding.MergeFrom(other.DataSourceBinding);
    }
    // Source audit events are appended after the existing ones, and duplicates are kept.
    auditEvents_.Add(other.auditEvents_);
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          // Parsing applies the same rule as MergeFrom(CellData): a later wrapped 0 does not
          // overwrite a value already read, but a nonzero one does.
          double? newValue = _single_value_codec.Read(input);
          if (value_ == null || newValue != 0D) {
            Value = newValue;
          }
          break;
        }
        case 18: {
          string newValue = _single_stringValue_codec.Read(input);
          // An empty string read here fills only an unset field, while a non-empty one always
          // replaces.
          if (stringValue_ == null || newValue.Length != 0) {
            StringValue = newValue;
          }
          break;
        }
        case 24: {
          IsLocked = input.ReadBool();
          break;
        }
        case 32: {
          UnitId = input.ReadUInt32();
          break;
        }
        case 42: {
          // A later occurrence of field 5 replaces the earlier text.
          Justification = input.ReadString();
          break;
        }
        case 50: {
          // Each nested field merges all its occurrences into a single instance, created empty the
          // first time the field is seen.
          if (reportableQualifier_ == null) {
            ReportableQualifier = new global::ONE.Models.CSharp.ReportableQualifier();
          }
          input.ReadMessage(ReportableQualifier);
          break;
        }
        case 58: {
          if (dataSourceBinding_ == null) {
            DataSourceBinding = new global::ONE.Models.CSharp.DataSourceBinding();
          }
          input.ReadMessage(DataSourceBinding);
          break;
        }
        case 802: {
          // Each tag-802 record adds one AuditEvent to the end of the list.
          auditEvents_.AddEntriesFrom(input, _repeated_auditEvents_codec);
          break;
        }
      }
    }
  }

  #endregion

}

#endregion

}

#endregion Designer generated code
