/*
 * Detects DataTemplate previews by exact assembly-qualified type name comparison.
 */
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign;

internal static class PreviewsItemExtensions
{
	public static bool IsDataTemplate(this PreviewsItem preview) => preview.FullyQualifiedControlTypeName == typeof(DataTemplate).AssemblyQualifiedName;
}
