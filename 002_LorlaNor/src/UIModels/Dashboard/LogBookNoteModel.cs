/*
 * Plain holder without change notification, so bound views don't refresh when a property is set
 * later; the time is kept both as a DateTime and as preformatted text.
 */
using System;
using System.Collections.Generic;

namespace LorlaNor.UIModels.Dashboard
{
    /// <summary>
    /// One logbook note as the logbook details list shows it.
    /// </summary>
    public class LogBookNoteModel
    {
        public string NoteId { get; set; }

        public string NoteText { get; set; }

        public DateTime NoteTime { get; set; }

        public string FormattedNoteTime { get; set; }

        public bool ShowCloudIcon { get; set; }

        public string LogBookName { get; set; }

        public string ConfigurationId { get; set; }

        public NoteRecordInfo NoteRecordInfo { get; set; }

        public List<NoteTagModel> Tags { get; set; }
    }
}
