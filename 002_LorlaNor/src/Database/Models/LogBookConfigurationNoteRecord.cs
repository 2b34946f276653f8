/*
 * Stores one log book note with its text, tags, and creator and modifier ids in the
 * LogBookConfigurationNote table. NoteTime holds a DateTime, while FormattedNoteTime, CreatedOn
 * and ModifiedOn are plain strings. IsSynced is false on a new instance, and the timestamp column
 * is LastCreatedTimestamp, not LastUpdatedTimestamp as in the sibling tables.
 */
using SQLite;
using System;

namespace LorlaNor.Database.Models
{
    [Table("LogBookConfigurationNote")]
    public class LogBookConfigurationNoteRecord
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        public string UserId { get; set; }

        public string LogBookId { get; set; }

        public string LogBookName { get; set; }

        public string NoteId { get; set; }

        public string NoteText { get; set; }

        public DateTime NoteTime { get; set; }

        public string FormattedNoteTime { get; set; }

        public string CreatedById { get; set; }

        public string CreatedOn { get; set; }

        public string ModifiedById { get; set; }

        public string ModifiedOn { get; set; }

        public string NoteTags { get; set; }

        public bool IsSynced { get; set; }

        public string LastCreatedTimestamp { get; set; }
    }
}
