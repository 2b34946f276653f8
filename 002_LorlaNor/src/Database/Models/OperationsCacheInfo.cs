/*
 * Caches operations data and digital twin data as strings per user, twin reference and environment
 * id. Only the user and twin reference columns are NOT NULL.
 */
using SQLite;

namespace LorlaNor.Database.Models
{
    public class OperationsCacheInfo
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        [NotNull]
        public string UserId { get; set; }

        [NotNull]
        public string TwinReferenceId { get; set; }

        public int EnvironmentId { get; set; }

        public string OperationCacheData { get; set; }

        public string DigitalTwinData { get; set; }

        public string LastUpdatedTimestamp { get; set; }
    }
}
