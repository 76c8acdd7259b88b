/*
 * Converts a grid's row definitions into GridDefinition records or into a XAML value. The XAML
 * value is a compact comma-separated list of heights when no row changes the default bounds, and
 * full RowDefinition elements otherwise.
 */
using System.Linq;
using System.Text;
using Microsoft.UI.Xaml.Controls;
using Uno.UI.HotDesign.Xaml;
using Uno.UI.HotDesign.Xaml.Values;

namespace Uno.UI.HotDesign;

internal static class RowDefinitionCollectionExtensions
{
    /// <summary>
    /// A null collection gives an empty array.
    /// </summary>
    public static GridDefinition[] ToGridDefinitions(this RowDefinitionCollection collection) =>
        collection?.Select(e => new GridDefinition(e.Height.Value, e.Height.GridUnitType, e.MaxHeight.ValueOrNull(), e.MinHeight.ValueOrNull())).ToArray() ?? [];

    public static XamlValue ToXamlValue(this RowDefinitionCollection collection)
    {
        // The defaults are read from new RowDefinition instances, so the comparison follows the
        // framework's own default values.
        var defaultMin = new RowDefinition().MinHeight;
        var defaultMax = new RowDefinition().MaxHeight;
        // An empty collection passes All and gives an empty string. A single row with a changed
        // MinHeight switches every row to the element form.
        if (collection.All(rd => rd.MinHeight == defaultMin && rd.MaxHeight == defaultMax))
        {
            return string.Join(',', collection.Select(r => r.Height.ToStringFormatted()));
        }
        var sb = new StringBuilder();
        foreach (var rd in collection)
        {
            // The element name comes from the runtime type, so a row of a derived type is written
            // with its own type name.
            sb.Append($"<{rd.GetType().Name}");
            XamlHelper.AddPropertyToXamlString(nameof(RowDefinition.Height), rd.Height.ToStringFormatted(), sb);
            XamlHelper.AddNonNaNDoublePropertyToXamlString(nameof(RowDefinition.MinHeight), rd.MinHeight, sb, false);
            XamlHelper.AddNonNaNDoublePropertyToXamlString(nameof(RowDefinition.MaxHeight), rd.MaxHeight, sb, true);
            sb.AppendLine(" />");
        }

        return XamlValue.FromXamlString(sb.ToString());
    }
}
