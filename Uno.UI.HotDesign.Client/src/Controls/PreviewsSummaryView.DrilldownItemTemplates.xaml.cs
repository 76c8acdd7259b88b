/*
 * Builds the visual tree for one drill-down card of the previews summary and for each thumbnail
 * inside it, and wires the card's button to a command. gxa styles a Button and binds its Command
 * to CardClickedCommand on the data context of the element named by gwe._SummaryRootSubject. It
 * passes the button's own data context as the command parameter. The first template builder makes
 * a two-row grid: a title pill bound to Title, then a dashed frame behind an ItemsRepeater bound
 * to Previews. Its item template calls a static factory that creates a fresh instance of the
 * second builder for each item, which shows a PreviewThumbnailPresenter bound to the whole item.
 * Each builder keeps its elements in strongly held component holders, so that when the root raises
 * Loading its resource-driven properties can be refreshed.
 */
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace Uno.UI.HotDesign.Client.Controls
{
    internal sealed partial class PreviewsSummaryView : global::Microsoft.UI.Xaml.Controls.UserControl
    {
		private partial class __PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904
		{
			public partial class __UseCon_ResΞ1_DatTem
			{
				internal sealed partial class zp
				{
					/// <summary>
					/// Configures a card button once it exists. The button is first recorded in
					/// __that._component_7, then brushes, bindings and the base URI are applied,
					/// and CreationComplete closes the setup.
					/// </summary>
					internal void gxa(global::Microsoft.UI.Xaml.Controls.Button __p1)
					{
						__that._component_7 = __p1;
						// Both brushes are theme resources, looked up by key through the shared
						// parse context rather than assigned as fixed values.
						global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Control.BorderBrushProperty, "CardStrokeColorDefaultBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
						global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "HD_BackgroundBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
						// The command is reached through ElementName, so the path resolves against
						// the data context of the named element rather than against the card's own
						// item.
						__p1.SetBinding(
							global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty,
							new global::Microsoft.UI.Xaml.Data.Binding() { 
							Path = "DataContext.CardClickedCommand", 
							ElementName = gwe._SummaryRootSubject, 
							}
						);
						// A Binding with no path yields the source itself, here the button's
						// DataContext, so the clicked card's item is handed to the command as its
						// parameter.
						__p1.SetBinding(
							global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandParameterProperty,
							new global::Microsoft.UI.Xaml.Data.Binding()
						);

						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Uno.UI.HotDesign.Client/Controls/PreviewsSummaryView.xaml");
						// Comes after every assignment above, the same order followed for each
						// element in the builders below.
						__p1.CreationComplete();
					}
				}
			}

			/// <summary>
			/// Builds one card's content: a title pill above a framed row of thumbnails. Each
			/// instance keeps the root and its components in fields that the Loading handler reads
			/// back, so one instance serves one built tree.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
			public class __UseCon_ResΞ1_DatTemΞ0_ButΞ0_GriΞ0_BorΞ0_GriΞ0_GriΞ0_IteRep_IteTemΞ0_DatTem
			{
				/// <summary>
				/// Prefix and full base URI of the source XAML; every element built here receives
				/// the combined value.
				/// </summary>
				[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
				private const string __baseUri_prefix_PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904 = "ms-appx:///Uno.UI.HotDesign.Client/";
				[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
				private const string __baseUri_PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904 = __baseUri_prefix_PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904 + "Controls/PreviewsSummaryView.xaml";
				/// <summary>
				/// Component properties read and write through holders instead of plain fields. The
				/// getter casts back to the element type, so each holder must only receive that
				/// type.
				/// </summary>
				private global::Microsoft.UI.Xaml.Controls.TextBlock _component_0 
				{
					get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_0_Holder.Instance;
					set => _component_0_Holder.Instance = value;
				}
				private global::Microsoft.UI.Xaml.Controls.Border _component_1 
				{
					get => (global::Microsoft.UI.Xaml.Controls.Border)_component_1_Holder.Instance;
					set => _component_1_Holder.Instance = value;
				}
				private global::Microsoft.UI.Xaml.Shapes.Rectangle _component_2 
				{
					get => (global::Microsoft.UI.Xaml.Shapes.Rectangle)_component_2_Holder.Instance;
					set => _component_2_Holder.Instance = value;
				}
				private global::Microsoft.UI.Xaml.Controls.StackLayout _component_3 
				{
					get => (global::Microsoft.UI.Xaml.Controls.StackLayout)_component_3_Holder.Instance;
					set => _component_3_Holder.Instance = value;
				}
				private global::Microsoft.UI.Xaml.Controls.ItemsRepeater _component_4 
				{
					get => (global::Microsoft.UI.Xaml.Controls.ItemsRepeater)_component_4_Holder.Instance;
					set => _component_4_Holder.Instance = value;
				}

				/// <summary>
				/// Name scope given to the StackLayout and, if the root has none of its own, to the
				/// root as well.
				/// </summary>
				private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
				/// <summary>
				/// isStrong: true makes each holder keep a strong reference to its element, which
				/// lets the Loading handler still reach the components after Build returns.
				/// </summary>
				private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder  = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isStrong: true);
				private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder  = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isStrong: true);
				private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder  = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isStrong: true);
				private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_3_Holder  = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isStrong: true);
				private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_4_Holder  = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isStrong: true);
				/// <summary>
				/// Set by Build from its argument and passed on as the owner of the nested item
				/// DataTemplate.
				/// </summary>
				object __ResourceOwner_1;
				global::Microsoft.UI.Xaml.UIElement __rootInstance;
				/// <summary>
				/// Builds the tree bottom-up. Each element is flagged IsParsing while its
				/// properties are set, and is finished with CreationComplete before it is added to
				/// its parent. The parent is finished last.
				/// </summary>
				public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
				{
					this.__ResourceOwner_1 = __ResourceOwner_1;

					var rootGrid = new global::Microsoft.UI.Xaml.Controls.Grid();
					rootGrid.IsParsing = true;
					// Two Auto rows with 3 px between them, so each row takes its content's
					// height; for example, a 14-px title and 60-px thumbnails give 14 + 3 + 60 =
					// 77 px.
					rootGrid.RowSpacing = 3d;
					rootGrid.RowDefinitions.Add(new global::Microsoft.UI.Xaml.Controls.RowDefinition() { Height = new global::Microsoft.UI.Xaml.GridLength(1d, global::Microsoft.UI.Xaml.GridUnitType.Auto) });
					rootGrid.RowDefinitions.Add(new global::Microsoft.UI.Xaml.Controls.RowDefinition() { Height = new global::Microsoft.UI.Xaml.GridLength(1d, global::Microsoft.UI.Xaml.GridUnitType.Auto) });

					// Left-aligned pill that hugs its text, with 4-px rounded corners, 4 px of
					// padding at the sides and 1 px above and below.
					var titleBorder = new global::Microsoft.UI.Xaml.Controls.Border()
					{
						IsParsing = true,
						CornerRadius = new global::Microsoft.UI.Xaml.CornerRadius(4,4,4,4),
						Padding = new global::Microsoft.UI.Xaml.Thickness(4,1,4,1),
						HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Left,
					};
					var titleText = new global::Microsoft.UI.Xaml.Controls.TextBlock()
					{
						IsParsing = true,
						FontSize = 9d,
						VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
					};
					_component_0 = titleText;
					// The binding has no ElementName, so Title resolves against the DataContext
					// this card receives.
					titleText.SetBinding(
						global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
						new global::Microsoft.UI.Xaml.Data.Binding() { 
						Path = "Title", 
						}
					);
					// The foreground and the pill background set below are both theme resources
					// resolved through the same parse context.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(titleText, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "TextOnAccentFillColorPrimaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(titleText, __baseUri_PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904);
					titleText.CreationComplete();
					// The text is finished before it becomes the border's child.
					titleBorder.Child = titleText;

					_component_1 = titleBorder;
					// Row 0 places the title above the previews grid, which goes in row 1.
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow(titleBorder, 0);
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(titleBorder, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "HD_ParentStrokeBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(titleBorder, __baseUri_PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904);
					titleBorder.CreationComplete();
					rootGrid.Children.Add(titleBorder);

					// Single-cell grid in which the frame and the repeater overlap. The frame is
					// added first, so it is drawn behind the repeater.
					var previewsGrid = new global::Microsoft.UI.Xaml.Controls.Grid();
					previewsGrid.IsParsing = true;

					var frame = new global::Microsoft.UI.Xaml.Shapes.Rectangle() { IsParsing = true };
					frame.StrokeThickness = 1d;
					// Dash and gap lengths scale with StrokeThickness; at thickness 1 this gives
					// 4-px dashes separated by 3-px gaps. Radii of 13 round the corners.
					frame.StrokeDashArray = (global::Microsoft.UI.Xaml.Media.DoubleCollection)"4,3";
					frame.RadiusX = 13d;
					frame.RadiusY = 13d;
					_component_2 = frame;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(frame, global::Microsoft.UI.Xaml.Shapes.Shape.StrokeProperty, "HD_ParentStrokeBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(frame, __baseUri_PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904);
					frame.CreationComplete();
					previewsGrid.Children.Add(frame);

					var repeater = new global::Microsoft.UI.Xaml.Controls.ItemsRepeater();
					repeater.IsParsing = true;
					// The frame stretches to fill the cell. The row is Auto, so the grid's height
					// is the repeater's height plus 16, and the outline sits 8 px above and below
					// the thumbnails.
					repeater.Margin = new global::Microsoft.UI.Xaml.Thickness(8,8,8,8);
					repeater.VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center;
					repeater.HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center;

					// Lays the thumbnails out in a row. Its spacing comes from the plain resource
					// ThumbnailSpacing, not from a theme resource.
					var layout = new global::Microsoft.UI.Xaml.Controls.StackLayout() { Orientation = global::Microsoft.UI.Xaml.Controls.Orientation.Horizontal };
					_component_3 = layout;
					// The layout is a DependencyObject rather than a FrameworkElement and is not a
					// child in the element tree, so the builder's name scope is attached to it
					// directly.
					global::Microsoft.UI.Xaml.NameScope.SetNameScope(_component_3, this.__nameScope);
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(layout, global::Microsoft.UI.Xaml.Controls.StackLayout.SpacingProperty, "ThumbnailSpacing", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
					repeater.Layout = layout;

					// Each item is built by the static factory below; the owner handed to this
					// Build is passed on to it.
					repeater.ItemTemplate = new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_UseCon_ResΞ1_DatTemΞ0_ButΞ0_GriΞ0_BorΞ0_GriΞ0_GriΞ0_IteRep_IteTemΞ0_DatTemΞ0_GriΞ1_GriΞ1_IteRep_IteTemΞ0_DatTem);

					_component_4 = repeater;
					// Previews on the card's data context supplies the items, and each item
					// becomes the DataContext of one thumbnail.
					repeater.SetBinding(
						global::Microsoft.UI.Xaml.Controls.ItemsRepeater.ItemsSourceProperty,
						new global::Microsoft.UI.Xaml.Data.Binding() { 
						Path = "Previews", 
						}
					);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(repeater, __baseUri_PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904);
					repeater.CreationComplete();
					previewsGrid.Children.Add(repeater);

					global::Microsoft.UI.Xaml.Controls.Grid.SetRow(previewsGrid, 1);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(previewsGrid, __baseUri_PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904);
					previewsGrid.CreationComplete();
					rootGrid.Children.Add(previewsGrid);

					global::Uno.UI.FrameworkElementHelper.SetBaseUri(rootGrid, __baseUri_PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904);
					rootGrid.CreationComplete();

					// The root is stored before the hooks below, so the root, the handlers and the
					// holders all stay on this instance.
					this.__rootInstance = rootGrid;
					var c = __rootInstance as global::Microsoft.UI.Xaml.FrameworkElement;
					if (c != null)
					{
						// Subscribing on Loading ties the resource refresh to each time the root
						// is about to enter a live tree.
						c.Loading += __UpdateBindingsAndResources;
						c.Unloaded += __StopTracking;
					}
					var _p0 = (global::Microsoft.UI.Xaml.DependencyObject)__rootInstance;
					if (_p0 != null)
					{
						// A name scope already on the root is left untouched. Only a root without
						// one adopts this builder's scope and becomes its owner.
						if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(_p0) == null)
						{
							global::Microsoft.UI.Xaml.NameScope.SetNameScope(_p0, this.__nameScope);
							this.__nameScope.Owner = _p0;
						}
						// Registers this builder against the root it built, so the builder and its
						// holders are referenced from that element.
						global::Uno.UI.FrameworkElementHelper.AddObjectReference(_p0, this);
					}
					return __rootInstance;
				}

				/// <summary>
				/// Static entry point handed to DataTemplate. Every call creates a fresh builder,
				/// so no builder state is shared between items.
				/// </summary>
				private static global::Microsoft.UI.Xaml.UIElement Build_UseCon_ResΞ1_DatTemΞ0_ButΞ0_GriΞ0_BorΞ0_GriΞ0_GriΞ0_IteRep_IteTemΞ0_DatTemΞ0_GriΞ1_GriΞ1_IteRep_IteTemΞ0_DatTem(object __owner, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
				{
					return new __UseCon_ResΞ1_DatTemΞ0_ButΞ0_GriΞ0_BorΞ0_GriΞ0_GriΞ0_IteRep_IteTemΞ0_DatTemΞ0_GriΞ1_GriΞ1_IteRep_IteTemΞ0_DatTem().Build(__owner, __settings);
				}

				/// <summary>
				/// Refreshes resource-driven values on each held component. The StackLayout is
				/// passed together with the repeater that hosts it, since it is not a
				/// FrameworkElement itself.
				/// </summary>
				private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
				{
					global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
					global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
					global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_2);
					global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_3, _component_4);
				}

				private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
				{
				}
			}

			/// <summary>
			/// Builds one thumbnail: a centered PreviewThumbnailPresenter whose PreviewItem is the
			/// item itself.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
			public class __UseCon_ResΞ1_DatTemΞ0_ButΞ0_GriΞ0_BorΞ0_GriΞ0_GriΞ0_IteRep_IteTemΞ0_DatTemΞ0_GriΞ1_GriΞ1_IteRep_IteTemΞ0_DatTem
			{
				[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
				private const string __baseUri_prefix_PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904 = "ms-appx:///Uno.UI.HotDesign.Client/";
				[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
				private const string __baseUri_PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904 = __baseUri_prefix_PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904 + "Controls/PreviewsSummaryView.xaml";
				object __ResourceOwner_1;
				global::Microsoft.UI.Xaml.UIElement __rootInstance;
				public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
				{
					this.__ResourceOwner_1 = __ResourceOwner_1;

					var presenter = new PreviewThumbnailPresenter()
					{
						IsParsing = true,
						HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
						VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
					};
					_component_0 = presenter;
					// An empty Binding passes the whole item, not one of its properties.
					presenter.SetBinding(
						PreviewThumbnailPresenter.PreviewItemProperty,
						new global::Microsoft.UI.Xaml.Data.Binding()
					);
					// The height cap comes from the plain resource DrilldownThumbnailMaxHeight,
					// not from a theme resource.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(presenter, PreviewThumbnailPresenter.MaxThumbnailHeightProperty, "DrilldownThumbnailMaxHeight", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(presenter, __baseUri_PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904);
					presenter.CreationComplete();

					this.__rootInstance = presenter;
					var c = __rootInstance as global::Microsoft.UI.Xaml.FrameworkElement;
					if (c != null)
					{
						c.Loading += __UpdateBindingsAndResources;
						c.Unloaded += __StopTracking;
					}
					var _p0 = (global::Microsoft.UI.Xaml.DependencyObject)__rootInstance;
					if (_p0 != null)
					{
						if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(_p0) == null)
						{
							// __nameScope is declared after Build, but field initializers run
							// before any method, so the scope already exists here.
							global::Microsoft.UI.Xaml.NameScope.SetNameScope(_p0, this.__nameScope);
							this.__nameScope.Owner = _p0;
						}
						global::Uno.UI.FrameworkElementHelper.AddObjectReference(_p0, this);
					}
					return __rootInstance;
				}
				/// <summary>
				/// Only one component is held, so the Loading handler refreshes just the presenter.
				/// </summary>
				private PreviewThumbnailPresenter _component_0 
				{
					get => (PreviewThumbnailPresenter)_component_0_Holder.Instance;
					set => _component_0_Holder.Instance = value;
				}

				private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
				private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder  = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isStrong: true);

				private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
				{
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
			public partial class __UseCon_ResΞ1_DatTemΞ0_ButΞ0_GriΞ0_BorΞ0_GriΞ1_GriΞ0_IteRep_IteTemΞ0_DatTem
			{
				/// <summary>
				/// Carries the same base URI pair, and the same owner and root fields, as the two
				/// builders above.
				/// </summary>
				[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
				private const string __baseUri_prefix_PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904 = "ms-appx:///Uno.UI.HotDesign.Client/";
				[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
				private const string __baseUri_PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904 = __baseUri_prefix_PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904 + "Controls/PreviewsSummaryView.xaml";
				object __ResourceOwner_1;
				global::Microsoft.UI.Xaml.UIElement __rootInstance;
			}
		}
	}
}
