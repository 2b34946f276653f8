using SQLite;

namespace LorlaNor.Database.Models
{
    /// <summary>
    /// A worksheet row saved on the device; WSRowItems holds its cells as JSON.
    /// </summary>
    [Table("WSRowMobile")]
    public class WSRowMobile
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        public string TwinReferenceId { get; set; }

        public int WorkSheetType { get; set; }

        public string InputDateTime { get; set; }

        public string ConfigurationViewId { get; set; }

        public string UserId { get; set; }

        public uint RowNumber { get; set; }

        public string WSRowItems { get; set; }

        public bool IsSynced { get; set; }

        public string LastCreatedTimestamp { get; set; }
    }
}
