/*
 * Holds one digital twin record as a protobuf message and converts it to and from the protobuf
 * wire format. Plain numbers, the enum and non-wrapper strings are written only when they differ
 * from their defaults. The wrapper-typed fields, where a null string or null long means absent,
 * and the nested messages are written whenever they are non-null. WriteTo and CalculateSize must
 * emit the same fields with the same tag sizes, because when a DigitalTwin is nested inside
 * another message its length prefix comes from CalculateSize. Parsing goes through
 * MergeFrom(CodedInputStream), which the static parser drives, and tags without a matching case
 * are kept in _unknownFields so they are written back out.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using GENF = global::Google.Protobuf.WellKnownTypes;

namespace ONE.Models.CSharp {

  public sealed class DigitalTwin : pb::IMessage<DigitalTwin> {
    /// <summary>
    /// Shared parser whose factory builds an empty DigitalTwin for each parse; the input bytes are
    /// then fed into MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<DigitalTwin> _parser = new pb::MessageParser<DigitalTwin>(() => new DigitalTwin());
    /// <summary>
    /// Stays null until a tag with no matching case is read or merged in; the write, size and hash
    /// paths check for null before using it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DigitalTwin> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 selects the first message type in the descriptor held by DigitalTwinReflection;
      // reflection-based code such as the JSON formatter behind ToString reads field names from
      // it.
      get { return DigitalTwinReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Returns the static descriptor, so the instance and the type share one descriptor.
      get { return Descriptor; }
    }

    #region Constructors
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DigitalTwin() {
    }

    /// <summary>
    /// Deep copy: numbers, the enum and strings are immutable or copied by value, so they are
    /// assigned directly. Geography, UpdateMask and RecordAuditInfo are cloned, so changing a
    /// nested message on the copy leaves the original alone. Null nested messages stay null rather
    /// than becoming empty instances, which keeps the copy's wire output identical to the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DigitalTwin(DigitalTwin other) : this() {
      id_ = other.id_;
      categoryId_ = other.categoryId_;
      twinNodePath_ = other.twinNodePath_;
      twinNodeLevel_ = other.twinNodeLevel_;
      // Wrapper-typed strings go through their properties, which do no null check, so an absent
      // (null) value is copied as null.
      TwinReferenceId = other.TwinReferenceId;
      Name = other.Name;
      twinTypeId_ = other.twinTypeId_;
      TwinSubTypeId = other.TwinSubTypeId;
      PropertyBag = other.PropertyBag;
      AddressId = other.AddressId;
      geography_ = other.geography_ != null ? other.geography_.Clone() : null;
      ParentId = other.ParentId;
      parentNodePath_ = other.parentNodePath_;
      sortOrder_ = other.sortOrder_;
      restriction_ = other.restriction_;
      ParentTwinReferenceId = other.ParentTwinReferenceId;
      TwinData = other.TwinData;
      updateMask_ = other.updateMask_ != null ? other.updateMask_.Clone() : null;
      recordAuditInfo_ = other.recordAuditInfo_ != null ? other.recordAuditInfo_.Clone() : null;
      // Unknown fields are cloned as well, so the copy writes back the same unrecognised tags as
      // the original.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }
    #endregion

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DigitalTwin Clone() {
      return new DigitalTwin(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Zero is the protobuf default, so an Id of 0 is never written and cannot be told apart from
    /// an unset Id after a round trip.
    /// </summary>
    private long id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "CategoryId" field.</summary>
    public const int CategoryIdFieldNumber = 2;
    private int categoryId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CategoryId {
      get { return categoryId_; }
      set {
        categoryId_ = value;
      }
    }

    /// <summary>Field number for the "TwinNodePath" field.</summary>
    public const int TwinNodePathFieldNumber = 3;
    /// <summary>
    /// Never null: it starts as the empty string and the setter passes values through CheckNotNull,
    /// which throws ArgumentNullException on null. The length checks in WriteTo, CalculateSize,
    /// GetHashCode and MergeFrom depend on this.
    /// </summary>
    private string twinNodePath_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TwinNodePath {
      get { return twinNodePath_; }
      set {
        twinNodePath_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "TwinNodeLevel" field.</summary>
    public const int TwinNodeLevelFieldNumber = 4;
    private int twinNodeLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TwinNodeLevel {
      get { return twinNodeLevel_; }
      set {
        twinNodeLevel_ = value;
      }
    }

    /// <summary>Field number for the "TwinReferenceId" field.</summary>
    public const int TwinReferenceIdFieldNumber = 5;
    /// <summary>
    /// Codec for a string wrapper message. 42 is the complete tag: field 5 shifted left three bits
    /// plus wire type 2 (length-delimited), 5 × 8 + 2 = 42. Through the wrapper, null means absent,
    /// while an empty string is present and is still written.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_twinReferenceId_codec = pb::FieldCodec.ForClassWrapper<string>(42);
    private string twinReferenceId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TwinReferenceId {
      get { return twinReferenceId_; }
      set {
        twinReferenceId_ = value;
      }
    }

    /// <summary>Field number for the "Name" field.</summary>
    public const int NameFieldNumber = 6;
    /// <summary>
    /// Same wrapper encoding as TwinReferenceId, for field 6: 6 × 8 + 2 = 50.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_name_codec = pb::FieldCodec.ForClassWrapper<string>(50);
    private string name_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = value;
      }
    }

    /// <summary>Field number for the "TwinTypeId" field.</summary>
    public const int TwinTypeIdFieldNumber = 7;
    /// <summary>
    /// Same non-null rule as TwinNodePath: defaults to empty, rejects null and is skipped on write
    /// while empty.
    /// </summary>
    private string twinTypeId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TwinTypeId {
      get { return twinTypeId_; }
      set {
        twinTypeId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "TwinSubTypeId" field.</summary>
    public const int TwinSubTypeIdFieldNumber = 8;
    /// <summary>
    /// Wrapper codec for field 8: 8 × 8 + 2 = 66.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_twinSubTypeId_codec = pb::FieldCodec.ForClassWrapper<string>(66);
    private string twinSubTypeId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TwinSubTypeId {
      get { return twinSubTypeId_; }
      set {
        twinSubTypeId_ = value;
      }
    }

    /// <summary>Field number for the "PropertyBag" field.</summary>
    public const int PropertyBagFieldNumber = 9;
    /// <summary>
    /// Wrapper codec for field 9: 9 × 8 + 2 = 74.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_propertyBag_codec = pb::FieldCodec.ForClassWrapper<string>(74);
    private string propertyBag_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PropertyBag {
      get { return propertyBag_; }
      set {
        propertyBag_ = value;
      }
    }

    /// <summary>Field number for the "AddressId" field.</summary>
    public const int AddressIdFieldNumber = 10;
    /// <summary>
    /// Wrapper codec for field 10: 10 × 8 + 2 = 82.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_addressId_codec = pb::FieldCodec.ForClassWrapper<string>(82);
    private string addressId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AddressId {
      get { return addressId_; }
      set {
        addressId_ = value;
      }
    }

    /// <summary>Field number for the "Geography" field.</summary>
    public const int GeographyFieldNumber = 11;
    /// <summary>
    /// Nested message. Null means absent and nothing is written. A non-null but empty GIS is still
    /// written as its tag followed by a zero length.
    /// </summary>
    private GIS geography_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GIS Geography {
      get { return geography_; }
      set {
        geography_ = value;
      }
    }

    /// <summary>Field number for the "ParentId" field.</summary>
    public const int ParentIdFieldNumber = 12;
    /// <summary>
    /// Int64 wrapper for field 12, with tag 12 × 8 + 2 = 98. A null ParentId is not written, while
    /// a ParentId of 0 is written, so "no parent id" and "parent id 0" stay distinct on the wire.
    /// </summary>
    private static readonly pb::FieldCodec<long?> _single_parentId_codec = pb::FieldCodec.ForStructWrapper<long>(98);
    private long? parentId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long? ParentId {
      get { return parentId_; }
      set {
        parentId_ = value;
      }
    }

    /// <summary>Field number for the "ParentNodePath" field.</summary>
    public const int ParentNodePathFieldNumber = 13;
    /// <summary>
    /// Same non-null rule as TwinNodePath.
    /// </summary>
    private string parentNodePath_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ParentNodePath {
      get { return parentNodePath_; }
      set {
        parentNodePath_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "SortOrder" field.</summary>
    public const int SortOrderFieldNumber = 14;
    private int sortOrder_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SortOrder {
      get { return sortOrder_; }
      set {
        sortOrder_ = value;
      }
    }

    /// <summary>Field number for the "Restriction" field.</summary>
    public const int RestrictionFieldNumber = 15;
    /// <summary>
    /// Stored as the enum's numeric value. 0 is the initial value and the one skipped on write.
    /// </summary>
    private EnumDigitalTwinRestriction restriction_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EnumDigitalTwinRestriction Restriction {
      get { return restriction_; }
      set {
        restriction_ = value;
      }
    }

    /// <summary>Field number for the "ParentTwinReferenceId" field.</summary>
    public const int ParentTwinReferenceIdFieldNumber = 16;
    /// <summary>
    /// Tag 16 × 8 + 2 = 130 is at least 128, so it takes two varint bytes. The codec counts them in
    /// CalculateSizeWithTag.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_parentTwinReferenceId_codec = pb::FieldCodec.ForClassWrapper<string>(130);
    private string parentTwinReferenceId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ParentTwinReferenceId {
      get { return parentTwinReferenceId_; }
      set {
        parentTwinReferenceId_ = value;
      }
    }

    /// <summary>Field number for the "TwinData" field.</summary>
    public const int TwinDataFieldNumber = 17;
    /// <summary>
    /// Wrapper codec for field 17: 17 × 8 + 2 = 138, also a two-byte tag.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_twinData_codec = pb::FieldCodec.ForClassWrapper<string>(138);
    private string twinData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TwinData {
      get { return twinData_; }
      set {
        twinData_ = value;
      }
    }

    /// <summary>Field number for the "UpdateMask" field.</summary>
    public const int UpdateMaskFieldNumber = 98;
    /// <summary>
    /// Field number 98 gives the tag 98 × 8 + 2 = 786. As a varint this is the two bytes 146 and 6,
    /// because 786 = 6 × 128 + 18 and 18 + 128 = 146. WriteTo writes those bytes and CalculateSize
    /// adds 2 for them.
    /// </summary>
    private GENF::FieldMask updateMask_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GENF::FieldMask UpdateMask {
      get { return updateMask_; }
      set {
        updateMask_ = value;
      }
    }

    /// <summary>Field number for the "RecordAuditInfo" field.</summary>
    public const int RecordAuditInfoFieldNumber = 99;
    /// <summary>
    /// Field number 99 gives the tag 99 × 8 + 2 = 794 = 6 × 128 + 26, written as the bytes 154 and
    /// 6.
    /// </summary>
    private RecordAuditInfo recordAuditInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RecordAuditInfo RecordAuditInfo {
      get { return recordAuditInfo_; }
      set {
        recordAuditInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns null or any object that is not a DigitalTwin into null, which the typed
      // overload answers with false.
      return Equals(other as DigitalTwin);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DigitalTwin other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (CategoryId != other.CategoryId) return false;
      if (TwinNodePath != other.TwinNodePath) return false;
      if (TwinNodeLevel != other.TwinNodeLevel) return false;
      if (TwinReferenceId != other.TwinReferenceId) return false;
      if (Name != other.Name) return false;
      if (TwinTypeId != other.TwinTypeId) return false;
      if (TwinSubTypeId != other.TwinSubTypeId) return false;
      if (PropertyBag != other.PropertyBag) return false;
      if (AddressId != other.AddressId) return false;
      if (!object.Equals(Geography, other.Geography)) return false;
      if (ParentId != other.ParentId) return false;
      if (ParentNodePath != other.ParentNodePath) return false;
      if (SortOrder != other.SortOrder) return false;
      if (Restriction != other.Restriction) return false;
      if (ParentTwinReferenceId != other.ParentTwinReferenceId) return false;
      if (TwinData != other.TwinData) return false;
      if (!object.Equals(UpdateMask, other.UpdateMask)) return false;
      if (!object.Equals(RecordAuditInfo, other.RecordAuditInfo)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field that is non-default or non-null, the same
      // set of fields WriteTo would emit. Fields left at their defaults add nothing, so two
      // messages that Equals accepts get the same hash.
      int hash = 1;
      if (Id != 0L) hash ^= Id.GetHashCode();
      if (CategoryId != 0) hash ^= CategoryId.GetHashCode();
      if (TwinNodePath.Length != 0) hash ^= TwinNodePath.GetHashCode();
      if (TwinNodeLevel != 0) hash ^= TwinNodeLevel.GetHashCode();
      if (twinReferenceId_ != null) hash ^= TwinReferenceId.GetHashCode();
      if (name_ != null) hash ^= Name.GetHashCode();
      if (TwinTypeId.Length != 0) hash ^= TwinTypeId.GetHashCode();
      if (twinSubTypeId_ != null) hash ^= TwinSubTypeId.GetHashCode();
      if (propertyBag_ != null) hash ^= PropertyBag.GetHashCode();
      if (addressId_ != null) hash ^= AddressId.GetHashCode();
      if (geography_ != null) hash ^= Geography.GetHashCode();
      // On a non-null nullable this is the hash of the long value itself.
      if (parentId_ != null) hash ^= ParentId.GetHashCode();
      if (ParentNodePath.Length != 0) hash ^= ParentNodePath.GetHashCode();
      if (SortOrder != 0) hash ^= SortOrder.GetHashCode();
      if (Restriction != 0) hash ^= Restriction.GetHashCode();
      if (parentTwinReferenceId_ != null) hash ^= ParentTwinReferenceId.GetHashCode();
      if (twinData_ != null) hash ^= TwinData.GetHashCode();
      if (updateMask_ != null) hash ^= UpdateMask.GetHashCode();
      if (recordAuditInfo_ != null) hash ^= RecordAuditInfo.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text for logging and debugging through the library's
      // diagnostic formatter.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in ascending field-number order, each as a fixed tag followed by its value.
    /// For example, Id is tag 8 (field 1 × 8 + wire type 0, varint) and CategoryId is tag 16. Zero
    /// numbers, empty non-wrapper strings and enum value 0 are skipped. Wrapper and message fields
    /// are written whenever they are non-null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(Id);
      }
      if (CategoryId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(CategoryId);
      }
      if (TwinNodePath.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(TwinNodePath);
      }
      if (TwinNodeLevel != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(TwinNodeLevel);
      }
      if (twinReferenceId_ != null) {
        // The codec writes its own tag, then the string wrapped in a length-delimited wrapper
        // message.
        _single_twinReferenceId_codec.WriteTagAndValue(output, TwinReferenceId);
      }
      if (name_ != null) {
        _single_name_codec.WriteTagAndValue(output, Name);
      }
      if (TwinTypeId.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(TwinTypeId);
      }
      if (twinSubTypeId_ != null) {
        _single_twinSubTypeId_codec.WriteTagAndValue(output, TwinSubTypeId);
      }
      if (propertyBag_ != null) {
        _single_propertyBag_codec.WriteTagAndValue(output, PropertyBag);
      }
      if (addressId_ != null) {
        _single_addressId_codec.WriteTagAndValue(output, AddressId);
      }
      if (geography_ != null) {
        // 90 = field 11 × 8 + 2. WriteMessage writes the nested GIS length before its bytes.
        output.WriteRawTag(90);
        output.WriteMessage(Geography);
      }
      if (parentId_ != null) {
        _single_parentId_codec.WriteTagAndValue(output, ParentId);
      }
      if (ParentNodePath.Length != 0) {
        output.WriteRawTag(106);
        output.WriteString(ParentNodePath);
      }
      if (SortOrder != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(SortOrder);
      }
      if (Restriction != 0) {
        output.WriteRawTag(120);
        // The enum is written as its int value in varint form, tag 120 = field 15 × 8 + 0.
        output.WriteEnum((int) Restriction);
      }
      if (parentTwinReferenceId_ != null) {
        _single_parentTwinReferenceId_codec.WriteTagAndValue(output, ParentTwinReferenceId);
      }
      if (twinData_ != null) {
        _single_twinData_codec.WriteTagAndValue(output, TwinData);
      }
      if (updateMask_ != null) {
        // The two bytes are the varint form of tag 786 worked out at the UpdateMask field.
        output.WriteRawTag(146, 6);
        output.WriteMessage(UpdateMask);
      }
      if (recordAuditInfo_ != null) {
        output.WriteRawTag(154, 6);
        output.WriteMessage(RecordAuditInfo);
      }
      if (_unknownFields != null) {
        // Unknown fields go last. Re-serialising a parsed message therefore keeps tags this class
        // does not handle, though after the known fields rather than where they first appeared.
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// Mirrors WriteTo field for field: one tag byte for field numbers up to 15 and two for 98 and
    /// 99, plus the value size. For example, an Id of 300 costs 1 + 2 = 3 bytes, because 300 is
    /// above 127 and so needs two varint bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
      }
      if (CategoryId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CategoryId);
      }
      if (TwinNodePath.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TwinNodePath);
      }
      if (TwinNodeLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TwinNodeLevel);
      }
      if (twinReferenceId_ != null) {
        // The codec's size already includes its tag, so no tag byte is added here. For fields 16
        // and 17 that tag is two bytes.
        size += _single_twinReferenceId_codec.CalculateSizeWithTag(TwinReferenceId);
      }
      if (name_ != null) {
        size += _single_name_codec.CalculateSizeWithTag(Name);
      }
      if (TwinTypeId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TwinTypeId);
      }
      if (twinSubTypeId_ != null) {
        size += _single_twinSubTypeId_codec.CalculateSizeWithTag(TwinSubTypeId);
      }
      if (propertyBag_ != null) {
        size += _single_propertyBag_codec.CalculateSizeWithTag(PropertyBag);
      }
      if (addressId_ != null) {
        size += _single_addressId_codec.CalculateSizeWithTag(AddressId);
      }
      if (geography_ != null) {
        // ComputeMessageSize includes the length prefix as well as the nested GIS body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Geography);
      }
      if (parentId_ != null) {
        size += _single_parentId_codec.CalculateSizeWithTag(ParentId);
      }
      if (ParentNodePath.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ParentNodePath);
      }
      if (SortOrder != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SortOrder);
      }
      if (Restriction != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Restriction);
      }
      if (parentTwinReferenceId_ != null) {
        size += _single_parentTwinReferenceId_codec.CalculateSizeWithTag(ParentTwinReferenceId);
      }
      if (twinData_ != null) {
        size += _single_twinData_codec.CalculateSizeWithTag(TwinData);
      }
      if (updateMask_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(UpdateMask);
      }
      if (recordAuditInfo_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(RecordAuditInfo);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DigitalTwin other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0L) {
        Id = other.Id;
      }
      if (other.CategoryId != 0) {
        CategoryId = other.CategoryId;
      }
      if (other.TwinNodePath.Length != 0) {
        TwinNodePath = other.TwinNodePath;
      }
      if (other.TwinNodeLevel != 0) {
        TwinNodeLevel = other.TwinNodeLevel;
      }
      if (other.twinReferenceId_ != null) {
        // Example: this has "a" and other has "". The condition is false, so "a" stays. If this
        // side were null, "" would be copied and the field would become present.
        if (twinReferenceId_ == null || other.TwinReferenceId != "") {
          TwinReferenceId = other.TwinReferenceId;
        }
      }
      if (other.name_ != null) {
        if (name_ == null || other.Name != "") {
          Name = other.Name;
        }
      }
      if (other.TwinTypeId.Length != 0) {
        TwinTypeId = other.TwinTypeId;
      }
      if (other.twinSubTypeId_ != null) {
        if (twinSubTypeId_ == null || other.TwinSubTypeId != "") {
          TwinSubTypeId = other.TwinSubTypeId;
        }
      }
      if (other.propertyBag_ != null) {
        if (propertyBag_ == null || other.PropertyBag != "") {
          PropertyBag = other.PropertyBag;
        }
      }
      if (other.addressId_ != null) {
        if (addressId_ == null || other.AddressId != "") {
          AddressId = other.AddressId;
        }
      }
      if (other.geography_ != null) {
        if (geography_ == null) {
          // A fresh GIS is created when this side has none, so this message merges into its own
          // instance instead of taking other's.
          Geography = new GIS();
        }
        Geography.MergeFrom(other.Geography);
      }
      if (other.parentId_ != null) {
        // Same rule as the strings: a ParentId of 5 here survives a merge from other's 0, but a
        // null here takes the 0.
        if (parentId_ == null || other.ParentId != 0L) {
          ParentId = other.ParentId;
        }
      }
      if (other.ParentNodePath.Length != 0) {
        ParentNodePath = other.ParentNodePath;
      }
      if (other.SortOrder != 0) {
        SortOrder = other.SortOrder;
      }
      if (other.Restriction != 0) {
        Restriction = other.Restriction;
      }
      if (other.parentTwinReferenceId_ != null) {
        if (parentTwinReferenceId_ == null || other.ParentTwinReferenceId != "") {
          ParentTwinReferenceId = other.ParentTwinReferenceId;
        }
      }
      if (other.twinData_ != null) {
        if (twinData_ == null || other.TwinData != "") {
          TwinData = other.TwinData;
        }
      }
      if (other.updateMask_ != null) {
        if (updateMask_ == null) {
          UpdateMask = new GENF::FieldMask();
        }
        UpdateMask.MergeFrom(other.UpdateMask);
      }
      if (other.recordAuditInfo_ != null) {
        if (recordAuditInfo_ == null) {
          RecordAuditInfo = new RecordAuditInfo();
        }
        RecordAuditInfo.MergeFrom(other.RecordAuditInfo);
      }
      // The library returns the combined set, which must be assigned back because it can be a
      // different instance from the one held before.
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
          case 8: {
            Id = input.ReadInt64();
            break;
          }
          case 16: {
            CategoryId = input.ReadInt32();
            break;
          }
          case 26: {
            TwinNodePath = input.ReadString();
            break;
          }
          case 32: {
            TwinNodeLevel = input.ReadInt32();
            break;
          }
          case 42: {
            string value = _single_twinReferenceId_codec.Read(input);
            // Wrapper read: an empty value does not replace one already set. Parsing this field
            // twice, first "x" then "", leaves "x": the first read finds null and sets "x", and
            // the second finds a non-null value and an empty input.
            if (twinReferenceId_ == null || value != "") {
              TwinReferenceId = value;
            }
            break;
          }
          case 50: {
            string value = _single_name_codec.Read(input);
            if (name_ == null || value != "") {
              Name = value;
            }
            break;
          }
          case 58: {
            TwinTypeId = input.ReadString();
            break;
          }
          case 66: {
            string value = _single_twinSubTypeId_codec.Read(input);
            if (twinSubTypeId_ == null || value != "") {
              TwinSubTypeId = value;
            }
            break;
          }
          case 74: {
            string value = _single_propertyBag_codec.Read(input);
            if (propertyBag_ == null || value != "") {
              PropertyBag = value;
            }
            break;
          }
          case 82: {
            string value = _single_addressId_codec.Read(input);
            if (addressId_ == null || value != "") {
              AddressId = value;
            }
            break;
          }
          case 90: {
            // Further occurrences of field 11 merge into the same GIS instead of replacing it.
            if (geography_ == null) {
              Geography = new GIS();
            }
            input.ReadMessage(Geography);
            break;
          }
          case 98: {
            long? value = _single_parentId_codec.Read(input);
            // Same rule as the wrapper strings: a 5 followed by a 0 leaves 5.
            if (parentId_ == null || value != 0L) {
              ParentId = value;
            }
            break;
          }
          case 106: {
            ParentNodePath = input.ReadString();
            break;
          }
          case 112: {
            SortOrder = input.ReadInt32();
            break;
          }
          case 120: {
            // The cast accepts any int, so a number with no named enum member is kept as that
            // number rather than rejected.
            Restriction = (EnumDigitalTwinRestriction) input.ReadEnum();
            break;
          }
          case 130: {
            string value = _single_parentTwinReferenceId_codec.Read(input);
            if (parentTwinReferenceId_ == null || value != "") {
              ParentTwinReferenceId = value;
            }
            break;
          }
          case 138: {
            string value = _single_twinData_codec.Read(input);
            if (twinData_ == null || value != "") {
              TwinData = value;
            }
            break;
          }
          // 786 is the tag that WriteTo emits as the bytes 146 and 6. Repeated occurrences merge
          // into one FieldMask.
          case 786: {
            if (updateMask_ == null) {
              UpdateMask = new GENF::FieldMask();
            }
            input.ReadMessage(UpdateMask);
            break;
          }
          // 794 is the tag written as 154 and 6. Repeated occurrences merge into one
          // RecordAuditInfo.
          case 794: {
            if (recordAuditInfo_ == null) {
              RecordAuditInfo = new RecordAuditInfo();
            }
            input.ReadMessage(RecordAuditInfo);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
