/*
 * Defines two protobuf messages. Computation is a record with optional string and bool fields
 * carried as wrapper types, three repeated lists of Variable and ExpressionLine messages, and a
 * nested RecordAuditInfo; Computations wraps a list of Computation items. Each type writes itself
 * with WriteTo, sizes itself with CalculateSize and reads itself with MergeFrom, and all three
 * walk the fields in the same field-number order so the computed size matches the bytes written.
 * Parsing goes through the static Parser, which builds an empty instance and feeds it to
 * MergeFrom(CodedInputStream). Fields with unrecognized tags are kept in _unknownFields and
 * written back out, so they survive a read and write. Computations stores each Computation as a
 * length-delimited submessage and hands it to Computation's own parser and writer.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ONE.Models.CSharp {

  #region Messages
  /// <summary>
  /// Every scalar field here is nullable, and null means the field is absent from the wire rather
  /// than holding a default value.
  /// </summary>
  public sealed class Computation : pb::IMessage<Computation> {
    /// <summary>
    /// Shared parser whose factory returns a fresh empty Computation for each parse, so parsed
    /// instances never share state.
    /// </summary>
    private static readonly pb::MessageParser<Computation> _parser = new pb::MessageParser<Computation>(() => new Computation());
    /// <summary>
    /// Holds fields read from input whose tags this class does not handle; it stays null until such
    /// a field is met and is written after the known fields.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Computation> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 binds this class to the first message type in the file descriptor, so the order of
      // messages there must match.
      get { return global::ONE.Models.CSharp.ComputationReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return Descriptor; }
    }

    /// <summary>
    /// Starts with every scalar field null and every list empty; Parser creates instances this way
    /// before merging input into them.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Computation() {
    }

    /// <summary>
    /// Repeated fields and the audit message are cloned so that edits to the copy's lists do not
    /// reach the original; strings and nullable bools are immutable, so plain assignment is enough
    /// for them.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Computation(Computation other) : this() {
      i18NKey_ = other.i18NKey_;
      name_ = other.name_;
      description_ = other.description_;
      // RepeatedField.Clone deep-clones message elements, so the copy holds its own Variable
      // objects.
      inputVariables_ = other.inputVariables_.Clone();
      outputVariables_ = other.outputVariables_.Clone();
      expressionLines_ = other.expressionLines_.Clone();
      isActive_ = other.isActive_;
      isValid_ = other.isValid_;
      isGlobal_ = other.isGlobal_;
      isFrozen_ = other.isFrozen_;
      id_ = other.id_;
      derivedFromId_ = other.derivedFromId_;
      // A null audit record stays null, so an absent field stays absent in the copy.
      recordAuditInfo_ = other.recordAuditInfo_ != null ? other.recordAuditInfo_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Computation Clone() {
      return new Computation(this);
    }

    /// <summary>Field number for the "I18NKey" field.</summary>
    public const int I18NKeyFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2, that is (1 &lt;&lt; 3) | 2; the class-wrapper codec
    /// wraps the string in a message so that null ("not set") stays distinct from "".
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_i18NKey_codec = pb::FieldCodec.ForClassWrapper<string>(10);
    private string i18NKey_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string I18NKey {
      get { return i18NKey_; }
      set {
        i18NKey_ = value;
      }
    }

    /// <summary>Field number for the "Name" field.</summary>
    public const int NameFieldNumber = 2;
    /// <summary>
    /// Same scheme as I18NKey: (2 &lt;&lt; 3) | 2 = 18.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_name_codec = pb::FieldCodec.ForClassWrapper<string>(18);
    private string name_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = value;
      }
    }

    /// <summary>Field number for the "Description" field.</summary>
    public const int DescriptionFieldNumber = 3;
    private static readonly pb::FieldCodec<string> _single_description_codec = pb::FieldCodec.ForClassWrapper<string>(26);
    private string description_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Description {
      get { return description_; }
      set {
        description_ = value;
      }
    }

    /// <summary>Field number for the "InputVariables" field.</summary>
    public const int InputVariablesFieldNumber = 4;
    /// <summary>
    /// Tag 34 = (4 &lt;&lt; 3) | 2; each Variable is written as its own length-delimited entry and
    /// read back with Variable.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ONE.Models.CSharp.Variable> _repeated_inputVariables_codec
        = pb::FieldCodec.ForMessage(34, global::ONE.Models.CSharp.Variable.Parser);
    /// <summary>
    /// Readonly and exposed only through a getter, so callers change the list in place but cannot
    /// replace it, and it is never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::ONE.Models.CSharp.Variable> inputVariables_ = new pbc::RepeatedField<global::ONE.Models.CSharp.Variable>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ONE.Models.CSharp.Variable> InputVariables {
      get { return inputVariables_; }
    }

    /// <summary>Field number for the "OutputVariables" field.</summary>
    public const int OutputVariablesFieldNumber = 5;
    private static readonly pb::FieldCodec<global::ONE.Models.CSharp.Variable> _repeated_outputVariables_codec
        = pb::FieldCodec.ForMessage(42, global::ONE.Models.CSharp.Variable.Parser);
    private readonly pbc::RepeatedField<global::ONE.Models.CSharp.Variable> outputVariables_ = new pbc::RepeatedField<global::ONE.Models.CSharp.Variable>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ONE.Models.CSharp.Variable> OutputVariables {
      get { return outputVariables_; }
    }

    /// <summary>Field number for the "ExpressionLines" field.</summary>
    public const int ExpressionLinesFieldNumber = 6;
    private static readonly pb::FieldCodec<global::ONE.Models.CSharp.ExpressionLine> _repeated_expressionLines_codec
        = pb::FieldCodec.ForMessage(50, global::ONE.Models.CSharp.ExpressionLine.Parser);
    /// <summary>
    /// Items keep the order in which they were added or read, and Equals compares them in that
    /// order.
    /// </summary>
    private readonly pbc::RepeatedField<global::ONE.Models.CSharp.ExpressionLine> expressionLines_ = new pbc::RepeatedField<global::ONE.Models.CSharp.ExpressionLine>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ONE.Models.CSharp.ExpressionLine> ExpressionLines {
      get { return expressionLines_; }
    }

    /// <summary>Field number for the "IsActive" field.</summary>
    public const int IsActiveFieldNumber = 7;
    /// <summary>
    /// Tag 58 = (7 &lt;&lt; 3) | 2; the struct-wrapper codec wraps the bool in a message, so null,
    /// false and true are three distinct states on the wire.
    /// </summary>
    private static readonly pb::FieldCodec<bool?> _single_isActive_codec = pb::FieldCodec.ForStructWrapper<bool>(58);
    private bool? isActive_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool? IsActive {
      get { return isActive_; }
      set {
        isActive_ = value;
      }
    }

    /// <summary>Field number for the "IsValid" field.</summary>
    public const int IsValidFieldNumber = 8;
    private static readonly pb::FieldCodec<bool?> _single_isValid_codec = pb::FieldCodec.ForStructWrapper<bool>(66);
    private bool? isValid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool? IsValid {
      get { return isValid_; }
      set {
        isValid_ = value;
      }
    }

    /// <summary>Field number for the "IsGlobal" field.</summary>
    public const int IsGlobalFieldNumber = 9;
    private static readonly pb::FieldCodec<bool?> _single_isGlobal_codec = pb::FieldCodec.ForStructWrapper<bool>(74);
    private bool? isGlobal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool? IsGlobal {
      get { return isGlobal_; }
      set {
        isGlobal_ = value;
      }
    }

    /// <summary>Field number for the "IsFrozen" field.</summary>
    public const int IsFrozenFieldNumber = 10;
    /// <summary>
    /// Tag 82 = (10 &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly pb::FieldCodec<bool?> _single_isFrozen_codec = pb::FieldCodec.ForStructWrapper<bool>(82);
    private bool? isFrozen_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool? IsFrozen {
      get { return isFrozen_; }
      set {
        isFrozen_ = value;
      }
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 11;
    /// <summary>
    /// Tag 90 = (11 &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_id_codec = pb::FieldCodec.ForClassWrapper<string>(90);
    private string id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "DerivedFromId" field.</summary>
    public const int DerivedFromIdFieldNumber = 12;
    /// <summary>
    /// Tag 98 = (12 &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_derivedFromId_codec = pb::FieldCodec.ForClassWrapper<string>(98);
    private string derivedFromId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DerivedFromId {
      get { return derivedFromId_; }
      set {
        derivedFromId_ = value;
      }
    }

    /// <summary>Field number for the "RecordAuditInfo" field.</summary>
    public const int RecordAuditInfoFieldNumber = 99;
    /// <summary>
    /// Field 99 has no codec; it is written and read directly as a nested message, and its tag
    /// takes two varint bytes because 99 &lt;&lt; 3 exceeds 127.
    /// </summary>
    private global::ONE.Models.CSharp.RecordAuditInfo recordAuditInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ONE.Models.CSharp.RecordAuditInfo RecordAuditInfo {
      get { return recordAuditInfo_; }
      set {
        // Stores the given reference, so later changes to that object show up in this message.
        recordAuditInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The `as` cast yields null for any other type, which the typed overload treats as unequal.
      return Equals(other as Computation);
    }

    /// <summary>
    /// Compares by value. Scalars use ==, so null equals only null. Lists compare element by
    /// element in order, and the audit record uses its own Equals. Unknown fields are compared
    /// last, so two messages that differ only in unrecognized data are unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Computation other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (I18NKey != other.I18NKey) return false;
      if (Name != other.Name) return false;
      if (Description != other.Description) return false;
      if(!inputVariables_.Equals(other.inputVariables_)) return false;
      if(!outputVariables_.Equals(other.outputVariables_)) return false;
      if(!expressionLines_.Equals(other.expressionLines_)) return false;
      if (IsActive != other.IsActive) return false;
      if (IsValid != other.IsValid) return false;
      if (IsGlobal != other.IsGlobal) return false;
      if (IsFrozen != other.IsFrozen) return false;
      if (Id != other.Id) return false;
      if (DerivedFromId != other.DerivedFromId) return false;
      // object.Equals treats two nulls as equal and one null as unequal before it calls the
      // instance Equals.
      if (!object.Equals(RecordAuditInfo, other.RecordAuditInfo)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each set field; unset fields add nothing, which matches Equals
      // treating null as a value of its own.
      int hash = 1;
      if (i18NKey_ != null) hash ^= I18NKey.GetHashCode();
      if (name_ != null) hash ^= Name.GetHashCode();
      if (description_ != null) hash ^= Description.GetHashCode();
      // Lists are always hashed, even when empty, since they are never null.
      hash ^= inputVariables_.GetHashCode();
      hash ^= outputVariables_.GetHashCode();
      hash ^= expressionLines_.GetHashCode();
      if (isActive_ != null) hash ^= IsActive.GetHashCode();
      if (isValid_ != null) hash ^= IsValid.GetHashCode();
      if (isGlobal_ != null) hash ^= IsGlobal.GetHashCode();
      if (isFrozen_ != null) hash ^= IsFrozen.GetHashCode();
      if (id_ != null) hash ^= Id.GetHashCode();
      if (derivedFromId_ != null) hash ^= DerivedFromId.GetHashCode();
      if (recordAuditInfo_ != null) hash ^= RecordAuditInfo.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON for diagnostics.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in ascending field-number order and skips unset ones; CalculateSize must test
    /// the same conditions, or a length prefix written by a parent would not match these bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (i18NKey_ != null) {
        _single_i18NKey_codec.WriteTagAndValue(output, I18NKey);
      }
      if (name_ != null) {
        _single_name_codec.WriteTagAndValue(output, Name);
      }
      if (description_ != null) {
        _single_description_codec.WriteTagAndValue(output, Description);
      }
      // An empty list writes nothing.
      inputVariables_.WriteTo(output, _repeated_inputVariables_codec);
      outputVariables_.WriteTo(output, _repeated_outputVariables_codec);
      expressionLines_.WriteTo(output, _repeated_expressionLines_codec);
      if (isActive_ != null) {
        _single_isActive_codec.WriteTagAndValue(output, IsActive);
      }
      if (isValid_ != null) {
        _single_isValid_codec.WriteTagAndValue(output, IsValid);
      }
      if (isGlobal_ != null) {
        _single_isGlobal_codec.WriteTagAndValue(output, IsGlobal);
      }
      if (isFrozen_ != null) {
        _single_isFrozen_codec.WriteTagAndValue(output, IsFrozen);
      }
      if (id_ != null) {
        _single_id_codec.WriteTagAndValue(output, Id);
      }
      if (derivedFromId_ != null) {
        _single_derivedFromId_codec.WriteTagAndValue(output, DerivedFromId);
      }
      if (recordAuditInfo_ != null) {
        // 794 = (99 << 3) | 2 as a varint: the low seven bits give 26, and adding the continuation
        // bit (128) gives 154; 794 >> 7 gives 6. These are the two raw bytes.
        output.WriteRawTag(154, 6);
        // WriteMessage writes the length prefix and then the nested fields.
        output.WriteMessage(RecordAuditInfo);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// Mirrors WriteTo branch for branch to return the exact byte count, which is needed for the
    /// length prefix when this message is nested, as in Computations.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (i18NKey_ != null) {
        size += _single_i18NKey_codec.CalculateSizeWithTag(I18NKey);
      }
      if (name_ != null) {
        size += _single_name_codec.CalculateSizeWithTag(Name);
      }
      if (description_ != null) {
        size += _single_description_codec.CalculateSizeWithTag(Description);
      }
      size += inputVariables_.CalculateSize(_repeated_inputVariables_codec);
      size += outputVariables_.CalculateSize(_repeated_outputVariables_codec);
      size += expressionLines_.CalculateSize(_repeated_expressionLines_codec);
      if (isActive_ != null) {
        size += _single_isActive_codec.CalculateSizeWithTag(IsActive);
      }
      if (isValid_ != null) {
        size += _single_isValid_codec.CalculateSizeWithTag(IsValid);
      }
      if (isGlobal_ != null) {
        size += _single_isGlobal_codec.CalculateSizeWithTag(IsGlobal);
      }
      if (isFrozen_ != null) {
        size += _single_isFrozen_codec.CalculateSizeWithTag(IsFrozen);
      }
      if (id_ != null) {
        size += _single_id_codec.CalculateSizeWithTag(Id);
      }
      if (derivedFromId_ != null) {
        size += _single_derivedFromId_codec.CalculateSizeWithTag(DerivedFromId);
      }
      if (recordAuditInfo_ != null) {
        // The 2 counts the two tag bytes written by WriteRawTag(154, 6); ComputeMessageSize adds
        // the length prefix and the body.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(RecordAuditInfo);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Merges another message into this one. Lists are appended, not replaced, and the audit record
    /// is merged field by field. A set wrapper field in other overwrites this one only when this
    /// one is unset or the incoming value is not the default.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Computation other) {
      if (other == null) {
        return;
      }
      if (other.i18NKey_ != null) {
        // Example: with Name "A" here and "" in other, Name stays "A"; with Name null here, the ""
        // is copied, so the field becomes set but empty.
        if (i18NKey_ == null || other.I18NKey != "") {
          I18NKey = other.I18NKey;
        }
      }
      if (other.name_ != null) {
        if (name_ == null || other.Name != "") {
          Name = other.Name;
        }
      }
      if (other.description_ != null) {
        if (description_ == null || other.Description != "") {
          Description = other.Description;
        }
      }
      // Because lists are appended, merging the same source twice duplicates entries: merging two
      // inputs into a message that already holds those two gives four.
      inputVariables_.Add(other.inputVariables_);
      outputVariables_.Add(other.outputVariables_);
      expressionLines_.Add(other.expressionLines_);
      if (other.isActive_ != null) {
        // A false in other does not clear a true here; a true replaces a false, and any value
        // fills a null.
        if (isActive_ == null || other.IsActive != false) {
          IsActive = other.IsActive;
        }
      }
      if (other.isValid_ != null) {
        if (isValid_ == null || other.IsValid != false) {
          IsValid = other.IsValid;
        }
      }
      if (other.isGlobal_ != null) {
        if (isGlobal_ == null || other.IsGlobal != false) {
          IsGlobal = other.IsGlobal;
        }
      }
      if (other.isFrozen_ != null) {
        if (isFrozen_ == null || other.IsFrozen != false) {
          IsFrozen = other.IsFrozen;
        }
      }
      if (other.id_ != null) {
        if (id_ == null || other.Id != "") {
          Id = other.Id;
        }
      }
      if (other.derivedFromId_ != null) {
        if (derivedFromId_ == null || other.DerivedFromId != "") {
          DerivedFromId = other.DerivedFromId;
        }
      }
      if (other.recordAuditInfo_ != null) {
        // An empty record is created first and then filled by the nested MergeFrom, so this
        // message never holds a reference to other's object.
        if (recordAuditInfo_ == null) {
          RecordAuditInfo = new global::ONE.Models.CSharp.RecordAuditInfo();
        }
        RecordAuditInfo.MergeFrom(other.RecordAuditInfo);
      }
      // Unknown fields from both messages are combined.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads tag and value pairs until ReadTag returns 0 at the end of the input or of the
    /// enclosing submessage. Each known tag is handled and the loop continues; any other tag falls
    /// through to the unknown-field set.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
          // Tags are compared as full wire tags, so a known field number sent with a different
          // wire type does not match and is stored as unknown.
          if(tag == 10) {
            string value = _single_i18NKey_codec.Read(input);
            // Same overwrite rule as MergeFrom(Computation): a later occurrence of the field
            // replaces the earlier value unless it is "" and a value is already set.
            if (i18NKey_ == null || value != "") {
              I18NKey = value;
            }
            continue;
          }
          if(tag == 18) {
            string value = _single_name_codec.Read(input);
            if (name_ == null || value != "") {
              Name = value;
            }
            continue;
          }
          if(tag == 26) {
            string value = _single_description_codec.Read(input);
            if (description_ == null || value != "") {
              Description = value;
            }
            continue;
          }
          if(tag == 34) {
            // AddEntriesFrom appends, so a list split across several occurrences in the stream is
            // joined in arrival order.
            inputVariables_.AddEntriesFrom(input, _repeated_inputVariables_codec);
            continue;
          }
          if(tag == 42) {
            outputVariables_.AddEntriesFrom(input, _repeated_outputVariables_codec);
            continue;
          }
          if(tag == 50) {
            expressionLines_.AddEntriesFrom(input, _repeated_expressionLines_codec);
            continue;
          }
          if(tag == 58) {
            bool? value = _single_isActive_codec.Read(input);
            // Example: if true is read first and false later in the stream, IsActive stays true.
            if (isActive_ == null || value != false) {
              IsActive = value;
            }
            continue;
          }
          if(tag == 66) {
            bool? value = _single_isValid_codec.Read(input);
            if (isValid_ == null || value != false) {
              IsValid = value;
            }
            continue;
          }
          if(tag == 74) {
            bool? value = _single_isGlobal_codec.Read(input);
            if (isGlobal_ == null || value != false) {
              IsGlobal = value;
            }
            continue;
          }
          if(tag == 82) {
            bool? value = _single_isFrozen_codec.Read(input);
            if (isFrozen_ == null || value != false) {
              IsFrozen = value;
            }
            continue;
          }
          if(tag == 90) {
            string value = _single_id_codec.Read(input);
            if (id_ == null || value != "") {
              Id = value;
            }
            continue;
          }
          if(tag == 98) {
            string value = _single_derivedFromId_codec.Read(input);
            if (derivedFromId_ == null || value != "") {
              DerivedFromId = value;
            }
            continue;
          }
          // 794 is field 99 with wire type 2; a second occurrence is merged into the existing
          // object rather than replacing it.
          if(tag == 794) {
            if (recordAuditInfo_ == null) {
              RecordAuditInfo = new global::ONE.Models.CSharp.RecordAuditInfo();
            }
            input.ReadMessage(RecordAuditInfo);
            continue;
          }
        // Reads past the unknown field's value and stores it, so the loop stays aligned on the
        // next tag.
        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
      }
    }

  }

  /// <summary>
  /// Container that holds only the repeated Items field plus any unknown fields.
  /// </summary>
  public sealed class Computations : pb::IMessage<Computations> {
    private pb::UnknownFieldSet _unknownFields;
    private static readonly pb::MessageParser<Computations> _parser = new pb::MessageParser<Computations>(() => new Computations());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Computations> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 binds this class to the second message type in the same file descriptor.
      get { return global::ONE.Models.CSharp.ComputationReflection.Descriptor.MessageTypes[1]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Computations() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Computations(Computations other) : this() {
      // Each contained Computation is cloned, so the copy's items are independent objects.
      items_ = other.items_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Computations Clone() {
      return new Computations(this);
    }

    /// <summary>Field number for the "items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 = (1 &lt;&lt; 3) | 2; each item is a length-delimited Computation read with
    /// Computation.Parser, which runs Computation's tag loop over that item's bytes.
    /// </summary>
    private static readonly pb::FieldCodec<global::ONE.Models.CSharp.Computation> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::ONE.Models.CSharp.Computation.Parser);
    private readonly pbc::RepeatedField<global::ONE.Models.CSharp.Computation> items_ = new pbc::RepeatedField<global::ONE.Models.CSharp.Computation>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ONE.Models.CSharp.Computation> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Computations);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Computations other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The comparison depends on order: the same items in a different order compare unequal.
      if(!items_.Equals(other.items_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= items_.GetHashCode();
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
      // Each item is prefixed with a length from Computation.CalculateSize, so that method and
      // Computation.WriteTo must agree.
      items_.WriteTo(output, _repeated_items_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Covers each item's tag, length prefix and body; an empty list adds 0.
      size += items_.CalculateSize(_repeated_items_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Computations other) {
      if (other == null) {
        return;
      }
      // Appends other's items after the existing ones, with no removal of duplicates.
      items_.Add(other.items_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
          // Any other tag, including field 1 sent with a different wire type, goes to the
          // unknown-field set below.
          if(tag == 10) {
            items_.AddEntriesFrom(input, _repeated_items_codec);
            continue;
          }
        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
      }
    }

  }

  #endregion

}

#endregion Designer generated code
