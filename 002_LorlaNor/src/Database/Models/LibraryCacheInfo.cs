/*
 * Caches library data as one string per environment id with a text timestamp. None of its columns
 * has a NOT NULL constraint.
 */
using SQLite;

namespace LorlaNor.Database.Models
{
    public class LibraryCacheInfo
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        public int EnvironmentId { get; set; }

        public string LibraryCacheData { get; set; }

        public string LastUpdatedTimestamp { get; set; }
    }
}
