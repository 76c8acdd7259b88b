/*
 * Builds one element tree for a templated control and returns its root. The root is a Grid with
 * three rows (Auto, Auto, Star) and two columns (Auto, Star). It holds a title bar spacer, a
 * toolbar, a tab bar, a central area and a layer of full-screen overlays, and most of these begin
 * Collapsed or at opacity 0. Each element is created in a nested object initializer, passed
 * through GlobalStaticResources.__PreserveProperties and then handed a callback through XamlApply.
 * That callback is either a field of the scope object or an inline lambda that sets the base URI
 * and calls CreationComplete. After the tree exists, Build stores it in __rootInstance, hooks the
 * root's Loading and Unloaded events, attaches __nameScope if the root has no scope yet and links
 * this instance to the root. This instance's __ResourceOwner_1, __rootInstance and __nameScope
 * fields, plus the shared __baseUri field, are the state that every call reads or overwrites.
 */
namespace Uno.UI.HotDesign.Client.__Resources
{
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem
		{
			/// <summary>
			/// Each call builds a completely new tree and overwrites __ResourceOwner_1 and
			/// __rootInstance on this instance, so only the tree from the latest call is held by
			/// the fields. When the caller passes no resource owner, the default null is what ends
			/// up in both the scope and the field. The return type is UIElement, but the object
			/// returned is the Grid built below, read back through __rootInstance.
			/// </summary>
			public global::Microsoft.UI.Xaml.UIElement Build(
				object __ResourceOwner_1 = default,
				global::Microsoft.UI.Xaml.TemplateMaterializationSettings? __settings = null)
			{
				// The scope object is filled before any element is built, because the callbacks
				// passed to the apply calls below read from it while the tree is being
				// constructed.
				un scope = new un();
				// Two scope fields, fff here and __that two lines below, both receive this same
				// instance, so either one gives the callbacks a way back to the owner of the tree.
				scope.fff = this;
				// The argument is stored as passed. A null owner is not replaced by any fallback
				// here, and it flows unchanged into this.__ResourceOwner_1 a few lines later.
				scope.__ResourceOwner_1 = __ResourceOwner_1;
				// All three scope assignments finish before the first element initializer runs.
				// Moving any of them below the tree construction would leave that scope field
				// unset while the callbacks execute.
				scope.__that = this;
				// The owner field is copied from the scope, not from the parameter directly, so
				// both always hold the same value before construction starts.
				this.__ResourceOwner_1 = scope.__ResourceOwner_1;

				// The template owner is this same instance. It receives __rootInstance once the
				// tree is finished.
				__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem __templateOwner = this;

				// The root's size splits as follows: the two Auto rows take whatever their
				// contents measure, and the Star row gets the remainder. For example, at 800
				// pixels of height with rows 0 and 1 measuring 0 (their contents collapsed), row 2
				// gets all 800. Children whose callback sets no row or column fall into row 0,
				// column 0 by Grid default. In the code shown here, only the central area's inline
				// callback places its element explicitly.
				global::Microsoft.UI.Xaml.Controls.Grid __rootElement = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Grid
				{
					// IsParsing is set first in every initializer, ahead of the other properties.
					// Each element is then closed with CreationComplete in its apply callback, so
					// the whole tree is marked as under construction until its parts are done.
					IsParsing = true,
					Name = "HotDesignRootGrid",
					RowDefinitions =
					{
						new global::Microsoft.UI.Xaml.Controls.RowDefinition { Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto) },
						new global::Microsoft.UI.Xaml.Controls.RowDefinition { Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto) },
						new global::Microsoft.UI.Xaml.Controls.RowDefinition { Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Star) }
					},
					ColumnDefinitions =
					{
						new global::Microsoft.UI.Xaml.Controls.ColumnDefinition { Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto) },
						new global::Microsoft.UI.Xaml.Controls.ColumnDefinition { Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Star) }
					},
					Children =
					{
						GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Border
						{
							// The spacer starts collapsed and takes no height until it is made
							// visible.
							IsParsing = true,
							Name = "ExtendedTitleBarSpacer",
							Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed
						}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fny)),
						GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Grid
						{
							// The toolbar grid starts collapsed, so the Auto rows above the design
							// area begin at zero height.
							IsParsing = true,
							Name = "ToolbarGrid",
							Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
							Children =
							{
								GlobalStaticResources.__PreserveProperties(new global::Uno.UI.HotDesign.Client.Controls.TopToolbar
								{
									// Within this initializer, ShowHotReloadStatus and
									// IsExternalWindow are constants, not bindings. Each tree
									// therefore starts with the same toolbar settings, and any
									// change has to come from scope.fnz or from code that runs
									// later.
									IsParsing = true,
									Name = "PART_TopToolbar",
									ShowHotReloadStatus = true,
									IsExternalWindow = false
								}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fnz))
							}
						}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.foa)),
						GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Grid
						{
							// A Collapsed parent hides its children whatever their own Visibility
							// is. This grid and the AppModeTabBarGrid inside it both start
							// Collapsed, so both must be made visible before the tabs can appear.
							IsParsing = true,
							Name = "NavbarHotDesignIsActiveGrid",
							Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
							Children =
							{
								GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Grid
								{
									// The grid is fixed at 72 pixels wide. The 1 pixel right
									// border and the 2 pixel left and right padding are taken from
									// that width, which leaves 72 − 1 − 2 − 2 = 67 pixels for the
									// tab bar. No BorderBrush is set here, so the right edge shows
									// a line only if a brush is assigned elsewhere.
									IsParsing = true,
									Name = "AppModeTabBarGrid",
									Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
									VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch,
									BorderThickness = new global::Microsoft.UI.Xaml.Thickness(0, 0, 1, 0),
									Width = 72,
									Padding = new global::Microsoft.UI.Xaml.Thickness(2, 16, 2, 16),
									RowDefinitions =
									{
										new global::Microsoft.UI.Xaml.Controls.RowDefinition { Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto) },
										new global::Microsoft.UI.Xaml.Controls.RowDefinition { Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Star) }
									},
									Children =
									{
										GlobalStaticResources.__PreserveProperties(new global::Uno.Toolkit.UI.TabBar
										{
											// The tab bar's height is fixed at 112 whatever row it
											// lands in. Adding the grid's vertical padding of 16 +
											// 16 gives 144 pixels as the least height this grid
											// needs. No row is set in this initializer, so the tab
											// bar sits in row 0 (Auto) unless scope.fof moves it.
											IsParsing = true,
											VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch,
											VerticalContentAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch,
											Height = 112,
											Items =
											{
												GlobalStaticResources.__PreserveProperties(new global::Uno.Toolkit.UI.TabBarItem
												{
													// Items are added in source order, so this
													// Application item is index 0 and the Previews item
													// below is index 1. Any code that selects or reads
													// tabs by index depends on this order.
													IsParsing = true,
													Content = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.StackPanel
													{
														// With Spacing 0, the icon and the label stack with
														// no gap between them. The panel is centered
														// horizontally, so it stays in the middle of the 67
														// pixel column however wide the label is.
														IsParsing = true,
														Orientation = global::Microsoft.UI.Xaml.Controls.Orientation.Vertical,
														HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
														Spacing = 0,
														Children =
														{
															GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.PathIcon
															{
																// No geometry is assigned in this initializer. If
																// the icon shows anything, scope.fob has to supply
																// it.
																IsParsing = true
															}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fob)),
															GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.TextBlock
															{
																// TextWrapping is not set, so the label keeps the
																// TextBlock default and stays on a single line. A
																// longer string would not wrap inside the narrow tab
																// column. TextAlignment Center only has an effect
																// when the block is wider than its text.
																IsParsing = true,
																Name = "ApplicationTabTextBlock",
																VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
																TextAlignment = global::Microsoft.UI.Xaml.TextAlignment.Center,
																Text = "Application"
															}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.foc))
														}
													}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply((__p1) =>
													{
														// This callback is written inline rather than taken
														// from the scope. It does only the two steps that
														// every inline callback in this tree shares: it sets
														// the base URI from the class-level field and then
														// completes creation.
														global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
														// The panel is built inside the TabBarItem's
														// initializer. Its XamlApply call is therefore
														// evaluated before the item's own XamlApply call, so
														// this panel completes before its parent item does.
														__p1.CreationComplete();
													}))
												}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply((__p1) =>
												{
													// The item's callback is evaluated only after its
													// Content expression (the panel and both its
													// children) has been fully evaluated, which gives an
													// inside-out completion order from leaf to item.
													global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
													__p1.CreationComplete();
												})),
												GlobalStaticResources.__PreserveProperties(new global::Uno.Toolkit.UI.TabBarItem
												{
													// This is the second item, index 1. It mirrors the
													// first item's structure: a vertical panel holding
													// an icon and a label.
													IsParsing = true,
													Content = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.StackPanel
													{
														IsParsing = true,
														Orientation = global::Microsoft.UI.Xaml.Controls.Orientation.Vertical,
														HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
														Spacing = 0,
														Children =
														{
															GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.PathIcon
															{
																// As with the first icon, no geometry is set in this
																// initializer; scope.fod is the only place one could
																// be supplied.
																IsParsing = true
															}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fod)),
															GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.TextBlock
															{
																// Here Text is assigned before the alignment
																// properties, the reverse of the Application label.
																// Object initializers assign in source order, but
																// these properties do not depend on each other, so
																// the two labels end up configured alike.
																IsParsing = true,
																Name = "PreviewsTabTextBlock",
																Text = "Previews",
																VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
																TextAlignment = global::Microsoft.UI.Xaml.TextAlignment.Center
															}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.foe))
														}
													}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply((__p1) =>
													{
														// The panel completes before the TabBarItem that
														// holds it, for the same evaluation-order reason as
														// in the first item.
														global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
														__p1.CreationComplete();
													}))
												}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply((__p1) =>
												{
													global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
													// Both TabBarItems are complete before scope.fof
													// runs on the TabBar. The TabBar's XamlApply call is
													// evaluated only after its Items initializer has
													// built both items.
													__p1.CreationComplete();
												}))
											}
										}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fof))
									}
								}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fog))
							}
						}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.foh)),
						GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Grid
						{
							// The five columns are 0 pixels, Auto, Star, Auto and 0 pixels. For
							// example, with 1,200 pixels available and side contents measuring 280
							// and 320, the columns get 0, 280, 600, 320 and 0. This grid receives
							// the inline callback near the end of its initializer, which places it
							// in row 2, column 1 of the root.
							IsParsing = true,
							ColumnDefinitions =
							{
								GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ColumnDefinition
								{
									// The outer columns on both sides start at zero pixels. The
									// splitters resize based on alignment, so these columns only
									// gain width when a splitter or a callback changes them; the
									// Star column keeps all remaining space.
									Width = new global::Microsoft.UI.Xaml.GridLength(0, global::Microsoft.UI.Xaml.GridUnitType.Pixel)
								}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.foi)),
								GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ColumnDefinition
								{
									// The two Auto columns size to whatever is placed in them, so
									// empty side panels take no space.
									Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto)
								}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.foj)),
								GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ColumnDefinition
								{
									// This Star column is the only one of the five with no
									// XamlApply call, so no callback runs for it. Its width stays
									// Star unless other code changes the column afterwards.
									Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Star)
								}),
								GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ColumnDefinition
								{
									Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto)
								}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fok)),
								GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ColumnDefinition
								{
									// This column mirrors the zero-width left column, which keeps
									// the layout symmetric when both sides are collapsed.
									Width = new global::Microsoft.UI.Xaml.GridLength(0, global::Microsoft.UI.Xaml.GridUnitType.Pixel)
								}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fol))
							},
							Children =
							{
								GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Grid
								{
									// No row or column is set for this grid in its initializer.
									// Unless scope.fot places it, it sits in column 0 of the
									// five-column grid, which starts at zero pixels. It starts
									// Collapsed, so its four mode layers are hidden even when they
									// are given some opacity.
									IsParsing = true,
									Name = "FullWindowBackground",
									Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
									Children =
									{
										GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Grid
										{
											// The mode backgrounds all start at opacity 0, so
											// switching modes is done by changing opacity rather
											// than rebuilding elements.
											IsParsing = true,
											Name = "PreviewModeBackground",
											Opacity = 0,
											Children =
											{
												GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Shapes.Rectangle
												{
													// The two rectangles share one cell, and the second
													// draws over the first. Their effective opacity is
													// multiplied by their parent's, so while
													// PreviewModeBackground is at 0 both render fully
													// transparent.
													IsParsing = true
												}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fom)),
												GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Shapes.Rectangle
												{
													// The 0.2 opacity stacks with the parent's. At
													// parent opacity 1 this rectangle shows at 0.2, and
													// at parent opacity 0.5 it shows at 0.5 × 0.2 = 0.1.
													IsParsing = true,
													Opacity = 0.2
												}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fon))
											}
										}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.foo)),
										GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Border
										{
											// This border and the two after it share the parent's
											// cell. Later siblings draw above earlier ones, so
											// when several are raised at once, AgentModeBackground
											// covers TemplateEditorModeBackground, which covers
											// this one.
											IsParsing = true,
											Name = "DefaultEditorModeBackground",
											Opacity = 0
										}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fop)),
										GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Border
										{
											// Like its neighbors, this layer starts at opacity 0.
											// Its fill, if any, has to come from scope.foq because
											// no brush is set in this initializer.
											IsParsing = true,
											Name = "TemplateEditorModeBackground",
											Opacity = 0
										}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.foq)),
										GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Border
										{
											// This is the last of the four layers, so it is drawn
											// topmost within FullWindowBackground.
											IsParsing = true,
											Name = "AgentModeBackground",
											Opacity = 0
										}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fos))
									}
								}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fot)),
								GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Grid
								{
									// This grid's children all share a single cell, so they
									// overlap. The order in which they are declared is also the
									// order in which they are drawn: the zoom container is at the
									// bottom, and the navigation grids near the end are drawn over
									// everything else here.
									IsParsing = true,
									Name = "DesignArea",
									Children =
									{
										GlobalStaticResources.__PreserveProperties(new global::Uno.Toolkit.UI.ZoomContentControl
										{
											// The zoom level may range from 0.2 to 3.4. If the
											// level is applied as a scale factor, a 400 pixel wide
											// frame would span 80 pixels at the minimum and 1,360
											// at the maximum. IsActive starts false,
											// AllowFreePanning is off and AutoCenterContent is on;
											// all of these are fixed values here, not bindings.
											IsParsing = true,
											Name = "PART_ZoomContainer",
											AdditionalMargin = new global::Microsoft.UI.Xaml.Thickness(0, 0, 0, 0),
											HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
											VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch,
											VerticalContentAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch,
											HorizontalContentAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
											MinZoomLevel = 0.2,
											MaxZoomLevel = 3.4,
											Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent),
											IsActive = false,
											AllowFreePanning = false,
											AutoCenterContent = true,
											ScrollBarLayout = (global::Uno.Toolkit.UI.ZoomContentControlScrollBarLayout)2,
											Content = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Grid
											{
												// Four elements share this grid's single cell: the
												// device frame, the right and bottom resize
												// grippers, and the in-place editor. They are
												// stacked in that order, so the editor draws on top
												// of the frame and both grippers.
												IsParsing = true,
												Children =
												{
													GlobalStaticResources.__PreserveProperties(new global::Uno.UI.HotDesign.Client.Controls.DeviceFrame
													{
														// The frame's Content is the application area.
														// Everything the frame shows, including the hosted
														// content and the editor layers over it, lives
														// inside PART_ApplicationArea.
														IsParsing = true,
														Name = "DeviceBorder",
														Content = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Grid
														{
															// Six layers share this cell. In draw order they are
															// the actual content, the app editors, the preview
															// editor, the design editors, the overlay grid and
															// the agent mode overlay. A layer added later is
															// drawn above every earlier one.
															IsParsing = true,
															Name = "PART_ApplicationArea",
															Children =
															{
																GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Grid
																{
																	// This grid holds only the ContentPresenter. Keeping
																	// the presenter inside its own named grid lets
																	// scope.fou act on this wrapper without touching the
																	// presenter's bindings.
																	IsParsing = true,
																	Name = "PART_ActualContent",
																	Children =
																	{
																		GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ContentPresenter
																		{
																			// TemplatedParent bindings resolve only when this
																			// tree is applied as the template of a control. If
																			// the returned root is used anywhere else, these
																			// bindings have no source, and the presenter keeps
																			// its default values.
																			IsParsing = true
																		}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply((__p1) =>
																		{
																			// Every property below is bound to the templated
																			// parent, so the hosted app content takes its
																			// alignment, look and content from the control that
																			// uses this template. It does not use values set
																			// here.
																			__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentPresenter.HorizontalContentAlignmentProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "HorizontalContentAlignment", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
																			// Each binding gets its own new Binding and
																			// RelativeSource object. The Path strings must match
																			// the names of properties on the templated parent
																			// exactly, because a path that matches no property
																			// yields no value rather than an error.
																			__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentPresenter.VerticalContentAlignmentProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "VerticalContentAlignment", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
																			// The presenter paints the templated parent's
																			// Background behind the hosted content, so this
																			// color fills the area inside the device frame.
																			__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentPresenter.BackgroundProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "Background", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
																			// A border shows only when both a brush and a
																			// non-zero thickness arrive from the parent. For
																			// example, a thickness of 1 with a null brush draws
																			// nothing.
																			__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentPresenter.BorderBrushProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "BorderBrush", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
																			__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentPresenter.BorderThicknessProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "BorderThickness", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
																			// This binding is what puts the running app's
																			// content inside the device frame. Without it the
																			// frame would render empty.
																			__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentPresenter.ContentProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "Content", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
																			// ContentTemplate takes precedence over the selector
																			// bound on the next line. The selector is consulted
																			// only when the parent's ContentTemplate is null.
																			__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentPresenter.ContentTemplateProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "ContentTemplate", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
																			__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentPresenter.ContentTemplateSelectorProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "ContentTemplateSelector", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
																			// Transitions bound here run when the presenter's
																			// content changes. Because Content is itself bound,
																			// swapping the parent's Content is what triggers
																			// them.
																			__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentPresenter.ContentTransitionsProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "ContentTransitions", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
																			// CornerRadius clips the background and border drawn
																			// by the presenter. With the parent at 0, the
																			// corners stay square.
																			__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentPresenter.CornerRadiusProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "CornerRadius", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
																			// The base URI is set after the bindings and before
																			// CreationComplete, the same order used for every
																			// element in the tree.
																			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
																			// CreationComplete comes after all nine SetBinding
																			// calls. Moving it earlier would mark the presenter
																			// as complete while its bindings are still being
																			// attached.
																			__p1.CreationComplete();
																		}))
																	}
																}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fou)),
																GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Grid
																{
																	// The app editors grid is declared after the actual
																	// content, so it draws above the app. Later children
																	// of a Grid render on top of earlier ones.
																	IsParsing = true,
																	Name = "PART_AppEditorsGrid"
																}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fov)),
																GlobalStaticResources.__PreserveProperties(new global::Uno.UI.HotDesign.Client.Controls.PreviewEditor
																{
																	// The preview editor stretches its content in both
																	// directions but starts Collapsed. While hidden it
																	// takes no layout space, and the layers declared
																	// after it are drawn as if it were absent.
																	IsParsing = true,
																	Name = "PART_PreviewEditor",
																	HorizontalContentAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
																	VerticalContentAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch,
																	Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed
																}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fow)),
																GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Grid
																{
																	// The design editors are declared after the preview
																	// editor, so they draw above it; the overlay grids
																	// that follow draw above both.
																	IsParsing = true,
																	Name = "PART_DesignEditorsGrid"
																}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fox)),
																GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Grid
																{
																	// The theme dictionary is loaded onto this grid by
																	// URI, so resources for the overlay resolve locally
																	// even where the ambient dictionaries lack them.
																	IsParsing = true,
																	Resources = global::Uno.UI.ResourceResolver.RetrieveDictionaryForSource(
																		__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7,
																		"Themes/Generic.xaml"
																	),
																	Name = "OverlayGrid",
																	Children =
																	{
																		GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Border
																		{
																			// This border sets no Visibility of its own, so it
																			// stays visible. Whether PART_ContentOverlay shows
																			// depends only on the overlay's own Collapsed state
																			// and on any change made by the callbacks.
																			IsParsing = true,
																			Name = "AgentDisableDesignerBorder",
																			Child = GlobalStaticResources.__PreserveProperties(new global::Uno.UI.HotDesign.Client.Controls.DesignerOverlay
																			{
																				// The overlay stretches across the whole application
																				// area, so once visible it covers every layer below
																				// it within OverlayGrid's cell.
																				IsParsing = true,
																				Name = "PART_ContentOverlay",
																				HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
																				VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch,
																				Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed
																			}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.foy))
																		}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.foz))
																	}
																}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fpa)),
																GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Grid
																{
																	// A transparent background, unlike a null one, makes
																	// the grid take pointer input across its whole area
																	// once visible. That lets it block interaction with
																	// the app while it is shown.
																	IsParsing = true,
																	Name = "AgentModeOverlay",
																	Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent),
																	Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
																	Children =
																	{
																		GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Grid
																		{
																			// This grid sits inside AgentModeOverlay, so it
																			// stays hidden while that overlay is Collapsed, even
																			// though the grid itself has no Visibility set.
																			IsParsing = true,
																			Name = "PART_PreviewInsertGrid",
																			Children =
																			{
																				GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Grid
																				{
																					// Two borders share this host's cell.
																					// PART_PreviewContent is drawn first and the framing
																					// border second, so the frame lines draw on top of
																					// the preview's edges.
																					IsParsing = true,
																					Name = "AgentPreviewHost",
																					Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
																					Children =
																					{
																						GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Border
																						{
																							// This border is named so it can be found by its
																							// Name string. No Child is set in this initializer,
																							// so whatever it shows is supplied by scope.fpb or
																							// by later code.
																							IsParsing = true,
																							Name = "PART_PreviewContent"
																						}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fpb)),
																						GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Border
																						{
																							// Thickness 4 on every side with a corner radius of
																							// 2 forms an outline. No brush is set here, so the
																							// outline is invisible unless scope.fpc or a style
																							// provides one.
																							IsParsing = true,
																							BorderThickness = new global::Microsoft.UI.Xaml.Thickness(4, 4, 4, 4),
																							CornerRadius = new global::Microsoft.UI.Xaml.CornerRadius(2, 2, 2, 2)
																						}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fpc))
																					}
																				}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fpd)),
																				GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Grid
																				{
																					// This in-progress view starts Collapsed inside
																					// PART_PreviewInsertGrid. Showing it also requires
																					// AgentModeOverlay, its ancestor, to be visible.
																					IsParsing = true,
																					Name = "AgentGenerationInProgress",
																					Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
																					Children =
																					{
																						GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Grid
																						{
																							IsParsing = true,
																							Children =
																							{
																								GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Viewbox
																								{
																									// UniformToFill scales the child until it covers the
																									// whole box and crops what overflows. For example, a
																									// 400×300 image in an 800×800 area scales by
																									// max(800/400, 800/300) ≈ 2.67 to about 1,067×800,
																									// and the sides are cropped.
																									IsParsing = true,
																									HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
																									VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch,
																									Stretch = global::Microsoft.UI.Xaml.Media.Stretch.UniformToFill,
																									Child = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Image
																									{
																										// The image uses Uniform inside the Viewbox, and the
																										// Viewbox's UniformToFill then decides the final
																										// scale. The source is not set here; only scope.fpe
																										// could give the image something to show.
																										IsParsing = true,
																										Stretch = global::Microsoft.UI.Xaml.Media.Stretch.Uniform,
																										HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
																										VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center
																									}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fpe))
																								}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply((__p1) =>
																								{
																									// Because the image is the Viewbox's Child, the
																									// image's callback scope.fpe is evaluated before
																									// this inline callback runs for the Viewbox.
																									global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
																									__p1.CreationComplete();
																								}))
																							}
																						}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply((__p1) =>
																						{
																							global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
																							__p1.CreationComplete();
																						}))
																					}
																				}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fpf))
																			}
																		}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fpg))
																	}
																}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fph))
															}
														}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fpi))
													}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fpj)),
													GlobalStaticResources.__PreserveProperties(new global::Uno.UI.HotDesign.Client.Controls.ResizeGripper
													{
														// The right margin of −32 lets the gripper extend 32
														// pixels past the right edge of its cell, outside
														// the device frame. It starts Visible, unlike most
														// elements in this tree.
														IsParsing = true,
														Name = "PART_RightResizeGripper",
														Orientation = global::Microsoft.UI.Xaml.Controls.Orientation.Horizontal,
														HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Right,
														VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
														Margin = new global::Microsoft.UI.Xaml.Thickness(0, 0, -32, 0),
														Visibility = global::Microsoft.UI.Xaml.Visibility.Visible
													}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fpk)),
													GlobalStaticResources.__PreserveProperties(new global::Uno.UI.HotDesign.Client.Controls.ResizeGripper
													{
														// This gripper mirrors the right one on the vertical
														// axis. Its bottom margin of −32 places it 32 pixels
														// below the cell's bottom edge, and it is centered
														// horizontally.
														IsParsing = true,
														Name = "PART_BottomResizeGripper",
														Orientation = global::Microsoft.UI.Xaml.Controls.Orientation.Vertical,
														HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
														VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Bottom,
														Margin = new global::Microsoft.UI.Xaml.Thickness(0, 0, 0, -32),
														Visibility = global::Microsoft.UI.Xaml.Visibility.Visible
													}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fpl)),
													GlobalStaticResources.__PreserveProperties(new global::Uno.UI.HotDesign.Client.Controls.InPlaceEditor
													{
														// The in-place editor is the last child of the zoom
														// content grid, so once visible it draws above the
														// frame and both grippers. While Collapsed, it takes
														// no space.
														IsParsing = true,
														Name = "PART_InPlaceEditor",
														Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed
													}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fpm))
												}
											}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply((__p1) =>
											{
												// This grid is the zoom container's Content. It
												// therefore completes before scope.fpn runs on the
												// ZoomContentControl, which is the next callback
												// evaluated.
												global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
												__p1.CreationComplete();
											}))
										}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fpn)),
										GlobalStaticResources.__PreserveProperties(new global::Uno.UI.HotDesign.Client.Controls.PreviewCardOverlay
										{
											// This card overlay stretches over the whole design
											// area. It is declared after the zoom container, so it
											// covers the zoomed frame whenever it is visible.
											IsParsing = true,
											Name = "PART_PreviewCardOverlay",
											HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
											VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch,
											Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed
										}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fpo)),
										GlobalStaticResources.__PreserveProperties(new global::Uno.UI.HotDesign.Client.Adorners.AdornersLayer
										{
											// The same theme source is loaded into this layer's
											// Resources as into OverlayGrid, FloatingHost and
											// DataContextNavigationGrid, each through its own
											// call. This gives the layer local resources for its
											// contents.
											IsParsing = true,
											Resources = global::Uno.UI.ResourceResolver.RetrieveDictionaryForSource(
												__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7,
												"Themes/Generic.xaml"
											),
											Name = "PART_AdornersLayer",
											Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed
										}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fpp)),
										GlobalStaticResources.__PreserveProperties(new global::Uno.UI.HotDesign.Client.Controls.PreviewInteractionOverlay
										{
											// This overlay comes after the adorners layer in
											// declaration order, so when both are visible, it
											// draws above the adorners.
											IsParsing = true,
											Name = "PreviewInteractionOverlay",
											Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed
										}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fpq)),
										GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Grid
										{
											// Both this container and the border inside it start
											// Collapsed, so the generating notice appears only
											// after both are made visible.
											IsParsing = true,
											Name = "NotificationGeneratingContainerOverlay",
											Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
											Children =
											{
												GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Border
												{
													// The border is centered in both directions, so the
													// notice takes only the size of its content rather
													// than filling the design area.
													IsParsing = true,
													Name = "NotificationGeneratingOverlay",
													VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
													Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
													HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
													Child = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.StackPanel
													{
														// Spacing 2 places two pixels between the graphic
														// above and the "Generating..." text below.
														IsParsing = true,
														Orientation = global::Microsoft.UI.Xaml.Controls.Orientation.Vertical,
														Spacing = 2,
														Children =
														{
															GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Grid
															{
																// The shadow grid and the image border share this
																// grid's cell and overlap. The image border is
																// declared second, so it draws over the shadow.
																IsParsing = true,
																Children =
																{
																	GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Grid
																	{
																		// The margin of −32 on the right shrinks this grid's
																		// layout width to 48 − 32 = 16 pixels while it still
																		// renders 48 pixels wide. The shared cell is then
																		// sized by the larger sibling: max(16, 93) = 93.
																		IsParsing = true,
																		Margin = new global::Microsoft.UI.Xaml.Thickness(0, 0, -32, 0),
																		Width = 48,
																		Height = 48,
																		Children =
																		{
																			GlobalStaticResources.__PreserveProperties(new global::Uno.UI.HotDesign.Controls.ShadowControl
																			{
																				// RenderTransformOrigin is not set, so the 45 degree
																				// rotation pivots on the top-left corner, not the
																				// center. Render transforms do not affect layout, so
																				// the rotated shadow can spill outside its 48×48
																				// slot.
																				IsParsing = true,
																				BlurRadius = 12,
																				OffsetX = 0,
																				Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent),
																				OffsetY = 0,
																				Spread = 8,
																				CornerRadius = new global::Microsoft.UI.Xaml.CornerRadius(8, 8, 8, 8),
																				Margin = new global::Microsoft.UI.Xaml.Thickness(0, 0, 0, 0),
																				ShadowOpacity = 0.15,
																				IsInner = false,
																				RenderTransform = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.RotateTransform
																				{
																					// The angle is in degrees and measured clockwise. At
																					// 45, the square shadow appears as a diamond turned
																					// about its top-left corner.
																					Angle = 45
																				}),
																				Content = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Grid
																				{
																					// The shadow's Content is an empty grid with no size
																					// or children. The visible result comes from the
																					// shadow's own corner radius, blur and spread, not
																					// from this grid.
																					IsParsing = true
																				}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply((__p1) =>
																				{
																					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
																					__p1.CreationComplete();
																				}))
																			}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply((__p1) =>
																			{
																				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
																				__p1.CreationComplete();
																			}))
																		}
																	}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply((__p1) =>
																	{
																		global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
																		__p1.CreationComplete();
																	})),
																	GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Border
																	{
																		// The border is centered in the shared cell. Its
																		// 93×93 grid sets the cell's width, because the
																		// shadow grid beside it only asks for 16 pixels.
																		IsParsing = true,
																		HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
																		Child = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Grid
																		{
																			IsParsing = true,
																			Width = 93,
																			Height = 93,
																			Children =
																			{
																				GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Image
																				{
																					// The image keeps its aspect ratio inside the fixed
																					// 93×93 box. Its source can only come from
																					// scope.fpr, because none is set in this
																					// initializer.
																					IsParsing = true,
																					Stretch = global::Microsoft.UI.Xaml.Media.Stretch.Uniform,
																					HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
																					VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center
																				}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fpr))
																			}
																		}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply((__p1) =>
																		{
																			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
																			__p1.CreationComplete();
																		}))
																	}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply((__p1) =>
																	{
																		global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
																		__p1.CreationComplete();
																	}))
																}
															}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply((__p1) =>
															{
																global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
																__p1.CreationComplete();
															})),
															GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.TextBlock
															{
																// With a left margin of 13, the centered slot is the
																// text width plus 13, so the text itself sits 6.5
																// pixels to the right of the panel's center.
																IsParsing = true,
																Text = "Generating...",
																Margin = new global::Microsoft.UI.Xaml.Thickness(13, 0, 0, 0),
																HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center
															}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fps))
														}
													}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply((__p1) =>
													{
														global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
														__p1.CreationComplete();
													}))
												}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fpt))
											}
										}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fpu)),
										GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Grid
										{
											// This host is aligned to the top and stretches
											// horizontally. Its height is that of its content, so
											// once visible it does not cover the whole design
											// area.
											IsParsing = true,
											Resources = global::Uno.UI.ResourceResolver.RetrieveDictionaryForSource(
												__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7,
												"Themes/Generic.xaml"
											),
											Name = "FloatingHost",
											HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
											VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Top,
											Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
											Children =
											{
												GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Grid
												{
													// The three columns are Auto, Auto and a fixed 2
													// pixels. The button and the text below set no
													// column in their initializers, so unless their
													// callbacks place them, both land in column 0.
													IsParsing = true,
													Name = "NavigationButton",
													ColumnDefinitions =
													{
														new global::Microsoft.UI.Xaml.Controls.ColumnDefinition { Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto) },
														new global::Microsoft.UI.Xaml.Controls.ColumnDefinition { Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto) },
														new global::Microsoft.UI.Xaml.Controls.ColumnDefinition { Width = new global::Microsoft.UI.Xaml.GridLength(2, global::Microsoft.UI.Xaml.GridUnitType.Pixel) }
													},
													Children =
													{
														GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Button
														{
															// The button's content is a PathIcon whose geometry
															// is not set here. The icon and the button each
															// receive their own callback, scope.fpv and
															// scope.fpw.
															IsParsing = true,
															Name = "NavigationButtonIcon",
															Content = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.PathIcon
															{
																IsParsing = true
															}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fpv))
														}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fpw)),
														GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.TextBlock
														{
															// No Text is set for this block, so it starts empty.
															// Any label it shows comes from scope.fpx or from
															// later code.
															IsParsing = true,
															Name = "NavigationButtonText"
														}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fpx))
													}
												}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fpy))
											}
										}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fpz)),
										GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Grid
										{
											// With a margin of 16 on every side and bottom-center
											// alignment, this grid sits 16 pixels above the design
											// area's bottom edge. It stays as wide as its content.
											IsParsing = true,
											Resources = global::Uno.UI.ResourceResolver.RetrieveDictionaryForSource(
												__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7,
												"Themes/Generic.xaml"
											),
											Name = "DataContextNavigationGrid",
											Margin = new global::Microsoft.UI.Xaml.Thickness(16, 16, 16, 16),
											VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Bottom,
											HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
											Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
											Children =
											{
												GlobalStaticResources.__PreserveProperties(new global::Uno.UI.HotDesign.Client.Core.Controls.DataContextNavigation
												{
													// The navigation control is Collapsed inside a grid
													// that is also Collapsed, so both must be made
													// visible before it shows.
													IsParsing = true,
													Name = "DataContextNavigation",
													Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed
												}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fqa))
											}
										}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fqb))
									}
								}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fqc)),
								GlobalStaticResources.__PreserveProperties(new global::Uno.UI.HotDesign.Client.Controls.PreviewIntro
								{
									// A margin of −250 on every side offers the intro 500 pixels
									// more than its slot in each direction. For example, a 600×400
									// cell lets it measure within 1,100×900 while staying
									// centered.
									IsParsing = true,
									Name = "PreviewIntro",
									Margin = new global::Microsoft.UI.Xaml.Thickness(-250, -250, -250, -250),
									HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
									VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
									Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed
								}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fqd)),
								GlobalStaticResources.__PreserveProperties(new global::Uno.UI.HotDesign.Client.Controls.PreviewsSummaryView
								{
									// The summary view starts Collapsed and has no alignment set
									// here, so once visible it stretches to fill its cell.
									IsParsing = true,
									Name = "PART_PreviewsSummary",
									Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed
								}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fqe)),
								GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.ElementStub(new global::System.Func<object>(scope.fqf)).Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.frc)),
								GlobalStaticResources.__PreserveProperties(new global::Uno.UI.HotDesign.CommunityToolkit.Controls.GridSplitter
								{
									// The ElementStub just above is given scope.fqf as a
									// Func<object> factory instead of a built element, and it
									// receives scope.frc as its callback. This splitter, by
									// contrast, is built right away and starts Collapsed.
									IsParsing = true,
									Name = "LeftSideGridSplitter",
									FontSize = 12,
									ResizeBehavior = global::Uno.UI.HotDesign.CommunityToolkit.Controls.GridSplitter.GridResizeBehavior.BasedOnAlignment,
									ResizeDirection = global::Uno.UI.HotDesign.CommunityToolkit.Controls.GridSplitter.GridResizeDirection.Columns,
									Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed
								}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.frd)),
								GlobalStaticResources.__PreserveProperties(new global::Uno.UI.HotDesign.CommunityToolkit.Controls.GridSplitter
								{
									// This splitter matches the left one in FontSize, behavior and
									// direction. Which columns each splitter resizes depends on
									// its alignment and column, and none of those are set in these
									// initializers.
									IsParsing = true,
									Name = "RightSideGridSplitter",
									FontSize = 12,
									ResizeBehavior = global::Uno.UI.HotDesign.CommunityToolkit.Controls.GridSplitter.GridResizeBehavior.BasedOnAlignment,
									ResizeDirection = global::Uno.UI.HotDesign.CommunityToolkit.Controls.GridSplitter.GridResizeDirection.Columns,
									Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed
								}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fre)),
								GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.ElementStub(new global::System.Func<object>(scope.frf)).Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.frr)),
								GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Border
								{
									// The box is 32 pixels tall with corners of radius 8 and sits
									// 16 pixels above the bottom edge, centered horizontally. It
									// starts both Collapsed and shifted down.
									IsParsing = true,
									Name = "NotificationBox",
									Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
									HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
									VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Bottom,
									CornerRadius = new global::Microsoft.UI.Xaml.CornerRadius(8, 8, 8, 8),
									Height = 32,
									Margin = new global::Microsoft.UI.Xaml.Thickness(0, 0, 0, 16),
									RenderTransform = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.TranslateTransform
									{
										// The box is 32 pixels tall with a 16 pixel bottom margin,
										// so a downward shift of 48 (32 + 16) moves it fully below
										// the bottom edge. It is hidden until the offset is
										// animated back toward 0.
										Y = 48
									}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.frs)),
									Child = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.StackPanel
									{
										// The box's width comes from its content: icon width plus
										// 4 spacing plus text width, plus 8 + 14 of margin. For
										// example, a 16 pixel icon and 120 pixel text give 16 + 4
										// + 120 + 22 = 162.
										IsParsing = true,
										Orientation = global::Microsoft.UI.Xaml.Controls.Orientation.Horizontal,
										HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
										VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
										Spacing = 4,
										Margin = new global::Microsoft.UI.Xaml.Thickness(8, 0, 14, 0),
										Children =
										{
											GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.PathIcon
											{
												// The icon is centered vertically in the 32 pixel
												// box. Its geometry comes from scope.frt if any is
												// set.
												IsParsing = true,
												Margin = new global::Microsoft.UI.Xaml.Thickness(0, 0, 0, 0),
												VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center
											}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.frt)),
											GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.TextBlock
											{
												// No Text is set, so the message shown next to the
												// icon depends on scope.fru or on later code.
												IsParsing = true,
												VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center
											}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fru))
										}
									}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply((__p1) =>
									{
										global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
										// The panel completes here, before scope.frv runs on the
										// NotificationBox and before scope.frs runs on its
										// transform. Both of those XamlApply calls are evaluated
										// after this one.
										__p1.CreationComplete();
									}))
								}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.frv)),
								GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Grid
								{
									// This 40×40 grid sits 11 pixels from the right and 16 pixels
									// from the bottom edge. IsHitTestVisible and IsTapEnabled are
									// set to true, which are their default values anyway.
									IsParsing = true,
									Name = "NotificationView",
									Width = 40,
									Height = 40,
									Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent),
									Margin = new global::Microsoft.UI.Xaml.Thickness(0, 0, 11, 16),
									Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
									HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Right,
									VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Bottom,
									IsHitTestVisible = true,
									IsTapEnabled = true,
									Children =
									{
										GlobalStaticResources.__PreserveProperties(new global::Uno.UI.HotDesign.Controls.ShadowControl
										{
											// An OffsetY of 8 shifts the shadow 8 pixels down, and
											// a BlurRadius of 16 softens it. At opacity 0.14, the
											// shadow is faint beneath the button's content.
											IsParsing = true,
											BlurRadius = 16,
											OffsetX = 0,
											OffsetY = 8,
											Margin = new global::Microsoft.UI.Xaml.Thickness(0, 0, 0, 0),
											ShadowOpacity = 0.14,
											HorizontalContentAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
											VerticalContentAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch,
											IsInner = false,
											Content = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Grid
											{
												IsParsing = true,
												Children =
												{
													GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.PathIcon
													{
														// The two PathIcons and the animation grid share one
														// cell and overlap. The second icon draws over the
														// first, and the animation draws over both.
														IsParsing = true
													}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.frw)),
													GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.PathIcon
													{
														IsParsing = true
													}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.frx)),
													GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Grid
													{
														// The 40×40 grid holds a 39×39 player aligned left.
														// Vertically, the layout height is 39 − 1 = 38,
														// centered in 40 at offset 1. The −1 top margin then
														// brings the player to a top of 0 and a bottom of
														// 39.
														IsParsing = true,
														Width = 40,
														Height = 40,
														Children =
														{
															GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.AnimatedVisualPlayer
															{
																// AutoPlay starts the animation as soon as its
																// source is loaded. UniformToFill fills the 39×39
																// box and crops any part of the animation that
																// overflows.
																IsParsing = true,
																Margin = new global::Microsoft.UI.Xaml.Thickness(0, -1, 0, 0),
																Stretch = global::Microsoft.UI.Xaml.Media.Stretch.UniformToFill,
																Width = 39,
																Height = 39,
																HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Left,
																VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
																AutoPlay = true,
																Source = GlobalStaticResources.__PreserveProperties(new global::CommunityToolkit.WinUI.Lottie.LottieVisualSource
																{
																	// The animation is read from a resource embedded in
																	// the assembly, so the file must be embedded under
																	// exactly this name for the player to show anything.
																	UriSource = new global::System.Uri("embedded://Uno.UI.HotDesign.Client.Core/Uno.UI.HotDesign.Client.Core.Assets.Lottie.AgentActivityAnimation.json", global::System.UriKind.RelativeOrAbsolute)
																})
															}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply((__p1) =>
															{
																// The player's inline callback sets no source or
																// playback state. The Lottie source given in the
																// initializer is all it has.
																global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
																__p1.CreationComplete();
															}))
														}
													}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply((__p1) =>
													{
														global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
														__p1.CreationComplete();
													}))
												}
											}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply((__p1) =>
											{
												global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
												__p1.CreationComplete();
											}))
										}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply((__p1) =>
										{
											global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
											__p1.CreationComplete();
										}))
									}
								}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fry)),
								GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.TeachingTip
								{
									// The tip can be light-dismissed and prefers to open to the
									// left. No Target and no IsOpen value are set in this
									// initializer, so when and where it opens depends on scope.fsd
									// or on later code.
									IsParsing = true,
									IsLightDismissEnabled = true,
									TailVisibility = global::Microsoft.UI.Xaml.Controls.TeachingTipTailVisibility.Auto,
									PreferredPlacement = global::Microsoft.UI.Xaml.Controls.TeachingTipPlacementMode.Left,
									Content = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Grid
									{
										// This grid is the tip's content, and its transparent
										// background lets it take pointer input across its whole
										// area.
										IsParsing = true,
										Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent),
										Children =
										{
											GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Grid
											{
												// The columns are a fixed 38 pixels and a Star
												// column, with a right padding of 12 and a minimum
												// height of 56. With the text's MaxWidth of 147, the
												// content is at most about 38 + 147 + 12 = 197
												// pixels wide.
												IsParsing = true,
												ColumnDefinitions =
												{
													new global::Microsoft.UI.Xaml.Controls.ColumnDefinition { Width = new global::Microsoft.UI.Xaml.GridLength(38, global::Microsoft.UI.Xaml.GridUnitType.Pixel) },
													new global::Microsoft.UI.Xaml.Controls.ColumnDefinition { Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Star) }
												},
												Padding = new global::Microsoft.UI.Xaml.Thickness(0, 0, 12, 0),
												MinHeight = 56,
												Children =
												{
													GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.PathIcon
													{
														// The icon is named NotificationViewPathIcon so it
														// can be found by its Name. Its column, like the
														// text's below, is not set in these initializers.
														IsParsing = true,
														Name = "NotificationViewPathIcon"
													}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.frz)),
													GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.TextBlock
													{
														// WrapWholeWords breaks lines only between words. A
														// single word wider than 147 pixels therefore is not
														// split and overflows the block.
														IsParsing = true,
														TextWrapping = global::Microsoft.UI.Xaml.TextWrapping.WrapWholeWords,
														MaxWidth = 147,
														HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
														VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
														Margin = new global::Microsoft.UI.Xaml.Thickness(0, 0, 0, 0)
													}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fsa))
												}
											}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply((__p1) =>
											{
												global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
												__p1.CreationComplete();
											}))
										}
									}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fsb))
								}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fsd))
							}
						}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply((__p1) =>
						{
							// This area sits in the Star row and the Star column of the root grid,
							// so it fills everything the toolbar rows and the tab column leave
							// over.
							global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 2);
							// Column 1 is the Star column. Column 0 is Auto and stays as wide as
							// the tab bar's 72 pixels while that bar is visible.
							global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
							global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
							// The row and column are set before CreationComplete, so the area's
							// grid placement is already in place when it is marked complete.
							__p1.CreationComplete();
						})),
						GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Grid
						{
							// No row or column is set in this initializer. This grid is also the
							// root's last child, so it draws above every sibling in whatever cell
							// scope.fsu leaves it in.
							IsParsing = true,
							Name = "FullScreenOverlaysGrid",
							Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
							Children =
							{
								GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Border
								{
									// The host border sets no Visibility of its own. Whether
									// anything shows depends on the InterstitialOverlay inside it
									// and on FullScreenOverlaysGrid, its ancestor.
									IsParsing = true,
									Name = "InterstitialOverlayHost",
									Child = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Grid
									{
										// This overlay starts both Collapsed and at opacity 0.
										// Making it Visible without raising the opacity still
										// leaves it unseen, although an element at opacity 0 can
										// still take pointer input.
										IsParsing = true,
										Name = "InterstitialOverlay",
										Opacity = 0,
										Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
										Children =
										{
											GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Border
											{
												// This border is the overlay's first child, so it is
												// drawn beneath the message card that follows. Its
												// look comes only from scope.fse.
												IsParsing = true
											}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fse)),
											GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Grid
											{
												// The card is 258 pixels wide. After its 1 pixel
												// left and right borders and 16 pixels of left
												// padding, 240 remain. The ring's Auto column takes
												// 32 and ColumnSpacing takes 16, which leaves 192
												// for the text.
												IsParsing = true,
												Height = 56,
												Width = 258,
												HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
												VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Top,
												Margin = new global::Microsoft.UI.Xaml.Thickness(0, 72, 0, 72),
												Padding = new global::Microsoft.UI.Xaml.Thickness(16, 0, 0, 0),
												CornerRadius = new global::Microsoft.UI.Xaml.CornerRadius(7, 7, 7, 7),
												BorderThickness = new global::Microsoft.UI.Xaml.Thickness(1, 1, 1, 1),
												ColumnSpacing = 16,
												ColumnDefinitions =
												{
													GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ColumnDefinition { Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto) }),
													GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ColumnDefinition { Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Star) })
												},
												Children =
												{
													GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ProgressRing
													{
														// IsActive false means the ring does not spin when
														// the overlay appears. Something else must set it to
														// true for the ring to animate.
														IsParsing = true,
														Name = "InterstitialProgressRing",
														IsActive = false,
														Width = 32,
														Height = 32,
														VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center
													}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fsf)),
													GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.StackPanel
													{
														// The panel is aligned to the top with a top margin
														// of 8 and a right margin of 16, so the two lines of
														// text start 8 pixels below the card's top edge.
														IsParsing = true,
														VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Top,
														Margin = new global::Microsoft.UI.Xaml.Thickness(0, 8, 16, 0),
														Children =
														{
															GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.TextBlock
															{
																// Only this first line has a Name, so code can find
																// it by that name. "Updating" is just its starting
																// text.
																IsParsing = true,
																Name = "InterstitialMessage",
																Text = "Updating"
															}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fsg)),
															GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.TextBlock
															{
																// This second line has no Name and sets no wrapping.
																// Its text stays fixed unless scope.fsh changes it.
																IsParsing = true,
																Text = "This may take a few seconds..."
															}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fsh))
														}
													}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply((__p1) =>
													{
														// The text goes in the Star column next to the Auto
														// ring column, so ColumnSpacing 16 separates them.
														global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
														global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
														__p1.CreationComplete();
													}))
												}
											}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fsi))
										}
									}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fsj))
								}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fsk)),
								GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Grid
								{
									// This host holds two overlapping borders, the in-app intro
									// and the external-window prompt. All three start Collapsed.
									IsParsing = true,
									Name = "HotDesignIntroHost",
									Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
									Children =
									{
										GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Border
										{
											IsParsing = true,
											Name = "HotDesignIntroShowInAppHost",
											Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
											Child = GlobalStaticResources.__PreserveProperties(new global::Uno.UI.HotDesign.Client.Controls.HotDesignIntro
											{
												// AutoPlayTimeoutSeconds is set to 5 in this
												// initializer. The intro is inside a Collapsed
												// border within a Collapsed host, so it stays hidden
												// until both are shown.
												IsParsing = true,
												Name = "HotDesignIntroOverlay",
												AutoPlayTimeoutSeconds = 5
											}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fsl))
										}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fsm)),
										GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Border
										{
											// This prompt is declared after the in-app intro host,
											// so if both are visible, the prompt draws above the
											// intro.
											IsParsing = true,
											Name = "ExternalWindowIntroPromptOverlay",
											Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
											Child = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Grid
											{
												IsParsing = true,
												Children =
												{
													GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Grid
													{
														// Only the top corners are rounded (8), and the
														// bottom corners stay square. The top alignment and
														// the padding of 12, 8, 12, 16 make this look like a
														// panel attached to the top edge.
														IsParsing = true,
														HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
														VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Top,
														Padding = new global::Microsoft.UI.Xaml.Thickness(12, 8, 12, 16),
														CornerRadius = new global::Microsoft.UI.Xaml.CornerRadius(8, 8, 0, 0),
														BorderThickness = new global::Microsoft.UI.Xaml.Thickness(1, 1, 1, 1),
														Children =
														{
															GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.StackPanel
															{
																// The two text lines sit 4 pixels apart and align to
																// the left, inside the panel's 12 pixel side
																// padding.
																IsParsing = true,
																Spacing = 4,
																HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Left,
																Children =
																{
																	GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.TextBlock
																	{
																		IsParsing = true,
																		Text = "Action required"
																	}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fsn)),
																	GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.TextBlock
																	{
																		// Only this second line sets Wrap. The "Action
																		// required" line above keeps the default of no
																		// wrapping.
																		IsParsing = true,
																		Text = "Check Hot Design window to keep going.",
																		TextWrapping = global::Microsoft.UI.Xaml.TextWrapping.Wrap
																	}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fso))
																}
															}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply((__p1) =>
															{
																global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
																__p1.CreationComplete();
															}))
														}
													}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fsp))
												}
											}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fsq))
										}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fsr))
									}
								}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fss)),
								GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Grid
								{
									// This overlay is declared last in the full-screen grid, so
									// when it is visible it draws above every other overlay.
									IsParsing = true,
									Name = "InteractivityDisabledOverlay",
									Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed
								}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fst))
							}
						}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fsu))
					}
				}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(scope.fsv));
				// The root is stored on the owner before any of the checks below, because every
				// later step and the return value read the field, not the local.
				__templateOwner.__rootInstance = __rootElement;
				// Each call to Build makes a new root, so these two handlers are attached once per
				// root and never stack on the same element.
				if (__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement __rootElementAsFE)
				{
					// The refresh hook is on Loading rather than Loaded, so bindings and resources
					// are brought up to date before the first layout pass of the tree.
					__rootElementAsFE.Loading += __UpdateBindingsAndResources;
					// Tracking stops when the root leaves the visual tree. A root that is loaded
					// again gets Loading again, which restarts the refresh.
					__rootElementAsFE.Unloaded += __StopTracking;
				}
				if (__rootInstance is global::Microsoft.UI.Xaml.DependencyObject __rootElementAsDO)
				{
					// A name scope that the root already has is kept as is. In that case
					// __nameScope is neither attached nor given an owner, so names in this tree
					// resolve through the existing scope.
					if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(__rootElementAsDO) is null)
					{
						// __nameScope is an instance field and is not created anew here. Repeated
						// Build calls on this instance therefore hand the same scope object to
						// each new root whose own scope is null, and Owner is moved to the latest
						// such root.
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__rootElementAsDO, __nameScope);
						// The owner is set only together with the scope itself, so
						// __nameScope.Owner is always the element that carries that scope.
						__nameScope.Owner = __rootElementAsDO;
					}
					// The owner is linked to the root element through the helper, after the name
					// scope is settled.
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(__rootElementAsDO, this);
				}
				// This returns the field just assigned, so the caller gets the same object that
				// the owner now holds as __rootInstance.
				return __rootInstance;
			}
		}
	}
}
