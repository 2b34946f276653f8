/*
 * Describes a limit as a protobuf message, and also defines the ThresholdRule message that Limit
 * can hold. A limit has a name, low and high comparison operations, optional low and high values,
 * a unit id, an optional TimeWindow, a notification flag and an optional ThresholdRule kept in the
 * Rules oneof. LimitReflection builds the file descriptor from which both messages' Descriptor
 * properties read. Each message reads through MergeFrom(CodedInputStream), while WriteTo and
 * CalculateSize visit the same fields in field-number order and skip any field at its default.
 * Tags that are not recognised are kept in _unknownFields and written back out last.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
#region Designer generated code
namespace ONE.Models.CSharp {

  public static partial class LimitReflection {

    #region Descriptor
    /// <summary>
    /// Reading this property runs the static constructor first, so descriptor is always set by the
    /// time it is returned.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static LimitReflection() {
      // The bytes are only decoded and handed to FromGeneratedCode to build the descriptor;
      // nothing here inspects them.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgtsaW1pdC5wcm90bxoeZ29vZ2xlL3Byb3RvYnVmL3dyYXBwZXJzLnByb3Rv",
            "GhBlbnVtX2xpbWl0LnByb3RvGhRlbnVtX3RpbWVfdW5pdC5wcm90bxoaZW51",
            "bV9saW1pdF9vcGVyYXRpb24ucHJvdG8aEHRpbWV3aW5kb3cucHJvdG8i6QIK",
            "BUxpbWl0EgwKBG5hbWUYASABKAkSKQoMbG93T3BlcmF0aW9uGAIgASgOMhMu",
            "RW51bUxpbWl0T3BlcmF0aW9uEioKDWhpZ2hPcGVyYXRpb24YAyABKA4yEy5F",
            "bnVtTGltaXRPcGVyYXRpb24SHQoJZW51bUxpbWl0GAQgASgOMgouRW51bUxp",
            "bWl0Ei4KCGxvd1ZhbHVlGAUgASgLMhwuZ29vZ2xlLnByb3RvYnVmLkRvdWJs",
            "ZVZhbHVlEi8KCWhpZ2hWYWx1ZRgGIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5E",
            "b3VibGVWYWx1ZRIOCgZ1bml0SWQYByABKA0SHwoKdGltZVdpbmRvdxgIIAEo",
            "CzILLlRpbWVXaW5kb3cSJwoNdGhyZXNob2xkUnVsZRgJIAEoCzIOLlRocmVz",
            "aG9sZFJ1bGVIABIYChBub3RpZmljYXRpb25GbGFnGAogASgIQgcKBVJ1bGVz",
            "Il0KDVRocmVzaG9sZFJ1bGUSIwoMZHVyYXRpb25Vbml0GAEgASgOMg0uRW51",
            "bVRpbWVVbml0EhAKCGR1cmF0aW9uGAIgASgNEhUKDWluc3RhbmNlQ291bnQY",
            "AyABKA1CFKoCEU9ORS5Nb2RlbHMuQ1NoYXJwYgZwcm90bzM="));
      // The dependency descriptors are read before this descriptor is built, so their static
      // constructors run first. Each name array lists a message's properties in field-number
      // order, and Limit's also names the Rules oneof. The order of the outer array makes
      // MessageTypes[0] Limit and MessageTypes[1] ThresholdRule.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::ONE.Models.CSharp.EnumLimitReflection.Descriptor, global::ONE.Models.CSharp.EnumTimeUnitReflection.Descriptor, global::ONE.Models.CSharp.EnumLimitOperationReflection.Descriptor, global::ONE.Models.CSharp.TimewindowReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ONE.Models.CSharp.Limit), global::ONE.Models.CSharp.Limit.Parser, new[]{ "Name", "LowOperation", "HighOperation", "EnumLimit", "LowValue", "HighValue", "UnitId", "TimeWindow", "ThresholdRule", "NotificationFlag" }, new[]{ "Rules" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ONE.Models.CSharp.ThresholdRule), global::ONE.Models.CSharp.ThresholdRule.Parser, new[]{ "DurationUnit", "Duration", "InstanceCount" }, null, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  public sealed partial class Limit : pb::IMessage<Limit> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Limit> Parser { get { return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::Reflection.MessageDescriptor Descriptor {
      // Index 0 matches Limit's place first in the type list given to FromGeneratedCode above.
      get { return global::ONE.Models.CSharp.LimitReflection.Descriptor.MessageTypes[0]; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pb::Reflection.MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    public const int NameFieldNumber = 1;
    /// <summary>
    /// Starts as the empty string rather than null, and the setter refuses null, so Name.Length is
    /// read throughout without a null check.
    /// </summary>
    private string name_ = "";
    public const int LowOperationFieldNumber = 2;
    /// <summary>
    /// LimitoperationUnknown is the default for both operations and is never written, so a reader
    /// cannot tell an unset operation from one set to it.
    /// </summary>
    private global::ONE.Models.CSharp.EnumLimitOperation lowOperation_ = global::ONE.Models.CSharp.EnumLimitOperation.LimitoperationUnknown;
    public const int HighOperationFieldNumber = 3;
    private global::ONE.Models.CSharp.EnumLimitOperation highOperation_ = global::ONE.Models.CSharp.EnumLimitOperation.LimitoperationUnknown;
    public const int EnumLimitFieldNumber = 4;
    private global::ONE.Models.CSharp.EnumLimit enumLimit_ = global::ONE.Models.CSharp.EnumLimit.LimitUnknown;
    public const int LowValueFieldNumber = 5;
    /// <summary>
    /// Null means absent and is not written, while a present 0 still goes out as a wrapper and so
    /// survives a round trip, unlike the plain numeric fields.
    /// </summary>
    private double? lowValue_;
    public const int HighValueFieldNumber = 6;
    private double? highValue_;
    public const int UnitIdFieldNumber = 7;
    private uint unitId_;
    public const int TimeWindowFieldNumber = 8;
    private global::ONE.Models.CSharp.TimeWindow timeWindow_;
    public const int ThresholdRuleFieldNumber = 9;
    public const int NotificationFlagFieldNumber = 10;
    private bool notificationFlag_;
    /// <summary>
    /// Holds the active Rules member and is read only through ThresholdRule, which casts it only
    /// when rulesCase_ says that case is set.
    /// </summary>
    private object rules_;
    /// <summary>Enum of possible cases for the "Rules" oneof.</summary>
    public enum RulesOneofCase {
      None = 0,
      /// <summary>
      /// The case value equals the field number 9, which GetHashCode mixes in.
      /// </summary>
      ThresholdRule = 9,
    }
    private RulesOneofCase rulesCase_ = RulesOneofCase.None;
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Limit() {
    }

    private static readonly pb::MessageParser<Limit> _parser = new pb::MessageParser<Limit>(() => new Limit());
    /// <summary>
    /// 42 and 50 are the tags for fields 5 and 6 sent as length-delimited wrappers: 5 * 8 + 2 = 42
    /// and 6 * 8 + 2 = 50, the same values MergeFrom matches.
    /// </summary>
    private static readonly pb::FieldCodec<double?> _single_lowValue_codec = pb::FieldCodec.ForStructWrapper<double>(42);
    private static readonly pb::FieldCodec<double?> _single_highValue_codec = pb::FieldCodec.ForStructWrapper<double>(50);

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Limit(Limit other) : this() {
      name_ = other.name_;
      lowOperation_ = other.lowOperation_;
      highOperation_ = other.highOperation_;
      enumLimit_ = other.enumLimit_;
      // Assigning the nullable carries over either the value or null, so absence is kept in the
      // copy.
      LowValue = other.LowValue;
      HighValue = other.HighValue;
      unitId_ = other.unitId_;
      // TimeWindow is cloned, not shared, so changing the copy's window leaves the original
      // untouched.
      timeWindow_ = other.timeWindow_ != null ? other.timeWindow_.Clone() : null;
      notificationFlag_ = other.notificationFlag_;
      // Only a set oneof is copied; with RulesCase None the copy keeps None and a null rules_.
      switch (other.RulesCase) {
        case RulesOneofCase.ThresholdRule:
          ThresholdRule = other.ThresholdRule.Clone();
          break;
      }

      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Limit Clone() {
      return new Limit(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // CheckNotNull throws on null, keeping the empty-string invariant on which the size, write
        // and hash code rely.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ONE.Models.CSharp.EnumLimitOperation LowOperation {
      get { return lowOperation_; }
      set {
        lowOperation_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ONE.Models.CSharp.EnumLimitOperation HighOperation {
      get { return highOperation_; }
      set {
        highOperation_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ONE.Models.CSharp.EnumLimit EnumLimit {
      get { return enumLimit_; }
      set {
        enumLimit_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double? LowValue {
      get { return lowValue_; }
      set {
        lowValue_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double? HighValue {
      get { return highValue_; }
      set {
        highValue_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint UnitId {
      get { return unitId_; }
      set {
        unitId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ONE.Models.CSharp.TimeWindow TimeWindow {
      get { return timeWindow_; }
      set {
        timeWindow_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ONE.Models.CSharp.ThresholdRule ThresholdRule {
      // Returns null unless rulesCase_ is ThresholdRule, whatever rules_ holds.
      get { return rulesCase_ == RulesOneofCase.ThresholdRule ? (global::ONE.Models.CSharp.ThresholdRule) rules_ : null; }
      set {
        rules_ = value;
        // Setting null clears the oneof to None and any other value selects the ThresholdRule
        // case, so this setter keeps rules_ and rulesCase_ in step.
        rulesCase_ = value == null ? RulesOneofCase.None : RulesOneofCase.ThresholdRule;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool NotificationFlag {
      get { return notificationFlag_; }
      set {
        notificationFlag_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RulesOneofCase RulesCase {
      get { return rulesCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearRules() {
      // Clears both the case and the stored object, so ThresholdRule reads null and the field is
      // not written.
      rulesCase_ = RulesOneofCase.None;
      rules_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Limit);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Limit other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Name != other.Name) return false;
      if (LowOperation != other.LowOperation) return false;
      if (HighOperation != other.HighOperation) return false;
      if (EnumLimit != other.EnumLimit) return false;
      // The comparer compares the raw bits of the doubles, so a NaN equals a NaN with the same
      // bits while 0.0 and -0.0 differ; two nulls are equal.
      if (!pb::Collections.ProtobufEqualityComparers.BitwiseNullableDoubleEqualityComparer.Equals(LowValue, other.LowValue)) return false;
      if (!pb::Collections.ProtobufEqualityComparers.BitwiseNullableDoubleEqualityComparer.Equals(HighValue, other.HighValue)) return false;
      if (UnitId != other.UnitId) return false;
      if (!object.Equals(TimeWindow, other.TimeWindow)) return false;
      if (!object.Equals(ThresholdRule, other.ThresholdRule)) return false;
      if (NotificationFlag != other.NotificationFlag) return false;
      if (RulesCase != other.RulesCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Fields at their default add nothing, as in WriteTo, so an all-default instance with no
      // unknown fields hashes to 1 XOR 0 = 1.
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (LowOperation != global::ONE.Models.CSharp.EnumLimitOperation.LimitoperationUnknown) hash ^= LowOperation.GetHashCode();
      if (HighOperation != global::ONE.Models.CSharp.EnumLimitOperation.LimitoperationUnknown) hash ^= HighOperation.GetHashCode();
      if (EnumLimit != global::ONE.Models.CSharp.EnumLimit.LimitUnknown) hash ^= EnumLimit.GetHashCode();
      if (lowValue_ != null) {
        hash ^= pb::Collections.ProtobufEqualityComparers.BitwiseNullableDoubleEqualityComparer.GetHashCode(LowValue);
      }
      if (highValue_ != null) {
        hash ^= pb::Collections.ProtobufEqualityComparers.BitwiseNullableDoubleEqualityComparer.GetHashCode(HighValue);
      }
      if (UnitId != 0) hash ^= UnitId.GetHashCode();
      if (timeWindow_ != null) hash ^= TimeWindow.GetHashCode();
      if (rulesCase_ == RulesOneofCase.ThresholdRule) hash ^= ThresholdRule.GetHashCode();
      if (NotificationFlag != false) hash ^= NotificationFlag.GetHashCode();
      // With a ThresholdRule set this XORs in 9; with none it XORs in 0 and leaves the hash as it
      // is.
      hash ^= (int) rulesCase_;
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
      if (Name.Length != 0) {
        // Tag 10 is field 1 with wire type 2. Every field number here is at most 10, so each tag
        // fits in one byte, which is why CalculateSize adds 1 per field.
        output.WriteRawTag(10);
        output.WriteString(Name);
      }
      if (LowOperation != global::ONE.Models.CSharp.EnumLimitOperation.LimitoperationUnknown) {
        output.WriteRawTag(16);
        output.WriteEnum((int) LowOperation);
      }
      if (HighOperation != global::ONE.Models.CSharp.EnumLimitOperation.LimitoperationUnknown) {
        output.WriteRawTag(24);
        output.WriteEnum((int) HighOperation);
      }
      if (EnumLimit != global::ONE.Models.CSharp.EnumLimit.LimitUnknown) {
        output.WriteRawTag(32);
        output.WriteEnum((int) EnumLimit);
      }
      if (lowValue_ != null) {
        // The codec writes tag 42 and the value as a nested wrapper; null is skipped, but a
        // non-null 0 is still written.
        _single_lowValue_codec.WriteTagAndValue(output, LowValue);
      }
      if (highValue_ != null) {
        _single_highValue_codec.WriteTagAndValue(output, HighValue);
      }
      if (UnitId != 0) {
        output.WriteRawTag(56);
        output.WriteUInt32(UnitId);
      }
      if (timeWindow_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(TimeWindow);
      }
      // Tested by case rather than by null, so only the active oneof member is written.
      if (rulesCase_ == RulesOneofCase.ThresholdRule) {
        output.WriteRawTag(74);
        output.WriteMessage(ThresholdRule);
      }
      if (NotificationFlag != false) {
        // Only true is written, since false is the default; tag 80 is field 10 with wire type 0.
        output.WriteRawTag(80);
        output.WriteBool(NotificationFlag);
      }
      // Unknown fields go after all known fields, whatever order they arrived in.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (LowOperation != global::ONE.Models.CSharp.EnumLimitOperation.LimitoperationUnknown) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) LowOperation);
      }
      if (HighOperation != global::ONE.Models.CSharp.EnumLimitOperation.LimitoperationUnknown) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) HighOperation);
      }
      if (EnumLimit != global::ONE.Models.CSharp.EnumLimit.LimitUnknown) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) EnumLimit);
      }
      if (lowValue_ != null) {
        size += _single_lowValue_codec.CalculateSizeWithTag(LowValue);
      }
      if (highValue_ != null) {
        size += _single_highValue_codec.CalculateSizeWithTag(HighValue);
      }
      if (UnitId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(UnitId);
      }
      if (timeWindow_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TimeWindow);
      }
      if (rulesCase_ == RulesOneofCase.ThresholdRule) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ThresholdRule);
      }
      if (NotificationFlag != false) {
        // One tag byte plus one byte for the encoded true.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Limit other) {
      if (other == null) {
        return;
      }
      // Defaults in other never overwrite, so merging cannot reset Name, the operations,
      // EnumLimit, UnitId or NotificationFlag to their defaults.
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.LowOperation != global::ONE.Models.CSharp.EnumLimitOperation.LimitoperationUnknown) {
        LowOperation = other.LowOperation;
      }
      if (other.HighOperation != global::ONE.Models.CSharp.EnumLimitOperation.LimitoperationUnknown) {
        HighOperation = other.HighOperation;
      }
      if (other.EnumLimit != global::ONE.Models.CSharp.EnumLimit.LimitUnknown) {
        EnumLimit = other.EnumLimit;
      }
      if (other.lowValue_ != null) {
        // A 0 from other overwrites only when this value is absent. Merging a LowValue of 0 into
        // 3.5 keeps 3.5, merging it into null gives 0, and a nonzero 2 replaces 3.5.
        if (lowValue_ == null || other.LowValue != 0D) {
          LowValue = other.LowValue;
        }
      }
      if (other.highValue_ != null) {
        if (highValue_ == null || other.HighValue != 0D) {
          HighValue = other.HighValue;
        }
      }
      if (other.UnitId != 0) {
        UnitId = other.UnitId;
      }
      if (other.timeWindow_ != null) {
        // The window is merged field by field into the existing instance rather than replaced; a
        // new empty one is created first when this side has none.
        if (timeWindow_ == null) {
          TimeWindow = new global::ONE.Models.CSharp.TimeWindow();
        }
        TimeWindow.MergeFrom(other.TimeWindow);
      }
      if (other.NotificationFlag != false) {
        NotificationFlag = other.NotificationFlag;
      }
      switch (other.RulesCase) {
        case RulesOneofCase.ThresholdRule:
          // ThresholdRule reads null when no rule is set, so merging into None first selects the
          // case with a new empty rule and then merges other's rule into it; an existing rule is
          // merged in place.
          if (ThresholdRule == null) {
            ThresholdRule = new global::ONE.Models.CSharp.ThresholdRule();
          }
          ThresholdRule.MergeFrom(other.ThresholdRule);
          break;
      }

      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input. Fields may arrive in any order or more than
      // once, and a later plain scalar overwrites an earlier one.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            Name = input.ReadString();
            break;
          }
          case 16: {
            // The cast keeps whatever number the stream holds, including one with no named member
            // in the enum.
            LowOperation = (global::ONE.Models.CSharp.EnumLimitOperation) input.ReadEnum();
            break;
          }
          case 24: {
            HighOperation = (global::ONE.Models.CSharp.EnumLimitOperation) input.ReadEnum();
            break;
          }
          case 32: {
            EnumLimit = (global::ONE.Models.CSharp.EnumLimit) input.ReadEnum();
            break;
          }
          case 42: {
            double? value = _single_lowValue_codec.Read(input);
            // Same rule as the message merge: a 0 read here replaces only an absent value, so a
            // second field-5 entry of 0 after 3.5 leaves 3.5.
            if (lowValue_ == null || value != 0D) {
              LowValue = value;
            }
            break;
          }
          case 50: {
            double? value = _single_highValue_codec.Read(input);
            if (highValue_ == null || value != 0D) {
              HighValue = value;
            }
            break;
          }
          case 56: {
            UnitId = input.ReadUInt32();
            break;
          }
          case 66: {
            // The window is read into the existing instance, so a second tag-66 entry merges into
            // the first, and any reference already taken from TimeWindow sees the change.
            if (timeWindow_ == null) {
              TimeWindow = new global::ONE.Models.CSharp.TimeWindow();
            }
            input.ReadMessage(TimeWindow);
            break;
          }
          case 74: {
            // A fresh rule is built, the current one, if set, is merged into it, the stream is
            // read, and the new rule is swapped in. Repeated field-9 entries still merge, but an
            // object already taken from the ThresholdRule getter stays unchanged.
            global::ONE.Models.CSharp.ThresholdRule subBuilder = new global::ONE.Models.CSharp.ThresholdRule();
            if (rulesCase_ == RulesOneofCase.ThresholdRule) {
              subBuilder.MergeFrom(ThresholdRule);
            }
            input.ReadMessage(subBuilder);
            ThresholdRule = subBuilder;
            break;
          }
          case 80: {
            NotificationFlag = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  public sealed partial class ThresholdRule : pb::IMessage<ThresholdRule> {
    /// <summary>
    /// Rule made of a duration with its time unit and an instance count. All three default to zero
    /// or TimeunitUnknown.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ThresholdRule> Parser { get { return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::Reflection.MessageDescriptor Descriptor {
      // Index 1 matches ThresholdRule's second place in LimitReflection's type list.
      get { return global::ONE.Models.CSharp.LimitReflection.Descriptor.MessageTypes[1]; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pb::Reflection.MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    public const int DurationUnitFieldNumber = 1;
    /// <summary>
    /// TimeunitUnknown is the default and, like a zero duration or count, is not written.
    /// </summary>
    private global::ONE.Models.CSharp.EnumTimeUnit durationUnit_ = global::ONE.Models.CSharp.EnumTimeUnit.TimeunitUnknown;
    public const int DurationFieldNumber = 2;
    private uint duration_;
    public const int InstanceCountFieldNumber = 3;
    private uint instanceCount_;
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ThresholdRule() {
    }

    private static readonly pb::MessageParser<ThresholdRule> _parser = new pb::MessageParser<ThresholdRule>(() => new ThresholdRule());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ThresholdRule(ThresholdRule other) : this() {
      // All three fields are value types, so plain assignment gives an independent copy; unknown
      // fields are cloned separately.
      durationUnit_ = other.durationUnit_;
      duration_ = other.duration_;
      instanceCount_ = other.instanceCount_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ThresholdRule Clone() {
      return new ThresholdRule(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ONE.Models.CSharp.EnumTimeUnit DurationUnit {
      get { return durationUnit_; }
      set {
        durationUnit_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Duration {
      get { return duration_; }
      set {
        duration_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint InstanceCount {
      get { return instanceCount_; }
      set {
        instanceCount_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ThresholdRule);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ThresholdRule other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (DurationUnit != other.DurationUnit) return false;
      if (Duration != other.Duration) return false;
      if (InstanceCount != other.InstanceCount) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Defaults add nothing, so a rule with every field at its default and no unknown fields
      // hashes to 1.
      if (DurationUnit != global::ONE.Models.CSharp.EnumTimeUnit.TimeunitUnknown) hash ^= DurationUnit.GetHashCode();
      if (Duration != 0) hash ^= Duration.GetHashCode();
      if (InstanceCount != 0) hash ^= InstanceCount.GetHashCode();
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
      if (DurationUnit != global::ONE.Models.CSharp.EnumTimeUnit.TimeunitUnknown) {
        // Tags 8, 16 and 24 are fields 1 to 3 with wire type 0: 1 * 8 = 8, 2 * 8 = 16 and 3 * 8 =
        // 24, the same values MergeFrom matches.
        output.WriteRawTag(8);
        output.WriteEnum((int) DurationUnit);
      }
      if (Duration != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Duration);
      }
      if (InstanceCount != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(InstanceCount);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (DurationUnit != global::ONE.Models.CSharp.EnumTimeUnit.TimeunitUnknown) {
        // Each present field costs one tag byte plus its varint length; a Duration of 300, for
        // example, needs two varint bytes, which gives 3.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) DurationUnit);
      }
      if (Duration != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Duration);
      }
      if (InstanceCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(InstanceCount);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ThresholdRule other) {
      if (other == null) {
        return;
      }
      // Zero or TimeunitUnknown in other never overwrites, so merging cannot clear these fields.
      if (other.DurationUnit != global::ONE.Models.CSharp.EnumTimeUnit.TimeunitUnknown) {
        DurationUnit = other.DurationUnit;
      }
      if (other.Duration != 0) {
        Duration = other.Duration;
      }
      if (other.InstanceCount != 0) {
        InstanceCount = other.InstanceCount;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Unlike MergeFrom(ThresholdRule), a zero read from the stream does overwrite, so the last
      // occurrence of each tag wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised tags are kept and then written back by WriteTo after the known fields.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            DurationUnit = (global::ONE.Models.CSharp.EnumTimeUnit) input.ReadEnum();
            break;
          }
          case 16: {
            Duration = input.ReadUInt32();
            break;
          }
          case 24: {
            InstanceCount = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
