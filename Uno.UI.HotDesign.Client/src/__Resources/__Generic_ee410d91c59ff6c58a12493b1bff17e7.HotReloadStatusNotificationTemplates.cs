/*
 * Builds the visual trees for three notification toasts. Each toast is a 32-pixel-high horizontal
 * bordered panel that holds an icon host and a text block. Each nested class has a Build method
 * that creates the panel, gives it an implicit 11-point TextBlock style, adds the two children
 * through apply callbacks that look up theme resources by key, and returns the panel as the root.
 * The first variant shows fixed "Processing..." text beside the progress icon, and the other two
 * bind their text to ToastDescription beside the positive or critical icon. Build must run before
 * the Loading handler fires, because Build records the icon host and panel that the handler
 * refreshes.
 */
using System;
using Windows.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using Uno.UI.Xaml;

#pragma warning disable 1591
#pragma warning disable 1587
namespace Uno.UI.HotDesign.Client.__Resources
{
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ24_StyΞ0_Set_ValΞ0_DiaVieNot_ConTemΞ0_DatTem
		{
			/// <summary>
			/// Returns the root panel for the progress variant. The owner argument is kept on the
			/// instance and handed to the style initializer. The icon is added before the text, so
			/// it sits at the left of the row. For a text width w, the row is 1+5+icon+8+w+8+1
			/// pixels wide, counting both borders and both margins.
			/// </summary>
			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				// Both aliases point at this instance: the callbacks below record components
				// through __that, and the root is stored through g.
				var __that = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;
				var g = this;

				var stackPanel1 = new global::Microsoft.UI.Xaml.Controls.StackPanel();
				// Each element flagged IsParsing here gets its CreationComplete call only at the
				// end of its apply callback, after its resources and base URI are set. Any element
				// added to this tree needs the same pairing.
				stackPanel1.IsParsing = true;
				// Keying the style by the TextBlock type makes it implicit for TextBlocks inside
				// this panel, so the text child renders at size 11 without naming a style. The
				// Style object comes from the lambda given to WeakResourceInitializer together
				// with the resource owner, not from this assignment itself.
				stackPanel1.Resources[typeof(global::Microsoft.UI.Xaml.Controls.TextBlock)] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, __ResourceOwner_2 =>
				{
					var textStyle = new global::Microsoft.UI.Xaml.Style()
					{
						TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TextBlock),
					};
					// This is the style's only setter, so everything else about the text comes
					// from the TextBlock's own settings below.
					textStyle.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
					{
						Property = global::Microsoft.UI.Xaml.Controls.TextBlock.FontSizeProperty,
						Value = 11d,
					}));
					return GlobalStaticResources.__PreserveProperties(textStyle);
				});
				// The panel has a fixed height of 32 pixels, a 1-pixel border on all sides and
				// 4-pixel rounded corners. Both children center vertically within that height.
				stackPanel1.BorderThickness = new global::Microsoft.UI.Xaml.Thickness(1,1,1,1);
				stackPanel1.CornerRadius = new global::Microsoft.UI.Xaml.CornerRadius(4,4,4,4);
				stackPanel1.Height = 32;
				stackPanel1.Orientation = global::Microsoft.UI.Xaml.Controls.Orientation.Horizontal;

				// The icon host starts with no template. Its ContentTemplate is resolved in the
				// callback from the NotificationIconProgress key, and that key alone decides what
				// icon is drawn. The 5-pixel left margin keeps the icon off the rounded border.
				stackPanel1.Children.Add(GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.ContentControl()
				{
					IsParsing = true,
					HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
					Margin = new global::Microsoft.UI.Xaml.Thickness(5,0,0,0),
					VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
				}, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler11(__p1 =>
				{
					// The host is recorded here so that __UpdateBindingsAndResources can reach it
					// when the root loads.
					__that._component_0 = __p1;
					// The key is resolved through the parse context of this resource dictionary,
					// so it is looked up against the same theme resources as the rest of the
					// toast.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.ContentControl.ContentTemplateProperty, "NotificationIconProgress", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					// Every element in the tree gets the theme file as its base URI, which gives
					// any relative URI inside it a fixed anchor.
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}))));

				// The text here is fixed, so this variant shows no description. With no
				// TextWrapping or MaxWidth set, long text stays on one line and widens the panel.
				stackPanel1.Children.Add(GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock()
				{
					IsParsing = true,
					HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
					Margin = new global::Microsoft.UI.Xaml.Thickness(8,0,8,0),
					Text = "Processing...",
					VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
				}, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler12(__p1 =>
				{
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}))));

				// The panel becomes the root only after both children are added. Its callback then
				// records the panel and binds its background and border brushes by key.
				g.__rootInstance = GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(stackPanel1, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler21(__p1 =>
				{
					__that._component_1 = __p1;
					// The background and border keys are shared by all three variants, so changing
					// those resources restyles every toast at once.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "NotificationBackgroundBrush", true, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.StackPanel.BorderBrushProperty, "NotificationBorderBrush", true, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				})));

				// Loading refreshes the resource bindings on the recorded icon host and panel, and
				// Unloaded calls __StopTracking. Both handlers are attached before the root is
				// returned.
				if(__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement __rootInstanceFE)
				{
					__rootInstanceFE.Loading += __UpdateBindingsAndResources;
					__rootInstanceFE.Unloaded += __StopTracking;
				}
				if(__rootInstance is global::Microsoft.UI.Xaml.DependencyObject __rootInstanceDO)
				{
					// An existing name scope on the root is left in place. Only when none is set
					// does this builder's scope take over, with its Owner pointed at the root.
					if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(__rootInstanceDO) is null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__rootInstanceDO, __nameScope);
						__nameScope.Owner = __rootInstanceDO;
					}
					// Registers this builder with the root as an object the root references.
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(__rootInstanceDO, this);
				}
				return __rootInstance;
			}
			/// <summary>
			/// There is one scope per builder instance, attached to the root in Build only when the
			/// root has no scope of its own.
			/// </summary>
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			/// <summary>
			/// The holder is constructed with isWeak: true, and the property below casts its
			/// Instance back to ContentControl. Its value is assigned only in the icon apply
			/// callback during Build.
			/// </summary>
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Controls.ContentControl _component_0 { get => (global::Microsoft.UI.Xaml.Controls.ContentControl)_component_0_Holder.Instance; set => _component_0_Holder.Instance = value; }

			/// <summary>
			/// The panel is recorded the same way as the icon host, and its value is assigned only
			/// in the root apply callback.
			/// </summary>
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Controls.StackPanel _component_1 { get => (global::Microsoft.UI.Xaml.Controls.StackPanel)_component_1_Holder.Instance; set => _component_1_Holder.Instance = value; }

			/// <summary>
			/// Runs when the root starts loading and passes the two recorded elements to
			/// UpdateResourceBindings, so their resource-based values are refreshed at that point.
			/// Build assigns both elements before it attaches this handler, so they are set by the
			/// time it fires.
			/// </summary>
			private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, global::System.Object e)
			{
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
			}

			/// <summary>
			/// Attached to Unloaded. The body is empty, so unloading changes nothing in this
			/// builder.
			/// </summary>
			private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}
		}
		/// <summary>
		/// CreateNewOnMetadataUpdate tells the runtime to create a new type when this class changes
		/// during a metadata update, instead of editing it in place. The other attributes suppress
		/// trimming warnings IL2026 and IL2111 and hide the class from editor completion.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
		public class __ResDicΞ24_StyΞ1_Set_ValΞ0_DiaVieNot_ConTemΞ0_DatTem
		{
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			const global::System.String __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";
			/// <summary>
			/// This is the URI passed to SetBaseUri for every element this class builds.
			/// </summary>
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			const global::System.String __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";
			/// <summary>
			/// Holds the owner from the latest Build call. The same object is given to the style
			/// initializer.
			/// </summary>
			object? __ResourceOwner_1;
			global::Microsoft.UI.Xaml.UIElement __rootInstance;
			/// <summary>
			/// Uses the same layout as the progress variant. The icon comes from
			/// NotificationIconPositive, and the text is bound instead of fixed.
			/// </summary>
			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				var __that = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;
				var g = this;

				var stackPanel1 = new global::Microsoft.UI.Xaml.Controls.StackPanel();
				stackPanel1.IsParsing = true;
				// This is the same implicit 11-point TextBlock style as in the other variants.
				// Change all three together to keep the toasts consistent.
				stackPanel1.Resources[typeof(global::Microsoft.UI.Xaml.Controls.TextBlock)] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, __ResourceOwner_2 =>
				{
					var textStyle = new global::Microsoft.UI.Xaml.Style()
					{
						TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TextBlock),
					};
					textStyle.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
					{
						Property = global::Microsoft.UI.Xaml.Controls.TextBlock.FontSizeProperty,
						Value = 11d,
					}));
					return GlobalStaticResources.__PreserveProperties(textStyle);
				});
				stackPanel1.BorderThickness = new global::Microsoft.UI.Xaml.Thickness(1,1,1,1);
				stackPanel1.CornerRadius = new global::Microsoft.UI.Xaml.CornerRadius(4,4,4,4);
				stackPanel1.Height = 32;
				stackPanel1.Orientation = global::Microsoft.UI.Xaml.Controls.Orientation.Horizontal;

				stackPanel1.Children.Add(GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.ContentControl()
				{
					IsParsing = true,
					HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
					Margin = new global::Microsoft.UI.Xaml.Thickness(5,0,0,0),
					VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
				}, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler11(__p1 =>
				{
					__that._component_0 = __p1;
					// NotificationIconPositive is the only icon key that differs from the progress
					// variant.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.ContentControl.ContentTemplateProperty, "NotificationIconPositive", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}))));

				// Wrapping by whole words with MaxWidth 400 caps the text column. A description
				// wider than 400 pixels breaks onto new lines instead of widening the toast, so
				// the row is at most 1+5+icon+8+400+8+1 pixels wide.
				stackPanel1.Children.Add(GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock()
				{
					IsParsing = true,
					HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
					Margin = new global::Microsoft.UI.Xaml.Thickness(8,0,8,0),
					TextWrapping = global::Microsoft.UI.Xaml.TextWrapping.WrapWholeWords,
					MaxWidth = 400,
					VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
				}, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler12(__p1 =>
				{
					// The text comes from ToastDescription on the inherited DataContext. The
					// binding names no source, so if there is no DataContext or no such property,
					// the text stays empty.
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding()
					{
						Path = new global::Microsoft.UI.Xaml.PropertyPath("ToastDescription"),
					});
					// The base URI is set after the binding and before CreationComplete, in the
					// same order as the other elements.
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}))));

				// The root callback is the same as in the progress variant: it records the panel
				// and applies the shared background and border brush keys.
				g.__rootInstance = GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(stackPanel1, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler21(__p1 =>
				{
					__that._component_1 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "NotificationBackgroundBrush", true, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.StackPanel.BorderBrushProperty, "NotificationBorderBrush", true, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				})));

				// The handlers are attached to this builder's own methods, so each built root
				// refreshes only its own recorded elements.
				if(__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement __rootInstanceFE)
				{
					__rootInstanceFE.Loading += __UpdateBindingsAndResources;
					__rootInstanceFE.Unloaded += __StopTracking;
				}
				if(__rootInstance is global::Microsoft.UI.Xaml.DependencyObject __rootInstanceDO)
				{
					// As in the other variants, a name scope already on the root is kept, and this
					// builder's scope is used only when there is none.
					if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(__rootInstanceDO) is null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__rootInstanceDO, __nameScope);
						__nameScope.Owner = __rootInstanceDO;
					}
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(__rootInstanceDO, this);
				}
				return __rootInstance;
			}
			/// <summary>
			/// This scope is separate from the other variants' scopes, so names never cross between
			/// the toast kinds.
			/// </summary>
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			/// <summary>
			/// The holder is weak in the same way as in the progress variant. It is assigned only
			/// in the icon callback.
			/// </summary>
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Controls.ContentControl _component_0 { get => (global::Microsoft.UI.Xaml.Controls.ContentControl)_component_0_Holder.Instance; set => _component_0_Holder.Instance = value; }

			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Controls.StackPanel _component_1 { get => (global::Microsoft.UI.Xaml.Controls.StackPanel)_component_1_Holder.Instance; set => _component_1_Holder.Instance = value; }

			/// <summary>
			/// Refreshes the recorded icon host and panel when the root loads, as in the progress
			/// variant.
			/// </summary>
			private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, global::System.Object e)
			{
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
			}

			/// <summary>
			/// Attached to Unloaded, with no effect.
			/// </summary>
			private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}
		}
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
		public partial class __ResDicΞ24_StyΞ2_Set_ValΞ0_DiaVieNot_ConTemΞ0_DatTem
		{
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			const global::System.String __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			const global::System.String __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";

			object? __ResourceOwner_1;
			global::Microsoft.UI.Xaml.UIElement __rootInstance;
			/// <summary>
			/// The critical variant matches the positive variant apart from the icon key, including
			/// the bound ToastDescription text and the 400-pixel cap.
			/// </summary>
			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				var __that = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;
				var g = this;

				var stackPanel1 = new global::Microsoft.UI.Xaml.Controls.StackPanel();
				stackPanel1.IsParsing = true;
				// The same implicit 11-point TextBlock style is used, scoped to this panel.
				stackPanel1.Resources[typeof(global::Microsoft.UI.Xaml.Controls.TextBlock)] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, __ResourceOwner_2 =>
				{
					var textStyle = new global::Microsoft.UI.Xaml.Style()
					{
						TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TextBlock),
					};
					textStyle.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
					{
						Property = global::Microsoft.UI.Xaml.Controls.TextBlock.FontSizeProperty,
						Value = 11d,
					}));
					return GlobalStaticResources.__PreserveProperties(textStyle);
				});
				stackPanel1.BorderThickness = new global::Microsoft.UI.Xaml.Thickness(1,1,1,1);
				stackPanel1.CornerRadius = new global::Microsoft.UI.Xaml.CornerRadius(4,4,4,4);
				stackPanel1.Height = 32;
				stackPanel1.Orientation = global::Microsoft.UI.Xaml.Controls.Orientation.Horizontal;

				stackPanel1.Children.Add(GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.ContentControl()
				{
					IsParsing = true,
					HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
					Margin = new global::Microsoft.UI.Xaml.Thickness(5,0,0,0),
					VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
				}, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler11(__p1 =>
				{
					__that._component_0 = __p1;
					// NotificationIconCritical selects the icon template. This key is the only
					// difference from the positive variant's Build.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.ContentControl.ContentTemplateProperty, "NotificationIconCritical", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}))));

				stackPanel1.Children.Add(GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock()
				{
					IsParsing = true,
					HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
					Margin = new global::Microsoft.UI.Xaml.Thickness(8,0,8,0),
					TextWrapping = global::Microsoft.UI.Xaml.TextWrapping.WrapWholeWords,
					MaxWidth = 400,
					VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
				}, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler12(__p1 =>
				{
					// Uses the same binding path as the positive variant, so one data source can
					// feed either toast.
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding()
					{
						Path = new global::Microsoft.UI.Xaml.PropertyPath("ToastDescription"),
					});
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}))));

				// The panel is recorded and styled by the same shared brush keys, so critical
				// toasts differ from the others only by their icon.
				g.__rootInstance = GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(stackPanel1, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler21(__p1 =>
				{
					__that._component_1 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "NotificationBackgroundBrush", true, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.StackPanel.BorderBrushProperty, "NotificationBorderBrush", true, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				})));

				// Loading and Unloaded are wired the same way as in the other variants.
				if(__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement __rootInstanceFE)
				{
					__rootInstanceFE.Loading += __UpdateBindingsAndResources;
					__rootInstanceFE.Unloaded += __StopTracking;
				}
				if(__rootInstance is global::Microsoft.UI.Xaml.DependencyObject __rootInstanceDO)
				{
					if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(__rootInstanceDO) is null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__rootInstanceDO, __nameScope);
						__nameScope.Owner = __rootInstanceDO;
					}
					// Registers this builder with the root, as the other variants do.
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(__rootInstanceDO, this);
				}
				return __rootInstance;
			}
			/// <summary>
			/// The accessor is assigned in the icon callback of Build and read when the root loads.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.ContentControl _component_0 { get => (global::Microsoft.UI.Xaml.Controls.ContentControl)_component_0_Holder.Instance; set => _component_0_Holder.Instance = value; }

			/// <summary>
			/// The accessor is assigned in the root callback of Build. It returns the panel that
			/// receives the background and border brushes.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.StackPanel _component_1 { get => (global::Microsoft.UI.Xaml.Controls.StackPanel)_component_1_Holder.Instance; set => _component_1_Holder.Instance = value; }
		}
	}
}
