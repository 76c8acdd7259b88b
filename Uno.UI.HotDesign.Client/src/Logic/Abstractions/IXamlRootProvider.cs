/*
 * Exposes an optional XamlRoot, which callers must null-check.
 */
using Microsoft.UI.Xaml;

namespace Uno.UI.HotDesign.Client.Logic.Abstractions;

internal interface IXamlRootProvider
{
	XamlRoot? XamlRoot { get; }
}
