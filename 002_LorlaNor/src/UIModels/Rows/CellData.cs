/*
 * One value of a cell: a number or text, a lock flag, a unit id, a justification and a data-source
 * binding.
 */
using Newtonsoft.Json;

namespace LorlaNor.UIModels.Rows
{
    public class CellData
    {
        /// <summary>
        /// Value stays null when the JSON has none; when written, a null Value or Justification is
        /// left out rather than sent as null.
        /// </summary>
        [JsonProperty("value", NullValueHandling = NullValueHandling.Ignore)]
        public double? Value { get; set; }

        [JsonProperty("stringValue")] public string StringValue { get; set; }

        [JsonProperty("isLocked")] public bool IsLocked { get; set; }

        [JsonProperty("unitId")] public int UnitId { get; set; }

        [JsonProperty("justification", NullValueHandling = NullValueHandling.Ignore)]
        public string Justification { get; set; }

        [JsonProperty("dataSourceBinding")] public DataSourceBinding DataSourceBinding { get; set; }
    }
}
