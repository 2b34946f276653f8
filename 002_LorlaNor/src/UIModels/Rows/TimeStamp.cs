/*
 * A timestamp as sent in JSON: date-time text plus an integer case code.
 */
using Newtonsoft.Json;

namespace LorlaNor.UIModels.Rows
{
    public class TimeStamp
    {
        [JsonProperty("jsonDateTime")] public string JsonDateTime { get; set; }

        [JsonProperty("clarosDateTimeCase")] public int ClarosDateTimeCase { get; set; }
    }
}
