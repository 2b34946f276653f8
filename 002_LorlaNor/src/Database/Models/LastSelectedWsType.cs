/*
 * Records the selected index per user and worksheet type, and all three of these columns must be
 * non-null.
 */
using SQLite;

namespace LorlaNor.Database.Models
{
    [Table("LastSelectedWsType")]
    public class LastSelectedWsType
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        [NotNull]
        public string UserId { get; set; }

        [NotNull]
        public int WorksheetType { get; set; }

        [NotNull]
        public int SelectedIndex { get; set; }
    }
}
