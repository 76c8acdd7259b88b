/*
 * Event data carrying the current element selection and the root element it belongs to, both set
 * once by the constructor and read-only afterwards.
 */
using System;
using System.Collections.Generic;
using Microsoft.UI.Xaml;

namespace Uno.UI.HotDesign.Client.Core.ClientEventArgs;

internal class SelectedCollectionChangedEventArgs : EventArgs
{
	public SelectedCollectionChangedEventArgs(FrameworkElement rootElement, IReadOnlyCollection<ElementSelection> currentSelection)
	{
		CurrentSelection = currentSelection;
		RootElement = rootElement;
	}

	public IReadOnlyCollection<ElementSelection> CurrentSelection { get; }

	public FrameworkElement RootElement { get; }
}
