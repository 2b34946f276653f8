/*
 * SQLite-net row that the attribute maps to the table Unit, with an environment number plus string
 * and integer ids.
 */
using SQLite;

namespace LorlaNor.Database.Models
{
    [Table("Unit")]
    public class UnitRecord
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        public int EnvironmentId { get; set; }

        public string UnitId { get; set; }

        public int IntId { get; set; }
    }
}
