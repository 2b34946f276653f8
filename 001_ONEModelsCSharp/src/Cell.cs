/*
 * Defines the protobuf message Cell, which holds an unsigned column number, a list of Note
 * messages, a list of CellData messages and an optional DataSourceBinding. Parsing starts from
 * Parser, which makes an empty Cell and fills it through MergeFrom(CodedInputStream). WriteTo and
 * CalculateSize walk the same fields in the same order, so the computed size matches the bytes
 * written. Tags the class does not know are kept in _unknownFields and written back out. The two
 * lists are exposed as read-only references, so callers change their contents rather than replace
 * them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ONE.Models.CSharp {

#region Messages
public sealed partial class Cell : pb::IMessage<Cell> {
  /// <summary>
  /// Shared parser whose factory returns an empty Cell; the parser then fills it through
  /// MergeFrom(CodedInputStream).
  /// </summary>
  private static readonly pb::MessageParser<Cell> _parser = new pb::MessageParser<Cell>(() => new Cell());
  /// <summary>
  /// Holds fields read from input whose tags this class does not recognize. It stays null until the
  /// first such field arrives and is re-emitted by WriteTo.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<Cell> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Returns the first message type of CellReflection's file descriptor, so it relies on that
    // class's static setup.
    get { return global::ONE.Models.CSharp.CellReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  #region Constructors
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Cell() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Cell(Cell other) : this() {
    columnNumber_ = other.columnNumber_;
    notes_ = other.notes_.Clone();
    cellDatas_ = other.cellDatas_.Clone();
    DataSourceBinding = other.dataSourceBinding_ != null ? other.DataSourceBinding.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Cell Clone() {
    return new Cell(this);
  }
  #endregion

  #region Fields
  /// <summary>Field number for the "columnNumber" field.</summary>
  public const int ColumnNumberFieldNumber = 1;
  private uint columnNumber_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint ColumnNumber {
    get { return columnNumber_; }
    set {
      columnNumber_ = value;
    }
  }

  /// <summary>Field number for the "notes" field.</summary>
  public const int NotesFieldNumber = 2;
  /// <summary>
  /// Tag 18 is field 2 shifted left three bits plus wire type 2 (length-delimited): 2*8+2.
  /// </summary>
  private static readonly pb::FieldCodec<global::ONE.Models.CSharp.Note> _repeated_notes_codec
      = pb::FieldCodec.ForMessage(18, global::ONE.Models.CSharp.Note.Parser);
  /// <summary>
  /// The list is readonly and created up front, so Notes is never null.
  /// </summary>
  private readonly pbc::RepeatedField<global::ONE.Models.CSharp.Note> notes_ = new pbc::RepeatedField<global::ONE.Models.CSharp.Note>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::ONE.Models.CSharp.Note> Notes {
    get { return notes_; }
  }

  /// <summary>Field number for the "cellDatas" field.</summary>
  public const int CellDatasFieldNumber = 3;
  private static readonly pb::FieldCodec<global::ONE.Models.CSharp.CellData> _repeated_cellDatas_codec
      = pb::FieldCodec.ForMessage(26, global::ONE.Models.CSharp.CellData.Parser);
  private readonly pbc::RepeatedField<global::ONE.Models.CSharp.CellData> cellDatas_ = new pbc::RepeatedField<global::ONE.Models.CSharp.CellData>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::ONE.Models.CSharp.CellData> CellDatas {
    get { return cellDatas_; }
  }

  /// <summary>Field number for the "dataSourceBinding" field.</summary>
  public const int DataSourceBindingFieldNumber = 4;
  private global::ONE.Models.CSharp.DataSourceBinding dataSourceBinding_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.DataSourceBinding DataSourceBinding {
    get { return dataSourceBinding_; }
    set {
      dataSourceBinding_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // A null or non-Cell argument becomes null through the as-cast, and the typed overload answers
    // null with false.
    return Equals(other as Cell);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(Cell other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (ColumnNumber != other.ColumnNumber) return false;
    // The lists compare element by element in order. The binding compares through object.Equals,
    // so two null bindings match.
    if(!notes_.Equals(other.notes_)) return false;
    if(!cellDatas_.Equals(other.cellDatas_)) return false;
    if (!object.Equals(DataSourceBinding, other.DataSourceBinding)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Zero and null fields are skipped, so a default Cell hashes to 1, and equal cells hash alike.
    if (ColumnNumber != 0) hash ^= ColumnNumber.GetHashCode();
    hash ^= notes_.GetHashCode();
    hash ^= cellDatas_.GetHashCode();
    if (dataSourceBinding_ != null) hash ^= DataSourceBinding.GetHashCode();
    if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // A zero column number is not written, so a reader sees 0 either way. Tag 8 is field 1 with
    // wire type 0 (varint).
    if (ColumnNumber != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(ColumnNumber);
    }
    // Each note is written as its own tag-18 length-delimited record, and an empty list writes
    // nothing.
    notes_.WriteTo(output, _repeated_notes_codec);
    cellDatas_.WriteTo(output, _repeated_cellDatas_codec);
    if (dataSourceBinding_ != null) {
      output.WriteRawTag(34);
      output.WriteMessage(DataSourceBinding);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (ColumnNumber != 0) {
      // This must mirror WriteTo step for step: one tag byte plus the varint. For example,
      // ColumnNumber 300 takes 1 + 2 = 3 bytes.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ColumnNumber);
    }
    size += notes_.CalculateSize(_repeated_notes_codec);
    size += cellDatas_.CalculateSize(_repeated_cellDatas_codec);
    if (dataSourceBinding_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(DataSourceBinding);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(Cell other) {
    if (other == null) {
      return;
    }
    // A scalar is copied only when the source is nonzero, so a merge never resets the column
    // number to 0. Lists are appended, not replaced.
    if (other.ColumnNumber != 0) {
      ColumnNumber = other.ColumnNumber;
    }
    notes_.Add(other.notes_);
    cellDatas_.Add(other.cellDatas_);
    if (other.dataSourceBinding_ != null) {
      // The source binding is merged field by field into the existing one, or into a fresh empty
      // instance when none is set.
      if (dataSourceBinding_ == null) {
        DataSourceBinding = new global::ONE.Models.CSharp.DataSourceBinding();
      }
      DataSourceBinding.MergeFrom(other.DataSourceBinding);
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of input, which ends the loop. A field may occur several times,
    // and each occurrence is applied in order.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unrecognized tags are stored rather than dropped, so a parse followed by WriteTo keeps
          // them.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          ColumnNumber = input.ReadUInt32();
          break;
        }
        case 18: {
          notes_.AddEntriesFrom(input, _repeated_notes_codec);
          break;
        }
        case 26: {
          cellDatas_.AddEntriesFrom(input, _repeated_cellDatas_codec);
          break;
        }
        case 34: {
          // Repeated occurrences of field 4 merge into the same binding instead of replacing it.
          if (dataSourceBinding_ == null) {
            DataSourceBinding = new global::ONE.Models.CSharp.DataSourceBinding();
          }
          input.ReadMessage(DataSourceBinding);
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
