/*
 * Builds a data template whose whole tree is one TextBlock that shows DisplayName from the data
 * context. It is 20 high, has a margin of 8 on the left and 1 on the right, and takes a body text
 * style and a secondary foreground from theme resources. Build stores the text block in a
 * component holder and hooks its Loading event to refresh that one component's resource bindings.
 * It then gives the element this builder's name scope when it has none, and links the builder to
 * it before returning it.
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
		/// An instance's fields keep the owner, the root text block and its holder from the latest
		/// Build.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
		[EditorBrowsable( EditorBrowsableState.Never ), CreateNewOnMetadataUpdate]
		public class __ResDicΞ23_DatTem 
		{
			#region Resource Bindings
			/// <summary>
			/// Only one component exists here, so Loading refreshes just the text block's resource
			/// bindings.
			/// </summary>
			private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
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
			/// The TextBlock is itself the root, so its single apply callback both fills the holder
			/// and completes the root before the handlers are attached.
			/// </summary>
			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings? __settings)
			{
				this.__ResourceOwner_1 = __ResourceOwner_1;
				var __that = this;
				__that.__rootInstance = GlobalStaticResources.__PreserveProperties(Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(
				new global::Microsoft.UI.Xaml.Controls.TextBlock()
				{
					IsParsing = true,
					Margin = new Microsoft.UI.Xaml.Thickness(left: 8, top: 0, right: 1, bottom: 0),
					Height = 20,
				}
				, (_) =>
				{
					// This is set first so the Loading handler can reach this text block through
					// the holder.
					__that._component_0 = _;
					_.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, 
						new global::Microsoft.UI.Xaml.Data.Binding()
						{
							Path = "DisplayName",
						}
					);

					// Both lookups are theme resources resolved against the Generic dictionary's
					// parse context.
					Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(_, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_BodyTextBlockStyle", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(_, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "TextFillColorSecondaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					Uno.UI.FrameworkElementHelper.SetBaseUri(_, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					_.CreationComplete();
				}
				));
				if (__that.__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement d)
				{
					d.Loading += __UpdateBindingsAndResources;
					d.Unloaded += __StopTracking;
				}
				// An existing scope is kept; otherwise this builder's scope is attached, with the
				// text block as its owner.
				var nameScope = global::Microsoft.UI.Xaml.NameScope.GetNameScope(__that.__rootInstance);
				if (nameScope == null)
				{
					global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that.__rootInstance, __nameScope);
					__nameScope.Owner = __that.__rootInstance;
				}
				Uno.UI.FrameworkElementHelper.AddObjectReference(__that.__rootInstance, __that);
				return __that.__rootInstance;
			}
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			/// <summary>
			/// This holder is initialized up front, and the typed property reads it back as a
			/// TextBlock.
			/// </summary>
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isInitialized: true);
			private global::Microsoft.UI.Xaml.Controls.TextBlock _component_0
			{
				get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_0_Holder.Instance;
				set => _component_0_Holder.Instance = value;
			}
		}
	}
}
