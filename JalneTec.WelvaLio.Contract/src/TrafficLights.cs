/*
 * Status colour levels, with Unknown as zero and then red, yellow and green.
 */
namespace JalneTec.WelvaLio.Contract
{
    public enum TrafficLights
    {
        Unknown,
        Red,
        Yellow,
        Green,
    }
}
