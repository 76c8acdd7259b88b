/*
 * Names the offered audio sample rates, each with a Description attribute that gives its display
 * label, and Default as zero.
 */
using System.ComponentModel;

namespace JalneTec.RalriTia.BusinessObject;

public enum AudioFrequencies
{
    [Description("Default (44.1 kHz)")]
    Default = 0,
    [Description("48 kHz")]
    Rate48kHz = 1,
    [Description("96 kHz")]
    Rate96kHz = 2,
    [Description("192 kHz")]
    Rate192kHz = 3
}
