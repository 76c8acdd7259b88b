namespace JalneTec.RalriTia.BusinessObject;

/// <summary>
/// Kinds of items in a custom menu.
/// </summary>
public enum CustomMenuItemTypes
{
    Unknown = 0,
    Action = 1,
    SubMenu = 2,
    Presets = 3,
    Cues = 4,
    StopOutput = 5,
    MasterDimmer = 6,
    Osc = 7,       // Interactive: slider / button / segmented — sends OSC value on touch, hardware position polled by UI
    Slider = 8,    // Fader panel item — binds to a ContinuousAction (fixture/zone/master dim)
    Segmented = 9, // Toggle/selector item — segment selection via OSC cycle:N or item:key:val
    Divider = 10,
    Label = 11,
    Notice = 12,
    ResetScheduler = 13,
    Level = 14
}
