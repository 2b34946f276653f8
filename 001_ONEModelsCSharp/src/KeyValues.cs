/*
 * Holds an ordered list of KeyValue messages as protobuf field 1 and converts it to and from the
 * wire format. MergeFrom(CodedInputStream) appends each field-1 entry through the shared codec and
 * keeps any other tag in _unknownFields. WriteTo and CalculateSize walk the list and then the
 * unknown fields, so the reported size matches the bytes written. Copies, equality and hashing
 * cover both parts.
 */
using pb = global::Google.Protobuf;
namespace ONE.Models.CSharp {
  public sealed partial class KeyValues : pb::IMessage<KeyValues> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<KeyValues> Parser { get { return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::Reflection.MessageDescriptor Descriptor {
      // Index 1 selects this message from the message types of the descriptor KeyValueReflection
      // builds.
      get { return global::ONE.Models.CSharp.KeyValueReflection.Descriptor.MessageTypes[1]; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pb::Reflection.MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    public const int ItemsFieldNumber = 1;
    private readonly pb::Collections.RepeatedField<global::ONE.Models.CSharp.KeyValue> items_ = new pb::Collections.RepeatedField<global::ONE.Models.CSharp.KeyValue>();
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public KeyValues() {
    }

    private static readonly pb::MessageParser<KeyValues> _parser = new pb::MessageParser<KeyValues>(() => new KeyValues());
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (length-delimited): 1 * 8 + 2 = 10, the same value
    /// MergeFrom matches.
    /// </summary>
    private static readonly pb::FieldCodec<global::ONE.Models.CSharp.KeyValue> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::ONE.Models.CSharp.KeyValue.Parser);

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public KeyValues(KeyValues other) : this() {
      // The copy gets its own list, so adding to one instance's Items leaves the other's
      // unchanged.
      items_ = other.items_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public KeyValues Clone() {
      return new KeyValues(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::Collections.RepeatedField<global::ONE.Models.CSharp.KeyValue> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as KeyValues);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(KeyValues other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // List equality goes element by element in order, so the same items in another order are not
      // equal.
      if(!items_.Equals(other.items_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= items_.GetHashCode();
      // Unknown fields join the hash only when present, matching Equals, which treats two null
      // sets as equal.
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
      items_.WriteTo(output, _repeated_items_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += items_.CalculateSize(_repeated_items_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(KeyValues other) {
      if (other == null) {
        return;
      }
      // Merging appends rather than replaces: merging two items into a list of three leaves five.
      items_.Add(other.items_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; each tag-10 entry is
      // appended, so repeated entries accumulate.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are kept rather than dropped, so WriteTo emits them again after the
            // items.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }

}
