/*
 * Defines the control kinds; Unknown comes first, so it is the enum's default value.
 */
namespace JalneTec.RalriTia.BusinessObject.Plugin.ExtCtrl;

public enum ControlTypes
{
    Unknown,
    Button,
    Selector,
    Level,
    TriggerWithStatus,
    ToggleButton
}
