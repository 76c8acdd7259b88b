#if HAS_UNO_WINUI
using Microsoft.UI.Xaml;
#else
using Windows.UI.Xaml;
#endif
using Uno.UI.HotDesign.Client.Logic.ObjectProperties;
using Uno.UI.HotDesign.Client.Logic.PropertyProviders;
using Uno.UI.HotDesign.Logic.Abstractions;

namespace Uno.UI.HotDesign.Client.Logic.ElementNames;

/// <summary>
/// Provides list of named elements for root element. Makes sure found root elements are only visited once for subsequent calls.
/// </summary>
internal sealed class NamedElementsProvider : INamedElementsProvider
{
	private FrameworkElement? CurrentRootElement { get; set; }

	private readonly Stack<(FrameworkElement Root, IReadOnlyList<(string Name, FrameworkElement Element)> NamedElements)> _rootElements = new();
	private readonly IObjectDescriptor _objectDescriptor = DefaultObjectDescriptor.Default;

	public void Clear()
	{
		_rootElements.Clear();
	}

	public void PushRootElement(FrameworkElement rootElement)
	{
		if (CurrentRootElement is not null && !ReferenceEquals(CurrentRootElement, rootElement))
		{
			// Push the current root element and its named elements onto the stack
			var namedElements = CurrentRootElement.GetNamedDescendents(_objectDescriptor, _rootElements.Count > 0);
			_rootElements.Push((CurrentRootElement, namedElements));
		}

		CurrentRootElement = rootElement;
	}

	public void PopRootElement()
	{
		var popped = _rootElements.Pop();
		CurrentRootElement = popped.Root;
	}

	public IReadOnlyList<(string Name, FrameworkElement Element)> GetNamedElements()
	{
		if (CurrentRootElement is null)
		{
			return [];
		}

		var sortedNames = _rootElements
			.SelectMany(root => root.NamedElements)
			.Concat(CurrentRootElement.GetNamedDescendents(_objectDescriptor, _rootElements.Count > 0))
			.OrderBy(e => e.Name);

		return [.. sortedNames];
	}

	public FrameworkElement? GetElementByName(string elementName) => GetNamedElements().FirstOrDefault(element => element.Name == elementName).Element;
}
