/*
 * Builds two visual transitions that hide and show a right-hand side panel, and both run for the
 * "LongAnimationDuration" resource. fvq slides the panel's translate transform from 0 to the bound
 * RightSideWidth, collapses PART_RightSideGrid at the end, and shrinks the right column from
 * RightSideWidth to 0. fvw does the reverse: it restores the column and shows the grid at the
 * start, slides back to 0, and shows RightSideGridSplitter at the end. Each method records the
 * transition in __that, gives it fff's name scope and sets GeneratedDuration, then hands
 * MarkupHelper a callback that builds the storyboard. Per-element setup runs through XamlApply
 * handlers cached in the fj* fields, and several of them also store their element in __that's
 * _component_ fields.
 */
namespace Uno.UI.HotDesign.Client.__Resources
{
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7 
	{

		public partial class __ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem
		{
internal sealed partial class un
				{
					/// <summary>
					/// Configures the collapse transition passed in by the caller. The storyboard
					/// moves the panel out, hides the grid and zeroes the column width.
					/// </summary>
					internal void fvq(Microsoft.UI.Xaml.VisualTransition __p1)
					{__that._component_81=__p1;
						// GeneratedDuration is resolved at once, while the storyboard's own
						// durations and key times are applied later inside the callback. Both use
						// the same "LongAnimationDuration" key, so the generated part and the
						// explicit animations end together. Renaming only one of them would make
						// their lengths differ.
						Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_81, fff.__nameScope);__p1.GeneratedDuration = (global::Microsoft.UI.Xaml.Duration)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic((object)"LongAnimationDuration", typeof(global::Microsoft.UI.Xaml.Duration), global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
						// Only a callback is registered here, so none of the timelines below exist
						// until MarkupHelper runs it. Everything inside reads __that, fff and the
						// fj* cache fields when it runs, not when fvq is called.
						global::Uno.UI.Helpers.MarkupHelper.SetVisualTransitionLazy(__p1, () =>
						{
							global::Microsoft.UI.Xaml.VisualTransition vite21;
							vite21 = (global::Microsoft.UI.Xaml.VisualTransition)__p1;
							global::Microsoft.UI.Xaml.Media.Animation.Storyboard vite22;
							// This storyboard is attached to the transition only at the last step
							// of the callback, after all three child timelines have been added.
							vite22 = (global::Microsoft.UI.Xaml.Media.Animation.Storyboard)new global::Microsoft.UI.Xaml.Media.Animation.Storyboard();
							global::Microsoft.UI.Xaml.Media.Animation.TimelineCollection vite23;
							// vite23, vite26 and vite34 all read the same Children collection of
							// vite22. The separate locals do not make separate collections, so the
							// three animations end up in one storyboard in the order they are
							// added.
							vite23 = (global::Microsoft.UI.Xaml.Media.Animation.TimelineCollection)(global::Microsoft.UI.Xaml.Media.Animation.TimelineCollection)vite22.Children;
							global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation vite24;
							vite24 = (global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation)new global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation();
							// Only From is fixed here. To comes from the RightSideWidth binding
							// set in the handler, so with a width of 300 the transform's X runs
							// from 0 to 300 and moves the panel out by its own width.
							vite24.From=0.0d;
							global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler19 vite25;
							// The handler is cached in fjh. It is built on the first run of the
							// callback and reused on later runs. Because it writes
							// __that._component_82, each run reassigns that field to the newest
							// animation.
							vite25 = (global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler19)fjh;
							if (vite25==null) {
							// The target is given both by name and by the object held in fff, and
							// the animation is given the "X" property. The binding supplies To,
							// and the duration is applied as a static (not theme) resource with
							// hot reload off.
							vite25=fjh=new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler19((__rr27)=>
							{__that._component_82=__rr27;Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_82, fff.__nameScope);global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName((global::Microsoft.UI.Xaml.Media.Animation.Timeline)__rr27, (string)"RightSideGridTranslateTransform");
													global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget((global::Microsoft.UI.Xaml.Media.Animation.Timeline)__rr27, fff._RightSideGridTranslateTransformSubject);
													global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty((global::Microsoft.UI.Xaml.Media.Animation.Timeline)__rr27, (string)"X");
													((global::Microsoft.UI.Xaml.Media.Animation.Timeline)__rr27).SetBinding(global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation.ToProperty, new global::Microsoft.UI.Xaml.Data.Binding{Path="RightSideWidth"});
												global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__rr27, global::Microsoft.UI.Xaml.Media.Animation.Timeline.DurationProperty, "LongAnimationDuration",isThemeResourceExtension:false, isHotReloadSupported:false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());});
							}
							// XamlApply runs the cached handler on the new DoubleAnimation before
							// it is added, so the animation is fully configured by the time it
							// joins the storyboard.
							vite23.Add(global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation>(global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(vite24, vite25)));
							global::Microsoft.UI.Xaml.Media.Animation.TimelineCollection vite26;
							vite26 = (global::Microsoft.UI.Xaml.Media.Animation.TimelineCollection)(global::Microsoft.UI.Xaml.Media.Animation.TimelineCollection)vite22.Children;
							global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames vite27;
							vite27 = (global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames)new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames();
							global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrameCollection vite28;
							// The frames below animate Visibility. The grid is set Visible at time
							// 0 so that it stays on screen while it slides, and it becomes
							// Collapsed only at the end.
							vite28 = (global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrameCollection)(global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrameCollection)vite27.KeyFrames;
							global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame vite29;
							vite29 = (global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame)new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame();
							// A zero-tick key time makes this frame apply the moment the
							// transition starts.
							vite29.KeyTime = (global::Microsoft.UI.Xaml.Media.Animation.KeyTime)(global::System.TimeSpan.FromTicks(0));
							// The value is given as text, the same way it would appear in markup.
							vite29.Value="Visible";
							vite28.Add(global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame>(vite29));
							global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrameCollection vite30;
							vite30 = (global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrameCollection)(global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrameCollection)vite27.KeyFrames;
							global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame vite31;
							vite31 = (global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame)new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame();
							// This frame has no KeyTime of its own. Its handler sets KeyTime from
							// "LongAnimationDuration", so the grid collapses only when the slide
							// finishes.
							vite31.Value="Collapsed";
							global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler28 vite32;
							vite32 = (global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler28)fji;
							// This is cached in fji and stores the frame in __that._component_83
							// under fff's name scope. It reads the same duration key as the
							// transition, which places the Collapsed frame at the very end.
							if (vite32==null) {fji=vite32=new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler28((__rr29)=>
							{__that._component_83=__rr29;Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_83, fff.__nameScope);global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__rr29, global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.KeyTimeProperty, "LongAnimationDuration",isThemeResourceExtension:false, isHotReloadSupported:false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());});
							}
							// The two frames go into the same KeyFrames collection: vite28 and
							// vite30 are both read from vite27.
							vite30.Add(global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame>(global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(vite31, vite32)));
							global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler29 vite33;
							vite33 = (global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler29)fjj;
							// This handler, cached in fjj, aims the Visibility animation at
							// PART_RightSideGrid through both the name and fff's stored reference.
							// Unlike the keyframe handlers, it records nothing in __that.
							if (vite33==null) {fjj=vite33=new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler29((__rr30)=>{global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName((global::Microsoft.UI.Xaml.Media.Animation.Timeline)__rr30, (string)"PART_RightSideGrid");
										global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget((global::Microsoft.UI.Xaml.Media.Animation.Timeline)__rr30, fff._PART_RightSideGridSubject);
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty((global::Microsoft.UI.Xaml.Media.Animation.Timeline)__rr30, (string)"Visibility");});
							}
							// The Visibility animation is added only after both of its frames
							// exist. The handler then sets its target.
							vite26.Add(global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames>(global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(vite27, vite33)));
							global::Microsoft.UI.Xaml.Media.Animation.TimelineCollection vite34;
							vite34 = (global::Microsoft.UI.Xaml.Media.Animation.TimelineCollection)(global::Microsoft.UI.Xaml.Media.Animation.TimelineCollection)vite22.Children;
							global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames vite35;
							vite35 = (global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames)new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames();
							global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrameCollection vite36;
							vite36 = (global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrameCollection)(global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrameCollection)vite35.KeyFrames;
							global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame vite37;
							vite37 = (global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame)new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame();
							// At time 0 the column width is bound to RightSideWidth. This keeps
							// the column at full size while the panel slides, instead of letting
							// it snap to 0 when the transition starts.
							vite37.KeyTime = (global::Microsoft.UI.Xaml.Media.Animation.KeyTime)(global::System.TimeSpan.FromTicks(0));
							// The frame handler here is an inline lambda rather than a cached fj*
							// field, so a new delegate is created each time the callback runs. It
							// only sets the binding.
							vite36.Add(global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame>(global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(vite37, (__rr31)=>
							{__rr31.SetBinding(global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.ValueProperty, new global::Microsoft.UI.Xaml.Data.Binding{Path="RightSideWidth"});}
							)));
							global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrameCollection vite38;
							vite38 = (global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrameCollection)(global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrameCollection)vite35.KeyFrames;
							global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame vite39;
							vite39 = (global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame)new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame();
							// "0" is the column width at the end of the transition. For example,
							// with RightSideWidth at 300, the column stays 300 through the slide
							// and becomes 0 at the last frame.
							vite39.Value="0";
							global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler28 vite40;
							vite40 = (global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler28)fjk;
							// This is cached in fjk and records the frame in __that._component_84.
							// As with the Collapsed frame, the key time comes from
							// "LongAnimationDuration", so the width drops at the same moment the
							// grid collapses.
							if (vite40==null) {fjk=vite40=new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler28((__rr32)=>
							{__that._component_84=__rr32;Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_84, fff.__nameScope);global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__rr32, global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.KeyTimeProperty, "LongAnimationDuration",isThemeResourceExtension:false, isHotReloadSupported:false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());});
							}
							// This adds the end frame after the time-0 frame of the same KeyFrames
							// collection (vite36 and vite38 both come from vite35).
							vite38.Add(global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame>(global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(vite39, vite40)));
							global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler29 vite41;
							vite41 = (global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler29)fjl;
							// This handler, cached in fjl, points the width animation at
							// PART_RightSideColumnDefinition. It uses fff's stored reference and
							// the "Width" property.
							if (vite41==null) {fjl=vite41=new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler29((__rr33)=>{global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName((global::Microsoft.UI.Xaml.Media.Animation.Timeline)__rr33, (string)"PART_RightSideColumnDefinition");
										global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget((global::Microsoft.UI.Xaml.Media.Animation.Timeline)__rr33, fff._PART_RightSideColumnDefinitionSubject);
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty((global::Microsoft.UI.Xaml.Media.Animation.Timeline)__rr33, (string)"Width");});
							}
							// This adds the third animation to the storyboard's Children.
							vite34.Add(global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames>(global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(vite35, vite41)));
							// The storyboard is assigned to the transition last, only after all
							// its children are built and configured.
							vite21.Storyboard = global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.Storyboard>(vite22);});
					}
					/// <summary>
					/// Configures the expand transition. It mirrors fvq, with each element's start
					/// and end state swapped and the splitter shown at the end.
					/// </summary>
					internal void fvw(Microsoft.UI.Xaml.VisualTransition __p1)
					{__that._component_85=__p1;
						// This uses the same pattern as fvq. The transition is stored in
						// __that._component_85 and given fff's name scope, and its
						// GeneratedDuration is resolved eagerly from "LongAnimationDuration".
						Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_85, fff.__nameScope);__p1.GeneratedDuration = (global::Microsoft.UI.Xaml.Duration)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic((object)"LongAnimationDuration", typeof(global::Microsoft.UI.Xaml.Duration), global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
						// Building the storyboard is again deferred to a callback. It uses its own
						// cache fields (fjn to fjr), separate from those used by fvq.
						global::Uno.UI.Helpers.MarkupHelper.SetVisualTransitionLazy(__p1, () =>
						{
							global::Microsoft.UI.Xaml.VisualTransition vite42;
							vite42 = (global::Microsoft.UI.Xaml.VisualTransition)__p1;
							global::Microsoft.UI.Xaml.Media.Animation.Storyboard vite43;
							vite43 = (global::Microsoft.UI.Xaml.Media.Animation.Storyboard)new global::Microsoft.UI.Xaml.Media.Animation.Storyboard();
							global::Microsoft.UI.Xaml.Media.Animation.TimelineCollection vite44;
							vite44 = (global::Microsoft.UI.Xaml.Media.Animation.TimelineCollection)(global::Microsoft.UI.Xaml.Media.Animation.TimelineCollection)vite43.Children;
							global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation vite45;
							vite45 = (global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation)new global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation();
							// Here only To is fixed at 0. The handler binds From to
							// RightSideWidth, so with a width of 300 the X offset runs from 300
							// back to 0 and the panel slides in.
							vite45.To=0.0d;
							global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler19 vite46;
							vite46 = (global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler19)fjn;
							// This handler is cached in fjn and records the animation in
							// __that._component_86. It targets the same transform and "X" property
							// as the collapse slide, and its duration comes from the same resource
							// key.
							if (vite46==null) {fjn=vite46=new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler19((__rr34)=>
							{__that._component_86=__rr34;Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_86, fff.__nameScope);global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName((global::Microsoft.UI.Xaml.Media.Animation.Timeline)__rr34, (string)"RightSideGridTranslateTransform");
													global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget((global::Microsoft.UI.Xaml.Media.Animation.Timeline)__rr34, fff._RightSideGridTranslateTransformSubject);
													global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty((global::Microsoft.UI.Xaml.Media.Animation.Timeline)__rr34, (string)"X");
													((global::Microsoft.UI.Xaml.Media.Animation.Timeline)__rr34).SetBinding(global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation.FromProperty, new global::Microsoft.UI.Xaml.Data.Binding{Path="RightSideWidth"});
												global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__rr34, global::Microsoft.UI.Xaml.Media.Animation.Timeline.DurationProperty, "LongAnimationDuration",isThemeResourceExtension:false, isHotReloadSupported:false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());});
							}
							// Adds the slide-in animation as the first child of vite43.
							vite44.Add(global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation>(global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(vite45, vite46)));
							global::Microsoft.UI.Xaml.Media.Animation.TimelineCollection vite47;
							vite47 = (global::Microsoft.UI.Xaml.Media.Animation.TimelineCollection)(global::Microsoft.UI.Xaml.Media.Animation.TimelineCollection)vite43.Children;
							global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames vite48;
							vite48 = (global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames)new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames();
							global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrameCollection vite49;
							vite49 = (global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrameCollection)(global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrameCollection)vite48.KeyFrames;
							global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame vite50;
							vite50 = (global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame)new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame();
							// The grid is made Visible at time 0, before the slide starts, so it
							// can be seen while moving in. This animation has just this one frame.
							vite50.KeyTime = (global::Microsoft.UI.Xaml.Media.Animation.KeyTime)(global::System.TimeSpan.FromTicks(0));
							vite50.Value="Visible";
							vite49.Add(global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame>(vite50));
							global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler29 vite51;
							vite51 = (global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler29)fjo;
							// This handler, cached in fjo, targets PART_RightSideGrid's Visibility
							// through the name and fff's reference.
							if (vite51==null) {fjo=vite51=new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler29((__rr36)=>{global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName((global::Microsoft.UI.Xaml.Media.Animation.Timeline)__rr36, (string)"PART_RightSideGrid");
										global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget((global::Microsoft.UI.Xaml.Media.Animation.Timeline)__rr36, fff._PART_RightSideGridSubject);
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty((global::Microsoft.UI.Xaml.Media.Animation.Timeline)__rr36, (string)"Visibility");});
							}
							// Adds the single-frame Visibility animation to the same Children
							// collection; vite47 is vite43's Children.
							vite47.Add(global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames>(global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(vite48, vite51)));
							global::Microsoft.UI.Xaml.Media.Animation.TimelineCollection vite52;
							vite52 = (global::Microsoft.UI.Xaml.Media.Animation.TimelineCollection)(global::Microsoft.UI.Xaml.Media.Animation.TimelineCollection)vite43.Children;
							global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames vite53;
							vite53 = (global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames)new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames();
							global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrameCollection vite54;
							vite54 = (global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrameCollection)(global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrameCollection)vite53.KeyFrames;
							global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame vite55;
							vite55 = (global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame)new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame();
							// This frame also sets "Visible", but on the splitter and only at the
							// end. The splitter therefore appears after the panel has slid fully
							// in.
							vite55.Value="Visible";
							global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler28 vite56;
							vite56 = (global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler28)fjp;
							// This handler is cached in fjp and records the frame in
							// __that._component_87. It takes its key time from
							// "LongAnimationDuration", which delays the splitter until the
							// transition's end.
							if (vite56==null) {vite56=fjp=new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler28((__rr37)=>
							{__that._component_87=__rr37;Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_87, fff.__nameScope);global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__rr37, global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.KeyTimeProperty, "LongAnimationDuration",isThemeResourceExtension:false, isHotReloadSupported:false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());});
							}
							// Adds the delayed frame to the splitter animation's KeyFrames.
							vite54.Add(global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame>(global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(vite55, vite56)));
							global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler29 vite57;
							vite57 = (global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler29)fjq;
							// This handler, cached in fjq, points the animation at
							// RightSideGridSplitter and its Visibility. RightSideGridSplitter is
							// an element that fvq does not animate.
							if (vite57==null) {fjq=vite57=new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler29((__rr38)=>{global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName((global::Microsoft.UI.Xaml.Media.Animation.Timeline)__rr38, (string)"RightSideGridSplitter");
										global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget((global::Microsoft.UI.Xaml.Media.Animation.Timeline)__rr38, fff._RightSideGridSplitterSubject);
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty((global::Microsoft.UI.Xaml.Media.Animation.Timeline)__rr38, (string)"Visibility");});
							}
							// Adds the splitter animation as the third child.
							vite52.Add(global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames>(global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(vite53, vite57)));
							global::Microsoft.UI.Xaml.Media.Animation.TimelineCollection vite58;
							vite58 = (global::Microsoft.UI.Xaml.Media.Animation.TimelineCollection)(global::Microsoft.UI.Xaml.Media.Animation.TimelineCollection)vite43.Children;
							global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames vite59;
							vite59 = (global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames)new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames();
							global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrameCollection vite60;
							vite60 = (global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrameCollection)(global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrameCollection)vite59.KeyFrames;
							global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame vite61;
							vite61 = (global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame)new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame();
							// The column width is restored to the bound RightSideWidth at time 0,
							// so the slide-in has its full-width column from the start. This
							// animation has just this one frame.
							vite61.KeyTime = (global::Microsoft.UI.Xaml.Media.Animation.KeyTime)(global::System.TimeSpan.FromTicks(0));
							// The inline handler creates a new delegate on every run of the
							// callback and only sets the Value binding.
							vite60.Add(global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame>(global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(vite61, (__rr39)=>
							{__rr39.SetBinding(global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.ValueProperty, new global::Microsoft.UI.Xaml.Data.Binding{Path="RightSideWidth"});}
							)));
							global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler29 vite62;
							vite62 = (global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler29)fjr;
							// This handler, cached in fjr, targets
							// PART_RightSideColumnDefinition's Width.
							if (vite62==null) {fjr=vite62=new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler29((__rr40)=>{global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName((global::Microsoft.UI.Xaml.Media.Animation.Timeline)__rr40, (string)"PART_RightSideColumnDefinition");
										global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget((global::Microsoft.UI.Xaml.Media.Animation.Timeline)__rr40, fff._PART_RightSideColumnDefinitionSubject);
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty((global::Microsoft.UI.Xaml.Media.Animation.Timeline)__rr40, (string)"Width");});
							}
							// Adds the width animation, making four children in this storyboard,
							// compared with three in fvq.
							vite58.Add(global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames>(global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(vite59, vite62)));
							// This attaches the finished storyboard to the transition. It is the
							// callback's last step, as in fvq.
							vite42.Storyboard = global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.Storyboard>(vite43);});
					}
				}
		}
	}
}
