/*
 * Builds two nested templates for a chat view. The outer template creates an AnimatedContainer
 * whose entrance and exit settings come from resources and whose IsBeingRemoved follows the data
 * item. Its ContentTemplate builds the inner template through a static factory, which makes a new
 * builder object on every call. The inner template builds a two-column grid. The wide column holds
 * a rounded, shadowed card with an active progress ring and text bound to AnimatedText. Each Build
 * stores the elements it needs in component holders, gives the root a name scope if it has none,
 * and refreshes those elements' resource bindings when the root raises Loading.
 */
namespace Uno.UI.HotDesign.Chat.__Resources
{
	internal partial class __Generic_23ded0e731d3e87d606c60ebf42e05aa
	{
		public partial class __ResDicΞ17_DatTemΞ0_AniCon_ConTemΞ0_DatTem
		{
			#pragma warning disable 0169
			#pragma warning disable 0414
			#pragma warning disable 1998
			#pragma warning disable 464
			#pragma warning disable 649
			/// <summary>
			/// Build attaches this scope to the root only when the root has no scope yet. Each
			/// builder object owns its own scope, so materialized copies from separate builders do
			/// not share one.
			/// </summary>
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			/// <summary>
			/// Elements are built from the inside out: each element's initializer runs first, then
			/// its apply handler. The fields this method writes (__ResourceOwner_1, __rootInstance
			/// and the base URI constants) are declared in the other part of this class, further
			/// down.
			/// </summary>
			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				// The apply lambdas assign through __that, so each element lands in the component
				// fields of the builder object that ran this Build.
				var __that = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;
				// Every element here starts with IsParsing set to true, and its handler calls
				// CreationComplete only after its bindings, resources and base URI are set. New
				// per-element setup belongs before that call.
				__rootInstance = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(
Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(
new global::Microsoft.UI.Xaml.Controls.Grid()
{
IsParsing = true,
ColumnDefinitions =
{
new global::Microsoft.UI.Xaml.Controls.ColumnDefinition()
{
// The star weights are 3 and 1, so a 400-pixel-wide root gives 300 pixels to column 0 and 100 to
// column 1. The card sets no column, so it sits in the 300-pixel column and column 1 holds
// nothing.
Width = new global::Microsoft.UI.Xaml.GridLength(3d, global::Microsoft.UI.Xaml.GridUnitType.Star),
},
new global::Microsoft.UI.Xaml.Controls.ColumnDefinition()
{
Width = new global::Microsoft.UI.Xaml.GridLength(1d, global::Microsoft.UI.Xaml.GridUnitType.Star),
},
},
RenderTransformOrigin = new global::Windows.Foundation.Point(0.5d, 0.5d),
Children =
{
GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Controls.ShadowControl>(
Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(
new global::Uno.UI.HotDesign.Controls.ShadowControl()
{
// The card's shadow uses a blur of 4, is pushed down 2 pixels with no sideways shift, and has an
// opacity of 0.04. Its 7-pixel corner radius matches the inner grid it wraps.
IsParsing = true,
BlurRadius = 4.0d,
OffsetX = 0.0d,
OffsetY = 2.0d,
Margin = new global::Microsoft.UI.Xaml.Thickness(0d, 0d, 0d, 0d),
ShadowOpacity = 0.04d,
CornerRadius = new global::Microsoft.UI.Xaml.CornerRadius(7d, 7d, 7d, 7d),
HorizontalContentAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
VerticalContentAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch,
IsInner = false,
Content = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(
Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(
new global::Microsoft.UI.Xaml.Controls.Grid()
{
// Padding of 8 and a border of 1 on every side take 18 pixels off each axis. With MinHeight 40
// that leaves at least 22 pixels of height, enough for the 18-pixel ring. A 300-pixel-wide card
// leaves 282 pixels: 30 for the fixed column and 252 for the text.
IsParsing = true,
CornerRadius = new global::Microsoft.UI.Xaml.CornerRadius(7d, 7d, 7d, 7d),
BorderThickness = new global::Microsoft.UI.Xaml.Thickness(1d, 1d, 1d, 1d),
MinHeight = 40.0d,
ColumnDefinitions =
{
new global::Microsoft.UI.Xaml.Controls.ColumnDefinition()
{
// The ring is 18 pixels wide with a 1-pixel left margin, so this fixed 30-pixel column leaves 11
// pixels of space before the text column.
Width = new global::Microsoft.UI.Xaml.GridLength(30d, global::Microsoft.UI.Xaml.GridUnitType.Pixel),
},
new global::Microsoft.UI.Xaml.Controls.ColumnDefinition()
{
Width = new global::Microsoft.UI.Xaml.GridLength(1d, global::Microsoft.UI.Xaml.GridUnitType.Star),
},
},
HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
Padding = new global::Microsoft.UI.Xaml.Thickness(8d, 8d, 8d, 8d),
Children =
{
GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ProgressRing>(
Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(
new global::Microsoft.UI.Xaml.Controls.ProgressRing()
{
// No Grid.SetColumn call is made for the ring, so it stays in column 0, the fixed-width column.
IsParsing = true,
IsActive = true,
Width = 18.0d,
Height = 18.0d,
Margin = new global::Microsoft.UI.Xaml.Thickness(1d, 0d, 0d, 0d),
VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Left,
},
new Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler23((global::Microsoft.UI.Xaml.Controls.ProgressRing __p1) =>
{
// The ring is kept so that __UpdateBindingsAndResources can refresh its resource bindings when the
// root raises Loading.
__that._component_0 = __p1;
// The foreground brush is looked up by key "AccentFillColorDefaultBrush" through the shared
// resource resolver, using this dictionary's parse context.
global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Control.ForegroundProperty, "AccentFillColorDefaultBrush", true, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
__p1.CreationComplete();
}))),
GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.TextBlock>(
Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(
new global::Microsoft.UI.Xaml.Controls.TextBlock()
{
// The TextBlock wraps whole words and has a 4-pixel top margin. Long text grows the card's height
// beyond MinHeight instead of widening it.
IsParsing = true,
HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Left,
TextAlignment = global::Microsoft.UI.Xaml.TextAlignment.Left,
Margin = new global::Microsoft.UI.Xaml.Thickness(0d, 4d, 0d, 0d),
TextWrapping = global::Microsoft.UI.Xaml.TextWrapping.WrapWholeWords,
},
new Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler6((global::Microsoft.UI.Xaml.Controls.TextBlock __p1) =>
{
__that._component_1 = __p1;
// This binding sets only a Path, so it resolves against the element's DataContext. The text
// follows whatever AnimatedText the current item exposes.
__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding(){Path ="AnimatedText"});
// Column 1 is the star column of the inner grid, so the text gets all the width left after the
// 30-pixel ring column.
global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_BodyTextBlockStyle", true, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "TextFillColorPrimaryBrush", true, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
__p1.CreationComplete();
}))),
},
},
new Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler7((global::Microsoft.UI.Xaml.Controls.Grid __p1) =>
{
// The inner grid's border brush comes from a resource. The grid is stored like the other
// components so that Loading refreshes this brush too.
__that._component_2 = __p1;
global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Grid.BorderBrushProperty, "DividerStrokeColorDefaultBrush", true, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
__p1.CreationComplete();
}))),
},
new Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler20((global::Uno.UI.HotDesign.Controls.ShadowControl __p1) =>
{
// The card background is resolved on the ShadowControl itself and not on the inner grid, which
// sets no Background of its own.
__that._component_3 = __p1;
global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "CardBackgroundFillColorDefaultBrush", true, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
__p1.CreationComplete();
}))),
},
},
new Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler7((global::Microsoft.UI.Xaml.Controls.Grid __p1) =>
{
// The root grid gets only its base URI and completion here. It is not stored in a component
// holder, so the Loading refresh skips it.
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
__p1.CreationComplete();
})));
// Loading triggers a refresh of the stored components' resource bindings. The Unloaded handler has
// an empty body.
if (__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement frameworkElement)
{
frameworkElement.Loading += __UpdateBindingsAndResources;
frameworkElement.Unloaded += __StopTracking;
}
if (__rootInstance is global::Microsoft.UI.Xaml.DependencyObject dependencyObject)
{
// An existing scope on the root is left in place. In that case this builder's scope stays unowned
// and is not attached.
if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(dependencyObject) is null)
{
global::Microsoft.UI.Xaml.NameScope.SetNameScope(dependencyObject, __nameScope);
__nameScope.Owner = dependencyObject;
}
// This call registers the builder object with the root element it produced.
global::Uno.UI.FrameworkElementHelper.AddObjectReference(dependencyObject, this);
}
return __rootInstance;
}
/// <summary>
/// Each component holder is created with isHardReference set to true, and the typed property casts
/// Instance back to the element type when read. A read before Build has run returns whatever the
/// holder holds at that point.
/// </summary>
private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isHardReference: true);
private global::Microsoft.UI.Xaml.Controls.ProgressRing _component_0
{
get => (global::Microsoft.UI.Xaml.Controls.ProgressRing)_component_0_Holder.Instance;
set => _component_0_Holder.Instance = value;
}
private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isHardReference: true);
private global::Microsoft.UI.Xaml.Controls.TextBlock _component_1
{
get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_1_Holder.Instance;
set => _component_1_Holder.Instance = value;
}
private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isHardReference: true);
private global::Microsoft.UI.Xaml.Controls.Grid _component_2
{
get => (global::Microsoft.UI.Xaml.Controls.Grid)_component_2_Holder.Instance;
set => _component_2_Holder.Instance = value;
}
private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_3_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isHardReference: true);
private global::Uno.UI.HotDesign.Controls.ShadowControl _component_3
{
get => (global::Uno.UI.HotDesign.Controls.ShadowControl)_component_3_Holder.Instance;
set => _component_3_Holder.Instance = value;
}
/// <summary>
/// This handler refreshes all four stored components in a fixed order. It depends on Build having
/// filled every holder, and Build subscribes it to Loading only after those holders are filled.
/// </summary>
private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
{
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_2);
global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_3);
}
private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
{
}
}

		/// <summary>
		/// This is the outer template. It wraps the card template in an AnimatedContainer whose
		/// offsets and duration come from resources.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
		public class __ResDicΞ18_DatTem
		{
			#pragma warning disable 0169
			#pragma warning disable 0414
			#pragma warning disable 1998
			#pragma warning disable 464
			#pragma warning disable 649
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_23ded0e731d3e87d606c60ebf42e05aa = "ms-appx:///Uno.UI.HotDesign.Chat/";
			/// <summary>
			/// Every element's SetBaseUri call uses this URI, which points at the dictionary file
			/// that defines these templates.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa = "ms-appx:///Uno.UI.HotDesign.Chat/Themes/Generic.xaml";
			/// <summary>
			/// The owner received by Build is also handed to the DataTemplate that builds the inner
			/// card.
			/// </summary>
			private object __ResourceOwner_1;
			private global::Microsoft.UI.Xaml.UIElement __rootInstance;
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				var __that = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;
				// The container's ContentTemplate is a DataTemplate whose builder is the static
				// factory below. Each time the template is materialized, the factory creates a new
				// card builder.
				__rootInstance = GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Chat.Controls.AnimatedContainer>(
Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(
new global::Uno.UI.HotDesign.Chat.Controls.AnimatedContainer()
{
IsParsing = true,
ContentTemplate = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.DataTemplate>(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, new global::Microsoft.UI.Xaml.NewFrameworkTemplateBuilder(Build_ResDicΞ18_DatTemΞ0_AniCon_ConTemΞ0_DatTem))),
},
new Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler8((global::Uno.UI.HotDesign.Chat.Controls.AnimatedContainer __p1) =>
{
__that._component_0 = __p1;
// InitialOffset and ExitOffset are read from the error-template resource keys, and the duration
// comes from a shared entrance-duration key. Their fourth argument is false, while the brush
// lookups in the card pass true.
global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Uno.UI.HotDesign.Chat.Controls.AnimatedContainer.InitialOffsetProperty, "ChatErrorTemplateInitialOffset", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Uno.UI.HotDesign.Chat.Controls.AnimatedContainer.DurationStringProperty, "ChatEntranceDurationString", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
// IsBeingRemoved is bound by Path to the item's IsBeingRemoved, so it follows the data item
// through its DataContext.
__p1.SetBinding(global::Uno.UI.HotDesign.Chat.Controls.AnimatedContainer.IsBeingRemovedProperty, new global::Microsoft.UI.Xaml.Data.Binding(){Path ="IsBeingRemoved"});
global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Uno.UI.HotDesign.Chat.Controls.AnimatedContainer.ExitOffsetProperty, "ChatErrorTemplateExitOffset", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
__p1.CreationComplete();
})));
// This mirrors the card's Build: the Loading handler refreshes the container's resource bindings,
// and the Unloaded handler is empty.
if (__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement frameworkElement)
{
frameworkElement.Loading += __UpdateBindingsAndResources;
frameworkElement.Unloaded += __StopTracking;
}
// A name scope is attached only if the container has none, and this builder is then registered
// with the container.
if (__rootInstance is global::Microsoft.UI.Xaml.DependencyObject dependencyObject)
{
if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(dependencyObject) is null)
{
global::Microsoft.UI.Xaml.NameScope.SetNameScope(dependencyObject, __nameScope);
__nameScope.Owner = dependencyObject;
}
global::Uno.UI.FrameworkElementHelper.AddObjectReference(dependencyObject, this);
}
return __rootInstance;
}
/// <summary>
/// This holder keeps the AnimatedContainer so that the Loading handler can refresh its
/// resource-driven offsets and duration.
/// </summary>
private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isHardReference: true);
private global::Uno.UI.HotDesign.Chat.Controls.AnimatedContainer _component_0
{
get => (global::Uno.UI.HotDesign.Chat.Controls.AnimatedContainer)_component_0_Holder.Instance;
set => _component_0_Holder.Instance = value;
}

			#nullable disable
			/// <summary>
			/// This static method is wrapped in NewFrameworkTemplateBuilder and passes the owner
			/// and settings straight to the card builder's Build.
			/// </summary>
			private static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ18_DatTemΞ0_AniCon_ConTemΞ0_DatTem(
				object __owner, 
				global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				// A new builder object per call means each card instance gets its own component
				// holders and name scope.
				return new global::Uno.UI.HotDesign.Chat.__Resources.__Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ18_DatTemΞ0_AniCon_ConTemΞ0_DatTem().Build(__owner, __settings);
			}
			#nullable restore
			private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				// Only the container is refreshed here. The card's elements are refreshed by the
				// card builder's own Loading handler.
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
			}
			private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}
		}

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
		public partial class __ResDicΞ18_DatTemΞ0_AniCon_ConTemΞ0_DatTem
		{
			#pragma warning disable 0169
			#pragma warning disable 0414
			#pragma warning disable 1998
			#pragma warning disable 464
			#pragma warning disable 649
			/// <summary>
			/// This part of the card builder declares the constants and fields that its Build,
			/// earlier in the file, reads and writes.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_23ded0e731d3e87d606c60ebf42e05aa = "ms-appx:///Uno.UI.HotDesign.Chat/";
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa = "ms-appx:///Uno.UI.HotDesign.Chat/Themes/Generic.xaml";
			/// <summary>
			/// Build assigns this from its parameter before any element is created.
			/// </summary>
			private object __ResourceOwner_1;
			/// <summary>
			/// This is set to the outer Grid by Build and returned to the caller.
			/// </summary>
			private global::Microsoft.UI.Xaml.UIElement __rootInstance;
		}
	}
}
