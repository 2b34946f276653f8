/*
 * Row items keyed by string, read from the JSON key "items".
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace LorlaNor.UIModels.Rows
{
    public class Rows
    {
        [JsonProperty("items")] public  Dictionary<string, RowItem> Items { get; set; }
    }
}
