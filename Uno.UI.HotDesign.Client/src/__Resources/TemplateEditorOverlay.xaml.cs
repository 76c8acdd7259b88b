/*
 * Builds the visual states, state groups and transitions of a template editor overlay. Each method
 * receives an object that already exists. Named states and groups are registered in
 * fff.__nameScope and stored in a matching member of __that, so both name lookup and direct member
 * access reach them at once. Setters and storyboards are built later, inside callbacks passed to
 * MarkupHelper.SetVisualStateLazy or SetVisualTransitionLazy. Per-element initializers live in the
 * fields fin, fio, fip, fix, fiy, fiz, fjb and fjc; each is created on first use and reused
 * afterwards.
 */
namespace Uno.UI.HotDesign.Client.__Resources
{
	/// <summary>
	/// Generic:ee410d91c59ff6c58a12493b1bff17e7 (ResourceDictionary)
	/// </summary>
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		/// <summary>
		/// &lt;ResourceDictionary /&gt;
		/// </summary>
		public partial class __ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem
		{
			internal sealed partial class un
			{
				/// <summary>
				/// Sets up the InPlaceEditor state: a one-unit border on the overlay grid, a theme
				/// brush for that border, the content overlay made visible, a theme mask brush as
				/// the editor-mode background, and a storyboard raising that background's opacity
				/// to 1.
				/// </summary>
				internal void fuw(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					// The state is registered now, but its Name is only assigned inside the lazy
					// callback, so looking up "InPlaceEditor" in the name scope works before the
					// state's contents are built.
					this.fff.__nameScope.RegisterName("InPlaceEditor", __p1);
					this.__that.InPlaceEditor = __p1;

					// Everything in this callback waits until the state is first needed; until
					// then the state exists in the name scope and on __that but has no setters or
					// storyboard.
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () => {
						__p1.Name = "InPlaceEditor";
						// Setter values here are written as strings ("1", "Visible") rather than
						// as typed values.
						__p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter

						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._OverlayGridSubject, new global::Microsoft.UI.Xaml.PropertyPath(@"BorderThickness")), Value = @"1"
						}));
						global::Microsoft.UI.Xaml.SetterBaseCollection borderBrushSetters = __p1.Setters;
						// The border brush setter is tied to the "HD_TemplateBackgroundBrush" key
						// and the dictionary's parse context for theme resource updates; its first
						// value is filled in by the handler below.
						global::Microsoft.UI.Xaml.Setter borderBrushSetter = global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter

						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._OverlayGridSubject, new global::Microsoft.UI.Xaml.PropertyPath(@"BorderBrush"))
						}, "HD_TemplateBackgroundBrush"
							, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext(), true, false);
						// The handler is stored in fin on first run, and every later pass reuses
						// it instead of allocating a new delegate; fio, fip, fix, fiy, fiz, fjb
						// and fjc follow the same check-then-assign pattern.
						Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0 _new_178_122 = fin;
						if (_new_178_122 is null)
						{
							_new_178_122 = fin = (
								global::Microsoft.UI.Xaml.Setter element) => {
								// The setter is kept in _component_73 and given the shared name
								// scope so it resolves names the same way as the named states.
								this.__that._component_73 = element;
								global::Microsoft.UI.Xaml.NameScope.SetNameScope(this.__that._component_73, this.fff.__nameScope);

								// Resolves the brush once from the parse context to give the
								// setter its first value; the theme-update tie made above uses the
								// same key.
								element.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_TemplateBackgroundBrush", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
							};
						}
						// XamlApply runs the handler on the setter before it is added, so the
						// setter enters the collection with its value and name scope already set.
						borderBrushSetters.Add(GlobalStaticResources.__PreserveProperties(borderBrushSetter.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(_new_178_122)));

						__p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter

						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._PART_ContentOverlaySubject, new global::Microsoft.UI.Xaml.PropertyPath(@"Visibility")), Value = @"Visible"
						}));
						global::Microsoft.UI.Xaml.SetterBaseCollection backgroundSetters = __p1.Setters;
						// Same pattern as the border brush, but it targets the Background of
						// TemplateEditorModeBackground with the "HD_MaskOverlayBrush" key and
						// caches its handler in fio.
						global::Microsoft.UI.Xaml.Setter backgroundSetter = global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter

						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._TemplateEditorModeBackgroundSubject, new global::Microsoft.UI.Xaml.PropertyPath(@"Background"))
						}, "HD_MaskOverlayBrush"
							, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext(), true, false);
						Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0 _new_192_119 = fio;
						if (_new_192_119 is null)
						{
							_new_192_119 = fio = (
								global::Microsoft.UI.Xaml.Setter element) => {
								this.__that._component_74 = element;
								global::Microsoft.UI.Xaml.NameScope.SetNameScope(this.__that._component_74, this.fff.__nameScope);

								element.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_MaskOverlayBrush", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
							};
						}
						backgroundSetters.Add(GlobalStaticResources.__PreserveProperties(backgroundSetter.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(_new_192_119)));
						global::Microsoft.UI.Xaml.VisualState state = __p1;
						// The animation has a To of 1 and no From, so it starts from whatever
						// opacity the background has when the state is entered.
						global::Microsoft.UI.Xaml.Media.Animation.Storyboard storyboard = new global::Microsoft.UI.Xaml.Media.Animation.Storyboard();
						global::Microsoft.UI.Xaml.Media.Animation.TimelineCollection timelines = storyboard.Children;
						global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation opacityAnimation = new global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation
						{
							To = 1D
						};
						Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler19 _new_191_110 = fip;
						if (_new_191_110 is null)
						{
							_new_191_110 = fip = (
								global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation element) => {
								this.__that._component_75 = element;
								global::Microsoft.UI.Xaml.NameScope.SetNameScope(this.__that._component_75, this.fff.__nameScope);

								// The animation gets both the target name and a direct target
								// reference, and its property path is Opacity.
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(element, "TemplateEditorModeBackground");
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(element, fff._TemplateEditorModeBackgroundSubject);
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(element, "Opacity");
								// Duration comes from the "AnimationDuration" resource, applied
								// through the resolver onto the DurationProperty instead of being
								// set as a fixed value.
								global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(element, global::Microsoft.UI.Xaml.Media.Animation.Timeline.DurationProperty, "AnimationDuration", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
							};
						}
						timelines.Add(GlobalStaticResources.__PreserveProperties(opacityAnimation.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(_new_191_110)));
						// The storyboard is attached only after its single animation has been
						// added and initialized.
						state.Storyboard = GlobalStaticResources.__PreserveProperties(storyboard);
					});
				}

				/// <summary>
				/// Groups have no lazy content; they are only registered under "EditorModes" and
				/// stored on __that.
				/// </summary>
				internal void fva(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
				{
					this.fff.__nameScope.RegisterName("EditorModes", __p1);
					this.__that.EditorModes = __p1;
				}

				/// <summary>
				/// EditorStackFilledState and EditorStackEmptyState (next method) set the same
				/// NavigationButton Visibility to Visible and Collapsed, so switching between them
				/// shows or hides that button.
				/// </summary>
				internal void fvb(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					this.fff.__nameScope.RegisterName("EditorStackFilledState", __p1);
					this.__that.EditorStackFilledState = __p1;

					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () => {
						__p1.Name = "EditorStackFilledState";
						__p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter

						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._NavigationButtonSubject, new global::Microsoft.UI.Xaml.PropertyPath(@"Visibility")), Value = @"Visible"
						}));
					});
				}

				internal void fvc(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					this.fff.__nameScope.RegisterName("EditorStackEmptyState", __p1);
					this.__that.EditorStackEmptyState = __p1;

					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () => {
						__p1.Name = "EditorStackEmptyState";
						__p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter

						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._NavigationButtonSubject, new global::Microsoft.UI.Xaml.PropertyPath(@"Visibility")), Value = @"Collapsed"
						}));
					});
				}

				/// <summary>
				/// Group registration only, like EditorModes.
				/// </summary>
				internal void fvd(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
				{
					this.fff.__nameScope.RegisterName("EditorsStackState", __p1);
					this.__that.EditorsStackState = __p1;
				}

				/// <summary>
				/// Only makes DataContextNavigation visible; this method has no matching state that
				/// collapses it.
				/// </summary>
				internal void fve(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					this.fff.__nameScope.RegisterName("ShowDataContextNavigationState", __p1);
					this.__that.ShowDataContextNavigationState = __p1;

					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () => {
						__p1.Name = "ShowDataContextNavigationState";
						__p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter

						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._DataContextNavigationSubject, new global::Microsoft.UI.Xaml.PropertyPath(@"Visibility")), Value = @"Visible"
						}));
					});
				}

				/// <summary>
				/// Group registration only, like EditorModes.
				/// </summary>
				internal void fvf(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
				{
					this.fff.__nameScope.RegisterName("ShowDataContextNavigationStates", __p1);
					this.__that.ShowDataContextNavigationStates = __p1;
				}

				/// <summary>
				/// Transition that hides the toolbar grid. Opacity falls from 1 to 0 while
				/// Visibility stays Visible from time 0 and switches to Collapsed at
				/// LongAnimationDuration. The grid therefore remains visible for the whole fade and
				/// collapses when it ends; with a 300 ms value, the fade runs from 0 to 300 ms and
				/// the collapse lands at 300 ms.
				/// </summary>
				internal void fvg(global::Microsoft.UI.Xaml.VisualTransition __p1)
				{
					// Transitions are not registered by name. This one is only kept in
					// _component_76 and given the shared name scope.
					this.__that._component_76 = __p1;
					global::Microsoft.UI.Xaml.NameScope.SetNameScope(this.__that._component_76, this.fff.__nameScope);
					// The duration is resolved once and unboxed to Duration, so the
					// "LongAnimationDuration" resource must resolve to a Duration; a null or other
					// type makes the cast throw.
					__p1.GeneratedDuration = (global::Microsoft.UI.Xaml.Duration)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("LongAnimationDuration", typeof(global::Microsoft.UI.Xaml.Duration), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());

					global::Uno.UI.Helpers.MarkupHelper.SetVisualTransitionLazy(__p1, () => {
						global::Microsoft.UI.Xaml.VisualTransition transition = __p1;
						global::Microsoft.UI.Xaml.Media.Animation.Storyboard storyboard = new global::Microsoft.UI.Xaml.Media.Animation.Storyboard();
						global::Microsoft.UI.Xaml.Media.Animation.TimelineCollection opacityTimelines = storyboard.Children;
						// This is an explicit From/To fade, so it always starts at 1 whatever the
						// grid's current opacity is.
						global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation fadeOutAnimation = new global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation
						{
							From = 1D, To = 0D
						};
						Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler19 _new_318_180 = fix;
						if (_new_318_180 is null)
						{
							_new_318_180 = fix = (
								global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation element) => {
								this.__that._component_77 = element;
								global::Microsoft.UI.Xaml.NameScope.SetNameScope(this.__that._component_77, this.fff.__nameScope);

								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(element, "ToolbarGrid");
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(element, fff._ToolbarGridSubject);
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(element, "Opacity");
								// The fade uses the same "LongAnimationDuration" key as
								// GeneratedDuration and the collapse key frame, which keeps the
								// three timings aligned.
								global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(element, global::Microsoft.UI.Xaml.Media.Animation.Timeline.DurationProperty, "LongAnimationDuration", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
							};
						}
						opacityTimelines.Add(GlobalStaticResources.__PreserveProperties(fadeOutAnimation.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(_new_318_180)));
						// visibilityTimelines is the same storyboard.Children collection as
						// opacityTimelines, so the fade and the visibility animation run together
						// in one storyboard.
						global::Microsoft.UI.Xaml.Media.Animation.TimelineCollection visibilityTimelines = storyboard.Children;
						global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames visibilityAnimation = new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames();
						global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrameCollection visibleKeyFrames = visibilityAnimation.KeyFrames;
						// A discrete key frame at tick 0 keeps the grid Visible from the start of
						// the transition, so the fade is seen even if the grid's Visibility would
						// otherwise change first.
						global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame visibleKeyFrame = new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame
						{
							KeyTime = global::System.TimeSpan.FromTicks(0), Value = @"Visible"
						};
						visibleKeyFrames.Add(GlobalStaticResources.__PreserveProperties(visibleKeyFrame));
						global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrameCollection collapsedKeyFrames = visibilityAnimation.KeyFrames;
						// This frame has no KeyTime of its own; the handler below applies
						// "LongAnimationDuration" to it, so Collapsed takes effect exactly when
						// the fade reaches 0.
						global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame collapsedKeyFrame = new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame
						{
							Value = @"Collapsed"
						};
						Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler28 _new_332_87 = fiy;
						if (_new_332_87 is null)
						{
							_new_332_87 = fiy = (
								global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame element) => {
								// The collapse key frame is kept in _component_78 and given the
								// shared name scope before its key time is applied.
								this.__that._component_78 = element;
								global::Microsoft.UI.Xaml.NameScope.SetNameScope(this.__that._component_78, this.fff.__nameScope);

								global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(element, global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.KeyTimeProperty, "LongAnimationDuration", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
							};
						}
						// Key frames are added in time order: Visible at 0, then Collapsed at the
						// end of the fade.
						collapsedKeyFrames.Add(GlobalStaticResources.__PreserveProperties(collapsedKeyFrame.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(_new_332_87)));
						Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler29 _new_331_74 = fiz;
						if (_new_331_74 is null)
						{
							_new_331_74 = fiz = (
								global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames element) => {

								// This handler only sets the target; unlike the other handlers, it
								// stores the animation in no _component slot and sets no name
								// scope.
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(element, "ToolbarGrid");
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(element, fff._ToolbarGridSubject);
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(element, "Visibility");
							};
						}
						visibilityTimelines.Add(GlobalStaticResources.__PreserveProperties(visibilityAnimation.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(_new_331_74)));
						// The storyboard is attached only after both animations have been added
						// and initialized.
						transition.Storyboard = GlobalStaticResources.__PreserveProperties(storyboard);
					});
				}

				/// <summary>
				/// Transition that shows the toolbar grid. Visibility becomes Visible at time 0 and
				/// opacity rises from 0 to 1 over LongAnimationDuration. It has no collapse frame,
				/// so the grid ends the transition visible and fully opaque. Like the hiding
				/// transition, it is stored in _component_79 with the shared name scope and is not
				/// registered by name.
				/// </summary>
				internal void fvk(global::Microsoft.UI.Xaml.VisualTransition __p1)
				{
					this.__that._component_79 = __p1;
					global::Microsoft.UI.Xaml.NameScope.SetNameScope(this.__that._component_79, this.fff.__nameScope);
					__p1.GeneratedDuration = (global::Microsoft.UI.Xaml.Duration)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("LongAnimationDuration", typeof(global::Microsoft.UI.Xaml.Duration), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());

					global::Uno.UI.Helpers.MarkupHelper.SetVisualTransitionLazy(__p1, () => {
						global::Microsoft.UI.Xaml.VisualTransition transition = __p1;
						global::Microsoft.UI.Xaml.Media.Animation.Storyboard storyboard = new global::Microsoft.UI.Xaml.Media.Animation.Storyboard();
						global::Microsoft.UI.Xaml.Media.Animation.TimelineCollection opacityTimelines = storyboard.Children;
						global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation fadeInAnimation = new global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation
						{
							// Starting explicitly at 0 means the grid fades in from fully
							// transparent even if it was partly visible before.
							From = 0D, To = 1D
						};
						Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler19 _new_345_128 = fjb;
						if (_new_345_128 is null)
						{
							_new_345_128 = fjb = (
								global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation element) => {
								this.__that._component_80 = element;
								global::Microsoft.UI.Xaml.NameScope.SetNameScope(this.__that._component_80, this.fff.__nameScope);

								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(element, "ToolbarGrid");
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(element, fff._ToolbarGridSubject);
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(element, "Opacity");
								global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(element, global::Microsoft.UI.Xaml.Media.Animation.Timeline.DurationProperty, "LongAnimationDuration", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
							};
						}
						opacityTimelines.Add(GlobalStaticResources.__PreserveProperties(fadeInAnimation.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(_new_345_128)));
						global::Microsoft.UI.Xaml.Media.Animation.TimelineCollection visibilityTimelines = storyboard.Children;
						global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames visibilityAnimation = new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames();
						global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrameCollection visibleKeyFrames = visibilityAnimation.KeyFrames;
						// Visible must apply at tick 0, because a collapsed grid would not show
						// the fade-in at all.
						global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame visibleKeyFrame = new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame
						{
							KeyTime = global::System.TimeSpan.FromTicks(0), Value = @"Visible"
						};
						visibleKeyFrames.Add(GlobalStaticResources.__PreserveProperties(visibleKeyFrame));
						// This visibility animation has a single key frame, and its handler is
						// cached in fjc, separate from the fiz handler used by the hiding
						// transition.
						Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler29 _new_358_82 = fjc;
						if (_new_358_82 is null)
						{
							_new_358_82 = fjc = (
								global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames element) => {

								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(element, "ToolbarGrid");
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(element, fff._ToolbarGridSubject);
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(element, "Visibility");
							};
						}
						visibilityTimelines.Add(GlobalStaticResources.__PreserveProperties(visibilityAnimation.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(_new_358_82)));
						// Both animations share this storyboard, the same layout as the hiding
						// transition.
						transition.Storyboard = GlobalStaticResources.__PreserveProperties(storyboard);
					});
				}

				/// <summary>
				/// TopToolbarHiddenState and TopToolbarVisibleState set the same two toolbar
				/// properties to opposite values: Opacity 0 with Collapsed, or Opacity 1 with
				/// Visible. These match the end points of the fade-out and fade-in storyboards
				/// above.
				/// </summary>
				internal void fvn(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					this.fff.__nameScope.RegisterName("TopToolbarHiddenState", __p1);
					this.__that.TopToolbarHiddenState = __p1;

					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () => {
						__p1.Name = "TopToolbarHiddenState";
						__p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter

						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._ToolbarGridSubject, new global::Microsoft.UI.Xaml.PropertyPath(@"Opacity")), Value = @"0"
						}));
						// Opacity and Visibility are both set, so the toolbar is transparent and
						// also takes no layout space.
						__p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter

						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._ToolbarGridSubject, new global::Microsoft.UI.Xaml.PropertyPath(@"Visibility")), Value = @"Collapsed"
						}));
					});
				}

				internal void fvo(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					this.fff.__nameScope.RegisterName("TopToolbarVisibleState", __p1);
					this.__that.TopToolbarVisibleState = __p1;

					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () => {
						__p1.Name = "TopToolbarVisibleState";
						__p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter

						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._ToolbarGridSubject, new global::Microsoft.UI.Xaml.PropertyPath(@"Opacity")), Value = @"1"
						}));
						// Both properties are restored, so the toolbar is visible and fully
						// opaque.
						__p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter

						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._ToolbarGridSubject, new global::Microsoft.UI.Xaml.PropertyPath(@"Visibility")), Value = @"Visible"
						}));
					});
				}

				/// <summary>
				/// Group registration only, like EditorModes.
				/// </summary>
				internal void fvp(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
				{
					this.fff.__nameScope.RegisterName("TopToolbarStates", __p1);
					this.__that.TopToolbarStates = __p1;
				}
			}
		}
	}
}
