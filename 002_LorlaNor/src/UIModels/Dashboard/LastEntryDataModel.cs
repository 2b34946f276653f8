/*
 * Dashboard model holding the most recent entry's value, unit and timestamp, and deriving display
 * strings from them. Only the text colour raises change notifications through SetPropertyValue.
 * The other properties are plain auto-properties, so the two formatted strings are recomputed on
 * each read but do not notify bindings when their inputs change.
 */
using LorlaNor.Enums;
using LorlaNor.UIModels.Base;
using LorlaNor.Utils;
using Xamarin.Forms;

namespace LorlaNor.UIModels.Dashboard
{
    public class LastEntryDataModel : BaseModel
    {
        #region Private Properties

        /// <summary>
        /// Starts from the app resource "DarkGreyColor" when the model is constructed; the cast
        /// assumes that resource holds a Color.
        /// </summary>
        Color _formattedLastStringValueTextColor = (Color)LorlaNor.Utils.AppUtils.GetResourceValue("DarkGreyColor");

        #endregion

        #region Public Properties

        public string LastStringValue { get; set; }

        public uint LastDisplayUnitId { get; set; }

        /// <summary>
        /// Appends the unit only for numeric values with a nonzero unit id: for example, "7.2" with
        /// unit id 3 and unit text "mg" gives "7.2 (mg)". Unit id 0 returns the raw value
        /// unchanged.
        /// </summary>
        public string FormattedLastStringValue =>
            IsNumeric && LastDisplayUnitId > 0
                ? LastStringValue + " (" + LocalizationLastDisplayUnit + ")"
                : LastStringValue;

        /// <summary>
        /// Daily and unlisted worksheet types show day and month only, four-hour and hour types add
        /// the time, and fifteen-minute uses the minute-time format. A null timestamp gives "----"
        /// in every branch.
        /// </summary>
        public string FormattedLastModifiedTime =>
            LastEntryWorksheetType switch
            {
                WorksheetType.WorksheetDaily => LastModifiedDateTime.HasValue
                    ? DateTimeUtils.FormatDateTimetoDateMonth(LastModifiedDateTime)
                    : "----",
                WorksheetType.WorksheetFourHour => LastModifiedDateTime.HasValue
                    ? DateTimeUtils.FormatDateTimetoDateMonthTime(LastModifiedDateTime)
                    : "----",
                WorksheetType.WorksheetHour => LastModifiedDateTime.HasValue
                    ? DateTimeUtils.FormatDateTimetoDateMonthTime(LastModifiedDateTime)
                    : "----",
                WorksheetType.WorksheetFifteenMinute => LastModifiedDateTime.HasValue
                    ? DateTimeUtils.FormatDateTimetoDateMonthMinuteTime(LastModifiedDateTime)
                    : "----",
                _ => LastModifiedDateTime.HasValue
                    ? DateTimeUtils.FormatDateTimetoDateMonth(LastModifiedDateTime)
                    : "----",
            };

        public Color FormattedLastStringValueTextColor
        {
            get => _formattedLastStringValueTextColor;
            set => SetPropertyValue(ref _formattedLastStringValueTextColor, value);
        }

        public System.DateTime? LastModifiedDateTime { get; set; }

        public bool IsNumeric { get; set; }

        public WorksheetType LastEntryWorksheetType { get; set; }

        public string LocalizationLastDisplayUnit { get; set; }

        #endregion

        #region Constructor

        public LastEntryDataModel()
        { }

        #endregion
    }
}
