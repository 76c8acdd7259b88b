/*
 * Builds the element trees for the data templates of PreviewsSummaryView, which show preview
 * thumbnails as a mosaic. The first template builds a StackPanel with a small title badge bound to
 * Title, above a dashed, rounded outline that holds an ItemsRepeater bound to Previews. Each
 * repeater item is built by a nested builder class as a centered PreviewThumbnailPresenter bound
 * to the whole item, with its maximum height read from MosaicGroupedThumbnailHeight. A sibling
 * class builds the same presenter but reads MosaicDirectThumbnailHeight. Every Build call stores
 * its named elements in ComponentHolder fields, hooks Loading to refresh resource bindings, gives
 * the root this builder's NameScope if it has none, and links the builder object to the returned
 * root.
 */
namespace Uno.UI.HotDesign.Client.Controls
{
	internal sealed partial class PreviewsSummaryView : global::Microsoft.UI.Xaml.Controls.UserControl
	{
		private partial class __PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904
		{
			public partial class __UseCon_ResΞ0_DatTemΞ0_ButΞ0_GriΞ0_BorΞ0_GriΞ0_GriΞ0_IteRep_IteTemΞ0_DatTem
			{
				/// <summary>
				/// Creates the whole tree in one object initializer, innermost elements first, and
				/// runs each element's apply handler right after that element is constructed. The
				/// owner argument is stored and passed to the nested DataTemplate, so repeater
				/// items resolve resources against the same owner. The settings argument is
				/// accepted but not read here. The returned element is the same object stored in
				/// __rootInstance.
				/// </summary>
				public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
				{
					// The handler lambdas capture __that, so the components they receive are
					// stored on this builder instance and can be read later by the Loading
					// handler.
					var __that = this;
					this.__ResourceOwner_1 = __ResourceOwner_1;

					// Spacing 3 puts 3 pixels between the title badge and the outlined mosaic
					// below it.
					var __rootInstance_4 = new global::Microsoft.UI.Xaml.Controls.StackPanel()
					{
						IsParsing = true,
						Spacing = 3D,
						Children =
						{
							GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Border>(PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904_XamlApply(new global::Microsoft.UI.Xaml.Controls.Border()
							{
								// Padding Thickness(4, 1) means 4 pixels left and right and 1
								// pixel top and bottom; with CornerRadius 4 this gives a small
								// pill shape. Left alignment keeps the badge as wide as its text
								// instead of stretching across the panel.
								IsParsing = true,
								CornerRadius = new global::Microsoft.UI.Xaml.CornerRadius(4D),
								Padding = new global::Microsoft.UI.Xaml.Thickness(4D, 1D),
								HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Left,
								Child = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.TextBlock>(PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock()
								{
									IsParsing = true,
									FontSize = 9D,
									VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center
								}, new PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.XamlApplyHandler3(__p1 =>
								{
									__that._component_0 = __p1;
									// The binding path is resolved against the template's
									// DataContext, the item being displayed, so the badge shows
									// that item's Title.
									__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding()
									{
										Path = (global::Microsoft.UI.Xaml.PropertyPath)"Title", 
									}
									);
									global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "TextOnAccentFillColorPrimaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
									global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Uno.UI.HotDesign.Client/Controls/PreviewsSummaryView.xaml");
									// CreationComplete comes after the binding and the resource
									// assignments, so those values are set while the element is
									// still flagged IsParsing from its initializer; the other
									// handlers keep the same order.
									__p1.CreationComplete();
								})))
							}, new PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.XamlApplyHandler17(__p1 =>
							{
								__that._component_1 = __p1;
								// The badge background uses the same HD_ParentStrokeBrush key as
								// the dashed outline's stroke, so the badge and the outline share
								// one color and both follow theme changes.
								global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Border.BackgroundProperty, "HD_ParentStrokeBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
								global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Uno.UI.HotDesign.Client/Controls/PreviewsSummaryView.xaml");
								__p1.CreationComplete();
							}))),
							GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid()
							{
								// The Grid declares no rows or columns, so the Rectangle and the
								// ItemsRepeater share one cell; the Rectangle is added first and
								// is drawn underneath the repeater.
								IsParsing = true,
								Children = 
								{
									GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Shapes.Rectangle>(PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904_XamlApply(new global::Microsoft.UI.Xaml.Shapes.Rectangle()
									{
										// With StrokeThickness 1, the dash array "4,3" draws
										// 4-pixel dashes separated by 3-pixel gaps, because dash
										// lengths are multiples of the stroke thickness. RadiusX
										// and RadiusY of 13 round the corners, and no Fill is set,
										// so only the outline is drawn.
										IsParsing = true,
										StrokeThickness = 1,
										StrokeDashArray = (global::Microsoft.UI.Xaml.Media.DoubleCollection)"4,3",
										RadiusX = 13D,
										RadiusY = 13D
									}, new PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.XamlApplyHandler18(__p1 =>
									{
										__that._component_2 = __p1;
										global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Rectangle.StrokeProperty, "HD_ParentStrokeBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
										global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Uno.UI.HotDesign.Client/Controls/PreviewsSummaryView.xaml");
										__p1.CreationComplete();
									}))),
									GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ItemsRepeater>(PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904_XamlApply(new global::Microsoft.UI.Xaml.Controls.ItemsRepeater()
									{
										// Margin 8 keeps the thumbnails 8 pixels inside the dashed
										// outline on every side; the outline sizes to the Grid
										// cell, which includes this margin.
										IsParsing = true,
										Margin = new global::Microsoft.UI.Xaml.Thickness(8D),
										VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
										Layout = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.StackLayout>(PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904_XamlApply(new global::Microsoft.UI.Xaml.Controls.StackLayout()
										{
											Orientation = global::Microsoft.UI.Xaml.Controls.Orientation.Vertical
										}, new PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.XamlApplyHandler11(__p1 =>
										{
											__that._component_3 = __p1;
											// The StackLayout sits in the repeater's Layout
											// property rather than among child elements, and it
											// gets the same NameScope instance that Build later
											// gives the root when the root has none.
											global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_3, __nameScope);
											// isThemeResourceExtension is false for
											// ThumbnailSpacing, unlike the brush lookups in this
											// file, which pass true.
											global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.StackLayout.SpacingProperty, "ThumbnailSpacing", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
										}))),
										ItemTemplate = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.DataTemplate>(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, new global::Microsoft.UI.Xaml.NewFrameworkTemplateBuilder(Build_UseCon_ResΞ0_DatTemΞ0_ButΞ0_GriΞ0_BorΞ0_GriΞ0_GriΞ0_IteRep_IteTemΞ0_DatTemΞ0_StaPanΞ1_GriΞ1_IteRep_IteTemΞ0_DatTem)))
									}, new PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.XamlApplyHandler8(__p1 =>
									{
										__that._component_4 = __p1;
										// ItemsSource binds to the item's Previews. Each entry is
										// built through the ItemTemplate set just above, which
										// calls the static builder method further down in this
										// class.
										__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsRepeater.ItemsSourceProperty, new global::Microsoft.UI.Xaml.Data.Binding()
										{
											Path = (global::Microsoft.UI.Xaml.PropertyPath)"Previews", 
										}
										);
										global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Uno.UI.HotDesign.Client/Controls/PreviewsSummaryView.xaml");
										__p1.CreationComplete();
									})))
								}
							}, new PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.XamlApplyHandler6(__p1 =>
							{
								// The Grid's handler only sets the base URI and ends parsing; the
								// Grid is not kept in a component holder because nothing reads it
								// later.
								global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Uno.UI.HotDesign.Client/Controls/PreviewsSummaryView.xaml");
								__p1.CreationComplete();
							})))
						}
					};
					// The root's own apply handler runs only after every child is built and
					// finished, so the root is the last element to leave the parsing state.
					__rootInstance = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.StackPanel>(PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904_XamlApply(__rootInstance_4, new PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.XamlApplyHandler4(__p1 =>
					{
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Uno.UI.HotDesign.Client/Controls/PreviewsSummaryView.xaml");
						__p1.CreationComplete();
					})));
					// Loading is raised before the tree is first shown, so theme and static
					// resource values on the held components are refreshed before display.
					if(__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement __fe)
					{
						__fe.Loading += __UpdateBindingsAndResources;
						__fe.Unloaded += __StopTracking;
					}
					
					if (__rootInstance is not null)
					{
						// A root that already has a NameScope keeps it; only a root without one
						// gets this builder's scope and becomes that scope's owner.
						if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(__rootInstance) == null)
						{
							global::Microsoft.UI.Xaml.NameScope.SetNameScope(__rootInstance as global::Microsoft.UI.Xaml.DependencyObject, __nameScope);
							__nameScope.Owner = __rootInstance as global::Microsoft.UI.Xaml.DependencyObject;
						}
					
						// Ties this builder object to the returned root element, so the component
						// holders and event handlers belong to that tree.
						global::Uno.UI.FrameworkElementHelper.AddObjectReference(__rootInstance, this);
					}
					return __rootInstance;
				}
				/// <summary>
				/// Each _component_N property reads and writes through its ComponentHolder, casting
				/// Instance back to the element type that the handler stored.
				/// </summary>
				private global::Microsoft.UI.Xaml.Controls.TextBlock _component_0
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
				private global::Microsoft.UI.Xaml.Controls.Border _component_1
				{
					get
					{
						return (global::Microsoft.UI.Xaml.Controls.Border)_component_1_Holder.Instance;
					}
					set
					{
						_component_1_Holder.Instance = value;
					}
				}
				private global::Microsoft.UI.Xaml.Shapes.Rectangle _component_2
				{
					get
					{
						return (global::Microsoft.UI.Xaml.Shapes.Rectangle)_component_2_Holder.Instance;
					}
					set
					{
						_component_2_Holder.Instance = value;
					}
				}
				private global::Microsoft.UI.Xaml.Controls.StackLayout _component_3
				{
					get
					{
						return (global::Microsoft.UI.Xaml.Controls.StackLayout)_component_3_Holder.Instance;
					}
					set
					{
						_component_3_Holder.Instance = value;
					}
				}
				private global::Microsoft.UI.Xaml.Controls.ItemsRepeater _component_4
				{
					get
					{
						return (global::Microsoft.UI.Xaml.Controls.ItemsRepeater)_component_4_Holder.Instance;
					}
					set
					{
						_component_4_Holder.Instance = value;
					}
				}
				/// <summary>
				/// One NameScope per builder instance; because every template materialization
				/// creates a new builder, each produced tree gets its own scope.
				/// </summary>
				private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
				/// <summary>
				/// One holder per element captured in Build: the TextBlock, Border, Rectangle,
				/// StackLayout and ItemsRepeater, matching component indices 0 to 4.
				/// </summary>
				private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
				private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
				private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
				private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_3_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
				private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_4_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);

				/// <summary>
				/// Passed to the repeater's DataTemplate as the builder delegate. Each call creates
				/// a new instance of the grouped-thumbnail class, so every repeater item gets its
				/// own holder and name scope.
				/// </summary>
				private static global::Microsoft.UI.Xaml.UIElement Build_UseCon_ResΞ0_DatTemΞ0_ButΞ0_GriΞ0_BorΞ0_GriΞ0_GriΞ0_IteRep_IteTemΞ0_DatTemΞ0_StaPanΞ1_GriΞ1_IteRep_IteTemΞ0_DatTem(
					object __owner,
					global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
				{
					return new global::Uno.UI.HotDesign.Client.Controls.PreviewsSummaryView.__PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904.__UseCon_ResΞ0_DatTemΞ0_ButΞ0_GriΞ0_BorΞ0_GriΞ0_GriΞ0_IteRep_IteTemΞ0_DatTemΞ0_StaPanΞ1_GriΞ1_IteRep_IteTemΞ0_DatTem().Build(__owner, __settings);
				}
				/// <summary>
				/// Runs on the root's Loading event and refreshes resource bindings on each held
				/// element in the same order they were captured during Build.
				/// </summary>
				private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
				{
					global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
					global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
					global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_2);
					// The StackLayout is passed together with the ItemsRepeater that holds it in
					// its Layout property, rather than on its own like the other components.
					global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_3, _component_4);
				}
				
				private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
				{
				}
			}
				
			/// <summary>
			/// Builds a single thumbnail for one entry of the grouped mosaic repeater, capped by
			/// the MosaicGroupedThumbnailHeight resource. The attributes suppress the trimming
			/// warnings IL2026 and IL2111, hide the class from editor completion, and ask the
			/// runtime to create a new type, rather than edit this one in place, when metadata is
			/// updated at run time.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
			public class __UseCon_ResΞ0_DatTemΞ0_ButΞ0_GriΞ0_BorΞ0_GriΞ0_GriΞ0_IteRep_IteTemΞ0_DatTemΞ0_StaPanΞ1_GriΞ1_IteRep_IteTemΞ0_DatTem
			{
				[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
				private const string __baseUri_prefix_PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904 = "ms-appx:///Uno.UI.HotDesign.Client/";
				[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
				private const string __baseUri_PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904 = "ms-appx:///Uno.UI.HotDesign.Client/Controls/PreviewsSummaryView.xaml";
				private object __ResourceOwner_1;
				private global::Microsoft.UI.Xaml.UIElement __rootInstance;

				public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
				{
					var __that = this;
					this.__ResourceOwner_1 = __ResourceOwner_1;

					// The presenter is the template's root and is centered horizontally, so
					// thumbnails narrower than the repeater line up on its center line.
					__rootInstance = GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Client.Controls.PreviewThumbnailPresenter>(PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904_XamlApply(new global::Uno.UI.HotDesign.Client.Controls.PreviewThumbnailPresenter()
					{
						IsParsing = true,
						HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center
					}, new PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.XamlApplyHandler19(__p1 =>
					{
						__that._component_0 = __p1;
						// A Binding with no Path binds to the DataContext itself, so PreviewItem
						// receives the whole preview entry rather than one of its properties.
						__p1.SetBinding(global::Uno.UI.HotDesign.Client.Controls.PreviewThumbnailPresenter.PreviewItemProperty, new global::Microsoft.UI.Xaml.Data.Binding()
						{
						}
						);
						// The maximum thumbnail height comes from the MosaicGroupedThumbnailHeight
						// resource as a non-theme lookup, so changing that resource resizes every
						// grouped thumbnail.
						global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Uno.UI.HotDesign.Client.Controls.PreviewThumbnailPresenter.MaxThumbnailHeightProperty, "MosaicGroupedThumbnailHeight", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Uno.UI.HotDesign.Client/Controls/PreviewsSummaryView.xaml");
						__p1.CreationComplete();
					})));
					
					
					// Uses the same Loading hook and name-scope steps as the outer template,
					// applied here to the single presenter root.
					if(__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement __fe)
					{
						__fe.Loading += __UpdateBindingsAndResources;
						__fe.Unloaded += __StopTracking;
					}
					
					if (__rootInstance is not null)
					{
						if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(__rootInstance) == null)
						{
							global::Microsoft.UI.Xaml.NameScope.SetNameScope(__rootInstance as global::Microsoft.UI.Xaml.DependencyObject, __nameScope);
							__nameScope.Owner = __rootInstance as global::Microsoft.UI.Xaml.DependencyObject;
						}
					
						global::Uno.UI.FrameworkElementHelper.AddObjectReference(__rootInstance, this);
					}
					return __rootInstance;
				}
				private global::Uno.UI.HotDesign.Client.Controls.PreviewThumbnailPresenter _component_0
				{
					get
					{
						return (global::Uno.UI.HotDesign.Client.Controls.PreviewThumbnailPresenter)_component_0_Holder.Instance;
					}
					set
					{
						_component_0_Holder.Instance = value;
					}
				}
				private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
				{
					global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
				}
				
				private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
				{
				}
				private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
				private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			}
				
			/// <summary>
			/// Builds a thumbnail presenter in the same way as the grouped class above, with the
			/// same attributes and steps. It differs only in the resource key used for the height
			/// cap, which lets direct and grouped thumbnails be sized independently.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
			public class __UseCon_ResΞ0_DatTemΞ0_ButΞ0_GriΞ0_BorΞ0_GriΞ1_GriΞ0_IteRep_IteTemΞ0_DatTem
			{
				[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
				private const string __baseUri_prefix_PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904 = "ms-appx:///Uno.UI.HotDesign.Client/";
				[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
				private const string __baseUri_PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904 = "ms-appx:///Uno.UI.HotDesign.Client/Controls/PreviewsSummaryView.xaml";
				private object __ResourceOwner_1;
				private global::Microsoft.UI.Xaml.UIElement __rootInstance;

				public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
				{
					var __that = this;
					this.__ResourceOwner_1 = __ResourceOwner_1;

					__rootInstance = GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Client.Controls.PreviewThumbnailPresenter>(PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904_XamlApply(new global::Uno.UI.HotDesign.Client.Controls.PreviewThumbnailPresenter()
					{
						IsParsing = true,
						HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center
					}, new PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.XamlApplyHandler19(__p1 =>
					{
						__that._component_0 = __p1;
						__p1.SetBinding(global::Uno.UI.HotDesign.Client.Controls.PreviewThumbnailPresenter.PreviewItemProperty, new global::Microsoft.UI.Xaml.Data.Binding()
						{
						}
						);
						// MosaicDirectThumbnailHeight replaces MosaicGroupedThumbnailHeight here;
						// this resource key is the only difference from the grouped builder.
						global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Uno.UI.HotDesign.Client.Controls.PreviewThumbnailPresenter.MaxThumbnailHeightProperty, "MosaicDirectThumbnailHeight", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Uno.UI.HotDesign.Client/Controls/PreviewsSummaryView.xaml");
						__p1.CreationComplete();
					})));
					
					
					if(__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement __fe)
					{
						__fe.Loading += __UpdateBindingsAndResources;
						__fe.Unloaded += __StopTracking;
					}
					
					if (__rootInstance is not null)
					{
						if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(__rootInstance) == null)
						{
							global::Microsoft.UI.Xaml.NameScope.SetNameScope(__rootInstance as global::Microsoft.UI.Xaml.DependencyObject, __nameScope);
							__nameScope.Owner = __rootInstance as global::Microsoft.UI.Xaml.DependencyObject;
						}
					
						global::Uno.UI.FrameworkElementHelper.AddObjectReference(__rootInstance, this);
					}
					return __rootInstance;
				}
				private global::Uno.UI.HotDesign.Client.Controls.PreviewThumbnailPresenter _component_0
				{
					get
					{
						return (global::Uno.UI.HotDesign.Client.Controls.PreviewThumbnailPresenter)_component_0_Holder.Instance;
					}
					set
					{
						_component_0_Holder.Instance = value;
					}
				}
				private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
				{
					global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
				}
				
				private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
				{
				}
				private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
				private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			}
				
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
			public partial class __UseCon_ResΞ1_DatTem
			{
				/// <summary>
				/// The full base URI is the prefix followed by Controls/PreviewsSummaryView.xaml,
				/// the same string each element in this file receives through SetBaseUri.
				/// </summary>
				[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
				private const string __baseUri_prefix_PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904 = "ms-appx:///Uno.UI.HotDesign.Client/";
				[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
				private const string __baseUri_PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904 = "ms-appx:///Uno.UI.HotDesign.Client/Controls/PreviewsSummaryView.xaml";
				private object __ResourceOwner_1;
				private global::Microsoft.UI.Xaml.UIElement __rootInstance;
			}
		}
	}
}
