/*
 * Builds a data template's tree: a 20-high two-column Grid with a small data-source icon in the
 * auto column and a TextBlock bound to DisplayName in the star column. Build constructs and styles
 * each child and saves the icon and text block in component holders. It then hooks the root's
 * Loading event so those two elements refresh their resource bindings. Before returning, it
 * attaches its own name scope when the root has none and records this builder on the root.
 */
#pragma warning disable 1591
namespace Uno.UI.HotDesign.Chat.__Resources
{
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	using XamlExpanded = global::Microsoft.UI.Xaml;
	using global::Microsoft.UI.Xaml.Controls;
	using global::System.Diagnostics.CodeAnalysis;
	partial class __Generic_23ded0e731d3e87d606c60ebf42e05aa
	{
		public partial class __ResDicΞ21_DatTem 
		{
			#region Resource Bindings
			/// <summary>
			/// This is the Loading handler attached in Build; both holders are already filled at
			/// that point because the apply callbacks assign them while the tree is built.
			/// </summary>
			private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
			}
			#endregion
			#region Stop Tracking
			// In a ResourceDictionary, Unloaded can fire multiple times (when removed from the tree).
			// But the instance is untouched and still usable until the view switched.
			private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}
			#endregion
			/// <summary>
			/// Build takes the resource owner into the instance field and assembles the Grid with
			/// its two children. It finishes the root, and only then subscribes to Loading and
			/// Unloaded, adjusts the name scope and returns the root.
			/// </summary>
			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings? __settings)
			{
				this.__ResourceOwner_1 = __ResourceOwner_1;
				var __that = this;
				var s = new global::Microsoft.UI.Xaml.Controls.Grid()
				{
					IsParsing = true,
				}
				;
				// Auto fits the icon and Star gives the rest to the text; for example, a width of
				// 150 minus a 20-wide icon leaves 130 for the text.
				s.ColumnDefinitions.Add(
					new global::Microsoft.UI.Xaml.Controls.ColumnDefinition()
					{
						Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto),
					}
				);
				s.ColumnDefinitions.Add(
					new global::Microsoft.UI.Xaml.Controls.ColumnDefinition()
					{
						Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Star),
					}
				);
				s.Height = 20;
				// No column is set on the icon, so it sits in column 0, aligned to the top and
				// nudged 5 left and 4 up by its margin.
				s.Children.Add(GlobalStaticResources.__PreserveProperties(Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(
					new global::Microsoft.UI.Xaml.Controls.PathIcon()
					{
						IsParsing = true,
						VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Top,
						Margin = new Microsoft.UI.Xaml.Thickness(left: -5, top: -4, right: 0, bottom: 0),
					}
					, (_) =>
					{
						// This is stored before the resources are applied, so the holder points at
						// this icon when the Loading handler later refreshes it.
						__that._component_0 = _;

						// Here the foreground is applied before the style; the icon data and style
						// stay static lookups, and only the foreground is a theme lookup.
						Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(_, global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, "HR_Icon_DataSource_Small", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
						Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(_, global::Microsoft.UI.Xaml.Controls.IconElement.ForegroundProperty, "TextFillColorSecondaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
						Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(_, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "PathIcon24x24Style", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
						Uno.UI.FrameworkElementHelper.SetBaseUri(_, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
						_.CreationComplete();
					}
				)));
				s.Children.Add(GlobalStaticResources.__PreserveProperties(Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(
					new global::Microsoft.UI.Xaml.Controls.TextBlock()
					{
						IsParsing = true,
						Margin = new Microsoft.UI.Xaml.Thickness(left: -2, top: 0, right: 2, bottom: 0),
					}
					, (_) =>
					{
						__that._component_1 = _;
						// With no explicit source, the binding reads DisplayName from the data
						// context the element inherits.
						_.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, 
							new global::Microsoft.UI.Xaml.Data.Binding()
							{
								Path = "DisplayName",
							}
						);
						// Column 1 is the star-sized column, so the text fills the width to the
						// right of the icon.
						global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(_, 1);

						Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(_, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_BodyTextBlockStyle", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
						Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(_, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "TextFillColorSecondaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
						Uno.UI.FrameworkElementHelper.SetBaseUri(_, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
						_.CreationComplete();
					}
				)));
				// The root Grid is finished only after its children, so its base URI and
				// CreationComplete come last in construction.
				__that.__rootInstance = GlobalStaticResources.__PreserveProperties(Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(
				s, (_) =>
				{
					Uno.UI.FrameworkElementHelper.SetBaseUri(_, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					_.CreationComplete();
				}));
				if (__that.__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement d)
				{
					d.Loading += __UpdateBindingsAndResources;
					d.Unloaded += __StopTracking;
				}
				// A name scope already on the root wins; otherwise this builder's own scope is
				// attached and owned by the root.
				var nameScope = global::Microsoft.UI.Xaml.NameScope.GetNameScope(__that.__rootInstance);
				if (nameScope == null)
				{
					global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that.__rootInstance, __nameScope);
					__nameScope.Owner = __that.__rootInstance;
				}
				// Links this builder to the root it returns; it is the same instance whose holders
				// the Loading handler reads.
				Uno.UI.FrameworkElementHelper.AddObjectReference(__that.__rootInstance, __that);
				return __that.__rootInstance;
			}
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			/// <summary>
			/// The holder is initialized up front; the typed accessors cast its Instance back to
			/// PathIcon here and to TextBlock for the second holder.
			/// </summary>
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isInitialized: true);
			private global::Microsoft.UI.Xaml.Controls.PathIcon _component_0
			{
				get => (global::Microsoft.UI.Xaml.Controls.PathIcon)_component_0_Holder.Instance;
				set => _component_0_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isInitialized: true);
			private global::Microsoft.UI.Xaml.Controls.TextBlock _component_1
			{
				get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_1_Holder.Instance;
				set => _component_1_Holder.Instance = value;
			}
		}
	}
}
