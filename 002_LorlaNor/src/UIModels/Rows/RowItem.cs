/*
 * One row of a worksheet reply: its row number and its cells.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace LorlaNor.UIModels.Rows
{
    public class RowItem
    {
        [JsonProperty("rowNumber")] public int RowNumber { get; set; }

        [JsonProperty("cells")] public List<Cell> Cells { get; set; }
    }
}
