/*
 * Kinds of control-surface widget, a Pad or a Slider, with Pad as zero.
 */
namespace JalneTec.RalriTia.BusinessObject;

public enum ControlSurfaceWidgetType
{
    Pad    = 0,
    Slider = 1
}
