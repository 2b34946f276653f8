using System;
using LorlaNor.Enums;

namespace LorlaNor.UIModels.Dashboard
{
    /// <summary>
    /// A logbook with its latest note, as the logbook list shows it.
    /// </summary>
    public class LogBookDataModel
    {
        public string LogBookId { get; set; }

        public string LogBookName { get; set; }

        public string ConfigurationViewId { get; set; }

        public DateTime LastModifiedNoteTime { get; set; }

        public string LastModifiedNote { get; set; }

        public string FormattedLastModifiedLabel { get; set; }

        public string ModifiedUserName { get; set; }

        public WorksheetType WorksheetType { get; set; }
    }
}
