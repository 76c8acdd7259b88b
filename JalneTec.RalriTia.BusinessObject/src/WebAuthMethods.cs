/*
 * How the web interface authenticates, by PIN or password, with PIN as zero.
 */
namespace JalneTec.RalriTia.BusinessObject;

public enum WebAuthMethods
{
    Pin = 0,
    Password = 1
}
