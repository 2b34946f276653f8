/*
 * Wraps a list of UserNotificationPreference messages as a single protobuf message whose only
 * field, number 1, is repeated. Its descriptor is the second message type of
 * NotificationUserPreferenceReflection, so this class depends on that holder's static setup.
 * Parsing adds each field-1 entry to Items through one shared codec. Merging from another instance
 * appends its items rather than replacing them. Unrecognised fields are kept and written back
 * after the items.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ONE.Models.CSharp {
#region Messages
public sealed class UserNotificationPreferences : pb::IMessage<UserNotificationPreferences>
{
  private static readonly pb::MessageParser<UserNotificationPreferences> _parser = new pb::MessageParser<UserNotificationPreferences>(() => new UserNotificationPreferences());
  /// <summary>
  /// Null until an unrecognised field is parsed or merged in. It is then cloned, compared and
  /// written alongside the items.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<UserNotificationPreferences> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 1 selects the second message type in NotificationUserPreferenceReflection's
    // descriptor.
    get { return global::ONE.Models.CSharp.NotificationUserPreferenceReflection.Descriptor.MessageTypes[1]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public UserNotificationPreferences() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public UserNotificationPreferences(UserNotificationPreferences other) : this() {
    // The copy gets its own list instance, so adding to or removing from one list does not change
    // the other.
    items_ = other.items_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public UserNotificationPreferences Clone() {
    return new UserNotificationPreferences(this);
  }

  /// <summary>Field number for the "items" field.</summary>
  public const int ItemsFieldNumber = 1;
  /// <summary>
  /// Tag 10 is field 1 with wire type 2 (1 &lt;&lt; 3 | 2). Each element is written as its own
  /// length-prefixed message and read back with the element type's Parser.
  /// </summary>
  private static readonly pb::FieldCodec<global::ONE.Models.CSharp.UserNotificationPreference> _repeated_items_codec
      = pb::FieldCodec.ForMessage(10, global::ONE.Models.CSharp.UserNotificationPreference.Parser);
  /// <summary>
  /// Readonly and exposed only through a getter, so callers change the contents in place and the
  /// list instance is never replaced. It starts empty.
  /// </summary>
  private readonly pbc::RepeatedField<global::ONE.Models.CSharp.UserNotificationPreference> items_ = new pbc::RepeatedField<global::ONE.Models.CSharp.UserNotificationPreference>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::ONE.Models.CSharp.UserNotificationPreference> Items {
    get { return items_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as UserNotificationPreferences);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(UserNotificationPreferences other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Items are compared element by element in order, so the same items in a different order count
    // as unequal.
    if(!items_.Equals(other.items_)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // The list is hashed every time, even when empty, unlike optional scalars elsewhere.
    hash ^= items_.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // An empty list writes nothing, so an empty message serializes to zero bytes unless unknown
    // fields are present.
    items_.WriteTo(output, _repeated_items_codec);
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    // Counts each element's tag, length prefix and body, matching what WriteTo emits.
    size += items_.CalculateSize(_repeated_items_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(UserNotificationPreferences other) {
    // Merging null leaves this instance unchanged.
    if (other == null) {
      return;
    }
    // The other's items are appended after ours, with no removal of duplicates. For example, [a,
    // b] merged with [b] gives [a, b, b].
    items_.Add(other.items_);
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unrecognised tags are stored so they are written back later.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          // Each occurrence of tag 10 adds one element, so parsing into an instance that already
          // has items appends to them.
          items_.AddEntriesFrom(input, _repeated_items_codec);
          break;
        }
      }
    }
  }

}

#endregion
}

#endregion Designer generated code
