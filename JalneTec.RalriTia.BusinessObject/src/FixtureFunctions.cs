/*
 * Lists the functions a fixture channel can perform, including intensity, color components, strobe
 * variants, movement, beam shaping and commands. Each member has an explicit number and Unknown is
 * zero, so adding members at the end leaves existing values unchanged.
 */
namespace JalneTec.RalriTia.BusinessObject;

public enum FixtureFunctions
{
    Unknown = 0,
    Intensity = 1,
    Red = 2,
    Green = 3,
    Blue = 4,
    CoolWhite = 5,
    WarmWhite = 6,
    White = 7,
    Amber = 8,
    UltraViolet = 9,
    Strobe = 10,
    Custom = 11,
    Command = 12,
    Focus = 13,
    Pan = 14,
    Tilt = 15,
    Fog = 16,
    Switch = 17,
    LampOn = 18,
    LampOff = 19,
    ShutterOpen = 20,
    ShutterClosed = 21,
    Lime = 22,
    Zoom = 23,
    PulseStrobe = 24,
    RandomStrobe = 25,
    ColorTemperature = 26,
    RampUpStrobe = 27,
    RampDownStrobe = 28,
    LightningStrobe = 29,
    ColorWheel = 30,
    Speed = 31,
    Gobo = 32,
    Prism = 33,
    Iris = 34,
    Macro = 35,
    Rotation = 36,
    Frost = 37,
    // Functions the device UI names (fixture control screen); no importer produces them yet.
    Apply = 38,
    Color = 39,
    Control = 40,
    Store = 41
}
