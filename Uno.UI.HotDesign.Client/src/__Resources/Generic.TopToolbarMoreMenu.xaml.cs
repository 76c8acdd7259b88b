/*
 * Sets up the elements of a toolbar "more" menu template by wiring each element it is handed. Each
 * Initialize method on yb takes an already-created element and stores it in a field of the
 * enclosing template class reached through __that. It then applies a style or other resource
 * looked up by key through the shared resource dictionary's parse context. Most methods finish by
 * setting the base URI and calling CreationComplete. The button, the menu grid and the overlay are
 * also registered by name in gmi.__nameScope, and the menu flyout is given that same scope.
 */
#pragma warning disable 1591
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding

#pragma warning disable 219 // private field assigned but not used.
#pragma warning disable 649 // Field 'XXX' is never assigned to, and will always have its default value 'null'. (mostly for IsParsing which is both dependency property and field)
#pragma warning disable 169
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using Uno;
using Uno.Disposables;
using Uno.Extensions;
using Uno.Foundation.Logging;
using Uno.UI;
using Uno.UI.Xaml;
using Uno.UI.Media;
using Windows.UI.Xaml;
using Microsoft.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;
using Microsoft.UI.Xaml.Data;
using Windows.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Documents;
using Windows.UI.Xaml.Input;
using Microsoft.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Media.Animation;
using Windows.UI.Text;
using Microsoft.UI.Text;
using Windows.UI.Core;
using WindowActivatedEventArgs = Microsoft.UI.Xaml.WindowActivatedEventArgs;
using global::Uno.UI.RemoteControl;
namespace Uno.UI.HotDesign.Client.__Resources
{
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ72_StyΞ5_Set_ValΞ0_ConTem
		{
			/// <summary>
			/// Public named parts, set only by the methods that also register them by name in
			/// gmi.__nameScope.
			/// </summary>
			public global::Microsoft.UI.Xaml.Controls.Grid ModeToggleInteractivityOverlay;
			public global::Microsoft.UI.Xaml.Controls.Grid MoreMenuGrid;
			public global::Microsoft.UI.Xaml.Controls.Button MoreMenuButton;
			/// <summary>
			/// Private references to each unnamed menu element, filled in as its Initialize method
			/// runs.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.PathIcon _component_33;
			private global::Microsoft.UI.Xaml.Controls.MenuFlyout _component_31;
			private global::Microsoft.UI.Xaml.Controls.Button _component_32;
			private global::Microsoft.UI.Xaml.Controls.Grid _component_35;
			private global::Microsoft.UI.Xaml.Controls.Grid _component_34;
			private global::Microsoft.UI.Xaml.Controls.MenuFlyoutSubItem _component_26;
			private global::Microsoft.UI.Xaml.Controls.MenuFlyoutSeparator _component_27;
			private global::Microsoft.UI.Xaml.Controls.MenuFlyoutSubItem _component_28;
			private global::Microsoft.UI.Xaml.Controls.MenuFlyoutSeparator _component_29;
			private global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem _component_30;

			internal sealed partial class yb
			{
				/// <summary>
				/// Styles a flyout sub-item with the default sub-item style key and keeps it in
				/// _component_26. The steps run in a fixed order: store the field, apply the style,
				/// set the base URI, then call CreationComplete last.
				/// </summary>
				internal void InitializeFirstSubItem(global::Microsoft.UI.Xaml.Controls.MenuFlyoutSubItem __p1)
				{
					__that._component_26 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_DefaultMenuFlyoutSubItemStyle", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				/// <summary>
				/// Same steps as the sub-item methods, but applies the separator style key and
				/// stores the result in _component_27.
				/// </summary>
				internal void InitializeFirstSeparator(global::Microsoft.UI.Xaml.Controls.MenuFlyoutSeparator __p1)
				{
					__that._component_27 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_MenuFlyoutSeparatorStyle", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				/// <summary>
				/// Identical to InitializeFirstSubItem except that the element is kept in
				/// _component_28.
				/// </summary>
				internal void InitializeSecondSubItem(global::Microsoft.UI.Xaml.Controls.MenuFlyoutSubItem __p1)
				{
					__that._component_28 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_DefaultMenuFlyoutSubItemStyle", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				/// <summary>
				/// Identical to InitializeFirstSeparator except that the element is kept in
				/// _component_29.
				/// </summary>
				internal void InitializeSecondSeparator(global::Microsoft.UI.Xaml.Controls.MenuFlyoutSeparator __p1)
				{
					__that._component_29 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_MenuFlyoutSeparatorStyle", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				/// <summary>
				/// Gives the menu item the accent item style and binds its Command. It is the only
				/// flyout item here that carries a binding.
				/// </summary>
				internal void InitializeLaunchStudioItem(global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem __p1)
				{
					__that._component_30 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_MenuFlyoutItemAccentButtonStyle", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					// The binding sets only a Path and no Source, so LaunchStudioAppCommand is
					// looked up on the item's DataContext. If that context has no such property,
					// the item has no command.
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding
					{
						Path = new global::Microsoft.UI.Xaml.PropertyPath("LaunchStudioAppCommand")
					});
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				/// <summary>
				/// Unlike the other methods, this one sets no base URI and does not call
				/// CreationComplete. It only stores the flyout, assigns its name scope and styles
				/// its presenter.
				/// </summary>
				internal void InitializeMoreMenuFlyout(global::Microsoft.UI.Xaml.Controls.MenuFlyout __p1)
				{
					__that._component_31 = __p1;
					// Places the flyout in the same scope that MoreMenuButton, MoreMenuGrid and
					// ModeToggleInteractivityOverlay are registered into. Name lookups made from
					// inside the flyout then resolve against that scope.
					global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_31, gmi.__nameScope);
					// The key is applied to MenuFlyoutPresenterStyleProperty, not to Style, so it
					// styles the presenter that shows the items rather than the flyout itself.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.MenuFlyout.MenuFlyoutPresenterStyleProperty, "HD_ToolBarMenuFlyoutPresenterStyle", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
				}

				/// <summary>
				/// Applies two resources to the icon: its path geometry comes from
				/// HD_Icon_ToolbarMenu, and a 24x24 style comes from PathIcon24x24Style.
				/// </summary>
				internal void InitializeMoreMenuIcon(global::Microsoft.UI.Xaml.Controls.PathIcon __p1)
				{
					__that._component_33 = __p1;
					// Data is applied from a resource as a local value. Under the usual XAML
					// precedence rules, a local value wins over any Data setter in the style
					// applied next.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, "HD_Icon_ToolbarMenu", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "PathIcon24x24Style", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				/// <summary>
				/// The same button is kept twice, in the private _component_32 and in the public
				/// MoreMenuButton, and it is also registered under that name.
				/// </summary>
				internal void InitializeMoreMenuButton(global::Microsoft.UI.Xaml.Controls.Button __p1)
				{
					__that._component_32 = __p1;
					gmi.__nameScope.RegisterName("MoreMenuButton", __p1);
					__that.MoreMenuButton = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "SecondaryToolingButtonStyle", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					// The tooltip is a plain string. It is not a resource, so it is not affected
					// by any resource-key lookup.
					global::Microsoft.UI.Xaml.Controls.ToolTipService.SetToolTip(__p1, "More");
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				/// <summary>
				/// Unlike the other elements, this grid is kept only in its public named field and
				/// has no _component field.
				/// </summary>
				internal void InitializeMoreMenuGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					gmi.__nameScope.RegisterName("MoreMenuGrid", __p1);
					__that.MoreMenuGrid = __p1;
					// Grid columns are zero-based, so a value of 2 places the menu grid in the
					// third column of its parent grid.
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 2);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				/// <summary>
				/// Registers the overlay by name and binds its background. It is kept only in its
				/// public named field.
				/// </summary>
				internal void InitializeModeToggleOverlay(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					gmi.__nameScope.RegisterName("ModeToggleInteractivityOverlay", __p1);
					__that.ModeToggleInteractivityOverlay = __p1;
					// Because the binding uses RelativeSource TemplatedParent, the overlay's
					// Background follows the OverlayBrush property of whichever control this
					// template is applied to, not the DataContext.
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Panel.BackgroundProperty, new global::Microsoft.UI.Xaml.Data.Binding
					{
						Path = new global::Microsoft.UI.Xaml.PropertyPath("OverlayBrush"),
						RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
					});
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
			}
		}
	}
}
