// Added: the rest of UnoToolboxItemsProvider: the standard WinUI controls by category, the layout templates, and the item factory they use.
using System.Text.RegularExpressions;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Shapes;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Xaml;

namespace Uno.UI.HotDesign.Client.ToolboxItemProviders;

internal sealed partial class UnoToolboxItemsProvider
{
	/// <summary>
	/// Shared instance, the one CompositeToolboxItemsProvider.Default wraps.
	/// </summary>
	public static UnoToolboxItemsProvider Default { get; } = new();

	/// <summary>
	/// Builds a new array on each call: the fixed controls come first, then the Fluent section
	/// items for these features, and any item flagged to be excluded from the toolbox is dropped,
	/// including those CreateToolboxItem flags for a missing feature.
	/// </summary>
	public IReadOnlyCollection<ToolboxItem> GetToolboxItems(IAppFeatures appFeatures)
		=> new ToolboxItem[]
		{
			ToolboxItem.FromType<Button>(ToolboxCategory.Common), ToolboxItem.FromType<TextBlock>(ToolboxCategory.Common), ToolboxItem.FromType<TextBox>(ToolboxCategory.Common),
			ToolboxItem.FromType<CheckBox>(ToolboxCategory.Common), ToolboxItem.FromType<RadioButton>(ToolboxCategory.Common), ToolboxItem.FromType<ToggleSwitch>(ToolboxCategory.Common),
			ToolboxItem.FromType<Slider>(ToolboxCategory.Common), ToolboxItem.FromType<ComboBox>(ToolboxCategory.Common), ToolboxItem.FromType<Image>(ToolboxCategory.Common),
			ToolboxItem.FromType<PasswordBox>(ToolboxCategory.Common), ToolboxItem.FromType<HyperlinkButton>(ToolboxCategory.Common), ToolboxItem.FromType<ProgressRing>(ToolboxCategory.Common),
			ToolboxItem.FromType<Grid>(ToolboxCategory.Layout), ToolboxItem.FromType<StackPanel>(ToolboxCategory.Layout), ToolboxItem.FromType<Border>(ToolboxCategory.Layout),
			ToolboxItem.FromType<Canvas>(ToolboxCategory.Layout), ToolboxItem.FromType<ScrollViewer>(ToolboxCategory.Layout), ToolboxItem.FromType<RelativePanel>(ToolboxCategory.Layout),
			ToolboxItem.FromType<ListView>(ToolboxCategory.Collections), ToolboxItem.FromType<GridView>(ToolboxCategory.Collections), ToolboxItem.FromType<ItemsControl>(ToolboxCategory.Collections),
			ToolboxItem.FromType<FlipView>(ToolboxCategory.Collections),
			ToolboxItem.FromType<NavigationView>(ToolboxCategory.NavigationControls), ToolboxItem.FromType<TabView>(ToolboxCategory.NavigationControls), ToolboxItem.FromType<Frame>(ToolboxCategory.NavigationControls),
			ToolboxItem.FromType<Rectangle>(ToolboxCategory.Layout), ToolboxItem.FromType<Ellipse>(ToolboxCategory.Layout),
		}
		.Concat(FluentSectionItems(appFeatures))
		.Where(i => !i.ExcludeFromToolbox)
		.ToArray();

	/// <summary>
	/// Nothing is cached here, so there is nothing to clear.
	/// </summary>
	public void Reset() { }

	private const Symbol SymbolFilter = Symbol.Filter;

	/// <summary>
	/// The symbol's enum name goes into the attribute: Symbol.Filter gives &lt;SymbolIcon
	/// Symbol="Filter" /&gt;.
	/// </summary>
	private static string ToSymbolIconXaml(Symbol symbol) => $"<SymbolIcon Symbol=\"{symbol}\" />";

	// Items whose markup needs Uno Toolkit / Themes / Material are hidden from apps that do not reference them.
	private static ToolboxItem CreateToolboxItem<T>(IAppFeatures appFeatures, ToolboxCategory category, string displayName, string xaml, IReadOnlyDictionary<string, string>? xamlNamespaces,
		bool isTemplate, string? customCategoryName, bool applyToExistingElement, bool isGrouping, string? customGroupingName, ToolboxTab tab, bool keepExistingContent, bool excludeFromPreviews)
	{
		// Only the three Uno namespaces are checked, by key: a Toolkit namespace while
		// appFeatures.Toolkit is false marks the item, other namespaces never do, and null
		// namespaces count as no missing feature.
		var missingFeature = xamlNamespaces?.Any(ns =>
			(ns.Key == NamespaceHelper.UnoToolkitNamespace.Key && !appFeatures.Toolkit)
			|| (ns.Key == NamespaceHelper.UnoThemesNamespace.Key && !appFeatures.UnoThemes)
			|| (ns.Key == NamespaceHelper.UnoMaterialNamespace.Key && !appFeatures.Material)) ?? false;
		// A missing feature does not drop the item here; it is created with excludeFromToolbox
		// set, and the filter in GetToolboxItems removes it. isGroupDefault is false for every
		// item made here.
		return ToolboxItem.FromType<T>(category, displayName, xaml, xamlNamespaces, isTemplate, customCategoryName, applyToExistingElement, isGrouping, isGroupDefault: false, customGroupingName, tab,
			keepExistingContent: keepExistingContent, excludeFromPreviews: excludeFromPreviews, excludeFromToolbox: missingFeature);
	}

	// One line: line breaks and the indentation after them become single spaces, and no space is left before a tag's end.
	private static string FlattenXaml(string xaml)
		=> Regex.Replace(Regex.Replace(xaml.Trim(), @"\s*\r?\n\s*", " "), @"\s+(/?>)", "$1");
}
