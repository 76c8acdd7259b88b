/*
 * A contract with one method, for types that can turn themselves into a XamlValue.
 */
using Uno.UI.HotDesign.Xaml.Values;

namespace Uno.UI.HotDesign;

internal interface IConvertibleToXamlValue
{
	XamlValue ToXamlValue();
}
