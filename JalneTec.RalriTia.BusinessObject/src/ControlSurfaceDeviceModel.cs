/*
 * Lists the supported control-surface hardware models, each with a Description display name. None
 * is the zero value and has no Description attribute.
 */
using System.ComponentModel;

namespace JalneTec.RalriTia.BusinessObject;

public enum ControlSurfaceDeviceModel
{
    None = 0,
    [Description("Elgato Stream Deck MK2")]
    StreamDeckMK2 = 1,
    [Description("Elgato Stream Deck XL")]
    StreamDeckXL = 2,
    [Description("Elgato Stream Deck Mini")]
    StreamDeckMini = 3,
    [Description("Key Digital KD-WP8")]
    KeyDigitalWP8 = 4,
    [Description("Elgato Stream Deck +")]
    StreamDeckPlus = 5
}
