// Added: resolves a selection path (property / index steps) on the live objects under a root element.
using Microsoft.UI.Xaml;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Logic.ObjectProperties;

internal static class SelectionFromPathExtensions
{
	// Null when a step names no property / index of the current object.
	public static ElementSelection? SelectionFromPath(this FrameworkElement root, IReadOnlyCollection<ElementSelectionPath> path, IAppUpdater appUpdater, IObjectDescriptor descriptor)
	{
		// Each step is looked up on the object the previous step produced, starting at root.
		object current = root;
		var segments = new List<ElementSubSelection>(path.Count);
		foreach (var step in path)
		{
			// A valid identifier that resolves under root replaces the current object before the
			// step's index or property is read; an unresolved identifier leaves current unchanged.
			if (step.ElementIdentifier is { IsValid: true } id && appUpdater.TryGetElement(id, out var byId, root))
			{
				current = byId;
			}
			ElementSubSelection segment;
			if (step.Index is { } index)
			{
				var item = descriptor.GetObjectByIndex(current, index);
				if (item is null) return null;
				segment = new ElementIndexSubSelection(index, item, step.ElementIdentifier ?? ElementIdentifier.Empty);
			}
			else if (step.Property is { } name && descriptor.GetValueOfPropertyByName(current, name) is { property: { } property } found)
			{
				segment = new ElementPropertySubSelection(current, property, found.value, step.ElementIdentifier ?? ElementIdentifier.Empty);
			}
			else
			{
				return null;
			}
			segments.Add(segment);
			// A step whose value is null keeps the previous object as current, so the next step is
			// read on that same object.
			if (segment.Value is { } next) current = next;
		}
		return ElementSelection.Create(root, root.ToElementIdentifier(), segments);
	}
}
