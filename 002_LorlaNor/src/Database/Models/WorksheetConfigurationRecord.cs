/*
 * SQLite-net row of the WorksheetConfiguration table. The column-number lists are stored as
 * strings, and LastEntry is a DateTime beside a string timestamp.
 */
using System;
using SQLite;

namespace LorlaNor.Database.Models
{
    [Table("WorksheetConfiguration")]
    public class WorksheetConfigurationRecord
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        public string UserId { get; set; }

        public string TwinReferenceId { get; set; }

        public string ConfigurationViewId { get; set; }

        public string SpreadsheetName { get; set; }

        public int WorksheetType { get; set; }

        public string OrderedColumnNumbers { get; set; }

        public string AllColumnNumbers { get; set; }

        public string DistinctColumnNumbers { get; set; }

        /// <summary>
        /// The only DateTime column; SQLite-net stores it as the connection's storeDateTimeAsTicks
        /// setting dictates.
        /// </summary>
        public DateTime LastEntry { get; set; }

        public string Icon { get; set; }

        public bool IsFavourite { get; set; }

        public string LastUpdatedTimestamp { get; set; }
    }
}
