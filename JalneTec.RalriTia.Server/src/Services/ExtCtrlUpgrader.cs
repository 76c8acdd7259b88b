// Turns legacy external-control plug-in pages (Q-SYS, Symetrix) into control values and one custom menu per page.
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.BusinessObject.Plugin.ExtCtrl;

namespace JalneTec.RalriTia.Services;

public static class ExtCtrlUpgrader
{
    public record Result(List<ControlValue> ControlValues, List<CustomMenu> Menus);

    /// <summary>
    /// Only newly created control values are returned; a reused existing value appears only in the
    /// menus. Every page yields one menu, even one left with no items.
    /// </summary>
    public static Result Upgrade(Settings settings, string pluginName, IList<ControlValue> existingControlValues)
    {
        var values = new List<ControlValue>();
        var menus = new List<CustomMenu>();
        // Codes compare ignoring case and start with the existing ones, so new codes avoid both
        // existing codes and earlier new codes.
        var codes = new HashSet<string>(existingControlValues.Select(x => x.Code), StringComparer.OrdinalIgnoreCase);
        foreach (var page in settings.Pages)
        {
            var menu = new CustomMenu { Code = $"{pluginName}-{page.Code}", Name = page.Name ?? page.Code, Type = CustomMenuTypes.Items, DestinationCode = page.Code };
            // Controls without a control id are skipped.
            foreach (var control in page.Controls.Where(c => !string.IsNullOrEmpty(c.ControlId)))
            {
                // A control already upgraded (same plug-in and control id) is reused, not duplicated.
                var value = existingControlValues.Concat(values).FirstOrDefault(x => x.PluginName == pluginName && x.ControlId == control.ControlId);
                if (value == null)
                {
                    var code = $"{pluginName}_{control.ControlId}";
                    // Add fails on a taken code, so the suffix grows: with P_vol taken, P_vol_2 is
                    // tried, then P_vol_3, and the accepted code is recorded in the set.
                    for (int i = 2; !codes.Add(code); i++)
                        code = $"{pluginName}_{control.ControlId}_{i}";
                    value = new ControlValue
                    {
                        Code = code, Name = control.Name ?? control.ControlId, PluginName = pluginName, ControlId = control.ControlId,
                        MuteControlId = control.MuteControlId, StatusControlId = control.StatusControlId,
                        Kind = control.Type switch { ControlTypes.Level => ControlValueKinds.Level, ControlTypes.Selector => ControlValueKinds.Selector, _ => ControlValueKinds.Toggle },
                    };
                    values.Add(value);
                }
                // A level value becomes a slider, a selector a segmented item, and a toggle an
                // action item whose action toggles the value by its code.
                menu.Items.Add(new CustomMenuItem
                {
                    Name = value.Name, ControlValueCode = value.Code,
                    Type = value.Kind switch { ControlValueKinds.Level => CustomMenuItemTypes.Slider, ControlValueKinds.Selector => CustomMenuItemTypes.Segmented, _ => CustomMenuItemTypes.Action },
                    Action = value.Kind == ControlValueKinds.Toggle ? new TriggerActionBase { Type = TriggerActionTypes.ControlValue, PlayCode = value.Code, ControlValueOperation = ControlValueOperation.Toggle } : null,
                });
            }
            menus.Add(menu);
        }
        return new Result(values, menus);
    }
}
