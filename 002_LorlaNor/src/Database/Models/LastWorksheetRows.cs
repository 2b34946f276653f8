/*
 * Keeps the last rows as a single string for a user, twin reference, worksheet type and
 * configuration view. That string may be null and is stored alongside a text timestamp.
 */
using SQLite;

namespace LorlaNor.Database.Models
{
    public class LastWorksheetRows
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        [NotNull]
        public string TwinReferenceId { get; set; }

        [NotNull]
        public int WorkSheetType { get; set; }

        [NotNull]
        public string ConfigurationViewId { get; set; }

        [NotNull]
        public string UserId { get; set; }

        public string LastRows { get; set; }

        public string LastUpdatedTimestamp { get; set; }
    }
}
