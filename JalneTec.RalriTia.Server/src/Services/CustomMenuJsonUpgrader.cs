// Upgrades stored custom-menu JSON from the legacy item shape (DestinationCode / FadeDurationMS / FadeOutDurationMS / ActionType on the
// item itself) to the current one, where an item's action is a TriggerActionBase in "Action"; items of sub-menus are upgraded too.
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace JalneTec.RalriTia.Services;

public static class CustomMenuJsonUpgrader
{
    private static readonly string[] LegacyKeys = ["DestinationCode", "FadeDurationMS", "FadeOutDurationMS", "ActionType"];

    /// <summary>Takes a JSON array of menus and returns it with every legacy item moved to the current shape.</summary>
    public static string UpgradeJson(string json, JsonSerializerSettings settings)
    {
        var menus = JArray.Parse(json);
        foreach (var menu in menus.OfType<JObject>())
            UpgradeItems(menu["Items"] as JArray);
        return menus.ToString(Formatting.None);
    }

    private static void UpgradeItems(JArray? items)
    {
        if (items == null) return;
        foreach (var item in items.OfType<JObject>())
        {
            UpgradeItems((item["SubMenu"] as JObject)?["Items"] as JArray);
            if (!LegacyKeys.Any(k => item.ContainsKey(k))) continue;
            var action = item["Action"] as JObject ?? new JObject();
            if (item["ActionType"] is { } type) action["Type"] = type;
            if (item["DestinationCode"] is { } code) action["PlayCode"] = code;
            if (item["FadeDurationMS"] is { } fadeIn) action["FadeInDurationMS"] = fadeIn;
            if (item["FadeOutDurationMS"] is { } fadeOut) action["FadeOutDurationMS"] = fadeOut;
            item["Action"] = action;
            foreach (var key in LegacyKeys) item.Remove(key);
        }
    }
}
