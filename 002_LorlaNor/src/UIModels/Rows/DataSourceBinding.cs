/*
 * Ties a cell value to its data source by a binding id, with integer codes for the source and the
 * sampling statistic.
 */
using Newtonsoft.Json;

namespace LorlaNor.UIModels.Rows
{
    public class DataSourceBinding
    {
        [JsonProperty("bindingId")] public string BindingId { get; set; }

        [JsonProperty("dataSource")] public int DataSource { get; set; }

        [JsonProperty("enumSamplingStatistic")]
        public int EnumSamplingStatistic { get; set; }
    }
}
