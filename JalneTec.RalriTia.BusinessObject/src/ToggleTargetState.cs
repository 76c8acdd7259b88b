/*
 * Target for a toggle action: Toggle, On or Off, with Toggle as zero.
 */
namespace JalneTec.RalriTia.BusinessObject;

public enum ToggleTargetState
{
    Toggle = 0,
    On = 1,
    Off = 2
}
