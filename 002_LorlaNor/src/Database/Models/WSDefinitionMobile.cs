using SQLite;

namespace LorlaNor.Database.Models
{
    /// <summary>
    /// Stale table: only dropped.
    /// </summary>
    [Table("WSDefinitionMobile")]
    public class WSDefinitionMobile
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
    }
}
