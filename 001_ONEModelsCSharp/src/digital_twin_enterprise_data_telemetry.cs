/*
 * Defines the EnterpriseDataTelemetry protobuf message and the static class that builds its file
 * descriptor. The descriptor depends on the well-known wrapper types, ReportParameter and the
 * dataset output format enum. The message carries two plain strings, three repeated fields
 * (parameter sets, output formats, table names) and two optional strings. The optional strings are
 * encoded through StringValue wrappers, so null means absent and an empty string counts as
 * present. Copying, equality, hashing, WriteTo, CalculateSize and both MergeFrom overloads all
 * apply the same presence rules, and unrecognised fields are kept and written back out.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ONE.Models.CSharp {

public static class DigitalTwinEnterpriseDataTelemetryReflection {

  #region Descriptor
  private static pbr::FileDescriptor descriptor;

  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }

  /// <summary>
  /// Runs once before the first access to Descriptor; the three dependency descriptors listed below
  /// are resolved first through their own static properties.
  /// </summary>
  static DigitalTwinEnterpriseDataTelemetryReflection() {
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "CixkaWdpdGFsX3R3aW5fZW50ZXJwcmlzZV9kYXRhX3RlbGVtZXRyeS5wcm90",
          "bxoeZ29vZ2xlL3Byb3RvYnVmL3dyYXBwZXJzLnByb3RvGhZyZXBvcnRfcGFy",
          "YW1ldGVyLnByb3RvGi1lbnVtX2RpZ2l0YWxfdHdpbl9kYXRhc2V0X291dHB1",
          "dF9mb3JtYXQucHJvdG8ingIKF0VudGVycHJpc2VEYXRhVGVsZW1ldHJ5EhMK",
          "C2RhdGFTZXROYW1lGAEgASgJEhMKC3JlcG9ydFRpdGxlGAIgASgJEioKDXBh",
          "cmFtZXRlclNldHMYAyADKAsyEy5SZXBvcnRQYXJhbWV0ZXJTZXQSNgoUZGF0",
          "YVNldE91dHB1dEZvcm1hdHMYBCADKA4yGC5FbnVtRGF0YXNldE91dHB1dEZv",
          "cm1hdBIuCgh0ZW1wbGF0ZRgFIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJp",
          "bmdWYWx1ZRISCgpkYXRhVGFibGVzGAYgAygJEjEKC2Rlc2NyaXB0aW9uGAcg",
          "ASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlQhSqAhFPTkUuTW9k",
          "ZWxzLkNTaGFycGIGcHJvdG8z"));
    // The seven property names must match the properties declared below, in field order 1 to 7, so
    // that reflection-based access works.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::ONE.Models.CSharp.ReportParameterReflection.Descriptor, global::ONE.Models.CSharp.EnumDigitalTwinDatasetOutputFormatReflection.Descriptor, },
        new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::ONE.Models.CSharp.EnterpriseDataTelemetry), global::ONE.Models.CSharp.EnterpriseDataTelemetry.Parser, new[]{ "DataSetName", "ReportTitle", "ParameterSets", "DataSetOutputFormats", "Template", "DataTables", "Description" }, null, null, null, null)
        }));
  }
  #endregion

}

#region Messages
public sealed class EnterpriseDataTelemetry : pb::IMessage<EnterpriseDataTelemetry> {
  private static readonly pb::MessageParser<EnterpriseDataTelemetry> _parser = new pb::MessageParser<EnterpriseDataTelemetry>(() => new EnterpriseDataTelemetry());
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<EnterpriseDataTelemetry> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::ONE.Models.CSharp.DigitalTwinEnterpriseDataTelemetryReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public EnterpriseDataTelemetry() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public EnterpriseDataTelemetry(EnterpriseDataTelemetry other) : this() {
    // Strings are immutable, so sharing the reference is as good as a copy.
    dataSetName_ = other.dataSetName_;
    reportTitle_ = other.reportTitle_;
    parameterSets_ = other.parameterSets_.Clone();
    dataSetOutputFormats_ = other.dataSetOutputFormats_.Clone();
    // Assigning through the properties keeps null as null, so an absent Template or Description
    // stays absent in the copy.
    Template = other.Template;
    dataTables_ = other.dataTables_.Clone();
    Description = other.Description;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public EnterpriseDataTelemetry Clone() {
    return new EnterpriseDataTelemetry(this);
  }

  /// <summary>Field number for the "dataSetName" field.</summary>
  public const int DataSetNameFieldNumber = 1;
  /// <summary>
  /// Starts as an empty string, and the setter rejects null, so DataSetName is never null.
  /// </summary>
  private string dataSetName_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string DataSetName {
    get { return dataSetName_; }
    set {
      // CheckNotNull throws ArgumentNullException when given null, and otherwise returns the value
      // unchanged.
      dataSetName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "reportTitle" field.</summary>
  public const int ReportTitleFieldNumber = 2;
  private string reportTitle_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string ReportTitle {
    get { return reportTitle_; }
    set {
      reportTitle_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "parameterSets" field.</summary>
  public const int ParameterSetsFieldNumber = 3;
  /// <summary>
  /// Tag 26 is (field 3 &lt;&lt; 3) | wire type 2; each ReportParameterSet is written as its own
  /// length-delimited record.
  /// </summary>
  private static readonly pb::FieldCodec<global::ONE.Models.CSharp.ReportParameterSet> _repeated_parameterSets_codec
      = pb::FieldCodec.ForMessage(26, global::ONE.Models.CSharp.ReportParameterSet.Parser);
  private readonly pbc::RepeatedField<global::ONE.Models.CSharp.ReportParameterSet> parameterSets_ = new pbc::RepeatedField<global::ONE.Models.CSharp.ReportParameterSet>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::ONE.Models.CSharp.ReportParameterSet> ParameterSets {
    get { return parameterSets_; }
  }

  /// <summary>Field number for the "dataSetOutputFormats" field.</summary>
  public const int DataSetOutputFormatsFieldNumber = 4;
  /// <summary>
  /// Tag 34 is field 4 with wire type 2, the packed form; the two lambdas convert each enum value
  /// to its int and back.
  /// </summary>
  private static readonly pb::FieldCodec<global::ONE.Models.CSharp.EnumDatasetOutputFormat> _repeated_dataSetOutputFormats_codec
      = pb::FieldCodec.ForEnum(34, x => (int) x, x => (global::ONE.Models.CSharp.EnumDatasetOutputFormat) x);
  private readonly pbc::RepeatedField<global::ONE.Models.CSharp.EnumDatasetOutputFormat> dataSetOutputFormats_ = new pbc::RepeatedField<global::ONE.Models.CSharp.EnumDatasetOutputFormat>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::ONE.Models.CSharp.EnumDatasetOutputFormat> DataSetOutputFormats {
    get { return dataSetOutputFormats_; }
  }

  /// <summary>Field number for the "template" field.</summary>
  public const int TemplateFieldNumber = 5;
  /// <summary>
  /// ForClassWrapper encodes the string inside a google.protobuf.StringValue message under tag 42
  /// (field 5). This lets null (absent) be told apart from an empty string.
  /// </summary>
  private static readonly pb::FieldCodec<string> _single_template_codec = pb::FieldCodec.ForClassWrapper<string>(42);
  /// <summary>
  /// Null means the template is absent; unlike DataSetName, the setter accepts null.
  /// </summary>
  private string template_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Template {
    get { return template_; }
    set {
      template_ = value;
    }
  }

  /// <summary>Field number for the "dataTables" field.</summary>
  public const int DataTablesFieldNumber = 6;
  /// <summary>
  /// Tag 50 is field 6, length-delimited; each table name is written as a separate record.
  /// </summary>
  private static readonly pb::FieldCodec<string> _repeated_dataTables_codec
      = pb::FieldCodec.ForString(50);
  private readonly pbc::RepeatedField<string> dataTables_ = new pbc::RepeatedField<string>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<string> DataTables {
    get { return dataTables_; }
  }

  /// <summary>Field number for the "description" field.</summary>
  public const int DescriptionFieldNumber = 7;
  private static readonly pb::FieldCodec<string> _single_description_codec = pb::FieldCodec.ForClassWrapper<string>(58);
  private string description_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Description {
    get { return description_; }
    set {
      description_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as EnterpriseDataTelemetry);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(EnterpriseDataTelemetry other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // The != operator on strings compares ordinally, character by character.
    if (DataSetName != other.DataSetName) return false;
    if (ReportTitle != other.ReportTitle) return false;
    if(!parameterSets_.Equals(other.parameterSets_)) return false;
    if(!dataSetOutputFormats_.Equals(other.dataSetOutputFormats_)) return false;
    if (!object.Equals(Template, other.Template)) return false;
    if(!dataTables_.Equals(other.dataTables_)) return false;
    if (Description != other.Description) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Empty strings are skipped, so an empty value hashes the same as an unset one.
    if (DataSetName.Length != 0) hash ^= DataSetName.GetHashCode();
    if (ReportTitle.Length != 0) hash ^= ReportTitle.GetHashCode();
    hash ^= parameterSets_.GetHashCode();
    hash ^= dataSetOutputFormats_.GetHashCode();
    if (template_ != null) hash ^= Template.GetHashCode();
    hash ^= dataTables_.GetHashCode();
    if (description_ != null) hash ^= Description.GetHashCode();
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
    // Empty plain strings are not written, so they read back as the default "".
    if (DataSetName.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(DataSetName);
    }
    if (ReportTitle.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(ReportTitle);
    }
    parameterSets_.WriteTo(output, _repeated_parameterSets_codec);
    // With a wire-type-2 tag, the enum values are written packed: one tag, one length, then each
    // value as a varint.
    dataSetOutputFormats_.WriteTo(output, _repeated_dataSetOutputFormats_codec);
    if (template_ != null) {
      // Only null is skipped here. An empty Template is still written as a present wrapper, so
      // after a round trip it reads back as "" and not null.
      _single_template_codec.WriteTagAndValue(output, Template);
    }
    dataTables_.WriteTo(output, _repeated_dataTables_codec);
    if (description_ != null) {
      _single_description_codec.WriteTagAndValue(output, Description);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (DataSetName.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(DataSetName);
    }
    if (ReportTitle.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ReportTitle);
    }
    size += parameterSets_.CalculateSize(_repeated_parameterSets_codec);
    size += dataSetOutputFormats_.CalculateSize(_repeated_dataSetOutputFormats_codec);
    if (template_ != null) {
      // CalculateSizeWithTag counts the tag byte, the wrapper's length prefix and its body,
      // matching what WriteTagAndValue emits.
      size += _single_template_codec.CalculateSizeWithTag(Template);
    }
    size += dataTables_.CalculateSize(_repeated_dataTables_codec);
    if (description_ != null) {
      size += _single_description_codec.CalculateSizeWithTag(Description);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(EnterpriseDataTelemetry other) {
    if (other == null) {
      return;
    }
    // An empty name in other never clears a set name here.
    if (other.DataSetName.Length != 0) {
      DataSetName = other.DataSetName;
    }
    if (other.ReportTitle.Length != 0) {
      ReportTitle = other.ReportTitle;
    }
    // Repeated fields are appended: merging 1 parameter set into a message with 2 leaves 3.
    parameterSets_.Add(other.parameterSets_);
    dataSetOutputFormats_.Add(other.dataSetOutputFormats_);
    if (other.template_ != null) {
      // Template is copied when this side has none or other's value is non-empty. With ours "a"
      // and other "", ours stays "a"; with ours null and other "", ours becomes "".
      if (template_ == null || other.Template != "") {
        Template = other.Template;
      }
    }
    dataTables_.Add(other.dataTables_);
    if (other.description_ != null) {
      if (description_ == null || other.Description != "") {
        Description = other.Description;
      }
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
          DataSetName = input.ReadString();
          break;
        }
        case 18: {
          ReportTitle = input.ReadString();
          break;
        }
        case 26: {
          parameterSets_.AddEntriesFrom(input, _repeated_parameterSets_codec);
          break;
        }
        // Field 4 is accepted both packed (tag 34, wire type 2) and unpacked (tag 32, wire type
        // 0); AddEntriesFrom reads either form and appends the values.
        case 34:
        case 32: {
          dataSetOutputFormats_.AddEntriesFrom(input, _repeated_dataSetOutputFormats_codec);
          break;
        }
        case 42: {
          // Read decodes the StringValue wrapper and returns the string inside it.
          string value = _single_template_codec.Read(input);
          // This is the same rule as MergeFrom: an empty value read from input fills an absent
          // template but never replaces a non-empty one.
          if (template_ == null || value != "") {
            Template = value;
          }
          break;
        }
        case 50: {
          // Each tag-50 record appends one table name.
          dataTables_.AddEntriesFrom(input, _repeated_dataTables_codec);
          break;
        }
        case 58: {
          string value = _single_description_codec.Read(input);
          // The same presence rule applies to Description: an empty value is taken only when none
          // is set.
          if (description_ == null || value != "") {
            Description = value;
          }
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
