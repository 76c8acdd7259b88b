/*
 * Builds the list of preview items for the designer and caches it. The list has two halves. The
 * Controls half comes from creatable types of the external assembly provider plus toolbox items.
 * The App half comes from creatable types of the app assembly provider, eligible control types,
 * DataTemplate resources and Style resources. Every source yields tuples of an item and two
 * ordering keys, which are sorted per half and then concatenated. Style previews are derived last
 * because they depend on which types and style keys are already in the list. Previews() reuses the
 * cached result until ResetPreviews() clears it.
 */
#nullable enable

using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Extensions.Logging;
using Uno.Extensions;
using Uno.UI.HotDesign.Client.Abstractions;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Previews;

namespace Uno.UI.HotDesign.Client.Logic;

/// <summary>
/// Stateful only through the preview cache; every other field is set once in the constructor.
/// </summary>
internal sealed class PreviewsLogic : IPreviewsLogic
{
	private IAppFeaturesProvider _appFeaturesProvider;
	/// <summary>
	/// Simple type name looked up in the app assembly by FetchDefaultPreviewGroup and exposed as
	/// DefaultPreviewGroupTypeName.
	/// </summary>
	private const string DefaultPreviewGroupName = "DefaultPreviews";
	private readonly ITypesDiscovery _typesDiscovery;
	/// <summary>
	/// Receives the constructor's assemblyProvider and feeds the App half and
	/// FetchDefaultPreviewGroup.
	/// </summary>
	private readonly IAssemblyProvider _previewsAppAssemblyProvider;
	/// <summary>
	/// Receives the constructor's externalAssemblyProvider and feeds only the Controls half.
	/// </summary>
	private readonly IAssemblyProvider _previewsAssemblyProvider;
	private readonly IToolboxItemsLogic _toolboxLogic;
	/// <summary>
	/// Null means not built yet; Previews() fills it and ResetPreviews() sets it back to null so
	/// the next call rescans all sources.
	/// </summary>
	private IReadOnlyCollection<PreviewsItem>? _previewsCache;

	public PreviewsLogic(IAppFeaturesProvider appFeaturesProvider, IToolboxItemsLogic toolboxLogic, IAssemblyProvider assemblyProvider, IAssemblyProvider externalAssemblyProvider, ITypesDiscovery typesDiscovery)
	{
		_appFeaturesProvider = appFeaturesProvider;
		_typesDiscovery = typesDiscovery;
		_previewsAppAssemblyProvider = assemblyProvider;
		_previewsAssemblyProvider = externalAssemblyProvider;
		_toolboxLogic = toolboxLogic;
	}

	/// <summary>
	/// Returns the cache when present; otherwise builds the Controls half before the App half. Each
	/// half is sorted on its own, so every control preview stays ahead of every app preview.
	/// </summary>
	public IReadOnlyCollection<PreviewsItem> Previews()
	{
		if (_previewsCache is not null)
		{
			if (this.Log().IsEnabled(LogLevel.Debug))
			{
				this.Log().LogDebug("[PreviewsLogic] Returning cached previews ({Count} item(s))", _previewsCache.Count);
			}

			return _previewsCache;
		}

		if (this.Log().IsEnabled(LogLevel.Debug))
		{
			this.Log().LogDebug("[PreviewsLogic] Building previews (no cache)");
		}

		var controlPreviews = ControlPreviews();
		var appPreviews = AppPreviews();

		if (this.Log().IsEnabled(LogLevel.Debug))
		{
			this.Log().LogDebug("[PreviewsLogic] Built {ControlCount} control preview(s) and {AppCount} app preview(s)", controlPreviews.Count, appPreviews.Count);
		}

		// The collection expression spreads both sorted halves into one new collection without
		// re-sorting.
		_previewsCache = [.. controlPreviews, .. appPreviews];
		return _previewsCache;
	}

	public string DefaultPreviewGroupTypeName => DefaultPreviewGroupName;

	/// <summary>
	/// The namespace comes from the current app instance id, so it is read fresh on each access
	/// rather than cached.
	/// </summary>
	public string DefaultPreviewGroupNamespace => _appFeaturesProvider.Current.AppInstanceId;

	/// <summary>
	/// Matches on the simple Name only, ignoring namespace, and takes the first hit in provider
	/// order. Returns null when no creatable type has that name.
	/// </summary>
	public Type? FetchDefaultPreviewGroup()
	{
		var types = _previewsAppAssemblyProvider.GetCreatableTypes();
		return types.FirstOrDefault(x => x.Name == DefaultPreviewGroupTypeName);
	}

	private IReadOnlyCollection<PreviewsItem> AppPreviews()
	{
		var types = _previewsAppAssemblyProvider.GetCreatableTypes();

		if (this.Log().IsEnabled(LogLevel.Debug))
		{
			this.Log().LogDebug("[PreviewsLogic] AppPreviews: {TypeCount} creatable type(s) from app assembly provider ({AssemblyCount} assemblies)",
				types.Count, _previewsAppAssemblyProvider.GetAssemblies().Count);
		}

		var list = new List<(PreviewsItem item, int typesOrder, int typeItemOrder)>();

		// Assembly items go in first so the filter below can compare against them.
		var assemblyItems = AssemblyPreviews(types, PreviewsTab.App);
		list.AddRange(assemblyItems);

		var controlTypes = GetPreviewsForControlTypes(types);
		// At this point list holds only assembly items, so control-type defaults are filtered
		// against those alone.
		list.AddRange(RemoveDefaultItemsWhenAssemblyExists(controlTypes, list));

		// Add DataTemplate previews from app resources
		var dataTemplateItems = GetDataTemplatePreviews();
		list.AddRange(dataTemplateItems);

		// Runs after the other sources are in because it reads the whole list to learn which types
		// and style keys already have previews.
		var styleAppPreviews = GetStyleAppPreviews(list);
		list.AddRange(styleAppPreviews);

		if (this.Log().IsEnabled(LogLevel.Debug))
		{
			this.Log().LogDebug("[PreviewsLogic] AppPreviews breakdown: assembly={AssemblyCount}, controlTypes={ControlTypeCount}, dataTemplates={DataTemplateCount}, styles={StyleCount}, total={Total}",
				assemblyItems.Count, controlTypes.Count, dataTemplateItems.Count, styleAppPreviews.Count, list.Count);
		}

		// The breakdown log above counts controlTypes before filtering, so its parts can sum to
		// more than total.
		return OrderByPreviewsCategory(list);
	}

	private IReadOnlyCollection<PreviewsItem> ControlPreviews()
	{
		var list = new List<(PreviewsItem item, int typesOrder, int typeItemOrder)>();

		var externalTypes = _previewsAssemblyProvider.GetCreatableTypes();

		if (this.Log().IsEnabled(LogLevel.Debug))
		{
			this.Log().LogDebug("[PreviewsLogic] ControlPreviews: {TypeCount} creatable type(s) from external assembly provider ({AssemblyCount} assemblies)",
				externalTypes.Count, _previewsAssemblyProvider.GetAssemblies().Count);
		}

		// Same assembly scan as the App half, but items are tagged for the Controls tab.
		var assemblyItems = AssemblyPreviews(externalTypes, PreviewsTab.Controls);
		list.AddRange(assemblyItems);

		var toolboxItems = GetToolboxPreviews();
		// Toolbox previews, including the style previews derived from them, are filtered against
		// the assembly items only.
		list.AddRange(RemoveDefaultItemsWhenAssemblyExists(toolboxItems, list));

		if (this.Log().IsEnabled(LogLevel.Debug))
		{
			this.Log().LogDebug("[PreviewsLogic] ControlPreviews breakdown: assembly={AssemblyCount}, toolbox={ToolboxCount}, total={Total}",
				assemblyItems.Count, toolboxItems.Count, list.Count);
		}

		return OrderByPreviewsCategory(list);
	}

	/// <summary>
	/// LINQ OrderBy and ThenBy are stable, so tuples equal on all three keys keep insertion order.
	/// For example, keys (1,0,"Z"), (0,5,"B") and (0,5,"A") come out as A, B, Z.
	/// </summary>
	private static IReadOnlyCollection<PreviewsItem> OrderByPreviewsCategory(IReadOnlyCollection<(PreviewsItem item, int typesOrder, int typeItemOrder)> list)
	{
		var ret = new List<PreviewsItem>();

		ret.AddRange(list
			.OrderBy(e => e.typesOrder)
			.ThenBy(e => e.typeItemOrder)
			.ThenBy(e => e.item.DisplayName)
			.Select(e => e.item));

		return ret;
	}

	private static IReadOnlyCollection<(PreviewsItem item, int typesOrder, int typeItemOrder)> AssemblyPreviews(IReadOnlyCollection<Type> types, PreviewsTab previewsTab)
	{
		var itemsToAdd = new List<(PreviewsItem item, int typesOrder, int typeItemOrder)>();

		itemsToAdd
			.AddRange(types
				.SelectMany(type => type.CreateAssemblyPreviewItemsFromType(previewsTab))
				.Where(e => e.item is not null));

		return itemsToAdd;
	}

	private static IReadOnlyCollection<(PreviewsItem item, int typesOrder, int typeItemOrder)> GetPreviewsForControlTypes(IReadOnlyCollection<Type> types)
	{
		var itemsToAdd = new List<(PreviewsItem item, int typesOrder, int typeItemOrder)>();

		itemsToAdd.AddRange(
			types
				.Where(t => t.IsEligibleControlTypeForPreview())
				.Select(t => t.CreateControlPreviewItemForType()));

		return itemsToAdd;
	}

	/// <summary>
	/// Returns DataTemplate previews for all valid DataTemplates found in app resources.
	/// </summary>
	private static IReadOnlyCollection<(PreviewsItem item, int typesOrder, int typeItemOrder)> GetDataTemplatePreviews()
	{
		var itemsToAdd = new List<(PreviewsItem item, int typesOrder, int typeItemOrder)>();

		itemsToAdd.AddRange(
			ResourceHelper.AppResourceDetails
				.Where(r => r.IsValidDataTemplate())
				.Select(r => r.CreateDataTemplatePreview()));

		return itemsToAdd;
	}

	private IReadOnlyCollection<(PreviewsItem item, int typesOrder, int typeItemOrder)> GetStyleAppPreviews(IReadOnlyCollection<(PreviewsItem item, int typesOrder, int typeItemOrder)> previewsItems)
	{
		var itemsToAdd = new List<(PreviewsItem item, int typesOrder, int typeItemOrder)>();

		// Both sequences are materialized once, so the two helpers below work on the same
		// snapshot.
		var styleResources = GetStyleResources().ToArray();
		var typesList = GetTypesList(previewsItems).ToArray();

		itemsToAdd.AddRange(GetNewStylePreviews(styleResources, typesList));
		// Both calls see only the incoming previewsItems, not the new-style previews added on the
		// line above.
		itemsToAdd.AddRange(GetExistingStylePreviews(styleResources, previewsItems, typesList));

		return itemsToAdd;
	}

	private IReadOnlyCollection<(PreviewsItem item, int typesOrder, int typeItemOrder)> GetToolboxPreviews()
	{
		var itemsToAdd = new List<(PreviewsItem item, int typesOrder, int typeItemOrder)>();

		itemsToAdd.AddRange(GetToolboxItemsPreviews());
		// Style previews here are derived only from the toolbox items gathered on the previous
		// line.
		itemsToAdd.AddRange(GetStylePreviews(itemsToAdd));

		return itemsToAdd;
	}

	private IReadOnlyCollection<(PreviewsItem item, int typesOrder, int typeItemOrder)> GetToolboxItemsPreviews()
	{
		var itemsToAdd = new List<(PreviewsItem item, int typesOrder, int typeItemOrder)>();

		itemsToAdd.AddRange(
			_toolboxLogic.ToolboxItems()
				.Where(item => !item.ExcludeFromPreviews && item.Category != ToolboxCategory.RootPreview)
				.Select(t => t.CreateToolboxPreview()));

		return itemsToAdd;
	}

	/// <summary>
	/// Use only for external assembly to be able to scan for special cases like Fluent Styles which may be not included in ToolBox
	/// </summary>
	/// <param name="previewsItems">toolbox items</param>
	/// <returns>style previews for the types of the given items</returns>
	private IReadOnlyCollection<(PreviewsItem item, int typesOrder, int typeItemOrder)> GetStylePreviews(IReadOnlyCollection<(PreviewsItem item, int typesOrder, int typeItemOrder)> previewsItems)
	{
		var itemsToAdd = new List<(PreviewsItem item, int typesOrder, int typeItemOrder)>();

		// Collect the (style key, preview type) pair of every existing preview tied to a style.
		var elementsWithStyle = previewsItems
			.Where(e => e.item.StyleKey is not null)
			.Select(e => (e.item.StyleKey!, _typesDiscovery.TryResolveAssemblyType(e.item.FullyQualifiedPreviewTypeName)))
			.ToHashSet();

		// Some styles can be declared in an app without being related to instantiable control type.
		// Add these to style only previews
		var styleOnlyResources = ResourceHelper.AppResourceDetails
			.Where(r => r.Type == typeof(Microsoft.UI.Xaml.Style) &&
						r.Key is not null &&
						!elementsWithStyle.Contains((r.Key, r.TargetType)));

		// Get a collection of the distinct types included in the previews
		var typesList =
			GetTypesList(previewsItems).ToArray();

		// For each type which has a preview item (or multiple), add styles to the end of the list
		foreach (var type in typesList)
		{
			// Picks the representative preview for the type. Because ?? binds tighter than ?:,
			// items whose type derives from Preview sort first, then items named "Default". If no
			// item's name equals the AssemblyQualifiedName, first is the default tuple.
			var first = previewsItems
				.Where(e => e.item.FullyQualifiedPreviewTypeName == type.AssemblyQualifiedName)
				.OrderBy(e => _typesDiscovery.TryResolveAssemblyType(e.item.FullyQualifiedPreviewTypeName)?.IsAssignableTo(typeof(Preview)) ?? false ? 0 : 1)
				.ThenBy(e => e.item.DisplayName=="Default" ? 0 : 1)
				.FirstOrDefault();
			itemsToAdd.AddRange(type.CreateStylePreviewsForType(first, styleOnlyResources));
		}
		// Returns an array copy of the accumulated list.
		return itemsToAdd.ToArray();
	}

	/// <summary>
	/// Keeps an item if it is a toolbox item, is not named "Default", has a style key, or has no
	/// assembly preview for its type. For example, a non-toolbox "Default" item with no style for a
	/// type already covered by an assembly item is dropped.
	/// </summary>
	private static IReadOnlyCollection<(PreviewsItem item, int typesOrder, int typeItemOrder)> RemoveDefaultItemsWhenAssemblyExists(
		IReadOnlyCollection<(PreviewsItem item, int typesOrder, int typeItemOrder)> items,
		IReadOnlyCollection<(PreviewsItem item, int typesOrder, int typeItemOrder)> assemblyItems)
	{
		// With nothing to filter or nothing to compare against, the input is returned unchanged.
		if (items.Count == 0 || assemblyItems.Count == 0)
		{
			return items;
		}

		// Type names are compared with the default ordinal string equality.
		var assemblyTypes = new HashSet<string>(assemblyItems.Select(a => a.item.FullyQualifiedPreviewTypeName));

		return items
			.Where(item => item.item.IsToolBoxItem ||
						   item.item.DisplayName != "Default" ||
						   item.item.StyleKey != null ||
						   !assemblyTypes.Contains(item.item.FullyQualifiedPreviewTypeName))
			.ToArray();
	}

	/// <summary>
	/// Only clears the cache; the rebuild happens lazily on the next Previews() call.
	/// </summary>
	public void ResetPreviews() => _previewsCache = null;

	// Emit previews for the style resources whose target type is not among the previewed types.
	private static IReadOnlyCollection<(PreviewsItem item, int typesOrder, int typeItemOrder)> GetNewStylePreviews(
		IReadOnlyCollection<ResourceDetails> styleResources,
		IReadOnlyCollection<Type> typesList)
	{
		var existingTypes = typesList.GetExistingTypeNamesHashSet();

		return styleResources
			.Where(r => r.IsNewValidStyle(existingTypes))
			.Select(r => r.CreateNewStylePreview())
			.ToArray();
	}

	// For every previewed type, add previews for the style resources not already matched by an existing preview,
	// based on the first preview of that type.
	private IReadOnlyCollection<(PreviewsItem item, int typesOrder, int typeItemOrder)> GetExistingStylePreviews(
		IReadOnlyCollection<ResourceDetails> styleResources,
		IReadOnlyCollection<(PreviewsItem item, int typesOrder, int typeItemOrder)> previewsItems,
		IReadOnlyCollection<Type> typesList)
	{
		// Built the same way as in GetStylePreviews: (style key, resolved type) pairs of previews
		// already tied to a style.
		var elementsWithStyle = previewsItems
			.Where(e => e.item.StyleKey is not null)
			.Select(e => (e.item.StyleKey!, _typesDiscovery.TryResolveAssemblyType(e.item.FullyQualifiedPreviewTypeName)))
			.ToHashSet();

		var availableStyleResources = GetAvailableStyleResources(styleResources, elementsWithStyle);

		var itemsToAdd = new List<(PreviewsItem item, int typesOrder, int typeItemOrder)>();

		foreach (var type in typesList)
		{
			if (type is not null)
			{
				// The first preview found for the type becomes the base for every style preview
				// created for it.
				var firstPreview = type.GetFirstOrDefaultPreviewItemForType(previewsItems);

				itemsToAdd.AddRange(type.CreateStylePreviewsForTypeAndValidResource(firstPreview, availableStyleResources));
			}
		}

		return itemsToAdd;
	}

	/// <summary>
	/// A resource stays available unless an existing preview has both the same key and the same
	/// target type. A match on key alone does not exclude it.
	/// </summary>
	private static IReadOnlyCollection<ResourceDetails> GetAvailableStyleResources(IReadOnlyCollection<ResourceDetails> styleResources, HashSet<(string styleKey, Type? type)> elementsWithStyle)
	{
		var availableStyleResources = new List<ResourceDetails>();
		availableStyleResources
			.AddRange(styleResources
				.Where(r => r.Key is not null && !elementsWithStyle.Contains((r.Key!, r.TargetType))));
		return availableStyleResources;
	}

	// Collect the style resources of the app that have a target type.
	private static IReadOnlyCollection<ResourceDetails> GetStyleResources()
	{
		var styleResources = new List<ResourceDetails>();
		styleResources
			.AddRange(ResourceHelper.AppResourceDetails
				.Where(e => e.Type == typeof(Microsoft.UI.Xaml.Style) && e.TargetType is not null));
		return styleResources;
	}

	/// <summary>
	/// Resolves each preview's type name and drops names that fail to resolve. Distinct keeps the
	/// first occurrence of each type in input order.
	/// </summary>
	private IReadOnlyCollection<Type> GetTypesList(IReadOnlyCollection<(PreviewsItem item, int typesOrder, int typeItemOrder)> previewsItems)
	{
		var typesList = new List<Type>();
		typesList
			.AddRange(previewsItems
				.Select(e => _typesDiscovery.TryResolveAssemblyType(e.item.FullyQualifiedPreviewTypeName))
				.Where(t => t is not null)
				.Select(e => e!)
				.Distinct());
		return typesList;
	}
}
