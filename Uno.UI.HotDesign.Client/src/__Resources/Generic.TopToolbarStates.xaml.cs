/*
 * Builds the visual states, state groups and one transition of a toolbar template. Each Build
 * method receives an object that already exists. It registers states and groups by name in
 * gmi.__nameScope and stores each one on a matching member of __that. States that change something
 * get their setters or storyboard inside an action passed to MarkupHelper.SetVisualStateLazy or
 * SetVisualTransitionLazy; states with nothing to change are only registered. Setters reach
 * elements through gmi's ...Subject members via TargetPropertyPath. The overlay animations take
 * their timing from the "AnimationDuration" resource, so the overlay fades in, or fades out and
 * then collapses.
 */
namespace Uno.UI.HotDesign.Client.__Resources {
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7 {
		public partial class __ResDicΞ72_StyΞ5_Set_ValΞ0_ConTem {
			internal sealed partial class yb {
				/// <summary>
				/// Builds the state that shows the toolbar buttons container, the hot reload status
				/// and the more-menu button. Registering in the name scope and storing on __that happen immediately;
				/// the setters are only created when the state is first needed, through
				/// SetVisualStateLazy.
				/// </summary>
				internal void BuildHotDesignActive(global::Microsoft.UI.Xaml.VisualState __p1) {
					// Registration makes the state findable as "HotDesignActive" in gmi's name
					// scope, and the next line gives __that a direct reference to the same object;
					// both must refer to the state passed in.
					gmi.__nameScope.RegisterName("HotDesignActive", __p1);
					__that.HotDesignActive = __p1;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, new global::System.Action(() =>
					{
						// Name is assigned on the state object itself here, separately from the
						// name scope registration above.
						__p1.Name = "HotDesignActive";
						__p1.Setters.Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(gmi._ToolbarButtonsContainerSubject, "Visibility"),
							Value = @"Visible"
						}));
						__p1.Setters.Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
						{
							// IsHostedToolState sets this same Visibility to Collapsed from the
							// HostedToolStates group, so both states act on one property of
							// PART_HotReloadStatusPresenter.
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(gmi._PART_HotReloadStatusPresenterSubject, "Visibility"),
							Value = @"Visible"
						}));
						__p1.Setters.Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(gmi._MoreMenuButtonSubject, "Visibility"),
							Value = @"Visible"
						}));
					}));
				}
				/// <summary>
				/// Only registers the group and stores it on __that; the group's states are built
				/// by their own methods, and nothing is added to the group here.
				/// </summary>
				internal void BuildHotDesignActiveStates(global::Microsoft.UI.Xaml.VisualStateGroup __p1) {
					gmi.__nameScope.RegisterName("HotDesignActiveStates", __p1);
					__that.HotDesignActiveStates = __p1;
				}
				/// <summary>
				/// Has no setters: moving into it from IsHostedToolState removes that state's
				/// setters, so the targets go back to the values they have outside any state.
				/// </summary>
				internal void BuildNotHostedToolState(global::Microsoft.UI.Xaml.VisualState __p1) {
					gmi.__nameScope.RegisterName("NotHostedToolState", __p1);
					__that.NotHostedToolState = __p1;
				}
				/// <summary>
				/// Unlike HotDesignActive, every setter in this state hides or flattens something.
				/// It collapses the exit button, the status presenter and the more-menu grid, and
				/// removes RootGrid's fill and border.
				/// </summary>
				internal void BuildIsHostedToolState(global::Microsoft.UI.Xaml.VisualState __p1) {
					gmi.__nameScope.RegisterName("IsHostedToolState", __p1);
					__that.IsHostedToolState = __p1;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, new global::System.Action(() =>
					{
						__p1.Name = "IsHostedToolState";
						__p1.Setters.Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(gmi._PART_ExitHotDesignButtonSubject, "Visibility"),
							Value = @"Collapsed"
						}));
						__p1.Setters.Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(gmi._PART_HotReloadStatusPresenterSubject, "Visibility"),
							Value = @"Collapsed"
						}));
						__p1.Setters.Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(gmi._MoreMenuGridSubject, "Visibility"),
							Value = @"Collapsed"
						}));
						__p1.Setters.Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
						{
							// The two RootGrid setters together give Background Transparent and
							// BorderThickness "0", so the root draws neither a fill nor a border
							// while this state is active.
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(gmi._RootGridSubject, "Background"),
							Value = @"Transparent"
						}));
						__p1.Setters.Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(gmi._RootGridSubject, "BorderThickness"),
							Value = @"0"
						}));
					}));
				}
				/// <summary>
				/// Holds NotHostedToolState and IsHostedToolState, so only one of them is active at
				/// a time.
				/// </summary>
				internal void BuildHostedToolStates(global::Microsoft.UI.Xaml.VisualStateGroup __p1) {
					gmi.__nameScope.RegisterName("HostedToolStates", __p1);
					__that.HostedToolStates = __p1;
				}
				/// <summary>
				/// The empty counterpart of AllToolbuttonsVisible: entering it drops the setter
				/// that shows the zoom flyout button.
				/// </summary>
				internal void BuildLimitedToolbuttons(global::Microsoft.UI.Xaml.VisualState __p1) {
					gmi.__nameScope.RegisterName("LimitedToolbuttons", __p1);
					__that.LimitedToolbuttons = __p1;
				}
				/// <summary>
				/// The only setter makes ZoomFlyoutButton visible; no other element in the toolbar
				/// changes with this state.
				/// </summary>
				internal void BuildAllToolbuttonsVisible(global::Microsoft.UI.Xaml.VisualState __p1) {
					gmi.__nameScope.RegisterName("AllToolbuttonsVisible", __p1);
					__that.AllToolbuttonsVisible = __p1;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, new global::System.Action(() =>
					{
						__p1.Name = "AllToolbuttonsVisible";
						__p1.Setters.Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
						{
							// PreviewIntroVisibleState sets IsEnabled on this same button, so
							// visibility and enabled state are driven by two different groups.
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(gmi._ZoomFlyoutButtonSubject, "Visibility"),
							Value = @"Visible"
						}));
					}));
				}
				/// <summary>
				/// Holds LimitedToolbuttons and AllToolbuttonsVisible.
				/// </summary>
				internal void BuildToolbuttonStates(global::Microsoft.UI.Xaml.VisualStateGroup __p1) {
					gmi.__nameScope.RegisterName("ToolbuttonStates", __p1);
					__that.ToolbuttonStates = __p1;
				}
				/// <summary>
				/// No setters: entering it removes AgentButtonVisible's setter, so AgentButton
				/// returns to its Visibility outside any state.
				/// </summary>
				internal void BuildAgentButtonHidden(global::Microsoft.UI.Xaml.VisualState __p1) {
					gmi.__nameScope.RegisterName("AgentButtonHidden", __p1);
					__that.AgentButtonHidden = __p1;
				}
				/// <summary>
				/// Shows AgentButton through a single Visibility setter.
				/// </summary>
				internal void BuildAgentButtonVisible(global::Microsoft.UI.Xaml.VisualState __p1) {
					gmi.__nameScope.RegisterName("AgentButtonVisible", __p1);
					__that.AgentButtonVisible = __p1;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, new global::System.Action(() =>
					{
						__p1.Name = "AgentButtonVisible";
						__p1.Setters.Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(gmi._AgentButtonSubject, "Visibility"),
							Value = @"Visible"
						}));
					}));
				}
				/// <summary>
				/// Holds AgentButtonHidden and AgentButtonVisible.
				/// </summary>
				internal void BuildAgentButtonStates(global::Microsoft.UI.Xaml.VisualStateGroup __p1) {
					gmi.__nameScope.RegisterName("AgentButtonStates", __p1);
					__that.AgentButtonStates = __p1;
				}
				/// <summary>
				/// No setters: entering it removes the four IsEnabled setters that AllMenus adds.
				/// </summary>
				internal void BuildLimitedMenus(global::Microsoft.UI.Xaml.VisualState __p1) {
					gmi.__nameScope.RegisterName("LimitedMenus", __p1);
					__that.LimitedMenus = __p1;
				}
				/// <summary>
				/// Enables the four toggle menu items together (all, toolbox, properties,
				/// elements); adding a menu item to this state means adding a matching setter here.
				/// </summary>
				internal void BuildAllMenus(global::Microsoft.UI.Xaml.VisualState __p1) {
					gmi.__nameScope.RegisterName("AllMenus", __p1);
					__that.AllMenus = __p1;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, new global::System.Action(() =>
					{
						__p1.Name = "AllMenus";
						__p1.Setters.Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(gmi._ToggleAllMenuItemSubject, "IsEnabled"),
							Value = @"true"
						}));
						__p1.Setters.Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(gmi._ToggleToolboxMenuItemSubject, "IsEnabled"),
							Value = @"true"
						}));
						__p1.Setters.Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(gmi._TogglePropertiesMenuItemSubject, "IsEnabled"),
							Value = @"true"
						}));
						__p1.Setters.Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(gmi._ToggleElementsMenuItemSubject, "IsEnabled"),
							Value = @"true"
						}));
					}));
				}
				/// <summary>
				/// Holds LimitedMenus and AllMenus.
				/// </summary>
				internal void BuildMenuStates(global::Microsoft.UI.Xaml.VisualStateGroup __p1) {
					gmi.__nameScope.RegisterName("MenuStates", __p1);
					__that.MenuStates = __p1;
				}
				/// <summary>
				/// The transition is not registered by name. Instead it is stored in
				/// __that._component_35 and given gmi's name scope, so that targets named inside
				/// its storyboard can be resolved.
				/// </summary>
				internal void BuildModeToggleOverlayTransition(global::Microsoft.UI.Xaml.VisualTransition __p1) {
					__that._component_35 = __p1;
					global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_35, gmi.__nameScope);
					// GeneratedDuration is read once from the "AnimationDuration" resource at
					// build time and cast to Duration; a resource of another type would make this
					// cast throw.
					__p1.GeneratedDuration = (global::Microsoft.UI.Xaml.Duration)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"AnimationDuration", typeof(global::Microsoft.UI.Xaml.Duration), global::Uno.UI.HotDesign.Client.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.Helpers.MarkupHelper.SetVisualTransitionLazy(__p1, new global::System.Action(() =>
					{
						global::Microsoft.UI.Xaml.VisualTransition transition = __p1;
						// One storyboard carries two animations of ModeToggleInteractivityOverlay:
						// Opacity fades to 0, and Visibility switches to Collapsed at the end.
						global::Microsoft.UI.Xaml.Media.Animation.Storyboard storyboard = new global::Microsoft.UI.Xaml.Media.Animation.Storyboard();
						// fadeChildren and visibilityChildren below are the same
						// storyboard.Children collection; the fade is added first and the
						// visibility animation second.
						global::Microsoft.UI.Xaml.Media.Animation.TimelineCollection fadeChildren = storyboard.Children;
						global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation fadeAnimation = new global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation();
						// Only To is set, so the fade starts from whatever Opacity the overlay has
						// when the transition begins.
						fadeAnimation.To = (double)0D;
						// The apply delegate is stored in gmz; when gmz is already set, that same
						// delegate is used again rather than a new one being created.
						global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler19 fadeApply = gmz;
						if (fadeApply == null)
						{
							fadeApply = gmz = new global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler19(animation =>
							{
								// Each time the delegate runs, _component_36 is overwritten with
								// the animation it is applied to, and that animation joins gmi's
								// name scope.
								__that._component_36 = animation;
								global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_36, gmi.__nameScope);
								// The animation gets both a target name and a direct target
								// object, and its property is Opacity.
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(animation, "ModeToggleInteractivityOverlay");
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(animation, gmi._ModeToggleInteractivityOverlaySubject);
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(animation, "Opacity");
								// The animation's Duration comes from the same "AnimationDuration"
								// resource as GeneratedDuration, so the fade and the transition
								// run for the same length of time.
								global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(animation, global::Microsoft.UI.Xaml.Media.Animation.Timeline.DurationProperty, "AnimationDuration", isThemeResourceExtension: false, isHotReloadSupported: false, global::Uno.UI.HotDesign.Client.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
							});
						}
						fadeChildren.Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(fadeAnimation, fadeApply)));
						// The overlay must stay Visible while it fades; otherwise the opacity
						// change could not be seen. The key frames below keep it Visible from tick
						// 0 and then collapse it.
						global::Microsoft.UI.Xaml.Media.Animation.TimelineCollection visibilityChildren = storyboard.Children;
						global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames visibilityAnimation = new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames();
						global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrameCollection startFrames = visibilityAnimation.KeyFrames;
						// The start frame has KeyTime zero ticks and value Visible, so the overlay
						// is shown at the very start of the transition.
						global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame startFrame = new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame();
						(startFrame as global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame).KeyTime = global::System.TimeSpan.FromTicks(0L);
						(startFrame as global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame).Value = @"Visible";
						startFrames.Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(startFrame));
						global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrameCollection endFrames = visibilityAnimation.KeyFrames;
						// The end frame gets no KeyTime here; endFrameApply sets it from
						// "AnimationDuration". If that resource were 0.2 seconds, the overlay
						// would be Visible at 0, fade to opacity 0 over 0.2 s, and become
						// Collapsed at 0.2 s.
						global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame endFrame = new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame();
						(endFrame as global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame).Value = @"Collapsed";
						// Cached in gna in the same way as gmz; the delegate also stores the frame
						// in _component_37 and joins it to gmi's name scope.
						global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler28 endFrameApply = gna;
						if (endFrameApply == null)
						{
							endFrameApply = gna = new global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler28(keyFrame =>
							{
								__that._component_37 = keyFrame;
								global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_37, gmi.__nameScope);
								global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(keyFrame, global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.KeyTimeProperty, "AnimationDuration", isThemeResourceExtension: false, isHotReloadSupported: false, global::Uno.UI.HotDesign.Client.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
							});
						}
						// The end frame is added after the start frame, so the key frames are
						// listed in time order.
						endFrames.Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(endFrame, endFrameApply)));
						// Cached in gnb. The visibility animation targets the same overlay as the
						// fade but animates Visibility, and it gets no duration resource of its
						// own.
						global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler29 visibilityApply = gnb;
						if (visibilityApply == null)
						{
							visibilityApply = gnb = new global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler29(animation =>
							{
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(animation, "ModeToggleInteractivityOverlay");
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(animation, gmi._ModeToggleInteractivityOverlaySubject);
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(animation, "Visibility");
							});
						}
						visibilityChildren.Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(visibilityAnimation, visibilityApply)));
						// The storyboard is attached to the transition only after both animations
						// and both key frames are in place.
						transition.Storyboard = global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(storyboard);
					}));
				}
				/// <summary>
				/// Uses plain setters, not an animation: Opacity "0" and Visibility Collapsed are
				/// the resting values once the overlay is hidden.
				/// </summary>
				internal void BuildModeToggleOverlayCollapsedState(global::Microsoft.UI.Xaml.VisualState __p1) {
					gmi.__nameScope.RegisterName("ModeToggleOverlayCollapsedState", __p1);
					__that.ModeToggleOverlayCollapsedState = __p1;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, new global::System.Action(() =>
					{
						__p1.Name = "ModeToggleOverlayCollapsedState";
						__p1.Setters.Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
						{
							// Opacity is set to 0 as well as Collapsed, so a later fade-in by
							// ModeToggleOverlayVisibleState starts from transparent.
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(gmi._ModeToggleInteractivityOverlaySubject, "Opacity"),
							Value = @"0"
						}));
						__p1.Setters.Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(gmi._ModeToggleInteractivityOverlaySubject, "Visibility"),
							Value = @"Collapsed"
						}));
					}));
				}
				/// <summary>
				/// Combines a setter with a storyboard: the setter shows the overlay at once, and
				/// the storyboard fades its Opacity up to 1.
				/// </summary>
				internal void BuildModeToggleOverlayVisibleState(global::Microsoft.UI.Xaml.VisualState __p1) {
					gmi.__nameScope.RegisterName("ModeToggleOverlayVisibleState", __p1);
					__that.ModeToggleOverlayVisibleState = __p1;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, new global::System.Action(() =>
					{
						__p1.Name = "ModeToggleOverlayVisibleState";
						__p1.Setters.Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(gmi._ModeToggleInteractivityOverlaySubject, "Visibility"),
							Value = @"Visible"
						}));
						// state is the same object as __p1; the storyboard built below is attached
						// to it at the end of the action.
						global::Microsoft.UI.Xaml.VisualState state = __p1;
						global::Microsoft.UI.Xaml.Media.Animation.Storyboard storyboard = new global::Microsoft.UI.Xaml.Media.Animation.Storyboard();
						global::Microsoft.UI.Xaml.Media.Animation.TimelineCollection fadeChildren = storyboard.Children;
						global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation fadeAnimation = new global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation();
						// Only To is set to 1, so the fade starts from the current Opacity, which
						// is 0 after ModeToggleOverlayCollapsedState.
						fadeAnimation.To = (double)1D;
						// Cached in gne; the delegate stores the animation in _component_38,
						// targets the overlay's Opacity and reads its Duration from
						// "AnimationDuration".
						global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler19 fadeApply = gne;
						if (fadeApply == null)
						{
							fadeApply = gne = new global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler19(animation =>
							{
								__that._component_38 = animation;
								global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_38, gmi.__nameScope);
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(animation, "ModeToggleInteractivityOverlay");
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(animation, gmi._ModeToggleInteractivityOverlaySubject);
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(animation, "Opacity");
								global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(animation, global::Microsoft.UI.Xaml.Media.Animation.Timeline.DurationProperty, "AnimationDuration", isThemeResourceExtension: false, isHotReloadSupported: false, global::Uno.UI.HotDesign.Client.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
							});
						}
						fadeChildren.Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(fadeAnimation, fadeApply)));
						// Once assigned, this storyboard runs while the state is active, alongside
						// the Visibility setter added above.
						state.Storyboard = global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(storyboard);
					}));
				}
				/// <summary>
				/// Holds the collapsed and visible overlay states; the transition built by
				/// BuildModeToggleOverlayTransition is not added to this group here.
				/// </summary>
				internal void BuildModeToggleOverlayStates(global::Microsoft.UI.Xaml.VisualStateGroup __p1) {
					gmi.__nameScope.RegisterName("ModeToggleOverlayStates", __p1);
					__that.ModeToggleOverlayStates = __p1;
				}
				/// <summary>
				/// No setters: leaving PreviewIntroVisibleState for this state re-enables the four
				/// buttons that the visible state disables.
				/// </summary>
				internal void BuildPreviewIntroHiddenState(global::Microsoft.UI.Xaml.VisualState __p1) {
					gmi.__nameScope.RegisterName("PreviewIntroHiddenState", __p1);
					__that.PreviewIntroHiddenState = __p1;
				}
				/// <summary>
				/// Disables four buttons (interactive mode, revert, restore, zoom flyout) while the
				/// state is active, and hides or shows nothing.
				/// </summary>
				internal void BuildPreviewIntroVisibleState(global::Microsoft.UI.Xaml.VisualState __p1) {
					gmi.__nameScope.RegisterName("PreviewIntroVisibleState", __p1);
					__that.PreviewIntroVisibleState = __p1;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, new global::System.Action(() => {
						__p1.Name = "PreviewIntroVisibleState";
						// IsEnabled values are given as the text "False"; the four setters differ
						// only in their target.
						__p1.Setters.Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter(){ Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(gmi._InteractiveModeButtonSubject, "IsEnabled"), Value = @"False" }));
						__p1.Setters.Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter(){ Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(gmi._PART_RevertButtonSubject, "IsEnabled"), Value = @"False" }));
						__p1.Setters.Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter(){ Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(gmi._PART_RestoreButtonSubject, "IsEnabled"), Value = @"False" }));
						__p1.Setters.Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter(){ Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(gmi._ZoomFlyoutButtonSubject, "IsEnabled"), Value = @"False" }));
					}));
				}
				/// <summary>
				/// Holds PreviewIntroHiddenState and PreviewIntroVisibleState.
				/// </summary>
				internal void BuildPreviewIntroStates(global::Microsoft.UI.Xaml.VisualStateGroup __p1) {
					gmi.__nameScope.RegisterName("PreviewIntroStates", __p1);
					__that.PreviewIntroStates = __p1;
				}
			}
		}
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Build", "CA1823:Avoid unused private fields", Justification = "Generated code.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Build", "CA1811:Avoid uncalled private code", Justification = "Generated code.")]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		public partial class __ResDicΞ74_StyΞ3_Set_ValΞ0_ConTem {
			private object __ResourceOwner_1;
			
			/// <summary>
			/// Package root URI; the full document URI below is this prefix followed by
			/// "Themes/Generic.xaml".
			/// </summary>
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = @"ms-appx:///Uno.UI.HotDesign.Client/";
			/// <summary>
			/// Full URI of the theme document that contains these templates.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = @"ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";
			private global::Microsoft.UI.Xaml.UIElement __rootInstance;
		}
	}
}
