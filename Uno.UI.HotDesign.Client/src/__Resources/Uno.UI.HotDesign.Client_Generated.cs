/*
 * Sets up the Border named ExtendedTitleBarSpacer inside a content template. It registers the
 * Border by name, stores it on the template object, places it across two grid columns, binds its
 * height to ExtendedTitleBarHeight, and then calls CreationComplete.
 */
namespace Uno.UI.HotDesign.Client.__Resources
{
	using System.ComponentModel.Design;
	using Uno.Extensions;
	using Uno.UI;
	using Uno.UI.Xaml.Core;
	using CommunityToolkit.WinUI;
	using Microsoft.Extensions.Logging;
	using Microsoft.UI.Xaml;
	using Microsoft.UI.Xaml.Markup;
	using Microsoft.UI.Xaml.Media;
	using Microsoft.UI.Xaml.Media.Imaging;
	using Microsoft.UI.Xaml.Controls;
	using Microsoft.UI.Xaml.Controls.Primitives;
	using Microsoft.UI.Xaml.Automation;
	using Microsoft.UI.Xaml.Shapes;
	using Microsoft.UI.Xaml.Data;
	using Microsoft.UI.Text;
	using Microsoft.UI;
	using Windows.UI;
	using Windows.UI.Core;
	using Windows.Foundation;
	using SkiaSharp.Views.Windows;
	using System.Numerics;
	using Uno.UI.Xaml.Media;
	using Uno.Media;
	using Windows.Foundation.Collections;
	using Microsoft.UI.Input;

#pragma warning disable 138, 162, 219, 414
#nullable enable

	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem
		{
			private void ApplyExtendedTitleBarSpacer(global::Microsoft.UI.Xaml.Controls.Border __p1, __ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem __that)
			{
				// Registering in __nameScope lets the Border be found under the name
				// ExtendedTitleBarSpacer within that scope.
				__nameScope.RegisterName("ExtendedTitleBarSpacer", __p1);
				__that.ExtendedTitleBarSpacer = __p1;
				// Column 0 with a span of 2 makes the Border cover columns 0 and 1 of its parent
				// Grid.
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 0);
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumnSpan(__p1, 2);
				// The binding sets no Source, so ExtendedTitleBarHeight is read from the Border's
				// DataContext.
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.FrameworkElement.HeightProperty,
					new global::Microsoft.UI.Xaml.Data.Binding { Path = "ExtendedTitleBarHeight" });
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				// This call comes last, after the name, grid placement, binding and base URI are
				// all set.
				__p1.CreationComplete();
			}
		}
	}
}
