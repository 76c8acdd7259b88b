/*
 * Carries one element update to listeners: the element, its root element, its container and the
 * identifiers of the selected elements, all set at construction and exposed read-only.
 */
using System;
using System.Collections.Generic;
using Microsoft.UI.Xaml;

namespace Uno.UI.HotDesign.Client.Logic.OverlayEventArgs;

internal class ElementUpdatedEventArgs : EventArgs
{
	public FrameworkElement Element { get; }
	public FrameworkElement RootElement { get; }
	public FrameworkElement Container { get; }
	public IReadOnlyCollection<ElementSelection> SelectedElementsIdentifiers { get; }

	public ElementUpdatedEventArgs(FrameworkElement element, FrameworkElement rootElement, FrameworkElement container, IReadOnlyCollection<ElementSelection> selectedElementsIdentifiers)
	{
		Element = element;
		RootElement = rootElement;
		Container = container;
		SelectedElementsIdentifiers = selectedElementsIdentifiers;
	}
}
