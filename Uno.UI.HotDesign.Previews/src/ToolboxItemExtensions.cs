/*
 * Maps a toolbox item onto a preview entry in the Preview_Controls tab. Items from the Styling tab
 * are nested one level deeper: "Styling" becomes their category, and their own category becomes a
 * subcategory.
 */
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Previews;

internal static class ToolboxItemExtensions
{
	internal static (PreviewsItem, int, int) CreateToolboxPreview(this ToolboxItem item)
	{
		var isStylingTabItem = item.Tab == ToolboxTab.Styling;
		var previewItemPreviewTypeName = item.ElementType.AssemblyQualifiedName ?? string.Empty;
		var previewItemDisplayName = item.GetToolBoxDisplayName();
		var previewItemControlTypeName = item.ElementType.AssemblyQualifiedName ?? string.Empty;
		var previewItemXaml = item.Xaml.RemoveDesignTimePrefixes();
		var previewItemStyleKey = item.StyleKey;
		var previewItemNamespaces = item.XamlNamespaces;
		var previewItemPreviewsTab = PreviewsTab.Preview_Controls;
		// Styling item with category Buttons gives category "Styling" and subcategory "Buttons";
		// any other tab uses its own category and no subcategory.
		var previewItemCategoryName = isStylingTabItem ? ToolboxTab.Styling.GetDescription() : item.Category.GetDescription();
		var previewItemSubCategoryName = isStylingTabItem ? item.Category.GetDescription() : null;
		// Only styling items with no grouping count as subcategory entries; a null or empty
		// Grouping counts as none.
		var previewItemIsSubCategory = isStylingTabItem && !(item.Grouping?.Length > 0);
		var previewItemNeedsTypeName = isStylingTabItem;
		// A null FromToolboxItemAttribute counts as false, so no attribute display name is passed.
		var previewItemDisplayNameFromTypeAttribute = item.FromToolboxItemAttribute == true ? item.DisplayName : null;

		var previewItem = new PreviewsItem(
			previewItemPreviewTypeName,
			previewItemDisplayName,
			previewItemControlTypeName,
			previewItemXaml,
			previewItemStyleKey,
			previewItemNamespaces,
			previewItemPreviewsTab,
			previewItemCategoryName,
			previewItemSubCategoryName,
			previewItemIsSubCategory,
			previewItemNeedsTypeName,
			previewItemDisplayNameFromTypeAttribute,
			true,
			true);

		// The item's category value serves as both the category order and the order within the
		// category.
		return (previewItem, (int)item.Category, (int)item.Category);
	}

	internal static string GetToolBoxDisplayName(this ToolboxItem item)
	{
		// A Preview type whose display name is just its bare type name is shown as "Default"; any
		// other name is kept as is.
		return item.ElementType.IsAssignableTo(typeof(Preview)) && item.DisplayName == item.ElementType.Name
			? "Default"
			: item.DisplayName;
	}
}
