/*
 * Builds the visual tree for a control template that draws a device frame around hosted content,
 * all as one nested expression. The tree is a root Grid holding nested Borders, ShadowControls,
 * Grids and Rectangles, with a ContentPresenter at the center and collapsed Grids for side buttons
 * and antenna marks. Each element is created with IsParsing set and handed to the XamlApply
 * extension with a lambda, and the result is passed through __PreserveProperties. Each lambda
 * either gives its element a fresh NameScope, also stored in the shared __nameScope field, or sets
 * the element's base URI and calls CreationComplete. After the tree exists, Build hooks Loading
 * and Unloaded handlers on the root, gives it __nameScope if it has no scope yet, registers this
 * builder with it, and returns it.
 */
#pragma warning disable 114 // The member '...' hides the inherited member '...'. Use the new keyword if hiding was intended
#pragma warning disable 108 // The member '...' hides the inherited member '...'. Use the new keyword if hiding was intended

#nullable enable

using System.Runtime.CompilerServices;
using System.Collections.Concurrent;
using Windows.UI;

using ContentPresenter = Microsoft.UI.Xaml.Controls.ContentPresenter;
using ContentControl = Microsoft.UI.Xaml.Controls.ContentControl;

using System.ComponentModel;

using System.Diagnostics.CodeAnalysis;

namespace Uno.UI.HotDesign.Client.__Resources {
	[EditorBrowsable(EditorBrowsableState.Never)]
	[CreateNewOnMetadataUpdateAttribute]
	partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		[UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[CreateNewOnMetadataUpdateAttribute]
		public partial class __ResDicΞ37_StyΞ0_Set_ValΞ0_ConTem
		{
			
			/// <summary>
			/// Builds and returns one new copy of the whole template tree on every call. The root
			/// is assigned to __rootInstance and then returned. __ResourceOwner_1 is stored before
			/// any element is constructed.
			/// </summary>
			public global::Microsoft.UI.Xaml.UIElement Build(object? __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings? __settings)
			{
				_ = __settings;
				// Kept in a field of this instance rather than a local, so it stays readable after
				// Build returns. A second Build call on the same instance overwrites it, as it
				// overwrites __rootInstance and __nameScope.
				this.__ResourceOwner_1 = __ResourceOwner_1;
				// Each element goes through the same three steps: an object initializer, then
				// XamlApply with its lambda, then __PreserveProperties, whose generic argument
				// matches the element type. The casts to UIElement let the results go into
				// Children, Child and Content. C# evaluates arguments before the call, so every
				// child's XamlApply call happens before its parent's.
				__rootInstance = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(
					global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.
					Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
						new global::Microsoft.UI.Xaml.Controls.Grid() {
							// Root Grid with two rows and three columns. Its four children are
							// added in order: DeviceOutSide, BottomButtons, LeftButtons,
							// RightButtons. None of their initializers sets Grid.Row or
							// Grid.Column, and by default a later child draws above an earlier one
							// where they overlap.
							IsParsing = true,
							RowDefinitions = {new global::Microsoft.UI.Xaml.Controls.RowDefinition() {
							// First row is 1*, so it takes the height left after the Auto row is
							// measured. For example, a 900-pixel-high root whose Auto row measures
							// 0 gives this row all 900.
							Height = new global::Microsoft.UI.Xaml.GridLength((double)( 1 ) , global::Microsoft.UI.Xaml.GridUnitType.Star)}, new global::Microsoft.UI.Xaml.Controls.RowDefinition() {
							// Second row is Auto, so its height is the largest desired height
							// among the elements placed in it. The 1 passed with Auto is not used
							// as a size.
							Height = new global::Microsoft.UI.Xaml.GridLength((double)( 1 ) , global::Microsoft.UI.Xaml.GridUnitType.Auto)}, },
							ColumnDefinitions = {new global::Microsoft.UI.Xaml.Controls.ColumnDefinition() {
							// Columns are Auto, 1*, Auto. With 1000 pixels of width and 30-pixel
							// content in each outer column, the middle column gets 1000 - 30 - 30
							// = 940.
							Width = new global::Microsoft.UI.Xaml.GridLength((double)( 1 ) , global::Microsoft.UI.Xaml.GridUnitType.Auto)}, new global::Microsoft.UI.Xaml.Controls.ColumnDefinition() {
							// This is the only star column, so its 1* weight receives all leftover
							// width. A second 1* column would split that width evenly with it.
							Width = new global::Microsoft.UI.Xaml.GridLength((double)( 1 ) , global::Microsoft.UI.Xaml.GridUnitType.Star)}, new global::Microsoft.UI.Xaml.Controls.ColumnDefinition() {
							// Right Auto column, matching the left one, so the middle star column
							// stays centered when both outer columns hold content of equal width.
							Width = new global::Microsoft.UI.Xaml.GridLength((double)( 1 ) , global::Microsoft.UI.Xaml.GridUnitType.Auto)}, },
							Children = {
								(global::Microsoft.UI.Xaml.UIElement)GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Border>(
									global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.
									Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
										new global::Microsoft.UI.Xaml.Controls.Border() {
											// Outermost frame layer: a Border stretched both ways
											// whose single Child is the next Border. Its Name
											// string is the one other code can use to look the
											// element up.
											IsParsing = true,
											Name = @"DeviceOutSide",
		#pragma warning disable Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
											HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
		#pragma warning restore Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
		#pragma warning disable Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
											VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch,
		#pragma warning restore Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
											Child = (global::Microsoft.UI.Xaml.UIElement)GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Border>(
												global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.
												Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
													new global::Microsoft.UI.Xaml.Controls.Border() {
														// Second Border, nested as the Child of
														// DeviceOutSide and also stretched. No padding,
														// margin or border thickness is set here, so the two
														// Borders cover the same area.
														IsParsing = true,
														Name = @"MetalEdgeStrokeOutSide",
		#pragma warning disable Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
														HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
		#pragma warning restore Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
		#pragma warning disable Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
														VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch,
		#pragma warning restore Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
														Child = (global::Microsoft.UI.Xaml.UIElement)GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Controls.ShadowControl>(
															global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.
															Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
																new global::Uno.UI.HotDesign.Controls.ShadowControl() {
																	// ShadowControl with IsInner true, wrapping the
																	// outer-edge background Grid. BlurRadius, both
																	// offsets, ShadowOpacity and Margin all start at
																	// zero. Stretch content alignment makes the wrapped
																	// Grid fill the control.
																	IsParsing = true,
																	Name = @"DeviceDeviceOuterEdgeShadow",
																	BlurRadius = 0,
																	OffsetX = 0,
																	OffsetY = 0,
																	Margin = new global::Microsoft.UI.Xaml.Thickness(0),
																	ShadowOpacity = 0,
		#pragma warning disable Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
																	HorizontalContentAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
		#pragma warning restore Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
		#pragma warning disable Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
																	VerticalContentAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch,
		#pragma warning restore Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
																	IsInner = true,
																	Content = (global::Microsoft.UI.Xaml.UIElement)GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(
																		global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.
																		Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
																			new global::Microsoft.UI.Xaml.Controls.Grid() {
																				// Grid with no rows or columns that stacks three
																				// children in one cell, drawn in this order: the
																				// collapsed MetalEdgeBackground rectangle, the
																				// MetalEdgeSpace Grid carrying the screen surface,
																				// and the collapsed GridAntennas overlay.
																				IsParsing = true,
																				Name = @"DeviceDeviceOuterEdgeBackground",
		#pragma warning disable Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
																				HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
		#pragma warning restore Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
		#pragma warning disable Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
																				VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch,
		#pragma warning restore Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
																				Children = {
																					(global::Microsoft.UI.Xaml.UIElement)GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Shapes.Rectangle>(
																						global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.
																						Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
																							new global::Microsoft.UI.Xaml.Shapes.Rectangle() {
																								// Starts Collapsed, so it takes no layout space and
																								// draws nothing until its Visibility changes. Build
																								// itself never changes it.
																								IsParsing = true,
																								Name = @"MetalEdgeBackground",
		#pragma warning disable Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
																								Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
		#pragma warning restore Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
																							},
																							__that => {
																								// Creates a new NameScope for this one element. The
																								// same three steps recur in every lambda that takes
																								// a __that parameter, so each of those elements
																								// receives a scope of its own.
																								var nameScope = new global::Microsoft.UI.Xaml.NameScope();
																								// Every such lambda writes this shared field, so
																								// after building it holds whichever scope was stored
																								// last. That is the scope Build later offers to the
																								// root.
																								__nameScope = nameScope;
																								// Attaches the scope to the element passed into the
																								// lambda, the element just constructed, and not to
																								// the root.
																								Microsoft.UI.Xaml.NameScope.SetNameScope(__that, nameScope);
																							}
																						)
																					),
																					(global::Microsoft.UI.Xaml.UIElement)GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(
																						global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.
																						Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
																							new global::Microsoft.UI.Xaml.Controls.Grid() {
																								// MetalEdgeSpace sets no rows, columns or alignment,
																								// so it uses Grid defaults and holds only the
																								// SurfaceBackgroundShadow control.
																								IsParsing = true,
																								Name = @"MetalEdgeSpace",
																								Children = {
																									(global::Microsoft.UI.Xaml.UIElement)GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Controls.ShadowControl>(
																										global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.
																										Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
																											new global::Uno.UI.HotDesign.Controls.ShadowControl() {
																												// Second ShadowControl, with IsInner false, wrapping
																												// the surface background. Its blur, offsets and
																												// opacity start at zero like the outer one, but
																												// unlike DeviceDeviceOuterEdgeShadow it sets no
																												// Margin.
																												IsParsing = true,
																												Name = @"SurfaceBackgroundShadow",
																												BlurRadius = 0,
																												OffsetX = 0,
																												OffsetY = 0,
																												ShadowOpacity = 0,
		#pragma warning disable Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
																												HorizontalContentAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
		#pragma warning restore Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
		#pragma warning disable Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
																												VerticalContentAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch,
		#pragma warning restore Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
																												IsInner = false,
																												Content = (global::Microsoft.UI.Xaml.UIElement)GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(
																													global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.
																													Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
																														new global::Microsoft.UI.Xaml.Controls.Grid() {
																															// SurfaceBackground layers three children in one
																															// cell: a solid-fill rectangle, a gradient-fill
																															// rectangle, then the BlackScreenEdge Border. The
																															// Border comes last, so it draws on top of both
																															// fills.
																															IsParsing = true,
																															Name = @"SurfaceBackground",
		#pragma warning disable Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
																															HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
		#pragma warning restore Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
		#pragma warning disable Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
																															VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch,
		#pragma warning restore Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
																															Children = {
																																(global::Microsoft.UI.Xaml.UIElement)GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Shapes.Rectangle>(
																																	global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.
																																	Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
																																		new global::Microsoft.UI.Xaml.Shapes.Rectangle() {
																																			// Solid-fill rectangle, Collapsed at creation. The
																																			// gradient rectangle next to it also starts
																																			// Collapsed, so neither fill shows after Build.
																																			IsParsing = true,
																																			Name = @"SurfaceBackgroundSolid",
		#pragma warning disable Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
																																			Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
		#pragma warning restore Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
																																		},
																																		__that => {
																																			var nameScope = new global::Microsoft.UI.Xaml.NameScope();
																																			__nameScope = nameScope;
																																			Microsoft.UI.Xaml.NameScope.SetNameScope(__that, nameScope);
																																		}
																																	)
																																),
																																(global::Microsoft.UI.Xaml.UIElement)GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Shapes.Rectangle>(
																																	global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.
																																	Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
																																		new global::Microsoft.UI.Xaml.Shapes.Rectangle() {
																																			// Gradient rectangle, also Collapsed. It is added
																																			// after the solid one, so if both were made visible
																																			// the gradient would draw over it.
																																			IsParsing = true,
																																			Name = @"SurfaceBackgroundGradient",
		#pragma warning disable Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
																																			Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
		#pragma warning restore Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
																																		},
																																		__that => {
																																			var nameScope = new global::Microsoft.UI.Xaml.NameScope();
																																			__nameScope = nameScope;
																																			Microsoft.UI.Xaml.NameScope.SetNameScope(__that, nameScope);
																																		}
																																	)
																																),
																																(global::Microsoft.UI.Xaml.UIElement)GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Border>(
																																	global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.
																																	Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
																																		new global::Microsoft.UI.Xaml.Controls.Border() {
																																			// BlackScreenEdge holds the ContentPresenter as its
																																			// Child. The hosted content is therefore the
																																			// innermost layer, inside the surface background and
																																			// both shadow controls.
																																			IsParsing = true,
																																			Name = @"BlackScreenEdge",
		#pragma warning disable Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
																																			HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
		#pragma warning restore Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
		#pragma warning disable Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
																																			VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch,
		#pragma warning restore Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
																																			Child = (global::Microsoft.UI.Xaml.UIElement)GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ContentPresenter>(
																																				global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.
																																				Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
																																					new global::Microsoft.UI.Xaml.Controls.ContentPresenter() {
																																						// The initializer sets only IsParsing. All other
																																						// presenter properties come from the bindings in its
																																						// lambda, which run before the base URI is set and
																																						// CreationComplete is called.
																																						IsParsing = true,
																																					},
																																					__p1 => {
				// Every binding here uses RelativeSource in TemplatedParent mode, so its source is
				// the control the template is applied to and Path names a property on that
				// control. Later changes to that property flow into the presenter.
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.ContentPresenter.HorizontalContentAlignmentProperty,
					new global::Microsoft.UI.Xaml.Data.Binding() { Path = @"HorizontalContentAlignment", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }
				);
				// Vertical counterpart of the previous binding. Together they let the templated
				// control's content alignment position the content inside the presenter.
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.ContentPresenter.VerticalContentAlignmentProperty,
					new global::Microsoft.UI.Xaml.Data.Binding() { Path = @"VerticalContentAlignment", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }
				);
				// Background is bound through FrameworkElement.BackgroundProperty, while the other
				// targets are ContentPresenter fields. The Path is still the templated parent's
				// Background.
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty,
					new global::Microsoft.UI.Xaml.Data.Binding() { Path = @"Background", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }
				);
				// BorderBrush and BorderThickness are bound separately. A brush with zero
				// thickness, or a thickness with a null brush, draws no visible border.
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.ContentPresenter.BorderBrushProperty,
					new global::Microsoft.UI.Xaml.Data.Binding() { Path = @"BorderBrush", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }
				);
				// Thickness is ordered left, top, right, bottom. A templated-parent value of
				// 1,0,1,0 would draw side borders only.
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.ContentPresenter.BorderThicknessProperty,
					new global::Microsoft.UI.Xaml.Data.Binding() { Path = @"BorderThickness", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }
				);
				// This binding is the only source of the presenter's Content, since none is set in
				// its initializer. Without it the presenter would show nothing.
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.ContentPresenter.ContentProperty,
					new global::Microsoft.UI.Xaml.Data.Binding() { Path = @"Content", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }
				);
				// Forwards the templated control's data template, used when the bound Content is
				// not itself a UI element.
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.ContentPresenter.ContentTemplateProperty,
					new global::Microsoft.UI.Xaml.Data.Binding() { Path = @"ContentTemplate", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }
				);
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.ContentPresenter.ContentTemplateSelectorProperty,
					new global::Microsoft.UI.Xaml.Data.Binding() { Path = @"ContentTemplateSelector", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }
				);
				// Forwards ContentTransitions, so transitions declared on the templated control
				// apply when this presenter's content changes.
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.ContentPresenter.ContentTransitionsProperty,
					new global::Microsoft.UI.Xaml.Data.Binding() { Path = @"ContentTransitions", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }
				);
				// CornerRadius is ordered top-left, top-right, bottom-right, bottom-left. A
				// templated-parent value of 8 rounds all four corners of the presenter's
				// background and border.
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.ContentPresenter.CornerRadiusProperty,
					new global::Microsoft.UI.Xaml.Data.Binding() { Path = @"CornerRadius", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }
				);
				// Gives the presenter the same __baseUri_ value used by every other element in
				// this template that receives one. This runs after all nine bindings are set.
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				// Last step for this element, after its bindings and base URI. Its initializer had
				// set IsParsing to true.
				__p1.CreationComplete();
																																					}
																																				)
																																			),
																																		},
																																		__that => {
																																			// Name scope for BlackScreenEdge. Like every such
																																			// lambda, it replaces the value held in __nameScope.
																																			var nameScope = new global::Microsoft.UI.Xaml.NameScope();
																																			__nameScope = nameScope;
																																			Microsoft.UI.Xaml.NameScope.SetNameScope(__that, nameScope);
																																		}
																																	)
																																),
																															},
																														},
																														__that => {
																															var nameScope = new global::Microsoft.UI.Xaml.NameScope();
																															__nameScope = nameScope;
																															Microsoft.UI.Xaml.NameScope.SetNameScope(__that, nameScope);
																														}
																													)
																												),
																											},
																											__that => {
																												var nameScope = new global::Microsoft.UI.Xaml.NameScope();
																												__nameScope = nameScope;
																												Microsoft.UI.Xaml.NameScope.SetNameScope(__that, nameScope);
																											}
																										)
																									),
																								},
																							},
																							__that => {
																								var nameScope = new global::Microsoft.UI.Xaml.NameScope();
																								__nameScope = nameScope;
																								Microsoft.UI.Xaml.NameScope.SetNameScope(__that, nameScope);
																							}
																						)
																					),
																					(global::Microsoft.UI.Xaml.UIElement)GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(
																						global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.
																						Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
																							new global::Microsoft.UI.Xaml.Controls.Grid() {
																								// GridAntennas is a 3-by-3 Grid, stretched over the
																								// same cell as MetalEdgeSpace and drawn after it. It
																								// starts Collapsed and holds six small rectangles
																								// placed near its edges by alignment and margin.
																								IsParsing = true,
																								Name = @"GridAntennas",
		#pragma warning disable Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
																								HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
		#pragma warning restore Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
		#pragma warning disable Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
																								VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch,
		#pragma warning restore Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
		#pragma warning disable Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
																								Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
		#pragma warning restore Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
																								RowDefinitions = {new global::Microsoft.UI.Xaml.Controls.RowDefinition() {
																								// Top row is Auto, so its height equals the largest
																								// desired height in it. For example, a lone 3-by-4
																								// rectangle with no vertical margin makes it 4.
																								Height = new global::Microsoft.UI.Xaml.GridLength((double)( 1 ) , global::Microsoft.UI.Xaml.GridUnitType.Auto)}, new global::Microsoft.UI.Xaml.Controls.RowDefinition() {
																								// Middle row is 1*, taking whatever height remains
																								// after the two Auto rows.
																								Height = new global::Microsoft.UI.Xaml.GridLength((double)( 1 ) , global::Microsoft.UI.Xaml.GridUnitType.Star)}, new global::Microsoft.UI.Xaml.Controls.RowDefinition() {
																								Height = new global::Microsoft.UI.Xaml.GridLength((double)( 1 ) , global::Microsoft.UI.Xaml.GridUnitType.Auto)}, },
																								ColumnDefinitions = {new global::Microsoft.UI.Xaml.Controls.ColumnDefinition() {
																								// Columns repeat the Auto, 1*, Auto pattern of the
																								// rows: two content-sized edges around a stretchable
																								// center.
																								Width = new global::Microsoft.UI.Xaml.GridLength((double)( 1 ) , global::Microsoft.UI.Xaml.GridUnitType.Auto)}, new global::Microsoft.UI.Xaml.Controls.ColumnDefinition() {
																								Width = new global::Microsoft.UI.Xaml.GridLength((double)( 1 ) , global::Microsoft.UI.Xaml.GridUnitType.Star)}, new global::Microsoft.UI.Xaml.Controls.ColumnDefinition() {
																								Width = new global::Microsoft.UI.Xaml.GridLength((double)( 1 ) , global::Microsoft.UI.Xaml.GridUnitType.Auto)}, },
																								Children = {
																									(global::Microsoft.UI.Xaml.UIElement)GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Shapes.Rectangle>(
																										global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.
																										Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
																											new global::Microsoft.UI.Xaml.Shapes.Rectangle() {
																												// A 3-wide, 4-tall rectangle aligned right and top.
																												// Thickness is left, top, right, bottom, so the 50
																												// is a left margin. That raises its desired width to
																												// 53 rather than moving it in from the right edge.
																												IsParsing = true,
																												Width = 3.0,
																												Height = 4.0,
		#pragma warning disable Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
																												HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Right,
		#pragma warning restore Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
		#pragma warning disable Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
																												VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Top,
		#pragma warning restore Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
																												Margin = new global::Microsoft.UI.Xaml.Thickness(50.0,0.0,0.0,0.0),
																											},
																											__that => {
																												// Even this unnamed rectangle gets its own NameScope
																												// through the same lambda shape used for named
																												// elements.
																												var nameScope = new global::Microsoft.UI.Xaml.NameScope();
																												__nameScope = nameScope;
																												Microsoft.UI.Xaml.NameScope.SetNameScope(__that, nameScope);
																											}
																										)
																									),
																									(global::Microsoft.UI.Xaml.UIElement)GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Shapes.Rectangle>(
																										global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.
																										Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
																											new global::Microsoft.UI.Xaml.Shapes.Rectangle() {
																												// Same size and right/top alignment as the previous
																												// rectangle, but here the 50 is a right margin. Its
																												// right edge therefore sits 50 pixels in from the
																												// right of its arranged area.
																												IsParsing = true,
																												Width = 3.0,
																												Height = 4.0,
		#pragma warning disable Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
																												HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Right,
		#pragma warning restore Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
		#pragma warning disable Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
																												VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Top,
		#pragma warning restore Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
																												Margin = new global::Microsoft.UI.Xaml.Thickness(0.0,0.0,50.0,0.0),
																											},
																											__that => {
																												var nameScope = new global::Microsoft.UI.Xaml.NameScope();
																												__nameScope = nameScope;
																												Microsoft.UI.Xaml.NameScope.SetNameScope(__that, nameScope);
																											}
																										)
																									),
																									(global::Microsoft.UI.Xaml.UIElement)GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Shapes.Rectangle>(
																										global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.
																										Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
																											new global::Microsoft.UI.Xaml.Shapes.Rectangle() {
																												// Turned to 4 wide by 3 tall, still right/top
																												// aligned. The 50 is a top margin, placing it 50
																												// pixels below the top of its area.
																												IsParsing = true,
																												Width = 4.0,
																												Height = 3.0,
		#pragma warning disable Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
																												HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Right,
		#pragma warning restore Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
		#pragma warning disable Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
																												VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Top,
		#pragma warning restore Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
																												Margin = new global::Microsoft.UI.Xaml.Thickness(0.0,50.0,0.0,0.0),
																											},
																											__that => {
																												var nameScope = new global::Microsoft.UI.Xaml.NameScope();
																												__nameScope = nameScope;
																												Microsoft.UI.Xaml.NameScope.SetNameScope(__that, nameScope);
																											}
																										)
																									),
																									(global::Microsoft.UI.Xaml.UIElement)GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Shapes.Rectangle>(
																										global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.
																										Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
																											new global::Microsoft.UI.Xaml.Shapes.Rectangle() {
																												// Bottom-aligned 3-by-4 rectangle with a 50-pixel
																												// right margin: 50 pixels in from the right, flush
																												// with the bottom.
																												IsParsing = true,
																												Width = 3.0,
																												Height = 4.0,
		#pragma warning disable Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
																												HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Right,
		#pragma warning restore Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
		#pragma warning disable Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
																												VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Bottom,
		#pragma warning restore Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
																												Margin = new global::Microsoft.UI.Xaml.Thickness(0.0,0.0,50.0,0.0),
																											},
																											__that => {
																												var nameScope = new global::Microsoft.UI.Xaml.NameScope();
																												__nameScope = nameScope;
																												Microsoft.UI.Xaml.NameScope.SetNameScope(__that, nameScope);
																											}
																										)
																									),
																									(global::Microsoft.UI.Xaml.UIElement)GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Shapes.Rectangle>(
																										global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.
																										Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
																											new global::Microsoft.UI.Xaml.Shapes.Rectangle() {
																												// Left/bottom aligned with a 50-pixel left margin,
																												// mirroring the previous rectangle across the
																												// vertical center line.
																												IsParsing = true,
																												Width = 3.0,
																												Height = 4.0,
		#pragma warning disable Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
																												HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Left,
		#pragma warning restore Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
		#pragma warning disable Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
																												VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Bottom,
		#pragma warning restore Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
																												Margin = new global::Microsoft.UI.Xaml.Thickness(50.0,0.0,0.0,0.0),
																											},
																											__that => {
																												var nameScope = new global::Microsoft.UI.Xaml.NameScope();
																												__nameScope = nameScope;
																												Microsoft.UI.Xaml.NameScope.SetNameScope(__that, nameScope);
																											}
																										)
																									),
																									(global::Microsoft.UI.Xaml.UIElement)GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Shapes.Rectangle>(
																										global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.
																										Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
																											new global::Microsoft.UI.Xaml.Shapes.Rectangle() {
																												// 4-by-3 rectangle at left/bottom with a 50-pixel
																												// bottom margin, lifting it 50 pixels above the
																												// bottom edge. It is the bottom counterpart of the
																												// other horizontal 4-by-3 mark.
																												IsParsing = true,
																												Width = 4.0,
																												Height = 3.0,
		#pragma warning disable Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
																												HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Left,
		#pragma warning restore Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
		#pragma warning disable Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
																												VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Bottom,
		#pragma warning restore Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
																												Margin = new global::Microsoft.UI.Xaml.Thickness(0.0,0.0,0.0,50.0),
																											},
																											__that => {
																												var nameScope = new global::Microsoft.UI.Xaml.NameScope();
																												__nameScope = nameScope;
																												Microsoft.UI.Xaml.NameScope.SetNameScope(__that, nameScope);
																											}
																										)
																									),
																								},
																							},
																							__that => {
																								var nameScope = new global::Microsoft.UI.Xaml.NameScope();
																								__nameScope = nameScope;
																								Microsoft.UI.Xaml.NameScope.SetNameScope(__that, nameScope);
																							}
																						)
																					),
																				},
																			},
																			__that => {
																				// Scope for DeviceDeviceOuterEdgeBackground, the
																				// Grid that holds the metal edge layers and the
																				// antenna overlay.
																				var nameScope = new global::Microsoft.UI.Xaml.NameScope();
																				__nameScope = nameScope;
																				Microsoft.UI.Xaml.NameScope.SetNameScope(__that, nameScope);
																			}
																		)
																	),
																},
																__that => {
																	// Scope for the inner-shadow ShadowControl,
																	// DeviceDeviceOuterEdgeShadow.
																	var nameScope = new global::Microsoft.UI.Xaml.NameScope();
																	__nameScope = nameScope;
																	Microsoft.UI.Xaml.NameScope.SetNameScope(__that, nameScope);
																}
															)
														),
													},
													__that => {
														// Scope for MetalEdgeStrokeOutSide, the second of
														// the two nested outer Borders.
														var nameScope = new global::Microsoft.UI.Xaml.NameScope();
														__nameScope = nameScope;
														Microsoft.UI.Xaml.NameScope.SetNameScope(__that, nameScope);
													}
												)
											),
										},
										__that => {
											// Scope for DeviceOutSide, the root's first child.
											// Collection-initializer items are evaluated in order,
											// so this whole subtree is built before BottomButtons
											// is constructed.
											var nameScope = new global::Microsoft.UI.Xaml.NameScope();
											__nameScope = nameScope;
											Microsoft.UI.Xaml.NameScope.SetNameScope(__that, nameScope);
										}
									)
								),
								(global::Microsoft.UI.Xaml.UIElement)GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(
									global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.
									Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
										new global::Microsoft.UI.Xaml.Controls.Grid() {
											// BottomButtons starts Collapsed with an explicit zero
											// margin. Its two right-aligned children have no rows
											// or columns, share one cell, and are kept apart only
											// by their right margins.
											IsParsing = true,
											Name = @"BottomButtons",
		#pragma warning disable Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
											Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
		#pragma warning restore Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
											Margin = new global::Microsoft.UI.Xaml.Thickness(0.0,0.0,0.0,0.0),
											Children = {
												(global::Microsoft.UI.Xaml.UIElement)GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(
													global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.
													Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
														new global::Microsoft.UI.Xaml.Controls.Grid() {
															// CornerRadius 0,0,2,2 rounds only the bottom
															// corners. The 60-pixel right margin puts its
															// 28-pixel bar from 60 to 88 pixels in from the
															// right edge.
															IsParsing = true,
		#pragma warning disable Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
															CornerRadius = new global::Microsoft.UI.Xaml.CornerRadius(0.0,0.0,2.0,2.0),
		#pragma warning restore Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
		#pragma warning disable Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
															HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Right,
		#pragma warning restore Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
															Margin = new global::Microsoft.UI.Xaml.Thickness(0.0,0.0,60.0,0.0),
															Children = {
																(global::Microsoft.UI.Xaml.UIElement)GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Shapes.Rectangle>(
																	global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.
																	Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
																		new global::Microsoft.UI.Xaml.Shapes.Rectangle() {
																			// A 28-wide, 2-tall bar. Its Grid is right-aligned
																			// and has no width of its own, so the Grid's width
																			// follows this bar.
																			IsParsing = true,
																			Height = 2.0,
																			Width = 28.0,
																		},
																		__that => {
																			var nameScope = new global::Microsoft.UI.Xaml.NameScope();
																			__nameScope = nameScope;
																			Microsoft.UI.Xaml.NameScope.SetNameScope(__that, nameScope);
																		}
																	)
																),
															},
														},
														__p1 => {
				// This unnamed Grid's lambda sets the base URI and calls CreationComplete instead
				// of creating a NameScope. It follows the same pattern as the ContentPresenter's
				// lambda, without the bindings.
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__p1.CreationComplete();
														}
													)
												),
												(global::Microsoft.UI.Xaml.UIElement)GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(
													global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.
													Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
														new global::Microsoft.UI.Xaml.Controls.Grid() {
															// Right margin 16 puts this bar from 16 to 44 pixels
															// in from the right. That leaves a 16-pixel gap
															// before the first bar, which starts at 60.
															IsParsing = true,
		#pragma warning disable Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
															CornerRadius = new global::Microsoft.UI.Xaml.CornerRadius(0.0,0.0,2.0,2.0),
		#pragma warning restore Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
		#pragma warning disable Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
															HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Right,
		#pragma warning restore Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
															Margin = new global::Microsoft.UI.Xaml.Thickness(0.0,0.0,16.0,0.0),
															Children = {
																(global::Microsoft.UI.Xaml.UIElement)GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Shapes.Rectangle>(
																	global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.
																	Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
																		new global::Microsoft.UI.Xaml.Shapes.Rectangle() {
																			// Same 28-by-2 bar as the other bottom button, so
																			// the two buttons differ only in position.
																			IsParsing = true,
																			Height = 2.0,
																			Width = 28.0,
																		},
																		__that => {
																			var nameScope = new global::Microsoft.UI.Xaml.NameScope();
																			__nameScope = nameScope;
																			Microsoft.UI.Xaml.NameScope.SetNameScope(__that, nameScope);
																		}
																	)
																),
															},
														},
														__p1 => {
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__p1.CreationComplete();
														}
													)
												),
											},
										},
										__that => {
											var nameScope = new global::Microsoft.UI.Xaml.NameScope();
											__nameScope = nameScope;
											Microsoft.UI.Xaml.NameScope.SetNameScope(__that, nameScope);
										}
									)
								),
								(global::Microsoft.UI.Xaml.UIElement)GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(
									global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.
									Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
										new global::Microsoft.UI.Xaml.Controls.Grid() {
											// LeftButtons starts Collapsed and holds a single
											// button Grid.
											IsParsing = true,
											Name = @"LeftButtons",
		#pragma warning disable Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
											Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
		#pragma warning restore Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
											Margin = new global::Microsoft.UI.Xaml.Thickness(0.0,0.0,0.0,0.0),
											Children = {
												(global::Microsoft.UI.Xaml.UIElement)GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(
													global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.
													Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
														new global::Microsoft.UI.Xaml.Controls.Grid() {
															// CornerRadius 2,0,0,2 rounds the top-left and
															// bottom-left corners. Top alignment and a 120 top
															// margin put the 40-tall bar from 120 to 160 pixels
															// below the top of its area.
															IsParsing = true,
		#pragma warning disable Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
															CornerRadius = new global::Microsoft.UI.Xaml.CornerRadius(2.0,0.0,0.0,2.0),
		#pragma warning restore Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
		#pragma warning disable Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
															VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Top,
		#pragma warning restore Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
															Margin = new global::Microsoft.UI.Xaml.Thickness(0.0,120.0,0.0,0.0),
															Children = {
																(global::Microsoft.UI.Xaml.UIElement)GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Shapes.Rectangle>(
																	global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.
																	Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
																		new global::Microsoft.UI.Xaml.Shapes.Rectangle() {
																			// Vertical bar, 2 wide and 40 tall. Its height sets
																			// the height of the surrounding top-aligned Grid.
																			IsParsing = true,
																			Height = 40.0,
																			Width = 2.0,
																		},
																		__that => {
																			var nameScope = new global::Microsoft.UI.Xaml.NameScope();
																			__nameScope = nameScope;
																			Microsoft.UI.Xaml.NameScope.SetNameScope(__that, nameScope);
																		}
																	)
																),
															},
														},
														__p1 => {
				// Base URI, then CreationComplete, for the left button's Grid, in the same order
				// as for the other unnamed button Grids.
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__p1.CreationComplete();
														}
													)
												),
											},
										},
										__that => {
											// Scope for LeftButtons.
											var nameScope = new global::Microsoft.UI.Xaml.NameScope();
											__nameScope = nameScope;
											Microsoft.UI.Xaml.NameScope.SetNameScope(__that, nameScope);
										}
									)
								),
								(global::Microsoft.UI.Xaml.UIElement)GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(
									global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.
									Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
										new global::Microsoft.UI.Xaml.Controls.Grid() {
											// RightButtons starts Collapsed and holds two button
											// Grids. Both are top-aligned in one cell and
											// separated only by their top margins.
											IsParsing = true,
											Name = @"RightButtons",
		#pragma warning disable Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
											Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
		#pragma warning restore Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
											Margin = new global::Microsoft.UI.Xaml.Thickness(0.0,0.0,0.0,0.0),
											Children = {
												(global::Microsoft.UI.Xaml.UIElement)GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(
													global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.
													Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
														new global::Microsoft.UI.Xaml.Controls.Grid() {
															// CornerRadius 0,2,2,0 rounds the top-right and
															// bottom-right corners. A 120 top margin and a
															// 60-tall bar make this button span 120 to 180
															// pixels from the top.
															IsParsing = true,
		#pragma warning disable Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
															CornerRadius = new global::Microsoft.UI.Xaml.CornerRadius(0.0,2.0,2.0,0.0),
		#pragma warning restore Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
		#pragma warning disable Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
															VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Top,
		#pragma warning restore Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
															Margin = new global::Microsoft.UI.Xaml.Thickness(0.0,120.0,0.0,0.0),
															Children = {
																(global::Microsoft.UI.Xaml.UIElement)GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Shapes.Rectangle>(
																	global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.
																	Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
																		new global::Microsoft.UI.Xaml.Shapes.Rectangle() {
																			// 2-by-60 bar, taller than the left button's 40.
																			IsParsing = true,
																			Height = 60.0,
																			Width = 2.0,
																		},
																		__that => {
																			var nameScope = new global::Microsoft.UI.Xaml.NameScope();
																			__nameScope = nameScope;
																			Microsoft.UI.Xaml.NameScope.SetNameScope(__that, nameScope);
																		}
																	)
																),
															},
														},
														__p1 => {
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__p1.CreationComplete();
														}
													)
												),
												(global::Microsoft.UI.Xaml.UIElement)GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(
													global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.
													Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
														new global::Microsoft.UI.Xaml.Controls.Grid() {
															// A 184 top margin puts this second 60-tall bar at
															// 184 to 244, leaving a 4-pixel gap below the first
															// bar, which ends at 180. Changing a height or
															// margin on one without the other can make them
															// overlap.
															IsParsing = true,
		#pragma warning disable Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
															CornerRadius = new global::Microsoft.UI.Xaml.CornerRadius(0.0,2.0,2.0,0.0),
		#pragma warning restore Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
		#pragma warning disable Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
															VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Top,
		#pragma warning restore Uno0001 // Uno0001: When x:Name is used in a template it should use x:FieldModifier to specify public access
															Margin = new global::Microsoft.UI.Xaml.Thickness(0.0,184.0,0.0,0.0),
															Children = {
																(global::Microsoft.UI.Xaml.UIElement)GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Shapes.Rectangle>(
																	global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.
																	Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
																		new global::Microsoft.UI.Xaml.Shapes.Rectangle() {
																			IsParsing = true,
																			Height = 60.0,
																			Width = 2.0,
																		},
																		__that => {
																			var nameScope = new global::Microsoft.UI.Xaml.NameScope();
																			__nameScope = nameScope;
																			Microsoft.UI.Xaml.NameScope.SetNameScope(__that, nameScope);
																		}
																	)
																),
															},
														},
														__p1 => {
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__p1.CreationComplete();
														}
													)
												),
											},
										},
										__that => {
											// Scope for RightButtons, the root's last child.
											var nameScope = new global::Microsoft.UI.Xaml.NameScope();
											__nameScope = nameScope;
											Microsoft.UI.Xaml.NameScope.SetNameScope(__that, nameScope);
										}
									)
								),
							},
						},
						__that => {
							// Lambda for the root Grid itself. Like the others, it creates a
							// NameScope, stores it in __nameScope and attaches it to its element,
							// here the root.
							var nameScope = new global::Microsoft.UI.Xaml.NameScope();
							__nameScope = nameScope;
							Microsoft.UI.Xaml.NameScope.SetNameScope(__that, nameScope);
						}
					)
				);
				// The root is read as object and cast with as, so a root that is not a
				// FrameworkElement yields null instead of throwing.
				global::Microsoft.UI.Xaml.FrameworkElement __rootInstanceFE = (object)__rootInstance as global::Microsoft.UI.Xaml.FrameworkElement;
				// Comparing through object makes this a plain reference check that no overloaded
				// equality operator can change.
				if((object)__rootInstanceFE != null)
				{
					// Each Build subscribes these members of this builder on the new root. The
					// root's Loading event then calls __UpdateBindingsAndResources, and its
					// Unloaded event calls __StopTracking.
					__rootInstanceFE.Loading += __UpdateBindingsAndResources;
					__rootInstanceFE.Unloaded += __StopTracking;
				}
				// The pattern match supplies a DependencyObject for the name-scope and reference
				// steps. These run independently of the FrameworkElement branch above.
				if((object)__rootInstance is global::Microsoft.UI.Xaml.DependencyObject d)
				{
					// Only a root with no name scope receives __nameScope, so a scope already
					// attached to the root is kept rather than replaced.
					if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(d) is null)
					{
						// The field is cast to INameScope for the setter. It holds the scope last
						// stored by an element lambda during building.
						Microsoft.UI.Xaml.NameScope.SetNameScope(d, (Microsoft.UI.Xaml.Markup.INameScope)__nameScope);
						// Owner is set only inside this branch, so a scope already on the root
						// keeps whatever owner it had.
						__nameScope.Owner = d;
					}
					// Runs for every DependencyObject root, whether or not the scope was replaced,
					// passing both the root and this builder to the helper.
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(d, this);
				}
				// Returns the same object held in __rootInstance, so the caller and this
				// instance's Loading and Unloaded handlers refer to one root.
				return __rootInstance;
			}
			
		}
	}
}
