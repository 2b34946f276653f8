/*
 * Holds one cell's state for binding and for Newtonsoft.Json. [JsonIgnore] keeps derived text,
 * display collections, the chart, commands and colours out of the stored JSON. Bindable members go
 * through BaseModel.SetPropertyValue, which notifies only on a real change, while plain
 * auto-properties never notify. HasValue and FormattedLastEditColumnInfo have no setter, so the
 * setters of their inputs raise their notifications. The Original and Cached copies sit beside the
 * live values and are never updated by this class.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;
using LorlaNor.Enums;
using LorlaNor.UIModels.Base;
using LorlaNor.UIModels.Rows;
using LorlaNor.Utils;
using Microcharts;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace LorlaNor.UIModels.Dashboard
{
    /// <summary>
    /// One worksheet column of one row as the details page shows and edits it. Rows saved on the
    /// device are stored as JSON of this class, so only the visual state is left out.
    /// </summary>
    public class WSRowModel : BaseModel
    {
        #region Identity and columns

        /// <summary>
        /// Also names the radio group: column 3 gives "Column3", so cells sharing a column number
        /// share one group.
        /// </summary>
        public uint ColumnNumber { get; set; }

        public uint RowNumber { get; set; }

        private string _columnName;
        public string ColumnName
        {
            get => _columnName;
            // Notifies only when the new name differs from the stored one.
            set => SetPropertyValue(ref _columnName, value);
        }

        public uint DisplayUnitId { get; set; }

        public string LocalizationDisplayUnit { get; set; }

        private string _formattedColumnWithUnitHint;
        public string FormattedColumnWithUnitHint
        {
            get => _formattedColumnWithUnitHint;
            set => SetPropertyValue(ref _formattedColumnWithUnitHint, value);
        }

        public string TwinReferenceId { get; set; }

        public string UserId { get; set; }

        public WorksheetType WorkSheetType { get; set; }

        public WSDefinitionControlType TemplateType { get; set; }

        public KeyboardType KeypadTypeValue { get; set; }

        public bool IsNumeric { get; set; }

        public bool IsComputation { get; set; }

        private bool _isLocked;
        public bool IsLocked
        {
            get => _isLocked;
            set => SetPropertyValue(ref _isLocked, value);
        }

        /// <summary>
        /// Plain property, so a change here does not refresh bound views.
        /// </summary>
        public bool IsSynced { get; set; }

        #endregion

        #region Values and notes

        private string _stringValue;
        public string StringValue
        {
            get => _stringValue;
            set
            {
                // SetPropertyValue may skip an equal value, but HasValue is raised on every set
                // because it also depends on SelectedDropDownItem.
                SetPropertyValue(ref _stringValue, value);
                OnPropertyChanged(nameof(HasValue));
            }
        }

        /// <summary>
        /// Never written by this class; it stays as set by whoever built the cell.
        /// </summary>
        public string OriginalStringValue { get; set; }

        public string CachedStringValue { get; set; }

        /// <summary>
        /// Not kept in step with StringValue here; setting one leaves the other unchanged.
        /// </summary>
        public double? NumericValue { get; set; }

        private string _note;
        /// <summary>
        /// A cell has a note while its text is not empty, so Add/Edit note follow it.
        /// </summary>
        public string Note
        {
            get => _note;
            set
            {
                // HasNote is recomputed on every set: null and "" give false, while " " gives
                // true.
                SetPropertyValue(ref _note, value);
                HasNote = !string.IsNullOrEmpty(value);
            }
        }

        public string OriginalNoteValue { get; set; }

        private bool _hasNote;
        public bool HasNote
        {
            get => _hasNote;
            set => SetPropertyValue(ref _hasNote, value);
        }

        /// <summary>
        /// Plain flag with no notification and no link to the value setters.
        /// </summary>
        public bool HasModified { get; set; }

        /// <summary>
        /// Computed on each read and excluded from JSON: true when there is text or a selected
        /// item.
        /// </summary>
        [JsonIgnore]
        public bool HasValue => !string.IsNullOrEmpty(StringValue) || SelectedDropDownItem != null;

        private DateTime? _cellModifiedTimeStamp;
        public DateTime? CellModifiedTimeStamp
        {
            get => _cellModifiedTimeStamp;
            set
            {
                // FormattedLastEditColumnInfo is raised on every set, since it is derived from
                // this timestamp.
                SetPropertyValue(ref _cellModifiedTimeStamp, value);
                OnPropertyChanged(nameof(FormattedLastEditColumnInfo));
            }
        }

        /// <summary>
        /// Recomputed by DateTimeUtils on each read from the nullable timestamp.
        /// </summary>
        [JsonIgnore]
        public string FormattedLastEditColumnInfo => DateTimeUtils.FormatDateTimetoDateMonthTime(CellModifiedTimeStamp);

        #endregion

        #region Drop-down

        private ObservableCollection<DropDownItemModel> _dropDownItemSource;
        public ObservableCollection<DropDownItemModel> DropDownItemSource
        {
            get => _dropDownItemSource;
            // Replacing the collection notifies; items added to it are reported by the collection
            // itself.
            set => SetPropertyValue(ref _dropDownItemSource, value);
        }

        private DropDownItemModel _selectedDropDownItem;
        public DropDownItemModel SelectedDropDownItem
        {
            get => _selectedDropDownItem;
            set
            {
                // HasValue is raised as well, so clearing the item to null can switch it off.
                SetPropertyValue(ref _selectedDropDownItem, value);
                OnPropertyChanged(nameof(HasValue));
            }
        }

        private int? _selectedDropDownItemIndex;
        /// <summary>
        /// Kept in step with the selected item only by the radio command; setting
        /// SelectedDropDownItem directly leaves it unchanged.
        /// </summary>
        public int? SelectedDropDownItemIndex
        {
            get => _selectedDropDownItemIndex;
            set => SetPropertyValue(ref _selectedDropDownItemIndex, value);
        }

        public int? CachedSelectedDropDownItemIndex { get; set; }

        /// <summary>
        /// Radio buttons of one column form one group.
        /// </summary>
        [JsonIgnore]
        public string RadioButtonGroupName => "Column" + ColumnNumber;

        /// <summary>
        /// A tapped radio option becomes the column's value; the other options are unchecked.
        /// </summary>
        private ICommand _radioItemSelectedCommand;
        /// <summary>
        /// Created once on first read through ??= and excluded from JSON.
        /// </summary>
        [JsonIgnore]
        public ICommand RadioItemSelectedCommand => _radioItemSelectedCommand ??= new Command<DropDownItemModel>(item =>
        {
            // A null item, no options or a locked cell leaves the selection unchanged.
            if (item == null || DropDownItemSource == null || IsLocked)
            {
                return;
            }

            foreach (var option in DropDownItemSource)
            {
                // Only the tapped option stays checked; if the item is not in the list, all are
                // unchecked and IndexOf gives -1.
                option.IsChecked = option == item;
            }

            SelectedDropDownItem = item;
            SelectedDropDownItemIndex = DropDownItemSource.IndexOf(item);
            // Set last, so the value text follows the selection and HasValue is raised again.
            StringValue = item.Name;
        });

        #endregion

        #region Limits, last entries, chart

        /// <summary>
        /// Saved in JSON, while the icons built for display are not.
        /// </summary>
        public List<LimitModel> Limits { get; set; }

        /// <summary>
        /// Starts as an empty collection, so bindings never see null, even after deserialisation.
        /// </summary>
        private ObservableCollection<LimitIconModel> _limitsIconItemSource = new ObservableCollection<LimitIconModel>();
        [JsonIgnore]
        public ObservableCollection<LimitIconModel> LimitsIconItemSource
        {
            get => _limitsIconItemSource;
            set => SetPropertyValue(ref _limitsIconItemSource, value);
        }

        /// <summary>
        /// Starts null, unlike the limit icons, until a list is assigned.
        /// </summary>
        private ObservableCollection<LastEntryDataModel> _lastEntriesItemSource;
        [JsonIgnore]
        public ObservableCollection<LastEntryDataModel> LastEntriesItemSource
        {
            get => _lastEntriesItemSource;
            set => SetPropertyValue(ref _lastEntriesItemSource, value);
        }

        private bool _isShowLastEntriesDataVisible;
        [JsonIgnore]
        public bool IsShowLastEntriesDataVisible
        {
            get => _isShowLastEntriesDataVisible;
            set => SetPropertyValue(ref _isShowLastEntriesDataVisible, value);
        }

        private bool _hasNoLastEntriesData;
        [JsonIgnore]
        public bool HasNoLastEntriesData
        {
            get => _hasNoLastEntriesData;
            set => SetPropertyValue(ref _hasNoLastEntriesData, value);
        }

        private Color _lastEntriesLabelTextColor;
        [JsonIgnore]
        public Color LastEntriesLabelTextColor
        {
            get => _lastEntriesLabelTextColor;
            set => SetPropertyValue(ref _lastEntriesLabelTextColor, value);
        }

        private string _localizationLastEntries;
        [JsonIgnore]
        public string LocalizationLastEntries
        {
            get => _localizationLastEntries;
            set => SetPropertyValue(ref _localizationLastEntries, value);
        }

        private bool _hasDataChart;
        [JsonIgnore]
        public bool HasDataChart
        {
            get => _hasDataChart;
            set => SetPropertyValue(ref _hasDataChart, value);
        }

        /// <summary>
        /// Chart objects are rebuilt for display and never serialised.
        /// </summary>
        private Chart _columnLineChart;
        [JsonIgnore]
        public Chart ColumnLineChart
        {
            get => _columnLineChart;
            set => SetPropertyValue(ref _columnLineChart, value);
        }

        #endregion

        #region Location

        private string _locationName;
        public string LocationName
        {
            get => _locationName;
            set => SetPropertyValue(ref _locationName, value);
        }

        /// <summary>
        /// Excluded from JSON, while LocationName and the coordinates are saved.
        /// </summary>
        [JsonIgnore]
        public CurrentLocation CurrentLocation { get; set; }

        /// <summary>
        /// Single precision, so coordinates keep roughly seven significant digits.
        /// </summary>
        public float UserLatitude { get; set; }

        public float UserLongitude { get; set; }

        #endregion

        #region Visual state

        /// <summary>
        /// Every visual-state member is excluded from JSON, so a cell loaded from storage keeps
        /// these at their defaults until set again.
        /// </summary>
        private Color _defaultColor;
        [JsonIgnore]
        public Color DefaultColor
        {
            get => _defaultColor;
            set => SetPropertyValue(ref _defaultColor, value);
        }

        private Color _formattedColumnValueTextColor;
        [JsonIgnore]
        public Color FormattedColumnValueTextColor
        {
            get => _formattedColumnValueTextColor;
            set => SetPropertyValue(ref _formattedColumnValueTextColor, value);
        }

        private bool _isCloudIconVisible;
        [JsonIgnore]
        public bool IsCloudIconVisible
        {
            get => _isCloudIconVisible;
            set => SetPropertyValue(ref _isCloudIconVisible, value);
        }

        private string _cloudIconSource;
        [JsonIgnore]
        public string CloudIconSource
        {
            get => _cloudIconSource;
            set => SetPropertyValue(ref _cloudIconSource, value);
        }

        private bool _isCustomDropdownListVisible;
        [JsonIgnore]
        public bool IsCustomDropdownListVisible
        {
            get => _isCustomDropdownListVisible;
            set => SetPropertyValue(ref _isCustomDropdownListVisible, value);
        }

        private bool _isErrorOrWarningIconVisible;
        [JsonIgnore]
        public bool IsErrorOrWarningIconVisible
        {
            get => _isErrorOrWarningIconVisible;
            set => SetPropertyValue(ref _isErrorOrWarningIconVisible, value);
        }

        private bool _isFormattedColumnWithUnitVisible;
        [JsonIgnore]
        public bool IsFormattedColumnWithUnitVisible
        {
            get => _isFormattedColumnWithUnitVisible;
            set => SetPropertyValue(ref _isFormattedColumnWithUnitVisible, value);
        }

        private bool _isOutsideLocationVisible;
        [JsonIgnore]
        public bool IsOutsideLocationVisible
        {
            get => _isOutsideLocationVisible;
            set => SetPropertyValue(ref _isOutsideLocationVisible, value);
        }

        private bool _hasNoteWithNoOption;
        [JsonIgnore]
        public bool HasNoteWithNoOption
        {
            get => _hasNoteWithNoOption;
            set => SetPropertyValue(ref _hasNoteWithNoOption, value);
        }

        #endregion
    }
}
