/*
 * Builds the "Previews" panel as a content template: a root Grid holds a search-content control
 * and, above it, a transparent overlay. Inside the search control, a two-row grid puts an
 * App/System tab bar over a shared cell holding two tree views and a "no results" message. Each
 * element is created with IsParsing set, passed to the XamlApply helper with a handler, and in
 * that handler selected elements are stored in holder-backed properties before CreationComplete is
 * called. After the tree exists, Build wires the root's load and unload events, gives it a name
 * scope if it has none, and returns it.
 */
using Microsoft.UI.Xaml;
using System;
namespace Uno.UI.HotDesign.Previews.__Resources
{
	internal partial class __Generic_b915a3bf6137f9b8b289633309c9980f
	{
		public partial class __ResDicΞ8_StyΞ1_Set_ValΞ0_ConTem
		{
			/// <summary>
			/// Builds and returns a fresh tree on every call, so each materialization gets its own
			/// controls. The owner argument is also used directly for the ItemsPanel template and
			/// both tree-view style initializers below.
			/// </summary>
			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				// The owner is stored on the instance before any element is created, so later
				// members of this class can read it as well as the nested initializers.
				this.__ResourceOwner_1 = __ResourceOwner_1;
				var __this =  this;
				// The root Grid has no row or column definitions, so its two children share one
				// cell. Children later in the list draw on top, which puts DisableOverlay over the
				// whole search control. The root is stored in _component_15 by its handler and in
				// __rootInstance by this assignment.
				__this.__rootInstance = GlobalStaticResources.__PreserveProperties(Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid()/* _component_15 */
				{
					// Every element sets IsParsing in its initializer, and its handler ends with
					// CreationComplete after the base URI is set. That order should be kept when
					// adding elements.
					IsParsing=true,
					Children =
					{
						GlobalStaticResources.__PreserveProperties(Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(new global::Uno.UI.HotDesign.Controls.SearchContentControl()/* PreviewsSearchContent */
						{
							IsParsing=true,
							Name="PreviewsSearchContent",
							Title="Previews",
							TitleMargin=new global::Microsoft.UI.Xaml.Thickness(12,-1,7,0),
							Content=GlobalStaticResources.__PreserveProperties(Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid()/* PreviewsRoot */
							{
								IsParsing=true,
								Name="PreviewsRoot",
								MinWidth=150,
								RowDefinitions =
								{
									GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.RowDefinition()
									{
										Height=new global::Microsoft.UI.Xaml.GridLength(1.0, global::Microsoft.UI.Xaml.GridUnitType.Auto),
									}),
									GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.RowDefinition()
									{
										Height=new global::Microsoft.UI.Xaml.GridLength(1.0, global::Microsoft.UI.Xaml.GridUnitType.Star),
									}),
								},
								Children =
								{
									GlobalStaticResources.__PreserveProperties(Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid()/* PreviewsTabs */
									{
										// PreviewsTabs has no Grid.SetRow call in its handler, so
										// it stays in row 0. Its only border is a one-pixel line
										// along the bottom.
										IsParsing=true,
										Name="PreviewsTabs",
										BorderThickness=new global::Microsoft.UI.Xaml.Thickness(0,0,0,1),
										Visibility=global::Microsoft.UI.Xaml.Visibility.Collapsed,
										Children =
										{
											GlobalStaticResources.__PreserveProperties(Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(new global::Uno.Toolkit.UI.TabBar()/* PreviewsTabBar */
											{
												IsParsing=true,
												Name="PreviewsTabBar",
												HorizontalAlignment=global::Microsoft.UI.Xaml.HorizontalAlignment.Left,
												BorderThickness=new global::Microsoft.UI.Xaml.Thickness(0),
												Background=new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent),
												Margin=new global::Microsoft.UI.Xaml.Thickness(-5,0,12,0),
												Height=38,
												SelectedIndex=0,
												Padding=new global::Microsoft.UI.Xaml.Thickness(0),
												HorizontalContentAlignment=global::Microsoft.UI.Xaml.HorizontalAlignment.Left,
												ItemsPanel=GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ItemsPanelTemplate(__ResourceOwner_1, new global::Microsoft.UI.Xaml.NewFrameworkTemplateBuilder(Build_ResDicΞ8_StyΞ1_Set_ValΞ0_ConTemΞ0_GriΞ0_SeaConConΞ0_GriΞ0_GriΞ0_TabBar_ItePanΞ0_ItePanTem))),
												Items =
												{
													GlobalStaticResources.__PreserveProperties(Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(new global::Uno.Toolkit.UI.TabBarItem()/* _component_1 */
													{
														IsParsing=true,
														Padding=new global::Microsoft.UI.Xaml.Thickness(0),
														Width=74,
														Content=GlobalStaticResources.__PreserveProperties(Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock()/* _component_0 */
														{
															IsParsing=true,
															Text="App",
															HorizontalAlignment=global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
															VerticalAlignment=global::Microsoft.UI.Xaml.VerticalAlignment.Center,
															TextAlignment=global::Microsoft.UI.Xaml.TextAlignment.Center,
															Margin=new global::Microsoft.UI.Xaml.Thickness(0,0,0,6),
														}, new Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.XamlApplyHandler5(__p1 =>
														{
															// The handler receives the built TextBlock and keeps
															// it in _component_0 through its holder. It sets the
															// base URI and calls CreationComplete, in the same
															// order as every other element here.
															_component_0 = __p1;
															global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_b915a3bf6137f9b8b289633309c9980f);
															__p1.CreationComplete();
														}))),
													}, new Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.XamlApplyHandler21(__p1 =>
													{
														// The tab item is stored only after its content
														// TextBlock has been created, because the content is
														// built inside this item's initializer.
														_component_1 = __p1;
														global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_b915a3bf6137f9b8b289633309c9980f);
														__p1.CreationComplete();
													}))),
													GlobalStaticResources.__PreserveProperties(Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(new global::Uno.Toolkit.UI.TabBarItem()/* _component_3 */
													{
														IsParsing=true,
														Padding=new global::Microsoft.UI.Xaml.Thickness(0),
														Width=74,
														Content=GlobalStaticResources.__PreserveProperties(Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock()/* _component_2 */
														{
															IsParsing=true,
															Text="System",
															HorizontalAlignment=global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
															VerticalAlignment=global::Microsoft.UI.Xaml.VerticalAlignment.Center,
															TextAlignment=global::Microsoft.UI.Xaml.TextAlignment.Center,
															Margin=new global::Microsoft.UI.Xaml.Thickness(0,0,0,6),
														}, new Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.XamlApplyHandler5(__p1 =>
														{
															_component_2 = __p1;
															global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_b915a3bf6137f9b8b289633309c9980f);
															__p1.CreationComplete();
														}))),
													}, new Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.XamlApplyHandler21(__p1 =>
													{
														_component_3 = __p1;
														global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_b915a3bf6137f9b8b289633309c9980f);
														__p1.CreationComplete();
													}))),
												},
											}, new Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.XamlApplyHandler22(__p1 =>
											{
												// The tab bar's handler stores no reference; it only
												// sets the base URI and completes creation.
												global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_b915a3bf6137f9b8b289633309c9980f);
												__p1.CreationComplete();
											}))),
										},
									}, new Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.XamlApplyHandler6(__p1 =>
									{
										global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_b915a3bf6137f9b8b289633309c9980f);
										__p1.CreationComplete();
									}))),
									GlobalStaticResources.__PreserveProperties(Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid()
									{
										IsParsing=true,
										Margin=new global::Microsoft.UI.Xaml.Thickness(0,1,0,0),
										Children =
										{
											GlobalStaticResources.__PreserveProperties(Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(new global::Microsoft.UI.Xaml.Controls.TreeView()/* ControlsItemsTreeView */
											{
												// ControlsItemsTreeView, AppPreviewsTreeView and
												// NoResultFoundGrid all sit in this grid's single
												// cell. Which one shows depends only on their
												// Visibility, and all three start collapsed.
												IsParsing=true,
												Resources =
												{
													[typeof(global::Microsoft.UI.Xaml.Controls.ItemsPresenter)] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, __ResourceOwner_2 =>
													{
														// The style is created inside the
														// WeakResourceInitializer callback rather than up
														// front. It is built when the resource is resolved,
														// and the same owner as Build is passed in.
														var __style = new global::Microsoft.UI.Xaml.Style()
														{
															TargetType=typeof(global::Microsoft.UI.Xaml.Controls.ItemsPresenter),
														};
														__style.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
														{
															Property=global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty,
															Value=new global::Microsoft.UI.Xaml.Thickness(0,0,0,32),
														}));
														return GlobalStaticResources.__PreserveProperties(__style);
													}),
												},
												Name="ControlsItemsTreeView",
												AllowDrop=true,
												CanDragItems=true,
												SelectionMode=global::Microsoft.UI.Xaml.Controls.TreeViewSelectionMode.Single,
												Padding=new global::Microsoft.UI.Xaml.Thickness(0),
												Margin=new global::Microsoft.UI.Xaml.Thickness(0),
												Visibility=global::Microsoft.UI.Xaml.Visibility.Collapsed,
												CanReorderItems=false,
											}, new Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.XamlApplyHandler23(__p1 =>
											{
												global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_b915a3bf6137f9b8b289633309c9980f);
												__p1.CreationComplete();
											}))),
											GlobalStaticResources.__PreserveProperties(Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(new global::Microsoft.UI.Xaml.Controls.TreeView()/* AppPreviewsTreeView */
											{
												// This tree view has the same settings as
												// ControlsItemsTreeView. Its own initializer builds
												// a separate ItemsPresenter style, so a change to
												// one copy does not affect the other.
												IsParsing=true,
												Resources =
												{
													[typeof(global::Microsoft.UI.Xaml.Controls.ItemsPresenter)] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, __ResourceOwner_2 =>
													{
														var __style = new global::Microsoft.UI.Xaml.Style()
														{
															TargetType=typeof(global::Microsoft.UI.Xaml.Controls.ItemsPresenter),
														};
														__style.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
														{
															Property=global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty,
															Value=new global::Microsoft.UI.Xaml.Thickness(0,0,0,32),
														}));
														return GlobalStaticResources.__PreserveProperties(__style);
													}),
												},
												Name="AppPreviewsTreeView",
												AllowDrop=true,
												CanDragItems=true,
												SelectionMode=global::Microsoft.UI.Xaml.Controls.TreeViewSelectionMode.Single,
												Padding=new global::Microsoft.UI.Xaml.Thickness(0),
												Margin=new global::Microsoft.UI.Xaml.Thickness(0),
												Visibility=global::Microsoft.UI.Xaml.Visibility.Collapsed,
												CanReorderItems=false,
											}, new Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.XamlApplyHandler23(__p1 =>
											{
												global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_b915a3bf6137f9b8b289633309c9980f);
												__p1.CreationComplete();
											}))),
											GlobalStaticResources.__PreserveProperties(Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(new global::Microsoft.UI.Xaml.Controls.StackPanel()/* NoResultFoundGrid */
											{
												// Despite its name, NoResultFoundGrid is a vertical
												// StackPanel: a 48-by-48 rounded box stacked above a
												// centered message.
												IsParsing=true,
												Name="NoResultFoundGrid",
												Orientation=global::Microsoft.UI.Xaml.Controls.Orientation.Vertical,
												Visibility=global::Microsoft.UI.Xaml.Visibility.Collapsed,
												Children =
												{
													GlobalStaticResources.__PreserveProperties(Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(new global::Microsoft.UI.Xaml.Controls.Border()/* _component_10 */
													{
														IsParsing=true,
														Width=48,
														Height=48,
														Margin=new global::Microsoft.UI.Xaml.Thickness(0,24,0,8),
														CornerRadius=new global::Microsoft.UI.Xaml.CornerRadius(16),
														HorizontalAlignment=global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
														Child=GlobalStaticResources.__PreserveProperties(Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(new global::Microsoft.UI.Xaml.Controls.PathIcon()
														{
															IsParsing=true,
															HorizontalAlignment=global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
															VerticalAlignment=global::Microsoft.UI.Xaml.VerticalAlignment.Center,
														}, new Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.XamlApplyHandler8(__p1 =>
														{
															// The icon has no component property, so its handler
															// only sets the base URI and completes creation.
															global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_b915a3bf6137f9b8b289633309c9980f);
															__p1.CreationComplete();
														}))),
													}, new Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.XamlApplyHandler10(__p1 =>
													{
														_component_10 = __p1;
														global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_b915a3bf6137f9b8b289633309c9980f);
														__p1.CreationComplete();
													}))),
													GlobalStaticResources.__PreserveProperties(Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock()/* _component_12 */
													{
														IsParsing=true,
														HorizontalAlignment=global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
														HorizontalTextAlignment=global::Microsoft.UI.Xaml.TextAlignment.Center,
														Inlines =
														{
															GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Documents.Run(){
																// The inlines render "No matching results found."
																// then a LineBreak, then "Clear input and try
																// again". The message always shows on two lines
																// whatever the panel width.
																Text="No matching results found.",
															}),
															GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Documents.Run(){
																Text="",
															}),
															GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Documents.LineBreak()),
															GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Documents.Run(){
																Text="",
															}),
															GlobalStaticResources.__PreserveProperties(Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(new global::Microsoft.UI.Xaml.Documents.Run(){
																Text="Clear input and try again",
															}, new Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.XamlApplyHandler4(__p1 =>
															{
																// Run is a text element rather than a
																// FrameworkElement, so its handler stores it in
																// _component_11 and does nothing else.
																_component_11 = __p1;
															}))),
														},
													}, new Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.XamlApplyHandler5(__p1 =>
													{
														// The message TextBlock is stored after all its
														// inlines, including _component_11, have been set.
														_component_12 = __p1;
														global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_b915a3bf6137f9b8b289633309c9980f);
														__p1.CreationComplete();
													}))),
												},
											}, new Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.XamlApplyHandler7(__p1 =>
											{
												global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_b915a3bf6137f9b8b289633309c9980f);
												__p1.CreationComplete();
											}))),
										},
									}, new Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.XamlApplyHandler6(__p1 =>
									{
										// Setting row 1 here, in the handler, puts the lists and
										// message into the Star row under the tabs. Without it the
										// grid would stay in row 0 and overlap PreviewsTabs.
										global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
										global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_b915a3bf6137f9b8b289633309c9980f);
										__p1.CreationComplete();
									}))),
								},
							}, new Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.XamlApplyHandler6(__p1 =>
							{
								// The content grid's handler runs inside the search control's
								// initializer, so it finishes before the search control's own
								// handler.
								global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_b915a3bf6137f9b8b289633309c9980f);
								__p1.CreationComplete();
							}))),
						}, new Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.XamlApplyHandler24(__p1 =>
						{
							global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_b915a3bf6137f9b8b289633309c9980f);
							__p1.CreationComplete();
						}))),
						GlobalStaticResources.__PreserveProperties(Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid()/* DisableOverlay */
						{
							// Opacity 0 and Collapsed mean the overlay is invisible and takes no
							// layout space. Because it is last in the root's children, it covers
							// the search control when it is made visible.
							IsParsing=true,
							Name="DisableOverlay",
							Opacity=0,
							Visibility=global::Microsoft.UI.Xaml.Visibility.Collapsed,
						}, new Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.XamlApplyHandler6(__p1 =>
						{
							global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_b915a3bf6137f9b8b289633309c9980f);
							__p1.CreationComplete();
						}))),
					},
				}, new Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.XamlApplyHandler6(__p1 =>
				{
					// The root handler runs after every child has been built and completed, so
					// _component_15 is only set once the whole tree exists.
					_component_15 = __p1;
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_b915a3bf6137f9b8b289633309c9980f);
					__p1.CreationComplete();
				})));
				// The pattern check guards the event wiring. The two handlers are attached once
				// per Build call, to the root only, and tie binding updates and tracking to the
				// root's load and unload.
				if(__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement __rootElement)
				{
					__rootElement.Loading += new global::Windows.Foundation.TypedEventHandler<global::Microsoft.UI.Xaml.FrameworkElement, object>(__UpdateBindingsAndResources);
					__rootElement.Unloaded += new global::Microsoft.UI.Xaml.RoutedEventHandler(__StopTracking);
				}
				if(__rootInstance is global::Microsoft.UI.Xaml.DependencyObject d_1)
				{
					// An existing name scope on the root is left alone. Only when there is none
					// does __nameScope become the root's scope, with the root recorded as its
					// owner.
					if(global::Microsoft.UI.Xaml.NameScope.GetNameScope(d_1) == null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(d_1, __nameScope);
						__nameScope.Owner = d_1;
					}
					// Registers this instance against the root element whether or not the name
					// scope was replaced above.
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(d_1, this);
				}
				// The caller receives the same object stored in __rootInstance and _component_15.
				return __rootInstance;
			}
			/// <summary>
			/// Each component property reads and writes the Instance of its matching holder and
			/// casts on read. A holder holding null returns null, while a holder holding another
			/// type makes the getter throw InvalidCastException.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.TextBlock _component_0
			{
				get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_0_Holder.Instance;
				set => _component_0_Holder.Instance = value;
			}
			private global::Uno.Toolkit.UI.TabBarItem _component_1
			{
				get => (global::Uno.Toolkit.UI.TabBarItem)_component_1_Holder.Instance;
				set => _component_1_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Controls.TextBlock _component_2
			{
				get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_2_Holder.Instance;
				set => _component_2_Holder.Instance = value;
			}
			private global::Uno.Toolkit.UI.TabBarItem _component_3
			{
				get => (global::Uno.Toolkit.UI.TabBarItem)_component_3_Holder.Instance;
				set => _component_3_Holder.Instance = value;
			}
			/// <summary>
			/// _component_10 refers to the 48-by-48 Border in the no-results panel, assigned in its
			/// handler.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.Border _component_10
			{
				get => (global::Microsoft.UI.Xaml.Controls.Border)_component_10_Holder.Instance;
				set => _component_10_Holder.Instance = value;
			}
			/// <summary>
			/// _component_11 holds the "Clear input and try again" Run, the only text element in
			/// this tree that is kept.
			/// </summary>
			private global::Microsoft.UI.Xaml.Documents.Run _component_11
			{
				get => (global::Microsoft.UI.Xaml.Documents.Run)_component_11_Holder.Instance;
				set => _component_11_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Controls.TextBlock _component_12
			{
				get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_12_Holder.Instance;
				set => _component_12_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.VisualTransition _component_13
			{
				get => (global::Microsoft.UI.Xaml.VisualTransition)_component_13_Holder.Instance;
				set => _component_13_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation _component_14
			{
				get => (global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation)_component_14_Holder.Instance;
				set => _component_14_Holder.Instance = value;
			}
			/// <summary>
			/// _component_15 is the root Grid returned by Build, assigned last, after all its
			/// descendants exist.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.Grid _component_15
			{
				get => (global::Microsoft.UI.Xaml.Controls.Grid)_component_15_Holder.Instance;
				set => _component_15_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame _component_16
			{
				get => (global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame)_component_16_Holder.Instance;
				set => _component_16_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation _component_17
			{
				get => (global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation)_component_17_Holder.Instance;
				set => _component_17_Holder.Instance = value;
			}
		}
	}
}
