/*
 * Table keeping a region name, required non-null, under an auto-incremented Id.
 */
using SQLite;

namespace LorlaNor.Database.Models
{
    [Table("LastSelectedRegion")]
    public class LastSelectedRegion
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        [NotNull]
        public string RegionName { get; set; }
    }
}
