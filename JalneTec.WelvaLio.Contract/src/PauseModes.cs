/*
 * Pause behaviours, numbered as follows: Normal is 0, SustainLoops is 1 and Pause is 2.
 */
namespace JalneTec.WelvaLio.Contract
{
    public enum PauseModes
    {
        Normal,
        SustainLoops,
        Pause = 2,
    }
}
