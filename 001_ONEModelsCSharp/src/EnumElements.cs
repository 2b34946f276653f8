/*
 * Names the supported input components, from textbox to checkbox, as protobuf enum numbers 0 to 8
 * with no gaps.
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
  /// supported input components
  /// </summary>
  public enum EnumElements {
    /// <summary>
    /// An element whose type was never set reads back as this zero value.
    /// </summary>
    [pbr::OriginalName("ELEMENTS_UNKNOWN")] ElementsUnknown = 0,
    [pbr::OriginalName("ELEMENTS_TEXTBOX")] ElementsTextbox = 1,
    [pbr::OriginalName("ELEMENTS_DATE")] ElementsDate = 2,
    [pbr::OriginalName("ELEMENTS_DROPDOWN")] ElementsDropdown = 3,
    [pbr::OriginalName("ELEMENTS_LIST")] ElementsList = 4,
    [pbr::OriginalName("ELEMENTS_OPTION")] ElementsOption = 5,
    [pbr::OriginalName("ELEMENTS_FORM")] ElementsForm = 6,
    [pbr::OriginalName("ELEMENTS_MEASUREMENT_DEFINITION")] ElementsMeasurementDefinition = 7,
    /// <summary>
    /// Checkbox follows MeasurementDefinition (7) because of numbering, not because of any grouping
    /// of similar inputs; the next new component takes 9.
    /// </summary>
    [pbr::OriginalName("ELEMENTS_CHECKBOX")] ElementsCheckbox = 8,
  }

  #endregion

}

#endregion Designer generated code
