/*
 * Result of SendDmx; Sent is 1, NotMapped 2 and NotSentOptimized 3, while 4 is unassigned.
 */
namespace JalneTec.WelvaLio.Contract
{
    public enum SendResultTypes
    {
        Unknown,
        Sent,
        NotMapped,
        NotSentOptimized,
        NoneSent = 5,
    }
}
