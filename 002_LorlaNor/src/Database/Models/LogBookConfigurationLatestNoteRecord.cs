/*
 * Tracks the latest note per user, twin reference and log book in the
 * LogBookConfigurationLatestNote table. NoteTime is typed as DateTime while LastUpdatedTimestamp
 * is a string, so the two are stored as different column types.
 */
using SQLite;
using System;

namespace LorlaNor.Database.Models
{
    [Table("LogBookConfigurationLatestNote")]
    public class LogBookConfigurationLatestNoteRecord
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        public string UserId { get; set; }

        public string TwinReferenceId { get; set; }

        public string LogBookId { get; set; }

        public string NoteId { get; set; }

        public DateTime NoteTime { get; set; }

        public string ModifiedById { get; set; }

        public string LastUpdatedTimestamp { get; set; }
    }
}
