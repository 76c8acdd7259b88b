using System;
using System.Linq;
using Microsoft.UI.Xaml.Controls;
using Uno.UI.HotDesign.Xaml;
using Uno.UI.HotDesign.Xaml.Values;

namespace Uno.UI.HotDesign;

internal static class ColumnDefinitionCollectionExtensions
{
    /// <summary>
    /// A null collection yields an empty array, never null. NaN or infinite Min/MaxWidth become
    /// null via ValueOrNull.
    /// </summary>
    public static GridDefinition[] ToGridDefinitions(this ColumnDefinitionCollection? collection) =>
        collection?.Select(e => new GridDefinition(
            e.Width.Value,
            e.Width.GridUnitType,
            e.MaxWidth.ValueOrNull(),
            e.MinWidth.ValueOrNull()
        ))
        .ToArray()
        ?? Array.Empty<GridDefinition>();

    public static XamlValue ToXamlValue(this ColumnDefinitionCollection collection)
    {
        // Defaults are read from fresh instances so the comparison follows whatever the platform
        // uses, rather than hard-coded values.
        var defaultMin = new ColumnDefinition().MinWidth;
        var defaultMax = new ColumnDefinition().MaxWidth;

        // Check if the extra properties are set (i.e. not the default)
        var containsExtraInfo = !collection.All(rd => rd.MinWidth == defaultMin && rd.MaxWidth == defaultMax);
        // One column that differs from the defaults forces the long form for every column. The
        // short form gives e.g. "Auto,*,100".
        if (!containsExtraInfo)
        {
            // We can use the short form because the default values are not set
            return string.Join(',', collection.Select(c => c.Width.ToStringFormatted()));
        }
        else
        {
            // We have to use the long form because the default values are set
            var b = new System.Text.StringBuilder();
            foreach (var column in collection)
            {
                // The element name comes from the runtime type, so a derived column type is
                // written under its own name.
                b.Append($"<{column.GetType().Name}");
                XamlHelper.AddPropertyToXamlString("Width", column.Width.ToStringFormatted(), b);
                // NaN Min/MaxWidth values are skipped, so only meaningful limits appear in the
                // markup.
                XamlHelper.AddNonNaNDoublePropertyToXamlString("MinWidth", column.MinWidth, b);
                XamlHelper.AddNonNaNDoublePropertyToXamlString("MaxWidth", column.MaxWidth, b);
                b.AppendLine(" />");
            }

            return XamlValue.FromXamlString(b.ToString());
        }
    }
}
