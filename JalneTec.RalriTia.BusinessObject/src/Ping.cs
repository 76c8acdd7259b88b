/*
 * Holds one settable host name and nothing else.
 */
namespace JalneTec.RalriTia.BusinessObject
{
    public class Ping
    {
        public string HostName { get; set; }
    }
}
