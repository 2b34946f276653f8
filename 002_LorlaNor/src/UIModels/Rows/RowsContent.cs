/*
 * Holds the rows object found under the JSON key "rows".
 */
using Newtonsoft.Json;

namespace LorlaNor.UIModels.Rows
{
    public class RowsContent
    {
        [JsonProperty("rows")] public Rows Rows { get; set; }
    }
}
