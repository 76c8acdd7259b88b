/*
 * Port types used for output mappings, triggers and record input. Description attributes supply
 * display names, except on MQTT and PluginPort, which have none.
 */
namespace JalneTec.WelvaLio.Contract
{
    public enum StreamPortTypes
    {
        Unknown = 0,
        [System.ComponentModel.Description("sACN")]
        sACN = 1,
        [System.ComponentModel.Description("Art-Net")]
        ArtNet = 2,
        [System.ComponentModel.Description("DMX Serial")]
        DmxSerial = 3,
        [System.ComponentModel.Description("KiNet")]
        KiNet = 4,
        MQTT = 5,
        [System.ComponentModel.Description("TPM2.net")]
        TPM2net = 6,
        [System.ComponentModel.Description("Virtual")]
        Virtual = 7,
        PluginPort = 8,
    }
}
