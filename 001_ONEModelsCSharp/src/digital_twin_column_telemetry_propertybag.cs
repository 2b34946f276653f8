/*
 * Defines the ColumnTelemetryPropertyBag protobuf message, which pairs a Column definition and a
 * Measurement with a row number. It also defines the static class that builds the file descriptor
 * the message reports through its Descriptor property. The static constructor of that class
 * decodes the embedded descriptor bytes and links them to the Column and Measurement descriptors.
 * The message writes the two nested messages as length-delimited fields 1 and 2 and the row number
 * as varint field 3. Null nested messages and a zero row number are omitted, and unrecognised
 * fields are kept so they can be written back out.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ONE.Models.CSharp {

public static class DigitalTwinColumnTelemetryPropertybagReflection {

  #region Descriptor
  private static pbr::FileDescriptor descriptor;

  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }

  /// <summary>
  /// The runtime runs this static constructor once, before the first access to Descriptor, so the
  /// descriptor is built lazily and only once.
  /// </summary>
  static DigitalTwinColumnTelemetryPropertybagReflection() {
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "Ci9kaWdpdGFsX3R3aW5fY29sdW1uX3RlbGVtZXRyeV9wcm9wZXJ0eWJhZy5w",
          "cm90bxoMY29sdW1uLnByb3RvGhFtZWFzdXJlbWVudC5wcm90byJ1ChpDb2x1",
          "bW5UZWxlbWV0cnlQcm9wZXJ0eUJhZxIhChBjb2x1bW5EZWZpbml0aW9uGAEg",
          "ASgLMgcuQ29sdW1uEiEKC21lYXN1cmVtZW50GAIgASgLMgwuTWVhc3VyZW1l",
          "bnQSEQoJcm93TnVtYmVyGAMgASgNQhSqAhFPTkUuTW9kZWxzLkNTaGFycGIG",
          "cHJvdG8z"));
    // FromGeneratedCode takes the descriptor bytes and the dependency descriptors. It also takes
    // type info that maps the message to its class, its parser and the property names
    // ColumnDefinition, Measurement and RowNumber. Reflection-based tools such as JsonFormatter
    // use those names to reach the properties, so the names must match the properties declared
    // below.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { global::ONE.Models.CSharp.ColumnReflection.Descriptor, global::ONE.Models.CSharp.MeasurementReflection.Descriptor, },
        new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::ONE.Models.CSharp.ColumnTelemetryPropertyBag), global::ONE.Models.CSharp.ColumnTelemetryPropertyBag.Parser, new[]{ "ColumnDefinition", "Measurement", "RowNumber" }, null, null, null, null)
        }));
  }
  #endregion

}

#region Messages
public sealed class ColumnTelemetryPropertyBag : pb::IMessage<ColumnTelemetryPropertyBag> {
  private static readonly pb::MessageParser<ColumnTelemetryPropertyBag> _parser = new pb::MessageParser<ColumnTelemetryPropertyBag>(() => new ColumnTelemetryPropertyBag());
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ColumnTelemetryPropertyBag> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 0 selects the one message type registered in the reflection class above.
    get { return global::ONE.Models.CSharp.DigitalTwinColumnTelemetryPropertybagReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ColumnTelemetryPropertyBag() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ColumnTelemetryPropertyBag(ColumnTelemetryPropertyBag other) : this() {
    // Nested messages are deep-cloned so edits to the copy do not reach the source; null stays
    // null.
    columnDefinition_ = other.columnDefinition_ != null ? other.columnDefinition_.Clone() : null;
    measurement_ = other.measurement_ != null ? other.measurement_.Clone() : null;
    // A uint is a value type, so plain assignment already copies it.
    rowNumber_ = other.rowNumber_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ColumnTelemetryPropertyBag Clone() {
    return new ColumnTelemetryPropertyBag(this);
  }

  /// <summary>Field number for the "columnDefinition" field.</summary>
  public const int ColumnDefinitionFieldNumber = 1;
  private global::ONE.Models.CSharp.Column columnDefinition_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.Column ColumnDefinition {
    get { return columnDefinition_; }
    set {
      columnDefinition_ = value;
    }
  }

  /// <summary>Field number for the "measurement" field.</summary>
  public const int MeasurementFieldNumber = 2;
  private global::ONE.Models.CSharp.Measurement measurement_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.Measurement Measurement {
    get { return measurement_; }
    set {
      measurement_ = value;
    }
  }

  /// <summary>Field number for the "rowNumber" field.</summary>
  public const int RowNumberFieldNumber = 3;
  /// <summary>
  /// Zero is the default and is treated as unset: it is neither written nor merged over another
  /// value.
  /// </summary>
  private uint rowNumber_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint RowNumber {
    get { return rowNumber_; }
    set {
      rowNumber_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as ColumnTelemetryPropertyBag);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(ColumnTelemetryPropertyBag other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals treats two nulls as equal and a null against a set message as unequal before
    // it calls the nested message's Equals.
    if (!object.Equals(ColumnDefinition, other.ColumnDefinition)) return false;
    if (!object.Equals(Measurement, other.Measurement)) return false;
    if (RowNumber != other.RowNumber) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (columnDefinition_ != null) hash ^= ColumnDefinition.GetHashCode();
    if (measurement_ != null) hash ^= Measurement.GetHashCode();
    // A zero row number is skipped, matching the rule that zero is not encoded.
    if (RowNumber != 0) hash ^= RowNumber.GetHashCode();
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
    if (columnDefinition_ != null) {
      // Tag 10 is (field 1 << 3) | wire type 2, so the column definition is written as a
      // length-delimited nested message.
      output.WriteRawTag(10);
      output.WriteMessage(ColumnDefinition);
    }
    if (measurement_ != null) {
      output.WriteRawTag(18);
      output.WriteMessage(Measurement);
    }
    if (RowNumber != 0) {
      // Tag 24 is (field 3 << 3) | wire type 0, so the row number is written as a varint.
      output.WriteRawTag(24);
      output.WriteUInt32(RowNumber);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (columnDefinition_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ColumnDefinition);
    }
    if (measurement_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Measurement);
    }
    if (RowNumber != 0) {
      // The size is 1 tag byte plus the varint length. A row number of 5 takes 1 + 1 = 2 bytes,
      // and 300 takes 1 + 2 = 3 bytes because varints carry 7 bits per byte.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RowNumber);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(ColumnTelemetryPropertyBag other) {
    if (other == null) {
      return;
    }
    // A nested message from other is merged into the existing one field by field, and a new one is
    // created first only when this side is null.
    if (other.columnDefinition_ != null) {
      if (columnDefinition_ == null) {
        ColumnDefinition = new global::ONE.Models.CSharp.Column();
      }
      ColumnDefinition.MergeFrom(other.ColumnDefinition);
    }
    if (other.measurement_ != null) {
      if (measurement_ == null) {
        Measurement = new global::ONE.Models.CSharp.Measurement();
      }
      Measurement.MergeFrom(other.Measurement);
    }
    // A zero in other cannot overwrite a set row number, because zero means unset; any non-zero
    // value replaces the current one.
    if (other.RowNumber != 0) {
      RowNumber = other.RowNumber;
    }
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
          // When a tag-10 record appears twice, the second is merged into the column already read.
          if (columnDefinition_ == null) {
            ColumnDefinition = new global::ONE.Models.CSharp.Column();
          }
          input.ReadMessage(ColumnDefinition);
          break;
        }
        case 18: {
          if (measurement_ == null) {
            Measurement = new global::ONE.Models.CSharp.Measurement();
          }
          input.ReadMessage(Measurement);
          break;
        }
        case 24: {
          // When field 3 appears more than once, the last value read wins.
          RowNumber = input.ReadUInt32();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
