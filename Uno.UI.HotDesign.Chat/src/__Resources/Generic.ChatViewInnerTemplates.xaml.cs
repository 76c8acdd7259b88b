/*
 * Builds the element trees for several chat view templates and the item panels they use, one
 * nested builder class per template. Each Build method creates a root element and its children,
 * then passes each element to a XamlApply call whose handler applies bindings, resources and the
 * base URI and calls CreationComplete last. The root is handled after its children. Builders that
 * store a component also hook the root's Loading event, so that component's resource bindings are
 * refreshed. Every Build then gives the root this instance's NameScope, unless it already has one,
 * and links the builder to the root.
 */
#pragma warning disable 169 // Suppress unused field warnings
#pragma warning disable 1998 // async without await
#pragma warning disable 219 // variable assigned but never used
#pragma warning disable 105 // unnecessary using directive
#pragma warning disable 0436 // type conflicts with imported type
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
#pragma warning disable 109 // new keyword optional
#pragma warning disable 419 // cref resolution
#pragma warning disable 067 // event is never used
#pragma warning disable 693 // identifier is same as type parameter name
#pragma warning disable CS9113 // Parameter is unread.
#pragma warning disable CS0067 // Event is never used
#pragma warning disable CS8019 // Unnecessary Using directive.
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Numerics;
using System.Runtime.CompilerServices;
using Uno.Disposables;
using Uno.Extensions;
using Uno.Toolkit.UI;
using Uno.UI.Extensions;
using Uno.UI.Xaml;
namespace Uno.UI.HotDesign.Chat.__Resources
{
	internal partial class __Generic_23ded0e731d3e87d606c60ebf42e05aa
	{
		public partial class __ResDicΞ30_StyΞ0_Set_ValΞ0_ConTemΞ0_GriΞ0_BorΞ0_SeaConCon_TitTemΞ0_DatTem
		{
			/// <summary>
			/// Lays out a row 40 px high with two columns: a 24 by 24 icon in the 40 px column 0
			/// and a TextBlock in the star column 1. For a row 300 px wide, the text column gets
			/// 300 − 40 = 260 px.
			/// </summary>
			public global::Microsoft.UI.Xaml.UIElement Build(global::System.Object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				var __that = this;
				// The field keeps the owner on this instance. The Image handler below captures the
				// parameter, which shadows this field inside Build.
				this.__ResourceOwner_1 = __ResourceOwner_1;
				var __self = this;
				var grid = new global::Microsoft.UI.Xaml.Controls.Grid();
				// Each element is flagged IsParsing before its properties are set, and its
				// XamlApply handler calls CreationComplete only after bindings and resources are
				// applied.
				grid.IsParsing = true;
				grid.Height = 40.0;
				// A fixed 40 px column followed by a 1-star column, so the star column takes
				// whatever width remains after 40 px.
				grid.ColumnDefinitions.Add(new global::Microsoft.UI.Xaml.Controls.ColumnDefinition(){Width = new global::Microsoft.UI.Xaml.GridLength(40.0, global::Microsoft.UI.Xaml.GridUnitType.Pixel)});
				grid.ColumnDefinitions.Add(new global::Microsoft.UI.Xaml.Controls.ColumnDefinition(){Width = new global::Microsoft.UI.Xaml.GridLength(1.0, global::Microsoft.UI.Xaml.GridUnitType.Star)});
				grid.HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch;
				// No Grid.SetColumn call is made for the Border, so it stays in column 0. Centered
				// at 24 px in a 40 px cell, it leaves (40 − 24) / 2 = 8 px on each side.
				grid.Children.Add(global::Uno.UI.HotDesign.Chat.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Border>(global::Uno.UI.HotDesign.Chat.Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Microsoft.UI.Xaml.Controls.Border()
				{
					IsParsing = true,
					Width = 24.0,
					Height = 24.0,
					HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
					VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
					Child = (global::Uno.UI.HotDesign.Chat.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Image>(global::Uno.UI.HotDesign.Chat.Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Microsoft.UI.Xaml.Controls.Image(){IsParsing = true,Stretch = global::Microsoft.UI.Xaml.Media.Stretch.UniformToFill,HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center}, new global::Uno.UI.HotDesign.Chat.Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler24(( global::Microsoft.UI.Xaml.Controls.Image __p1) =>
					{
						// The source comes from an embedded-resource image extension. Its parser
						// context uses the owner's resource dictionary when the owner implements
						// IXamlResourceDictionaryProvider, and otherwise uses the owner object
						// itself. UniformToFill fills the 24 px box and crops any overflow.
						__p1.Source = (global::Microsoft.UI.Xaml.Media.ImageSource)((global::Microsoft.UI.Xaml.Markup.IMarkupExtensionOverrides)new global::Uno.UI.HotDesign.Client.Controls.MarkupExtensions.EmbeddedImageExtension(){ResourcePath = "Uno.UI.HotDesign.Client.Core.Assets.AgentIcon.png"}).ProvideValue(Uno.UI.Helpers.MarkupHelper.CreateParserContext(__p1, typeof(global::Microsoft.UI.Xaml.Controls.Image), "Source", typeof(global::Microsoft.UI.Xaml.Media.ImageSource), (__ResourceOwner_1 as global::Uno.UI.IXamlResourceDictionaryProvider)?.GetResourceDictionary() ?? __ResourceOwner_1));
						// Children get their base URI and CreationComplete in their own handlers,
						// before the root Grid's handler runs.
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1,__baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
						__p1.CreationComplete();
					}
					))))}, new global::Uno.UI.HotDesign.Chat.Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler25(( global::Microsoft.UI.Xaml.Controls.Border __p1) =>
					{
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1,__baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
						__p1.CreationComplete();
					}
					))));
				// The title text sits left in its column, centered vertically. TextAlignment only
				// affects lines within the TextBlock's own width.
				grid.Children.Add(global::Uno.UI.HotDesign.Chat.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.TextBlock>(global::Uno.UI.HotDesign.Chat.Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock()
				{
					IsParsing = true,
					HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Left,
					VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
					TextAlignment = global::Microsoft.UI.Xaml.TextAlignment.Center
				}, new global::Uno.UI.HotDesign.Chat.Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler6(( global::Microsoft.UI.Xaml.Controls.TextBlock __p1) =>
					{
						// Storing the TextBlock through the holder-backed property lets
						// __UpdateBindingsAndResources reach it later when the root loads.
						__that._component_0 = __p1;
						// A Binding with no path binds Text to the DataContext itself, which is
						// the data item this template is shown for.
						__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding() );
						// Places the text in the star column, to the right of the 40 px icon
						// column.
						global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
						// Both values are looked up by key as theme resources through the Generic
						// dictionary's parse context: first the foreground brush, then the style.
						global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "TextFillColorPrimaryBrush", isThemeResourceExtension: true, context:GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_TitleStrongTextBlockStyle", isThemeResourceExtension: true, context:GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1,__baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
						__p1.CreationComplete();
					}
					))));
				// The root Grid goes through XamlApply only after both children are added, so its
				// handler and CreationComplete run last.
				__self.__rootInstance = global::Uno.UI.HotDesign.Chat.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(global::Uno.UI.HotDesign.Chat.Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(grid, new global::Uno.UI.HotDesign.Chat.Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler7(( global::Microsoft.UI.Xaml.Controls.Grid __p1) =>
				{
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1,__baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}
				)));
				// Each Loading of the root refreshes the stored component's resource bindings.
				// Unloaded is routed to __StopTracking.
				if ( __rootInstance is global::Microsoft.UI.Xaml.FrameworkElement f_Loading )
				{
					f_Loading.Loading += __UpdateBindingsAndResources;
					f_Loading.Unloaded += __StopTracking;
				}
				if ( __rootInstance is global::Microsoft.UI.Xaml.DependencyObject dependencyObject )
				{
					// An existing name scope on the root is kept. Only when none is set does this
					// builder's scope take over, with the root recorded as its owner.
					if ( global::Microsoft.UI.Xaml.NameScope.GetNameScope( dependencyObject ) == null )
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope( dependencyObject, __nameScope );
						__nameScope.Owner = dependencyObject;
					}
					// Links this builder instance to the root element whose Loading handler calls
					// back into it.
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(dependencyObject, this);
				}
				return __rootInstance;
			}
			/// <summary>
			/// Reads and writes go through _component_0_Holder rather than a plain field. The
			/// getter casts the holder's Instance back to TextBlock.
			/// </summary>
			private  global::Microsoft.UI.Xaml.Controls.TextBlock _component_0
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_0_Holder.Instance;
				}
				set
				{
					_component_0_Holder.Instance = value;
				}
			}
			/// <summary>
			/// Runs on the root's Loading event. It refreshes the resource bindings of the title
			/// TextBlock, such as the theme-resource foreground and style applied in its handler.
			/// </summary>
			private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings( _component_0);
			}
			private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}
			/// <summary>
			/// Each builder instance owns its own NameScope, so separate builds of this template do
			/// not share names.
			/// </summary>
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			/// <summary>
			/// Written by the TextBlock handler during Build and read by the Loading handler
			/// afterwards.
			/// </summary>
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
		}
		/// <summary>
		/// Builds each item of the list as a ContentControl that picks its template through the
		/// ChatListTemplateSelector resource.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
		public class __ResDicΞ30_StyΞ0_Set_ValΞ0_ConTemΞ0_GriΞ0_BorΞ0_SeaConConΞ0_GriΞ1_ScrVieΞ0_IteRep_IteTemΞ0_DatTem
		{
			/// <summary>
			/// The base URI points at Themes/Generic.xaml and is the value passed to SetBaseUri in
			/// the handlers below.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_23ded0e731d3e87d606c60ebf42e05aa = "ms-appx:///Uno.UI.HotDesign.Chat/";
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa = "ms-appx:///Uno.UI.HotDesign.Chat/Themes/Generic.xaml";
			/// <summary>
			/// Holds the owner passed to the latest Build call.
			/// </summary>
			private global::System.Object __ResourceOwner_1;
			/// <summary>
			/// Null until Build runs, then the element that Build returns.
			/// </summary>
			private global::Microsoft.UI.Xaml.UIElement __rootInstance = null;
			public global::Microsoft.UI.Xaml.UIElement Build(global::System.Object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				var __that = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;
				var __self = this;
				var contentControl = new global::Microsoft.UI.Xaml.Controls.ContentControl();
				contentControl.IsParsing = true;
				// Thickness(0, 6) gives 0 left and right and 6 top and bottom, so two consecutive
				// items are separated by 6 + 6 = 12 px.
				contentControl.Margin = new Thickness(0.0, 6.0);
				contentControl.HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch;
				// Stretching both the control and its content lets the selected template span the
				// full item width.
				contentControl.HorizontalContentAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch;
				__self.__rootInstance = global::Uno.UI.HotDesign.Chat.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ContentControl>(global::Uno.UI.HotDesign.Chat.Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(contentControl, new global::Uno.UI.HotDesign.Chat.Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler36(( global::Microsoft.UI.Xaml.Controls.ContentControl __p1) =>
				{
					// Stored so __UpdateBindingsAndResources can refresh this ContentControl on
					// Loading.
					__that._component_0 = __p1;
					// The whole data item becomes the Content, which is what the template selector
					// receives to choose a template.
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty, new global::Microsoft.UI.Xaml.Data.Binding() );
					// isThemeResourceExtension is false here, so the selector is applied by key as
					// a non-theme resource lookup.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.ContentControl.ContentTemplateSelectorProperty, "ChatListTemplateSelector", isThemeResourceExtension: false, context:GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1,__baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}
				)));
				// Same Loading and Unloaded wiring as the title template, here refreshing the
				// ContentControl's resource bindings.
				if ( __rootInstance is global::Microsoft.UI.Xaml.FrameworkElement f_Loading )
				{
					f_Loading.Loading += __UpdateBindingsAndResources;
					f_Loading.Unloaded += __StopTracking;
				}
				if ( __rootInstance is global::Microsoft.UI.Xaml.DependencyObject dependencyObject )
				{
					if ( global::Microsoft.UI.Xaml.NameScope.GetNameScope( dependencyObject ) == null )
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope( dependencyObject, __nameScope );
						__nameScope.Owner = dependencyObject;
					}
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(dependencyObject, this);
				}
				return __rootInstance;
			}
			private  global::Microsoft.UI.Xaml.Controls.ContentControl _component_0
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.ContentControl)_component_0_Holder.Instance;
				}
				set
				{
					_component_0_Holder.Instance = value;
				}
			}
			private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				// Refreshes the resource bindings of the ContentControl, including the template
				// selector applied by key.
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings( _component_0);
			}
			private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}
			/// <summary>
			/// One NameScope per builder instance, assigned to the root only if the root has none.
			/// </summary>
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
		}
		/// <summary>
		/// Builds an items panel as a horizontal WrapPanel with no margin. No component is stored
		/// and no Loading handler is hooked, because nothing in it needs a resource refresh.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
		public class __ResDicΞ30_StyΞ0_Set_ValΞ0_ConTemΞ0_GriΞ0_BorΞ0_SeaConConΞ0_GriΞ5_GriΞ0_ChiGro_ItePanΞ0_ItePanTem
		{
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_23ded0e731d3e87d606c60ebf42e05aa = "ms-appx:///Uno.UI.HotDesign.Chat/";
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa = "ms-appx:///Uno.UI.HotDesign.Chat/Themes/Generic.xaml";
			private global::System.Object __ResourceOwner_1;
			private global::Microsoft.UI.Xaml.UIElement __rootInstance = null;
			public global::Microsoft.UI.Xaml.UIElement Build(global::System.Object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				var __that = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;
				var __self = this;
				var panel = new global::Microsoft.UI.Xaml.Controls.WrapPanel();
				panel.IsParsing = true;
				// Horizontal orientation places children left to right and starts a new row when
				// the next child no longer fits the available width.
				panel.Orientation = global::Microsoft.UI.Xaml.Controls.Orientation.Horizontal;
				panel.Margin = new Thickness(0.0);
				__self.__rootInstance = global::Uno.UI.HotDesign.Chat.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.WrapPanel>(global::Uno.UI.HotDesign.Chat.Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(panel, new global::Uno.UI.HotDesign.Chat.Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler22(( global::Microsoft.UI.Xaml.Controls.WrapPanel __p1) =>
				{
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1,__baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}
				)));
				// This builder has only the name-scope and object-reference steps, with no Loading
				// or Unloaded wiring.
				if ( __rootInstance is global::Microsoft.UI.Xaml.DependencyObject dependencyObject )
				{
					if ( global::Microsoft.UI.Xaml.NameScope.GetNameScope( dependencyObject ) == null )
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope( dependencyObject, __nameScope );
						__nameScope.Owner = dependencyObject;
					}
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(dependencyObject, this);
				}
				return __rootInstance;
			}
			/// <summary>
			/// Private to this builder and given to the WrapPanel only when it has no name scope
			/// yet.
			/// </summary>
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
		}
		/// <summary>
		/// Builds the same horizontal WrapPanel as the previous items panel, but with a 2 px margin
		/// on every side.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
		public class __ResDicΞ30_StyΞ0_Set_ValΞ0_ConTemΞ0_GriΞ0_BorΞ0_SeaConConΞ0_GriΞ5_GriΞ0_ChiGro_ConFlyΞ0_FlyΞ0_BorΞ0_GriΞ2_ChiGro_ItePanΞ0_ItePanTem
		{
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_23ded0e731d3e87d606c60ebf42e05aa = "ms-appx:///Uno.UI.HotDesign.Chat/";
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa = "ms-appx:///Uno.UI.HotDesign.Chat/Themes/Generic.xaml";
			private global::System.Object __ResourceOwner_1;
			private global::Microsoft.UI.Xaml.UIElement __rootInstance = null;
			public global::Microsoft.UI.Xaml.UIElement Build(global::System.Object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				var __that = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;
				var __self = this;
				var panel = new global::Microsoft.UI.Xaml.Controls.WrapPanel();
				panel.IsParsing = true;
				panel.Orientation = global::Microsoft.UI.Xaml.Controls.Orientation.Horizontal;
				// Thickness(2.0) applies 2 px on all four sides. In a 200 px wide host, the panel
				// has 200 − 2 − 2 = 196 px to wrap its children in.
				panel.Margin = new Thickness(2.0);
				__self.__rootInstance = global::Uno.UI.HotDesign.Chat.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.WrapPanel>(global::Uno.UI.HotDesign.Chat.Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(panel, new global::Uno.UI.HotDesign.Chat.Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler22(( global::Microsoft.UI.Xaml.Controls.WrapPanel __p1) =>
				{
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1,__baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}
				)));
				// As in the other panel builder, only the name scope and the builder link are set.
				// There are no event hooks.
				if ( __rootInstance is global::Microsoft.UI.Xaml.DependencyObject dependencyObject )
				{
					if ( global::Microsoft.UI.Xaml.NameScope.GetNameScope( dependencyObject ) == null )
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope( dependencyObject, __nameScope );
						__nameScope.Owner = dependencyObject;
					}
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(dependencyObject, this);
				}
				return __rootInstance;
			}
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
		}
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
		public partial class __ResDicΞ33_StyΞ0_Set_ValΞ0_ConTem
		{
			/// <summary>
			/// Uses the same base URI constants as the other builders, pointing at
			/// Themes/Generic.xaml.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_23ded0e731d3e87d606c60ebf42e05aa = "ms-appx:///Uno.UI.HotDesign.Chat/";
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa = "ms-appx:///Uno.UI.HotDesign.Chat/Themes/Generic.xaml";
			/// <summary>
			/// Same owner and root fields as the other builders: the owner is kept per instance,
			/// and the root stays null until built.
			/// </summary>
			private global::System.Object __ResourceOwner_1;
			private global::Microsoft.UI.Xaml.UIElement __rootInstance = null;
		}
	}
}
