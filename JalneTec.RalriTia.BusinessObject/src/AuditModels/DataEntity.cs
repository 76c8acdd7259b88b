/*
 * Audit payload naming a data entity by Id and Name, plus free-form Extra data; Name and Extra are
 * dropped from the JSON when null.
 */
using Newtonsoft.Json;

namespace JalneTec.RalriTia.BusinessObject.AuditModels;

public class DataEntity : IAuditModel
{
    public int Id { get; set; }
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public string Name { get; set; }

    /// <summary>
    /// Extra entity-specific audit data.
    /// </summary>
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public object Extra { get; set; }
}
