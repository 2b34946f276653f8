/*
 * Tags which acquisition process produced a time-stamped value, such as a form, a computation, a
 * spreadsheet, an instrument measurement, an import or a connection. The values are protobuf enum
 * numbers 0 to 7 with no gaps.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ONE.Models.CSharp {

  #region Enums
  /// <summary>
  /// table of data acquisition processes generating Time Stamps
  /// </summary>
  public enum EnumDataSource {
    /// <summary>
    /// Zero is the proto3 default, and it is what a value with no recorded source reads back as.
    /// </summary>
    [pbr::OriginalName("DATASOURCE_UNKNOWN")] DatasourceUnknown = 0,
    [pbr::OriginalName("DATASOURCE_FORM")] DatasourceForm = 1,
    [pbr::OriginalName("DATASOURCE_COMPUTATION")] DatasourceComputation = 2,
    [pbr::OriginalName("DATASOURCE_SPREADSHEET")] DatasourceSpreadsheet = 3,
    [pbr::OriginalName("DATASOURCE_INSTRUMENTMEASUREMENT")] DatasourceInstrumentmeasurement = 4,
    [pbr::OriginalName("DATASOURCE_IMPORT")] DatasourceImport = 5,
    /// <summary>
    /// This is a different number from DatasourceSpreadsheet (3), so a check for one of them never
    /// matches the other.
    /// </summary>
    [pbr::OriginalName("DATASOURCE_SPREADSHEET_DEFINITION")] DatasourceSpreadsheetDefinition = 6,
    [pbr::OriginalName("DATASOURCE_CONNECT")] DatasourceConnect = 7,
  }

  #endregion

}

#endregion Designer generated code
