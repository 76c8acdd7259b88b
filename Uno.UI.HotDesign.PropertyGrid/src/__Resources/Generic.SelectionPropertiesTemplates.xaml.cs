/*
 * Builds two visual trees for a property grid. __ResDicΞ13_DatTem builds a label row: a Grid
 * holding a Border whose wrapping TextBlock joins three Runs bound to DisplayNamePrefix,
 * DisplayNameMatch and DisplayNameSuffix. __ResDicΞ15_StyΞ4_Set_ValΞ0_ConTem builds a
 * ContentPresenter whose content is a two-row Grid holding a search bar, a scrolling ItemsRepeater
 * with Results and NoResults states, and a collapsed "no matching results" panel. Each Build
 * creates children before their parents and finishes each element in an apply callback, then
 * stores named parts in holder-backed properties. It hooks Loading to a handler that refreshes
 * resource bindings and registers itself with the root. CS0105 is the duplicate-using warning; the
 * Data and Media namespaces are imported twice below.
 */
#pragma warning disable CS0105
using global::System.Linq;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;
using Windows.UI.Text;
using global::Uno.Disposables;
using global::Uno.Extensions;
using global::Uno.Diagnostics.Eventing;
using global::Uno.UI.Extensions;
using global::Uno.UI.Converters;
using global::Uno.UI.Xaml;
using global::Uno.Logging;
using global::Uno.UI.DataBinding;
using global::Uno.UI;
using global::Microsoft.UI.Xaml;
using global::Microsoft.UI.Xaml.Controls;
using global::Microsoft.UI.Xaml.Controls.Primitives;
using global::Microsoft.UI.Xaml.Data;
using global::Microsoft.UI.Xaml.Media;
using global::Microsoft.UI.Xaml.Media.Animation;
using global::Microsoft.UI.Xaml.Input;
namespace Uno.UI.HotDesign.PropertyGrid.__Resources
{
	internal partial class __Generic_369d5e4c5bcef47f567302f4e58d4013
	{
		public partial class __ResDicΞ12_DatTem
		{
			/// <summary>
			/// Refreshes resource-backed values on the three held components. In the first call
			/// _component_1 is passed as a second argument beside _component_0, the same pairing
			/// the handler of __ResDicΞ13_DatTem uses for a Run and the TextBlock that hosts it.
			/// </summary>
			private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0, _component_1);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_2);
			}

			private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}

			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isTopLevelHolder: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isTopLevelHolder: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isTopLevelHolder: true);
		}
	}
}
namespace Uno.UI.HotDesign.PropertyGrid.__Resources
{
	internal partial class __Generic_369d5e4c5bcef47f567302f4e58d4013
	{
		/// <summary>
		/// Builds the label row used as a data template. The trimming suppressions silence IL2026
		/// and IL2111, which flag reflection-dependent calls. EditorBrowsable(Never) hides the type
		/// from IntelliSense. CreateNewOnMetadataUpdate makes hot reload create a fresh type
		/// instead of patching this one in place, so a changed Build takes effect as a new class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification="Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
		public class __ResDicΞ13_DatTem
		{
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_369d5e4c5bcef47f567302f4e58d4013 = "ms-appx:///Uno.UI.HotDesign.PropertyGrid/";
			/// <summary>
			/// Passed to SetBaseUri on every element this builder finishes, so relative URIs on
			/// those elements resolve against Themes/Generic.xaml.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_369d5e4c5bcef47f567302f4e58d4013 = "ms-appx:///Uno.UI.HotDesign.PropertyGrid/Themes/Generic.xaml";
			private object __ResourceOwner_1;
			/// <summary>
			/// Set once the root Grid is finished. It is then checked as FrameworkElement and as
			/// DependencyObject before Build returns it.
			/// </summary>
			private Microsoft.UI.Xaml.UIElement __rootInstance;
			/// <summary>
			/// Builds bottom-up: the three Runs go into the TextBlock, the TextBlock into the
			/// Border, the Border into the Grid. Each element is created with IsParsing = true,
			/// then gets its bindings, resources and base URI in its apply callback, and
			/// CreationComplete is called last. A fresh tree and a fresh set of component
			/// references come from each call.
			/// </summary>
			public Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				var __that = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;
				__ResDicΞ13_DatTem d = this;
				// rootChildren is an alias for the Grid's Children collection, so the Border added
				// to it later lands in this Grid.
				global::Microsoft.UI.Xaml.Controls.Grid rootGrid = new global::Microsoft.UI.Xaml.Controls.Grid() { IsParsing = true };
				global::Microsoft.UI.Xaml.Controls.UIElementCollection rootChildren = rootGrid.Children;
				// Thickness order is left, top, right, bottom: 16 px on each side (32 px
				// horizontally) and 13 + 5 = 18 px vertically.
				global::Microsoft.UI.Xaml.Controls.Border border = new global::Microsoft.UI.Xaml.Controls.Border() { IsParsing = true, Margin = new global::Microsoft.UI.Xaml.Thickness(16.0, 13.0, 16.0, 5.0), VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch };
				global::Microsoft.UI.Xaml.Controls.Border borderTarget = border;
				// WrapWholeWords breaks only between words. Bottom alignment keeps the text
				// against the lower edge when the Border is taller than the text.
				global::Microsoft.UI.Xaml.Controls.TextBlock nameText = new global::Microsoft.UI.Xaml.Controls.TextBlock() { IsParsing = true, TextWrapping = global::Microsoft.UI.Xaml.TextWrapping.WrapWholeWords, VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Bottom };
				// The three Runs have bindings with no Source, so they read from the inherited
				// DataContext. Their texts are rendered one after another in this order, so values
				// "Hor", "izon", "tal" show as one word, with only the middle part given the
				// accent brush and strong weight.
				nameText.Inlines.Add(GlobalStaticResources.__PreserveProperties<Microsoft.UI.Xaml.Documents.Run>(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(new Microsoft.UI.Xaml.Documents.Run(), __p1 =>
				{
					__p1.SetBinding(Microsoft.UI.Xaml.Documents.Run.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = new global::Microsoft.UI.Xaml.PropertyPath("DisplayNamePrefix") });
				})));
				nameText.Inlines.Add(GlobalStaticResources.__PreserveProperties<Microsoft.UI.Xaml.Documents.Run>(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(new Microsoft.UI.Xaml.Documents.Run(), __p1 =>
				{
					// The Run is stored in its holder before the binding and resources are
					// applied, and it is given the builder's own name scope.
					__that._component_0 = __p1;
					global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_0, __nameScope);
					__p1.SetBinding(Microsoft.UI.Xaml.Documents.Run.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = new global::Microsoft.UI.Xaml.PropertyPath("DisplayNameMatch") });
					// The foreground is applied with isThemeResourceExtension set to true, while
					// the font weight on the next line is applied with it set to false.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Documents.TextElement.ForegroundProperty, "AccentTextFillColorTertiaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_369d5e4c5bcef47f567302f4e58d4013.GetParseContext());
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Documents.TextElement.FontWeightProperty, "HD_LabelStrongFontWeight", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_369d5e4c5bcef47f567302f4e58d4013.GetParseContext());
				})));
				nameText.Inlines.Add(GlobalStaticResources.__PreserveProperties<Microsoft.UI.Xaml.Documents.Run>(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(new Microsoft.UI.Xaml.Documents.Run(), __p1 =>
				{
					__p1.SetBinding(Microsoft.UI.Xaml.Documents.Run.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = new global::Microsoft.UI.Xaml.PropertyPath("DisplayNameSuffix") });
				})));
				// The TextBlock is stored as _component_1 for the Loading handler. Its Style is
				// applied before the local Foreground. A locally set value outranks a style
				// setter, so TextFillColorPrimaryBrush wins over any foreground in
				// HD_LabelItemTextBlockStyle.
				borderTarget.Child = GlobalStaticResources.__PreserveProperties<Microsoft.UI.Xaml.Controls.TextBlock>(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(nameText, __p1 =>
				{
					__that._component_1 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_LabelItemTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_369d5e4c5bcef47f567302f4e58d4013.GetParseContext());
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "TextFillColorPrimaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_369d5e4c5bcef47f567302f4e58d4013.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_369d5e4c5bcef47f567302f4e58d4013);
					// CreationComplete runs only after style, foreground and base URI are in
					// place.
					__p1.CreationComplete();
				}));
				rootChildren.Add(GlobalStaticResources.__PreserveProperties<Microsoft.UI.Xaml.Controls.Border>(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(border, __p1 =>
				{
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_369d5e4c5bcef47f567302f4e58d4013);
					__p1.CreationComplete();
				})));
				// The root Grid is finished last, after the Border is already in its Children.
				d.__rootInstance = GlobalStaticResources.__PreserveProperties<Microsoft.UI.Xaml.Controls.Grid>(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(rootGrid, __p1 =>
				{
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_369d5e4c5bcef47f567302f4e58d4013);
					__p1.CreationComplete();
				}));
				// Loading is subscribed before the tree is returned, so the resource refresh runs
				// whenever this root is loaded.
				if (__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement __fe)
				{
					__fe.Loading += __UpdateBindingsAndResources;
					__fe.Unloaded += __StopTracking;
				}
				// The builder's name scope is attached only when the root has none yet, and then
				// takes the root as its owner. AddObjectReference runs in both cases.
				if (__rootInstance is global::Microsoft.UI.Xaml.DependencyObject __do)
				{
					if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(__do) == null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__do, __nameScope);
						__nameScope.Owner = __do;
					}
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(__do, this);
				}
				return __rootInstance;
			}
			/// <summary>
			/// The value is stored in _component_0_Holder. The getter casts back to Run, so the
			/// holder must only ever receive a Run or null.
			/// </summary>
			private Microsoft.UI.Xaml.Documents.Run _component_0
			{
				get
				{
					return (Microsoft.UI.Xaml.Documents.Run)_component_0_Holder.Instance;
				}
				set
				{
					_component_0_Holder.Instance = value;
				}
			}
			private Microsoft.UI.Xaml.Controls.TextBlock _component_1
			{
				get
				{
					return (Microsoft.UI.Xaml.Controls.TextBlock)_component_1_Holder.Instance;
				}
				set
				{
					_component_1_Holder.Instance = value;
				}
			}
			/// <summary>
			/// Re-applies resource bindings on the accent Run, passing its TextBlock alongside it,
			/// and on the TextBlock itself, which carries the Style and theme foreground set in
			/// Build.
			/// </summary>
			private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0, _component_1);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
			}

			private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}

			/// <summary>
			/// Field initializers run before any Build call, so this scope and both holders already
			/// exist when the apply callbacks in Build store components into them.
			/// </summary>
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isTopLevelHolder: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isTopLevelHolder: true);
		}
	}
}
namespace Uno.UI.HotDesign.PropertyGrid.__Resources
{
	internal partial class __Generic_369d5e4c5bcef47f567302f4e58d4013
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification="Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
		public partial class __ResDicΞ15_StyΞ4_Set_ValΞ0_ConTem
		{
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_369d5e4c5bcef47f567302f4e58d4013 = "ms-appx:///Uno.UI.HotDesign.PropertyGrid/";
			/// <summary>
			/// Given to SetBaseUri on each finished element, the same as in the label template.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_369d5e4c5bcef47f567302f4e58d4013 = "ms-appx:///Uno.UI.HotDesign.PropertyGrid/Themes/Generic.xaml";
			private object __ResourceOwner_1;
			private Microsoft.UI.Xaml.UIElement __rootInstance;
			/// <summary>
			/// Builds the search-and-results view. The ContentPresenter root takes its Padding,
			/// CornerRadius, Background, BorderBrush and BorderThickness from the templated parent.
			/// Its content is a Grid with an auto-height search bar row and a star-height scroll
			/// row. Named parts (SearchBox, PART_Scroll, Results, NoResults, NoResultFoundGrid) are
			/// stored while each element is finished, so they are set by the time Build returns.
			/// </summary>
			public Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				// __self and __that both refer to this builder. __self is used for the component
				// holders and subjects, __that for the named parts.
				var __self = this;
				var __that = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;
				__ResDicΞ15_StyΞ4_Set_ValΞ0_ConTem d = this;
				global::Microsoft.UI.Xaml.Controls.ContentPresenter presenter = new global::Microsoft.UI.Xaml.Controls.ContentPresenter() { IsParsing = true };
				global::Microsoft.UI.Xaml.Controls.ContentPresenter presenterTarget = presenter;
				global::Microsoft.UI.Xaml.Controls.Grid contentGrid = new global::Microsoft.UI.Xaml.Controls.Grid() { IsParsing = true };
				// The Auto row takes the search bar's desired height. The Star row on the next
				// line gets the rest: in a 600 px tall grid with a 40 px search bar, the scroll
				// row gets 560 px.
				contentGrid.RowDefinitions.Add(new global::Microsoft.UI.Xaml.Controls.RowDefinition() { Height = new global::Microsoft.UI.Xaml.GridLength(1.0, global::Microsoft.UI.Xaml.GridUnitType.Auto) });
				contentGrid.RowDefinitions.Add(new global::Microsoft.UI.Xaml.Controls.RowDefinition() { Height = new global::Microsoft.UI.Xaml.GridLength(1.0, global::Microsoft.UI.Xaml.GridUnitType.Star) });
				// The search bar keeps the default Grid.Row of 0 and is stored on SearchBox before
				// being finished.
				contentGrid.Children.Add(GlobalStaticResources.__PreserveProperties<Uno.UI.HotDesign.PropertyGrid.PropertySearchBar>(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(new Uno.UI.HotDesign.PropertyGrid.PropertySearchBar() { IsParsing = true, Name = "SearchBox" }, __p1 =>
				{
					__that.SearchBox = __p1;
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_369d5e4c5bcef47f567302f4e58d4013);
					__p1.CreationComplete();
				})));
				// The ItemsRepeater is built and finished while the ScrollViewer's initializer is
				// evaluated, so its apply callback runs before the ScrollViewer's own callback.
				// StackLayout arranges the repeated items in a single stack.
				contentGrid.Children.Add(GlobalStaticResources.__PreserveProperties<Microsoft.UI.Xaml.Controls.ScrollViewer>(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(new Microsoft.UI.Xaml.Controls.ScrollViewer() { IsParsing = true, Name = "PART_Scroll", Content = GlobalStaticResources.__PreserveProperties<Microsoft.UI.Xaml.Controls.ItemsRepeater>(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(new Microsoft.UI.Xaml.Controls.ItemsRepeater() { IsParsing = true, Layout = GlobalStaticResources.__PreserveProperties<Microsoft.UI.Xaml.Controls.StackLayout>(new Microsoft.UI.Xaml.Controls.StackLayout()) }, __p1 =>
				{
					// The repeater gets the builder's name scope and takes its ItemTemplate from
					// the HD_PropertyTypeRepeaterTemplate resource.
					__self._component_0 = __p1;
					global::Microsoft.UI.Xaml.NameScope.SetNameScope(__self._component_0, __self.__nameScope);
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.ItemsRepeater.ItemTemplateProperty, "HD_PropertyTypeRepeaterTemplate", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_369d5e4c5bcef47f567302f4e58d4013.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_369d5e4c5bcef47f567302f4e58d4013);
					__p1.CreationComplete();
				})) }, __p1 =>
				{
					// Placing the ScrollViewer in row 1 gives it the Star height left after the
					// search bar.
					__that.PART_Scroll = __p1;
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
					// Exactly one VisualStateGroup is added here. The two states below are added
					// through index 0, which assumes this new group is the first in the
					// ScrollViewer's collection.
					global::Microsoft.UI.Xaml.VisualStateManager.GetVisualStateGroups(__p1).Add(GlobalStaticResources.__PreserveProperties<Microsoft.UI.Xaml.VisualStateGroup>(new Microsoft.UI.Xaml.VisualStateGroup()));
					// Neither state sets any setters or storyboards here. Each is only created,
					// named and stored in its Results or NoResults property.
					global::Microsoft.UI.Xaml.VisualStateManager.GetVisualStateGroups(__p1)[0].States.Add(GlobalStaticResources.__PreserveProperties<Microsoft.UI.Xaml.VisualState>(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(new Microsoft.UI.Xaml.VisualState() { Name = "Results" }, __p2 =>
					{
						__that.Results = __p2;
					})));
					global::Microsoft.UI.Xaml.VisualStateManager.GetVisualStateGroups(__p1)[0].States.Add(GlobalStaticResources.__PreserveProperties<Microsoft.UI.Xaml.VisualState>(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(new Microsoft.UI.Xaml.VisualState() { Name = "NoResults" }, __p2 =>
					{
						__that.NoResults = __p2;
					})));
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_369d5e4c5bcef47f567302f4e58d4013);
					__p1.CreationComplete();
				})));
				global::Microsoft.UI.Xaml.Controls.UIElementCollection gridChildren = contentGrid.Children;
				// The panel starts Collapsed, so it takes no space in layout until its Visibility
				// is changed through NoResultFoundGrid.
				global::Microsoft.UI.Xaml.Controls.StackPanel noResultPanel = new global::Microsoft.UI.Xaml.Controls.StackPanel() { IsParsing = true, Name = "NoResultFoundGrid", Orientation = global::Microsoft.UI.Xaml.Controls.Orientation.Vertical, Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed };
				// This is a 48 x 48 rounded tile (corner radius 16) with 24 px above and 8 px
				// below, centered horizontally. It holds a PathIcon centered inside it, with no
				// Data set here.
				noResultPanel.Children.Add(GlobalStaticResources.__PreserveProperties<Microsoft.UI.Xaml.Controls.Border>(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(new Microsoft.UI.Xaml.Controls.Border() { IsParsing = true, Width = 48.0, Height = 48.0, Margin = new global::Microsoft.UI.Xaml.Thickness(0.0, 24.0, 0.0, 8.0), CornerRadius = new global::Microsoft.UI.Xaml.CornerRadius(16.0), HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center, Child = GlobalStaticResources.__PreserveProperties<Microsoft.UI.Xaml.Controls.PathIcon>(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(new Microsoft.UI.Xaml.Controls.PathIcon() { IsParsing = true, HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center, VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center }, __p1 =>
				{
					__self._component_1 = __p1;
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_369d5e4c5bcef47f567302f4e58d4013);
					__p1.CreationComplete();
				})) }, __p1 =>
				{
					__self._component_2 = __p1;
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_369d5e4c5bcef47f567302f4e58d4013);
					__p1.CreationComplete();
				})));
				global::Microsoft.UI.Xaml.Controls.UIElementCollection noResultChildren = noResultPanel.Children;
				global::Microsoft.UI.Xaml.Controls.TextBlock noResultText = new global::Microsoft.UI.Xaml.Controls.TextBlock() { IsParsing = true, HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center, HorizontalTextAlignment = global::Microsoft.UI.Xaml.TextAlignment.Center };
				// A LineBreak separates the inlines, so the message renders as two lines: the "No
				// matching results found." sentence, then the "Clear input and try again" hint.
				noResultText.Inlines.Add(GlobalStaticResources.__PreserveProperties<Microsoft.UI.Xaml.Documents.Run>(new Microsoft.UI.Xaml.Documents.Run() { Text = "No matching results found." }));
				noResultText.Inlines.Add(GlobalStaticResources.__PreserveProperties<Microsoft.UI.Xaml.Documents.Run>(new Microsoft.UI.Xaml.Documents.Run() { Text = "" }));
				noResultText.Inlines.Add(GlobalStaticResources.__PreserveProperties<Microsoft.UI.Xaml.Documents.LineBreak>(new Microsoft.UI.Xaml.Documents.LineBreak()));
				noResultText.Inlines.Add(GlobalStaticResources.__PreserveProperties<Microsoft.UI.Xaml.Documents.Run>(new Microsoft.UI.Xaml.Documents.Run() { Text = "" }));
				// Only this last Run is kept, as _component_3.
				noResultText.Inlines.Add(GlobalStaticResources.__PreserveProperties<Microsoft.UI.Xaml.Documents.Run>(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(new Microsoft.UI.Xaml.Documents.Run() { Text = "Clear input and try again" }, __p1 =>
				{
					__self._component_3 = __p1;
				})));
				noResultChildren.Add(GlobalStaticResources.__PreserveProperties<Microsoft.UI.Xaml.Controls.TextBlock>(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(noResultText, __p1 =>
				{
					// The message TextBlock is kept as _component_4 and gets its foreground from a
					// theme resource.
					__self._component_4 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "SystemControlDisabledChromeDisabledLowBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_369d5e4c5bcef47f567302f4e58d4013.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_369d5e4c5bcef47f567302f4e58d4013);
					__p1.CreationComplete();
				})));
				gridChildren.Add(GlobalStaticResources.__PreserveProperties<Microsoft.UI.Xaml.Controls.StackPanel>(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(noResultPanel, __p1 =>
				{
					__self._NoResultFoundGridSubject.ElementInstance = __p1;
					__that.NoResultFoundGrid = __p1;
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_369d5e4c5bcef47f567302f4e58d4013);
					__p1.CreationComplete();
				})));
				// The Grid becomes the presenter's Content only after its three children are
				// finished.
				presenterTarget.Content = GlobalStaticResources.__PreserveProperties<Microsoft.UI.Xaml.Controls.Grid>(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(contentGrid, __p1 =>
				{
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_369d5e4c5bcef47f567302f4e58d4013);
					__p1.CreationComplete();
				}));
				// Each of the five bindings uses RelativeSource TemplatedParent, so setting
				// Padding, CornerRadius, Background, BorderBrush or BorderThickness on the control
				// using this template changes the presenter directly.
				d.__rootInstance = GlobalStaticResources.__PreserveProperties<Microsoft.UI.Xaml.Controls.ContentPresenter>(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(presenter, __p1 =>
				{
					__p1.SetBinding(Microsoft.UI.Xaml.Controls.ContentPresenter.PaddingProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = new global::Microsoft.UI.Xaml.PropertyPath("Padding"), RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
					__p1.SetBinding(Microsoft.UI.Xaml.Controls.ContentPresenter.CornerRadiusProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = new global::Microsoft.UI.Xaml.PropertyPath("CornerRadius"), RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
					__p1.SetBinding(Microsoft.UI.Xaml.Controls.ContentPresenter.BackgroundProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = new global::Microsoft.UI.Xaml.PropertyPath("Background"), RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
					__p1.SetBinding(Microsoft.UI.Xaml.Controls.ContentPresenter.BorderBrushProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = new global::Microsoft.UI.Xaml.PropertyPath("BorderBrush"), RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
					__p1.SetBinding(Microsoft.UI.Xaml.Controls.ContentPresenter.BorderThicknessProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = new global::Microsoft.UI.Xaml.PropertyPath("BorderThickness"), RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_369d5e4c5bcef47f567302f4e58d4013);
					__p1.CreationComplete();
				}));
				// Same wiring as the label template: the resource refresh is subscribed on Loading
				// before the root is returned.
				if (__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement __fe)
				{
					__fe.Loading += __UpdateBindingsAndResources;
					__fe.Unloaded += __StopTracking;
				}
				// The name scope is attached only when the presenter has none, and
				// AddObjectReference registers this builder on the root in either case.
				if (__rootInstance is global::Microsoft.UI.Xaml.DependencyObject __do)
				{
					if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(__do) == null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__do, __nameScope);
						__nameScope.Owner = __do;
					}
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(__do, this);
				}
				return __rootInstance;
			}
			/// <summary>
			/// Holder-backed like the other _component_N properties. The getter casts to
			/// ItemsRepeater, so the holder must hold only that type or null.
			/// </summary>
			private Microsoft.UI.Xaml.Controls.ItemsRepeater _component_0
			{
				get
				{
					return (Microsoft.UI.Xaml.Controls.ItemsRepeater)_component_0_Holder.Instance;
				}
				set
				{
					_component_0_Holder.Instance = value;
				}
			}
			private Microsoft.UI.Xaml.Controls.PathIcon _component_1
			{
				get
				{
					return (Microsoft.UI.Xaml.Controls.PathIcon)_component_1_Holder.Instance;
				}
				set
				{
					_component_1_Holder.Instance = value;
				}
			}
			private Microsoft.UI.Xaml.Controls.Border _component_2
			{
				get
				{
					return (Microsoft.UI.Xaml.Controls.Border)_component_2_Holder.Instance;
				}
				set
				{
					_component_2_Holder.Instance = value;
				}
			}
			private Microsoft.UI.Xaml.Documents.Run _component_3
			{
				get
				{
					return (Microsoft.UI.Xaml.Documents.Run)_component_3_Holder.Instance;
				}
				set
				{
					_component_3_Holder.Instance = value;
				}
			}
			private Microsoft.UI.Xaml.Controls.TextBlock _component_4
			{
				get
				{
					return (Microsoft.UI.Xaml.Controls.TextBlock)_component_4_Holder.Instance;
				}
				set
				{
					_component_4_Holder.Instance = value;
				}
			}
			/// <summary>
			/// Backed by _NoResultFoundGridSubject, not a component holder. The getter casts the
			/// subject's ElementInstance to StackPanel, so storing another type makes reads throw.
			/// </summary>
			private Microsoft.UI.Xaml.Controls.StackPanel NoResultFoundGrid
			{
				get
				{
					return (Microsoft.UI.Xaml.Controls.StackPanel)_NoResultFoundGridSubject.ElementInstance;
				}
				set
				{
					_NoResultFoundGridSubject.ElementInstance = value;
				}
			}
			/// <summary>
			/// Reads and writes _NoResultsSubject. The VisualState is stored while the ScrollViewer
			/// is finished in Build.
			/// </summary>
			private Microsoft.UI.Xaml.VisualState NoResults
			{
				get
				{
					return (Microsoft.UI.Xaml.VisualState)_NoResultsSubject.ElementInstance;
				}
				set
				{
					_NoResultsSubject.ElementInstance = value;
				}
			}
			/// <summary>
			/// Stored from the ScrollViewer's apply callback, after its ItemsRepeater content and
			/// visual states are set up.
			/// </summary>
			private Microsoft.UI.Xaml.Controls.ScrollViewer PART_Scroll
			{
				get
				{
					return (Microsoft.UI.Xaml.Controls.ScrollViewer)_PART_ScrollSubject.ElementInstance;
				}
				set
				{
					_PART_ScrollSubject.ElementInstance = value;
				}
			}
			/// <summary>
			/// Backs the Results state in the same way as NoResults, through its own subject.
			/// </summary>
			private Microsoft.UI.Xaml.VisualState Results
			{
				get
				{
					return (Microsoft.UI.Xaml.VisualState)_ResultsSubject.ElementInstance;
				}
				set
				{
					_ResultsSubject.ElementInstance = value;
				}
			}
		}
	}
}
