/*
 * Carries the user fields reported after an update: id, name, enabled flag and auto log-off.
 */
namespace JalneTec.RalriTia.WebModel
{
    public class UserUpdatedModel
    {
        public int UserId { get; set; }
        public string Name { get; set; }
        public bool Enabled { get; set; }
        public int AutoLogOffMinutes { get; set; }
    }
}
