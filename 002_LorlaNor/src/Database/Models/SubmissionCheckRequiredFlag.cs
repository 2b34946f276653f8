/*
 * SQLite-net row holding a single boolean flag under an auto-incremented key.
 */
using SQLite;

namespace LorlaNor.Database.Models
{
    [Table("SubmissionCheckRequiredFlag")]
    public class SubmissionCheckRequiredFlag
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        public bool IsSubmissionCheckRequired { get; set; }
    }
}
