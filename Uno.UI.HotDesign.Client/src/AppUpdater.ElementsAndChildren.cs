/*
 * Finds live FrameworkElements that match element identifiers, and adds, locates or removes a
 * child object inside a named property of a parent. TryGetElements flattens the search root plus
 * its hierarchy dependences into one array, then matches each element against the still-pending
 * identifiers by hash code, shadow details or file location. TryAddToProperty,
 * TryGetIndexFromProperty and TryRemoveFromProperty resolve the parent property through an object
 * descriptor. For collection properties they call the collection's Add, Insert, IndexOf or Remove
 * by reflection, and turn exceptions from those calls into a false result. The private instance
 * overloads only pass in the instance's own object descriptor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Uno;
using Uno.Extensions;
using Uno.UI.HotDesign;
using Uno.UI.HotDesign.Client.Abstractions;
using Uno.UI.HotDesign.Client.ApplicationMode;
using Uno.UI.HotDesign.Client.Logic.ObjectProperties;
using Uno.UI.HotDesign.Client.Services;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Xaml;
using Uno.UI.HotDesign.Xaml.Values;

namespace Uno.UI.HotDesign.Client;

internal sealed partial class AppUpdater : IAppUpdater, IChangeHistoryService, IDisposable
{
	/// <summary>
	/// Returns true only once every identifier left after filtering has been matched; if any
	/// remain, elements stays null even when some were found. The result follows the order of the
	/// identifiers array, not the order of discovery: for [A, B], where B matches element X before
	/// A matches Y, the result is [Y, X].
	/// </summary>
	public bool TryGetElements(Messages.ElementIdentifier[] identifiers, [NotNullWhen(true)] out FrameworkElement[]? elements, FrameworkElement? alternativeRootElement = null)
	{
		// All timing and scan counting is gated on this flag, so no Stopwatch work happens when
		// Information logging is off.
		var trace = this.Log().IsEnabled(LogLevel.Information);
		var totalSw = trace ? System.Diagnostics.Stopwatch.GetTimestamp() : 0L;

		elements = null;
		// A null or empty identifiers array returns false and leaves elements null.
		if (identifiers == null || identifiers.Length <= 0)
		{
			return false;
		}

		// alternativeRootElement lets a caller search under some element other than RootElement.
		var rootElementToSearchInto = alternativeRootElement ?? RootElement;

		// In automation mode every identifier is searched for; otherwise only the
		// identifiers that are valid or carry a hash code.
		var identifiersList = _appModeManager.CurrentAppMode == AppMode.Automation
			? identifiers.ToList()
			: identifiers.Where(id => id.IsValid || id.HasHashCode).ToList();
		var foundElements = new List<(Messages.ElementIdentifier, FrameworkElement)>();
		// This is a deferred LINQ query over foundElements. It runs only at the final ToArray, so
		// it sees every pair added up to that point and sorts them by their identifier's position
		// in the caller's array.
		var elementSortOrder = foundElements.OrderBy(candidate => identifiers.IndexOf(candidate.Item1));

		// Outside automation mode, filtering can drop every identifier; there is then nothing to
		// match and no hierarchy walk is done.
		if (identifiersList.Count == 0)
		{
			return false;
		}

		// Root first, then its hierarchy dependences.
		var tEx = trace ? System.Diagnostics.Stopwatch.GetTimestamp() : 0L;
		// The root goes at index 0 so it is checked before any of its dependences.
		var hierarchyDependences = _hierarchyLogic.FindHierarchyDependences(rootElementToSearchInto);
		IReadOnlyCollection<FrameworkElement> allElements;
		{
			var list = new FrameworkElement[1 + hierarchyDependences.Count];
			list[0] = rootElementToSearchInto;
			var i = 1;
			foreach (var e in hierarchyDependences) list[i++] = e;
			allElements = list;
		}
		var hierarchyMs = trace ? System.Diagnostics.Stopwatch.GetElapsedTime(tEx).TotalMilliseconds : 0.0;

		// Each element is matched against the remaining identifiers by hash code,
		// then by shadow identifier, then by file location.
		var tMatch = trace ? System.Diagnostics.Stopwatch.GetTimestamp() : 0L;
		// scanned only grows when tracing, so it feeds the log alone. matchedVia and matchedAt
		// record just the first strategy that hit and the scan position where it hit.
		var scanned = 0;
		string? matchedVia = null;
		int matchedAt = -1;

		foreach (var element in allElements)
		{
			if (trace)
			{
				scanned++;
			}

			// Each match removes its id from identifiersList, then either breaks or returns
			// straight away. This keeps the List enumerator from being advanced after a change,
			// which would throw. Because of the break, one element can satisfy at most one
			// identifier.
			foreach (var id in identifiersList)
			{
				// The hash code alone is not globally unique, so a hit on a different type is rejected.
				var elementHashCode = ((object)element).GetHashCode();
				if (id.HasHashCode && elementHashCode == id.HashCode)
				{
					// An assembly-qualified name is cut at the first comma and trimmed before the
					// ordinal comparison: "Ns.Button, SomeAssembly" becomes "Ns.Button". An empty
					// type name accepts any element whose hash code matches. If the hash code
					// matches but the type does not, the shadow and file-location checks below
					// still run.
					if (string.IsNullOrWhiteSpace(id.ElementTypeFullyQualifiedName)
						|| string.Equals(element.GetType().FullName, id.ElementTypeFullyQualifiedName.Split(',').FirstOrDefault()?.Trim(), StringComparison.Ordinal))
					{
						if (trace && matchedVia == null) { matchedVia = "HashCode"; matchedAt = scanned; }
						identifiersList.Remove(id);
						foundElements.Add((id, element));
						// While identifiers remain, the break moves the scan on to the next
						// element. The result is built only when the list becomes empty.
						if (identifiersList.Count != 0)
						{
							break;
						}

						elements = elementSortOrder.Select(e => e.Item2).ToArray();
						if (trace)
						{
							this.Log().LogInformation(
								"[SelectionTiming] TryGetElements hit " +
								"hierarchyMs={HierarchyMs}ms matchMs={MatchMs}ms " +
								"totalMs={TotalMs}ms hierarchySize={HierarchySize} " +
								"elementsScanned={Scanned} strategy={Strategy} matchIndex={MatchIndex}",
								hierarchyMs,
								System.Diagnostics.Stopwatch.GetElapsedTime(tMatch).TotalMilliseconds,
								System.Diagnostics.Stopwatch.GetElapsedTime(totalSw).TotalMilliseconds,
								allElements.Count, scanned, matchedVia, matchedAt);
						}
						return true;
					}
				}

				// An ordinal substring search for the shadow identifier inside the element's
				// shadow-details XML; elements with no details are skipped.
				if (!string.IsNullOrWhiteSpace(id.ShadowIdentifier))
				{
					var detailsXml = ShadowDomHelper.GetShadowDetails(element);
					if (!string.IsNullOrEmpty(detailsXml) && detailsXml.Contains(id.ShadowIdentifier, StringComparison.Ordinal))
					{
						if (trace && matchedVia == null) { matchedVia = "Shadow"; matchedAt = scanned; }
						identifiersList.Remove(id);
						foundElements.Add((id, element));
						if (identifiersList.Count != 0)
						{
							break;
						}

						elements = elementSortOrder.Select(e => e.Item2).ToArray();
						if (trace)
						{
							this.Log().LogInformation(
								"[SelectionTiming] TryGetElements hit " +
								"hierarchyMs={HierarchyMs}ms matchMs={MatchMs}ms " +
								"totalMs={TotalMs}ms hierarchySize={HierarchySize} " +
								"elementsScanned={Scanned} strategy={Strategy} matchIndex={MatchIndex}",
								hierarchyMs,
								System.Diagnostics.Stopwatch.GetElapsedTime(tMatch).TotalMilliseconds,
								System.Diagnostics.Stopwatch.GetElapsedTime(totalSw).TotalMilliseconds,
								allElements.Count, scanned, matchedVia, matchedAt);
						}
						return true;
					}
				}

				// A SourceLine of -1 or below means the identifier carries no file location.
				// Otherwise the element's own file-location identifier must equal the string
				// formatted from the id's file name, line and position.
				if (id.SourceLine > -1)
				{
					var elementLoc = element.ToElementIdentifier().GetFileLocationIdentifier();
					if (elementLoc == XamlFileLocationHelper.FormatFileLocation(id.FileName ?? "unspecified", id.SourceLine, id.LinePosition))
					{
						if (trace && matchedVia == null) { matchedVia = "FileLocation"; matchedAt = scanned; }
						identifiersList.Remove(id);
						foundElements.Add((id, element));
						if (identifiersList.Count != 0)
						{
							break;
						}

						elements = elementSortOrder.Select(e => e.Item2).ToArray();
						if (trace)
						{
							this.Log().LogInformation(
								"[SelectionTiming] TryGetElements hit " +
								"hierarchyMs={HierarchyMs}ms matchMs={MatchMs}ms " +
								"totalMs={TotalMs}ms hierarchySize={HierarchySize} " +
								"elementsScanned={Scanned} strategy={Strategy} matchIndex={MatchIndex}",
								hierarchyMs,
								System.Diagnostics.Stopwatch.GetElapsedTime(tMatch).TotalMilliseconds,
								System.Diagnostics.Stopwatch.GetElapsedTime(totalSw).TotalMilliseconds,
								allElements.Count, scanned, matchedVia, matchedAt);
						}
						return true;
					}
				}
			}
		}

		// Each unmatched identifier is logged on its own line; elements stays null on this path.
		if (identifiersList.Count > 0 && this.Log().IsEnabled(LogLevel.Error))
		{
			foreach (var notFoundId in identifiersList)
			{
				this.Log().LogError("AppUpdater was unable to find the elements with the Identifier: {Identifier}",
					notFoundId.AsKeyString());
			}
		}

		if (trace)
		{
			this.Log().LogInformation(
				"[SelectionTiming] TryGetElements miss " +
				"hierarchyMs={HierarchyMs}ms matchMs={MatchMs}ms " +
				"totalMs={TotalMs}ms hierarchySize={HierarchySize} " +
				"elementsScanned={Scanned}",
				hierarchyMs,
				System.Diagnostics.Stopwatch.GetElapsedTime(tMatch).TotalMilliseconds,
				System.Diagnostics.Stopwatch.GetElapsedTime(totalSw).TotalMilliseconds,
				allElements.Count, scanned);
		}

		return false;
	}

	/// <summary>
	/// Forwards to the static overload with this instance's descriptor, type resolver and
	/// design-time properties service. A null generatedResources is replaced with a new list, so
	/// the static overload always receives a list.
	/// </summary>
	public async Task<(string xaml, DependencyObject? element, int? insertIndex, bool? isContentProperty, bool? isAttachedProperty)> CreateItemAndChildren(
			DependencyObject? parentForChildren,
			string fileName,
			int insertIndex,
			XamlTree tree,
			List<ResourceDictionary>? generatedResources = null,
			PropertyName? propertyName = null)
		=> await CreateItemAndChildren(_objectDescriptor, _typeResolver, _designTimePropertiesService, parentForChildren, fileName, insertIndex, tree, generatedResources ?? new List<ResourceDictionary>(), propertyName);

	/// <summary>
	/// Loads responsive properties from the element XAML and applies them to the element.
	/// </summary>
	private static void LoadResponsiveExtensionValues(
		IObjectDescriptor objectDescriptor,
		FrameworkElement element,
		string elementXaml,
		IReadOnlyDictionary<string, string> namespaces
	)
	{
		// Parse responsive property values from the element XAML.
		var responsivePropertiesFromXaml = ObjectDetailsLogicHelper.GetPropertiesFromXaml(elementXaml, namespaces);
		// Values that do not parse to ResponsivePropertyValues are skipped, as are property names
		// the descriptor cannot resolve on the element.
		foreach (var propertyValue in responsivePropertiesFromXaml)
		{
			if (propertyValue.Value.ToPropertyValue(null, null) is not ResponsivePropertyValues responsiveValue)
			{
				continue;
			}

			// Resolve the actual property on the element.
			var property = objectDescriptor.GetPropertyByName(
				element,
				propertyValue.Key,
				DisplayPriority.Hidden,
				null,
				null);

			if (property is null)
			{
				continue;
			}

			TrySetResponsivePropertyValues(responsiveValue, element, element, property);
		}
	}

	private bool TryAddToProperty(DependencyObject parentForChildren, PropertyName propertyName, DependencyObject element, int insertIndex)
		=> TryAddToProperty(_objectDescriptor, parentForChildren, propertyName, element, insertIndex);

	/// <summary>
	/// Returns false when the property cannot be resolved by name. A negative insertIndex appends
	/// to a collection, and any other value inserts at that position. For a property that is not an
	/// editable collection, the element is assigned as the property's value.
	/// </summary>
	internal static bool TryAddToProperty(
		IObjectDescriptor objectDescriptor,
		DependencyObject parentForChildren,
		PropertyName propertyName,
		DependencyObject element,
		int insertIndex)
	{
		var parentProperty = objectDescriptor.GetPropertyByName(parentForChildren, propertyName, DisplayPriority.Hidden, null, null);

		if (parentProperty is { })
		{
			var parentPropertyOriginalValue = parentProperty.GetRawValue(parentForChildren);
			var elementPropertyType = element.GetType();

			if (parentProperty.Metadata.IsEditableCollection)
			{
				// Prepare the value if the backing collection is not initialized.
				if (parentPropertyOriginalValue == null
					|| (parentPropertyOriginalValue is Array parentPropertyArrayValue && parentPropertyArrayValue.Length == 0))
				{
					// A null or zero-length array value is replaced only when the property's
					// declared type has a public parameterless constructor. Without one the value
					// stays as it was, and a null value ends in false below.
					var hasEmptyConstructor = parentProperty.Metadata.Type.GetConstructor(Array.Empty<Type>()) != null;
					if (hasEmptyConstructor)
					{
						parentPropertyOriginalValue = Activator.CreateInstance(parentProperty.Metadata.Type);
						// The new empty collection must be stored on the parent before the element
						// is added to it; if storing fails, the add is abandoned.
						if (!parentProperty.TrySetValue(parentForChildren, parentPropertyOriginalValue))
						{
							return false;
						}
					}
				}

				if (parentPropertyOriginalValue is { } parentPropertyOriginalValueNotNull)
				{
					var result = insertIndex < 0
						? TryAddElementToList(parentPropertyOriginalValueNotNull, element)
						: TryInsertElementToList(parentPropertyOriginalValueNotNull, element, insertIndex);
					return result;
				}
				else
				{
					return false;
				}
			}
			else
			{
				parentProperty.TrySetValue(parentForChildren, element);
				return true;
			}
		}

		return false;
	}

	private bool TryGetIndexFromProperty(
		DependencyObject parentForChildren,
		PropertyName propertyName,
		DependencyObject element,
		[NotNullWhen(true)] out int? insertIndex,
		[NotNullWhen(true)] out bool? isContentProperty,
		[NotNullWhen(true)] out bool? isAttachedProperty)
		=> TryGetIndexFromProperty(_objectDescriptor, parentForChildren, propertyName, element, out insertIndex, out isContentProperty, out isAttachedProperty);

	/// <summary>
	/// isContentProperty and isAttachedProperty are set whenever the property resolves, even on a
	/// false return, and are null only when it does not resolve. Non-collection properties and null
	/// collection values give false.
	/// </summary>
	internal static bool TryGetIndexFromProperty(
		IObjectDescriptor objectDescriptor,
		DependencyObject parentForChildren,
		PropertyName propertyName,
		DependencyObject element,
		[NotNullWhen(true)] out int? insertIndex,
		[NotNullWhen(true)] out bool? isContentProperty,
		[NotNullWhen(true)] out bool? isAttachedProperty)
	{
		insertIndex = null;

		var parentProperty = objectDescriptor.GetPropertyByName(parentForChildren, propertyName, DisplayPriority.Hidden, null, null);

		if (parentProperty is { })
		{
			isContentProperty = parentProperty.Metadata.IsXamlContent;
			isAttachedProperty = parentProperty.Metadata.IsAttachedProperty;

			if (parentProperty.Metadata.IsCollection)
			{
				var parentPropertyOriginalValue = parentProperty.GetValue(parentForChildren);
				if (parentPropertyOriginalValue is not null)
				{
					var result = TryGetIndexOfElementInList(parentPropertyOriginalValue, element, out insertIndex);
					return result;
				}
			}
			else
			{
				return false;
			}
		}
		else
		{
			isContentProperty = null;
			isAttachedProperty = null;
		}

		return false;
	}

	private bool TryRemoveFromProperty(DependencyObject parentForChildren, PropertyName propertyName, DependencyObject element)
		=> TryRemoveFromProperty(_objectDescriptor, parentForChildren, propertyName, element);

	/// <summary>
	/// Collection properties have the element removed by reflection. Any other property is cleared
	/// and reports true.
	/// </summary>
	internal static bool TryRemoveFromProperty(
		IObjectDescriptor objectDescriptor,
		DependencyObject parentForChildren,
		PropertyName propertyName,
		DependencyObject element)
	{
		var parentProperty = objectDescriptor.GetPropertyByName(parentForChildren, propertyName, DisplayPriority.Hidden, null, null);

		if (parentProperty is { })
		{
			if (parentProperty.Metadata.IsCollection)
			{
				var parentPropertyOriginalValue = parentProperty.GetValue(parentForChildren);
				if (parentPropertyOriginalValue is { } parentPropertyOriginalValueNotNull)
				{
					return TryRemoveElementFromList(parentPropertyOriginalValueNotNull, element);
				}
			}
			else
			{
				parentProperty.TryClearValue(parentForChildren);
				return true;
			}
		}

		return false;
	}

	/// <summary>
	/// Looks first for the single public method named Add, then for any one-parameter Add that
	/// accepts the element. The value Add returns is ignored, and exceptions from the call become
	/// false.
	/// </summary>
	internal static bool TryAddElementToList(object listValue, DependencyObject element)
	{
		var listValueType = listValue.GetType();
		var addMethod = listValueType.GetMethod("Add")
			?? listValueType.GetMethods().FirstOrDefault(m => m.Name == "Add" && m.GetParameters() is { Length: 1 } parameters && parameters[0].ParameterType.IsInstanceOfType(element));

		try
		{
			if (addMethod is { })
			{
				addMethod.Invoke(listValue, new object[] { element });
				return true;
			}
		}
		catch
		{
			// Adding the element to the list failed
		}

		return false;
	}

	/// <summary>
	/// Looks for an Insert method, falling back to a two-parameter Insert taking an int and a type
	/// that accepts the element. insertIndex is passed through unchecked, so an out-of-range index
	/// ends in a caught exception and false.
	/// </summary>
	internal static bool TryInsertElementToList(object listValue, DependencyObject element, int insertIndex = 0)
	{
		var listValueType = listValue.GetType();
		var insertMethod = listValueType.GetMethod("Insert")
			?? listValueType.GetMethods().FirstOrDefault(m => m.Name == "Insert" && m.GetParameters() is { Length: 2 } parameters && parameters[0].ParameterType == typeof(int) && parameters[1].ParameterType.IsInstanceOfType(element));

		try
		{
			if (insertMethod is { })
			{
				insertMethod.Invoke(listValue, new object[] { insertIndex, element });
				return true;
			}
		}
		catch
		{
			// Inserting the element in the list failed
		}

		return false;
	}

	/// <summary>
	/// For IList the result is IList.IndexOf, so an element that is absent gives true with an index
	/// of -1. The reflection path stores 0 when IndexOf does not return an int, so once the call
	/// succeeds the index is never null.
	/// </summary>
	internal static bool TryGetIndexOfElementInList(object listValue, DependencyObject element, out int? index)
	{
		index = null;

		if (listValue is IList valueValueList)
		{
			try
			{
				var valueIndex = valueValueList.IndexOf(element);
				index = valueIndex;
				return true;
			}
			catch
			{
				return false;
			}
		}
		else
		{
			try
			{
				var listValueType = listValue.GetType();
				var indexOfMethod = listValueType.GetMethods().Where(m => m.Name == nameof(IList.IndexOf)).FirstOrDefault(m => m.GetParameters() is { Length: 1 } parameters && parameters[0].ParameterType.IsInstanceOfType(element));
				if (indexOfMethod is null)
				{
					return false;
				}

				index = indexOfMethod.Invoke(listValue, new object[] { element }) is int valueIndex
					? valueIndex
					: 0;

				return index is not null;
			}
			catch
			{
				// The index of the element could not be retrieved
			}
		}

		return false;
	}

	/// <summary>
	/// True means only that Remove was called without throwing; whether the element was actually in
	/// the collection is not checked.
	/// </summary>
	internal static bool TryRemoveElementFromList(object listValue, DependencyObject element)
	{
		var listValueType = listValue.GetType();
		var removeMethod = listValueType.GetMethod("Remove");

		try
		{
			if (removeMethod is { })
			{
				removeMethod.Invoke(listValue, new object[] { element });
				return true;
			}
		}
		catch
		{
			// Removing the element from the list failed
		}

		return false;
	}

	/// <summary>
	/// propertyName is tried first, then templateName; a value found there but null falls back to
	/// the element's DataContext. Otherwise an ItemsControl uses ItemsSource, or Items when that is
	/// null, an ItemsRepeater uses its ItemsSource, and any other element uses its DataContext.
	/// </summary>
	public int GetDataContextMaxIndex(FrameworkElement element, PropertyName templateName, PropertyName propertyName)
	{
		if (propertyName is not null
			&& TryGetValueFromTemplatePropertyName(element, propertyName, out var templateRootValue))
		{
			return GetLastIndex(templateRootValue ?? element.DataContext);
		}
		else if (templateName is not null
					&& TryGetValueFromTemplatePropertyName(element, templateName, out var templateRootValue2))
		{
			return GetLastIndex(templateRootValue2 ?? element.DataContext);
		}
		else
		{
			return element switch
			{
				ItemsControl itemsRootControl => GetLastIndex((itemsRootControl.ItemsSource ?? itemsRootControl.Items)),
				ItemsRepeater itemsRepeater => GetLastIndex(itemsRepeater.ItemsSource),
				_ => GetLastIndex(element.DataContext)
			};
		}
	}
}
