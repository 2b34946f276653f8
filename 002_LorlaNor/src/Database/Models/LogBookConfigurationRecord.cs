/*
 * Links a log book, by id and name, to a configuration view for a user and twin reference in the
 * LogBookConfiguration table. Every field except the modifier id and the timestamp is NOT NULL, so
 * inserts lacking them are rejected.
 */
using SQLite;

namespace LorlaNor.Database.Models
{
    [Table("LogBookConfiguration")]
    public class LogBookConfigurationRecord
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        [NotNull]
        public string TwinReferenceId { get; set; }

        [NotNull]
        public string UserId { get; set; }

        [NotNull]
        public string ConfigurationViewId { get; set; }

        [NotNull]
        public string LogBookId { get; set; }

        [NotNull]
        public string LogBookName { get; set; }

        public string ModifiedById { get; set; }

        public string LastUpdatedTimestamp { get; set; }
    }
}
