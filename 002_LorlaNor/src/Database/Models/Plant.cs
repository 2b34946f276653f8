using SQLite;

namespace LorlaNor.Database.Models
{
    /// <summary>
    /// Stale table: only dropped.
    /// </summary>
    [Table("Plant")]
    public class Plant
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
    }
}
