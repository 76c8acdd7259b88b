using Uno.UI;
using Uno.UI.Xaml;
using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml.Shapes;
using Windows.UI.Text;
using Uno.UI.Toolkit;
using Microsoft.UI.Xaml.Automation;
using SkiaSharp.Views.Windows;

#nullable enable
#pragma warning disable

namespace Uno.UI.HotDesign.Client.__Resources
{
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem
		{
			internal sealed partial class un
			{
				internal void fxu(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					fff.__nameScope.RegisterName("InterstitialOverlayHidden", (object)__p1);
					__that.@InterstitialOverlayHidden = __p1;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () => 
						{
							__p1.Name = "InterstitialOverlayHidden";
							var storyboard = new global::Microsoft.UI.Xaml.Media.Animation.Storyboard();

							var opacityAnimation = new global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation()
							{
								From = 1,
								To = 0
							};
							if (fll == null)
							{
								fll = animation =>
								{
									__that._component_106 = animation;
									global::Microsoft.UI.Xaml.NameScope.SetNameScope(animation, fff.__nameScope);
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(animation, "InterstitialOverlay");
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(animation, fff._InterstitialOverlaySubject);
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(animation, "Opacity");
									global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(animation, global::Microsoft.UI.Xaml.Media.Animation.Timeline.DurationProperty, "AnimationDuration", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
								};
							}
							storyboard.Children.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(opacityAnimation, fll)));

							var visibilityAnimation = new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames();
							visibilityAnimation.KeyFrames.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame>(new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame() 
							{
								KeyTime = global::System.TimeSpan.FromTicks(0),
								Value = "Visible"
							}));
							var collapsedFrame = new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame()
							{
								Value = "Collapsed"
							};
							if (flm == null)
							{
								flm = keyFrame =>
								{
									__that._component_107 = keyFrame;
									global::Microsoft.UI.Xaml.NameScope.SetNameScope(keyFrame, fff.__nameScope);
									global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(keyFrame, global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.KeyTimeProperty, "AnimationDuration", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
								};
							}
							visibilityAnimation.KeyFrames.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(collapsedFrame, flm)));
							if (fln == null)
							{
								fln = animation =>
								{
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(animation, "InterstitialOverlay");
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(animation, fff._InterstitialOverlaySubject);
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(animation, "Visibility");
								};
							}
							storyboard.Children.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(visibilityAnimation, fln)));

							__p1.Storyboard = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.Storyboard>(storyboard);
						}
					);
				}
				internal void fxy(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					fff.__nameScope.RegisterName("InterstitialOverlayVisible", (object)__p1);
					__that.@InterstitialOverlayVisible = __p1;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () => 
						{
							__p1.Name = "InterstitialOverlayVisible";
							__p1.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter() 
							{
								Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._InterstitialProgressRingSubject, "IsActive"),
								Value = "true"
							}));
							var storyboard = new global::Microsoft.UI.Xaml.Media.Animation.Storyboard();

							var opacityAnimation = new global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation()
							{
								From = 0,
								To = 1
							};
							if (flp == null)
							{
								flp = animation =>
								{
									__that._component_108 = animation;
									global::Microsoft.UI.Xaml.NameScope.SetNameScope(animation, fff.__nameScope);
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(animation, "InterstitialOverlay");
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(animation, fff._InterstitialOverlaySubject);
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(animation, "Opacity");
									global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(animation, global::Microsoft.UI.Xaml.Media.Animation.Timeline.DurationProperty, "AnimationDuration", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
								};
							}
							storyboard.Children.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(opacityAnimation, flp)));

							var visibilityAnimation = new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames();
							visibilityAnimation.KeyFrames.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame>(new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame() 
							{
								KeyTime = global::System.TimeSpan.FromTicks(0),
								Value = "Visible"
							}));
							if (flq == null)
							{
								flq = animation =>
								{
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(animation, "InterstitialOverlay");
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(animation, fff._InterstitialOverlaySubject);
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(animation, "Visibility");
								};
							}
							storyboard.Children.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(visibilityAnimation, flq)));

							__p1.Storyboard = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.Storyboard>(storyboard);
						}
					);
				}
				internal void fyb(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
				{
					fff.__nameScope.RegisterName("InterstitialOverlayStates", (object)__p1);
					__that.@InterstitialOverlayStates = __p1;
				}
				internal void fyc(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					fff.__nameScope.RegisterName("HotDesignIntroHiddenState", (object)__p1);
					__that.@HotDesignIntroHiddenState = __p1;
				}
				internal void fyd(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					fff.__nameScope.RegisterName("HotDesignIntroVisibleState", (object)__p1);
					__that.@HotDesignIntroVisibleState = __p1;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () => 
						{
							__p1.Name = "HotDesignIntroVisibleState";
							__p1.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter() 
							{
								Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._HotDesignIntroHostSubject, "Visibility"),
								Value = "Visible"
							}));
							__p1.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter() 
							{
								Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._HotDesignIntroOverlaySubject, "IsActive"),
								Value = "true"
							}));
						}
					);
				}
				internal void fye(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
				{
					fff.__nameScope.RegisterName("HotDesignIntroStates", (object)__p1);
					__that.@HotDesignIntroStates = __p1;
				}
				internal void fyf(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					fff.__nameScope.RegisterName("NotificationHidden", (object)__p1);
					__that.@NotificationHidden = __p1;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () => 
						{
							__p1.Name = "NotificationHidden";
							var storyboard = new global::Microsoft.UI.Xaml.Media.Animation.Storyboard();

							var slideAnimation = new global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation()
							{
								From = 0,
								To = 48
							};
							if (flw == null)
							{
								flw = animation =>
								{
									__that._component_109 = animation;
									global::Microsoft.UI.Xaml.NameScope.SetNameScope(animation, fff.__nameScope);
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(animation, "NotificationBoxTranslateTransform");
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(animation, fff._NotificationBoxTranslateTransformSubject);
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(animation, "Y");
									global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(animation, global::Microsoft.UI.Xaml.Media.Animation.Timeline.DurationProperty, "AnimationDuration", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
								};
							}
							storyboard.Children.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(slideAnimation, flw)));

							var visibilityAnimation = new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames();
							visibilityAnimation.KeyFrames.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame>(new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame() 
							{
								KeyTime = global::System.TimeSpan.FromTicks(0),
								Value = "Visible"
							}));
							var collapsedFrame = new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame()
							{
								Value = "Collapsed"
							};
							if (flx == null)
							{
								flx = keyFrame =>
								{
									__that._component_110 = keyFrame;
									global::Microsoft.UI.Xaml.NameScope.SetNameScope(keyFrame, fff.__nameScope);
									global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(keyFrame, global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.KeyTimeProperty, "AnimationDuration", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
								};
							}
							visibilityAnimation.KeyFrames.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(collapsedFrame, flx)));
							if (fly == null)
							{
								fly = animation =>
								{
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(animation, "NotificationBox");
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(animation, fff._NotificationBoxSubject);
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(animation, "Visibility");
								};
							}
							storyboard.Children.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(visibilityAnimation, fly)));

							__p1.Storyboard = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.Storyboard>(storyboard);
						}
					);
				}
				internal void fyj(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					fff.__nameScope.RegisterName("NotificationVisible", (object)__p1);
					__that.@NotificationVisible = __p1;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () => 
						{
							__p1.Name = "NotificationVisible";
							var storyboard = new global::Microsoft.UI.Xaml.Media.Animation.Storyboard();

							var slideAnimation = new global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation()
							{
								From = 48,
								To = 0
							};
							if (fma == null)
							{
								fma = animation =>
								{
									__that._component_111 = animation;
									global::Microsoft.UI.Xaml.NameScope.SetNameScope(animation, fff.__nameScope);
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(animation, "NotificationBoxTranslateTransform");
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(animation, fff._NotificationBoxTranslateTransformSubject);
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(animation, "Y");
									global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(animation, global::Microsoft.UI.Xaml.Media.Animation.Timeline.DurationProperty, "AnimationDuration", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
								};
							}
							storyboard.Children.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(slideAnimation, fma)));

							var visibilityAnimation = new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames();
							visibilityAnimation.KeyFrames.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame>(new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame() 
							{
								KeyTime = global::System.TimeSpan.FromTicks(0),
								Value = "Visible"
							}));
							if (fmb == null)
							{
								fmb = animation =>
								{
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(animation, "NotificationBox");
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(animation, fff._NotificationBoxSubject);
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(animation, "Visibility");
								};
							}
							storyboard.Children.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(visibilityAnimation, fmb)));

							__p1.Storyboard = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.Storyboard>(storyboard);
						}
					);
				}
				internal void fym(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
				{
					fff.__nameScope.RegisterName("NotificationStates", (object)__p1);
					__that.@NotificationStates = __p1;
				}
				internal void fyn(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					fff.__nameScope.RegisterName("DefaultInterstitialMessageState", (object)__p1);
					__that.@DefaultInterstitialMessageState = __p1;
				}
			}
		}
	}
}
