/*
 * Builds parts of a control template in code: callbacks that name, place, bind and finish template
 * elements, and a builder that creates a content presenter as a template root. In the nested yn
 * class, each method takes one new element, registers it under a part name in the name scope held
 * by gqu, and stores it on __that. It calls CreationComplete last, after grid position, bindings
 * and base URI are set. grh also builds the ScrollBarLayoutStates group of three visual states,
 * caching each state's handler delegate in gqv, gqw, gqx and gqy so later calls reuse them. The
 * second class's Build creates the presenter, registers its names in its own name scope, and
 * attaches that scope to the root when the root has none.
 */
using System.Collections.Generic;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Shapes;
using NavigationCacheMode = Microsoft.UI.Xaml.Navigation.NavigationCacheMode;

namespace Uno.UI.HotDesign.Client.__Resources
{
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ74_StyΞ3_Set_ValΞ0_ConTem
		{
			internal sealed partial class yn
			{
				/// <summary>
				/// Places the viewport at row 1, column 1, which is the cell the Overlay state
				/// later widens to span two rows and two columns. The name must be registered in
				/// the shared scope before the state setters look it up.
				/// </summary>
				internal void gre(global::Microsoft.UI.Xaml.Controls.Grid __p1) {
					gqu.__nameScope.RegisterName("PART_Viewport", __p1);
					__that.PART_Viewport = __p1;
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				
				/// <summary>
				/// Vertical bar sits at row 1, column 2, beside the viewport. Maximum and Minimum
				/// use the default one-way binding from the templated parent. Value is two-way, so
				/// dragging the bar writes back to VerticalScrollValue on the parent.
				/// </summary>
				internal void grf(global::Microsoft.UI.Xaml.Controls.Primitives.ScrollBar __p1) {
					gqu.__nameScope.RegisterName("PART_ScrollV", __p1);
					__that.PART_ScrollV = __p1;
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 2);
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.RangeBase.MaximumProperty, new global::Microsoft.UI.Xaml.Data.Binding{ Path = (global::Microsoft.UI.Xaml.PropertyPath)"VerticalMaxScroll", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.RangeBase.MinimumProperty, new global::Microsoft.UI.Xaml.Data.Binding{ Path = (global::Microsoft.UI.Xaml.PropertyPath)"VerticalMinScroll", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.RangeBase.ValueProperty, new global::Microsoft.UI.Xaml.Data.Binding{ Path = (global::Microsoft.UI.Xaml.PropertyPath)"VerticalScrollValue", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent), Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay});
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				
				/// <summary>
				/// Horizontal bar sits at row 2, column 1, under the viewport. It mirrors the
				/// vertical bar's bindings with the Horizontal properties. Value is again the only
				/// two-way binding, so moving the bar updates the parent's scroll position.
				/// </summary>
				internal void grg(global::Microsoft.UI.Xaml.Controls.Primitives.ScrollBar __p1) {
					gqu.__nameScope.RegisterName("PART_ScrollH", __p1);
					__that.PART_ScrollH = __p1;
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 2);
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.RangeBase.MaximumProperty, new global::Microsoft.UI.Xaml.Data.Binding{ Path = (global::Microsoft.UI.Xaml.PropertyPath)"HorizontalMaxScroll", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.RangeBase.MinimumProperty, new global::Microsoft.UI.Xaml.Data.Binding{ Path = (global::Microsoft.UI.Xaml.PropertyPath)"HorizontalMinScroll", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.RangeBase.ValueProperty, new global::Microsoft.UI.Xaml.Data.Binding{ Path = (global::Microsoft.UI.Xaml.PropertyPath)"HorizontalScrollValue", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent), Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay});
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				
				/// <summary>
				/// Sets up the root grid: Background, BorderBrush and BorderThickness follow the
				/// templated parent. The method then builds one visual state group and attaches it
				/// to the grid. The array holds exactly one group, so groupIndex stays 0.
				/// </summary>
				internal void grh(global::Microsoft.UI.Xaml.Controls.Grid __p1) {
					gqu.__nameScope.RegisterName("PART_RootGrid", __p1);
					__that.PART_RootGrid = __p1;
					__p1.SetBinding(global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, new global::Microsoft.UI.Xaml.Data.Binding{ Path = (global::Microsoft.UI.Xaml.PropertyPath)"Background", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Grid.BorderBrushProperty, new global::Microsoft.UI.Xaml.Data.Binding{ Path = (global::Microsoft.UI.Xaml.PropertyPath)"BorderBrush", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Grid.BorderThicknessProperty, new global::Microsoft.UI.Xaml.Data.Binding{ Path = (global::Microsoft.UI.Xaml.PropertyPath)"BorderThickness", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
					// rootGrid is the same object as __p1. It is the grid that receives the state
					// groups at the end of the method.
					global::Microsoft.UI.Xaml.Controls.Grid rootGrid = __p1;
					global::Microsoft.UI.Xaml.VisualStateGroup[] groups = new global::Microsoft.UI.Xaml.VisualStateGroup[1];
					int groupIndex = 0;
					global::Microsoft.UI.Xaml.VisualStateGroup layoutStates = new global::Microsoft.UI.Xaml.VisualStateGroup(){Name = "ScrollBarLayoutStates"};
					global::System.Collections.Generic.IList<global::Microsoft.UI.Xaml.VisualState> bottomRightStates = layoutStates.States;
					global::Microsoft.UI.Xaml.VisualState bottomRightState = new global::Microsoft.UI.Xaml.VisualState();
					bottomRightState.Name = "BottomRight";
					global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 bottomRightHandler = gqv;
					global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 newHandler;
					// The handler is created only on the first call and stored in gqv. Later calls
					// find it non-null and skip construction, so one delegate serves every state
					// built this way. gqw and gqx below follow the same pattern.
					if (bottomRightHandler == null)
					{
						gqv = newHandler = new global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(RegisterBottomRightState);
						bottomRightHandler = newHandler;
					}
					// Each state is passed with its handler to the XamlApply extension, then
					// wrapped by __PreserveProperties before it is added to the group's States.
					// All three states go into the same list, in this order: BottomRight,
					// BottomRightWithMirrorSpacing, Overlay.
					bottomRightStates.Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualState>(global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(bottomRightState, bottomRightHandler)));
					// mirrorSpacingStates and overlayStates below are the same States list as
					// bottomRightStates, read again from layoutStates.
					global::System.Collections.Generic.IList<global::Microsoft.UI.Xaml.VisualState> mirrorSpacingStates = layoutStates.States;
					global::Microsoft.UI.Xaml.VisualState mirrorSpacingState = new global::Microsoft.UI.Xaml.VisualState();
					mirrorSpacingState.Name = "BottomRightWithMirrorSpacing";
					global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 mirrorSpacingHandler = gqw;
					if (mirrorSpacingHandler == null)
					{
						gqw = newHandler = new global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(RegisterBottomRightWithMirrorSpacingState);
						mirrorSpacingHandler = newHandler;
					}
					// Adds the second state after BottomRight in the shared list.
					mirrorSpacingStates.Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualState>(global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(mirrorSpacingState, mirrorSpacingHandler)));
					global::System.Collections.Generic.IList<global::Microsoft.UI.Xaml.VisualState> overlayStates = layoutStates.States;
					global::Microsoft.UI.Xaml.VisualState overlayState = new global::Microsoft.UI.Xaml.VisualState();
					overlayState.Name = "Overlay";
					global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 overlayHandler = gqx;
					if (overlayHandler == null)
					{
						gqx = newHandler = new global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(RegisterOverlayState);
						overlayHandler = newHandler;
					}
					// Adds the third and last state to the shared list.
					overlayStates.Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualState>(global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(overlayState, overlayHandler)));
					// The group uses a handler of a different delegate type. It is cached in gqy
					// through the null-coalescing assignment, so it is built once like the state
					// handlers.
					groups[groupIndex] = global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualStateGroup>(global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(layoutStates, gqy ?? (gqy = new global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8(RegisterScrollBarLayoutStates))));
					// Attaching the single-element array makes ScrollBarLayoutStates the only
					// group on the root grid.
					global::Microsoft.UI.Xaml.VisualStateManager.SetVisualStateGroups(rootGrid, (global::System.Collections.Generic.IList<global::Microsoft.UI.Xaml.VisualStateGroup>)groups);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				
				/// <summary>
				/// Handler for BottomRight: it only registers and stores the state. It adds no
				/// setters, so entering this state applies no property changes of its own.
				/// </summary>
				internal void RegisterBottomRightState(global::Microsoft.UI.Xaml.VisualState __p1) {
					gqu.__nameScope.RegisterName("BottomRight", __p1);
					__that.BottomRight = __p1;
				}

				
				/// <summary>
				/// Registers the state, then defers building its setters to the callback given to
				/// SetVisualStateLazy. The setters target the subjects held by gqu rather than
				/// elements directly, so they reach whatever element each subject holds when they
				/// are applied.
				/// </summary>
				internal void RegisterBottomRightWithMirrorSpacingState(global::Microsoft.UI.Xaml.VisualState __p1) {
					gqu.__nameScope.RegisterName("BottomRightWithMirrorSpacing", __p1);
					__that.BottomRightWithMirrorSpacing = __p1;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
						{
							__p1.Name = "BottomRightWithMirrorSpacing";
							// Both setters give the string "Visible" as the Visibility value, one
							// for the vertical mirror part and one for the horizontal mirror part.
							__p1.Setters.Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter{Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(gqu._Part_MirrorScrollVSubject, (global::Microsoft.UI.Xaml.PropertyPath)"Visibility"), Value = (object)"Visible"}));
							__p1.Setters.Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter{Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(gqu._Part_MirrorScrollHSubject, (global::Microsoft.UI.Xaml.PropertyPath)"Visibility"), Value = (object)"Visible"}));
							return;
						}
					);
				}

				
				/// <summary>
				/// Registers Overlay and defers its setters the same way. Here both setters target
				/// the viewport subject.
				/// </summary>
				internal void RegisterOverlayState(global::Microsoft.UI.Xaml.VisualState __p1) {
					gqu.__nameScope.RegisterName("Overlay", __p1);
					__that.Overlay = __p1;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
						{
							__p1.Name = "Overlay";
							// A RowSpan of 2 from row 1 covers rows 1 and 2. A ColumnSpan of 2
							// from column 1 covers columns 1 and 2. Together they stretch the
							// viewport under both scroll bars' cells.
							__p1.Setters.Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter{Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(gqu._PART_ViewportSubject, (global::Microsoft.UI.Xaml.PropertyPath)"(Microsoft.UI.Xaml.Controls:Grid.RowSpan)"), Value = (object)"2"}));
							__p1.Setters.Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter{Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(gqu._PART_ViewportSubject, (global::Microsoft.UI.Xaml.PropertyPath)"(Microsoft.UI.Xaml.Controls:Grid.ColumnSpan)"), Value = (object)"2"}));
							return;
						}
					);
				}

				
				/// <summary>
				/// Handler for the group itself: it registers the group under its name and stores
				/// it on __that.
				/// </summary>
				internal void RegisterScrollBarLayoutStates(global::Microsoft.UI.Xaml.VisualStateGroup __p1) {
					gqu.__nameScope.RegisterName("ScrollBarLayoutStates", __p1);
					__that.ScrollBarLayoutStates = __p1;
				}

			}

		}


		/// <summary>
		/// Trimming warnings are suppressed for this type. It is hidden from editor completion, and
		/// metadata updates create a new type instead of changing this one in place.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
		public class __ResDicΞ74_StyΞ3_Set_ValΞ0_ConTemΞ0_GriΞ2_GriΞ0_OveConΞ0_ConCon_TemΞ0_ConTem
		{
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";
			/// <summary>
			/// The base URI joins the prefix with the theme file path. SetBaseUri gives it to each
			/// created element.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 + "Themes/Generic.xaml";

			/// <summary>
			/// Build assigns this field through this., because its parameter of the same name hides
			/// it.
			/// </summary>
			private object __ResourceOwner_1;
			private global::Microsoft.UI.Xaml.UIElement __rootInstance = null;

			/// <summary>
			/// Creates the template root and returns it. Each call fills the fields of this
			/// instance, so one instance backs one built root.
			/// </summary>
			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				// __that aliases this so the lambdas below can set the part properties.
				global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ74_StyΞ3_Set_ValΞ0_ConTemΞ0_GriΞ2_GriΞ0_OveConΞ0_ConCon_TemΞ0_ConTem __that = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;
				__rootInstance = global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ContentPresenter>(
							global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
								new global::Microsoft.UI.Xaml.Controls.ContentPresenter() {
									// The presenter is flagged as parsing during construction. The
									// callback at the end calls CreationComplete once the name and
									// base URI are set.
									IsParsing = true,
									Name = "PART_InnerContentPresenter",
									RenderTransform = global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.TranslateTransform>(
												global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Media.TranslateTransform()
													,
													(global::Microsoft.UI.Xaml.Media.TranslateTransform __p1) =>
													{
														// The transform is registered under its own part
														// name in this builder's scope, beside the
														// presenter.
														__nameScope.RegisterName("PART_LocalFocusTranslation", __p1);
														__that.PART_LocalFocusTranslation = __p1;
													}
												)
											)
								}
				,
				(global::Microsoft.UI.Xaml.Controls.ContentPresenter __p1) =>
				{
					// Runs for the presenter after its initializer. It registers the name, stores
					// the element in its subject, sets the base URI and finishes creation, in that
					// order.
					__nameScope.RegisterName("PART_InnerContentPresenter", __p1);
					__that.PART_InnerContentPresenter = __p1;
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				)
						);
				// The builder's scope is attached only when the root has no scope yet. In that
				// case Owner is set to the root so names registered above resolve from it. An
				// existing scope is left in place.
				if (__rootInstance is global::Microsoft.UI.Xaml.DependencyObject dependencyObject)
				{
					if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(dependencyObject) == null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(dependencyObject, __nameScope);
						__nameScope.Owner = dependencyObject;
					}
				}


				// Links this builder to the root element, so the element carries a reference to
				// the object that holds its name scope and subjects.
				if (__rootInstance is global::Microsoft.UI.Xaml.DependencyObject dependencyObject_)
				{
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(dependencyObject_, this);
				}
				return __rootInstance;
			}

			/// <summary>
			/// The part is stored in an ElementNameSubject instead of a plain field, so anything
			/// holding the subject sees the element once it is set. The getter casts
			/// ElementInstance and returns null while nothing has been assigned.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.ContentPresenter PART_InnerContentPresenter
			{
				get => (global::Microsoft.UI.Xaml.Controls.ContentPresenter)_PART_InnerContentPresenterSubject.ElementInstance;
				set => _PART_InnerContentPresenterSubject.ElementInstance = value;
			}

			/// <summary>
			/// Same subject-backed pattern for the focus translation transform.
			/// </summary>
			private global::Microsoft.UI.Xaml.Media.TranslateTransform PART_LocalFocusTranslation
			{
				get => (global::Microsoft.UI.Xaml.Media.TranslateTransform)_PART_LocalFocusTranslationSubject.ElementInstance;
				set => _PART_LocalFocusTranslationSubject.ElementInstance = value;
			}

			/// <summary>
			/// Each builder instance gets its own scope. Names registered in one built root do not
			/// collide with those of another.
			/// </summary>
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			/// <summary>
			/// The subjects are created once per builder and never replaced. Only their
			/// ElementInstance changes.
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_InnerContentPresenterSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_LocalFocusTranslationSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
		}
	} }
