// Added: AppUpdater's change handlers no file held (properties, template, parent), its live-tree helpers and the static item factory.
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Text.RegularExpressions;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Markup;
using Uno.Extensions;
using Uno.UI.HotDesign.Client.Logic.ObjectProperties;
using Uno.UI.HotDesign.Client.Services;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Xaml;

namespace Uno.UI.HotDesign.Client;

internal sealed partial class AppUpdater
{
	// Each change is set on the live element first, then written into the element's XAML in the shadow DOM (and queued to disk).
	private async Task<(ChangeInfo Needs, ElementIdentifierWithPath container, BaseRevertibleMessage? message)> ChangeProperties(ChangeMultiplePropertiesMessage message, string? revertIdentifier)
	{
		var needs = ChangeInfo.None;
		var xamlChanges = new List<XamlChange>();
		var reverse = new List<ElementPropertyChange>();
		foreach (var change in message.Changes)
		{
			if (TryChangePropertyInRunningApp(change) is { } result)
			{
				needs |= ChangeInfo.AppChange;
				reverse.Add(change with { NewValue = result.OldValue is null ? NullPropertyValue.Instance : PropertyValueBase.FromValue(result.OldValue, result.Property.Metadata.Type) });
			}
			if (change.ElementIdentifier.IsEmptyPath && change.ElementIdentifier.Id.FileName is not null)
			{
				var location = change.ElementIdentifier.Id.GetFileLocationIdentifier();
				xamlChanges.Add(change.NewValue is NullPropertyValue or UnsetPropertyValue
					? XamlChange.DeleteProperty(location, change.PropertyName)
					: XamlChange.SetProperty(location, change.PropertyName, change.NewValue.ToXamlValue() is var x ? x.ToXamlString() : string.Empty, x.Namespaces));
			}
		}
		if (xamlChanges.Count > 0)
		{
			needs |= ChangeInfo.Member | await ChangeXamlAndSendXamlUpdatedMessage(xamlChanges, revertIdentifier!);
		}
		return (needs, message.Changes.FirstOrDefault()?.ElementIdentifier ?? new ElementIdentifierWithPath(), reverse.Count > 0 ? new ChangeMultiplePropertiesMessage(reverse.ToArray()) : null);
	}

	// Replaces the element's XAML with the toolbox item's XAML.
	private async Task<(ChangeInfo Needs, ElementIdentifierWithPath? container, BaseRevertibleMessage? message)> ApplyTemplateToElement(ApplyTemplateMessage message, string? revertIdentifier)
	{
		var info = await ChangeXamlAndSendXamlUpdatedMessage(XamlChange.ReplaceElement(message.ElementIdentifier.GetFileLocationIdentifier(), XamlParser.AddNamespaces(message.TemplateToApply.Xaml, message.TemplateToApply.XamlNamespaces)), revertIdentifier!);
		return (info | ChangeInfo.Member | ChangeInfo.Hierarchy, message.ElementIdentifier, null);
	}

	// Wraps the element in a new parent of the named type.
	private async Task<(ChangeInfo Needs, ElementIdentifierWithPath? container, BaseRevertibleMessage? message)> AddParent(AddParentToElementMessage message, string? revertIdentifier)
	{
		var (original, _) = GetOriginalXamlFromShadowDom(message.ElementIdentifier, stripShadowId: false);
		if (string.IsNullOrWhiteSpace(original))
		{
			return (ChangeInfo.None, null, null);
		}
		var parent = message.Parent.Name;
		var info = await ChangeXamlAndSendXamlUpdatedMessage(XamlChange.ReplaceElement(message.ElementIdentifier.GetFileLocationIdentifier(), $"<{parent}>\n{original}\n</{parent}>"), revertIdentifier!);
		return (info | ChangeInfo.Member | ChangeInfo.Hierarchy, message.ElementIdentifier, null);
	}

	// Sets the value on the object the path leads to under the element; the result keeps the old value for undo.
	private bool TrySetPropertyLocally(FrameworkElement element, IReadOnlyList<ElementSelectionPath> path, PropertyName propertyName, PropertyValueBase value, [NotNullWhen(true)] out PropertyOperationResult? result)
	{
		result = null;
		object? target = element;
		if (path.Count > 0 && !_objectDescriptor.TryGetObjectAtPath(element, path, this, out target))
		{
			return false;
		}
		if (_objectDescriptor.GetPropertyByName(target, propertyName, DisplayPriority.Hidden, null, null) is not { } property || target is not DependencyObject owner)
		{
			return false;
		}
		var old = property.GetValue(owner);
		var ok = value is NullPropertyValue or UnsetPropertyValue
			? property.TryClearValue(owner)
			: property.TrySetValueWithTypeConversion(owner, ResponsiveExtensionHelper.ConvertResponsiveValue(value, property.Metadata.Type, element) ?? value.ToXamlValue().ToXamlString());
		result = ok ? new PropertyOperationResult(owner, property, old, property.GetValue(owner)) : null;
		return ok;
	}

	private static void TrySetResponsivePropertyValues(ResponsivePropertyValues values, FrameworkElement element, FrameworkElement resourceSource, IProperty property)
		=> property.TrySetValueWithTypeConversion(element, ResponsiveExtensionHelper.ConvertResponsiveValue(values.NormalValueOrAny, property.Metadata.Type, resourceSource));

	// "XTemplate" names the value the template is shown for: property X of the element (e.g. HeaderTemplate -> Header).
	// Item templates have no single value (false): the items control's source is used instead.
	private bool TryGetValueFromTemplatePropertyName(FrameworkElement element, PropertyName templatePropertyName, out object? value)
	{
		value = null;
		var match = Regex.Match(templatePropertyName.Name ?? string.Empty, TemplateNameRegexPattern);
		var start = match.Success ? match.Groups[TemplateNameRegexGroupName].Value : null;
		if (string.IsNullOrEmpty(start) || start == "Item" || _objectDescriptor.GetPropertyByName(element, start, DisplayPriority.Hidden, null, null) is not { } property)
		{
			return false;
		}
		value = property.GetValue(element);
		return true;
	}

	private static int GetLastIndex(object? source) => source switch
	{
		null => -1,
		string => 0,
		ICollection c => c.Count - 1,
		IEnumerable e => e.Cast<object>().Count() - 1,
		_ => 0,
	};

	private string? GetRootElementName() => RootElement?.GetType().Name;

	// Waits until the UI thread has run what was queued before (layout and drawing of the last change).
	private Task WaitForAllDrawQueues()
	{
		var tcs = new TaskCompletionSource();
		if (RootElement?.DispatcherQueue is not { } queue || !queue.TryEnqueue(DispatcherQueuePriority.Low, () => tcs.TrySetResult()))
		{
			tcs.TrySetResult();
		}
		return tcs.Task;
	}

	// Literal values that stand for "no real content yet" (empty, or the placeholder text) may be replaced by a generated asset.
	private static bool checkIfPlaceHolder(AddPropertyElementMessage.ElementReference element, string? propertyName, XamlLiteralValue? value)
		=> value is null || string.IsNullOrWhiteSpace(value.Literal) || value.Literal.Contains("placeholder", StringComparison.OrdinalIgnoreCase);

	// Sample collections are never created on their own: the user must ask for them (see AddPropertyElement).
	private static bool getAddSingleItemIsEnabled(PropertyName propertyName, out string? selectedCollectionName)
	{
		selectedCollectionName = null;
		return false;
	}

	// Resolves the moved element and its source/target parents, properties and indexes on the live tree.
	private bool TryGetQueryPathsFromParentAndChildPlacement(
		ElementIdentifierWithPath elementToMove,
		PlacementIdentifier placement,
		out ElementTarget? targetParent,
		out IProperty? targetProperty,
		out int targetIndex,
		out DependencyObject? objectToMove,
		out DependencyObject? originalParent,
		out ElementIdentifier originalIndexSelectionIdentifier,
		out IProperty? originalProperty)
	{
		targetParent = null;
		targetProperty = originalProperty = null;
		targetIndex = placement.Index;
		objectToMove = originalParent = null;
		originalIndexSelectionIdentifier = elementToMove.Id;
		if (TryGetElement(placement.Container, out var container))
		{
			targetParent = new ElementTarget(container);
			targetProperty = placement.PropertyName is { } p
				? _objectDescriptor.GetPropertyByName(container, p, DisplayPriority.Hidden, null, null)
				: _objectDescriptor.GetPropertyByName(container, GetContentPropertyName(container), DisplayPriority.Hidden, null, null);
		}
		if (!TryGetObjectFromPath(elementToMove, out var moved))
		{
			return targetParent is not null;
		}
		objectToMove = moved;
		originalParent = (moved as FrameworkElement)?.Parent;
		if (originalParent is not null)
		{
			originalProperty = _objectDescriptor.GetPropertyByName(originalParent, GetContentPropertyName(originalParent), DisplayPriority.Hidden, null, null);
		}
		return true;
	}

	internal static string GetContentPropertyName(object owner)
		=> owner.GetType().GetCustomAttributes(typeof(ContentPropertyAttribute), true).OfType<ContentPropertyAttribute>().FirstOrDefault()?.Name ?? "Content";

	// A move target: the live parent, usable both as the object and as its identifier.
	internal sealed record ElementTarget(DependencyObject Element)
	{
		public static implicit operator DependencyObject(ElementTarget target) => target.Element;
		public static implicit operator ElementIdentifier(ElementTarget target) => target.Element.ToElementIdentifier();
	}

	// Builds the element of a parsed XAML tree, puts it into the parent's property (or content) and reports where it landed.
	internal static async Task<(string xaml, DependencyObject? element, int? insertIndex, bool? isContentProperty, bool? isAttachedProperty)> CreateItemAndChildren(
		IObjectDescriptor objectDescriptor,
		ITypeResolver typeResolver,
		IDesignTimePropertiesService designTimePropertiesService,
		DependencyObject? parentForChildren,
		string fileName,
		int insertIndex,
		XamlTree tree,
		List<ResourceDictionary> resources,
		PropertyName? propertyName)
	{
		await Task.Yield();
		var namespaces = tree.Namespaces ?? new Dictionary<string, string>();
		var xaml = XamlParser.EnsureIncludeRequiredNamespaces(tree.ElementXaml, namespaces);
		if (XamlReader.Load(xaml) is not DependencyObject element)
		{
			return (tree.ElementXaml, null, null, null, null);
		}
		if (element is FrameworkElement fe)
		{
			foreach (var dictionary in resources)
			{
				fe.Resources.MergedDictionaries.Add(dictionary);
			}
			if (designTimePropertiesService.ExtractDesignTimeProperties(tree) is { Count: > 0 } designTime)
			{
				designTimePropertiesService.ApplyDesignTimeProperties(fe, designTime);
			}
			LoadResponsiveExtensionValues(objectDescriptor, fe, tree.ElementXaml, namespaces);
		}
		if (parentForChildren is null)
		{
			return (tree.ElementXaml, element, null, null, null);
		}
		var property = propertyName ?? new PropertyName(GetContentPropertyName(parentForChildren));
		if (TryAddToProperty(objectDescriptor, parentForChildren, property, element, insertIndex)
			&& TryGetIndexFromProperty(objectDescriptor, parentForChildren, property, element, out var index, out var isContent, out var isAttached))
		{
			return (tree.ElementXaml, element, index, isContent, isAttached);
		}
		return (tree.ElementXaml, element, insertIndex, propertyName is null, false);
	}
}
