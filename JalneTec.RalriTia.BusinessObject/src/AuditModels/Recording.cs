/*
 * Audit payload naming the cue of a recording entry by id, name and code.
 */
namespace JalneTec.RalriTia.BusinessObject.AuditModels;

public class Recording : IAuditModel
{
    public int CueId { get; set; }
    public string CueName { get; set; }
    public string CueCode { get; set; }
}
