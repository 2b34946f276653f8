/*
 * Table holding a remembered environment name, which must be non-null, under an auto-incremented
 * Id.
 */
using SQLite;

namespace LorlaNor.Database.Models
{
    [Table("LastSelectedEnvironment")]
    public class LastSelectedEnvironment
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        [NotNull]
        public string EnvironmentName { get; set; }
    }
}
