/*
 * Turns XAML resource details into preview entries and decides which resources qualify. Each
 * creator returns a tuple of the item, a category order taken from AppPreviewsCategory, and a
 * second order that is always 0. The validity checks are meant to run before the matching creator,
 * because the creators dereference TargetType and type names without null checks.
 */
using System.Collections.ObjectModel;
using Microsoft.UI.Xaml;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Xaml;

namespace Uno.UI.HotDesign.Previews;

internal static class ResourceDetailsExtensions
{
	internal static (PreviewsItem, int, int) CreateDataTemplatePreview(this ResourceDetails resource)
	{
		// The resource's type name fills both the preview-type and control-type slots, and its Key
		// is used as both the display name and the style key.
		string typeName = resource.Type.AssemblyQualifiedName!;
		string displayName = resource.Key;
		var item = new PreviewsItem(
			typeName,
			displayName,
			typeName,
			string.Empty,
			displayName,
			ReadOnlyDictionary<string, string>.Empty,
			PreviewsTab.Styling,
			AppPreviewsCategory.DataTemplates.GetDescription(),
			null,
			true,
			false,
			null,
			true,
			false);
		// Every data template sorts under the DataTemplates category, whatever its actual type is.
		return (item, (int)AppPreviewsCategory.DataTemplates, 0);
	}

	internal static (PreviewsItem, int, int) CreateNewStylePreview(this ResourceDetails resource)
	{
		var typeResource = resource.TargetType!;
		// The category name is always the text "Controls", while the sort order comes from the
		// target type, so a Page style is labelled Controls but ordered as Pages.
		var item = new PreviewsItem(typeResource.AssemblyQualifiedName!, "Default", typeResource.AssemblyQualifiedName!, string.Empty, resource.Key, NamespaceHelper.GetNamespaceDictionaryForType(typeResource), PreviewsTab.Styling, AppPreviewsCategory.Controls.ToString(), null, false, false, null, true, false, false);
		return (item, (int)typeResource.GetAppPreviewCategoryFromType(), 0);
	}

	internal static bool IsNewValidStyle(this ResourceDetails resource, HashSet<string> existingTypes)
	{
		// Skips any target type whose assembly-qualified name is already in existingTypes, for
		// example a set built by GetExistingTypeNamesHashSet, so each type gets at most one new
		// style entry.
		return resource.TargetType?.AssemblyQualifiedName != null &&
			!existingTypes.Contains(resource.TargetType.AssemblyQualifiedName) &&
			resource.ResourceValue.ToElementIdentifier() is { IsValid: true };
	}

	internal static bool IsValidDataTemplate(this ResourceDetails resource)
	{
		return resource.Type == typeof(DataTemplate) &&
			resource.Key != null &&
			resource.Type.AssemblyQualifiedName != null &&
			resource.ResourceValue is DataTemplate dataTemplate &&
			dataTemplate.ToElementIdentifier() is { IsValid: true };
	}
}
