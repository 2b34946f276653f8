/*
 * Maps a column, by id and number under a twin reference, to an optional telemetry path in SQLite.
 * Id is auto-assigned, and only the identifying fields are NOT NULL.
 */
using SQLite;

namespace LorlaNor.Database.Models
{
    public class ColumnTelemetryInfo
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        [NotNull]
        public string TwinReferenceId { get; set; }

        [NotNull]
        public string ColumnId { get; set; }

        [NotNull]
        public int ColumnNumber { get; set; }

        public string TelemetryPath { get; set; }

        public string LastUpdatedTimestamp { get; set; }
    }
}
