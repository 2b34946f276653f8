/*
 * Stores one storage state per row and column position for a user and twin reference as a SQLite
 * row. Column names come from property names, so renaming LasUpdatedTimestamp would change the
 * table schema.
 */
using LorlaNor.Enums;
using SQLite;

namespace LorlaNor.Database.Models
{
    public class ColumnStorageStateModel
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        [NotNull]
        public string UserId { get; set; }

        [NotNull]
        public string TwinReferenceId { get; set; }

        [NotNull]
        public int RowNumber { get; set; }

        [NotNull]
        public int ColumnNumber { get; set; }

        public StorageStateType StorageState { get; set; }

        [NotNull]
        public string LasUpdatedTimestamp { get; set; }
    }
}
