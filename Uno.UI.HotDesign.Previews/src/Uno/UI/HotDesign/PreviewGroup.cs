// Public preview types an app writes in XAML (<hd:PreviewGroup><hd:Preview PreviewName="..">content</hd:Preview></hd:PreviewGroup>), and the short type-name helper of the previews tree.
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Markup;

namespace Uno.UI.HotDesign;

/// <summary>One named preview: its content is the element shown.</summary>
public partial class Preview : ContentControl
{
	public string? PreviewName { get; set; }
}

/// <summary>A set of previews declared together in one XAML file.</summary>
[ContentProperty(Name = nameof(Previews))]
public partial class PreviewGroup : Control
{
	public IList<Preview> Previews { get; } = new List<Preview>();
}

internal static class TypeNameHelper
{
	/// <summary>"Ns.Outer+Button, Assembly, Version=.." gives "Button".</summary>
	public static string ExtractShortTypeName(string fullyQualifiedTypeName)
		=> fullyQualifiedTypeName.Split(',')[0].Split('.').Last().Split('+').Last();
}
