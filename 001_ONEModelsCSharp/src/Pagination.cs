/*
 * Defines the Pagination message, which holds a page number and size, optional record and page
 * totals, and previous/next flags, together with the holder that builds its protobuf descriptor
 * from embedded bytes. PaginationReflection's static constructor builds the descriptor once, and
 * Pagination.Descriptor reads the first message type from it, so reflection and JSON formatting
 * rely on that constructor having run. An instance is filled either through its properties or by
 * MergeFrom reading tags from a CodedInputStream. WriteTo writes it back out, and CalculateSize
 * must predict the same byte count. Fields left at zero, false or null are skipped on output and
 * treated as absent when merging.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using wkt = global::Google.Protobuf.WellKnownTypes;
namespace ONE.Models.CSharp {
/// <summary>Holder for reflection information generated from pagination.proto</summary>
public static class PaginationReflection {
  #region Descriptor
  /// <summary>File descriptor for pagination.proto</summary>
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  /// <summary>
  /// Assigned only by the static constructor, which the runtime runs before the Descriptor getter
  /// can first return.
  /// </summary>
  private static pbr::FileDescriptor descriptor;

  static PaginationReflection() {
    // The base64 chunks are joined before decoding, so where one chunk ends has no meaning.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "ChBwYWdpbmF0aW9uLnByb3RvGh5nb29nbGUvcHJvdG9idWYvd3JhcHBlcnMu",
          "cHJvdG8ivAEKClBhZ2luYXRpb24SEgoKcGFnZU51bWJlchgBIAEoBRIQCghw",
          "YWdlU2l6ZRgCIAEoBRIxCgx0b3RhbFJlY29yZHMYAyABKAsyGy5nb29nbGUu",
          "cHJvdG9idWYuSW50MzJWYWx1ZRIvCgp0b3RhbFBhZ2VzGAQgASgLMhsuZ29v",
          "Z2xlLnByb3RvYnVmLkludDMyVmFsdWUSEwoLaGFzUHJldmlvdXMYBSABKAgS",
          "DwoHaGFzTmV4dBgGIAEoCEIUqgIRT05FLk1vZGVscy5DU2hhcnBiBnByb3Rv",
          "Mw=="));
    // The wrappers descriptor is passed as a dependency because the two totals use wrapper types,
    // as their ForStructWrapper codecs show. Property names are matched to the descriptor's fields
    // by position.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { wkt::WrappersReflection.Descriptor, },
        new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::ONE.Models.CSharp.Pagination), global::ONE.Models.CSharp.Pagination.Parser, new[]{ "PageNumber", "PageSize", "TotalRecords", "TotalPages", "HasPrevious", "HasNext" }, null, null, null)
        }));
  }
  #endregion

}
#region Messages
public sealed class Pagination : pb::IMessage<Pagination>
{
  /// <summary>
  /// The factory gives the parser an empty instance, which it then fills through MergeFrom.
  /// </summary>
  private static readonly pb::MessageParser<Pagination> _parser = new pb::MessageParser<Pagination>(() => new Pagination());
  /// <summary>
  /// Holds fields read under unrecognised tags so they survive a parse-and-write round trip. It
  /// stays null until the first such field arrives.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<Pagination> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 0 because Pagination is the only message type registered by PaginationReflection.
    get { return global::ONE.Models.CSharp.PaginationReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Pagination() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Pagination(Pagination other) : this() {
    // Value fields are copied directly. TotalRecords and TotalPages are nullable ints, so the copy
    // keeps the difference between null and a set zero.
    pageNumber_ = other.pageNumber_;
    pageSize_ = other.pageSize_;
    TotalRecords = other.TotalRecords;
    TotalPages = other.TotalPages;
    hasPrevious_ = other.hasPrevious_;
    hasNext_ = other.hasNext_;
    // Unknown fields are cloned rather than shared with the source instance.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Pagination Clone() {
    return new Pagination(this);
  }

  /// <summary>Field number for the "pageNumber" field.</summary>
  public const int PageNumberFieldNumber = 1;
  /// <summary>
  /// Plain proto3 scalar with no range check, so negative numbers are accepted. A value of 0 is
  /// never written, so on the wire 0 and unset look the same.
  /// </summary>
  private int pageNumber_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int PageNumber {
    get { return pageNumber_; }
    set {
      pageNumber_ = value;
    }
  }

  /// <summary>Field number for the "pageSize" field.</summary>
  public const int PageSizeFieldNumber = 2;
  private int pageSize_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int PageSize {
    get { return pageSize_; }
    set {
      pageSize_ = value;
    }
  }

  /// <summary>Field number for the "totalRecords" field.</summary>
  public const int TotalRecordsFieldNumber = 3;
  /// <summary>
  /// Tag 26 is field 3 with wire type 2 (3 &lt;&lt; 3 | 2), because the wrapped int travels as a
  /// nested length-delimited message.
  /// </summary>
  private static readonly pb::FieldCodec<int?> _single_totalRecords_codec = pb::FieldCodec.ForStructWrapper<int>(26);
  /// <summary>
  /// Null means no total was supplied. 0 is a distinct value that is still serialized.
  /// </summary>
  private int? totalRecords_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int? TotalRecords {
    get { return totalRecords_; }
    set {
      totalRecords_ = value;
    }
  }

  /// <summary>Field number for the "totalPages" field.</summary>
  public const int TotalPagesFieldNumber = 4;
  /// <summary>
  /// Tag 34 is field 4 with wire type 2 (4 &lt;&lt; 3 | 2), the same wrapper encoding as
  /// TotalRecords.
  /// </summary>
  private static readonly pb::FieldCodec<int?> _single_totalPages_codec = pb::FieldCodec.ForStructWrapper<int>(34);
  private int? totalPages_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int? TotalPages {
    get { return totalPages_; }
    set {
      totalPages_ = value;
    }
  }

  /// <summary>Field number for the "hasPrevious" field.</summary>
  public const int HasPreviousFieldNumber = 5;
  private bool hasPrevious_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool HasPrevious {
    get { return hasPrevious_; }
    set {
      hasPrevious_ = value;
    }
  }

  /// <summary>Field number for the "hasNext" field.</summary>
  public const int HasNextFieldNumber = 6;
  private bool hasNext_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool HasNext {
    get { return hasNext_; }
    set {
      hasNext_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as Pagination);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(Pagination other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Fields are compared one by one. The nullable totals go through object.Equals, so null and 0
    // count as different. Unknown fields are compared as well, so two messages with the same known
    // values but different extra data are unequal.
    if (PageNumber != other.PageNumber) return false;
    if (PageSize != other.PageSize) return false;
    if (!object.Equals(TotalRecords, other.TotalRecords)) return false;
    if (!object.Equals(TotalPages, other.TotalPages)) return false;
    if (HasPrevious != other.HasPrevious) return false;
    if (HasNext != other.HasNext) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // Starts from 1 and XORs in the hash of each field that is not at its default, so defaults add
    // nothing. For example, PageNumber 3 alone gives 1 ^ 3 = 2.
    int hash = 1;
    if (PageNumber != 0) hash ^= PageNumber.GetHashCode();
    if (PageSize != 0) hash ^= PageSize.GetHashCode();
    if (totalRecords_ != null) hash ^= TotalRecords.GetHashCode();
    if (totalPages_ != null) hash ^= TotalPages.GetHashCode();
    if (HasPrevious != false) hash ^= HasPrevious.GetHashCode();
    if (HasNext != false) hash ^= HasNext.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    // Produces JSON text for diagnostics, not a wire format.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Fields are written in field-number order, each only when it differs from its default. Tag 8
    // is field 1 with wire type 0 (varint), and tag 16 is field 2.
    if (PageNumber != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(PageNumber);
    }
    if (PageSize != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(PageSize);
    }
    // A null total is left out entirely, but a set 0 is still written, so the null/zero difference
    // survives serialization.
    if (totalRecords_ != null) {
      _single_totalRecords_codec.WriteTagAndValue(output, TotalRecords);
    }
    if (totalPages_ != null) {
      _single_totalPages_codec.WriteTagAndValue(output, TotalPages);
    }
    if (HasPrevious != false) {
      // Tag 40 is field 5 and tag 48 is field 6, both varints holding a bool.
      output.WriteRawTag(40);
      output.WriteBool(HasPrevious);
    }
    if (HasNext != false) {
      output.WriteRawTag(48);
      output.WriteBool(HasNext);
    }
    // Unknown fields go after all known ones, so a re-serialized message may order fields
    // differently from its input.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    // Must match WriteTo exactly. Each int costs one tag byte plus its varint length, so
    // PageNumber 300 adds 1 + 2 = 3 bytes.
    int size = 0;
    if (PageNumber != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(PageNumber);
    }
    if (PageSize != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(PageSize);
    }
    if (totalRecords_ != null) {
      size += _single_totalRecords_codec.CalculateSizeWithTag(TotalRecords);
    }
    if (totalPages_ != null) {
      size += _single_totalPages_codec.CalculateSizeWithTag(TotalPages);
    }
    if (HasPrevious != false) {
      // A true bool costs one tag byte plus one value byte.
      size += 1 + 1;
    }
    if (HasNext != false) {
      size += 1 + 1;
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(Pagination other) {
    // Merging null leaves this instance unchanged.
    if (other == null) {
      return;
    }
    // A zero or false in other never overwrites a value here, so a merge cannot reset a field to
    // its default.
    if (other.PageNumber != 0) {
      PageNumber = other.PageNumber;
    }
    if (other.PageSize != 0) {
      PageSize = other.PageSize;
    }
    if (other.totalRecords_ != null) {
      // The other's total replaces ours when ours is null or theirs is nonzero. If ours is 5 and
      // theirs is 0, ours stays 5. If ours is null and theirs is 0, ours becomes 0.
      if (totalRecords_ == null || other.TotalRecords != 0) {
        TotalRecords = other.TotalRecords;
      }
    }
    if (other.totalPages_ != null) {
      if (totalPages_ == null || other.TotalPages != 0) {
        TotalPages = other.TotalPages;
      }
    }
    if (other.HasPrevious != false) {
      HasPrevious = other.HasPrevious;
    }
    if (other.HasNext != false) {
      HasNext = other.HasNext;
    }
    // Unknown fields from both instances are combined.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of input, which ends the loop. If a scalar tag appears twice,
    // the later value overwrites the earlier one.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unrecognised tags are kept instead of being dropped, so WriteTo can emit them again.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          PageNumber = input.ReadInt32();
          break;
        }
        case 16: {
          PageSize = input.ReadInt32();
          break;
        }
        case 26: {
          int? value = _single_totalRecords_codec.Read(input);
          // Follows the same rule as the message merge: a parsed 0 replaces the total only when
          // none is set yet.
          if (totalRecords_ == null || value != 0) {
            TotalRecords = value;
          }
          break;
        }
        case 34: {
          int? value = _single_totalPages_codec.Read(input);
          if (totalPages_ == null || value != 0) {
            TotalPages = value;
          }
          break;
        }
        case 40: {
          HasPrevious = input.ReadBool();
          break;
        }
        case 48: {
          HasNext = input.ReadBool();
          break;
        }
      }
    }
  }

}
#endregion
}

#endregion Designer generated code
