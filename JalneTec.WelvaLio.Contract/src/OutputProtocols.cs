/*
 * KiNet output protocol versions, with Unknown as zero; Description attributes give the display
 * names for versions one and two.
 */
namespace JalneTec.WelvaLio.Contract
{
    public enum OutputProtocols
    {
        Unknown = 0,
        [System.ComponentModel.Description("KiNet V1 (DMXOUT)")]
        KiNetV1DmxOut = 1,
        [System.ComponentModel.Description("KiNet V2 (PORTOUT)")]
        KiNetV2PortOut = 2
    }
}
