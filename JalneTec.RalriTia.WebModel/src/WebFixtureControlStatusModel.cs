/*
 * Reports each fixture's control status together with the codes of the active ambient presets.
 * Each fixture item lists its modifiers. For modifier, intensity, color, custom and effect
 * control, it records who controls it and which preset code applies. It also carries multi-fixture
 * functions, the selected effect and the effect dimmer.
 */
using System.Collections.Generic;

namespace JalneTec.RalriTia.WebModel;

public class WebFixtureControlStatusModel
{
    public List<FixtureControlStatusItem> Fixtures { get; set; } = new();
    public List<string> ActiveAmbientPresetCodes { get; set; } = new();
}

public class FixtureControlStatusItem
{
    public int FixtureInstanceId { get; set; }
    public List<FixtureModifierModel> Modifiers { get; set; } = new();
    public string ModifierControlledBy { get; set; }
    public string ModifierPresetCode { get; set; }
    public string IntensityControlledBy { get; set; }
    public string IntensityPresetCode { get; set; }
    public string ColorControlledBy { get; set; }
    public string ColorPresetCode { get; set; }
    public string CustomControlledBy { get; set; }
    public string CustomPresetCode { get; set; }

    public string EffectControlledBy { get; set; }
    public string EffectPresetCode { get; set; }

    /// <summary>
    /// Unlike the other lists here, this one starts as null.
    /// </summary>
    public List<MultiFixtureFunctionModel> MultiFunctions { get; set; }

    public int? SelectedEffectId { get; set; }

    public double EffectDimmer { get; set; }
}
