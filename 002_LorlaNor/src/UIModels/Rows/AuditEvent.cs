/*
 * Maps one audit event from camel-case JSON keys: ids, details, integer codes for the data source,
 * event kind and domain source, a timestamp of this namespace's TimeStamp type, and GIS data from
 * ONE.Models.CSharp.
 */
using Newtonsoft.Json;
using ONE.Models.CSharp;

namespace LorlaNor.UIModels.Rows
{
    public class AuditEvent
    {
        [JsonProperty("id")] public string Id { get; set; }

        [JsonProperty("userId")] public string UserId { get; set; }

        [JsonProperty("enumDataSource")] public int EnumDataSource { get; set; }

        [JsonProperty("enumAuditEvent")] public int EnumAuditEvent { get; set; }

        [JsonProperty("details")] public string Details { get; set; }

        [JsonProperty("enumDomainSource")] public int EnumDomainSource { get; set; }

        [JsonProperty("timeStamp")] public TimeStamp TimeStamp { get; set; }

        [JsonProperty("gis")] public ONE.Models.CSharp.GIS GIS { get; set; }
    }
}
