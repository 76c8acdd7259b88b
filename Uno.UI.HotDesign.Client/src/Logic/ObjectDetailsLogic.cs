using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Windows.Foundation.Metadata;
using Uno.Extensions;
using Uno.UI.HotDesign;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Xaml.Values;
using Uno.UI.HotDesign.Client.Logic.ObjectProperties;
using Microsoft.UI.Xaml.Controls;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Client.Logic.Helpers;
using Uno.UI.HotDesign.Client.Logic.PropertyProviders;
using Uno.UI.HotDesign.Client.Abstractions;
using Uno.UI.RemoteControl;

namespace Uno.UI.HotDesign.Client.Logic;

/// <summary>
/// Logic for selected element and its properties are managed by this class.
/// </summary>
internal sealed partial class ObjectDetailsLogic : IObjectDetailsLogic
{
	private const int MaxSerializedCacheSize = 50;
	private const int MaxInitialHierarchyLevel = 2;
	/// <summary>
	/// Non-public members whose names start with this prefix are left out of the x:Bind hierarchy.
	/// </summary>
	private const string CompiledNonPublicInternalElementsName = "_component_";

	private readonly IObjectDescriptor _objectDescriptor;
	private readonly ITypesDiscovery _typesDiscovery;
	IAppFeaturesProvider _appFeaturesProvider;

	/// <summary>
	/// This is static, so the first response is cached for every instance and for the rest of the
	/// process. Resources, images and fonts added later are not picked up.
	/// </summary>
	private static AppDataResponseMessage? _appResources;

	public ObjectDetailsLogic(
		IAppFeaturesProvider appFeaturesProvider,
		IObjectDescriptor objectDescriptor,
		ITypesDiscovery typesDiscovery)
	{
		_objectDescriptor = objectDescriptor;
		_typesDiscovery = typesDiscovery;
		_appFeaturesProvider = appFeaturesProvider;
	}

	public async Task<AppDataResponseMessage> RequestAppLevelResourcesAsync()
	{
		if (_appResources is null)
		{
			var isResponsiveExtensionsAvailable = _appFeaturesProvider.Current.IsResponsiveExtensionsAvailable;

			// The image scan starts before the font scan is awaited, so the two package scans
			// overlap.
			var imageFilesTask = AssetsHelper.GetImagePathFilesInPackage();
			var fonts = (await AssetsHelper.GetFontPathFilesInPackage()).Select(f => new FontFamilyDisplay(f));
			// Ensure stable ordering of AppResourceDetails to prevent
			// spurious resource refresh events.
			var appResources = ResourceHelper.AppResourceDetails.OrderBy(x => x.Key, StringComparer.OrdinalIgnoreCase).ToArray();

			// Exclude assets of the Uno.UI.HotDesign package and internal libvlc assets.
			var images = (await imageFilesTask)
				.Where(res => !res.Contains("Uno.UI.HotDesign", StringComparison.OrdinalIgnoreCase)
					&& !res.Contains("/libvlc/", StringComparison.OrdinalIgnoreCase)
					&& !res.StartsWith("libvlc\\", StringComparison.OrdinalIgnoreCase)
					&& !res.StartsWith("libvlc/", StringComparison.OrdinalIgnoreCase))
				.ToArray();
			// Fonts are materialized here. Images and resources were already turned into arrays
			// above, so the cached message does not re-enumerate lazy sequences.
			_appResources = AppDataResponseMessage.Create(appResources, images, [.. fonts], isResponsiveExtensionsAvailable);
		}

		return _appResources;
	}

	/// <summary>
	/// Return details about info/properties from the selected objects. Property grid values are also propagated.
	/// </summary>
	/// <param name="selection">The currently selected objects, with subselections.</param>
	/// <param name="appUpdater">Used to update values such as bindings if they are changed.</param>
	/// <param name="designTimeService">Service to get design-time values of the bindings</param>
	public IMessage? RequestObjectDetails(
		IReadOnlyList<ElementSelection> selection,
		IAppUpdater appUpdater,
		IDesignTimeValueService designTimeService,
		ElementIdentifier hierarchyRootIdentifier)
	{
		if (selection.Count == 0)
		{
			return null;
		}

		// A single selection whose last sub-selection is a collection property is answered with
		// that collection's item list instead of the usual property grid.
		if (selection is { Count: 1 }
			&& selection[0] is { } singleSelection
			&& singleSelection.SubSelection.Count > 0
			&& TryRequestCollection(singleSelection, out var itemsResponseMessage))
		{
			return itemsResponseMessage;
		}

		// All timing is measured only when Information logging is on. Otherwise every timestamp is
		// 0 and the Stopwatch is never queried.
		var isTrace = this.Log().IsEnabled(LogLevel.Information);
		var sw = isTrace ? Stopwatch.GetTimestamp() : 0;

		var elementResponses = GetElementResponses(selection, appUpdater, designTimeService, hierarchyRootIdentifier);

		var elapsedResponses = isTrace ? Stopwatch.GetElapsedTime(sw).TotalMilliseconds : 0;
		var propertyBuilder = GetPropertyBuilder(elementResponses);

		var elapsedBuilder = isTrace ? Stopwatch.GetElapsedTime(sw).TotalMilliseconds : 0;
		var groups = propertyBuilder.GroupByCategory();

		if (isTrace)
		{
			var total = Stopwatch.GetElapsedTime(sw).TotalMilliseconds;
			this.Log().LogInformation(
				"[SelectionTiming] RequestObjectDetails total: {Elapsed}ms (getElementResponses={ResponsesMs}ms, propertyBuilder={BuilderMs}ms, groupByCategory={GroupMs}ms, propCount={PropCount})",
				total,
				elapsedResponses,
				elapsedBuilder - elapsedResponses,
				total - elapsedBuilder,
				groups.Sum(g => g.Properties.Count));
		}

		// Only the first element's extended property and resources are reported. Properties are
		// the only part merged across the whole selection.
		var extendedProperties = elementResponses.FirstOrDefault()?.CurrentProperty;

		// This is the selection the client has requested details for.
		// The server may replace the selection
		var selectionIdentifier = new List<ElementIdentifierWithPath>();

		selectionIdentifier.AddRange(selection.Select(x => x.ToElementIdentifierWithPath()));

		return new SelectedElementPropertiesResponseMessage(
			extendedProperties,
			selectionIdentifier,
			groups,
			(elementResponses.FirstOrDefault()?.Resources) ?? []);
	}

	private List<ElementsPropertiesResponse> GetElementResponses(IReadOnlyList<ElementSelection> selection, IAppUpdater appUpdater, IDesignTimeValueService designTimeService, ElementIdentifier hierarchyRootIdentifier)
	{
		var isTrace = this.Log().IsEnabled(LogLevel.Information);

		var elementResponses = new List<ElementsPropertiesResponse>(selection.Count);
		foreach (var elementSelection in selection)
		{
			var elementSw = isTrace ? Stopwatch.GetTimestamp() : 0;

			// subselection may provide the details for a single property
			IProperty? explicitPropertyFromSubSelection = null;
			ElementSubSelection? subSelection = null;
			var currentElement = elementSelection.Element;

			// A property sub-selection targets that property on the value of the previous
			// sub-selection. When the previous one has no value, the selected element itself is
			// the owner.
			if (elementSelection.LastSubSelection() is ElementPropertySubSelection elementPropertySubSelection)
			{
				subSelection = elementPropertySubSelection;

				explicitPropertyFromSubSelection = elementPropertySubSelection.Property;

				if (elementSelection.PreviousSubSelection(elementPropertySubSelection) is { Value: FrameworkElement parentElement })
				{
					currentElement = parentElement;
				}
			}

			// see if it's a index selection. In that case, replace the current element and find the property from the previews selection
			if (elementSelection.LastSubSelection() is ElementIndexSubSelection elementIndexSubSelection
				&& elementSelection.PreviousSubSelection(elementIndexSubSelection) is ElementPropertySubSelection elementPropertySubSelectionForCollectionProperty
				&& CollectionPropertiesBuilder.Create(elementPropertySubSelectionForCollectionProperty.Property, elementIndexSubSelection.Index) is { } property)
			{
				subSelection = elementIndexSubSelection;
				explicitPropertyFromSubSelection = property;
				if (elementSelection.PreviousSubSelection(elementPropertySubSelectionForCollectionProperty) is { Value: FrameworkElement parentElement })
				{
					currentElement = parentElement;
				}
			}

			ExtendedPropertyDetails? extendedPropertyDetails = null;
			if (explicitPropertyFromSubSelection is not null && currentElement is not null)
			{
				extendedPropertyDetails = explicitPropertyFromSubSelection.ToExtendedPropertyDetails(currentElement,
								[.. _typesDiscovery.GetXamlCreatableTypes(explicitPropertyFromSubSelection).Select(t => TypeOnlyPropertyValue.Create(t, null))],
								DisplayPriority.Important);
			}

			// When the sub-selection holds a value, the markup value becomes just its runtime
			// type, so the editor shows which type is currently placed there.
			if (extendedPropertyDetails is not null && subSelection is { Value: { } subSelectionValue })
			{
				extendedPropertyDetails = extendedPropertyDetails with
				{
					MarkupValue = TypeOnlyPropertyValue.Create(subSelectionValue.GetType(), null),
				};
			}

			var (objectOrSubSelection, identifier) = elementSelection.GetSelectionOrSubSelection();

			IReadOnlyDictionary<PropertyName, XamlValue> FetchXamlPropertiesFromElementTask()
				=> appUpdater.GetXamlPropertiesFromElement(identifier);

			var parentElapsed = isTrace ? Stopwatch.GetElapsedTime(elementSw).TotalMilliseconds : 0;

			var propertyDetails = GetPropertyDetailsForSelection(out var xamlContentProperty, objectOrSubSelection);

			var propertyDetailsElapsed = isTrace ? Stopwatch.GetElapsedTime(elementSw).TotalMilliseconds : 0;

			var resourceDetails = ResourceHelper.GetResourceDetails(
				elementSelection.Element,
				[.. elementSelection.SubSelection.Select(x => x.Value).OfType<FrameworkElement>()]);

			var resourcesElapsed = isTrace ? Stopwatch.GetElapsedTime(elementSw).TotalMilliseconds : 0;

			// XAML values and flags are added only when there are properties. This avoids asking
			// the app updater for markup when the grid would be empty.
			if (objectOrSubSelection is not null && propertyDetails.Any())
			{
				AddPropertyDetailsFromXaml(
					objectOrSubSelection.GetType(),
					xamlContentProperty,
					propertyDetails,
					FetchXamlPropertiesFromElementTask());

				// Design-time values and template flags only apply to DependencyObject selections.
				if (objectOrSubSelection is DependencyObject)
				{
					UpdateIsContentFlag(identifier, propertyDetails, designTimeService);
				}
			}

			if (isTrace)
			{
				var itemTotal = Stopwatch.GetElapsedTime(elementSw).TotalMilliseconds;
				this.Log().LogInformation(
					"[SelectionTiming] GetElementResponses item: {Elapsed}ms (parent={ParentMs}ms, propDetails={PropMs}ms, resources={ResMs}ms, xaml+flags={XamlMs}ms, propCount={PropCount}) for {Element}",
					itemTotal,
					parentElapsed,
					propertyDetailsElapsed - parentElapsed,
					resourcesElapsed - propertyDetailsElapsed,
					itemTotal - resourcesElapsed,
					propertyDetails.Count,
					identifier);
			}

			// If the selection is not editable, mark all properties as non-editable
			var isNotEditable = elementSelection.Identifier is not { IsEditable: true }
				&& (elementSelection.Identifier is not { IsValid: true }
				|| !elementSelection.Identifier.IsSimpleMatch(hierarchyRootIdentifier));

			if (isNotEditable)
			{
				if (extendedPropertyDetails is not null)
				{
					extendedPropertyDetails = extendedPropertyDetails with { Flags = extendedPropertyDetails.Flags | PropertyDetailFlags.Error };
				}

				for (var index = 0; index < propertyDetails.Count; index++)
				{
					propertyDetails[index] = propertyDetails[index] with { Flags = propertyDetails[index].Flags | PropertyDetailFlags.Error };
				}
			}

			elementResponses.Add(
				new ElementsPropertiesResponse(
					identifier,
					extendedPropertyDetails,
					[.. propertyDetails], // Send a copy
					resourceDetails));
		}

		return elementResponses;
	}

	/// <summary>
	/// Gets the property details of the given element or sub-selection, and its XAML content property.
	/// </summary>
	private List<PropertyDetails> GetPropertyDetailsForSelection(out IProperty? xamlContentProperty, object? elementOrSubSelection)
	{
		xamlContentProperty = null;

		var propertyDetails = new List<PropertyDetails>();

		if (elementOrSubSelection is null)
		{
			return propertyDetails;
		}

		var properties = _objectDescriptor.GetPropertyGridProperties(elementOrSubSelection, DisplayPriority.Important);
		foreach (var property in properties)
		{
			try
			{
				if (property.Metadata.IsXamlContent)
				{
					// Only the first XAML content property is kept. Any later one is logged and
					// skipped entirely, including its grid entry.
					if (xamlContentProperty is not null)
					{
						this.Log().LogError("The element {Element} has more than one XAML content property. This is not supported. Property {ExistingProperty} is already defined, and {OtherProperty} is found. This one is ignored.", elementOrSubSelection, xamlContentProperty.Metadata.Name, property.Metadata.Name);
						continue;
					}

					xamlContentProperty = property;
				}

				// Avoid duplicate entries
				var metadataName = property.Metadata.Name;
				// The first property with a given name wins; later duplicates from the descriptor
				// are dropped.
				var existingIndex = propertyDetails.FindIndex(pd => pd.Name == metadataName);
				if (existingIndex >= 0)
				{
					continue;
				}

				propertyDetails.Add(property.ToPropertyDetails(elementOrSubSelection, DisplayPriority.Important));
			}
			catch (TargetInvocationException e)
			{
				if (this.Log().IsEnabled(LogLevel.Trace))
				{
					this.Log().LogTrace(e, "Unable to create PropertyDetails for {PropertyName}", property.Metadata.Name);
				}
			}
		}

		return propertyDetails;
	}

	/// <summary>
	/// Populates the PropertyDetailFlags.Object and PropertyDetailFlags.DesignTimeValue flags.
	/// </summary>
	/// <param name="selection">The selected element</param>
	/// <param name="updatedPropertyDetails">The list of property details. The flag will be added here</param>
	private void UpdateIsContentFlag(ElementIdentifier selection, List<PropertyDetails> updatedPropertyDetails, IDesignTimeValueService designTimeService)
	{
		// ToDictionary throws on duplicate names. GetPropertyDetailsForSelection already removes
		// those before this list reaches here.
		var pdsByName = updatedPropertyDetails.ToDictionary(p => p.Name, p => p);
		var propertiesWithDesignValues = designTimeService.GetDesignTimeValues(selection);
		var propertyNamesWithDesignValue = new HashSet<PropertyName>(propertiesWithDesignValues.Select(p => p.Property.Metadata.Name));

		// Look at all properties and see if there's a "sibling" property with a name ending with "template"
		// If so, it means that the property is an object, with templated content.
		for (var i = 0; i < updatedPropertyDetails.Count; i++)
		{
			var propertyDetail = updatedPropertyDetails[i];
			if (propertyDetail.Type == typeof(object))
			{
				// For an object-typed property "Content", finding a sibling "ContentTemplate"
				// (XAML name included) marks it as holding templated object content.
				var templateName = propertyDetail.Name with
				{
					Name = propertyDetail.Name.Name + "Template",
				};

				templateName = templateName with { XamlName = propertyDetail.Name.XamlName is { Length: > 0 }
					? $"{propertyDetail.Name.XamlName}Template"
					: null };

				if (pdsByName.ContainsKey(templateName))
				{
					propertyDetail = propertyDetail with { Flags = propertyDetail.Flags | PropertyDetailFlags.Object };
				}
			}

			if (propertyNamesWithDesignValue.Contains(propertyDetail.Name))
			{
				// Properties that have design-time values are forced to Mandatory priority so they
				// always show up.
				propertyDetail = propertyDetail with
				{
					Flags = propertyDetail.Flags | PropertyDetailFlags.DesignTimeValue,
					Priority = DisplayPriority.Identity,
				};
			}

			updatedPropertyDetails[i] = propertyDetail;
		}
	}

	private ImmutableList<PropertyDetails>.Builder GetPropertyBuilder(IList<ElementsPropertiesResponse> elementResponses)
	{
		var propertyBuilder = ImmutableList.CreateBuilder<PropertyDetails>();

		if (elementResponses.Count > 0)
		{
			// Initialize properties from the first element
			var firstProperties = elementResponses[0].Properties;
			if (firstProperties is not null)
			{
				propertyBuilder.AddRange(firstProperties);
			}

			// Merge properties from subsequent elements
			for (var index = 1; index < elementResponses.Count; index++)
			{
				// Later elements are folded into the first element's list by SummarizeProperties,
				// so the first selected element sets the starting set.
				var (_, _, properties, _) = elementResponses[index];
				if (properties is not null)
				{
					propertyBuilder.SummarizeProperties(properties);
				}
			}
		}

		return propertyBuilder;
	}

	private bool TryRequestCollection(ElementSelection selection, [NotNullWhen(true)] out SelectedElementPropertyItemsResponseMessage? itemsResponseMessage)
	{
		itemsResponseMessage = null;

		if (selection.SubSelection.Count < 1)
		{
			return false;
		}

		if (selection.SubSelection.Last() is not ElementPropertySubSelection { Property: { } subSelectedProperty, PropertyOwner: { } owner }
			|| selection.GetParentSelection() is not { } parentSelection
			|| parentSelection.GetSelectionOrSubSelection().Item1 is null)
		{
			return false;
		}

		if (subSelectedProperty is not { Metadata: { IsCollection: true } })
		{
			return false;
		}

		var idx = 0;

		// The index is captured and increases as the sequence is enumerated. The spread below
		// enumerates it exactly once, giving "[0] Button", "[1] TextBlock". A value that is not an
		// IEnumerable<object> yields no items.
		var items = (subSelectedProperty.GetValue(owner) as IEnumerable<object>)
			?.Select(collectionItem => $"[{idx++}] {collectionItem?.GetType().Name ?? string.Empty}");

		items ??= [];

		var extendedPropertyDetails = subSelectedProperty.ToExtendedPropertyDetails(
			owner,
			_typesDiscovery.GetXamlCreatableTypes(subSelectedProperty).Select(t => TypeOnlyPropertyValue.Create(t, null)).ToArray(),
			DisplayPriority.Important);

		itemsResponseMessage = new SelectedElementPropertyItemsResponseMessage(extendedPropertyDetails, [.. items]);

		return true;
	}

	private void AddPropertyDetailsFromXaml(Type elementType, IProperty? xamlContentProperty, List<PropertyDetails> propertyDetails, IReadOnlyDictionary<PropertyName, XamlValue> xamlProperties)
	{
		/* Collect fast access:
		-. By name of the property
		-. IsContent property */

		var propertyName = new Dictionary<PropertyName, int>(propertyDetails.Count);
		int? contentPropertyIsDefined = null;

		for (int i = 0; i < propertyDetails.Count; i++)
		{
			// A later property with the same name overwrites the index, so the last index wins.
			// The content index keeps the first match.
			propertyName[propertyDetails[i].Name] = i;
			if (contentPropertyIsDefined == null && propertyDetails[i].IsContent)
			{
				contentPropertyIsDefined = i;
			}
		}

		/* Set the correct XAML for the default property*/
		foreach (var (name, value) in xamlProperties)
		{
			var xamlPropertyName = name;

			// Child element content from the markup has no property name of its own, so it is
			// mapped to the XAML content property.
			if (xamlPropertyName.Name == "XAML Child Element Content")
			{
				if (xamlContentProperty is null)
				{
					this.Log().LogTrace("Content will not be included in any property as there's no XAML content property, or the XAML content property is shown in Elements tree." +
						"The content \"{Content}\" will be ignored.", value);

					continue;
				}

				xamlPropertyName = xamlContentProperty.Metadata.Name;
			}

			// For an unqualified name on a Button, this tries "Button.Width". For a qualified name
			// it tries the local name, but only when the class matches the element type.
			PropertyName? xamlPropertyFullyQualified = xamlPropertyName.HasClassName
				? xamlPropertyName.XamlClassName == elementType.Name && xamlPropertyName.XamlLocalName is { } localName
					? new PropertyName($"{localName}", xamlPropertyName.XamlPrefix, xamlNamespace: xamlPropertyName.XamlNamespace)
					: null
				: new PropertyName($"{elementType.Name}.{xamlPropertyName.Name}", xamlPropertyName.XamlPrefix, xamlNamespace: xamlPropertyName.XamlNamespace);

			var index = -1;

			if (propertyName.TryGetValue(xamlPropertyName, out var foundIndex))
			{
				index = foundIndex;
			}
			else if (xamlPropertyFullyQualified is not null
				&& propertyName.TryGetValue(xamlPropertyFullyQualified, out foundIndex))
			{
				// Testing this typically occurs in the xaml namespace when using resource keys: <Button Style="{StaticResource MyKey}">
				index = foundIndex;
			}

			// Check if we can store the property-on-its-own as the content property.
			if (index < 0 && contentPropertyIsDefined is { } contentPropertyIndex)
			{
				// This must be done only if the content property contains an empty value (which may occur for types like ResourceDictionary).

				// If the XAML content property has a default value, or is a explicitly defined,
				// the second item in the values as a name equal to the XAML content property name.
				// So, if the name of the type is the same as the name of the content property, use the content property as the XAML previw.

				if (propertyDetails[contentPropertyIndex] is { RuntimeValue: var runtimeValue } contentPropDetails)
				{
					Type? valueType = null;

					if (runtimeValue is TypeOnlyPropertyValue typeOnlyPropertyValue)
					{
						valueType = typeOnlyPropertyValue.ValueType;
					}
					else if (runtimeValue is SinglePropertyValue singlePropertyValue)
					{
						valueType = singlePropertyValue.ValueType;
					}

					// A value that stands alone, with no name, is taken as the content property's
					// value only when its name equals the type name of the content property's
					// runtime value.
					if (valueType != null && valueType.Name == xamlPropertyName.Name)
					{
						// That's a content property, use it.
						index = contentPropertyIndex;
					}
				}
			}

			if (index >= 0)
			{
				// Update the current property with its markup value.
				var detail = propertyDetails[index];
				var valueType = detail.Type;
				// The markup is parsed against the serialization type, not the declared type.
				valueType = valueType.SerializationType();

				var markupValue = value.ToPropertyValue(valueType, _typesDiscovery);

				propertyDetails[index] = propertyDetails[index] with { MarkupValue = markupValue };
			}
			else if (xamlPropertyName.Name is "Original XAML" or "xmlns" || xamlPropertyName.XamlPrefix == "xmlns")
			{
				if (this.Log().IsEnabled(LogLevel.Trace))
				{
					this.Log().LogTrace($"{xamlPropertyName.Name}: {value.ToPropertyValue(typeof(string), null)}");
				}
			}
		}
	}

	/// <summary>
	/// Gets the existing properties for the given PropertyInfo
	/// </summary>
	public PropertyDataHierarchy? GetPropertyDataHierarchyFromProperty(FrameworkElement targetElement, PropertyInfo propertyInfo, object? dataSource, string currentPath, int limit, string? loadPath = null, bool usePropertyTypeOnly = false)
	{
		// Each call spends one level before checking the depth. A caller passing
		// MaxInitialHierarchyLevel (2) gets the property itself plus one level of children; at the
		// grandchildren limit reaches 0 and they are cut off.
		limit--;
		var childProperties = new List<PropertyDataHierarchy>();

		// Stop building the tree at a specific depth to avoid rendering a full tree. The
		// tree will be updated level by level starting from the root to the leaf.
		if (limit <= 0)
		{
			// Past the depth limit, a branch is still expanded when loadPath contains the current
			// path, case-insensitively. This lets the editor open one branch at a time without
			// building the whole tree.
			if (loadPath?.Contains(currentPath, StringComparison.OrdinalIgnoreCase) != true)
			{
				return null;
			}
		}

		// Passing the DeclaringType.FullName avoids a race condition where property DataTypes may be set after propertyType
		if (propertyInfo.DeclaringType?.FullName is not null)
		{
			// Properties without a declaring type name produce no node at all.
			GetObjectFromPropertyInfo(targetElement, propertyInfo, dataSource, out var obj, out var propValue);

			if (obj is FrameworkElement frameworkElement)
			{
				targetElement = frameworkElement;
			}

			Type propertyType;

			if (!usePropertyTypeOnly)
			{
				// The runtime type of the value is preferred, so properties of a derived instance
				// are listed. usePropertyTypeOnly (used for x:Bind) keeps the declared type
				// instead.
				propertyType = obj?.GetType() ?? propertyInfo.PropertyType;
			}
			else
			{
				propertyType = propertyInfo.PropertyType;
			}

			// The path is dot-joined from the root, for example "" then "Customer" then
			// "Customer.Address". This is the string that loadPath is matched against further
			// down.
			currentPath = (currentPath == string.Empty ? string.Empty : currentPath + ".") + propertyInfo.Name;

			var items = propertyType
				.GetPropertiesSafeForHotReload(BindingFlags.Instance | BindingFlags.Public | BindingFlags.FlattenHierarchy)
				.ToList();

			foreach (var item in items)
			{
				var pdh = GetPropertyDataHierarchyFromProperty(targetElement, item, obj, currentPath, limit, loadPath, usePropertyTypeOnly);
				if (pdh is not null)
				{
					childProperties.Add(pdh);
				}
				else
				{
					// A null child stands for a level that was not expanded. One Loading
					// placeholder is added and the loop stops, so the editor shows the node as
					// expandable and asks for it later with a loadPath.
					childProperties.Add(PropertyDataHierarchy.Loading);
					break;
				}
			}

			// An empty property name marks a root node, which is shown by its type name. Other
			// nodes read "Name (TypeName)", for example "Title (String)".
			string name = propertyInfo.Name == string.Empty ? propertyType.Name ?? string.Empty : propertyInfo.Name + " (" + (propertyType.Name ?? string.Empty) + ")";

			return new PropertyDataHierarchy(
				propertyInfo.Name,
				name,
				propValue ?? string.Empty,
				propertyType,
				[.. childProperties.OrderBy(e => e.Name, StringComparer.OrdinalIgnoreCase)],
				!propertyInfo.CanWrite);
		}

		return null;
	}

	/// <summary>
	/// Helper method to get the top member of the object, which is either based on a PropertyInfo or FrameworkElement
	/// </summary>
	private void GetObjectFromPropertyInfo(FrameworkElement element, PropertyInfo info, object? obj, out object? newSource, out string? propValue)
	{
		newSource = null;
		propValue = null;

		if (obj is UIElement)
		{
			var property = _objectDescriptor?.GetPropertyByName(element, info.Name, DisplayPriority.Important);
			if (property is not null)
			{
				try
				{
					var v = property.GetValue(element);

					// Only values whose declared property type is in the allowed display list get
					// a text. For UIElement sources, markup nulls become an empty string.
					if (ObjectDetailsLogicHelper.AllowedTypesForDisplayValue.Any(x => info.PropertyType.IsAssignableTo(x)))
					{
						propValue = v.GetXamlRepresentation().ToString().Replace("{x:Null}", string.Empty, StringComparison.OrdinalIgnoreCase);
					}

					newSource = v;
				}
				catch (TargetInvocationException)
				{
					// Works fine for ItemsPresenter
				}
				catch (Exception e)
				{
					if (info.Log().IsEnabled(LogLevel.Trace))
					{
						info.Log().LogTrace("Unable to GetValue from PropertyInfo {Name} with Exception {Exception}", info.Name, e.Message);
					}
				}
			}
		}

		try
		{
			// The reflection path is the fallback when the descriptor gave no value, and members
			// marked NotImplemented are never read. Exceptions here are logged at Trace only, and
			// the node is still built with a null value.
			if (newSource == null
				&& info.CanRead
				&& obj != null
				&& info.GetCustomAttribute<NotImplementedAttribute>() == null)
			{
				// If the PropertyInfo has inner parameters, it is actualllly an indexer. To actually return a value, we must pass
				// a concrete index object. If the indexer type matches the object being inspected, then pass that, as we are trying to inspect the
				// indexer property
				if (info.GetIndexParameters().Length == 0
					|| info.GetIndexParameters().Length != 0 && info.GetIndexParameters()[0].GetType() == obj.GetType())
				{
					// Ignore all dependency properties. The properties we want are there somewhere
					// in the ancestry and they aren't reliable since they are bindings which may not have
					// a context set.
					// Namely 'Name' and 'Height' on Image
					if (obj is not UIElement
						// If UIElement still apply the Name property check if it is a UIElement.Name
						|| (obj is UIElement && (ApiInformation.IsPropertyPresent("UIElement", info.Name) || info.DeclaringType == obj.GetType())))
					{
						// Type objects are never read through reflection; a hierarchy built from a
						// type has no instance values.
						if (obj is not Type)
						{
							newSource = info.GetValue(obj);

							// Assign the first value as a possible textual representation
							if (ObjectDetailsLogicHelper.AllowedTypesForDisplayValue.Any(x => info.PropertyType.IsAssignableTo(x)))
							{
								propValue = newSource?.ToString();
							}
						}
					}
				}
			}
		}
		catch (Exception e)
		{
			if (info.Log().IsEnabled(LogLevel.Trace))
			{
				info.Log().LogTrace("Unable to GetValue from PropertyInfo {Name} with Exception {Exception}", info.Name, e.Message);
			}
		}
	}

	/// <summary>
	/// Get the target element for a selection (only if there are only one)
	/// </summary>
	/// <param name="selection"></param>
	/// <returns></returns>
	private static FrameworkElement? GetTargetElement(IReadOnlyList<ElementSelection> selection)
	{
		FrameworkElement? target = null;
		if (selection is { Count: 1 }
			&& selection[0] is { } singleSelection)
		{
			var (selectionObject, _) = singleSelection.GetSelectionOrSubSelection();
			if (
				selectionObject is DependencyObject dependency
				&& dependency.GetNearestFrameworkElementAncestor() is { } nearestFrameworkElement)
			{
				target = nearestFrameworkElement;
			}
			else
			{
				if (singleSelection.LastFrameworkElement() is FrameworkElement feObject)
				{
					target = feObject;
				}
			}
		}
		return target;
	}

	public IReadOnlyList<PropertyDataHierarchy> GetDataHierarchyForBindingAndNamedElement(NestedPropertiesRequestMessage rnprm, FrameworkElement fe, IReadOnlyList<(string, FrameworkElement)> namedElements)
	{
		// In case an element name is provided, we get properties based on element, othewise
		// we deduce based on the types.

		if (string.IsNullOrEmpty(rnprm.ElementName))
		{
			var dataContextOrPage = fe.DataContext;
			// With no element name, the tree is built from the DataContext's runtime type. A null
			// DataContext gives an empty list.
			if (dataContextOrPage != null &&
				GetPropertyDataHierarchyForType(fe, dataContextOrPage.GetType(), dataContextOrPage, rnprm.Path) is { } pdh)
			{
				return [pdh];
			}
		}
		else
		{
			if (GetPropertyDataHierarchyForNamedElement(fe, rnprm.Path, namedElements, rnprm.ElementName) is { } pdh)
			{
				return pdh;
			}
		}

		return [];
	}

	public IReadOnlyList<PropertyDataHierarchy> GetDataHierarchyForElementType(NestedPropertiesRequestMessage rnprm, FrameworkElement fe)
	{
		if (rnprm.ElementType?.ValueType is { } valueType &&
			GetPropertyDataHierarchyForType(fe, valueType, valueType, rnprm.Path) is { } pdh)
		{
			return [pdh];
		}

		return [];
	}

	private IReadOnlyList<PropertyDataHierarchy> GetPropertyDataHierarchyForNamedElement(FrameworkElement element, string loadPath, IReadOnlyList<(string, FrameworkElement)> namedElements, string elementName)
	{
		IList<PropertyDataHierarchy> @base = new List<PropertyDataHierarchy>();

		// Every named element with the requested name gets its own root, so duplicate names
		// produce several roots.
		foreach (var item in namedElements.Where(ne => ne.Item1 == elementName))
		{
			@base.Add(new PropertyDataHierarchy(
				string.Empty,
				$"{(!string.IsNullOrEmpty(item.Item2.Name) ? $"{item.Item2.Name} ({item.Item2.GetType().GetDisplayName()})" : item.Item2.GetType().GetDisplayName())}",
				string.Empty,
				item.Item2.GetType(),
				item
					.Item2
					.GetType()
					.GetPropertiesSafeForHotReload()
					.Select(e => GetPropertyDataHierarchyFromProperty(element, e, item.Item2, string.Empty, MaxInitialHierarchyLevel, loadPath))
					.Where(pdh => pdh is not null)
					.Cast<PropertyDataHierarchy>()
					.OrderBy(e => e.Name, StringComparer.OrdinalIgnoreCase)
					.ToList()));
		}

		var @return = @base.Where(x => x is { }).ToList();
		return @return;
	}

	private PropertyDataHierarchy? GetPropertyDataHierarchyForType(FrameworkElement element, Type type, object dataContextOrPage, string loadPath)
	{
		return new PropertyDataHierarchy(
			string.Empty,
			type.GetDisplayName(),
			string.Empty,
			type,
			type.GetPropertiesSafeForHotReload()
				.Select(item => GetPropertyDataHierarchyFromProperty(element, item, dataContextOrPage, string.Empty, MaxInitialHierarchyLevel, loadPath))
				.Where(pdh => pdh is not null)
				.Cast<PropertyDataHierarchy>()
				.OrderBy(e => e.Name, StringComparer.OrdinalIgnoreCase)
				.ToList());
	}

	private PropertyDataHierarchy? GetPropertyDataHierarchyForXBind(FrameworkElement element, object dataContextOrPage, string loadPath, bool isValidTemplateHost, Type? templateDataType)
	{
		var type = dataContextOrPage.GetType();
		var displayName = type.GetDisplayName();

		if (isValidTemplateHost)
		{
			// Only valid for selected ItemTemplate nodes currently,
			// this can't traverse beyond the ItemTemplate because it is not currently possible to determine
			// the ItemTemplate DataType of child ItemsSources.
			if (dataContextOrPage is ContentControl contentControl
				// The DataContext is in the root child of the ContentPresenter and not in the ContentPresenter itself
				&& contentControl.GetContentPresenterRootChild() is { } presenterContent)
			{
				if (templateDataType is not null)
				{
					dataContextOrPage = presenterContent.DataContext;
					type = templateDataType;
					displayName = $"DataContext ({type.Name})";
				}
				else
				{
					return null;
				}
			}
		}

		return new PropertyDataHierarchy(
			string.Empty,
			displayName,
			string.Empty,
			type,
			type
				.GetPropertiesSafeForHotReload(BindingFlags.Instance | BindingFlags.Public | BindingFlags.FlattenHierarchy)
				.Concat(type.GetPropertiesSafeForHotReload(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				.Where(e => !e.Name.StartsWith(CompiledNonPublicInternalElementsName))
				.Select(item => GetPropertyDataHierarchyFromProperty(element, item, dataContextOrPage, string.Empty, MaxInitialHierarchyLevel, loadPath, usePropertyTypeOnly: true))
				.Where(pdh => pdh is not null)
				.Cast<PropertyDataHierarchy>()
				.OrderBy(e => e.Name, StringComparer.OrdinalIgnoreCase)
				.ToList());
	}

	public ElementNamesResponseMessage RequestElementNames(INamedElementsProvider namedElementsProvider)
	{
		var namedElements = namedElementsProvider.GetNamedElements() ?? [];
		var elementNames = new List<string>();
		elementNames.AddRange(namedElements.Select(x => x.Item1));
		var ret = new ElementNamesResponseMessage(
			elementNames);
		return ret;
	}

	public enum PropertyDiscoveryMode
	{
		Binding = 0,
		XBind = 1,
		NamedElement = 2,
	}
}
