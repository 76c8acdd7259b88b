/*
 * Audit payload recording a played timeline by internal id, name and code.
 */
namespace JalneTec.RalriTia.BusinessObject.AuditModels;

public class PlayTimeline : IAuditModel
{
    public int InternalId { get; set; }
    public string Name { get; set; }
    public string Code { get; set; }
}
