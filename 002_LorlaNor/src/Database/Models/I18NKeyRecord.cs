/*
 * Stores one localized text entry as module, type, key, value and environment name in the I18NKey
 * table. No column is constrained, so any of them may be null.
 */
using SQLite;

namespace LorlaNor.Database.Models
{
    [Table("I18NKey")]
    public class I18NKeyRecord
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        public string Module { get; set; }

        public string Type { get; set; }

        public string Key { get; set; }

        public string Value { get; set; }

        public string EnvironmentName { get; set; }

        public string LastUpdatedTimestamp { get; set; }
    }
}
