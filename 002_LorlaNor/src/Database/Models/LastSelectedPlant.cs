/*
 * Remembers a user's chosen plant with its twin reference, name and environment id. PlantId and
 * EnvironmentId are ints, so an unset value reads as 0.
 */
using SQLite;

namespace LorlaNor.Database.Models
{
    [Table("LastSelectedPlant")]
    public class LastSelectedPlant
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        [NotNull]
        public string UserId { get; set; }

        public int PlantId { get; set; }

        [NotNull]
        public string TwinReferenceId { get; set; }

        public string PlantName { get; set; }

        public int EnvironmentId { get; set; }
    }
}
