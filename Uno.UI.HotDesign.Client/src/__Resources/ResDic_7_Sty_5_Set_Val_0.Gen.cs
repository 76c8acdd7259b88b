/*
 * Builds the visual tree for one content template: a root Grid holding a toolbar row and a hidden
 * overlay, returned to the caller as a UIElement. Each element is created with IsParsing set,
 * configured in an object initializer, then handed with a callback to the XamlApply extension,
 * where a numbered InitializeBinder method or inline code adds bindings, sets the base URI and
 * calls CreationComplete. Child elements are built and added before their parent's callback
 * finishes, so a parent's binder step always sees its children in place. After the tree exists,
 * Build hooks Loading and Unloaded on the root, attaches the shared name scope if the root has
 * none, and stores the root in the __rootInstance field.
 */
namespace Uno.UI.HotDesign.Client.__Resources
{
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ72_StyΞ5_Set_ValΞ0_ConTem
		{
			/// <summary>
			/// Called once per materialization of the template; each call builds a fresh element
			/// tree, so nothing in the returned tree is shared with an earlier call except the
			/// resources fetched for the root and the fields on this instance.
			/// </summary>
			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				// Stored on this instance before any InitializeBinder call runs, so every binder
				// step below finds the owner already set.
				this.__ResourceOwner_1 = __ResourceOwner_1;
				#pragma warning disable 618
				// Captured once and passed as the second argument to every InitializeBinder call,
				// so all binder steps receive the same instance.
				var __that = this;
				// Evaluation order matters: the RootGrid is constructed and its initializer runs
				// first, then its callback builds and adds both children, and only then does
				// InitializeBinder0 run on the root.
				var __rootInstance = 
				GlobalStaticResources.__PreserveProperties
				(
				Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply
				(
				new global::Microsoft.UI.Xaml.Controls.Grid()
				{
					// Assigning the Generic.xaml dictionary to the root's Resources places it at
					// the top of this tree, so resource lookups from any descendant walk up to it.
					IsParsing = true,
					Resources = Uno.UI.ResourceResolver.RetrieveDictionaryForSource(__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7, "Themes/Generic.xaml"),
					Name = "RootGrid",
					BorderThickness = new global::Microsoft.UI.Xaml.Thickness(0.0, 0.0, 0.0, 1.0),
					HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch
				}
				,__p0 =>
				{
					// Children are added inside the callback rather than through a collection
					// initializer, so the top toolbar Grid is added first and the overlay Grid
					// second, which also sets their drawing order.
					var @__p0Children = __p0.Children;
					// First child: the toolbar content Grid, with 12 units of padding on the left
					// and right and no vertical padding.
					@__p0Children.Add(
						GlobalStaticResources.__PreserveProperties
						(
							Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply
							(
								new global::Microsoft.UI.Xaml.Controls.Grid()
								{
									// Three columns are declared: one star and two auto. With a
									// 800-wide toolbar, padding leaves 776; the two auto columns
									// take their contents' desired widths and the star column gets
									// whatever remains.
									IsParsing = true,
									Padding = new global::Microsoft.UI.Xaml.Thickness(12, 0.0, 12, 0.0),
									ColumnDefinitions = 
									{
										new global::Microsoft.UI.Xaml.Controls.ColumnDefinition()
										{
											// The star column shares leftover space; being the
											// only star column, it receives all of it.
											Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Star)
										}
										,
										new global::Microsoft.UI.Xaml.Controls.ColumnDefinition()
										{
											// For Auto sizing the numeric 1 has no effect; the
											// column is sized to its content.
											Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto)
										}
										,
										new global::Microsoft.UI.Xaml.Controls.ColumnDefinition()
										{
											// Second auto column, sized to its content just like
											// the previous one.
											Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto)
										}
									}
								}
								,__p1 => 
								{
									// The three children of the toolbar Grid are added in order:
									// the toolbar buttons container, the status presenter, then
									// the more-menu grid.
									var @__p1Children = __p1.Children;
									// Toolbar buttons container; it starts Collapsed, so it takes
									// no layout space until something changes its Visibility.
									@__p1Children.Add(
										GlobalStaticResources.__PreserveProperties
										(
											Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply
											(
												new global::Microsoft.UI.Xaml.Controls.Grid()
												{
													// The initial Collapsed value is set in the
													// initializer, before InitializeBinder2 runs on this
													// Grid, so any binding that step adds can replace
													// it.
													IsParsing = true,
													Name = "ToolbarButtonsContainer",
													Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
													HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch
												}
												,__p2 => 
												{
													// Two StackPanels are added to this Grid. No column
													// definitions appear on this Grid in this code, so
													// both share its single cell and are positioned only
													// by their alignments and margins.
													var @__p2Children = __p2.Children;
													// Left-aligned group holding the exit button and the
													// mode selector.
													@__p2Children.Add(
														GlobalStaticResources.__PreserveProperties
														(
															Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply
															(
																new global::Microsoft.UI.Xaml.Controls.StackPanel()
																{
																	// Height 32 matches the exit button's height.
																	// Spacing 31 puts 31 units between the exit button
																	// and the mode group. The margin is 7 on the left
																	// and -4 on the right, so the panel extends 4 units
																	// past its right layout edge.
																	IsParsing = true,
																	Orientation = global::Microsoft.UI.Xaml.Controls.Orientation.Horizontal,
																	Height = 32,
																	Margin = new global::Microsoft.UI.Xaml.Thickness(7, 0.0, -4, 0.0),
																	VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
																	HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Left,
																	Spacing = 31,
																	Children = 
																	{
																		GlobalStaticResources.__PreserveProperties
																		(
																			Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply
																			(
																				new global::Microsoft.UI.Xaml.Controls.Button()
																				{
																					// The button is 32 by 32 with padding 4 and a border
																					// of 1. That leaves 32 - 2*4 - 2*1 = 22 units on
																					// each axis for content, enough for the 21 by 21
																					// image.
																					IsParsing = true,
																					Name = "PART_ExitHotDesignButton",
																					VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
																					BorderThickness = new global::Microsoft.UI.Xaml.Thickness(1),
																					CornerRadius = new global::Microsoft.UI.Xaml.CornerRadius(4),
																					Padding = new global::Microsoft.UI.Xaml.Thickness(4),
																					Width = 32,
																					Height = 32,
																					Margin = new global::Microsoft.UI.Xaml.Thickness(0.0, 0.0, 0.0, 0.0),
																					Content = GlobalStaticResources.__PreserveProperties
																					(
																						Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply
																						(
																							new global::Microsoft.UI.Xaml.Controls.Image()
																							{
																								// The image source is not set here;
																								// InitializeBinder5 receives the image and does the
																								// remaining setup.
																								IsParsing = true,
																								Width = 21,
																								Height = 21,
																								HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
																								VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center
																							}
																							,__p3 => this.InitializeBinder5(__p3, __that)
																						)
																					)
																				}
																				,__p3 => this.InitializeBinder4(__p3, __that)
																			)
																		)
																		,
																		GlobalStaticResources.__PreserveProperties
																		(
																			Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply
																			(
																				new global::Microsoft.UI.Xaml.Controls.StackPanel()
																				{
																					// Bordered mode group. With height 31, a border of 1
																					// and padding of 1, its children get 31 - 2 - 2 = 27
																					// units of height. Spacing 1 keeps the check boxes
																					// one unit apart.
																					IsParsing = true,
																					Orientation = global::Microsoft.UI.Xaml.Controls.Orientation.Horizontal,
																					Height = 31,
																					CornerRadius = new global::Microsoft.UI.Xaml.CornerRadius(4),
																					BorderThickness = new global::Microsoft.UI.Xaml.Thickness(1),
																					Spacing = 1,
																					Padding = new global::Microsoft.UI.Xaml.Thickness(1),
																					Children = 
																					{
																						GlobalStaticResources.__PreserveProperties
																						(
																							Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply
																							(
																								new global::Microsoft.UI.Xaml.Controls.CheckBox()
																								{
																									// All three mode check boxes go through
																									// InitializeBinder17 and differ only by name,
																									// content and CommandParameter ("1", "2", "3"). This
																									// first one starts Collapsed, so by default only two
																									// modes show.
																									IsParsing = true,
																									Name = "AgentButton",
																									CommandParameter = "1",
																									Content = "Agent",
																									Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed
																								}
																								,__p3 => this.InitializeBinder17(__p3, __that)
																							)
																						)
																						,
																						GlobalStaticResources.__PreserveProperties
																						(
																							Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply
																							(
																								new global::Microsoft.UI.Xaml.Controls.CheckBox()
																								{
																									// Second mode option with CommandParameter "2"; it
																									// is visible by default.
																									IsParsing = true,
																									Name = "VisualButton",
																									CommandParameter = "2",
																									Content = "Design"
																								}
																								,__p3 => this.InitializeBinder17(__p3, __that)
																							)
																						)
																						,
																						GlobalStaticResources.__PreserveProperties
																						(
																							Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply
																							(
																								new global::Microsoft.UI.Xaml.Controls.CheckBox()
																								{
																									// Third mode option with CommandParameter "3"; the
																									// shared binder step receives it just like the other
																									// two.
																									IsParsing = true,
																									Name = "InteractiveModeButton",
																									CommandParameter = "3",
																									Content = "Interactive"
																								}
																								,__p3 => this.InitializeBinder17(__p3, __that)
																							)
																						)
																					}
																				}
																				,__p3 => this.InitializeBinder8(__p3, __that)
																			)
																		)
																	}
																}
																,__p3 => 
																{
																	// Base URI is set before CreationComplete, so it is
																	// already in place when the panel is marked
																	// complete. This panel uses no numbered binder step.
																	global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p3, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
																	// CreationComplete comes last in this callback,
																	// after all of the panel's children were added
																	// through its collection initializer.
																	__p3.CreationComplete();
																}
															)
														)
													);
													// Second group in the same cell, centered
													// horizontally. Its -5 left margin moves its layout
													// slot 5 units to the left.
													@__p2Children.Add(
														GlobalStaticResources.__PreserveProperties
														(
															Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply
															(
																new global::Microsoft.UI.Xaml.Controls.StackPanel()
																{
																	// Height 32 matches the first group. There is no
																	// Spacing, so the four buttons sit next to each
																	// other with no gap.
																	IsParsing = true,
																	Orientation = global::Microsoft.UI.Xaml.Controls.Orientation.Horizontal,
																	Height = 32,
																	Margin = new global::Microsoft.UI.Xaml.Thickness(-5, 0.0, 0.0, 0.0),
																	HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
																	VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
																	Children = 
																	{
																		GlobalStaticResources.__PreserveProperties
																		(
																			Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply
																			(
																				new global::Microsoft.UI.Xaml.Controls.Button()
																				{
																					// Revert button. Its content is a PathIcon with only
																					// IsParsing set, so the icon's data comes from
																					// InitializeBinder12, the same step used for every
																					// PathIcon in this tree.
																					IsParsing = true,
																					Name = "PART_RevertButton",
																					Content = GlobalStaticResources.__PreserveProperties
																					(
																						Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply
																						(
																							new global::Microsoft.UI.Xaml.Controls.PathIcon()
																							{
																								// Every PathIcon here is created empty and then sent
																								// through InitializeBinder12; the icons differ only
																								// in the binder step's outcome, not in anything set
																								// in their initializers.
																								IsParsing = true
																							}
																							,__p3 => this.InitializeBinder12(__p3, __that)
																						)
																					)
																				}
																				,__p3 => this.InitializeBinder4(__p3, __that)
																			)
																		)
																		,
																		GlobalStaticResources.__PreserveProperties
																		(
																			Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply
																			(
																				new global::Microsoft.UI.Xaml.Controls.Button()
																				{
																					// Restore button; its construction matches the
																					// revert button's except for the Name.
																					IsParsing = true,
																					Name = "PART_RestoreButton",
																					Content = GlobalStaticResources.__PreserveProperties
																					(
																						Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply
																						(
																							new global::Microsoft.UI.Xaml.Controls.PathIcon()
																							{
																								// Same empty PathIcon plus InitializeBinder12
																								// pattern as the revert icon.
																								IsParsing = true
																							}
																							,__p3 => this.InitializeBinder12(__p3, __that)
																						)
																					)
																				}
																				,__p3 => this.InitializeBinder4(__p3, __that)
																			)
																		)
																		,
																		GlobalStaticResources.__PreserveProperties
																		(
																			Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply
																			(
																				new global::Microsoft.UI.Xaml.Controls.Button()
																				{
																					// Zoom button starts Collapsed. Its Flyout is built
																					// while the button's initializer runs, so the flyout
																					// exists before InitializeBinder4 runs on the
																					// button.
																					IsParsing = true,
																					Name = "ZoomFlyoutButton",
																					Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
																					Flyout = GlobalStaticResources.__PreserveProperties
																					(
																						Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply
																						(
																							new global::Uno.UI.HotDesign.Client.Controls.ZoomSizeFlyout()
																							{
																								// The flyout opens below the button. ZoomSizeFlyout
																								// is not a UIElement and gets no IsParsing value;
																								// InitializeBinder30 does the rest of its setup.
																								Placement = global::Microsoft.UI.Xaml.Controls.Primitives.FlyoutPlacementMode.Bottom
																							}
																							,__p3 => this.InitializeBinder30(__p3, __that)
																						)
																					),
																					Content = GlobalStaticResources.__PreserveProperties
																					(
																						Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply
																						(
																							new global::Microsoft.UI.Xaml.Controls.PathIcon()
																							{
																								// Icon for the zoom button, set up through the
																								// shared InitializeBinder12 step.
																								IsParsing = true
																							}
																							,__p3 => this.InitializeBinder12(__p3, __that)
																						)
																					)
																				}
																				,__p3 => this.InitializeBinder4(__p3, __that)
																			)
																		)
																		,
																		GlobalStaticResources.__PreserveProperties
																		(
																			Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply
																			(
																				new global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton()
																				{
																					// Unnamed toggle button with a zero border.
																					// InitializeBinder31 is shared with the menu
																					// sub-items further down, not with the other toolbar
																					// buttons.
																					IsParsing = true,
																					BorderThickness = new global::Microsoft.UI.Xaml.Thickness(0.0),
																					Content = GlobalStaticResources.__PreserveProperties
																					(
																						Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply
																						(
																							new global::Microsoft.UI.Xaml.Controls.PathIcon()
																							{
																								// Icon for the toggle button, again through
																								// InitializeBinder12.
																								IsParsing = true
																							}
																							,__p3 => this.InitializeBinder12(__p3, __that)
																						)
																					)
																				}
																				,__p3 => this.InitializeBinder31(__p3, __that)
																			)
																		)
																	}
																}
																,__p3 => 
																{
																	// Same base URI then CreationComplete order as for
																	// the first group; this panel also has no numbered
																	// binder step.
																	global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p3, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
																	// Marks the second group complete after its four
																	// buttons were added.
																	__p3.CreationComplete();
																}
															)
														)
													);
													// Runs after both StackPanels are added to the
													// container, so InitializeBinder2 can rely on the
													// container's full child list.
													this.InitializeBinder2(__p2, __that);
												}
											)
										)
									);
									// Second child of the toolbar Grid. The 46-unit right margin,
									// combined with right alignment, keeps the presenter's right
									// edge 46 units from the edge of its layout slot.
									@__p1Children.Add(
										GlobalStaticResources.__PreserveProperties
										(
											Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply
											(
												new global::Microsoft.UI.Xaml.Controls.ContentPresenter()
												{
													// Its content is not set here; InitializeBinder14
													// receives the presenter and does the remaining
													// setup.
													IsParsing = true,
													Name = "PART_HotReloadStatusPresenter",
													Margin = new global::Microsoft.UI.Xaml.Thickness(0.0, 0.0, 46.0, 0.0),
													VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
													HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Right
												}
												,__p2 => this.InitializeBinder14(__p2, __that)
											)
										)
									);
									// Third child of the toolbar Grid: a Grid that wraps the
									// more-menu button.
									@__p1Children.Add(
										GlobalStaticResources.__PreserveProperties
										(
											Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply
											(
												new global::Microsoft.UI.Xaml.Controls.Grid()
												{
													// The wrapper has no layout properties of its own
													// here; InitializeBinder33 runs on it after the
													// button and the whole flyout tree have been built.
													IsParsing = true,
													Name = "MoreMenuGrid",
													Children = 
													{
														GlobalStaticResources.__PreserveProperties
														(
															Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply
															(
																new global::Microsoft.UI.Xaml.Controls.Button()
																{
																	// More-menu button: Collapsed at first, with an
																	// 8-unit right margin. It shares InitializeBinder4
																	// with the other toolbar buttons.
																	IsParsing = true,
																	Name = "MoreMenuButton",
																	Margin = new global::Microsoft.UI.Xaml.Thickness(0.0, 0.0, 8.0, 0.0),
																	VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
																	Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
																	Flyout = GlobalStaticResources.__PreserveProperties
																	(
																		Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply
																		(
																			new global::Microsoft.UI.Xaml.Controls.MenuFlyout()
																			{
																				// Top-level menu order: Windows, separator, Help,
																				// separator, License and legal info.
																				Items = 
																				{
																					GlobalStaticResources.__PreserveProperties
																					(
																						Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply
																						(
																							new global::Microsoft.UI.Xaml.Controls.MenuFlyoutSubItem()
																							{
																								// Windows submenu. Its items are built before
																								// InitializeBinder31 runs on the sub-item.
																								IsParsing = true,
																								Text = "Windows",
																								Items = 
																								{
																									GlobalStaticResources.__PreserveProperties
																									(
																										Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply
																										(
																											new global::Microsoft.UI.Xaml.Controls.ToggleMenuFlyoutItem()
																											{
																												// Toggle item with no name and no IsEnabled value,
																												// so it keeps the default enabled state, unlike the
																												// four named toggles below.
																												IsParsing = true,
																												Text = "Show Tools In-App"
																											}
																											,__p3 => this.InitializeBinder24(__p3, __that)
																										)
																									)
																									,
																									GlobalStaticResources.__PreserveProperties
																									(
																										Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply
																										(
																											new global::Microsoft.UI.Xaml.Controls.MenuFlyoutSeparator()
																											{
																												// Every separator in this menu goes through
																												// InitializeBinder26 and has nothing else set.
																												IsParsing = true
																											}
																											,__p3 => this.InitializeBinder26(__p3, __that)
																										)
																									)
																									,
																									GlobalStaticResources.__PreserveProperties
																									(
																										Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply
																										(
																											new global::Microsoft.UI.Xaml.Controls.ToggleMenuFlyoutItem()
																											{
																												// The four named panel toggles start with IsEnabled
																												// false. KeyboardAcceleratorTextOverride only
																												// changes the shortcut text shown next to the item;
																												// it does not register a keyboard accelerator.
																												IsParsing = true,
																												Name = "ToggleAllMenuItem",
																												Text = "All",
																												KeyboardAcceleratorTextOverride = "Ctrl+Shift+A",
																												IsEnabled = false
																											}
																											,__p3 => this.InitializeBinder24(__p3, __that)
																										)
																									)
																									,
																									GlobalStaticResources.__PreserveProperties
																									(
																										Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply
																										(
																											new global::Microsoft.UI.Xaml.Controls.ToggleMenuFlyoutItem()
																											{
																												// Same pattern as the All item: disabled at first,
																												// with displayed shortcut text and
																												// InitializeBinder24.
																												IsParsing = true,
																												Name = "ToggleToolboxMenuItem",
																												Text = "Toolbox",
																												KeyboardAcceleratorTextOverride = "Ctrl+Shift+T",
																												IsEnabled = false
																											}
																											,__p3 => this.InitializeBinder24(__p3, __that)
																										)
																									)
																									,
																									GlobalStaticResources.__PreserveProperties
																									(
																										Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply
																										(
																											new global::Microsoft.UI.Xaml.Controls.ToggleMenuFlyoutItem()
																											{
																												// Same pattern, for the Elements toggle.
																												IsParsing = true,
																												Name = "ToggleElementsMenuItem",
																												Text = "Elements",
																												KeyboardAcceleratorTextOverride = "Ctrl+Shift+E",
																												IsEnabled = false
																											}
																											,__p3 => this.InitializeBinder24(__p3, __that)
																										)
																									)
																									,
																									GlobalStaticResources.__PreserveProperties
																									(
																										Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply
																										(
																											new global::Microsoft.UI.Xaml.Controls.ToggleMenuFlyoutItem()
																											{
																												// Same pattern, for the Properties toggle.
																												IsParsing = true,
																												Name = "TogglePropertiesMenuItem",
																												Text = "Properties",
																												KeyboardAcceleratorTextOverride = "Ctrl+Shift+P",
																												IsEnabled = false
																											}
																											,__p3 => this.InitializeBinder24(__p3, __that)
																										)
																									)
																									,
																									GlobalStaticResources.__PreserveProperties
																									(
																										Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply
																										(
																											new global::Microsoft.UI.Xaml.Controls.MenuFlyoutSeparator()
																											{
																												// Separator between the panel toggles and the
																												// Shortcuts item.
																												IsParsing = true
																											}
																											,__p3 => this.InitializeBinder26(__p3, __that)
																										)
																									)
																									,
																									GlobalStaticResources.__PreserveProperties
																									(
																										Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply
																										(
																											new global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem()
																											{
																												// Unlike the documentation and feedback items below,
																												// this item's command comes from InitializeBinder25,
																												// with the address passed as its CommandParameter.
																												IsParsing = true,
																												Text = "Shortcuts",
																												CommandParameter = "https://links.example/hot-design-shortcuts"
																											}
																											,__p3 => this.InitializeBinder25(__p3, __that)
																										)
																									)
																								}
																							}
																							,__p3 => this.InitializeBinder31(__p3, __that)
																						)
																					)
																					,
																					GlobalStaticResources.__PreserveProperties
																					(
																						Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply
																						(
																							new global::Microsoft.UI.Xaml.Controls.MenuFlyoutSeparator()
																							{
																								// Separator between the Windows and Help submenus.
																								IsParsing = true
																							}
																							,__p3 => this.InitializeBinder26(__p3, __that)
																						)
																					)
																					,
																					GlobalStaticResources.__PreserveProperties
																					(
																						Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply
																						(
																							new global::Microsoft.UI.Xaml.Controls.MenuFlyoutSubItem()
																							{
																								// Help submenu containing the Documentation and
																								// Feedback submenus, then a separator and two direct
																								// items.
																								IsParsing = true,
																								Text = "Help",
																								Items = 
																								{
																									GlobalStaticResources.__PreserveProperties
																									(
																										Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply
																										(
																											new global::Microsoft.UI.Xaml.Controls.MenuFlyoutSubItem()
																											{
																												// Documentation submenu; its three items share the
																												// same inline binding pattern.
																												IsParsing = true,
																												Text = "Documentation",
																												Items = 
																												{
																													GlobalStaticResources.__PreserveProperties
																													(
																														Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply
																														(
																															new global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem()
																															{
																																// The CommandParameter carries the address to open.
																																// The command itself is bound in the callback.
																																IsParsing = true,
																																Text = "Overview",
																																CommandParameter = "https://links.example/hot-design",
																															}
																															,__p3 => 
																															{
																																// The Binding has only a Path, so it resolves
																																// LaunchWebsiteCommand against the item's
																																// DataContext. If that context lacks the property,
																																// the item gets no command. The binding is added
																																// before CreationComplete.
																																__p3.SetBinding(global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding(){ Path = "LaunchWebsiteCommand" });
																																global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p3, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
																																__p3.CreationComplete();
																															}
																														)
																													)
																													,
																													GlobalStaticResources.__PreserveProperties
																													(
																														Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply
																														(
																															new global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem()
																															{
																																// Same inline binding as the Overview item; only the
																																// text and the parameter address differ.
																																IsParsing = true,
																																Text = "Getting Started",
																																CommandParameter = "https://links.example/hot-design-get-started",
																															}
																															,__p3 => 
																															{
																																__p3.SetBinding(global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding(){ Path = "LaunchWebsiteCommand" });
																																global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p3, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
																																__p3.CreationComplete();
																															}
																														)
																													)
																													,
																													GlobalStaticResources.__PreserveProperties
																													(
																														Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply
																														(
																															new global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem()
																															{
																																// Same inline binding; only the text and the
																																// parameter address differ.
																																IsParsing = true,
																																Text = "Counter App Tutorial",
																																CommandParameter = "https://links.example/hot-design-counter-tutorial",
																															}
																															,__p3 => 
																															{
																																__p3.SetBinding(global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding(){ Path = "LaunchWebsiteCommand" });
																																global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p3, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
																																__p3.CreationComplete();
																															}
																														)
																													)
																												}
																											}
																											,__p3 => this.InitializeBinder31(__p3, __that)
																										)
																									)
																									,
																									GlobalStaticResources.__PreserveProperties
																									(
																										Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply
																										(
																											new global::Microsoft.UI.Xaml.Controls.MenuFlyoutSubItem()
																											{
																												// Feedback submenu; its three items use the same
																												// inline LaunchWebsiteCommand binding, and the
																												// sub-item itself goes through InitializeBinder31.
																												IsParsing = true,
																												Text = "Feedback",
																												Items = 
																												{
																													GlobalStaticResources.__PreserveProperties
																													(
																														Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply
																														(
																															new global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem()
																															{
																																// Its CommandParameter is passed as written to
																																// whatever the bound command does with it; nothing
																																// in this method changes the text.
																																IsParsing = true,
																																Text = "Report an issue/bug",
																																CommandParameter = "https://github.com/example-org/studio/issues/new?assignees=&labels=kind%2Fbug%2Ctriage%2Funtriaged%2Cdifficulty%2Ftbd&projects=&template=bug-report.yml&uno-sdk-version={uno-sdk-version}",
																															}
																															,__p3 => 
																															{
																																__p3.SetBinding(global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding(){ Path = "LaunchWebsiteCommand" });
																																global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p3, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
																																__p3.CreationComplete();
																															}
																														)
																													)
																													,
																													GlobalStaticResources.__PreserveProperties
																													(
																														Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply
																														(
																															new global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem()
																															{
																																// Same inline command binding as the other feedback
																																// items.
																																IsParsing = true,
																																Text = "Suggest a feature",
																																CommandParameter = "https://links.example/hot-design-new-feature-request",
																															}
																															,__p3 => 
																															{
																																__p3.SetBinding(global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding(){ Path = "LaunchWebsiteCommand" });
																																global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p3, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
																																__p3.CreationComplete();
																															}
																														)
																													)
																													,
																													GlobalStaticResources.__PreserveProperties
																													(
																														Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply
																														(
																															new global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem()
																															{
																																// Same inline command binding as the other feedback
																																// items.
																																IsParsing = true,
																																Text = "Ask a question",
																																CommandParameter = "https://links.example/hot-design-discussions",
																															}
																															,__p3 => 
																															{
																																__p3.SetBinding(global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding(){ Path = "LaunchWebsiteCommand" });
																																global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p3, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
																																__p3.CreationComplete();
																															}
																														)
																													)
																												}
																											}
																											,__p3 => this.InitializeBinder31(__p3, __that)
																										)
																									)
																									,
																									GlobalStaticResources.__PreserveProperties
																									(
																										Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply
																										(
																											new global::Microsoft.UI.Xaml.Controls.MenuFlyoutSeparator()
																											{
																												// Separator between the nested submenus and the two
																												// direct Help items.
																												IsParsing = true
																											}
																											,__p3 => this.InitializeBinder26(__p3, __that)
																										)
																									)
																									,
																									GlobalStaticResources.__PreserveProperties
																									(
																										Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply
																										(
																											new global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem()
																											{
																												// Direct Help item using the same inline
																												// LaunchWebsiteCommand binding as the nested items.
																												IsParsing = true,
																												Text = "Discord server",
																												CommandParameter = "https://links.example/discord",
																											}
																											,__p3 => 
																											{
																												__p3.SetBinding(global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding(){ Path = "LaunchWebsiteCommand" });
																												global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p3, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
																												__p3.CreationComplete();
																											}
																										)
																									)
																									,
																									GlobalStaticResources.__PreserveProperties
																									(
																										Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply
																										(
																											new global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem()
																											{
																												// Direct Help item, bound the same way.
																												IsParsing = true,
																												Text = "YouTube channel",
																												CommandParameter = "https://links.example/youtube",
																											}
																											,__p3 => 
																											{
																												__p3.SetBinding(global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding(){ Path = "LaunchWebsiteCommand" });
																												global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p3, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
																												__p3.CreationComplete();
																											}
																										)
																									)
																								}
																							}
																							,__p3 => this.InitializeBinder31(__p3, __that)
																						)
																					)
																					,
																					GlobalStaticResources.__PreserveProperties
																					(
																						Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply
																						(
																							new global::Microsoft.UI.Xaml.Controls.MenuFlyoutSeparator()
																							{
																								// Separator before the last top-level entry.
																								IsParsing = true
																							}
																							,__p3 => this.InitializeBinder26(__p3, __that)
																						)
																					)
																					,
																					GlobalStaticResources.__PreserveProperties
																					(
																						Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply
																						(
																							new global::Microsoft.UI.Xaml.Controls.MenuFlyoutSubItem()
																							{
																								// License submenu. It has no numbered binder step:
																								// its callback only sets the base URI and calls
																								// CreationComplete.
																								IsParsing = true,
																								Text = "License and legal info",
																								Items = 
																								{
																									GlobalStaticResources.__PreserveProperties
																									(
																										Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply
																										(
																											new global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem()
																											{
																												// Has no CommandParameter; its behavior depends
																												// entirely on InitializeBinder25, the same step used
																												// by the Shortcuts item.
																												IsParsing = true,
																												Text = "Open Uno Platform Studio"
																											}
																											,__p3 => this.InitializeBinder25(__p3, __that)
																										)
																									)
																								}
																							}
																							,__p3 => 
																							{
																								// Base URI first, then CreationComplete, the same
																								// order used everywhere in this method.
																								global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p3, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
																								__p3.CreationComplete();
																							}
																						)
																					)
																				}
																			}
																			,__p3 => this.InitializeBinder32(__p3, __that)
																		)
																	),
																	Content = GlobalStaticResources.__PreserveProperties
																	(
																		Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply
																		(
																			new global::Microsoft.UI.Xaml.Controls.PathIcon()
																			{
																				// Icon content for the more-menu button, set up
																				// through InitializeBinder12.
																				IsParsing = true
																			}
																			,__p3 => this.InitializeBinder12(__p3, __that)
																		)
																	)
																}
																,__p3 => this.InitializeBinder4(__p3, __that)
															)
														)
													}
												}
												,__p2 => this.InitializeBinder33(__p2, __that)
											)
										)
									);
									// Runs after all three toolbar children are added, so
									// CreationComplete on the toolbar Grid follows the creation of
									// its whole subtree.
									global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
									__p1.CreationComplete();
								}
							)
						)
					);
					// Second root child. It is added after the toolbar, so it draws above the
					// toolbar wherever they overlap.
					@__p0Children.Add(
						GlobalStaticResources.__PreserveProperties
						(
							Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply
							(
								new global::Microsoft.UI.Xaml.Controls.Grid()
								{
									// Opacity 0 and Collapsed at first, so by default the overlay
									// is neither drawn nor given layout space. Any change to
									// either value comes from InitializeBinder1.
									IsParsing = true,
									Name = "ModeToggleInteractivityOverlay",
									Opacity = 0,
									Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed
								}
								,__p1 => this.InitializeBinder1(__p1, __that)
							)
						)
					);
					// Last step in the root's callback: both root children and their subtrees
					// exist by the time InitializeBinder0 runs.
					this.InitializeBinder0(__p0, __that);
				}
				)
				);
				// Kept in a field as well as returned, so handlers on this instance can reach the
				// current root later.
				this.__rootInstance = __rootInstance;
				// The pattern match yields null for anything that is not a FrameworkElement, so
				// the handlers are attached only when the root is one.
				if ((__rootInstance as global::Microsoft.UI.Xaml.FrameworkElement) is { } __reloadRootInstance)
				{
					// Attached to this tree's root each time Build runs; since every call creates
					// a new root, handlers from earlier calls stay on earlier roots.
					__reloadRootInstance.Loading += __UpdateBindingsAndResources;
					__reloadRootInstance.Unloaded += __StopTracking;
				}
				// The name scope and object-reference steps apply to any DependencyObject root.
				if (__rootInstance is global::Microsoft.UI.Xaml.DependencyObject __depObjectRootInstance)
				{
					// A scope already on the root is kept. In that case __nameScope is neither
					// attached nor given an owner.
					if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(__depObjectRootInstance) is null)
					{
						// Setting the scope and then its Owner ties this instance's __nameScope to
						// the new root.
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__depObjectRootInstance, __nameScope);
						__nameScope.Owner = __depObjectRootInstance;
					}

					// Runs whether or not the name scope was replaced, linking this instance to
					// the root through the helper.
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(__depObjectRootInstance, this);
				}
				// Returns the same object that was stored in __rootInstance.
				return __rootInstance;
				#pragma warning restore 618
			}
		}
	}
}
