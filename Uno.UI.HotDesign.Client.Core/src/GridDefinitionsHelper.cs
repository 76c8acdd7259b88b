/*
 * Turns grid definitions stored as JSON into Grid row and column collections. Each
 * GridDefinition's Measure becomes the height or width, and its optional Min and Max become the
 * matching limits.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Uno.Extensions;

namespace Uno.UI.HotDesign;

internal static class GridDefinitionsHelper
{
    public static bool TryParseGridDefinition(string json, [NotNullWhen(true)] out GridDefinition[]? gd)
    {
        // A deserialization exception gives false with gd null, and so does JSON that yields null.
        try
        {
            gd = Serializer.Deserialize<GridDefinition[]?>(json);
            return gd != null;
        }
        catch
        {
            gd = null;
            return false;
        }
    }

    /// <summary>
    /// Rows keep the input order. Max and Min are copied only when present, so unset limits keep
    /// the RowDefinition defaults; the column version does the same for widths.
    /// </summary>
    public static RowDefinitionCollection ToRowDefinitionCollection(this IReadOnlyCollection<GridDefinition> gd)
    {
        var rows = gd.Select(e =>
        {
            var row = new RowDefinition { Height = e.Measure };
            if (e.Max is { } max) { row.MaxHeight = max; }
            if (e.Min is { } min) { row.MinHeight = min; }
            return row;
        });

        var collection = new RowDefinitionCollection();
        collection.AddRange(rows);
        return collection;
    }

    public static ColumnDefinitionCollection ToColumnDefinitionCollection(this IReadOnlyCollection<GridDefinition> gd)
    {
        var columns = gd.Select(e =>
        {
            var column = new ColumnDefinition { Width = e.Measure };
            if (e.Max is { } max) { column.MaxWidth = max; }
            if (e.Min is { } min) { column.MinWidth = min; }
            return column;
        });

        var collection = new ColumnDefinitionCollection();
        collection.AddRange(columns);
        return collection;
    }
}
