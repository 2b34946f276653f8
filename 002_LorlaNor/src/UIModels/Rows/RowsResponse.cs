/*
 * Top of a rows reply, read as Content.Rows.Items, then Cells, then CellDatas, alongside the
 * inherited error fields.
 */
using Newtonsoft.Json;
using LorlaNor.Utils.Network;

namespace LorlaNor.UIModels.Rows
{
    public class RowsResponse : ErrorBaseModel
    {
        [JsonProperty("content")] public RowsContent Content { get; set; }
    }
}
