/*
 * Lists where an audited action came from, with Unknown as zero.
 */
namespace JalneTec.RalriTia.BusinessObject;

public enum AuditSources
{
    Unknown = 0,
    System = 1,
    Local = 2,
    WebUI = 3,
    Api = 4,
    Cloud = 5
}
