/*
 * Event data for a layout change of selected elements: the current selection and root element,
 * fixed at construction, with the selection as the first constructor parameter.
 */
using System;
using System.Collections.Generic;
using Microsoft.UI.Xaml;

namespace Uno.UI.HotDesign.Client.Core.ClientEventArgs;

internal class SelectedElementLayoutChangedEventArgs : EventArgs
{
	public SelectedElementLayoutChangedEventArgs(IReadOnlyCollection<ElementSelection> currentSelection, FrameworkElement rootElement)
	{
		CurrentSelection = currentSelection;
		RootElement = rootElement;
	}

	public IReadOnlyCollection<ElementSelection> CurrentSelection { get; }

	public FrameworkElement RootElement { get; }
}
