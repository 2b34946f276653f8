/*
 * Holds a list of DigitalTwin items and an optional SearchOption as one protobuf message, and
 * provides copying, equality, hashing, binary encoding and decoding for it. Each item is written
 * as its own tag-10 record (field 1, length-delimited), and the search option is written under tag
 * 18 (field 2). WriteTo and CalculateSize visit the same fields under the same conditions, so the
 * computed size matches the bytes written. Fields the parser does not recognise are kept in
 * _unknownFields and written back out, so a parse-then-write round trip keeps them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ONE.Models.CSharp {

#region Messages
public sealed class DigitalTwins : pb::IMessage<DigitalTwins> {
  /// <summary>
  /// One shared parser; each parse starts from a fresh empty instance made by the lambda.
  /// </summary>
  private static readonly pb::MessageParser<DigitalTwins> _parser = new pb::MessageParser<DigitalTwins>(() => new DigitalTwins());
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<DigitalTwins> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 1 picks the second message type in DigitalTwinReflection's descriptor, so this index
    // must follow that descriptor's message order.
    get { return global::ONE.Models.CSharp.DigitalTwinReflection.Descriptor.MessageTypes[1]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public DigitalTwins() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public DigitalTwins(DigitalTwins other) : this() {
    // The list is cloned so the copy can be changed without touching the source; the search option
    // is deep-cloned, or stays null when the source has none.
    items_ = other.items_.Clone();
    searchOption_ = other.searchOption_ != null ? other.searchOption_.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public DigitalTwins Clone() {
    return new DigitalTwins(this);
  }

  /// <summary>Field number for the "items" field.</summary>
  public const int ItemsFieldNumber = 1;
  /// <summary>
  /// Tag 10 is (field 1 &lt;&lt; 3) | wire type 2, so every DigitalTwin is encoded as a separate
  /// length-delimited record.
  /// </summary>
  private static readonly pb::FieldCodec<global::ONE.Models.CSharp.DigitalTwin> _repeated_items_codec
      = pb::FieldCodec.ForMessage(10, global::ONE.Models.CSharp.DigitalTwin.Parser);
  private readonly pbc::RepeatedField<global::ONE.Models.CSharp.DigitalTwin> items_ = new pbc::RepeatedField<global::ONE.Models.CSharp.DigitalTwin>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::ONE.Models.CSharp.DigitalTwin> Items {
    get { return items_; }
  }

  /// <summary>Field number for the "searchOption" field.</summary>
  public const int SearchOptionFieldNumber = 2;
  private global::ONE.Models.CSharp.SearchOption searchOption_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.SearchOption SearchOption {
    get { return searchOption_; }
    set {
      searchOption_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as DigitalTwins);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(DigitalTwins other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // RepeatedField equality compares elements pairwise in order, so the same twins in a different
    // order make the messages unequal.
    if(!items_.Equals(other.items_)) return false;
    if (!object.Equals(SearchOption, other.SearchOption)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    hash ^= items_.GetHashCode();
    // A null search option is skipped, so its absence leaves the hash unchanged.
    if (searchOption_ != null) hash ^= SearchOption.GetHashCode();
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
    // Output order is items, then field 2, then unknown fields.
    items_.WriteTo(output, _repeated_items_codec);
    if (searchOption_ != null) {
      output.WriteRawTag(18);
      output.WriteMessage(SearchOption);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    size += items_.CalculateSize(_repeated_items_codec);
    if (searchOption_ != null) {
      // The added 1 is the single byte of tag 18; ComputeMessageSize counts the length prefix plus
      // the nested message body.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(SearchOption);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(DigitalTwins other) {
    if (other == null) {
      return;
    }
    // Items are appended rather than replaced: merging 2 items into a message holding 3 leaves 5.
    items_.Add(other.items_);
    if (other.searchOption_ != null) {
      // An existing search option is merged field by field; a new one is created only when this
      // message has none.
      if (searchOption_ == null) {
        SearchOption = new global::ONE.Models.CSharp.SearchOption();
      }
      SearchOption.MergeFrom(other.SearchOption);
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of input, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          // Every tag-10 record adds one twin, so repeated records accumulate.
          items_.AddEntriesFrom(input, _repeated_items_codec);
          break;
        }
        case 18: {
          // A later tag-18 record merges into the option already read instead of replacing it.
          if (searchOption_ == null) {
            SearchOption = new global::ONE.Models.CSharp.SearchOption();
          }
          input.ReadMessage(SearchOption);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
