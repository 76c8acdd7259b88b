/*
 * Lists named elements as name-element pairs and finds one by name, possibly returning null.
 */
using System.Collections.Generic;
using Microsoft.UI.Xaml;

namespace Uno.UI.HotDesign.Logic.Abstractions;

internal interface INamedElementsProvider
{
	IReadOnlyList<(string Name, FrameworkElement Element)> GetNamedElements();

	void PopRootElement();
	FrameworkElement? GetElementByName(string elementName);
}
