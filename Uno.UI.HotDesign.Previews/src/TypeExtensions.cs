/*
 * Builds preview entries from types, preview groups, attributes and style resources, all as tuples
 * of item, category order and in-category order. GetAppPreviewCategoryFromType supplies the
 * category that most builders use for both label and sort order.
 * CreateAssemblyPreviewItemsFromType first tries to treat a type as a PreviewGroup, and only then
 * falls back to its PreviewAttribute. The style builders copy an existing entry's type names,
 * namespaces, category and orders, and make one variant per matching style key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Previews;

internal static class TypeExtensions
{
	internal static AppPreviewsCategory GetAppPreviewCategoryFromType(this Type type)
	{
		// The order of checks matters: Page derives from UserControl, which derives from Control,
		// so testing Control first would put every page under Controls.
		return type.IsAssignableTo(typeof(Page)) ? AppPreviewsCategory.Pages : type.IsAssignableTo(typeof(UserControl)) ? AppPreviewsCategory.UserControls : type.IsAssignableTo(typeof(DataTemplate)) ? AppPreviewsCategory.DataTemplates : type.IsAssignableTo(typeof(Control)) ? AppPreviewsCategory.Controls : AppPreviewsCategory.None;
	}

	internal static IEnumerable<(PreviewsItem, int, int)> CreateStylePreviewsForTypeAndValidResource(this Type type, (PreviewsItem, int, int) previewItem, IEnumerable<ResourceDetails> availableResources)
	{
		// A resource matches only when its target type has exactly the same assembly-qualified
		// name, so styles aimed at base types are not picked up; the variants go in the Styling
		// tab and carry no XAML.
		return availableResources.Where(r => r.TargetType?.AssemblyQualifiedName == type.AssemblyQualifiedName && r.ResourceValue.ToElementIdentifier() is { IsValid: true }).Select(r => (new PreviewsItem(previewItem.Item1.FullyQualifiedPreviewTypeName, "Default", previewItem.Item1.FullyQualifiedControlTypeName, string.Empty, r.Key, previewItem.Item1.Namespaces, PreviewsTab.Styling, previewItem.Item1.CategoryName, null, false, false, null, true, false, false), previewItem.Item2, previewItem.Item3));
	}

	internal static IEnumerable<(PreviewsItem, int, int)> CreateStylePreviewsForType(this Type type, (PreviewsItem, int, int) previewItem, IEnumerable<ResourceDetails> styleResources)
	{
		// Unlike the Styling variant, this keeps the source entry's XAML, skips the
		// element-identifier validity check, and places the variants in Preview_Controls.
		return styleResources.Where(r => r.TargetType is { } targetType && targetType.AssemblyQualifiedName == type.AssemblyQualifiedName).Select(resource => (new PreviewsItem(previewItem.Item1.FullyQualifiedPreviewTypeName, "Default", previewItem.Item1.FullyQualifiedControlTypeName, previewItem.Item1.Xaml, resource.Key, previewItem.Item1.Namespaces, PreviewsTab.Preview_Controls, previewItem.Item1.CategoryName, null, false, false, null, true, false, false), previewItem.Item2, previewItem.Item3));
	}

	internal static (PreviewsItem, int, int) CreateControlPreviewItemForType(this Type type)
	{
		var xaml = type.GetElementXaml(null!, out var namespaces);
		AppPreviewsCategory category = type.GetAppPreviewCategoryFromType();
		var item = new PreviewsItem(type.AssemblyQualifiedName ?? string.Empty, "Default", type.AssemblyQualifiedName ?? string.Empty, xaml, null, namespaces, PreviewsTab.Styling, category.GetDescription(), null, false, false, null, false, false, false);

		// The category gives the first order, and the second order is always 0.
		return (item, (int)category, 0);
	}

	internal static IReadOnlyCollection<(PreviewsItem item, int typesOrder, int typeItemOrder)> CreateAssemblyPreviewItemsFromType(this Type type, PreviewsTab previewsTab)
	{
		// Group types are created through Activator.CreateInstance, which needs a parameterless
		// constructor; if the instance is not a PreviewGroup, the attribute path is tried instead.
		if (type.IsAssignableTo(typeof(PreviewGroup)))
		{
			if (Activator.CreateInstance(type) is PreviewGroup group)
			{
				return CreatePreviewsFromGroup(type, group, previewsTab);
			}
		}

		var attribute = type.GetCustomAttribute<PreviewAttribute>();
		// A type with no PreviewAttribute, or whose attribute sets no ControlType, yields an empty
		// collection.
		if (attribute?.ControlType is { } previewControlType)
		{
			return new[] { CreatePreviewFromAttribute(type, previewsTab, attribute, previewControlType) };
		}

		return Array.Empty<(PreviewsItem, int, int)>();
	}

	private static IReadOnlyCollection<(PreviewsItem, int, int)> CreatePreviewsFromGroup(Type type, PreviewGroup group, PreviewsTab previewsTab)
	{
		var groupedCtrls = new List<(PreviewsItem, int, int)>();
		groupedCtrls.AddRange(group.Previews.Select(preview =>
		{
			// The category comes from the runtime type of each preview's content, not from the
			// group type.
			Type controlType = preview.Content.GetType();
			AppPreviewsCategory category = controlType.GetAppPreviewCategoryFromType();
			// An unnamed preview gets a name like "MyGroup_Button", built from the group type's
			// name and the content type's name.
			return (new PreviewsItem(type.AssemblyQualifiedName ?? string.Empty, preview.PreviewName ?? type.Name + "_" + controlType.Name, controlType.AssemblyQualifiedName ?? string.Empty, string.Empty, null, null, previewsTab, category.GetDescription(), null, false, false, null, false, false, true), (int)category, 0);
		}));
		return groupedCtrls;
	}

	private static (PreviewsItem, int, int) CreatePreviewFromAttribute(Type type, PreviewsTab previewsTab, PreviewAttribute previewAttribute, Type controlType)
	{
		var xaml = controlType.GetElementXaml(null!, out var namespaces);
		// When a data template key is set, the entry is treated as a data template and its style
		// key slot holds the data template key.
		bool isDataTemplate = previewAttribute.DataTemplateKey != null;
		AppPreviewsCategory category = isDataTemplate ? AppPreviewsCategory.DataTemplates : controlType.GetAppPreviewCategoryFromType();
		var item = new PreviewsItem(type.AssemblyQualifiedName ?? string.Empty, previewAttribute.Name, controlType.AssemblyQualifiedName ?? string.Empty, xaml, isDataTemplate ? previewAttribute.DataTemplateKey : previewAttribute.StyleKey, namespaces, previewsTab, category.GetDescription(), null, isDataTemplate, false, null, false, false, true);

		return (item, (int)category, 0);
	}

	internal static bool IsEligibleControlTypeForPreview(this Type type)
	{
		// IsSubclassOf leaves out Control itself, so only public types derived from it qualify,
		// and preview and group types are excluded.
		return type.IsPublic && type.IsSubclassOf(typeof(Control)) && !type.IsAssignableTo(typeof(Preview)) && !type.IsAssignableTo(typeof(PreviewGroup));
	}

	internal static HashSet<string> GetExistingTypeNamesHashSet(this IEnumerable<Type> typesList)
	{
		// Null types and types without an assembly-qualified name are skipped, and duplicate names
		// collapse into one entry.
		return typesList.Where(t => t?.AssemblyQualifiedName != null).Select(t => t.AssemblyQualifiedName!).ToHashSet();
	}

	internal static (PreviewsItem, int, int) GetFirstOrDefaultPreviewItemForType(this Type type, IReadOnlyCollection<(PreviewsItem, int, int)> previewsItems)
	{
		// With no entry whose preview type name matches, this returns the default tuple.
		return previewsItems.FirstOrDefault(e => e.Item1.FullyQualifiedPreviewTypeName == type.AssemblyQualifiedName);
	}
}
