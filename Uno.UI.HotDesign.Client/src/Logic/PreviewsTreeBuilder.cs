/*
 * Turns a flat list of previews into a navigation tree for one previews tab, made of category,
 * subcategory, type and style nodes with item leaves. Build groups by category, and
 * BuildCategoryChildren joins three branches: subcategories, typed items and items flagged
 * HideType. A level holding a single entry is collapsed, either by lifting the entry up or by
 * turning the parent into a leaf that carries a representative preview from
 * CreateDefaultPreviewsItem. A node with no children gets null Children instead of an empty array.
 */
using System.Collections.Generic;
using System.Linq;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Logic;

internal static class PreviewsTreeBuilder
{
	public static PreviewsTreeItem[] Build(
		IReadOnlyCollection<PreviewsItem> previews,
		PreviewsTab previewsTab)
	{
		// Items without a CategoryName fall into a category named after the tab, so every item of
		// the tab lands under some category node.
		var tree = previews
			.Where(s => s.PreviewsTab == previewsTab)
			.GroupBy(s => s.CategoryName ?? previewsTab.ToString())
			.Select(tabGroup =>
			{
				var categoryChildren = BuildCategoryChildren(tabGroup);
				return new PreviewsTreeItem(tabGroup.Key, PreviewsTreeItemKind.Category,
					Children: categoryChildren.Length != 0 ? categoryChildren : null);
			}).ToArray();

		return tree;
	}

	private static PreviewsTreeItem[] BuildCategoryChildren(IGrouping<string, PreviewsItem> tabGroup)
	{
		var subCategoryTree =
			GetSecondLevelWithSubCategory(tabGroup);

		// Only items whose SubCategoryName is null or whitespace reach these two branches; the
		// first keeps non-HideType items and the second keeps HideType items, so the two never
		// share an item.
		var withoutSubCategoryTree = GetSecondLevelByType(tabGroup.Where(s => string.IsNullOrWhiteSpace(s.SubCategoryName)));

		var typeLessTree = GetSecondLevelWithoutTypeLevel(tabGroup.Where(s => string.IsNullOrWhiteSpace(s.SubCategoryName)));

		PreviewsTreeItem[] categoryChildren = [.. subCategoryTree, .. withoutSubCategoryTree, .. typeLessTree];

		return categoryChildren;
	}

	private static PreviewsTreeItem[] GetSecondLevelWithSubCategory(IEnumerable<PreviewsItem> tabGroup)
		=> tabGroup
			.Where(s => s.SubCategoryName != null)
			.GroupBy(s => s.SubCategoryName)
			.Select(subCatGroup =>
			{
				var subCategoryTypeChildren = GetSecondLevelByType(subCatGroup);
				var subCategoryTypeLess = GetSecondLevelWithoutTypeLevel(subCatGroup);

				var children = subCategoryTypeChildren
					.Concat(subCategoryTypeLess)
					.ToArray();

				return new PreviewsTreeItem(subCatGroup.Key, PreviewsTreeItemKind.Category,
					Children: children.Length != 0 ? children : null);
			}).ToArray();

	private static PreviewsTreeItem[] GetSecondLevelByType(IEnumerable<PreviewsItem> tabGroup)
		=> tabGroup
			.Where(e => !e.HideType)
			.GroupBy(s => s.CustomTypeName ?? TypeNameHelper.ExtractShortTypeName(s.FullyQualifiedControlTypeName))
			.Select(controlGroup =>
			{
				var typeStyles = GetStyleLevel(controlGroup);

				// if there is no typeStyles, transform into custom node
				var defaultPreviewItem = CreateDefaultPreviewsItem(controlGroup);

				// With styles below, the node keeps the group key; otherwise it is a leaf named by
				// GetDisplayName, for example the short control type name plus " - Large" for an
				// explicit preview named Large.
				var name = typeStyles.Length != 0 ? controlGroup.Key : defaultPreviewItem?.DisplayName ?? controlGroup.Key;

				return new PreviewsTreeItem(name,
					NodeKind: PreviewsTreeItemKind.Type,
					Children: typeStyles.Length != 0 ? typeStyles : null,
					Preview: defaultPreviewItem);
			})
			.OrderBy(e => e.DisplayName)
			.ToArray();

	/// <summary>
	/// HideType items skip the type level and are expanded with suppressSingleNode false, so even a
	/// lone preview still yields a node.
	/// </summary>
	private static PreviewsTreeItem[] GetSecondLevelWithoutTypeLevel(IEnumerable<PreviewsItem> tabGroup)
		=> tabGroup
			.Where(e => e.HideType)
			.GroupBy(s => s.StyleKey ?? "Implicit Style")
			.SelectMany(e => GetStyleLevel(e, suppressSingleNode: false))
			.ToArray();

	private static PreviewsTreeItem[] GetStyleLevel(
		IGrouping<string, PreviewsItem> controlGroup,
		// Suppress if there is only a single "Default" preview, and no styles are applied.
		bool suppressSingleNode = true)
	{
		var controlTypeName = controlGroup.Key;

		var normalGroup = controlGroup
			.Where(e => !e.HideStyle)
			.ToGrouping(controlTypeName);

		// There are three outcomes: nothing when suppression applies, because the type node then
		// carries the preview; direct item leaves when the only style key is null or equals the
		// group key; otherwise one node per style key.
		var normalGroupsItem = suppressSingleNode && IsSinglePreviewWithNoStyle(normalGroup)
			? []
			:
			// if single style node with previews, promote navigation
			IsSingleDefaultStyleNode(normalGroup) ? PromoteStyleNodeChildren(normalGroup) : GetStyleLevelTree(normalGroup);

		// HideStyle items never get style nodes; their leaves are merged beside the visible-style
		// results.
		var hiddenStyleGroup = controlGroup
			.Where(e => e.HideStyle)
			.ToGrouping(controlTypeName);

		// when HideStyle, AS/LS/MSN/LGN steps are promoted to this level
		var hiddenStyle = PromoteStyleNodeChildren(hiddenStyleGroup);

		PreviewsTreeItem[] previewsTreeItems =
			[.. normalGroupsItem, .. hiddenStyle];

		return previewsTreeItems
			.OrderBy(p => p.DisplayName == "Implicit Style" ? 0 : 1)
			.ThenBy(p => p.DisplayName)
			.ToArray();
	}

	private static PreviewsTreeItem[] GetStyleLevelTree(IGrouping<string, PreviewsItem> controlGroup)
		=> controlGroup
			.GroupBy(s => s.StyleKey ?? "Implicit Style")
			.Select(styleGroup =>
			{
				var count = styleGroup.Count();
				// A style with one preview becomes a leaf itself. GroupBy never yields an empty
				// group, so defaultItem is not null here.
				var children = count == 1 ? [] : GetPreviewsTreeItemNodeLevel(styleGroup);

				var defaultItem = CreateDefaultPreviewsItem(styleGroup, true);

				// For example, StyleKey AccentButton with a single preview named Disabled gives
				// "AccentButton - Disabled", while a preview named Default gives just
				// "AccentButton".
				var name = count == 1 ? defaultItem.DisplayName : styleGroup.Key;
				return new PreviewsTreeItem(name,
					NodeKind: PreviewsTreeItemKind.Style,
					Children: children.Length != 0 ? children : null,
					Preview: defaultItem);
			})
			.ToArray();

	private static PreviewsTreeItem[] GetPreviewsTreeItemNodeLevel(IGrouping<string, PreviewsItem> styleGroup)
	{
		var hasDefault = styleGroup.Any(e => e.DisplayName == "Default");
		var hasExplicit = styleGroup.Any(e => e.IsExplicitPreview);

		// IsExplicit might arrive during re-generation (in case of VS breakpoints) so we need to ignore the default item to be replace by the explicit
		var shouldIgnoreDefault = hasDefault && hasExplicit;

		// {Default, Large(explicit)} leaves only Large, while {Default, Large} with nothing
		// explicit keeps both.
		var children = styleGroup
			.Where(e => !shouldIgnoreDefault || e.DisplayName != "Default" || e.IsExplicitPreview)
			.Select(previewItem => new PreviewsTreeItem(previewItem.DisplayName, PreviewsTreeItemKind.Item, Preview: previewItem))
			.OrderBy(e => e.DisplayName)
			.ToArray();

		return children;
	}

	private static PreviewsTreeItem[] PromoteStyleNodeChildren(IGrouping<string, PreviewsItem> controlGroup)
		=> controlGroup
			.GroupBy(s => s.StyleKey ?? "Implicit Style")
			.SelectMany(g => GetPreviewsTreeItemNodeLevel(g))
			.ToArray();

	private static bool IsSingleDefaultStyleNode(IGrouping<string, PreviewsItem> controlGroup)
	{
		var styleGroupKeys = controlGroup.Select(e => e.StyleKey).Distinct().ToList();

		// An empty group has zero keys and still counts as a single default style node.
		return styleGroupKeys.Count switch
		{
			0 => true,
			1 => styleGroupKeys[0] == null || styleGroupKeys[0] == controlGroup.Key,
			_ => false,
		};
	}

	/// <summary>
	/// True when no item has a style key and exactly one item is not named Default (e.g. Default
	/// plus Large), or when the group holds only one item.
	/// </summary>
	private static bool IsSinglePreviewWithNoStyle(IGrouping<string, PreviewsItem> controlGroup)
		=> (!controlGroup.Any(e => e.StyleKey is not null) &&
			controlGroup.Count(e => e.DisplayName != "Default") == 1) ||
			controlGroup.Count() == 1;

	private static PreviewsItem? CreateDefaultPreviewsItem(IGrouping<string, PreviewsItem> controlGroup, bool useStyleKey = false)
	{
		// OrderBy is stable, so an explicit preview wins, then one named Default, then the first
		// item in input order. An empty group yields null.
		var first = controlGroup
			.OrderBy(e => e.IsExplicitPreview ? 0 : 1)
			.ThenBy(e => e.DisplayName == "Default" ? 0 : 1)
			.FirstOrDefault();
		// The copy keeps the chosen item's content, sets three boolean arguments to false and one
		// to null, and keeps StyleKey only in style mode, using an empty string otherwise.
		return first == null ? null : new PreviewsItem(
			first.FullyQualifiedPreviewTypeName,
			GetDisplayName(useStyleKey, first),
			first.FullyQualifiedControlTypeName,
			first.Xaml,
			useStyleKey ? first.StyleKey : string.Empty,
			first.Namespaces,
			first.PreviewsTab,
			first.CategoryName,
			first.SubCategoryName,
			false,
			false,
			null,
			first.IsReadOnlyPreview,
			false,
			first.IsExplicitPreview);
	}

	private static string GetDisplayName(bool useStyleKey, PreviewsItem previewItem)
	{
		if (useStyleKey)
		{
			var designItemName = previewItem.StyleKey ?? "Implicit Style";
			var shortControlName = TypeNameHelper.ExtractShortTypeName(previewItem.FullyQualifiedControlTypeName);
			if (previewItem.DisplayName != "Default" && shortControlName != previewItem.DisplayName)
			{
				designItemName += " - " + previewItem.DisplayName;
			}
			return designItemName;
		}

		// In type mode the name starts from the short control type name, and only explicit
		// previews get their own name appended.
		var controlName = TypeNameHelper.ExtractShortTypeName(previewItem.FullyQualifiedControlTypeName);
		if (previewItem.IsExplicitPreview)
		{
			controlName += " - " + previewItem.DisplayName;
		}
		return controlName;
	}
}
