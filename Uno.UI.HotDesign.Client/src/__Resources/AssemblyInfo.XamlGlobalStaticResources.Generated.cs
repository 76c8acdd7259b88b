/*
 * Two methods attach the "PointerOver" and "Pressed" visual states for a template whose animated
 * element is a content presenter. Each method registers the state in ehx.__nameScope and stores it
 * on __that right away. It then hands MarkupHelper.SetVisualStateLazy a delegate that builds the
 * state's Storyboard later. The storyboard holds three ObjectAnimationUsingKeyFrames, one each for
 * Background, BorderBrush and Foreground, each with one discrete key frame at time zero whose
 * brush is a theme resource. Per-element setup lives in delegate fields (ehz through eil) that are
 * created once, on first need, and then reused. They read ehx and __that when they run, so both
 * must be usable by the time the lazy body executes.
 */
using global::System;
using global::System.Collections.Generic;
using global::System.Linq;
using global::System.Text;
using global::Windows.UI;
using global::Windows.Foundation;
using global::Windows.Foundation.Collections;
using global::Microsoft.UI.Xaml;
using global::Microsoft.UI.Xaml.Media;
using global::Microsoft.UI.Xaml.Data;
using global::Microsoft.UI.Xaml.Markup;
using global::Microsoft.UI.Xaml.Controls;
using global::Microsoft.UI.Xaml.Controls.Primitives;
using global::Microsoft.UI.Xaml.Media.Animation;
// other types may collide, so a more specific using is used here in case of external uses
using DependencyObject = global::Microsoft.UI.Xaml.DependencyObject;

#pragma warning disable CS0105
#pragma warning disable CS0108
#pragma warning disable CS0114
#pragma warning disable CS0162

namespace Uno.UI.HotDesign.Client.__Resources
{
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ25_StyΞ17_Set_ValΞ0_ConTem
		{
			internal sealed partial class sf
			{
				/// <summary>
				/// Takes the VisualState created by the caller and wires it as "PointerOver". The
				/// caller receives no storyboard work synchronously; that work runs only when the
				/// lazy delegate is invoked.
				/// </summary>
				internal void eiy(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					// Registering here, outside the lazy body, makes the state findable as
					// "PointerOver" in the shared name scope, and through __that.PointerOver, as
					// soon as eiy returns. This holds even though the state's Name and Storyboard
					// are assigned only later.
					ehx.__nameScope.RegisterName("PointerOver", __p1);
					__that.PointerOver = __p1;
					// Everything inside this delegate is deferred. When it runs is decided by
					// MarkupHelper.SetVisualStateLazy, not by eiy.
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, delegate
					{
						// The Name property is set only when the body runs, while the name-scope
						// registration above has already happened.
						__p1.Name = "PointerOver";
						var visualState = __p1;
						var storyboard = new global::Microsoft.UI.Xaml.Media.Animation.Storyboard();
						// backgroundTimelines, borderBrushTimelines and foregroundTimelines all
						// alias the same storyboard.Children collection. The Add calls therefore
						// order its children as Background, BorderBrush, Foreground.
						var backgroundTimelines = storyboard.Children;
						var backgroundAnimation = new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames();
						var backgroundKeyFrames = backgroundAnimation.KeyFrames;
						var backgroundKeyFrame = new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame();
						// A discrete key frame at zero ticks applies its value the instant the
						// state's storyboard starts, with no interpolation. Entering PointerOver
						// swaps the brush immediately.
						backgroundKeyFrame.KeyTime = global::System.TimeSpan.FromTicks(0);
						// The setup delegate is built only while ehz is null. If this body runs
						// again, the cached delegate is reused rather than recreated.
						if(ehz is null)
						{
							ehz = delegate(global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame keyFrame)
							{
								// Each time the delegate runs, it overwrites __that._component_0
								// with the key frame it receives. The field then refers to the
								// most recently built background frame.
								__that._component_0 = keyFrame;
								// The key frame joins the same name scope as the state, so names
								// resolved from it use ehx's scope.
								global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_0, ehx.__nameScope);
								// The frame's Value is resolved as the
								// "SubtleFillColorSecondaryBrush" theme resource through the
								// dictionary's parse context rather than being fixed here.
								// isHotReloadSupported is passed as false.
								global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(keyFrame, global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.ValueProperty, "SubtleFillColorSecondaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: global::Uno.UI.HotDesign.Client.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
							}
							;
						}
						// XamlApply runs ehz against the new frame, and the resulting frame goes
						// through __PreserveProperties before being added as the background
						// animation's only key frame.
						backgroundKeyFrames.Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(backgroundKeyFrame.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(ehz)));
						// Like ehz, eia is created once and then reused for every background
						// animation this body builds.
						if(eia is null)
						{
							eia = delegate(global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames animation)
							{
								// The animation gets both a target name and a direct target
								// object, ehx._ContentPresenterSubject. That object must already
								// be assigned when the lazy body runs.
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(animation, "ContentPresenter");
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(animation, ehx._ContentPresenterSubject);
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(animation, "Background");
							}
							;
						}
						// The background animation becomes the storyboard's first child.
						backgroundTimelines.Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(backgroundAnimation.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(eia)));
						var borderBrushTimelines = storyboard.Children;
						var borderBrushAnimation = new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames();
						var borderBrushKeyFrames = borderBrushAnimation.KeyFrames;
						var borderBrushKeyFrame = new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame();
						// BorderBrush follows the same zero-time, single-frame pattern. It uses
						// its own cached delegates, eib and eic.
						borderBrushKeyFrame.KeyTime = global::System.TimeSpan.FromTicks(0);
						if(eib is null)
						{
							eib = delegate(global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame keyFrame)
							{
								__that._component_2 = keyFrame;
								global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_2, ehx.__nameScope);
								// BorderBrush uses the same "SubtleFillColorSecondaryBrush" key as
								// Background, so in this state the border and fill resolve to one
								// brush.
								global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(keyFrame, global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.ValueProperty, "SubtleFillColorSecondaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: global::Uno.UI.HotDesign.Client.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
							}
							;
						}
						borderBrushKeyFrames.Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(borderBrushKeyFrame.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(eib)));
						if(eic is null)
						{
							// This animation targets the same content presenter object as the
							// background one, changing only the property name.
							eic = delegate(global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames animation)
							{
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(animation, "ContentPresenter");
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(animation, ehx._ContentPresenterSubject);
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(animation, "BorderBrush");
							}
							;
						}
						borderBrushTimelines.Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(borderBrushAnimation.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(eic)));
						var foregroundTimelines = storyboard.Children;
						var foregroundAnimation = new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames();
						var foregroundKeyFrames = foregroundAnimation.KeyFrames;
						var foregroundKeyFrame = new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame();
						foregroundKeyFrame.KeyTime = global::System.TimeSpan.FromTicks(0);
						// Foreground caches eid and eie and records its frame in
						// __that._component_3.
						if(eid is null)
						{
							eid = delegate(global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame keyFrame)
							{
								__that._component_3 = keyFrame;
								global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_3, ehx.__nameScope);
								// Unlike the other two properties, Foreground takes its brush from
								// "ButtonForegroundPointerOver".
								global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(keyFrame, global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.ValueProperty, "ButtonForegroundPointerOver", isThemeResourceExtension: true, isHotReloadSupported: false, context: global::Uno.UI.HotDesign.Client.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
							}
							;
						}
						foregroundKeyFrames.Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(foregroundKeyFrame.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(eid)));
						if(eie is null)
						{
							eie = delegate(global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames animation)
							{
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(animation, "ContentPresenter");
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(animation, ehx._ContentPresenterSubject);
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(animation, "Foreground");
							}
							;
						}
						foregroundTimelines.Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(foregroundAnimation.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(eie)));
						// The Storyboard is assigned only after all three children are added. Code
						// reading visualState.Storyboard therefore sees it complete or not at all.
						visualState.Storyboard = global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(storyboard);
					}
					);
				}

				/// <summary>
				/// Builds the "Pressed" state with the same steps as eiy. It uses separate delegate
				/// fields, eig through eil, and key-frame fields, __that._component_4 through
				/// _component_6, so the two states never share cached setup or stored frames.
				/// </summary>
				internal void ejf(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					// As with PointerOver, the name is registered eagerly in ehx.__nameScope and
					// the state is stored on __that.Pressed before any storyboard exists.
					ehx.__nameScope.RegisterName("Pressed", __p1);
					__that.Pressed = __p1;
					// The storyboard for Pressed is likewise deferred to
					// MarkupHelper.SetVisualStateLazy.
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, delegate
					{
						__p1.Name = "Pressed";
						var visualState = __p1;
						var storyboard = new global::Microsoft.UI.Xaml.Media.Animation.Storyboard();
						var backgroundTimelines = storyboard.Children;
						var backgroundAnimation = new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames();
						var backgroundKeyFrames = backgroundAnimation.KeyFrames;
						var backgroundKeyFrame = new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame();
						// The pressed background also switches instantly at zero time.
						backgroundKeyFrame.KeyTime = global::System.TimeSpan.FromTicks(0);
						if(eig is null)
						{
							eig = delegate(global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame keyFrame)
							{
								__that._component_4 = keyFrame;
								global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_4, ehx.__nameScope);
								// Pressed uses "SubtleFillColorTertiaryBrush" for Background,
								// where PointerOver uses the Secondary key.
								global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(keyFrame, global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.ValueProperty, "SubtleFillColorTertiaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: global::Uno.UI.HotDesign.Client.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
							}
							;
						}
						backgroundKeyFrames.Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(backgroundKeyFrame.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(eig)));
						if(eih is null)
						{
							eih = delegate(global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames animation)
							{
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(animation, "ContentPresenter");
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(animation, ehx._ContentPresenterSubject);
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(animation, "Background");
							}
							;
						}
						// The Pressed storyboard's children are ordered Background, BorderBrush,
						// Foreground, matching PointerOver.
						backgroundTimelines.Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(backgroundAnimation.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(eih)));
						var borderBrushTimelines = storyboard.Children;
						var borderBrushAnimation = new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames();
						var borderBrushKeyFrames = borderBrushAnimation.KeyFrames;
						var borderBrushKeyFrame = new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame();
						borderBrushKeyFrame.KeyTime = global::System.TimeSpan.FromTicks(0);
						if(eii is null)
						{
							eii = delegate(global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame keyFrame)
							{
								__that._component_5 = keyFrame;
								global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_5, ehx.__nameScope);
								// BorderBrush again resolves the same key as Background,
								// "SubtleFillColorTertiaryBrush".
								global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(keyFrame, global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.ValueProperty, "SubtleFillColorTertiaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: global::Uno.UI.HotDesign.Client.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
							}
							;
						}
						borderBrushKeyFrames.Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(borderBrushKeyFrame.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(eii)));
						if(eij is null)
						{
							eij = delegate(global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames animation)
							{
								// Every animation in this file targets
								// ehx._ContentPresenterSubject under the name "ContentPresenter".
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(animation, "ContentPresenter");
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(animation, ehx._ContentPresenterSubject);
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(animation, "BorderBrush");
							}
							;
						}
						borderBrushTimelines.Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(borderBrushAnimation.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(eij)));
						var foregroundTimelines = storyboard.Children;
						var foregroundAnimation = new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames();
						var foregroundKeyFrames = foregroundAnimation.KeyFrames;
						var foregroundKeyFrame = new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame();
						foregroundKeyFrame.KeyTime = global::System.TimeSpan.FromTicks(0);
						if(eik is null)
						{
							eik = delegate(global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame keyFrame)
							{
								__that._component_6 = keyFrame;
								global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_6, ehx.__nameScope);
								// The pressed foreground comes from "ButtonForegroundPressed" and
								// is resolved as a theme resource, like the other frames.
								global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(keyFrame, global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.ValueProperty, "ButtonForegroundPressed", isThemeResourceExtension: true, isHotReloadSupported: false, context: global::Uno.UI.HotDesign.Client.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
							}
							;
						}
						foregroundKeyFrames.Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(foregroundKeyFrame.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(eik)));
						if(eil is null)
						{
							eil = delegate(global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames animation)
							{
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(animation, "ContentPresenter");
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(animation, ehx._ContentPresenterSubject);
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(animation, "Foreground");
							}
							;
						}
						// The foreground animation is the third and last child added before the
						// storyboard is published.
						foregroundTimelines.Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(foregroundAnimation.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(eil)));
						// Assigning the finished storyboard here completes the Pressed state.
						// Until the lazy body runs, __that.Pressed exists without one.
						visualState.Storyboard = global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(storyboard);
					}
					);
				}
			}
		}
	}
}
