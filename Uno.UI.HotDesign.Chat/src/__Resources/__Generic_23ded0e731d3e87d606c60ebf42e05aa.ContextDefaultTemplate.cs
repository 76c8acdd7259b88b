/*
 * Builds the visual tree for a data template: a 20-high two-column Grid with a PathIcon in the
 * auto-sized first column and a TextBlock bound to DisplayName in the star-sized second column.
 * Build creates each element, styles it from named resources and stores the icon and text block in
 * component holders. It then wires the root's Loading event to refresh those two elements'
 * resource bindings, gives the root a name scope if it has none, and links this builder to the
 * root before returning it. The builder keeps its state in instance fields, so each Build call
 * overwrites what the previous one stored.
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
		/// <summary>
		/// An instance keeps the resource owner, the root element and both components of the tree
		/// it built, and its Loading handler reads them later.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
		[EditorBrowsable( EditorBrowsableState.Never ), CreateNewOnMetadataUpdate]
		public class __ResDicΞ22_DatTem 
		{
			#region Resource Bindings
			/// <summary>
			/// Runs when the root raises Loading and reads both components through their holders;
			/// Build fills those holders inside the apply callbacks, so they are set before the
			/// root can load.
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
			[EditorBrowsable( EditorBrowsableState.Never )]
			private const string __baseUri_prefix_Generic_23ded0e731d3e87d606c60ebf42e05aa = "ms-appx:///Uno.UI.HotDesign.Chat/";
			[EditorBrowsable( EditorBrowsableState.Never )]
			private const string __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa = "ms-appx:///Uno.UI.HotDesign.Chat/Themes/Generic.xaml";
			private object __ResourceOwner_1;
			private XamlExpanded::UIElement __rootInstance;
			/// <summary>
			/// The owner is stored through this because the parameter shadows the field name; the
			/// children are created and attached before the root's own apply callback runs, and the
			/// handlers are hooked up only after the whole tree exists.
			/// </summary>
			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings? __settings)
			{
				this.__ResourceOwner_1 = __ResourceOwner_1;
				var __that = this;
				var s = new global::Microsoft.UI.Xaml.Controls.Grid()
				{
					// IsParsing is set in the initializer and each element's apply callback ends
					// with CreationComplete, so properties and resources are applied between those
					// two points.
					IsParsing = true,
					ColumnSpacing = 0,
				}
				;
				// The first column is Auto and the second Star, so the text takes what the icon
				// leaves: a 200-wide grid with a 24-wide icon gives the text 176.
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
				// The icon gets no Grid.SetColumn call, so it stays in column 0; its negative
				// margins shift it 5 left and 4 up from the top of its cell.
				s.Children.Add(GlobalStaticResources.__PreserveProperties(Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(
					new global::Microsoft.UI.Xaml.Controls.PathIcon()
					{
						IsParsing = true,
						VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Top,
						Margin = new Microsoft.UI.Xaml.Thickness(left: -5, top: -4, right: 0, bottom: 0),
					}
					, (_) =>
					{
						__that._component_0 = _;

						// Icon data and style are static lookups, while the foreground below is
						// marked as a theme resource; all three resolve against the parse context
						// of the shared Generic dictionary singleton.
						Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(_, global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, "HR_Icon_Union", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
						Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(_, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "PathIcon24x24Style", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
						Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(_, global::Microsoft.UI.Xaml.Controls.IconElement.ForegroundProperty, "TextFillColorSecondaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
						Uno.UI.FrameworkElementHelper.SetBaseUri(_, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
						_.CreationComplete();
					}
				)));
				// The margin of -2 left and 2 right pulls the text 2 toward the icon and leaves a
				// gap of 2 on its right.
				s.Children.Add(GlobalStaticResources.__PreserveProperties(Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(
					new global::Microsoft.UI.Xaml.Controls.TextBlock()
					{
						IsParsing = true,
						Margin = new Microsoft.UI.Xaml.Thickness(left: -2, top: 0, right: 2, bottom: 0),
					}
					, (_) =>
					{
						__that._component_1 = _;
						// The binding has a path but no source, so the text follows the
						// DisplayName property of the data context the element inherits.
						_.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, 
							new global::Microsoft.UI.Xaml.Data.Binding()
							{
								Path = "DisplayName",
							}
						);
						global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(_, 1);

						Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(_, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_BodyTextBlockStyle", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
						Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(_, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "TextFillColorSecondaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
						Uno.UI.FrameworkElementHelper.SetBaseUri(_, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
						_.CreationComplete();
					}
				)));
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
				// A name scope already on the root is kept; only when there is none is this
				// builder's scope attached, with the root recorded as its owner.
				var nameScope = global::Microsoft.UI.Xaml.NameScope.GetNameScope(__that.__rootInstance);
				if (nameScope == null)
				{
					global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that.__rootInstance, __nameScope);
					__nameScope.Owner = __that.__rootInstance;
				}
				// Registers this builder on the root element, tying the object that holds the
				// component holders and event handler targets to the tree it produced.
				Uno.UI.FrameworkElementHelper.AddObjectReference(__that.__rootInstance, __that);
				return __that.__rootInstance;
			}
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			/// <summary>
			/// Each holder starts initialized and stores the element assigned in the apply
			/// callback; the typed property casts Instance back to PathIcon, and the second holder
			/// does the same for TextBlock.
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
