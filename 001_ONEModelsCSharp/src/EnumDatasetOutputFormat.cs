/*
 * Picks the file format a dataset is written out as (CSV, Excel, PDF or JSON); each format is a
 * fixed protobuf enum number.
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
  /// assign dataset columns to output
  /// </summary>
  public enum EnumDatasetOutputFormat {
    /// <summary>
    /// An unset format deserializes to zero, which names no format at all.
    /// </summary>
    [pbr::OriginalName("DATASET_OUTPUT_FORMAT_UNKNOWN")] DatasetOutputFormatUnknown = 0,
    [pbr::OriginalName("DATASET_OUTPUT_FORMAT_CSV")] DatasetOutputFormatCsv = 1,
    [pbr::OriginalName("DATASET_OUTPUT_FORMAT_EXCEL")] DatasetOutputFormatExcel = 2,
    [pbr::OriginalName("DATASET_OUTPUT_FORMAT_PDF")] DatasetOutputFormatPdf = 3,
    /// <summary>
    /// JSON holds the highest number, so a new format goes after 4 and existing stored values keep
    /// their meaning.
    /// </summary>
    [pbr::OriginalName("DATASET_OUTPUT_FORMAT_JSON")] DatasetOutputFormatJson = 4,
  }

  #endregion

}

#endregion Designer generated code
