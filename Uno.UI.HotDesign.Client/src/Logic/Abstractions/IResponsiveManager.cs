/*
 * Contract to override breakpoints from a root element and to clear that override.
 */
using Microsoft.UI.Xaml;

namespace Uno.UI.HotDesign.Client.Logic.Abstractions;

internal interface IResponsiveManager
{
	void OverrideBreakpoints(FrameworkElement root);

	void ClearBreakpointsOverride();
}
