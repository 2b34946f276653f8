/*
 * One cell of a row: its column number and its values under "cellDatas".
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace LorlaNor.UIModels.Rows
{
    public class Cell
    {
        [JsonProperty("columnNumber")] public int ColumnNumber { get; set; }

        [JsonProperty("cellDatas")] public List<CellData> CellDatas { get; set; }
    }
}
