/*
 * Builds the element trees for two data templates and holds fields for a third class. The first
 * template is a Grid with the tooltip "Add to prompt" that holds a centred PathIcon. The second is
 * a horizontal StackPanel with a round 16×16 image thumbnail and a text block bound to a file
 * name. In each Build, every element starts with IsParsing set and then passes through an apply
 * callback that sets bindings or resources and the base URI, and then calls CreationComplete.
 * After the root is stored, Build hooks the root's Loading event to refresh resource bindings on
 * the one held component, and attaches a name scope if the root has none.
 */
#pragma warning disable 108 // new keyword hiding
namespace Uno.UI.HotDesign.Chat.__Resources
{
	internal partial class __Generic_23ded0e731d3e87d606c60ebf42e05aa
	{
		public partial class __ResDicΞ24_DatTem
		{
			/// <summary>
			/// This name scope is attached to the built root only when the root has none, and the
			/// root then becomes its Owner.
			/// </summary>
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();

			/// <summary>
			/// Reads and writes go through _component_0_Holder, not a plain field. Build fills it
			/// from the icon's apply callback, and __UpdateBindingsAndResources reads it on each
			/// Loading.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.PathIcon _component_0
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.PathIcon)(object)_component_0_Holder.Instance;
				}
				set
				{
					_component_0_Holder.Instance = value;
				}
			}

			/// <summary>
			/// The holder is created with shouldHoldStrongly set to true.
			/// </summary>
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder =
				new global::Microsoft.UI.Xaml.Markup.ComponentHolder(shouldHoldStrongly: true);

			/// <summary>
			/// Creates the Grid root, adds the configured icon to it, and then runs the Grid's own
			/// callback. The element it returns is the one stored in __rootInstance.
			/// </summary>
			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				// The apply callbacks are lambdas, and they write _component_0 through this
				// captured reference.
				var __that = this;
				// The parameter has the same name as the field and hides it, so "this." is needed
				// to store the owner.
				this.__ResourceOwner_1 = __ResourceOwner_1;
				var __rootInstance_ = this;
				// Each element is created with IsParsing set to true. Its callback calls
				// CreationComplete only after its bindings, resources and base URI are set.
				global::Microsoft.UI.Xaml.Controls.Grid __rootInstance___ = new global::Microsoft.UI.Xaml.Controls.Grid() { IsParsing = true };
				// The icon is built and configured before it is added, so the child finishes
				// before the Grid's callback runs.
				__rootInstance___.Children.Add(global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.PathIcon>(
					Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(
						new global::Microsoft.UI.Xaml.Controls.PathIcon
						{
							IsParsing = true,
							VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
							Margin = new global::Microsoft.UI.Xaml.Thickness(0d, 0d, 0d, 0d),
						},
						new Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler5(__p1 =>
						{
							// Keeps the icon so its resource bindings can be refreshed each time
							// the root loads.
							__that._component_0 = __p1;
							// Data, Style and Foreground each come from a named resource through
							// the dictionary's parse context. Only the Foreground call passes true
							// as its first flag.
							global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, "HD_Icon_BlueCircleAdd", false, false, global::GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
							global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "PathIcon24x24Style", false, false, global::GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
							global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.IconElement.ForegroundProperty, "AccentFillColorTertiaryBrush", true, false, global::GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
							global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
							// CreationComplete comes last, after every resource and the base URI
							// are applied to the icon.
							__p1.CreationComplete();
						}))));
				// __rootInstance_ is this instance, so the finished Grid goes into this builder's
				// __rootInstance.
				__rootInstance_.__rootInstance = global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(
					Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(
						__rootInstance___,
						new Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler7(__p1 =>
						{
							// The tooltip is set as a plain string on the Grid itself, so hovering
							// anywhere on the Grid shows it.
							global::Microsoft.UI.Xaml.Controls.ToolTipService.SetToolTip(__p1, "Add to prompt");
							global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
							__p1.CreationComplete();
						})));
				// The root here is a Grid, which is a FrameworkElement, so both handlers are
				// always attached.
				if(__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement fe)
				{
					fe.Loading += __UpdateBindingsAndResources;

					fe.Unloaded += __StopTracking;
				}
				if (__rootInstance is global::Microsoft.UI.Xaml.DependencyObject depObj)
				{
					// If the root already has a name scope, it is kept, and this builder's
					// __nameScope stays without an owner.
					if(global::Microsoft.UI.Xaml.NameScope.GetNameScope(depObj) is null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(depObj, __nameScope);
						__nameScope.Owner = depObj;
					}
					// Passes this builder to AddObjectReference together with the root.
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(depObj, this);
				}
				return __rootInstance;
			}

			/// <summary>
			/// Runs on each Loading of the root and refreshes the resource bindings of the held
			/// component, which here is the icon.
			/// </summary>
			private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
			}

			private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}
		}

		/// <summary>
		/// Trimming warnings IL2026 and IL2111 are suppressed for this class.
		/// CreateNewOnMetadataUpdate makes a metadata update create a new type instead of editing
		/// this one in place.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
		public class __ResDicΞ25_DatTem
		{
			/// <summary>
			/// Works the same way as the first template's name scope: the root becomes its Owner
			/// only when it has no scope of its own.
			/// </summary>
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();

			/// <summary>
			/// Holds the text block through the holder below. The Loading handler refreshes this
			/// component, not the image.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.TextBlock _component_0
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.TextBlock)(object)_component_0_Holder.Instance;
				}
				set
				{
					_component_0_Holder.Instance = value;
				}
			}

			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder =
				new global::Microsoft.UI.Xaml.Markup.ComponentHolder(shouldHoldStrongly: true);

			/// <summary>
			/// The base URI prefix for this assembly's resources.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			const string __baseUri_prefix_Generic_23ded0e731d3e87d606c60ebf42e05aa = "ms-appx:///Uno.UI.HotDesign.Chat/";
#pragma warning disable CS0414
			/// <summary>
			/// The full base URI of the theme file. Build passes it to SetBaseUri for each element.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			const string __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa = "ms-appx:///Uno.UI.HotDesign.Chat/Themes/Generic.xaml";
#pragma warning restore CS0414
			/// <summary>
			/// Set by each Build call from its owner argument.
			/// </summary>
			private object __ResourceOwner_1;

			/// <summary>
			/// The StackPanel that Build creates and returns.
			/// </summary>
			private global::Microsoft.UI.Xaml.UIElement __rootInstance;

			/// <summary>
			/// Builds a horizontal StackPanel with a spacing of 4. The thumbnail goes in first and
			/// the text block second, so the thumbnail sits on the left. A CornerRadius of 8 on the
			/// 16×16 grid is half its size, which turns the square into a circle that clips the
			/// image.
			/// </summary>
			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				var __that = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;
				var __rootInstance_ = this;
				global::Microsoft.UI.Xaml.Controls.StackPanel __rootInstance___ = new global::Microsoft.UI.Xaml.Controls.StackPanel() { IsParsing = true, Orientation = global::Microsoft.UI.Xaml.Controls.Orientation.Horizontal, Spacing = 4d };
				// children is the same collection as __rootInstance___.Children, which the text
				// block is added through later.
				global::Microsoft.UI.Xaml.Controls.UIElementCollection children = __rootInstance___.Children;
				global::Microsoft.UI.Xaml.Controls.Grid thumbnailGrid = new global::Microsoft.UI.Xaml.Controls.Grid() { IsParsing = true, Width = 16d, Height = 16d, CornerRadius = new global::Microsoft.UI.Xaml.CornerRadius(8d) };
				thumbnailGrid.Children.Add(global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Image>(
					Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(
						new global::Microsoft.UI.Xaml.Controls.Image
						{
							// UniformToFill fills the 16×16 cell and crops any overflow, which the
							// rounded corners then clip.
							IsParsing = true,
							Stretch = global::Microsoft.UI.Xaml.Media.Stretch.UniformToFill,
							HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
							VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
						},
						new Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler24(__p1 =>
						{
							// The binding sets only Path, so Source is read from ImageThumbnail on
							// the item's DataContext.
							__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Image.SourceProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "ImageThumbnail" });
							global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
							__p1.CreationComplete();
						}))));
				// The thumbnail grid gets only a base URI and CreationComplete. Its size and
				// corner radius are set when it is constructed.
				children.Add(global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(
					Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(
						thumbnailGrid,
						new Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler7(__p1 =>
						{
							global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
							__p1.CreationComplete();
						}))));
				__rootInstance___.Children.Add(global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.TextBlock>(
					Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(
						new global::Microsoft.UI.Xaml.Controls.TextBlock
						{
							// The margin is 2 on the left, top and right and 0 on the bottom.
							IsParsing = true,
							Margin = new global::Microsoft.UI.Xaml.Thickness(2d, 2d, 2d, 0d),
							VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
						},
						new Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler6(__p1 =>
						{
							// Keeps the text block so its style resource is refreshed on each
							// Loading.
							__that._component_0 = __p1;
							// A nested path: the text follows ImageFileName on the AgentContext of
							// the DataContext.
							__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "AgentContext.ImageFileName" });
							global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_BodyTextBlockStyle", true, false, global::GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
							global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
							__p1.CreationComplete();
						}))));
				// The StackPanel's callback runs after both children are added and complete.
				__rootInstance_.__rootInstance = global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.StackPanel>(
					Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(
						__rootInstance___,
						new Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler10(__p1 =>
						{
							global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
							__p1.CreationComplete();
						})));
				// A StackPanel is a FrameworkElement, so the Loading and Unloaded handlers are
				// always attached.
				if(__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement fe)
				{
					fe.Loading += __UpdateBindingsAndResources;

					fe.Unloaded += __StopTracking;
				}
				if (__rootInstance is global::Microsoft.UI.Xaml.DependencyObject depObj)
				{
					if(global::Microsoft.UI.Xaml.NameScope.GetNameScope(depObj) is null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(depObj, __nameScope);
						__nameScope.Owner = depObj;
					}
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(depObj, this);
				}
				return __rootInstance;
			}

			/// <summary>
			/// Refreshes the resource bindings of the text block, which include the style from
			/// HD_BodyTextBlockStyle.
			/// </summary>
			private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
			}

			private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}
		}

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
		public partial class __ResDicΞ30_StyΞ0_Set_ValΞ0_ConTem
		{
			/// <summary>
			/// In this part, the class holds only the base URI constants and the owner and root
			/// fields. It has no Build method here.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			const string __baseUri_prefix_Generic_23ded0e731d3e87d606c60ebf42e05aa = "ms-appx:///Uno.UI.HotDesign.Chat/";
#pragma warning disable CS0414
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			const string __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa = "ms-appx:///Uno.UI.HotDesign.Chat/Themes/Generic.xaml";
#pragma warning restore CS0414
			private object __ResourceOwner_1;

			private global::Microsoft.UI.Xaml.UIElement __rootInstance;
		}
	}
}
#pragma warning restore 108 // new keyword hiding
