/*
 * Holds a Google.Protobuf message built around one oneof slot: at most one of 68 child messages is
 * stored at a time in content_, with contentCase_ naming which one, and every typed property reads
 * or writes that pair together. The copy constructor and Clone deep-copy the active child. The two
 * MergeFrom overloads fold another message or a byte stream into the slot, and WriteTo and
 * CalculateSize turn it back into bytes. The tag numbers in the reader, the raw tag bytes in the
 * writer and the tag widths in CalculateSize must agree field by field. Data under unrecognised
 * tags survives in _unknownFields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ONE.Models.CSharp {

public sealed partial class Content : pb::IMessage<Content> {
  /// <summary>
  /// One shared parser for all callers. Its factory makes an empty Content, which the library then
  /// fills through MergeFrom(CodedInputStream), so every parse starts from ContentCase None with no
  /// unknown fields.
  /// </summary>
  private static readonly pb::MessageParser<Content> _parser = new pb::MessageParser<Content>(() => new Content());
  /// <summary>
  /// Collects fields whose tag the reader does not match. It stays null until the first such field
  /// is read or merged in. WriteTo, CalculateSize and GetHashCode each test it for null first,
  /// while Equals compares it with the static object.Equals, so two nulls count as equal.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  /// <summary>
  /// Static entry point for parsing, for example Content.Parser.ParseFrom(bytes); it returns the
  /// single instance held in _parser on every call.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<Content> Parser { get { return _parser; } }

  /// <summary>
  /// Reflection metadata for this message, looked up by position rather than by name.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 0 means Content must stay the first message type registered in ContentReflection's
    // file descriptor for this lookup to return the right metadata.
    get { return global::ONE.Models.CSharp.ContentReflection.Descriptor.MessageTypes[0]; }
  }

  /// <summary>
  /// Satisfies the non-generic IMessage interface by forwarding to the static Descriptor, so
  /// reflection-based code, such as the JSON formatter behind ToString, reaches the same metadata
  /// through an instance.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// Leaves the slot empty: content_ is null, contentCase_ is None and _unknownFields is null,
  /// which is also the state the shared parser starts from.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Content() {
  }

  /// <summary>
  /// Deep copy. Only the active child is cloned, selected by the switch on other.ContentCase, and
  /// assigning it through the typed property sets content_ and contentCase_ in one step. When other
  /// is empty, no case matches and the new message stays empty apart from unknown fields. other
  /// must not be null, since its ContentCase is read straight away.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Content(Content other) : this() {
    // Each case reads the child through its typed getter. The getter is non-null here, because the
    // setters only record a case for a non-null value. Calling Clone gives the new message its own
    // child object instead of a reference to other's.
    switch (other.ContentCase) {
      case ContentOneofCase.Activities:
        // The assignment goes through the Activities setter, which records
        // ContentOneofCase.Activities. The new message therefore reports the same ContentCase as
        // other without setting it separately.
        Activities = other.Activities.Clone();
        break;
      case ContentOneofCase.Computations:
        Computations = other.Computations.Clone();
        break;
      case ContentOneofCase.Variables:
        Variables = other.Variables.Clone();
        break;
      case ContentOneofCase.Configurations:
        Configurations = other.Configurations.Clone();
        break;
      case ContentOneofCase.ConfigurationNotes:
        ConfigurationNotes = other.ConfigurationNotes.Clone();
        break;
      case ContentOneofCase.ConfigurationTags:
        ConfigurationTags = other.ConfigurationTags.Clone();
        break;
      case ContentOneofCase.LimitConfigurations:
        LimitConfigurations = other.LimitConfigurations.Clone();
        break;
      case ContentOneofCase.Measurements:
        Measurements = other.Measurements.Clone();
        break;
      case ContentOneofCase.Timezones:
        Timezones = other.Timezones.Clone();
        break;
      case ContentOneofCase.Addresses:
        Addresses = other.Addresses.Clone();
        break;
      case ContentOneofCase.GaugeDataPoint:
        GaugeDataPoint = other.GaugeDataPoint.Clone();
        break;
      case ContentOneofCase.Series:
        Series = other.Series.Clone();
        break;
      case ContentOneofCase.ReportParameterSets:
        ReportParameterSets = other.ReportParameterSets.Clone();
        break;
      case ContentOneofCase.KeyValues:
        KeyValues = other.KeyValues.Clone();
        break;
      case ContentOneofCase.Parameters:
        Parameters = other.Parameters.Clone();
        break;
      case ContentOneofCase.Units:
        Units = other.Units.Clone();
        break;
      case ContentOneofCase.Agencies:
        Agencies = other.Agencies.Clone();
        break;
      case ContentOneofCase.ParameterAgencyCodes:
        ParameterAgencyCodes = other.ParameterAgencyCodes.Clone();
        break;
      case ContentOneofCase.ParameterAgencyCodeTypes:
        ParameterAgencyCodeTypes = other.ParameterAgencyCodeTypes.Clone();
        break;
      case ContentOneofCase.UnitAgencyCodes:
        UnitAgencyCodes = other.UnitAgencyCodes.Clone();
        break;
      case ContentOneofCase.UnitAgencyCodeTypes:
        UnitAgencyCodeTypes = other.UnitAgencyCodeTypes.Clone();
        break;
      case ContentOneofCase.QuantityTypes:
        QuantityTypes = other.QuantityTypes.Clone();
        break;
      case ContentOneofCase.NotificationTemplates:
        NotificationTemplates = other.NotificationTemplates.Clone();
        break;
      case ContentOneofCase.NotificationTopics:
        NotificationTopics = other.NotificationTopics.Clone();
        break;
      case ContentOneofCase.NotificationContacts:
        NotificationContacts = other.NotificationContacts.Clone();
        break;
      case ContentOneofCase.NotificationDevices:
        NotificationDevices = other.NotificationDevices.Clone();
        break;
      case ContentOneofCase.NotificationPreferences:
        NotificationPreferences = other.NotificationPreferences.Clone();
        break;
      case ContentOneofCase.UserNotificationPreferences:
        UserNotificationPreferences = other.UserNotificationPreferences.Clone();
        break;
      case ContentOneofCase.InAppNotificationMessages:
        InAppNotificationMessages = other.InAppNotificationMessages.Clone();
        break;
      case ContentOneofCase.NotificationDirectPreferences:
        NotificationDirectPreferences = other.NotificationDirectPreferences.Clone();
        break;
      case ContentOneofCase.ScheduleTypes:
        ScheduleTypes = other.ScheduleTypes.Clone();
        break;
      case ContentOneofCase.Schedules:
        Schedules = other.Schedules.Clone();
        break;
      case ContentOneofCase.ScheduleOccurrences:
        ScheduleOccurrences = other.ScheduleOccurrences.Clone();
        break;
      case ContentOneofCase.Features:
        Features = other.Features.Clone();
        break;
      case ContentOneofCase.ProductOfferings:
        ProductOfferings = other.ProductOfferings.Clone();
        break;
      case ContentOneofCase.Roles:
        Roles = other.Roles.Clone();
        break;
      case ContentOneofCase.ServiceTechTenantRequests:
        ServiceTechTenantRequests = other.ServiceTechTenantRequests.Clone();
        break;
      case ContentOneofCase.Tenants:
        Tenants = other.Tenants.Clone();
        break;
      case ContentOneofCase.TenantProductOfferings:
        TenantProductOfferings = other.TenantProductOfferings.Clone();
        break;
      case ContentOneofCase.Users:
        Users = other.Users.Clone();
        break;
      case ContentOneofCase.UserPreferences:
        UserPreferences = other.UserPreferences.Clone();
        break;
      case ContentOneofCase.UserProfiles:
        UserProfiles = other.UserProfiles.Clone();
        break;
      case ContentOneofCase.Clients:
        Clients = other.Clients.Clone();
        break;
      case ContentOneofCase.Scopes:
        Scopes = other.Scopes.Clone();
        break;
      case ContentOneofCase.DigitalTwins:
        DigitalTwins = other.DigitalTwins.Clone();
        break;
      case ContentOneofCase.DigitalTwinUserRights:
        DigitalTwinUserRights = other.DigitalTwinUserRights.Clone();
        break;
      case ContentOneofCase.DigitalTwinTypes:
        DigitalTwinTypes = other.DigitalTwinTypes.Clone();
        break;
      case ContentOneofCase.DigitalTwinSubtypes:
        DigitalTwinSubtypes = other.DigitalTwinSubtypes.Clone();
        break;
      case ContentOneofCase.PropertyBagCollections:
        PropertyBagCollections = other.PropertyBagCollections.Clone();
        break;
      case ContentOneofCase.ColumnTelemetryPropertyBag:
        ColumnTelemetryPropertyBag = other.ColumnTelemetryPropertyBag.Clone();
        break;
      case ContentOneofCase.MeasurementTelemetryPropertyBag:
        MeasurementTelemetryPropertyBag = other.MeasurementTelemetryPropertyBag.Clone();
        break;
      case ContentOneofCase.EnterpriseDataTelemetry:
        EnterpriseDataTelemetry = other.EnterpriseDataTelemetry.Clone();
        break;
      case ContentOneofCase.PlantStatuses:
        PlantStatuses = other.PlantStatuses.Clone();
        break;
      case ContentOneofCase.AccountStatuses:
        AccountStatuses = other.AccountStatuses.Clone();
        break;
      case ContentOneofCase.ReportDefinitions:
        ReportDefinitions = other.ReportDefinitions.Clone();
        break;
      case ContentOneofCase.ReportDefinitionRuns:
        ReportDefinitionRuns = other.ReportDefinitionRuns.Clone();
        break;
      case ContentOneofCase.ReportDefinitionTags:
        ReportDefinitionTags = other.ReportDefinitionTags.Clone();
        break;
      case ContentOneofCase.Rows:
        Rows = other.Rows.Clone();
        break;
      case ContentOneofCase.Cells:
        Cells = other.Cells.Clone();
        break;
      case ContentOneofCase.RowIndices:
        RowIndices = other.RowIndices.Clone();
        break;
      case ContentOneofCase.SpreadsheetDefinitions:
        SpreadsheetDefinitions = other.SpreadsheetDefinitions.Clone();
        break;
      case ContentOneofCase.WorksheetDefinitions:
        WorksheetDefinitions = other.WorksheetDefinitions.Clone();
        break;
      case ContentOneofCase.SpreadsheetComputations:
        SpreadsheetComputations = other.SpreadsheetComputations.Clone();
        break;
      // The member is named CoagulationMeasurements but its type is CoagMeasurements, so Clone
      // here yields a CoagMeasurements. The enum member keeps the property's name, not the type's.
      case ContentOneofCase.CoagulationMeasurements:
        CoagulationMeasurements = other.CoagulationMeasurements.Clone();
        break;
      case ContentOneofCase.Analytes:
        Analytes = other.Analytes.Clone();
        break;
      case ContentOneofCase.TestAnalyteGroups:
        TestAnalyteGroups = other.TestAnalyteGroups.Clone();
        break;
      case ContentOneofCase.TimeSeriesDatas:
        TimeSeriesDatas = other.TimeSeriesDatas.Clone();
        break;
      case ContentOneofCase.HistorianDatas:
        // Last case of the switch. Adding a member to the oneof means adding a matching case here;
        // otherwise copies of messages holding that member would silently come out empty.
        HistorianDatas = other.HistorianDatas.Clone();
        break;
    }

    // Unknown fields are copied after the switch and independently of it. A message holding only
    // unrecognised data, with ContentCase None, still passes that data to the copy.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  /// <summary>
  /// Returns a deep copy through the copy constructor. The copy holds its own clone of the active
  /// child, so replacing or clearing the copy's slot leaves this message untouched.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Content Clone() {
    return new Content(this);
  }

  /// <summary>Field number for the "activities" field.</summary>
  public const int ActivitiesFieldNumber = 64;
  /// <summary>
  /// Declared first although its field number is 64. The order of the properties does not follow
  /// field numbers; only the constant, the enum value and the tags used in WriteTo, CalculateSize
  /// and MergeFrom(CodedInputStream) decide the wire format.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.Activities Activities {
    // Returns the stored child only while Activities is the active case. With any other case, or
    // None, it returns null rather than throwing, which is what lets Equals test every property in
    // turn.
    get { return contentCase_ == ContentOneofCase.Activities ? (global::ONE.Models.CSharp.Activities) content_ : null; }
    set {
      // Assigning replaces whatever child was stored, whichever member it belonged to. For
      // example, with Units active, setting Activities to a new object drops the Units child
      // entirely.
      content_ = value;
      // A null value resets the case to None, so assigning null to any property empties the whole
      // slot, even when a different member was active: setting Activities = null while Units is
      // active leaves ContentCase None and Units null.
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.Activities;
    }
  }

  /// <summary>Field number for the "computations" field.</summary>
  public const int ComputationsFieldNumber = 8;
  /// <summary>
  /// Field number 8 gives tag 8 &lt;&lt; 3 | 2 = 66. That is the case label in
  /// MergeFrom(CodedInputStream) and the single raw byte in WriteTo; the 2 is the length-delimited
  /// wire type that every child here uses.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.Computations Computations {
    get { return contentCase_ == ContentOneofCase.Computations ? (global::ONE.Models.CSharp.Computations) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.Computations;
    }
  }

  /// <summary>Field number for the "variables" field.</summary>
  public const int VariablesFieldNumber = 9;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.Variables Variables {
    get { return contentCase_ == ContentOneofCase.Variables ? (global::ONE.Models.CSharp.Variables) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.Variables;
    }
  }

  /// <summary>Field number for the "configurations" field.</summary>
  public const int ConfigurationsFieldNumber = 10;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.Configurations Configurations {
    get { return contentCase_ == ContentOneofCase.Configurations ? (global::ONE.Models.CSharp.Configurations) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.Configurations;
    }
  }

  /// <summary>Field number for the "configuration_notes" field.</summary>
  public const int ConfigurationNotesFieldNumber = 92;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.ConfigurationNotes ConfigurationNotes {
    get { return contentCase_ == ContentOneofCase.ConfigurationNotes ? (global::ONE.Models.CSharp.ConfigurationNotes) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.ConfigurationNotes;
    }
  }

  /// <summary>Field number for the "configuration_tags" field.</summary>
  public const int ConfigurationTagsFieldNumber = 93;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.ConfigurationTags ConfigurationTags {
    get { return contentCase_ == ContentOneofCase.ConfigurationTags ? (global::ONE.Models.CSharp.ConfigurationTags) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.ConfigurationTags;
    }
  }

  /// <summary>Field number for the "limit_configurations" field.</summary>
  public const int LimitConfigurationsFieldNumber = 1;
  /// <summary>
  /// LimitConfigurations has the lowest field number, 1, so its tag is 1 &lt;&lt; 3 | 2 = 10. It is
  /// the first branch in WriteTo, which lists fields by ascending number.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.LimitConfigurations LimitConfigurations {
    get { return contentCase_ == ContentOneofCase.LimitConfigurations ? (global::ONE.Models.CSharp.LimitConfigurations) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.LimitConfigurations;
    }
  }

  /// <summary>Field number for the "measurements" field.</summary>
  public const int MeasurementsFieldNumber = 2;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.Measurements Measurements {
    get { return contentCase_ == ContentOneofCase.Measurements ? (global::ONE.Models.CSharp.Measurements) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.Measurements;
    }
  }

  /// <summary>Field number for the "timezones" field.</summary>
  public const int TimezonesFieldNumber = 3;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.Timezones Timezones {
    get { return contentCase_ == ContentOneofCase.Timezones ? (global::ONE.Models.CSharp.Timezones) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.Timezones;
    }
  }

  /// <summary>Field number for the "addresses" field.</summary>
  public const int AddressesFieldNumber = 4;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.Addresses Addresses {
    get { return contentCase_ == ContentOneofCase.Addresses ? (global::ONE.Models.CSharp.Addresses) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.Addresses;
    }
  }

  /// <summary>Field number for the "gauge_data_point" field.</summary>
  public const int GaugeDataPointFieldNumber = 59;
  /// <summary>
  /// Field 59 gives tag 59 × 8 + 2 = 474. MergeFrom(CodedInputStream) matches it as the whole
  /// number 474, while WriteTo emits the varint bytes 218, 3: 474 = 3 × 128 + 90, and 90 plus the
  /// continuation bit 128 is 218.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.GaugeDataPoint GaugeDataPoint {
    get { return contentCase_ == ContentOneofCase.GaugeDataPoint ? (global::ONE.Models.CSharp.GaugeDataPoint) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.GaugeDataPoint;
    }
  }

  /// <summary>Field number for the "series" field.</summary>
  public const int SeriesFieldNumber = 60;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.Series Series {
    get { return contentCase_ == ContentOneofCase.Series ? (global::ONE.Models.CSharp.Series) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.Series;
    }
  }

  /// <summary>Field number for the "report_parameter_sets" field.</summary>
  public const int ReportParameterSetsFieldNumber = 66;
  /// <summary>
  /// Field 66 follows Activities (64) in WriteTo; no member uses 65, so data tagged with field 65
  /// ends up in _unknownFields. The tag is 66 × 8 + 2 = 530 = 4 × 128 + 18, written as 146, 4.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.ReportParameterSets ReportParameterSets {
    get { return contentCase_ == ContentOneofCase.ReportParameterSets ? (global::ONE.Models.CSharp.ReportParameterSets) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.ReportParameterSets;
    }
  }

  /// <summary>Field number for the "key_values" field.</summary>
  public const int KeyValuesFieldNumber = 80;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.KeyValues KeyValues {
    get { return contentCase_ == ContentOneofCase.KeyValues ? (global::ONE.Models.CSharp.KeyValues) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.KeyValues;
    }
  }

  /// <summary>Field number for the "parameters" field.</summary>
  public const int ParametersFieldNumber = 12;
  /// <summary>
  /// No member uses field 11, so between Configurations (10) and Parameters (12) a field 11 would
  /// be kept as unknown data. Field 12 gives tag 98, which still fits in one byte.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.Parameters Parameters {
    get { return contentCase_ == ContentOneofCase.Parameters ? (global::ONE.Models.CSharp.Parameters) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.Parameters;
    }
  }

  /// <summary>Field number for the "units" field.</summary>
  public const int UnitsFieldNumber = 13;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.Units Units {
    get { return contentCase_ == ContentOneofCase.Units ? (global::ONE.Models.CSharp.Units) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.Units;
    }
  }

  /// <summary>Field number for the "agencies" field.</summary>
  public const int AgenciesFieldNumber = 71;
  /// <summary>
  /// Field 71 gives tag 570 = 4 × 128 + 58, written as 186, 4. Numbers 68 to 70 have no member, so
  /// between EnterpriseDataTelemetry (67) and Agencies (71) such fields are only carried as unknown
  /// data.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.Agencies Agencies {
    get { return contentCase_ == ContentOneofCase.Agencies ? (global::ONE.Models.CSharp.Agencies) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.Agencies;
    }
  }

  /// <summary>Field number for the "parameter_agency_codes" field.</summary>
  public const int ParameterAgencyCodesFieldNumber = 74;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.ParameterAgencyCodes ParameterAgencyCodes {
    get { return contentCase_ == ContentOneofCase.ParameterAgencyCodes ? (global::ONE.Models.CSharp.ParameterAgencyCodes) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.ParameterAgencyCodes;
    }
  }

  /// <summary>Field number for the "parameter_agency_code_types" field.</summary>
  public const int ParameterAgencyCodeTypesFieldNumber = 75;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.ParameterAgencyCodeTypes ParameterAgencyCodeTypes {
    get { return contentCase_ == ContentOneofCase.ParameterAgencyCodeTypes ? (global::ONE.Models.CSharp.ParameterAgencyCodeTypes) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.ParameterAgencyCodeTypes;
    }
  }

  /// <summary>Field number for the "unit_agency_codes" field.</summary>
  public const int UnitAgencyCodesFieldNumber = 76;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.UnitAgencyCodes UnitAgencyCodes {
    get { return contentCase_ == ContentOneofCase.UnitAgencyCodes ? (global::ONE.Models.CSharp.UnitAgencyCodes) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.UnitAgencyCodes;
    }
  }

  /// <summary>Field number for the "unit_agency_code_types" field.</summary>
  public const int UnitAgencyCodeTypesFieldNumber = 77;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.UnitAgencyCodeTypes UnitAgencyCodeTypes {
    get { return contentCase_ == ContentOneofCase.UnitAgencyCodeTypes ? (global::ONE.Models.CSharp.UnitAgencyCodeTypes) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.UnitAgencyCodeTypes;
    }
  }

  /// <summary>Field number for the "quantity_types" field.</summary>
  public const int QuantityTypesFieldNumber = 81;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.QuantityTypes QuantityTypes {
    get { return contentCase_ == ContentOneofCase.QuantityTypes ? (global::ONE.Models.CSharp.QuantityTypes) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.QuantityTypes;
    }
  }

  /// <summary>Field number for the "notification_templates" field.</summary>
  public const int NotificationTemplatesFieldNumber = 25;
  /// <summary>
  /// Fields 25 to 30 form a run whose tags step by 8: 202, 210, 218, 226, 234, 242. Each is below
  /// 256, so WriteTo writes the tag value itself as the first byte and 1 as the second.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.NotificationTemplates NotificationTemplates {
    get { return contentCase_ == ContentOneofCase.NotificationTemplates ? (global::ONE.Models.CSharp.NotificationTemplates) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.NotificationTemplates;
    }
  }

  /// <summary>Field number for the "notification_topics" field.</summary>
  public const int NotificationTopicsFieldNumber = 26;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.NotificationTopics NotificationTopics {
    get { return contentCase_ == ContentOneofCase.NotificationTopics ? (global::ONE.Models.CSharp.NotificationTopics) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.NotificationTopics;
    }
  }

  /// <summary>Field number for the "notification_contacts" field.</summary>
  public const int NotificationContactsFieldNumber = 27;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.NotificationContacts NotificationContacts {
    get { return contentCase_ == ContentOneofCase.NotificationContacts ? (global::ONE.Models.CSharp.NotificationContacts) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.NotificationContacts;
    }
  }

  /// <summary>Field number for the "notification_devices" field.</summary>
  public const int NotificationDevicesFieldNumber = 28;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.NotificationDevices NotificationDevices {
    get { return contentCase_ == ContentOneofCase.NotificationDevices ? (global::ONE.Models.CSharp.NotificationDevices) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.NotificationDevices;
    }
  }

  /// <summary>Field number for the "notification_preferences" field.</summary>
  public const int NotificationPreferencesFieldNumber = 29;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.NotificationPreferences NotificationPreferences {
    get { return contentCase_ == ContentOneofCase.NotificationPreferences ? (global::ONE.Models.CSharp.NotificationPreferences) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.NotificationPreferences;
    }
  }

  /// <summary>Field number for the "user_notification_preferences" field.</summary>
  public const int UserNotificationPreferencesFieldNumber = 30;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.UserNotificationPreferences UserNotificationPreferences {
    get { return contentCase_ == ContentOneofCase.UserNotificationPreferences ? (global::ONE.Models.CSharp.UserNotificationPreferences) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.UserNotificationPreferences;
    }
  }

  /// <summary>Field number for the "in_app_notification_messages" field.</summary>
  public const int InAppNotificationMessagesFieldNumber = 50;
  /// <summary>
  /// Field 50 gives tag 50 × 8 + 2 = 402 = 3 × 128 + 18. WriteTo therefore writes 146, 3, placing
  /// it after PlantStatuses (49) and before PropertyBagCollections (52).
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.InAppNotificationMessages InAppNotificationMessages {
    get { return contentCase_ == ContentOneofCase.InAppNotificationMessages ? (global::ONE.Models.CSharp.InAppNotificationMessages) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.InAppNotificationMessages;
    }
  }

  /// <summary>Field number for the "notification_direct_preferences" field.</summary>
  public const int NotificationDirectPreferencesFieldNumber = 63;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.NotificationDirectPreferences NotificationDirectPreferences {
    get { return contentCase_ == ContentOneofCase.NotificationDirectPreferences ? (global::ONE.Models.CSharp.NotificationDirectPreferences) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.NotificationDirectPreferences;
    }
  }

  /// <summary>Field number for the "schedule_types" field.</summary>
  public const int ScheduleTypesFieldNumber = 88;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.ScheduleTypes ScheduleTypes {
    get { return contentCase_ == ContentOneofCase.ScheduleTypes ? (global::ONE.Models.CSharp.ScheduleTypes) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.ScheduleTypes;
    }
  }

  /// <summary>Field number for the "schedules" field.</summary>
  public const int SchedulesFieldNumber = 89;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.Schedules Schedules {
    get { return contentCase_ == ContentOneofCase.Schedules ? (global::ONE.Models.CSharp.Schedules) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.Schedules;
    }
  }

  /// <summary>Field number for the "schedule_occurrences" field.</summary>
  public const int ScheduleOccurrencesFieldNumber = 91;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.ScheduleOccurrences ScheduleOccurrences {
    get { return contentCase_ == ContentOneofCase.ScheduleOccurrences ? (global::ONE.Models.CSharp.ScheduleOccurrences) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.ScheduleOccurrences;
    }
  }

  /// <summary>Field number for the "features" field.</summary>
  public const int FeaturesFieldNumber = 31;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.Features Features {
    get { return contentCase_ == ContentOneofCase.Features ? (global::ONE.Models.CSharp.Features) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.Features;
    }
  }

  /// <summary>Field number for the "product_offerings" field.</summary>
  public const int ProductOfferingsFieldNumber = 34;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.ProductOfferings ProductOfferings {
    get { return contentCase_ == ContentOneofCase.ProductOfferings ? (global::ONE.Models.CSharp.ProductOfferings) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.ProductOfferings;
    }
  }

  /// <summary>Field number for the "roles" field.</summary>
  public const int RolesFieldNumber = 35;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.Roles Roles {
    get { return contentCase_ == ContentOneofCase.Roles ? (global::ONE.Models.CSharp.Roles) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.Roles;
    }
  }

  /// <summary>Field number for the "service_tech_tenant_requests" field.</summary>
  public const int ServiceTechTenantRequestsFieldNumber = 36;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.ServiceTechTenantRequests ServiceTechTenantRequests {
    get { return contentCase_ == ContentOneofCase.ServiceTechTenantRequests ? (global::ONE.Models.CSharp.ServiceTechTenantRequests) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.ServiceTechTenantRequests;
    }
  }

  /// <summary>Field number for the "tenants" field.</summary>
  public const int TenantsFieldNumber = 37;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.Tenants Tenants {
    get { return contentCase_ == ContentOneofCase.Tenants ? (global::ONE.Models.CSharp.Tenants) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.Tenants;
    }
  }

  /// <summary>Field number for the "tenant_product_offerings" field.</summary>
  public const int TenantProductOfferingsFieldNumber = 87;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.TenantProductOfferings TenantProductOfferings {
    get { return contentCase_ == ContentOneofCase.TenantProductOfferings ? (global::ONE.Models.CSharp.TenantProductOfferings) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.TenantProductOfferings;
    }
  }

  /// <summary>Field number for the "users" field.</summary>
  public const int UsersFieldNumber = 38;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.Users Users {
    get { return contentCase_ == ContentOneofCase.Users ? (global::ONE.Models.CSharp.Users) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.Users;
    }
  }

  /// <summary>Field number for the "user_preferences" field.</summary>
  public const int UserPreferencesFieldNumber = 39;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.UserPreferences UserPreferences {
    get { return contentCase_ == ContentOneofCase.UserPreferences ? (global::ONE.Models.CSharp.UserPreferences) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.UserPreferences;
    }
  }

  /// <summary>Field number for the "user_profiles" field.</summary>
  public const int UserProfilesFieldNumber = 40;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.UserProfiles UserProfiles {
    get { return contentCase_ == ContentOneofCase.UserProfiles ? (global::ONE.Models.CSharp.UserProfiles) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.UserProfiles;
    }
  }

  /// <summary>Field number for the "clients" field.</summary>
  public const int ClientsFieldNumber = 55;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.Clients Clients {
    get { return contentCase_ == ContentOneofCase.Clients ? (global::ONE.Models.CSharp.Clients) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.Clients;
    }
  }

  /// <summary>Field number for the "scopes" field.</summary>
  public const int ScopesFieldNumber = 56;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.Scopes Scopes {
    get { return contentCase_ == ContentOneofCase.Scopes ? (global::ONE.Models.CSharp.Scopes) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.Scopes;
    }
  }

  /// <summary>Field number for the "digital_twins" field.</summary>
  public const int DigitalTwinsFieldNumber = 41;
  /// <summary>
  /// Field 41 gives tag 330 = 2 × 128 + 74, written as 202, 2. WriteTo emits it between
  /// UserProfiles (40) and DigitalTwinUserRights (42), regardless of where this property is
  /// declared.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.DigitalTwins DigitalTwins {
    get { return contentCase_ == ContentOneofCase.DigitalTwins ? (global::ONE.Models.CSharp.DigitalTwins) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.DigitalTwins;
    }
  }

  /// <summary>Field number for the "digital_twin_user_rights" field.</summary>
  public const int DigitalTwinUserRightsFieldNumber = 42;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.DigitalTwinUserRights DigitalTwinUserRights {
    get { return contentCase_ == ContentOneofCase.DigitalTwinUserRights ? (global::ONE.Models.CSharp.DigitalTwinUserRights) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.DigitalTwinUserRights;
    }
  }

  /// <summary>Field number for the "digital_twin_types" field.</summary>
  public const int DigitalTwinTypesFieldNumber = 45;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.DigitalTwinTypes DigitalTwinTypes {
    get { return contentCase_ == ContentOneofCase.DigitalTwinTypes ? (global::ONE.Models.CSharp.DigitalTwinTypes) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.DigitalTwinTypes;
    }
  }

  /// <summary>Field number for the "digital_twin_subtypes" field.</summary>
  public const int DigitalTwinSubtypesFieldNumber = 46;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.DigitalTwinSubtypes DigitalTwinSubtypes {
    get { return contentCase_ == ContentOneofCase.DigitalTwinSubtypes ? (global::ONE.Models.CSharp.DigitalTwinSubtypes) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.DigitalTwinSubtypes;
    }
  }

  /// <summary>Field number for the "property_bag_collections" field.</summary>
  public const int PropertyBagCollectionsFieldNumber = 52;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.PropertyBagCollections PropertyBagCollections {
    get { return contentCase_ == ContentOneofCase.PropertyBagCollections ? (global::ONE.Models.CSharp.PropertyBagCollections) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.PropertyBagCollections;
    }
  }

  /// <summary>Field number for the "column_telemetry_property_bag" field.</summary>
  public const int ColumnTelemetryPropertyBagFieldNumber = 61;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.ColumnTelemetryPropertyBag ColumnTelemetryPropertyBag {
    get { return contentCase_ == ContentOneofCase.ColumnTelemetryPropertyBag ? (global::ONE.Models.CSharp.ColumnTelemetryPropertyBag) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.ColumnTelemetryPropertyBag;
    }
  }

  /// <summary>Field number for the "measurement_telemetry_property_bag" field.</summary>
  public const int MeasurementTelemetryPropertyBagFieldNumber = 62;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.MeasurementTelemetryPropertyBag MeasurementTelemetryPropertyBag {
    get { return contentCase_ == ContentOneofCase.MeasurementTelemetryPropertyBag ? (global::ONE.Models.CSharp.MeasurementTelemetryPropertyBag) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.MeasurementTelemetryPropertyBag;
    }
  }

  /// <summary>Field number for the "enterprise_data_telemetry" field.</summary>
  public const int EnterpriseDataTelemetryFieldNumber = 67;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.EnterpriseDataTelemetry EnterpriseDataTelemetry {
    get { return contentCase_ == ContentOneofCase.EnterpriseDataTelemetry ? (global::ONE.Models.CSharp.EnterpriseDataTelemetry) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.EnterpriseDataTelemetry;
    }
  }

  /// <summary>Field number for the "plant_statuses" field.</summary>
  public const int PlantStatusesFieldNumber = 49;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.PlantStatuses PlantStatuses {
    get { return contentCase_ == ContentOneofCase.PlantStatuses ? (global::ONE.Models.CSharp.PlantStatuses) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.PlantStatuses;
    }
  }

  /// <summary>Field number for the "account_statuses" field.</summary>
  public const int AccountStatusesFieldNumber = 43;
  /// <summary>
  /// Declared after PlantStatuses but numbered 43, so WriteTo writes it before DigitalTwinTypes
  /// (45) with the bytes 218, 2 (346 = 2 × 128 + 90), and the reader matches case 346.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.AccountStatuses AccountStatuses {
    get { return contentCase_ == ContentOneofCase.AccountStatuses ? (global::ONE.Models.CSharp.AccountStatuses) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.AccountStatuses;
    }
  }

  /// <summary>Field number for the "report_definitions" field.</summary>
  public const int ReportDefinitionsFieldNumber = 72;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.ReportDefinitions ReportDefinitions {
    get { return contentCase_ == ContentOneofCase.ReportDefinitions ? (global::ONE.Models.CSharp.ReportDefinitions) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.ReportDefinitions;
    }
  }

  /// <summary>Field number for the "report_definition_runs" field.</summary>
  public const int ReportDefinitionRunsFieldNumber = 78;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.ReportDefinitionRuns ReportDefinitionRuns {
    get { return contentCase_ == ContentOneofCase.ReportDefinitionRuns ? (global::ONE.Models.CSharp.ReportDefinitionRuns) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.ReportDefinitionRuns;
    }
  }

  /// <summary>Field number for the "report_definition_tags" field.</summary>
  public const int ReportDefinitionTagsFieldNumber = 79;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.ReportDefinitionTags ReportDefinitionTags {
    get { return contentCase_ == ContentOneofCase.ReportDefinitionTags ? (global::ONE.Models.CSharp.ReportDefinitionTags) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.ReportDefinitionTags;
    }
  }

  /// <summary>Field number for the "rows" field.</summary>
  public const int RowsFieldNumber = 14;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.Rows Rows {
    get { return contentCase_ == ContentOneofCase.Rows ? (global::ONE.Models.CSharp.Rows) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.Rows;
    }
  }

  /// <summary>Field number for the "cells" field.</summary>
  public const int CellsFieldNumber = 15;
  /// <summary>
  /// Cells, field 15, is the highest number whose tag, 15 × 8 + 2 = 122, still fits in one varint
  /// byte. CalculateSize therefore adds 1 for it and 2 for RowIndices, field 16, whose tag 130
  /// needs two bytes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.Cells Cells {
    get { return contentCase_ == ContentOneofCase.Cells ? (global::ONE.Models.CSharp.Cells) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.Cells;
    }
  }

  /// <summary>Field number for the "row_indices" field.</summary>
  public const int RowIndicesFieldNumber = 16;
  /// <summary>
  /// RowIndices is field 16, tag 130. MergeFrom(CodedInputStream) matches it as the case label 130,
  /// but on the wire it takes the two bytes 130, 1, because 130 = 1 × 128 + 2: the low seven bits 2
  /// with the continuation bit, then the remaining 1.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.RowIndices RowIndices {
    get { return contentCase_ == ContentOneofCase.RowIndices ? (global::ONE.Models.CSharp.RowIndices) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.RowIndices;
    }
  }

  /// <summary>Field number for the "spreadsheet_definitions" field.</summary>
  public const int SpreadsheetDefinitionsFieldNumber = 17;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.SpreadsheetDefinitions SpreadsheetDefinitions {
    get { return contentCase_ == ContentOneofCase.SpreadsheetDefinitions ? (global::ONE.Models.CSharp.SpreadsheetDefinitions) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.SpreadsheetDefinitions;
    }
  }

  /// <summary>Field number for the "worksheet_definitions" field.</summary>
  public const int WorksheetDefinitionsFieldNumber = 18;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.WorksheetDefinitions WorksheetDefinitions {
    get { return contentCase_ == ContentOneofCase.WorksheetDefinitions ? (global::ONE.Models.CSharp.WorksheetDefinitions) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.WorksheetDefinitions;
    }
  }

  /// <summary>Field number for the "spreadsheet_computations" field.</summary>
  public const int SpreadsheetComputationsFieldNumber = 19;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.SpreadsheetComputations SpreadsheetComputations {
    get { return contentCase_ == ContentOneofCase.SpreadsheetComputations ? (global::ONE.Models.CSharp.SpreadsheetComputations) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.SpreadsheetComputations;
    }
  }

  /// <summary>Field number for the "coagulation_measurements" field.</summary>
  public const int CoagulationMeasurementsFieldNumber = 85;
  /// <summary>
  /// Property name and type differ here: the oneof member is CoagulationMeasurements, but the value
  /// is a CoagMeasurements. That type is what the copy constructor clones, MergeFrom creates and
  /// the reader builds for tag 682 (85 × 8 + 2).
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.CoagMeasurements CoagulationMeasurements {
    get { return contentCase_ == ContentOneofCase.CoagulationMeasurements ? (global::ONE.Models.CSharp.CoagMeasurements) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.CoagulationMeasurements;
    }
  }

  /// <summary>Field number for the "analytes" field.</summary>
  public const int AnalytesFieldNumber = 94;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.Analytes Analytes {
    get { return contentCase_ == ContentOneofCase.Analytes ? (global::ONE.Models.CSharp.Analytes) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.Analytes;
    }
  }

  /// <summary>Field number for the "test_analyte_groups" field.</summary>
  public const int TestAnalyteGroupsFieldNumber = 95;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.TestAnalyteGroups TestAnalyteGroups {
    get { return contentCase_ == ContentOneofCase.TestAnalyteGroups ? (global::ONE.Models.CSharp.TestAnalyteGroups) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.TestAnalyteGroups;
    }
  }

  /// <summary>Field number for the "time_series_datas" field.</summary>
  public const int TimeSeriesDatasFieldNumber = 86;
  /// <summary>
  /// Field 86 gives tag 690 = 5 × 128 + 50, written as 178, 5. It sits between
  /// CoagulationMeasurements (85) and TenantProductOfferings (87) in both WriteTo and the reader.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.TimeSeriesDatas TimeSeriesDatas {
    get { return contentCase_ == ContentOneofCase.TimeSeriesDatas ? (global::ONE.Models.CSharp.TimeSeriesDatas) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.TimeSeriesDatas;
    }
  }

  /// <summary>Field number for the "historian_datas" field.</summary>
  public const int HistorianDatasFieldNumber = 90;
  /// <summary>
  /// Declared last but numbered 90, so WriteTo emits it after Schedules (89) and before
  /// ScheduleOccurrences (91), with the bytes 210, 5 (722 = 5 × 128 + 82).
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ONE.Models.CSharp.HistorianDatas HistorianDatas {
    get { return contentCase_ == ContentOneofCase.HistorianDatas ? (global::ONE.Models.CSharp.HistorianDatas) content_ : null; }
    set {
      content_ = value;
      contentCase_ = value == null ? ContentOneofCase.None : ContentOneofCase.HistorianDatas;
    }
  }

  /// <summary>
  /// The single storage cell shared by all 68 properties. It is typed object so any child type
  /// fits. Each getter casts it back only after checking contentCase_, and every writer in this
  /// class sets both fields together, so the cast only ever meets the type the case names.
  /// </summary>
  private object content_;
  /// <summary>Enum of possible cases for the "content" oneof.</summary>
  public enum ContentOneofCase {
    /// <summary>
    /// None is 0, the enum's default, so a new Content and one after ClearContent both report no
    /// active member. Field number 0 is not valid in the wire format, so no member can collide with
    /// it.
    /// </summary>
    None = 0,
    /// <summary>
    /// Each member's value equals its field number (Activities = 64 matches ActivitiesFieldNumber),
    /// so a case converts to its field number by a cast. GetHashCode mixes this value in via (int)
    /// contentCase_.
    /// </summary>
    Activities = 64,
    /// <summary>
    /// Numbers missing from this enum, such as 5 to 7, have no member. Data tagged with them (field
    /// 5 is tag 42) is read into _unknownFields and written back unchanged after the known member.
    /// </summary>
    Computations = 8,
    Variables = 9,
    Configurations = 10,
    /// <summary>
    /// Member order here follows the property declarations, not the numbers. ConfigurationNotes
    /// (92) therefore sits near the top, while WriteTo emits it near the end with the bytes 226, 5
    /// (738 = 5 × 128 + 98).
    /// </summary>
    ConfigurationNotes = 92,
    ConfigurationTags = 93,
    LimitConfigurations = 1,
    Measurements = 2,
    Timezones = 3,
    Addresses = 4,
    GaugeDataPoint = 59,
    Series = 60,
    ReportParameterSets = 66,
    KeyValues = 80,
    Parameters = 12,
    Units = 13,
    Agencies = 71,
    ParameterAgencyCodes = 74,
    ParameterAgencyCodeTypes = 75,
    UnitAgencyCodes = 76,
    UnitAgencyCodeTypes = 77,
    QuantityTypes = 81,
    NotificationTemplates = 25,
    NotificationTopics = 26,
    NotificationContacts = 27,
    NotificationDevices = 28,
    NotificationPreferences = 29,
    UserNotificationPreferences = 30,
    InAppNotificationMessages = 50,
    NotificationDirectPreferences = 63,
    ScheduleTypes = 88,
    Schedules = 89,
    ScheduleOccurrences = 91,
    Features = 31,
    ProductOfferings = 34,
    Roles = 35,
    ServiceTechTenantRequests = 36,
    Tenants = 37,
    TenantProductOfferings = 87,
    Users = 38,
    UserPreferences = 39,
    UserProfiles = 40,
    Clients = 55,
    Scopes = 56,
    DigitalTwins = 41,
    DigitalTwinUserRights = 42,
    DigitalTwinTypes = 45,
    DigitalTwinSubtypes = 46,
    PropertyBagCollections = 52,
    ColumnTelemetryPropertyBag = 61,
    MeasurementTelemetryPropertyBag = 62,
    EnterpriseDataTelemetry = 67,
    PlantStatuses = 49,
    AccountStatuses = 43,
    ReportDefinitions = 72,
    ReportDefinitionRuns = 78,
    ReportDefinitionTags = 79,
    Rows = 14,
    Cells = 15,
    RowIndices = 16,
    SpreadsheetDefinitions = 17,
    WorksheetDefinitions = 18,
    SpreadsheetComputations = 19,
    CoagulationMeasurements = 85,
    Analytes = 94,
    TestAnalyteGroups = 95,
    TimeSeriesDatas = 86,
    HistorianDatas = 90,
  }
  /// <summary>
  /// Records which property owns content_. It changes only together with content_, through a setter
  /// or ClearContent, and its default None means the slot is empty.
  /// </summary>
  private ContentOneofCase contentCase_ = ContentOneofCase.None;
  /// <summary>
  /// Read-only view of the active member. Callers switch on it before reading the matching
  /// property, as the copy constructor and MergeFrom(Content) do; reading any other property
  /// returns null.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ContentOneofCase ContentCase {
    get { return contentCase_; }
  }

  /// <summary>
  /// Empties the slot by resetting both fields together. Unknown fields are left untouched, so a
  /// message cleared this way still writes them in WriteTo and still counts them in Equals.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearContent() {
    // Resetting the case first or last makes no difference on one thread. Both fields must be
    // reset, though, or a getter could return a child for a member the slot no longer claims.
    contentCase_ = ContentOneofCase.None;
    content_ = null;
  }

  /// <summary>
  /// The as cast yields null for a null argument or any non-Content object, and the typed overload
  /// returns false for null. Comparing with any other type therefore gives false.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as Content);
  }

  /// <summary>
  /// Two messages are equal when they hold the same member with equal children and have equal
  /// unknown fields. Two empty messages with no unknown fields are equal.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(Content other) {
    // A null argument is never equal. This also covers the null produced by Equals(object) for
    // arguments of other types.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    // Comparing a message with itself returns true at once, without visiting the 68 property
    // checks below.
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Every property is compared, but each getter returns null unless its case is active, so
    // inactive members reduce to object.Equals(null, null), which is true. If both sides hold
    // Units, the first 15 checks pass on nulls and the Units children's own Equals decides. If
    // only one side holds Activities, this line already returns false.
    if (!object.Equals(Activities, other.Activities)) return false;
    if (!object.Equals(Computations, other.Computations)) return false;
    if (!object.Equals(Variables, other.Variables)) return false;
    if (!object.Equals(Configurations, other.Configurations)) return false;
    if (!object.Equals(ConfigurationNotes, other.ConfigurationNotes)) return false;
    if (!object.Equals(ConfigurationTags, other.ConfigurationTags)) return false;
    if (!object.Equals(LimitConfigurations, other.LimitConfigurations)) return false;
    if (!object.Equals(Measurements, other.Measurements)) return false;
    if (!object.Equals(Timezones, other.Timezones)) return false;
    if (!object.Equals(Addresses, other.Addresses)) return false;
    if (!object.Equals(GaugeDataPoint, other.GaugeDataPoint)) return false;
    if (!object.Equals(Series, other.Series)) return false;
    if (!object.Equals(ReportParameterSets, other.ReportParameterSets)) return false;
    if (!object.Equals(KeyValues, other.KeyValues)) return false;
    if (!object.Equals(Parameters, other.Parameters)) return false;
    if (!object.Equals(Units, other.Units)) return false;
    if (!object.Equals(Agencies, other.Agencies)) return false;
    if (!object.Equals(ParameterAgencyCodes, other.ParameterAgencyCodes)) return false;
    if (!object.Equals(ParameterAgencyCodeTypes, other.ParameterAgencyCodeTypes)) return false;
    if (!object.Equals(UnitAgencyCodes, other.UnitAgencyCodes)) return false;
    if (!object.Equals(UnitAgencyCodeTypes, other.UnitAgencyCodeTypes)) return false;
    if (!object.Equals(QuantityTypes, other.QuantityTypes)) return false;
    if (!object.Equals(NotificationTemplates, other.NotificationTemplates)) return false;
    if (!object.Equals(NotificationTopics, other.NotificationTopics)) return false;
    if (!object.Equals(NotificationContacts, other.NotificationContacts)) return false;
    if (!object.Equals(NotificationDevices, other.NotificationDevices)) return false;
    if (!object.Equals(NotificationPreferences, other.NotificationPreferences)) return false;
    if (!object.Equals(UserNotificationPreferences, other.UserNotificationPreferences)) return false;
    if (!object.Equals(InAppNotificationMessages, other.InAppNotificationMessages)) return false;
    if (!object.Equals(NotificationDirectPreferences, other.NotificationDirectPreferences)) return false;
    if (!object.Equals(ScheduleTypes, other.ScheduleTypes)) return false;
    if (!object.Equals(Schedules, other.Schedules)) return false;
    if (!object.Equals(ScheduleOccurrences, other.ScheduleOccurrences)) return false;
    if (!object.Equals(Features, other.Features)) return false;
    if (!object.Equals(ProductOfferings, other.ProductOfferings)) return false;
    if (!object.Equals(Roles, other.Roles)) return false;
    if (!object.Equals(ServiceTechTenantRequests, other.ServiceTechTenantRequests)) return false;
    if (!object.Equals(Tenants, other.Tenants)) return false;
    if (!object.Equals(TenantProductOfferings, other.TenantProductOfferings)) return false;
    if (!object.Equals(Users, other.Users)) return false;
    if (!object.Equals(UserPreferences, other.UserPreferences)) return false;
    if (!object.Equals(UserProfiles, other.UserProfiles)) return false;
    if (!object.Equals(Clients, other.Clients)) return false;
    if (!object.Equals(Scopes, other.Scopes)) return false;
    if (!object.Equals(DigitalTwins, other.DigitalTwins)) return false;
    if (!object.Equals(DigitalTwinUserRights, other.DigitalTwinUserRights)) return false;
    if (!object.Equals(DigitalTwinTypes, other.DigitalTwinTypes)) return false;
    if (!object.Equals(DigitalTwinSubtypes, other.DigitalTwinSubtypes)) return false;
    if (!object.Equals(PropertyBagCollections, other.PropertyBagCollections)) return false;
    if (!object.Equals(ColumnTelemetryPropertyBag, other.ColumnTelemetryPropertyBag)) return false;
    if (!object.Equals(MeasurementTelemetryPropertyBag, other.MeasurementTelemetryPropertyBag)) return false;
    if (!object.Equals(EnterpriseDataTelemetry, other.EnterpriseDataTelemetry)) return false;
    if (!object.Equals(PlantStatuses, other.PlantStatuses)) return false;
    if (!object.Equals(AccountStatuses, other.AccountStatuses)) return false;
    if (!object.Equals(ReportDefinitions, other.ReportDefinitions)) return false;
    if (!object.Equals(ReportDefinitionRuns, other.ReportDefinitionRuns)) return false;
    if (!object.Equals(ReportDefinitionTags, other.ReportDefinitionTags)) return false;
    if (!object.Equals(Rows, other.Rows)) return false;
    if (!object.Equals(Cells, other.Cells)) return false;
    if (!object.Equals(RowIndices, other.RowIndices)) return false;
    if (!object.Equals(SpreadsheetDefinitions, other.SpreadsheetDefinitions)) return false;
    if (!object.Equals(WorksheetDefinitions, other.WorksheetDefinitions)) return false;
    if (!object.Equals(SpreadsheetComputations, other.SpreadsheetComputations)) return false;
    if (!object.Equals(CoagulationMeasurements, other.CoagulationMeasurements)) return false;
    if (!object.Equals(Analytes, other.Analytes)) return false;
    if (!object.Equals(TestAnalyteGroups, other.TestAnalyteGroups)) return false;
    if (!object.Equals(TimeSeriesDatas, other.TimeSeriesDatas)) return false;
    if (!object.Equals(HistorianDatas, other.HistorianDatas)) return false;
    // The case tags must match as well as the children, comparing the two ContentCase values
    // directly.
    if (ContentCase != other.ContentCase) return false;
    // With two arguments, this call resolves to the static object.Equals. Two null unknown-field
    // sets are equal, a null set against a non-null one is not, and otherwise UnknownFieldSet's
    // own Equals decides.
    return Equals(_unknownFields, other._unknownFields);
  }

  /// <summary>
  /// Matches Equals: only the active child, the case number and the unknown fields feed the hash,
  /// so messages that Equals calls equal produce equal hashes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starting from 1 means an empty message with no unknown fields hashes to 1, since XOR with a
    // case of None (0) leaves it unchanged.
    int hash = 1;
    // Each line fires only for the active case, so at most one child contributes. The getter is
    // non-null whenever its case matches, so the GetHashCode call cannot meet null.
    if (contentCase_ == ContentOneofCase.Activities) hash ^= Activities.GetHashCode();
    if (contentCase_ == ContentOneofCase.Computations) hash ^= Computations.GetHashCode();
    if (contentCase_ == ContentOneofCase.Variables) hash ^= Variables.GetHashCode();
    if (contentCase_ == ContentOneofCase.Configurations) hash ^= Configurations.GetHashCode();
    if (contentCase_ == ContentOneofCase.ConfigurationNotes) hash ^= ConfigurationNotes.GetHashCode();
    if (contentCase_ == ContentOneofCase.ConfigurationTags) hash ^= ConfigurationTags.GetHashCode();
    if (contentCase_ == ContentOneofCase.LimitConfigurations) hash ^= LimitConfigurations.GetHashCode();
    if (contentCase_ == ContentOneofCase.Measurements) hash ^= Measurements.GetHashCode();
    if (contentCase_ == ContentOneofCase.Timezones) hash ^= Timezones.GetHashCode();
    if (contentCase_ == ContentOneofCase.Addresses) hash ^= Addresses.GetHashCode();
    if (contentCase_ == ContentOneofCase.GaugeDataPoint) hash ^= GaugeDataPoint.GetHashCode();
    if (contentCase_ == ContentOneofCase.Series) hash ^= Series.GetHashCode();
    if (contentCase_ == ContentOneofCase.ReportParameterSets) hash ^= ReportParameterSets.GetHashCode();
    if (contentCase_ == ContentOneofCase.KeyValues) hash ^= KeyValues.GetHashCode();
    if (contentCase_ == ContentOneofCase.Parameters) hash ^= Parameters.GetHashCode();
    if (contentCase_ == ContentOneofCase.Units) hash ^= Units.GetHashCode();
    if (contentCase_ == ContentOneofCase.Agencies) hash ^= Agencies.GetHashCode();
    if (contentCase_ == ContentOneofCase.ParameterAgencyCodes) hash ^= ParameterAgencyCodes.GetHashCode();
    if (contentCase_ == ContentOneofCase.ParameterAgencyCodeTypes) hash ^= ParameterAgencyCodeTypes.GetHashCode();
    if (contentCase_ == ContentOneofCase.UnitAgencyCodes) hash ^= UnitAgencyCodes.GetHashCode();
    if (contentCase_ == ContentOneofCase.UnitAgencyCodeTypes) hash ^= UnitAgencyCodeTypes.GetHashCode();
    if (contentCase_ == ContentOneofCase.QuantityTypes) hash ^= QuantityTypes.GetHashCode();
    if (contentCase_ == ContentOneofCase.NotificationTemplates) hash ^= NotificationTemplates.GetHashCode();
    if (contentCase_ == ContentOneofCase.NotificationTopics) hash ^= NotificationTopics.GetHashCode();
    if (contentCase_ == ContentOneofCase.NotificationContacts) hash ^= NotificationContacts.GetHashCode();
    if (contentCase_ == ContentOneofCase.NotificationDevices) hash ^= NotificationDevices.GetHashCode();
    if (contentCase_ == ContentOneofCase.NotificationPreferences) hash ^= NotificationPreferences.GetHashCode();
    if (contentCase_ == ContentOneofCase.UserNotificationPreferences) hash ^= UserNotificationPreferences.GetHashCode();
    if (contentCase_ == ContentOneofCase.InAppNotificationMessages) hash ^= InAppNotificationMessages.GetHashCode();
    if (contentCase_ == ContentOneofCase.NotificationDirectPreferences) hash ^= NotificationDirectPreferences.GetHashCode();
    if (contentCase_ == ContentOneofCase.ScheduleTypes) hash ^= ScheduleTypes.GetHashCode();
    if (contentCase_ == ContentOneofCase.Schedules) hash ^= Schedules.GetHashCode();
    if (contentCase_ == ContentOneofCase.ScheduleOccurrences) hash ^= ScheduleOccurrences.GetHashCode();
    if (contentCase_ == ContentOneofCase.Features) hash ^= Features.GetHashCode();
    if (contentCase_ == ContentOneofCase.ProductOfferings) hash ^= ProductOfferings.GetHashCode();
    if (contentCase_ == ContentOneofCase.Roles) hash ^= Roles.GetHashCode();
    if (contentCase_ == ContentOneofCase.ServiceTechTenantRequests) hash ^= ServiceTechTenantRequests.GetHashCode();
    if (contentCase_ == ContentOneofCase.Tenants) hash ^= Tenants.GetHashCode();
    if (contentCase_ == ContentOneofCase.TenantProductOfferings) hash ^= TenantProductOfferings.GetHashCode();
    if (contentCase_ == ContentOneofCase.Users) hash ^= Users.GetHashCode();
    if (contentCase_ == ContentOneofCase.UserPreferences) hash ^= UserPreferences.GetHashCode();
    if (contentCase_ == ContentOneofCase.UserProfiles) hash ^= UserProfiles.GetHashCode();
    if (contentCase_ == ContentOneofCase.Clients) hash ^= Clients.GetHashCode();
    if (contentCase_ == ContentOneofCase.Scopes) hash ^= Scopes.GetHashCode();
    if (contentCase_ == ContentOneofCase.DigitalTwins) hash ^= DigitalTwins.GetHashCode();
    if (contentCase_ == ContentOneofCase.DigitalTwinUserRights) hash ^= DigitalTwinUserRights.GetHashCode();
    if (contentCase_ == ContentOneofCase.DigitalTwinTypes) hash ^= DigitalTwinTypes.GetHashCode();
    if (contentCase_ == ContentOneofCase.DigitalTwinSubtypes) hash ^= DigitalTwinSubtypes.GetHashCode();
    if (contentCase_ == ContentOneofCase.PropertyBagCollections) hash ^= PropertyBagCollections.GetHashCode();
    if (contentCase_ == ContentOneofCase.ColumnTelemetryPropertyBag) hash ^= ColumnTelemetryPropertyBag.GetHashCode();
    if (contentCase_ == ContentOneofCase.MeasurementTelemetryPropertyBag) hash ^= MeasurementTelemetryPropertyBag.GetHashCode();
    if (contentCase_ == ContentOneofCase.EnterpriseDataTelemetry) hash ^= EnterpriseDataTelemetry.GetHashCode();
    if (contentCase_ == ContentOneofCase.PlantStatuses) hash ^= PlantStatuses.GetHashCode();
    if (contentCase_ == ContentOneofCase.AccountStatuses) hash ^= AccountStatuses.GetHashCode();
    if (contentCase_ == ContentOneofCase.ReportDefinitions) hash ^= ReportDefinitions.GetHashCode();
    if (contentCase_ == ContentOneofCase.ReportDefinitionRuns) hash ^= ReportDefinitionRuns.GetHashCode();
    if (contentCase_ == ContentOneofCase.ReportDefinitionTags) hash ^= ReportDefinitionTags.GetHashCode();
    if (contentCase_ == ContentOneofCase.Rows) hash ^= Rows.GetHashCode();
    if (contentCase_ == ContentOneofCase.Cells) hash ^= Cells.GetHashCode();
    if (contentCase_ == ContentOneofCase.RowIndices) hash ^= RowIndices.GetHashCode();
    if (contentCase_ == ContentOneofCase.SpreadsheetDefinitions) hash ^= SpreadsheetDefinitions.GetHashCode();
    if (contentCase_ == ContentOneofCase.WorksheetDefinitions) hash ^= WorksheetDefinitions.GetHashCode();
    if (contentCase_ == ContentOneofCase.SpreadsheetComputations) hash ^= SpreadsheetComputations.GetHashCode();
    if (contentCase_ == ContentOneofCase.CoagulationMeasurements) hash ^= CoagulationMeasurements.GetHashCode();
    if (contentCase_ == ContentOneofCase.Analytes) hash ^= Analytes.GetHashCode();
    if (contentCase_ == ContentOneofCase.TestAnalyteGroups) hash ^= TestAnalyteGroups.GetHashCode();
    if (contentCase_ == ContentOneofCase.TimeSeriesDatas) hash ^= TimeSeriesDatas.GetHashCode();
    if (contentCase_ == ContentOneofCase.HistorianDatas) hash ^= HistorianDatas.GetHashCode();
    // Mixing in the case number separates messages whose children hash alike but sit in different
    // members. With Units active and child hash H, the value so far is 1 ^ H ^ 13.
    hash ^= (int) contentCase_;
    // Unknown fields are hashed only when present, matching the null checks in WriteTo and
    // CalculateSize, so messages that differ only in unrecognised data usually hash differently.
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  /// <summary>
  /// Renders the message as JSON through the library's diagnostic formatter, which walks the fields
  /// via Descriptor. The result is meant for logs and debugging output.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Serialises the slot. At most one branch below can match, since contentCase_ holds one value,
  /// and that branch writes a fixed tag followed by the child as a length-prefixed message. An
  /// empty slot writes only the unknown fields. The bytes written must total exactly what
  /// CalculateSize reports for the same state.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Branches are ordered by field number (1, 2, 3, 4, 8, ...), not by declaration. Only one can
    // match, so the order changes no output; it matches the ascending case order in the reader.
    if (contentCase_ == ContentOneofCase.LimitConfigurations) {
      // 10 is tag 1 << 3 | 2: field 1 with wire type 2, length-delimited. Tags below 128 fit in
      // one byte, which holds for fields 1 to 15.
      output.WriteRawTag(10);
      // WriteMessage writes the child's size as a varint and then its fields, so a reader can
      // bound or skip the child without knowing its type.
      output.WriteMessage(LimitConfigurations);
    }
    if (contentCase_ == ContentOneofCase.Measurements) {
      output.WriteRawTag(18);
      output.WriteMessage(Measurements);
    }
    if (contentCase_ == ContentOneofCase.Timezones) {
      output.WriteRawTag(26);
      output.WriteMessage(Timezones);
    }
    if (contentCase_ == ContentOneofCase.Addresses) {
      output.WriteRawTag(34);
      output.WriteMessage(Addresses);
    }
    if (contentCase_ == ContentOneofCase.Computations) {
      output.WriteRawTag(66);
      output.WriteMessage(Computations);
    }
    if (contentCase_ == ContentOneofCase.Variables) {
      output.WriteRawTag(74);
      output.WriteMessage(Variables);
    }
    if (contentCase_ == ContentOneofCase.Configurations) {
      output.WriteRawTag(82);
      output.WriteMessage(Configurations);
    }
    if (contentCase_ == ContentOneofCase.Parameters) {
      output.WriteRawTag(98);
      output.WriteMessage(Parameters);
    }
    if (contentCase_ == ContentOneofCase.Units) {
      output.WriteRawTag(106);
      output.WriteMessage(Units);
    }
    if (contentCase_ == ContentOneofCase.Rows) {
      output.WriteRawTag(114);
      output.WriteMessage(Rows);
    }
    if (contentCase_ == ContentOneofCase.Cells) {
      output.WriteRawTag(122);
      output.WriteMessage(Cells);
    }
    if (contentCase_ == ContentOneofCase.RowIndices) {
      // From field 16 up, the tag no longer fits in seven bits. For tags from 128 to 255, the
      // first byte equals the tag value itself (low seven bits plus the continuation bit 128) and
      // the second byte is 1, hence 130, 1 for field 16 and 202, 1 for field 25 below.
      output.WriteRawTag(130, 1);
      output.WriteMessage(RowIndices);
    }
    if (contentCase_ == ContentOneofCase.SpreadsheetDefinitions) {
      output.WriteRawTag(138, 1);
      output.WriteMessage(SpreadsheetDefinitions);
    }
    if (contentCase_ == ContentOneofCase.WorksheetDefinitions) {
      output.WriteRawTag(146, 1);
      output.WriteMessage(WorksheetDefinitions);
    }
    if (contentCase_ == ContentOneofCase.SpreadsheetComputations) {
      output.WriteRawTag(154, 1);
      output.WriteMessage(SpreadsheetComputations);
    }
    if (contentCase_ == ContentOneofCase.NotificationTemplates) {
      output.WriteRawTag(202, 1);
      output.WriteMessage(NotificationTemplates);
    }
    if (contentCase_ == ContentOneofCase.NotificationTopics) {
      output.WriteRawTag(210, 1);
      output.WriteMessage(NotificationTopics);
    }
    if (contentCase_ == ContentOneofCase.NotificationContacts) {
      output.WriteRawTag(218, 1);
      output.WriteMessage(NotificationContacts);
    }
    if (contentCase_ == ContentOneofCase.NotificationDevices) {
      output.WriteRawTag(226, 1);
      output.WriteMessage(NotificationDevices);
    }
    if (contentCase_ == ContentOneofCase.NotificationPreferences) {
      output.WriteRawTag(234, 1);
      output.WriteMessage(NotificationPreferences);
    }
    if (contentCase_ == ContentOneofCase.UserNotificationPreferences) {
      output.WriteRawTag(242, 1);
      output.WriteMessage(UserNotificationPreferences);
    }
    if (contentCase_ == ContentOneofCase.Features) {
      output.WriteRawTag(250, 1);
      output.WriteMessage(Features);
    }
    if (contentCase_ == ContentOneofCase.ProductOfferings) {
      // ProductOfferings, field 34: 34 × 8 + 2 = 274, which is 2 × 128 + 18, so the bytes are 18 +
      // 128 = 146 and then 2. The reader matches the same field as case 274.
      output.WriteRawTag(146, 2);
      output.WriteMessage(ProductOfferings);
    }
    if (contentCase_ == ContentOneofCase.Roles) {
      output.WriteRawTag(154, 2);
      output.WriteMessage(Roles);
    }
    if (contentCase_ == ContentOneofCase.ServiceTechTenantRequests) {
      output.WriteRawTag(162, 2);
      output.WriteMessage(ServiceTechTenantRequests);
    }
    if (contentCase_ == ContentOneofCase.Tenants) {
      output.WriteRawTag(170, 2);
      output.WriteMessage(Tenants);
    }
    if (contentCase_ == ContentOneofCase.Users) {
      output.WriteRawTag(178, 2);
      output.WriteMessage(Users);
    }
    if (contentCase_ == ContentOneofCase.UserPreferences) {
      output.WriteRawTag(186, 2);
      output.WriteMessage(UserPreferences);
    }
    if (contentCase_ == ContentOneofCase.UserProfiles) {
      output.WriteRawTag(194, 2);
      output.WriteMessage(UserProfiles);
    }
    if (contentCase_ == ContentOneofCase.DigitalTwins) {
      output.WriteRawTag(202, 2);
      output.WriteMessage(DigitalTwins);
    }
    if (contentCase_ == ContentOneofCase.DigitalTwinUserRights) {
      output.WriteRawTag(210, 2);
      output.WriteMessage(DigitalTwinUserRights);
    }
    if (contentCase_ == ContentOneofCase.AccountStatuses) {
      output.WriteRawTag(218, 2);
      output.WriteMessage(AccountStatuses);
    }
    if (contentCase_ == ContentOneofCase.DigitalTwinTypes) {
      output.WriteRawTag(234, 2);
      output.WriteMessage(DigitalTwinTypes);
    }
    if (contentCase_ == ContentOneofCase.DigitalTwinSubtypes) {
      output.WriteRawTag(242, 2);
      output.WriteMessage(DigitalTwinSubtypes);
    }
    if (contentCase_ == ContentOneofCase.PlantStatuses) {
      // PlantStatuses, field 49, is written after AccountStatuses (43) and the digital-twin fields
      // (45, 46) because the branches follow field number. 49 × 8 + 2 = 394 = 3 × 128 + 10, giving
      // 138, 3.
      output.WriteRawTag(138, 3);
      output.WriteMessage(PlantStatuses);
    }
    if (contentCase_ == ContentOneofCase.InAppNotificationMessages) {
      output.WriteRawTag(146, 3);
      output.WriteMessage(InAppNotificationMessages);
    }
    if (contentCase_ == ContentOneofCase.PropertyBagCollections) {
      output.WriteRawTag(162, 3);
      output.WriteMessage(PropertyBagCollections);
    }
    if (contentCase_ == ContentOneofCase.Clients) {
      output.WriteRawTag(186, 3);
      output.WriteMessage(Clients);
    }
    if (contentCase_ == ContentOneofCase.Scopes) {
      output.WriteRawTag(194, 3);
      output.WriteMessage(Scopes);
    }
    if (contentCase_ == ContentOneofCase.GaugeDataPoint) {
      output.WriteRawTag(218, 3);
      output.WriteMessage(GaugeDataPoint);
    }
    if (contentCase_ == ContentOneofCase.Series) {
      output.WriteRawTag(226, 3);
      output.WriteMessage(Series);
    }
    if (contentCase_ == ContentOneofCase.ColumnTelemetryPropertyBag) {
      output.WriteRawTag(234, 3);
      output.WriteMessage(ColumnTelemetryPropertyBag);
    }
    if (contentCase_ == ContentOneofCase.MeasurementTelemetryPropertyBag) {
      output.WriteRawTag(242, 3);
      output.WriteMessage(MeasurementTelemetryPropertyBag);
    }
    if (contentCase_ == ContentOneofCase.NotificationDirectPreferences) {
      output.WriteRawTag(250, 3);
      output.WriteMessage(NotificationDirectPreferences);
    }
    if (contentCase_ == ContentOneofCase.Activities) {
      // Activities, field 64: 64 × 8 + 2 = 514 = 4 × 128 + 2, giving 130, 4. A change to
      // ActivitiesFieldNumber must update these bytes, case 514 in the reader and the 2-byte tag
      // width in CalculateSize together.
      output.WriteRawTag(130, 4);
      output.WriteMessage(Activities);
    }
    if (contentCase_ == ContentOneofCase.ReportParameterSets) {
      output.WriteRawTag(146, 4);
      output.WriteMessage(ReportParameterSets);
    }
    if (contentCase_ == ContentOneofCase.EnterpriseDataTelemetry) {
      output.WriteRawTag(154, 4);
      output.WriteMessage(EnterpriseDataTelemetry);
    }
    if (contentCase_ == ContentOneofCase.Agencies) {
      // Agencies, field 71, takes 186, 4. After this come ReportDefinitions (72) and then field
      // 74, since no member uses 73.
      output.WriteRawTag(186, 4);
      output.WriteMessage(Agencies);
    }
    if (contentCase_ == ContentOneofCase.ReportDefinitions) {
      output.WriteRawTag(194, 4);
      output.WriteMessage(ReportDefinitions);
    }
    if (contentCase_ == ContentOneofCase.ParameterAgencyCodes) {
      output.WriteRawTag(210, 4);
      output.WriteMessage(ParameterAgencyCodes);
    }
    if (contentCase_ == ContentOneofCase.ParameterAgencyCodeTypes) {
      output.WriteRawTag(218, 4);
      output.WriteMessage(ParameterAgencyCodeTypes);
    }
    if (contentCase_ == ContentOneofCase.UnitAgencyCodes) {
      output.WriteRawTag(226, 4);
      output.WriteMessage(UnitAgencyCodes);
    }
    if (contentCase_ == ContentOneofCase.UnitAgencyCodeTypes) {
      output.WriteRawTag(234, 4);
      output.WriteMessage(UnitAgencyCodeTypes);
    }
    if (contentCase_ == ContentOneofCase.ReportDefinitionRuns) {
      output.WriteRawTag(242, 4);
      output.WriteMessage(ReportDefinitionRuns);
    }
    if (contentCase_ == ContentOneofCase.ReportDefinitionTags) {
      output.WriteRawTag(250, 4);
      output.WriteMessage(ReportDefinitionTags);
    }
    if (contentCase_ == ContentOneofCase.KeyValues) {
      // KeyValues, field 80: 80 × 8 + 2 = 642 = 5 × 128 + 2, giving 130, 5. The reader matches
      // case 642.
      output.WriteRawTag(130, 5);
      output.WriteMessage(KeyValues);
    }
    if (contentCase_ == ContentOneofCase.QuantityTypes) {
      output.WriteRawTag(138, 5);
      output.WriteMessage(QuantityTypes);
    }
    if (contentCase_ == ContentOneofCase.CoagulationMeasurements) {
      // CoagulationMeasurements, field 85: 682 = 5 × 128 + 42, so 42 + 128 = 170 is written first
      // and then 5. The child written is the CoagMeasurements held in the slot.
      output.WriteRawTag(170, 5);
      output.WriteMessage(CoagulationMeasurements);
    }
    if (contentCase_ == ContentOneofCase.TimeSeriesDatas) {
      output.WriteRawTag(178, 5);
      output.WriteMessage(TimeSeriesDatas);
    }
    if (contentCase_ == ContentOneofCase.TenantProductOfferings) {
      output.WriteRawTag(186, 5);
      output.WriteMessage(TenantProductOfferings);
    }
    if (contentCase_ == ContentOneofCase.ScheduleTypes) {
      output.WriteRawTag(194, 5);
      output.WriteMessage(ScheduleTypes);
    }
    if (contentCase_ == ContentOneofCase.Schedules) {
      output.WriteRawTag(202, 5);
      output.WriteMessage(Schedules);
    }
    if (contentCase_ == ContentOneofCase.HistorianDatas) {
      output.WriteRawTag(210, 5);
      output.WriteMessage(HistorianDatas);
    }
    if (contentCase_ == ContentOneofCase.ScheduleOccurrences) {
      output.WriteRawTag(218, 5);
      output.WriteMessage(ScheduleOccurrences);
    }
    if (contentCase_ == ContentOneofCase.ConfigurationNotes) {
      output.WriteRawTag(226, 5);
      output.WriteMessage(ConfigurationNotes);
    }
    if (contentCase_ == ContentOneofCase.ConfigurationTags) {
      output.WriteRawTag(234, 5);
      output.WriteMessage(ConfigurationTags);
    }
    if (contentCase_ == ContentOneofCase.Analytes) {
      output.WriteRawTag(242, 5);
      output.WriteMessage(Analytes);
    }
    if (contentCase_ == ContentOneofCase.TestAnalyteGroups) {
      // TestAnalyteGroups, field 95, is the highest number here: 95 × 8 + 2 = 762 = 5 × 128 + 122,
      // giving 250, 5. Every tag in this message therefore fits in at most two bytes, as
      // CalculateSize assumes.
      output.WriteRawTag(250, 5);
      output.WriteMessage(TestAnalyteGroups);
    }
    // Unknown fields are written last, after the known member, so data read under unrecognised
    // tags is passed on rather than lost when a parsed message is written again.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  /// <summary>
  /// Returns the byte count WriteTo will produce: the tag width plus the child's length-prefixed
  /// size for the active member, plus the unknown fields. An empty message with no unknown fields
  /// has size 0.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Only one member branch can add to size, so the result is at most one child's cost plus the
    // unknown fields.
    int size = 0;
    // Activities uses a 2-byte tag (514). ComputeMessageSize adds the varint width of the child's
    // length to the child's own size: a 10-byte child costs 1 + 10 = 11, so the total is 13. A
    // 200-byte child needs a 2-byte length (200 > 127), so the total is 2 + 202 = 204.
    if (contentCase_ == ContentOneofCase.Activities) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(Activities);
    }
    // Field 8's tag, 66, is a single byte, so 1 is added. The constant 1 or 2 on each line is the
    // tag width and must match the number of bytes passed to WriteRawTag for that field in
    // WriteTo.
    if (contentCase_ == ContentOneofCase.Computations) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Computations);
    }
    if (contentCase_ == ContentOneofCase.Variables) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Variables);
    }
    if (contentCase_ == ContentOneofCase.Configurations) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Configurations);
    }
    if (contentCase_ == ContentOneofCase.ConfigurationNotes) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(ConfigurationNotes);
    }
    if (contentCase_ == ContentOneofCase.ConfigurationTags) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(ConfigurationTags);
    }
    if (contentCase_ == ContentOneofCase.LimitConfigurations) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(LimitConfigurations);
    }
    if (contentCase_ == ContentOneofCase.Measurements) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Measurements);
    }
    if (contentCase_ == ContentOneofCase.Timezones) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Timezones);
    }
    if (contentCase_ == ContentOneofCase.Addresses) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Addresses);
    }
    if (contentCase_ == ContentOneofCase.GaugeDataPoint) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(GaugeDataPoint);
    }
    if (contentCase_ == ContentOneofCase.Series) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(Series);
    }
    if (contentCase_ == ContentOneofCase.ReportParameterSets) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(ReportParameterSets);
    }
    if (contentCase_ == ContentOneofCase.KeyValues) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(KeyValues);
    }
    if (contentCase_ == ContentOneofCase.Parameters) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Parameters);
    }
    if (contentCase_ == ContentOneofCase.Units) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Units);
    }
    if (contentCase_ == ContentOneofCase.Agencies) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(Agencies);
    }
    if (contentCase_ == ContentOneofCase.ParameterAgencyCodes) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(ParameterAgencyCodes);
    }
    if (contentCase_ == ContentOneofCase.ParameterAgencyCodeTypes) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(ParameterAgencyCodeTypes);
    }
    if (contentCase_ == ContentOneofCase.UnitAgencyCodes) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(UnitAgencyCodes);
    }
    if (contentCase_ == ContentOneofCase.UnitAgencyCodeTypes) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(UnitAgencyCodeTypes);
    }
    if (contentCase_ == ContentOneofCase.QuantityTypes) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(QuantityTypes);
    }
    if (contentCase_ == ContentOneofCase.NotificationTemplates) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(NotificationTemplates);
    }
    if (contentCase_ == ContentOneofCase.NotificationTopics) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(NotificationTopics);
    }
    if (contentCase_ == ContentOneofCase.NotificationContacts) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(NotificationContacts);
    }
    if (contentCase_ == ContentOneofCase.NotificationDevices) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(NotificationDevices);
    }
    if (contentCase_ == ContentOneofCase.NotificationPreferences) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(NotificationPreferences);
    }
    if (contentCase_ == ContentOneofCase.UserNotificationPreferences) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(UserNotificationPreferences);
    }
    if (contentCase_ == ContentOneofCase.InAppNotificationMessages) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(InAppNotificationMessages);
    }
    if (contentCase_ == ContentOneofCase.NotificationDirectPreferences) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(NotificationDirectPreferences);
    }
    if (contentCase_ == ContentOneofCase.ScheduleTypes) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(ScheduleTypes);
    }
    if (contentCase_ == ContentOneofCase.Schedules) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(Schedules);
    }
    if (contentCase_ == ContentOneofCase.ScheduleOccurrences) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(ScheduleOccurrences);
    }
    if (contentCase_ == ContentOneofCase.Features) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(Features);
    }
    if (contentCase_ == ContentOneofCase.ProductOfferings) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(ProductOfferings);
    }
    if (contentCase_ == ContentOneofCase.Roles) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(Roles);
    }
    if (contentCase_ == ContentOneofCase.ServiceTechTenantRequests) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(ServiceTechTenantRequests);
    }
    if (contentCase_ == ContentOneofCase.Tenants) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(Tenants);
    }
    if (contentCase_ == ContentOneofCase.TenantProductOfferings) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(TenantProductOfferings);
    }
    if (contentCase_ == ContentOneofCase.Users) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(Users);
    }
    if (contentCase_ == ContentOneofCase.UserPreferences) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(UserPreferences);
    }
    if (contentCase_ == ContentOneofCase.UserProfiles) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(UserProfiles);
    }
    if (contentCase_ == ContentOneofCase.Clients) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(Clients);
    }
    if (contentCase_ == ContentOneofCase.Scopes) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(Scopes);
    }
    if (contentCase_ == ContentOneofCase.DigitalTwins) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(DigitalTwins);
    }
    if (contentCase_ == ContentOneofCase.DigitalTwinUserRights) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(DigitalTwinUserRights);
    }
    if (contentCase_ == ContentOneofCase.DigitalTwinTypes) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(DigitalTwinTypes);
    }
    if (contentCase_ == ContentOneofCase.DigitalTwinSubtypes) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(DigitalTwinSubtypes);
    }
    if (contentCase_ == ContentOneofCase.PropertyBagCollections) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(PropertyBagCollections);
    }
    if (contentCase_ == ContentOneofCase.ColumnTelemetryPropertyBag) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(ColumnTelemetryPropertyBag);
    }
    if (contentCase_ == ContentOneofCase.MeasurementTelemetryPropertyBag) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(MeasurementTelemetryPropertyBag);
    }
    if (contentCase_ == ContentOneofCase.EnterpriseDataTelemetry) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(EnterpriseDataTelemetry);
    }
    if (contentCase_ == ContentOneofCase.PlantStatuses) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(PlantStatuses);
    }
    if (contentCase_ == ContentOneofCase.AccountStatuses) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(AccountStatuses);
    }
    if (contentCase_ == ContentOneofCase.ReportDefinitions) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(ReportDefinitions);
    }
    if (contentCase_ == ContentOneofCase.ReportDefinitionRuns) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(ReportDefinitionRuns);
    }
    if (contentCase_ == ContentOneofCase.ReportDefinitionTags) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(ReportDefinitionTags);
    }
    if (contentCase_ == ContentOneofCase.Rows) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Rows);
    }
    if (contentCase_ == ContentOneofCase.Cells) {
      // Cells, field 15, is the last member with a one-byte tag (122), so it adds 1.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Cells);
    }
    if (contentCase_ == ContentOneofCase.RowIndices) {
      // RowIndices, field 16, is the first to add 2, matching the two bytes 130, 1 that WriteTo
      // emits for it.
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(RowIndices);
    }
    if (contentCase_ == ContentOneofCase.SpreadsheetDefinitions) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(SpreadsheetDefinitions);
    }
    if (contentCase_ == ContentOneofCase.WorksheetDefinitions) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(WorksheetDefinitions);
    }
    if (contentCase_ == ContentOneofCase.SpreadsheetComputations) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(SpreadsheetComputations);
    }
    if (contentCase_ == ContentOneofCase.CoagulationMeasurements) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(CoagulationMeasurements);
    }
    if (contentCase_ == ContentOneofCase.Analytes) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(Analytes);
    }
    if (contentCase_ == ContentOneofCase.TestAnalyteGroups) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(TestAnalyteGroups);
    }
    if (contentCase_ == ContentOneofCase.TimeSeriesDatas) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(TimeSeriesDatas);
    }
    if (contentCase_ == ContentOneofCase.HistorianDatas) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(HistorianDatas);
    }
    // Unknown fields count with their own tags and lengths, as UnknownFieldSet.CalculateSize
    // reports, matching what WriteTo emits for them at the end.
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    // For a message holding Units with a 5-byte child and no unknown fields, the result is 1 (tag
    // 106) + 1 (length) + 5 = 7.
    return size;
  }

  /// <summary>
  /// Merges another message into this one. If other has an active member, that member is created
  /// here when absent and then merged from other's child. An empty other changes only the unknown
  /// fields.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(Content other) {
    // A null other is ignored, so this message stays exactly as it was, unknown fields included.
    if (other == null) {
      return;
    }
    // The switch follows other's case, not this one's. When this message holds a different member,
    // the getter below returns null, so a fresh child of other's type replaces the existing one
    // and the old member is discarded, not combined.
    switch (other.ContentCase) {
      case ContentOneofCase.Activities:
        // Null here means either the slot is empty or another member is active. In both cases a
        // new empty child is assigned, which also switches contentCase_ to Activities.
        if (Activities == null) {
          Activities = new global::ONE.Models.CSharp.Activities();
        }
        // Merges into the child this message holds, so an existing Activities child is combined
        // with other's according to the child type's own MergeFrom rather than being replaced.
        Activities.MergeFrom(other.Activities);
        break;
      case ContentOneofCase.Computations:
        if (Computations == null) {
          Computations = new global::ONE.Models.CSharp.Computations();
        }
        Computations.MergeFrom(other.Computations);
        break;
      case ContentOneofCase.Variables:
        if (Variables == null) {
          Variables = new global::ONE.Models.CSharp.Variables();
        }
        Variables.MergeFrom(other.Variables);
        break;
      case ContentOneofCase.Configurations:
        if (Configurations == null) {
          Configurations = new global::ONE.Models.CSharp.Configurations();
        }
        Configurations.MergeFrom(other.Configurations);
        break;
      case ContentOneofCase.ConfigurationNotes:
        if (ConfigurationNotes == null) {
          ConfigurationNotes = new global::ONE.Models.CSharp.ConfigurationNotes();
        }
        ConfigurationNotes.MergeFrom(other.ConfigurationNotes);
        break;
      case ContentOneofCase.ConfigurationTags:
        if (ConfigurationTags == null) {
          ConfigurationTags = new global::ONE.Models.CSharp.ConfigurationTags();
        }
        ConfigurationTags.MergeFrom(other.ConfigurationTags);
        break;
      case ContentOneofCase.LimitConfigurations:
        if (LimitConfigurations == null) {
          LimitConfigurations = new global::ONE.Models.CSharp.LimitConfigurations();
        }
        LimitConfigurations.MergeFrom(other.LimitConfigurations);
        break;
      case ContentOneofCase.Measurements:
        if (Measurements == null) {
          Measurements = new global::ONE.Models.CSharp.Measurements();
        }
        Measurements.MergeFrom(other.Measurements);
        break;
      case ContentOneofCase.Timezones:
        if (Timezones == null) {
          Timezones = new global::ONE.Models.CSharp.Timezones();
        }
        Timezones.MergeFrom(other.Timezones);
        break;
      case ContentOneofCase.Addresses:
        if (Addresses == null) {
          Addresses = new global::ONE.Models.CSharp.Addresses();
        }
        Addresses.MergeFrom(other.Addresses);
        break;
      case ContentOneofCase.GaugeDataPoint:
        if (GaugeDataPoint == null) {
          GaugeDataPoint = new global::ONE.Models.CSharp.GaugeDataPoint();
        }
        GaugeDataPoint.MergeFrom(other.GaugeDataPoint);
        break;
      case ContentOneofCase.Series:
        if (Series == null) {
          Series = new global::ONE.Models.CSharp.Series();
        }
        Series.MergeFrom(other.Series);
        break;
      case ContentOneofCase.ReportParameterSets:
        if (ReportParameterSets == null) {
          ReportParameterSets = new global::ONE.Models.CSharp.ReportParameterSets();
        }
        ReportParameterSets.MergeFrom(other.ReportParameterSets);
        break;
      case ContentOneofCase.KeyValues:
        if (KeyValues == null) {
          KeyValues = new global::ONE.Models.CSharp.KeyValues();
        }
        KeyValues.MergeFrom(other.KeyValues);
        break;
      case ContentOneofCase.Parameters:
        if (Parameters == null) {
          Parameters = new global::ONE.Models.CSharp.Parameters();
        }
        Parameters.MergeFrom(other.Parameters);
        break;
      case ContentOneofCase.Units:
        if (Units == null) {
          Units = new global::ONE.Models.CSharp.Units();
        }
        Units.MergeFrom(other.Units);
        break;
      case ContentOneofCase.Agencies:
        if (Agencies == null) {
          Agencies = new global::ONE.Models.CSharp.Agencies();
        }
        Agencies.MergeFrom(other.Agencies);
        break;
      case ContentOneofCase.ParameterAgencyCodes:
        if (ParameterAgencyCodes == null) {
          ParameterAgencyCodes = new global::ONE.Models.CSharp.ParameterAgencyCodes();
        }
        ParameterAgencyCodes.MergeFrom(other.ParameterAgencyCodes);
        break;
      case ContentOneofCase.ParameterAgencyCodeTypes:
        if (ParameterAgencyCodeTypes == null) {
          ParameterAgencyCodeTypes = new global::ONE.Models.CSharp.ParameterAgencyCodeTypes();
        }
        ParameterAgencyCodeTypes.MergeFrom(other.ParameterAgencyCodeTypes);
        break;
      case ContentOneofCase.UnitAgencyCodes:
        if (UnitAgencyCodes == null) {
          UnitAgencyCodes = new global::ONE.Models.CSharp.UnitAgencyCodes();
        }
        UnitAgencyCodes.MergeFrom(other.UnitAgencyCodes);
        break;
      case ContentOneofCase.UnitAgencyCodeTypes:
        if (UnitAgencyCodeTypes == null) {
          UnitAgencyCodeTypes = new global::ONE.Models.CSharp.UnitAgencyCodeTypes();
        }
        UnitAgencyCodeTypes.MergeFrom(other.UnitAgencyCodeTypes);
        break;
      case ContentOneofCase.QuantityTypes:
        if (QuantityTypes == null) {
          QuantityTypes = new global::ONE.Models.CSharp.QuantityTypes();
        }
        QuantityTypes.MergeFrom(other.QuantityTypes);
        break;
      case ContentOneofCase.NotificationTemplates:
        if (NotificationTemplates == null) {
          NotificationTemplates = new global::ONE.Models.CSharp.NotificationTemplates();
        }
        NotificationTemplates.MergeFrom(other.NotificationTemplates);
        break;
      case ContentOneofCase.NotificationTopics:
        if (NotificationTopics == null) {
          NotificationTopics = new global::ONE.Models.CSharp.NotificationTopics();
        }
        NotificationTopics.MergeFrom(other.NotificationTopics);
        break;
      case ContentOneofCase.NotificationContacts:
        if (NotificationContacts == null) {
          NotificationContacts = new global::ONE.Models.CSharp.NotificationContacts();
        }
        NotificationContacts.MergeFrom(other.NotificationContacts);
        break;
      case ContentOneofCase.NotificationDevices:
        if (NotificationDevices == null) {
          NotificationDevices = new global::ONE.Models.CSharp.NotificationDevices();
        }
        NotificationDevices.MergeFrom(other.NotificationDevices);
        break;
      case ContentOneofCase.NotificationPreferences:
        if (NotificationPreferences == null) {
          NotificationPreferences = new global::ONE.Models.CSharp.NotificationPreferences();
        }
        NotificationPreferences.MergeFrom(other.NotificationPreferences);
        break;
      case ContentOneofCase.UserNotificationPreferences:
        if (UserNotificationPreferences == null) {
          UserNotificationPreferences = new global::ONE.Models.CSharp.UserNotificationPreferences();
        }
        UserNotificationPreferences.MergeFrom(other.UserNotificationPreferences);
        break;
      case ContentOneofCase.InAppNotificationMessages:
        if (InAppNotificationMessages == null) {
          InAppNotificationMessages = new global::ONE.Models.CSharp.InAppNotificationMessages();
        }
        InAppNotificationMessages.MergeFrom(other.InAppNotificationMessages);
        break;
      case ContentOneofCase.NotificationDirectPreferences:
        if (NotificationDirectPreferences == null) {
          NotificationDirectPreferences = new global::ONE.Models.CSharp.NotificationDirectPreferences();
        }
        NotificationDirectPreferences.MergeFrom(other.NotificationDirectPreferences);
        break;
      case ContentOneofCase.ScheduleTypes:
        if (ScheduleTypes == null) {
          ScheduleTypes = new global::ONE.Models.CSharp.ScheduleTypes();
        }
        ScheduleTypes.MergeFrom(other.ScheduleTypes);
        break;
      case ContentOneofCase.Schedules:
        if (Schedules == null) {
          Schedules = new global::ONE.Models.CSharp.Schedules();
        }
        Schedules.MergeFrom(other.Schedules);
        break;
      case ContentOneofCase.ScheduleOccurrences:
        if (ScheduleOccurrences == null) {
          ScheduleOccurrences = new global::ONE.Models.CSharp.ScheduleOccurrences();
        }
        ScheduleOccurrences.MergeFrom(other.ScheduleOccurrences);
        break;
      case ContentOneofCase.Features:
        if (Features == null) {
          Features = new global::ONE.Models.CSharp.Features();
        }
        Features.MergeFrom(other.Features);
        break;
      case ContentOneofCase.ProductOfferings:
        if (ProductOfferings == null) {
          ProductOfferings = new global::ONE.Models.CSharp.ProductOfferings();
        }
        ProductOfferings.MergeFrom(other.ProductOfferings);
        break;
      case ContentOneofCase.Roles:
        if (Roles == null) {
          Roles = new global::ONE.Models.CSharp.Roles();
        }
        Roles.MergeFrom(other.Roles);
        break;
      case ContentOneofCase.ServiceTechTenantRequests:
        if (ServiceTechTenantRequests == null) {
          ServiceTechTenantRequests = new global::ONE.Models.CSharp.ServiceTechTenantRequests();
        }
        ServiceTechTenantRequests.MergeFrom(other.ServiceTechTenantRequests);
        break;
      case ContentOneofCase.Tenants:
        if (Tenants == null) {
          Tenants = new global::ONE.Models.CSharp.Tenants();
        }
        Tenants.MergeFrom(other.Tenants);
        break;
      case ContentOneofCase.TenantProductOfferings:
        if (TenantProductOfferings == null) {
          TenantProductOfferings = new global::ONE.Models.CSharp.TenantProductOfferings();
        }
        TenantProductOfferings.MergeFrom(other.TenantProductOfferings);
        break;
      case ContentOneofCase.Users:
        if (Users == null) {
          Users = new global::ONE.Models.CSharp.Users();
        }
        Users.MergeFrom(other.Users);
        break;
      case ContentOneofCase.UserPreferences:
        if (UserPreferences == null) {
          UserPreferences = new global::ONE.Models.CSharp.UserPreferences();
        }
        UserPreferences.MergeFrom(other.UserPreferences);
        break;
      case ContentOneofCase.UserProfiles:
        if (UserProfiles == null) {
          UserProfiles = new global::ONE.Models.CSharp.UserProfiles();
        }
        UserProfiles.MergeFrom(other.UserProfiles);
        break;
      case ContentOneofCase.Clients:
        if (Clients == null) {
          Clients = new global::ONE.Models.CSharp.Clients();
        }
        Clients.MergeFrom(other.Clients);
        break;
      case ContentOneofCase.Scopes:
        if (Scopes == null) {
          Scopes = new global::ONE.Models.CSharp.Scopes();
        }
        Scopes.MergeFrom(other.Scopes);
        break;
      case ContentOneofCase.DigitalTwins:
        if (DigitalTwins == null) {
          DigitalTwins = new global::ONE.Models.CSharp.DigitalTwins();
        }
        DigitalTwins.MergeFrom(other.DigitalTwins);
        break;
      case ContentOneofCase.DigitalTwinUserRights:
        if (DigitalTwinUserRights == null) {
          DigitalTwinUserRights = new global::ONE.Models.CSharp.DigitalTwinUserRights();
        }
        DigitalTwinUserRights.MergeFrom(other.DigitalTwinUserRights);
        break;
      case ContentOneofCase.DigitalTwinTypes:
        if (DigitalTwinTypes == null) {
          DigitalTwinTypes = new global::ONE.Models.CSharp.DigitalTwinTypes();
        }
        DigitalTwinTypes.MergeFrom(other.DigitalTwinTypes);
        break;
      case ContentOneofCase.DigitalTwinSubtypes:
        if (DigitalTwinSubtypes == null) {
          DigitalTwinSubtypes = new global::ONE.Models.CSharp.DigitalTwinSubtypes();
        }
        DigitalTwinSubtypes.MergeFrom(other.DigitalTwinSubtypes);
        break;
      case ContentOneofCase.PropertyBagCollections:
        if (PropertyBagCollections == null) {
          PropertyBagCollections = new global::ONE.Models.CSharp.PropertyBagCollections();
        }
        PropertyBagCollections.MergeFrom(other.PropertyBagCollections);
        break;
      case ContentOneofCase.ColumnTelemetryPropertyBag:
        if (ColumnTelemetryPropertyBag == null) {
          ColumnTelemetryPropertyBag = new global::ONE.Models.CSharp.ColumnTelemetryPropertyBag();
        }
        ColumnTelemetryPropertyBag.MergeFrom(other.ColumnTelemetryPropertyBag);
        break;
      case ContentOneofCase.MeasurementTelemetryPropertyBag:
        if (MeasurementTelemetryPropertyBag == null) {
          MeasurementTelemetryPropertyBag = new global::ONE.Models.CSharp.MeasurementTelemetryPropertyBag();
        }
        MeasurementTelemetryPropertyBag.MergeFrom(other.MeasurementTelemetryPropertyBag);
        break;
      case ContentOneofCase.EnterpriseDataTelemetry:
        if (EnterpriseDataTelemetry == null) {
          EnterpriseDataTelemetry = new global::ONE.Models.CSharp.EnterpriseDataTelemetry();
        }
        EnterpriseDataTelemetry.MergeFrom(other.EnterpriseDataTelemetry);
        break;
      case ContentOneofCase.PlantStatuses:
        if (PlantStatuses == null) {
          PlantStatuses = new global::ONE.Models.CSharp.PlantStatuses();
        }
        PlantStatuses.MergeFrom(other.PlantStatuses);
        break;
      case ContentOneofCase.AccountStatuses:
        if (AccountStatuses == null) {
          AccountStatuses = new global::ONE.Models.CSharp.AccountStatuses();
        }
        AccountStatuses.MergeFrom(other.AccountStatuses);
        break;
      case ContentOneofCase.ReportDefinitions:
        if (ReportDefinitions == null) {
          ReportDefinitions = new global::ONE.Models.CSharp.ReportDefinitions();
        }
        ReportDefinitions.MergeFrom(other.ReportDefinitions);
        break;
      case ContentOneofCase.ReportDefinitionRuns:
        if (ReportDefinitionRuns == null) {
          ReportDefinitionRuns = new global::ONE.Models.CSharp.ReportDefinitionRuns();
        }
        ReportDefinitionRuns.MergeFrom(other.ReportDefinitionRuns);
        break;
      case ContentOneofCase.ReportDefinitionTags:
        if (ReportDefinitionTags == null) {
          ReportDefinitionTags = new global::ONE.Models.CSharp.ReportDefinitionTags();
        }
        ReportDefinitionTags.MergeFrom(other.ReportDefinitionTags);
        break;
      case ContentOneofCase.Rows:
        if (Rows == null) {
          Rows = new global::ONE.Models.CSharp.Rows();
        }
        Rows.MergeFrom(other.Rows);
        break;
      case ContentOneofCase.Cells:
        if (Cells == null) {
          Cells = new global::ONE.Models.CSharp.Cells();
        }
        Cells.MergeFrom(other.Cells);
        break;
      case ContentOneofCase.RowIndices:
        if (RowIndices == null) {
          RowIndices = new global::ONE.Models.CSharp.RowIndices();
        }
        RowIndices.MergeFrom(other.RowIndices);
        break;
      case ContentOneofCase.SpreadsheetDefinitions:
        if (SpreadsheetDefinitions == null) {
          SpreadsheetDefinitions = new global::ONE.Models.CSharp.SpreadsheetDefinitions();
        }
        SpreadsheetDefinitions.MergeFrom(other.SpreadsheetDefinitions);
        break;
      case ContentOneofCase.WorksheetDefinitions:
        if (WorksheetDefinitions == null) {
          WorksheetDefinitions = new global::ONE.Models.CSharp.WorksheetDefinitions();
        }
        WorksheetDefinitions.MergeFrom(other.WorksheetDefinitions);
        break;
      case ContentOneofCase.SpreadsheetComputations:
        if (SpreadsheetComputations == null) {
          SpreadsheetComputations = new global::ONE.Models.CSharp.SpreadsheetComputations();
        }
        SpreadsheetComputations.MergeFrom(other.SpreadsheetComputations);
        break;
      // The new child created for this member is a CoagMeasurements, the type behind the
      // CoagulationMeasurements property, before other's child is merged into it.
      case ContentOneofCase.CoagulationMeasurements:
        if (CoagulationMeasurements == null) {
          CoagulationMeasurements = new global::ONE.Models.CSharp.CoagMeasurements();
        }
        CoagulationMeasurements.MergeFrom(other.CoagulationMeasurements);
        break;
      case ContentOneofCase.Analytes:
        if (Analytes == null) {
          Analytes = new global::ONE.Models.CSharp.Analytes();
        }
        Analytes.MergeFrom(other.Analytes);
        break;
      case ContentOneofCase.TestAnalyteGroups:
        if (TestAnalyteGroups == null) {
          TestAnalyteGroups = new global::ONE.Models.CSharp.TestAnalyteGroups();
        }
        TestAnalyteGroups.MergeFrom(other.TestAnalyteGroups);
        break;
      case ContentOneofCase.TimeSeriesDatas:
        if (TimeSeriesDatas == null) {
          TimeSeriesDatas = new global::ONE.Models.CSharp.TimeSeriesDatas();
        }
        TimeSeriesDatas.MergeFrom(other.TimeSeriesDatas);
        break;
      case ContentOneofCase.HistorianDatas:
        if (HistorianDatas == null) {
          HistorianDatas = new global::ONE.Models.CSharp.HistorianDatas();
        }
        HistorianDatas.MergeFrom(other.HistorianDatas);
        break;
    }

    // Unknown fields from other are merged in whatever member was active, so unrecognised data
    // from both messages is kept here.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  /// <summary>
  /// Reads tag-value pairs from the stream until it ends, assigning each recognised child to the
  /// slot and keeping everything else as unknown fields. Parser uses it to build messages, and it
  /// can also be called on an existing message to merge more bytes in. When the stream holds
  /// several members, the last one read owns the slot.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 once the stream, or the length limit of the enclosing message, is
    // exhausted. Tag 0 is never a valid field, so it serves as the loop's end marker.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        // Any tag not listed lands here, including a known field number with an unexpected wire
        // type. Field 1 sent as a varint has tag 1 × 8 + 0 = 8, not 10, so it is stored as unknown
        // rather than read as LimitConfigurations.
        default:
          // MergeFieldFrom consumes the value belonging to the tag just read and returns the set
          // to keep, so parsing continues cleanly with the next tag.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        // Tag 10 is field 1, LimitConfigurations, with wire type 2. Every case compares the whole
        // decoded tag number, unlike WriteTo, which writes varint bytes: field 16 is case 130 here
        // but the bytes 130, 1 there.
        case 10: {
          // A fresh child is built for each occurrence instead of reading into the stored one, so
          // the existing object is not changed in place. The stored content is merged into the new
          // child first, and only when the same member is already active.
          global::ONE.Models.CSharp.LimitConfigurations subBuilder = new global::ONE.Models.CSharp.LimitConfigurations();
          // As the wire format requires, a message field that appears twice is merged. When
          // LimitConfigurations is already active, its current content goes into the new child
          // before the new bytes are read. When another member is active, that member is dropped
          // at the assignment below.
          if (contentCase_ == ContentOneofCase.LimitConfigurations) {
            subBuilder.MergeFrom(LimitConfigurations);
          }
          // ReadMessage reads the length prefix and parses that many bytes into the child. If it
          // throws on malformed input, the assignment below is skipped, so the slot keeps whatever
          // earlier fields in the stream had set.
          input.ReadMessage(subBuilder);
          // Assigning through the property also sets contentCase_, so a later, different tag in
          // the same stream replaces this child.
          LimitConfigurations = subBuilder;
          break;
        }
        // Tag 18 is field 2, Measurements. A stream carrying field 2 and then field 3 ends holding
        // only Timezones, because the second assignment replaces the first.
        case 18: {
          global::ONE.Models.CSharp.Measurements subBuilder = new global::ONE.Models.CSharp.Measurements();
          if (contentCase_ == ContentOneofCase.Measurements) {
            subBuilder.MergeFrom(Measurements);
          }
          input.ReadMessage(subBuilder);
          Measurements = subBuilder;
          break;
        }
        case 26: {
          global::ONE.Models.CSharp.Timezones subBuilder = new global::ONE.Models.CSharp.Timezones();
          if (contentCase_ == ContentOneofCase.Timezones) {
            subBuilder.MergeFrom(Timezones);
          }
          input.ReadMessage(subBuilder);
          Timezones = subBuilder;
          break;
        }
        case 34: {
          global::ONE.Models.CSharp.Addresses subBuilder = new global::ONE.Models.CSharp.Addresses();
          if (contentCase_ == ContentOneofCase.Addresses) {
            subBuilder.MergeFrom(Addresses);
          }
          input.ReadMessage(subBuilder);
          Addresses = subBuilder;
          break;
        }
        // Tag 66 is field 8, the first case after the gap at fields 5 to 7. Tags 42, 50 and 58,
        // for those numbers, fall to the default branch.
        case 66: {
          global::ONE.Models.CSharp.Computations subBuilder = new global::ONE.Models.CSharp.Computations();
          if (contentCase_ == ContentOneofCase.Computations) {
            subBuilder.MergeFrom(Computations);
          }
          input.ReadMessage(subBuilder);
          Computations = subBuilder;
          break;
        }
        case 74: {
          global::ONE.Models.CSharp.Variables subBuilder = new global::ONE.Models.CSharp.Variables();
          if (contentCase_ == ContentOneofCase.Variables) {
            subBuilder.MergeFrom(Variables);
          }
          input.ReadMessage(subBuilder);
          Variables = subBuilder;
          break;
        }
        case 82: {
          global::ONE.Models.CSharp.Configurations subBuilder = new global::ONE.Models.CSharp.Configurations();
          if (contentCase_ == ContentOneofCase.Configurations) {
            subBuilder.MergeFrom(Configurations);
          }
          input.ReadMessage(subBuilder);
          Configurations = subBuilder;
          break;
        }
        case 98: {
          global::ONE.Models.CSharp.Parameters subBuilder = new global::ONE.Models.CSharp.Parameters();
          if (contentCase_ == ContentOneofCase.Parameters) {
            subBuilder.MergeFrom(Parameters);
          }
          input.ReadMessage(subBuilder);
          Parameters = subBuilder;
          break;
        }
        case 106: {
          global::ONE.Models.CSharp.Units subBuilder = new global::ONE.Models.CSharp.Units();
          if (contentCase_ == ContentOneofCase.Units) {
            subBuilder.MergeFrom(Units);
          }
          input.ReadMessage(subBuilder);
          Units = subBuilder;
          break;
        }
        case 114: {
          global::ONE.Models.CSharp.Rows subBuilder = new global::ONE.Models.CSharp.Rows();
          if (contentCase_ == ContentOneofCase.Rows) {
            subBuilder.MergeFrom(Rows);
          }
          input.ReadMessage(subBuilder);
          Rows = subBuilder;
          break;
        }
        case 122: {
          global::ONE.Models.CSharp.Cells subBuilder = new global::ONE.Models.CSharp.Cells();
          if (contentCase_ == ContentOneofCase.Cells) {
            subBuilder.MergeFrom(Cells);
          }
          input.ReadMessage(subBuilder);
          Cells = subBuilder;
          break;
        }
        // Tag 130 is the decoded number for field 16. On the wire it arrives as the bytes 130, 1,
        // which ReadTag has already combined into this value.
        case 130: {
          global::ONE.Models.CSharp.RowIndices subBuilder = new global::ONE.Models.CSharp.RowIndices();
          if (contentCase_ == ContentOneofCase.RowIndices) {
            subBuilder.MergeFrom(RowIndices);
          }
          input.ReadMessage(subBuilder);
          RowIndices = subBuilder;
          break;
        }
        case 138: {
          global::ONE.Models.CSharp.SpreadsheetDefinitions subBuilder = new global::ONE.Models.CSharp.SpreadsheetDefinitions();
          if (contentCase_ == ContentOneofCase.SpreadsheetDefinitions) {
            subBuilder.MergeFrom(SpreadsheetDefinitions);
          }
          input.ReadMessage(subBuilder);
          SpreadsheetDefinitions = subBuilder;
          break;
        }
        case 146: {
          global::ONE.Models.CSharp.WorksheetDefinitions subBuilder = new global::ONE.Models.CSharp.WorksheetDefinitions();
          if (contentCase_ == ContentOneofCase.WorksheetDefinitions) {
            subBuilder.MergeFrom(WorksheetDefinitions);
          }
          input.ReadMessage(subBuilder);
          WorksheetDefinitions = subBuilder;
          break;
        }
        case 154: {
          global::ONE.Models.CSharp.SpreadsheetComputations subBuilder = new global::ONE.Models.CSharp.SpreadsheetComputations();
          if (contentCase_ == ContentOneofCase.SpreadsheetComputations) {
            subBuilder.MergeFrom(SpreadsheetComputations);
          }
          input.ReadMessage(subBuilder);
          SpreadsheetComputations = subBuilder;
          break;
        }
        // Tag 202 is field 25, NotificationTemplates. The cases from here to 250 step by 8, one
        // per field from 25 to 31.
        case 202: {
          global::ONE.Models.CSharp.NotificationTemplates subBuilder = new global::ONE.Models.CSharp.NotificationTemplates();
          if (contentCase_ == ContentOneofCase.NotificationTemplates) {
            subBuilder.MergeFrom(NotificationTemplates);
          }
          input.ReadMessage(subBuilder);
          NotificationTemplates = subBuilder;
          break;
        }
        case 210: {
          global::ONE.Models.CSharp.NotificationTopics subBuilder = new global::ONE.Models.CSharp.NotificationTopics();
          if (contentCase_ == ContentOneofCase.NotificationTopics) {
            subBuilder.MergeFrom(NotificationTopics);
          }
          input.ReadMessage(subBuilder);
          NotificationTopics = subBuilder;
          break;
        }
        case 218: {
          global::ONE.Models.CSharp.NotificationContacts subBuilder = new global::ONE.Models.CSharp.NotificationContacts();
          if (contentCase_ == ContentOneofCase.NotificationContacts) {
            subBuilder.MergeFrom(NotificationContacts);
          }
          input.ReadMessage(subBuilder);
          NotificationContacts = subBuilder;
          break;
        }
        case 226: {
          global::ONE.Models.CSharp.NotificationDevices subBuilder = new global::ONE.Models.CSharp.NotificationDevices();
          if (contentCase_ == ContentOneofCase.NotificationDevices) {
            subBuilder.MergeFrom(NotificationDevices);
          }
          input.ReadMessage(subBuilder);
          NotificationDevices = subBuilder;
          break;
        }
        case 234: {
          global::ONE.Models.CSharp.NotificationPreferences subBuilder = new global::ONE.Models.CSharp.NotificationPreferences();
          if (contentCase_ == ContentOneofCase.NotificationPreferences) {
            subBuilder.MergeFrom(NotificationPreferences);
          }
          input.ReadMessage(subBuilder);
          NotificationPreferences = subBuilder;
          break;
        }
        case 242: {
          global::ONE.Models.CSharp.UserNotificationPreferences subBuilder = new global::ONE.Models.CSharp.UserNotificationPreferences();
          if (contentCase_ == ContentOneofCase.UserNotificationPreferences) {
            subBuilder.MergeFrom(UserNotificationPreferences);
          }
          input.ReadMessage(subBuilder);
          UserNotificationPreferences = subBuilder;
          break;
        }
        case 250: {
          global::ONE.Models.CSharp.Features subBuilder = new global::ONE.Models.CSharp.Features();
          if (contentCase_ == ContentOneofCase.Features) {
            subBuilder.MergeFrom(Features);
          }
          input.ReadMessage(subBuilder);
          Features = subBuilder;
          break;
        }
        // Tag 274 is field 34, ProductOfferings. The jump from 250 skips 258 and 266, fields 32
        // and 33, which have no member and are kept as unknown data.
        case 274: {
          global::ONE.Models.CSharp.ProductOfferings subBuilder = new global::ONE.Models.CSharp.ProductOfferings();
          if (contentCase_ == ContentOneofCase.ProductOfferings) {
            subBuilder.MergeFrom(ProductOfferings);
          }
          input.ReadMessage(subBuilder);
          ProductOfferings = subBuilder;
          break;
        }
        case 282: {
          global::ONE.Models.CSharp.Roles subBuilder = new global::ONE.Models.CSharp.Roles();
          if (contentCase_ == ContentOneofCase.Roles) {
            subBuilder.MergeFrom(Roles);
          }
          input.ReadMessage(subBuilder);
          Roles = subBuilder;
          break;
        }
        case 290: {
          global::ONE.Models.CSharp.ServiceTechTenantRequests subBuilder = new global::ONE.Models.CSharp.ServiceTechTenantRequests();
          if (contentCase_ == ContentOneofCase.ServiceTechTenantRequests) {
            subBuilder.MergeFrom(ServiceTechTenantRequests);
          }
          input.ReadMessage(subBuilder);
          ServiceTechTenantRequests = subBuilder;
          break;
        }
        case 298: {
          global::ONE.Models.CSharp.Tenants subBuilder = new global::ONE.Models.CSharp.Tenants();
          if (contentCase_ == ContentOneofCase.Tenants) {
            subBuilder.MergeFrom(Tenants);
          }
          input.ReadMessage(subBuilder);
          Tenants = subBuilder;
          break;
        }
        case 306: {
          global::ONE.Models.CSharp.Users subBuilder = new global::ONE.Models.CSharp.Users();
          if (contentCase_ == ContentOneofCase.Users) {
            subBuilder.MergeFrom(Users);
          }
          input.ReadMessage(subBuilder);
          Users = subBuilder;
          break;
        }
        case 314: {
          global::ONE.Models.CSharp.UserPreferences subBuilder = new global::ONE.Models.CSharp.UserPreferences();
          if (contentCase_ == ContentOneofCase.UserPreferences) {
            subBuilder.MergeFrom(UserPreferences);
          }
          input.ReadMessage(subBuilder);
          UserPreferences = subBuilder;
          break;
        }
        case 322: {
          global::ONE.Models.CSharp.UserProfiles subBuilder = new global::ONE.Models.CSharp.UserProfiles();
          if (contentCase_ == ContentOneofCase.UserProfiles) {
            subBuilder.MergeFrom(UserProfiles);
          }
          input.ReadMessage(subBuilder);
          UserProfiles = subBuilder;
          break;
        }
        case 330: {
          global::ONE.Models.CSharp.DigitalTwins subBuilder = new global::ONE.Models.CSharp.DigitalTwins();
          if (contentCase_ == ContentOneofCase.DigitalTwins) {
            subBuilder.MergeFrom(DigitalTwins);
          }
          input.ReadMessage(subBuilder);
          DigitalTwins = subBuilder;
          break;
        }
        case 338: {
          global::ONE.Models.CSharp.DigitalTwinUserRights subBuilder = new global::ONE.Models.CSharp.DigitalTwinUserRights();
          if (contentCase_ == ContentOneofCase.DigitalTwinUserRights) {
            subBuilder.MergeFrom(DigitalTwinUserRights);
          }
          input.ReadMessage(subBuilder);
          DigitalTwinUserRights = subBuilder;
          break;
        }
        // Tag 346 is field 43, AccountStatuses. It is listed here between DigitalTwinUserRights
        // (338) and DigitalTwinTypes (362) because the cases follow tag order; tag 354, field 44,
        // has no member.
        case 346: {
          global::ONE.Models.CSharp.AccountStatuses subBuilder = new global::ONE.Models.CSharp.AccountStatuses();
          if (contentCase_ == ContentOneofCase.AccountStatuses) {
            subBuilder.MergeFrom(AccountStatuses);
          }
          input.ReadMessage(subBuilder);
          AccountStatuses = subBuilder;
          break;
        }
        case 362: {
          global::ONE.Models.CSharp.DigitalTwinTypes subBuilder = new global::ONE.Models.CSharp.DigitalTwinTypes();
          if (contentCase_ == ContentOneofCase.DigitalTwinTypes) {
            subBuilder.MergeFrom(DigitalTwinTypes);
          }
          input.ReadMessage(subBuilder);
          DigitalTwinTypes = subBuilder;
          break;
        }
        case 370: {
          global::ONE.Models.CSharp.DigitalTwinSubtypes subBuilder = new global::ONE.Models.CSharp.DigitalTwinSubtypes();
          if (contentCase_ == ContentOneofCase.DigitalTwinSubtypes) {
            subBuilder.MergeFrom(DigitalTwinSubtypes);
          }
          input.ReadMessage(subBuilder);
          DigitalTwinSubtypes = subBuilder;
          break;
        }
        case 394: {
          global::ONE.Models.CSharp.PlantStatuses subBuilder = new global::ONE.Models.CSharp.PlantStatuses();
          if (contentCase_ == ContentOneofCase.PlantStatuses) {
            subBuilder.MergeFrom(PlantStatuses);
          }
          input.ReadMessage(subBuilder);
          PlantStatuses = subBuilder;
          break;
        }
        case 402: {
          global::ONE.Models.CSharp.InAppNotificationMessages subBuilder = new global::ONE.Models.CSharp.InAppNotificationMessages();
          if (contentCase_ == ContentOneofCase.InAppNotificationMessages) {
            subBuilder.MergeFrom(InAppNotificationMessages);
          }
          input.ReadMessage(subBuilder);
          InAppNotificationMessages = subBuilder;
          break;
        }
        case 418: {
          global::ONE.Models.CSharp.PropertyBagCollections subBuilder = new global::ONE.Models.CSharp.PropertyBagCollections();
          if (contentCase_ == ContentOneofCase.PropertyBagCollections) {
            subBuilder.MergeFrom(PropertyBagCollections);
          }
          input.ReadMessage(subBuilder);
          PropertyBagCollections = subBuilder;
          break;
        }
        case 442: {
          global::ONE.Models.CSharp.Clients subBuilder = new global::ONE.Models.CSharp.Clients();
          if (contentCase_ == ContentOneofCase.Clients) {
            subBuilder.MergeFrom(Clients);
          }
          input.ReadMessage(subBuilder);
          Clients = subBuilder;
          break;
        }
        case 450: {
          global::ONE.Models.CSharp.Scopes subBuilder = new global::ONE.Models.CSharp.Scopes();
          if (contentCase_ == ContentOneofCase.Scopes) {
            subBuilder.MergeFrom(Scopes);
          }
          input.ReadMessage(subBuilder);
          Scopes = subBuilder;
          break;
        }
        case 474: {
          global::ONE.Models.CSharp.GaugeDataPoint subBuilder = new global::ONE.Models.CSharp.GaugeDataPoint();
          if (contentCase_ == ContentOneofCase.GaugeDataPoint) {
            subBuilder.MergeFrom(GaugeDataPoint);
          }
          input.ReadMessage(subBuilder);
          GaugeDataPoint = subBuilder;
          break;
        }
        case 482: {
          global::ONE.Models.CSharp.Series subBuilder = new global::ONE.Models.CSharp.Series();
          if (contentCase_ == ContentOneofCase.Series) {
            subBuilder.MergeFrom(Series);
          }
          input.ReadMessage(subBuilder);
          Series = subBuilder;
          break;
        }
        case 490: {
          global::ONE.Models.CSharp.ColumnTelemetryPropertyBag subBuilder = new global::ONE.Models.CSharp.ColumnTelemetryPropertyBag();
          if (contentCase_ == ContentOneofCase.ColumnTelemetryPropertyBag) {
            subBuilder.MergeFrom(ColumnTelemetryPropertyBag);
          }
          input.ReadMessage(subBuilder);
          ColumnTelemetryPropertyBag = subBuilder;
          break;
        }
        case 498: {
          global::ONE.Models.CSharp.MeasurementTelemetryPropertyBag subBuilder = new global::ONE.Models.CSharp.MeasurementTelemetryPropertyBag();
          if (contentCase_ == ContentOneofCase.MeasurementTelemetryPropertyBag) {
            subBuilder.MergeFrom(MeasurementTelemetryPropertyBag);
          }
          input.ReadMessage(subBuilder);
          MeasurementTelemetryPropertyBag = subBuilder;
          break;
        }
        case 506: {
          global::ONE.Models.CSharp.NotificationDirectPreferences subBuilder = new global::ONE.Models.CSharp.NotificationDirectPreferences();
          if (contentCase_ == ContentOneofCase.NotificationDirectPreferences) {
            subBuilder.MergeFrom(NotificationDirectPreferences);
          }
          input.ReadMessage(subBuilder);
          NotificationDirectPreferences = subBuilder;
          break;
        }
        // Tag 514 is field 64, Activities, which arrives as the bytes 130, 4. A change to its
        // field number must change this label, the WriteTo bytes and the CalculateSize width
        // together.
        case 514: {
          global::ONE.Models.CSharp.Activities subBuilder = new global::ONE.Models.CSharp.Activities();
          if (contentCase_ == ContentOneofCase.Activities) {
            subBuilder.MergeFrom(Activities);
          }
          input.ReadMessage(subBuilder);
          Activities = subBuilder;
          break;
        }
        case 530: {
          global::ONE.Models.CSharp.ReportParameterSets subBuilder = new global::ONE.Models.CSharp.ReportParameterSets();
          if (contentCase_ == ContentOneofCase.ReportParameterSets) {
            subBuilder.MergeFrom(ReportParameterSets);
          }
          input.ReadMessage(subBuilder);
          ReportParameterSets = subBuilder;
          break;
        }
        case 538: {
          global::ONE.Models.CSharp.EnterpriseDataTelemetry subBuilder = new global::ONE.Models.CSharp.EnterpriseDataTelemetry();
          if (contentCase_ == ContentOneofCase.EnterpriseDataTelemetry) {
            subBuilder.MergeFrom(EnterpriseDataTelemetry);
          }
          input.ReadMessage(subBuilder);
          EnterpriseDataTelemetry = subBuilder;
          break;
        }
        case 570: {
          global::ONE.Models.CSharp.Agencies subBuilder = new global::ONE.Models.CSharp.Agencies();
          if (contentCase_ == ContentOneofCase.Agencies) {
            subBuilder.MergeFrom(Agencies);
          }
          input.ReadMessage(subBuilder);
          Agencies = subBuilder;
          break;
        }
        case 578: {
          global::ONE.Models.CSharp.ReportDefinitions subBuilder = new global::ONE.Models.CSharp.ReportDefinitions();
          if (contentCase_ == ContentOneofCase.ReportDefinitions) {
            subBuilder.MergeFrom(ReportDefinitions);
          }
          input.ReadMessage(subBuilder);
          ReportDefinitions = subBuilder;
          break;
        }
        case 594: {
          global::ONE.Models.CSharp.ParameterAgencyCodes subBuilder = new global::ONE.Models.CSharp.ParameterAgencyCodes();
          if (contentCase_ == ContentOneofCase.ParameterAgencyCodes) {
            subBuilder.MergeFrom(ParameterAgencyCodes);
          }
          input.ReadMessage(subBuilder);
          ParameterAgencyCodes = subBuilder;
          break;
        }
        case 602: {
          global::ONE.Models.CSharp.ParameterAgencyCodeTypes subBuilder = new global::ONE.Models.CSharp.ParameterAgencyCodeTypes();
          if (contentCase_ == ContentOneofCase.ParameterAgencyCodeTypes) {
            subBuilder.MergeFrom(ParameterAgencyCodeTypes);
          }
          input.ReadMessage(subBuilder);
          ParameterAgencyCodeTypes = subBuilder;
          break;
        }
        case 610: {
          global::ONE.Models.CSharp.UnitAgencyCodes subBuilder = new global::ONE.Models.CSharp.UnitAgencyCodes();
          if (contentCase_ == ContentOneofCase.UnitAgencyCodes) {
            subBuilder.MergeFrom(UnitAgencyCodes);
          }
          input.ReadMessage(subBuilder);
          UnitAgencyCodes = subBuilder;
          break;
        }
        case 618: {
          global::ONE.Models.CSharp.UnitAgencyCodeTypes subBuilder = new global::ONE.Models.CSharp.UnitAgencyCodeTypes();
          if (contentCase_ == ContentOneofCase.UnitAgencyCodeTypes) {
            subBuilder.MergeFrom(UnitAgencyCodeTypes);
          }
          input.ReadMessage(subBuilder);
          UnitAgencyCodeTypes = subBuilder;
          break;
        }
        case 626: {
          global::ONE.Models.CSharp.ReportDefinitionRuns subBuilder = new global::ONE.Models.CSharp.ReportDefinitionRuns();
          if (contentCase_ == ContentOneofCase.ReportDefinitionRuns) {
            subBuilder.MergeFrom(ReportDefinitionRuns);
          }
          input.ReadMessage(subBuilder);
          ReportDefinitionRuns = subBuilder;
          break;
        }
        case 634: {
          global::ONE.Models.CSharp.ReportDefinitionTags subBuilder = new global::ONE.Models.CSharp.ReportDefinitionTags();
          if (contentCase_ == ContentOneofCase.ReportDefinitionTags) {
            subBuilder.MergeFrom(ReportDefinitionTags);
          }
          input.ReadMessage(subBuilder);
          ReportDefinitionTags = subBuilder;
          break;
        }
        case 642: {
          global::ONE.Models.CSharp.KeyValues subBuilder = new global::ONE.Models.CSharp.KeyValues();
          if (contentCase_ == ContentOneofCase.KeyValues) {
            subBuilder.MergeFrom(KeyValues);
          }
          input.ReadMessage(subBuilder);
          KeyValues = subBuilder;
          break;
        }
        case 650: {
          global::ONE.Models.CSharp.QuantityTypes subBuilder = new global::ONE.Models.CSharp.QuantityTypes();
          if (contentCase_ == ContentOneofCase.QuantityTypes) {
            subBuilder.MergeFrom(QuantityTypes);
          }
          input.ReadMessage(subBuilder);
          QuantityTypes = subBuilder;
          break;
        }
        // Tag 682 is field 85. The child built here is a CoagMeasurements and is stored under the
        // CoagulationMeasurements case.
        case 682: {
          global::ONE.Models.CSharp.CoagMeasurements subBuilder = new global::ONE.Models.CSharp.CoagMeasurements();
          if (contentCase_ == ContentOneofCase.CoagulationMeasurements) {
            subBuilder.MergeFrom(CoagulationMeasurements);
          }
          input.ReadMessage(subBuilder);
          CoagulationMeasurements = subBuilder;
          break;
        }
        case 690: {
          global::ONE.Models.CSharp.TimeSeriesDatas subBuilder = new global::ONE.Models.CSharp.TimeSeriesDatas();
          if (contentCase_ == ContentOneofCase.TimeSeriesDatas) {
            subBuilder.MergeFrom(TimeSeriesDatas);
          }
          input.ReadMessage(subBuilder);
          TimeSeriesDatas = subBuilder;
          break;
        }
        case 698: {
          global::ONE.Models.CSharp.TenantProductOfferings subBuilder = new global::ONE.Models.CSharp.TenantProductOfferings();
          if (contentCase_ == ContentOneofCase.TenantProductOfferings) {
            subBuilder.MergeFrom(TenantProductOfferings);
          }
          input.ReadMessage(subBuilder);
          TenantProductOfferings = subBuilder;
          break;
        }
        case 706: {
          global::ONE.Models.CSharp.ScheduleTypes subBuilder = new global::ONE.Models.CSharp.ScheduleTypes();
          if (contentCase_ == ContentOneofCase.ScheduleTypes) {
            subBuilder.MergeFrom(ScheduleTypes);
          }
          input.ReadMessage(subBuilder);
          ScheduleTypes = subBuilder;
          break;
        }
        case 714: {
          global::ONE.Models.CSharp.Schedules subBuilder = new global::ONE.Models.CSharp.Schedules();
          if (contentCase_ == ContentOneofCase.Schedules) {
            subBuilder.MergeFrom(Schedules);
          }
          input.ReadMessage(subBuilder);
          Schedules = subBuilder;
          break;
        }
        // Tag 722 is field 90, HistorianDatas. It is read between Schedules (714) and
        // ScheduleOccurrences (730) in tag order, although the property is declared last.
        case 722: {
          global::ONE.Models.CSharp.HistorianDatas subBuilder = new global::ONE.Models.CSharp.HistorianDatas();
          if (contentCase_ == ContentOneofCase.HistorianDatas) {
            subBuilder.MergeFrom(HistorianDatas);
          }
          input.ReadMessage(subBuilder);
          HistorianDatas = subBuilder;
          break;
        }
        case 730: {
          global::ONE.Models.CSharp.ScheduleOccurrences subBuilder = new global::ONE.Models.CSharp.ScheduleOccurrences();
          if (contentCase_ == ContentOneofCase.ScheduleOccurrences) {
            subBuilder.MergeFrom(ScheduleOccurrences);
          }
          input.ReadMessage(subBuilder);
          ScheduleOccurrences = subBuilder;
          break;
        }
        case 738: {
          global::ONE.Models.CSharp.ConfigurationNotes subBuilder = new global::ONE.Models.CSharp.ConfigurationNotes();
          if (contentCase_ == ContentOneofCase.ConfigurationNotes) {
            subBuilder.MergeFrom(ConfigurationNotes);
          }
          input.ReadMessage(subBuilder);
          ConfigurationNotes = subBuilder;
          break;
        }
        case 746: {
          global::ONE.Models.CSharp.ConfigurationTags subBuilder = new global::ONE.Models.CSharp.ConfigurationTags();
          if (contentCase_ == ContentOneofCase.ConfigurationTags) {
            subBuilder.MergeFrom(ConfigurationTags);
          }
          input.ReadMessage(subBuilder);
          ConfigurationTags = subBuilder;
          break;
        }
        case 754: {
          global::ONE.Models.CSharp.Analytes subBuilder = new global::ONE.Models.CSharp.Analytes();
          if (contentCase_ == ContentOneofCase.Analytes) {
            subBuilder.MergeFrom(Analytes);
          }
          input.ReadMessage(subBuilder);
          Analytes = subBuilder;
          break;
        }
        // Tag 762 is field 95, the highest number recognised. Any larger field number is read into
        // _unknownFields through the default branch.
        case 762: {
          global::ONE.Models.CSharp.TestAnalyteGroups subBuilder = new global::ONE.Models.CSharp.TestAnalyteGroups();
          if (contentCase_ == ContentOneofCase.TestAnalyteGroups) {
            subBuilder.MergeFrom(TestAnalyteGroups);
          }
          input.ReadMessage(subBuilder);
          TestAnalyteGroups = subBuilder;
          break;
        }
      }
    }
  }
}

}

#endregion
