/*
 * Wraps the list of audit events found under the JSON key "auditEvents".
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace LorlaNor.UIModels.Rows
{
    public class AuditEvents
    {
        [JsonProperty("auditEvents")] public List<AuditEvent> Events { get; set; }
    }
}
