/*
 * Audit payload for a backup: its destination type and optional file name, which is left out of
 * the JSON when null.
 */
using Newtonsoft.Json;

namespace JalneTec.RalriTia.BusinessObject.AuditModels;

public class Backup : IAuditModel
{
    public BackupDestinationTypes DestinationType { get; set; }
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public string Filename { get; set; }
}
