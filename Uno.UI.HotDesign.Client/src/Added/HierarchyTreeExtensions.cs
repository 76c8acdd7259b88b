// Added: walking the element tree the way the designer shows it: through each element's tree properties (content, children, items).
using System.Collections;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Client.Logic.ObjectProperties;
using Uno.UI.HotDesign.Logic.Abstractions;

namespace Uno.UI.HotDesign.Client.Logic;

internal static class HierarchyTreeExtensions
{
	// Each tree property with the elements it holds, skipping elements already met in this walk (which it records);
	// a collection property is listed even when empty, so it can take dropped elements.
	public static IEnumerable<(IProperty property, IReadOnlyList<FrameworkElement> elements)> FindDirectChildrenByDescriptor(this FrameworkElement element, IObjectDescriptor descriptor, IList<object> hierarchyElements)
	{
		foreach (var property in descriptor.GetTreeProperties(element))
		{
			object? value;
			try
			{
				value = property.GetValue(element);
			}
			catch (Exception)
			{
				continue; // a property that cannot be read holds no children
			}
			var elements = (value switch
			{
				FrameworkElement fe => [fe],
				IEnumerable items and not string => items.OfType<FrameworkElement>(),
				_ => [],
			}).Where(e => !hierarchyElements.Contains(e)).ToList();
			if (elements.Count == 0 && !property.Metadata.IsCollection)
			{
				continue;
			}
			foreach (var e in elements)
			{
				hierarchyElements.Add(e);
			}
			yield return (property, elements);
		}
	}

	// The element's ancestors up to the root of the tree it is shown in (nearest first).
	public static IEnumerable<FrameworkElement> GetAncestorsOnCurrentHierarchy(this FrameworkElement element)
	{
		for (var parent = ParentOf(element); parent is not null; parent = ParentOf(parent))
		{
			if (parent is FrameworkElement fe)
			{
				yield return fe;
			}
		}
	}

	public static T? FindAscendant<T>(this FrameworkElement element) where T : FrameworkElement
		=> element.GetAncestorsOnCurrentHierarchy().OfType<T>().FirstOrDefault();

	private static DependencyObject? ParentOf(DependencyObject d) => (d as FrameworkElement)?.Parent ?? VisualTreeHelper.GetParent(d);

	// The selection as the tool windows get it: the path, the name shown (selected property, else element name) and whether it takes dropped elements.
	public static ElementIdentifierWithAssignedName[] ToElementIdentifierWithAssignedNames(this IReadOnlyList<ElementSelection> selection, IObjectDescriptor descriptor, ITypesDiscovery typesDiscovery)
		=> selection.Select(s => s.LastSubSelection() is ElementPropertySubSelection { Property: { } property }
				? new ElementIdentifierWithAssignedName(s.ToElementIdentifierWithPath(), property.Metadata.Name.Name,
					property.Metadata.IsCollection && typesDiscovery.GetXamlCreatableTypes(property).Any() ? DropTargetType.Multiple : DropTargetType.None)
				: new ElementIdentifierWithAssignedName(s.ToElementIdentifierWithPath(), s.Element.Name, DropTargetType.None))
			.ToArray();
}
