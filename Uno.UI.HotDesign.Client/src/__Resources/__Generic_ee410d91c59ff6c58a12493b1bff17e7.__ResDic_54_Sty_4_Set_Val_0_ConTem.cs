/*
 * Builds the visual states and state groups of a control template whose named parts include design
 * tool grids, a preview intro panel and a previews summary. Each method receives an already
 * created VisualState or VisualStateGroup, registers it by name in fff.__nameScope and stores it
 * on a matching property of __that. The state methods then give SetVisualStateLazy a lambda that
 * fills in the state's Name, its Setters and a Storyboard whose animations target the *Subject
 * members of fff. Per-animation settings live in handler delegates cached in fields such as fms
 * and fmv; each is created on first use, reused afterwards, and passed with its timeline through
 * XamlApply before the timeline is added. Durations and key times come from the AnimationDuration
 * and LongAnimationDuration resources, resolved through ResourceResolverSingleton.
 */
#pragma warning disable 103
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace Uno.UI.HotDesign.Client.__Resources
{
	#pragma warning restore 103
	#pragma warning restore 108 // new keyword hiding
	#pragma warning restore 114 // new keyword hiding
	
	#pragma warning disable 0164 // This label has not been referenced
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		
		#pragma warning restore 0164 // This label has not been referenced
		public partial class __ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem
		{
			internal sealed partial class un
			{
				/// <summary>
				/// Sets up DesignToolboxState. When the state is applied, the design tools grid
				/// slides in, the app tools grid slides out, and the app tools grid is then
				/// collapsed.
				/// </summary>
				internal void fzb(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					// Registering the state under DesignToolboxState lets name lookups in the
					// shared scope find it. The same object is then exposed as
					// __that.DesignToolboxState, so both paths reach one instance.
					fff.__nameScope.RegisterName("DesignToolboxState", __p1);
					__that.DesignToolboxState = __p1;
					// Only the registration and field assignment above run when fzb is called. The
					// state's Name, Setters and Storyboard are set inside this lambda, and so only
					// when the lazy helper invokes it.
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () => {
						__p1.Name = "DesignToolboxState";
						// Applying the state makes both the design tools grid and the previews
						// container visible. The values are given as strings, not as Visibility
						// values.
						__p1.Setters.Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._DesignToolsGridSubject, (global::Microsoft.UI.Xaml.PropertyPath)"Visibility"),
							Value = (global::System.Object)"Visible"
						}));
						__p1.Setters.Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._PreviewsContainerSubject, (global::Microsoft.UI.Xaml.PropertyPath)"Visibility"),
							Value = (global::System.Object)"Visible"
						}));
						global::Microsoft.UI.Xaml.VisualState s0 = __p1;
						// This storyboard gets three children, in this order: the design grid
						// slide, the app tools grid slide, and the app tools grid visibility key
						// frames.
						global::Microsoft.UI.Xaml.Media.Animation.Storyboard n = new global::Microsoft.UI.Xaml.Media.Animation.Storyboard();
						global::Microsoft.UI.Xaml.Media.Animation.TimelineCollection nc = n.Children;
						global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation na = new global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation();
						// Only To is fixed here. From is bound to LeftSideWidth in the handler, so
						// with LeftSideWidth at 300 the design grid's X runs from 300 to 0, moving
						// the grid into its resting place.
						na.To = new global::System.Nullable<global::System.Double>(0d);
						global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler19 nap = fms;
						global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler19 ff;
						// The handler is built only when the fms cache is empty. Later calls reuse
						// the cached delegate, so every new animation gets the same configuration.
						if (nap == null)
						{
							fms = ff = new global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler19((global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation nn) => 
							{
								// Keeps a reference to the configured animation on __that before
								// it is wired to its target.
								__that._component_115 = nn;
								// Giving the animation the template's name scope lets the target
								// name set next resolve in that scope. SetTarget on the following
								// line also hands over the transform object directly.
								global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_115, fff.__nameScope);
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(nn, "DesignToolsGridTranslateTransform");
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(nn, fff._DesignToolsGridTranslateTransformSubject);
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(nn, "X");
								// From is bound rather than fixed, so the start offset follows
								// LeftSideWidth instead of a constant.
								nn.SetBinding(global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation.FromProperty, new global::Microsoft.UI.Xaml.Data.Binding()
								{
									Path = (global::Microsoft.UI.Xaml.PropertyPath)"LeftSideWidth"
								});
								// The duration comes from the AnimationDuration resource, looked
								// up as a static resource with hot reload off and with the parse
								// context of this resource dictionary.
								global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(nn, global::Microsoft.UI.Xaml.Media.Animation.Timeline.DurationProperty, (object)"AnimationDuration", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::Uno.UI.HotDesign.Client.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
							}
							);
						}
						else
						{
							// On later calls the cached handler stands in for a new one.
							ff = nap;
						}
						// The animation goes through XamlApply with handler ff. The returned
						// value, wrapped by __PreserveProperties, becomes the first child
						// timeline.
						nc.Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(na, ff)));
						global::Microsoft.UI.Xaml.Media.Animation.TimelineCollection ncp = n.Children;
						global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation ncq = new global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation();
						// This mirrors the first animation: From is fixed at 0 and To is bound to
						// NegativeLeftSideWidth, so the app tools grid's X leaves its resting
						// point while the design grid arrives. Both animations take their duration
						// from AnimationDuration, so they start and end together.
						ncq.From = new global::System.Nullable<global::System.Double>(0d);
						global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler19 ncr = fmt;
						if (ncr == null)
						{
							// ff is reused as the working variable. This second handler is cached
							// in fmt, apart from fms, because it targets a different transform and
							// a different bound property.
							fmt = ff = new global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler19((global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation i) => 
							{
								__that._component_116 = i;
								global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_116, fff.__nameScope);
								// Targets the app tools grid's translate transform, both by name
								// and through the direct subject on the next line.
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(i, "AppToolsGridTranslateTransform");
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(i, fff._AppToolsGridTranslateTransformSubject);
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(i, "X");
								// To is bound here rather than From, which is the reverse of the
								// design grid animation.
								i.SetBinding(global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation.ToProperty, new global::Microsoft.UI.Xaml.Data.Binding()
								{
									Path = (global::Microsoft.UI.Xaml.PropertyPath)"NegativeLeftSideWidth"
								});
								global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(i, global::Microsoft.UI.Xaml.Media.Animation.Timeline.DurationProperty, (object)"AnimationDuration", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::Uno.UI.HotDesign.Client.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
							}
							);
						}
						else
						{
							ff = ncr;
						}
						// Second child of the storyboard: the app tools grid slide, configured by
						// the handler cached in fmt.
						ncp.Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(ncq, ff)));
						global::Microsoft.UI.Xaml.Media.Animation.TimelineCollection ncs = n.Children;
						// Drives AppToolsGrid's Visibility with two discrete key frames: Visible
						// at the start and Collapsed at the time given by AnimationDuration. As a
						// result, the grid disappears only once its slide has finished.
						global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames nd = new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames();
						global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrameCollection ndr = nd.KeyFrames;
						global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame ns = new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame();
						// A KeyTime of zero makes the grid Visible at the very start of the
						// storyboard, even if it was collapsed before, so the slide-out can be
						// seen.
						ns.KeyTime = global::System.TimeSpan.FromTicks(0);
						ns.Value = (global::System.Object)"Visible";
						ndr.Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(ns));
						global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrameCollection nt = nd.KeyFrames;
						global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame nu = new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame();
						// No KeyTime is set here. The handler assigns it from the
						// AnimationDuration resource, which lines up the collapse with the end of
						// both slides.
						nu.Value = (global::System.Object)"Collapsed";
						global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler28 nup = fmu;
						// Unlike the two handlers above, this one needs no else branch, because
						// nup already holds the cached value whenever fmu is set.
						if (nup == null)
						{
							nup = fmu = new global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler28((global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame o) => 
							{
								__that._component_117 = o;
								global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_117, fff.__nameScope);
								// The key time, not a duration, is resolved from
								// AnimationDuration, placing this frame at the end of the slide.
								global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(o, global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.KeyTimeProperty, (object)"AnimationDuration", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::Uno.UI.HotDesign.Client.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
							}
							);
						}
						nt.Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(nu, nup)));
						// This handler only sets the key frame animation's target,
						// AppToolsGrid.Visibility. Unlike the other handlers, it stores nothing on
						// __that.
						global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler29 nd0 = fmv;
						if (nd0 == null)
						{
							nd0 = fmv = new global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler29((global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames q) => 
							{
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(q, "AppToolsGrid");
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(q, fff._AppToolsGridSubject);
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(q, "Visibility");
							}
							);
						}
						// Third child of the storyboard: the visibility key frames, added after
						// the second frame has been placed in the collection.
						ncs.Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(nd, nd0)));
						// The storyboard is attached only after all three children are added.
						s0.Storyboard = global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(n);
					}
					);
				}

				/// <summary>
				/// Registers the VisibleToolboxesStates group and exposes it on __that. Unlike the
				/// state methods, it adds no setters or storyboard.
				/// </summary>
				internal void fzg(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
				{
					fff.__nameScope.RegisterName("VisibleToolboxesStates", __p1);
					__that.VisibleToolboxesStates = __p1;
				}

				/// <summary>
				/// Sets up PreviewIntroVisible. Setters show the preview intro, hide the design
				/// area and clear the preview editor background, and the storyboard fades the intro
				/// in.
				/// </summary>
				internal void fzh(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					// Registration and field assignment happen right away; everything inside the
					// lambda that follows waits for the lazy helper.
					fff.__nameScope.RegisterName("PreviewIntroVisible", __p1);
					__that.PreviewIntroVisible = __p1;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () => {
						__p1.Name = "PreviewIntroVisible";
						__p1.Setters.Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._PreviewIntroSubject, (global::Microsoft.UI.Xaml.PropertyPath)"Visibility"),
							Value = (global::System.Object)"Visible"
						}));
						// The design area is collapsed while the intro is shown, so the two are
						// not visible at once.
						__p1.Setters.Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._DesignAreaSubject, (global::Microsoft.UI.Xaml.PropertyPath)"Visibility"),
							Value = (global::System.Object)"Collapsed"
						}));
						// The preview editor's Background is set to Transparent, given as a
						// string.
						__p1.Setters.Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._PART_PreviewEditorSubject, (global::Microsoft.UI.Xaml.PropertyPath)"Background"),
							Value = (global::System.Object)"Transparent"
						}));
						global::Microsoft.UI.Xaml.VisualState s1 = __p1;
						global::Microsoft.UI.Xaml.Media.Animation.Storyboard n = new global::Microsoft.UI.Xaml.Media.Animation.Storyboard();
						global::Microsoft.UI.Xaml.Media.Animation.TimelineCollection ndt = n.Children;
						global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation ndu = new global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation();
						// Opacity runs from 0 to 1 over LongAnimationDuration. Because a setter
						// switches Visibility, the intro is already visible at opacity 0 when the
						// fade starts.
						ndu.From = new global::System.Nullable<global::System.Double>(0d);
						ndu.To = new global::System.Nullable<global::System.Double>(1d);
						// The handler is cached in fmy, built on first use and then reused.
						global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler19 ndv = fmy;
						if (ndv == null)
						{
							ndv = fmy = new global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler19((global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation ns) => 
							{
								__that._component_118 = ns;
								global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_118, fff.__nameScope);
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(ns, "PreviewIntro");
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(ns, fff._PreviewIntroSubject);
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(ns, "Opacity");
								// LongAnimationDuration is used here, not the AnimationDuration
								// used by the toolbox slides.
								global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(ns, global::Microsoft.UI.Xaml.Media.Animation.Timeline.DurationProperty, (object)"LongAnimationDuration", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::Uno.UI.HotDesign.Client.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
							}
							);
						}
						ndt.Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(ndu, ndv)));
						// Only one timeline is added, because visibility is handled by the setters
						// above.
						s1.Storyboard = global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(n);
					}
					);
				}

				/// <summary>
				/// Sets up PreviewIntroCollapsed. It has no setters: the storyboard keeps the intro
				/// on screen while it fades and collapses it when the fade ends.
				/// </summary>
				internal void fzj(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					fff.__nameScope.RegisterName("PreviewIntroCollapsed", __p1);
					__that.PreviewIntroCollapsed = __p1;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () => {
						__p1.Name = "PreviewIntroCollapsed";
						global::Microsoft.UI.Xaml.VisualState s2 = __p1;
						global::Microsoft.UI.Xaml.Media.Animation.Storyboard n = new global::Microsoft.UI.Xaml.Media.Animation.Storyboard();
						global::Microsoft.UI.Xaml.Media.Animation.TimelineCollection nee = n.Children;
						global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation nef = new global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation();
						// Opacity runs from 1 to 0, the reverse of PreviewIntroVisible, with the
						// same LongAnimationDuration.
						nef.From = new global::System.Nullable<global::System.Double>(1d);
						nef.To = new global::System.Nullable<global::System.Double>(0d);
						// The fade handler is cached in fna, separately from fmy, and stores its
						// animation as _component_119.
						global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler19 neg = fna;
						if (neg == null)
						{
							neg = fna = new global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler19((global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation o) => 
							{
								__that._component_119 = o;
								global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_119, fff.__nameScope);
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(o, "PreviewIntro");
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(o, fff._PreviewIntroSubject);
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(o, "Opacity");
								global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(o, global::Microsoft.UI.Xaml.Media.Animation.Timeline.DurationProperty, (object)"LongAnimationDuration", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::Uno.UI.HotDesign.Client.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
							}
							);
						}
						nee.Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(nef, neg)));
						global::Microsoft.UI.Xaml.Media.Animation.TimelineCollection nep = n.Children;
						// Drives PreviewIntro's Visibility alongside the fade, in the same way the
						// toolbox state collapses AppToolsGrid.
						global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames net = new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames();
						global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrameCollection neu = net.KeyFrames;
						global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame nev = new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame();
						// Visible at time zero keeps the intro shown for the whole fade, even
						// though this state ends with it hidden.
						nev.KeyTime = global::System.TimeSpan.FromTicks(0);
						nev.Value = (global::System.Object)"Visible";
						neu.Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(nev));
						global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrameCollection new_ = net.KeyFrames;
						global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame nf = new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame();
						// The handler gives this frame its KeyTime from LongAnimationDuration, so
						// Collapsed takes effect just as the opacity reaches 0.
						nf.Value = (global::System.Object)"Collapsed";
						// Cached in fnb, with the same pattern as fmu: no else branch is needed,
						// because nfa already holds any cached handler.
						global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler28 nfa = fnb;
						if (nfa == null)
						{
							nfa = fnb = new global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler28((global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame ng) => 
							{
								__that._component_120 = ng;
								global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_120, fff.__nameScope);
								global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(ng, global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.KeyTimeProperty, (object)"LongAnimationDuration", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::Uno.UI.HotDesign.Client.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
							}
							);
						}
						new_.Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(nf, nfa)));
						// The targeting handler is cached in fnc. It points the key frames at
						// PreviewIntro.Visibility and stores nothing on __that.
						global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler29 nf0 = fnc;
						if (nf0 == null)
						{
							nf0 = fnc = new global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler29((global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames et) => 
							{
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(et, "PreviewIntro");
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(et, fff._PreviewIntroSubject);
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(et, "Visibility");
							}
							);
						}
						nep.Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(net, nf0)));
						// The storyboard holds the fade and the visibility key frames, attached
						// after both are added.
						s2.Storyboard = global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(n);
					}
					);
				}

				/// <summary>
				/// Registers the PreviewIntroStates group and exposes it on __that. Like fzg, it
				/// has no lazy body.
				/// </summary>
				internal void fzn(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
				{
					fff.__nameScope.RegisterName("PreviewIntroStates", __p1);
					__that.PreviewIntroStates = __p1;
				}

				/// <summary>
				/// Sets up PreviewsSummaryVisible. A setter shows PART_PreviewsSummary and the
				/// storyboard fades it in.
				/// </summary>
				internal void fzo(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					fff.__nameScope.RegisterName("PreviewsSummaryVisible", __p1);
					__that.PreviewsSummaryVisible = __p1;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () => {
						__p1.Name = "PreviewsSummaryVisible";
						__p1.Setters.Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
						{
							// Visibility is switched here by a setter, so this state has no key
							// frame animation.
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._PART_PreviewsSummarySubject, (global::Microsoft.UI.Xaml.PropertyPath)"Visibility"),
							Value = (global::System.Object)"Visible"
						}));
						global::Microsoft.UI.Xaml.VisualState s3 = __p1;
						global::Microsoft.UI.Xaml.Media.Animation.Storyboard n = new global::Microsoft.UI.Xaml.Media.Animation.Storyboard();
						global::Microsoft.UI.Xaml.Media.Animation.TimelineCollection ngt = n.Children;
						global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation ngu = new global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation();
						// Opacity runs from 0 to 1 over LongAnimationDuration, so the summary
						// appears transparent and becomes fully opaque by the end.
						ngu.From = new global::System.Nullable<global::System.Double>(0d);
						ngu.To = new global::System.Nullable<global::System.Double>(1d);
						// The handler is cached in fnf. It records the animation as _component_121
						// and targets PART_PreviewsSummary by name and directly.
						global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler19 ngv = fnf;
						if (ngv == null)
						{
							ngv = fnf = new global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler19((global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation nh) => 
							{
								__that._component_121 = nh;
								global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_121, fff.__nameScope);
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(nh, "PART_PreviewsSummary");
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(nh, fff._PART_PreviewsSummarySubject);
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(nh, "Opacity");
								global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(nh, global::Microsoft.UI.Xaml.Media.Animation.Timeline.DurationProperty, (object)"LongAnimationDuration", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::Uno.UI.HotDesign.Client.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
							}
							);
						}
						ngt.Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(ngu, ngv)));
						// The storyboard with its single fade is attached last, as in the other
						// states.
						s3.Storyboard = global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(n);
					}
					);
				}
			}
		}
	}
}
