/*
 * Stores a user's ids, name and email with a text timestamp in a table named User rather than
 * UserRecord. None of its columns is constrained.
 */
using SQLite;

namespace LorlaNor.Database.Models
{
    [Table("User")]
    public class UserRecord
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        public string UserId { get; set; }

        public string ConfigurationUserId { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string Email { get; set; }

        public string LastUpdatedTimestamp { get; set; }
    }
}
