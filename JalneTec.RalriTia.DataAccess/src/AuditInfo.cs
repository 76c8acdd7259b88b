/*
 * Bundles an optional user id, a source and an optional client IP.
 */
namespace JalneTec.RalriTia.DataAccess;

using C = BusinessObject;

public class AuditInfo
{
    public int? UserId { get; set; } = null;
    public C.AuditSources Source { get; set; }
    public string? ClientIP { get; set; }
}
