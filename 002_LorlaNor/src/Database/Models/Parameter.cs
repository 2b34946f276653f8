/*
 * SQLite-net row of the Parameter table. The local Id is assigned by the database, and every other
 * column is plain text or an int, including the timestamp.
 */
using SQLite;

namespace LorlaNor.Database.Models
{
    [Table("Parameter")]
    public class Parameter
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        public string ParamId { get; set; }

        public int IntId { get; set; }

        public int EnvironmentId { get; set; }

        public string BaseUnitTypeId { get; set; }

        public string ParameterTypeId { get; set; }

        public string QuantityTypeId { get; set; }

        public string Description { get; set; }

        public string I18NKey { get; set; }

        public string TenantId { get; set; }

        public string BaseChemicalFormTypeId { get; set; }

        public string DefaultParameterOptionValueId { get; set; }

        /// <summary>
        /// Held as text rather than a DateTime.
        /// </summary>
        public string LastUpdatedTimestamp { get; set; }
    }
}
