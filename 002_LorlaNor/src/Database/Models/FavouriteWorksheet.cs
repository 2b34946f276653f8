/*
 * Persists a user's favourite flag for one worksheet view of a given type within a plant, in the
 * FavouriteWorksheet table. Every field except the timestamp has a NOT NULL constraint, so rows
 * missing those values are rejected.
 */
using SQLite;

namespace LorlaNor.Database.Models
{
    [Table("FavouriteWorksheet")]
    public class FavouriteWorksheet
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        [NotNull]
        public string UserId { get; set; }

        [NotNull]
        public int WorksheetType { get; set; }

        [NotNull]
        public bool IsFavourite { get; set; }

        [NotNull]
        public string PlantId { get; set; }

        [NotNull]
        public string WorksheetViewId { get; set; }

        public string LastUpdatedTimestamp { get; set; }
    }
}
