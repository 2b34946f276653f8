/*
 * Stores one tag name for a log book and user. The log book id and user id are required, but the
 * tag name is not.
 */
using SQLite;

namespace LorlaNor.Database.Models
{
    [Table("LogBookConfigurationTag")]
    public class LogBookConfigurationTagModel
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        [NotNull]
        public string LogBookId { get; set; }

        [NotNull]
        public string UserId { get; set; }

        public string TagName { get; set; }

        public string LastUpdatedTimestamp { get; set; }
    }
}
