namespace Uno.UI.HotDesign.Chat.__Resources
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using Microsoft.UI.Xaml;
	using Microsoft.UI.Xaml.Automation;
	using Microsoft.UI.Xaml.Automation.Peers;
	using Microsoft.UI.Xaml.Controls;
	using Microsoft.UI.Xaml.Controls.Primitives;
	using Microsoft.UI.Xaml.Data;
	using Microsoft.UI.Xaml.Documents;
	using Microsoft.UI.Xaml.Input;
	using Microsoft.UI.Xaml.Media;
	using Microsoft.UI.Xaml.Media.Imaging;
	using Microsoft.UI.Xaml.Input;
	using Microsoft.UI.Xaml.Media.Animation;
	using Windows.UI;
	using Microsoft.UI.Text;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	
	internal partial class __Generic_23ded0e731d3e87d606c60ebf42e05aa
	{
		public partial class __ResDicΞ33_StyΞ0_Set_ValΞ0_ConTem
		{
			internal sealed partial class ct
			{
				internal void wz(Microsoft.UI.Xaml.VisualState __p1) {
				wk.__nameScope.RegisterName(
								"EnterAnimation",
								__p1);
							__that.EnterAnimation = __p1;
						// Set Name for future runtime lookups (FindName)
						Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
						{
							__p1.Name = "EnterAnimation";
							global::Microsoft.UI.Xaml.VisualState visualState = __p1;
							global::Microsoft.UI.Xaml.Media.Animation.Storyboard storyboard = new global::Microsoft.UI.Xaml.Media.Animation.Storyboard();
							// Children
							global::Microsoft.UI.Xaml.Media.Animation.TimelineCollection storyboard_Children = storyboard.Children;
							global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation doubleAnimation = new global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation();
							doubleAnimation.From = 0d;
							doubleAnimation.To = 1d;
							// EasingFunction
							global::Microsoft.UI.Xaml.Media.Animation.QuadraticEase quadraticEase = new global::Microsoft.UI.Xaml.Media.Animation.QuadraticEase();
							quadraticEase.EasingMode = global::Microsoft.UI.Xaml.Media.Animation.EasingMode.EaseOut;
							doubleAnimation.EasingFunction = global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.QuadraticEase>(quadraticEase);
							Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler40 __Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply_3 = wm;
							Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler40 __Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply_4;
							if (__Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply_3 == null)
							{
								wm = __Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply_4 = new Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler40(
								(global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation d) =>
								{
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(d, "RootContainer");
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(d, wk._RootContainerSubject);
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(d, "Opacity");
									d.SetBinding(global::Microsoft.UI.Xaml.Media.Animation.Timeline.DurationProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "DurationString", RelativeSource = new Microsoft.UI.Xaml.Data.RelativeSource {Mode = RelativeSourceMode.TemplatedParent} });
								}
								);
								__Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply_3 = __Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply_4;
							}

							storyboard_Children.Add(global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation>(global::Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(doubleAnimation, __Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply_3)));
							// Children
							global::Microsoft.UI.Xaml.Media.Animation.TimelineCollection storyboard_Children_2 = storyboard.Children;
							global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation doubleAnimation_2 = new global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation();
							doubleAnimation_2.To = 0d;
							// EasingFunction
							global::Microsoft.UI.Xaml.Media.Animation.QuadraticEase quadraticEase_2 = new global::Microsoft.UI.Xaml.Media.Animation.QuadraticEase();
							quadraticEase_2.EasingMode = global::Microsoft.UI.Xaml.Media.Animation.EasingMode.EaseOut;
							doubleAnimation_2.EasingFunction = global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.QuadraticEase>(quadraticEase_2);
							Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler40 __Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply_5 = wn;
							Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler40 __Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply_6;
							if (__Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply_5 == null)
							{
								wn = __Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply_6 = new Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler40(
								(global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation d) =>
								{
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(d, "OffsetTransform");
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(d, wk._OffsetTransformSubject);
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(d, "Y");
									d.SetBinding(global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation.FromProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "InitialOffset", RelativeSource = new Microsoft.UI.Xaml.Data.RelativeSource {Mode = RelativeSourceMode.TemplatedParent} });
									d.SetBinding(global::Microsoft.UI.Xaml.Media.Animation.Timeline.DurationProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "DurationString", RelativeSource = new Microsoft.UI.Xaml.Data.RelativeSource {Mode = RelativeSourceMode.TemplatedParent} });
								}
								);
								__Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply_5 = __Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply_6;
							}

							storyboard_Children_2.Add(global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation>(global::Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(doubleAnimation_2, __Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply_5)));
							visualState.Storyboard = global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.Storyboard>(storyboard);
						});
				}
				internal void xc(Microsoft.UI.Xaml.VisualState __p1) {
				wk.__nameScope.RegisterName(
								"BeingRemoved",
								__p1);
							__that.BeingRemoved = __p1;
						// Set Name for future runtime lookups (FindName)
						Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
						{
							__p1.Name = "BeingRemoved";
							global::Microsoft.UI.Xaml.VisualState visualState = __p1;
							global::Microsoft.UI.Xaml.Media.Animation.Storyboard storyboard = new global::Microsoft.UI.Xaml.Media.Animation.Storyboard();
							// Children
							global::Microsoft.UI.Xaml.Media.Animation.TimelineCollection storyboard_Children = storyboard.Children;
							global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation doubleAnimation = new global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation();
							doubleAnimation.From = 0d;
							doubleAnimation.To = 1d;
							doubleAnimation.Duration = new global::Microsoft.UI.Xaml.Duration(global::System.TimeSpan.FromTicks(0));
							Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler40 __Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply_15 = wp;
							Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler40 __Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply_16;
							if (__Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply_15 == null)
							{
								wp = __Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply_16 = new Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler40(
								(global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation d) =>
								{
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(d, "RootContainer");
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(d, wk._RootContainerSubject);
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(d, "Opacity");
								}
								);
								__Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply_15 = __Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply_16;
							}

							storyboard_Children.Add(global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation>(global::Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(doubleAnimation, __Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply_15)));
							// Children
							global::Microsoft.UI.Xaml.Media.Animation.TimelineCollection storyboard_Children_2 = storyboard.Children;
							global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation doubleAnimation_2 = new global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation();
							doubleAnimation_2.To = 0d;
							doubleAnimation_2.Duration = new global::Microsoft.UI.Xaml.Duration(global::System.TimeSpan.FromTicks(0));
							Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler40 __Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply_17 = wq;
							Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler40 __Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply_18;
							if (__Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply_17 == null)
							{
								wq = __Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply_18 = new Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler40(
								(global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation d) =>
								{
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(d, "OffsetTransform");
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(d, wk._OffsetTransformSubject);
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(d, "Y");
									d.SetBinding(global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation.FromProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "InitialOffset", RelativeSource = new Microsoft.UI.Xaml.Data.RelativeSource {Mode = RelativeSourceMode.TemplatedParent} });
								}
								);
								__Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply_17 = __Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply_18;
							}

							storyboard_Children_2.Add(global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation>(global::Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(doubleAnimation_2, __Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply_17)));
							// Children
							global::Microsoft.UI.Xaml.Media.Animation.TimelineCollection storyboard_Children_3 = storyboard.Children;
							global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation closeRemoveDoubleAnimation = new global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation();
							closeRemoveDoubleAnimation.To = 0d;
							Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler40 __Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply_19 = wr;
							Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler40 __Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply_20;
							if (__Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply_19 == null)
							{
								wr = __Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply_20 = new Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler40(
								(global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation d) =>
								{
									__that._component_0 = d;
									global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_0, wk.__nameScope);
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(d, "RootContainer");
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(d, wk._RootContainerSubject);
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(d, "Opacity");
									// Binding
									Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(d, global::Microsoft.UI.Xaml.Media.Animation.Timeline.DurationProperty, "AnimatedContainerExitDuration", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
								}
								);
								__Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply_19 = __Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply_20;
							}

							storyboard_Children_3.Add(global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation>(global::Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(closeRemoveDoubleAnimation, __Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply_19)));
							// Children
							global::Microsoft.UI.Xaml.Media.Animation.TimelineCollection storyboard_Children_4 = storyboard.Children;
							global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation closeRemoveDoubleAnimation_2 = new global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation();
							Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler40 __Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply_21 = ws;
							Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler40 __Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply_22;
							if (__Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply_21 == null)
							{
								ws = __Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply_22 = new Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler40(
								(global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation d) =>
								{
									__that._component_2 = d;
									global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_2, wk.__nameScope);
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(d, "OffsetTransform");
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(d, wk._OffsetTransformSubject);
									global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(d, "Y");
									d.SetBinding(global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation.ToProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "ExitOffset", RelativeSource = new Microsoft.UI.Xaml.Data.RelativeSource {Mode = RelativeSourceMode.TemplatedParent} });
									// Binding
									Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(d, global::Microsoft.UI.Xaml.Media.Animation.Timeline.DurationProperty, "AnimatedContainerExitDuration", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
								}
								);
								__Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply_21 = __Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply_22;
							}

							storyboard_Children_4.Add(global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation>(global::Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(closeRemoveDoubleAnimation_2, __Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply_21)));
							visualState.Storyboard = global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.Storyboard>(storyboard);
						});
				}
				internal void xh(Microsoft.UI.Xaml.VisualStateGroup __p1) {
				wk.__nameScope.RegisterName(
								"EntranceStates",
								__p1);
							__that.EntranceStates = __p1;
				}
			}
		}
		[CreateNewOnMetadataUpdate]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		public partial class __ResDicΞ34_StyΞ0_Set_ValΞ0_ConTem
		{
			[EditorBrowsable(EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_23ded0e731d3e87d606c60ebf42e05aa = "ms-appx:///Uno.UI.HotDesign.Chat/";

			[EditorBrowsable(EditorBrowsableState.Never)]
			private const string __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa = "ms-appx:///Uno.UI.HotDesign.Chat/Themes/Generic.xaml";

			private object __ResourceOwner_1;
			private global::Microsoft.UI.Xaml.UIElement __rootInstance;

			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				cx c = new cx();
				c.xt = this;
				c.__that = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;
				var __that = this;
				global::Microsoft.UI.Xaml.Controls.Grid xaml_Grid_36 = new global::Microsoft.UI.Xaml.Controls.Grid();
			((global::Microsoft.UI.Xaml.FrameworkElement)xaml_Grid_36).IsParsing = true;
			global::Microsoft.UI.Xaml.Controls.UIElementCollection xaml_Grid_36_Children = xaml_Grid_36.Children;
			global::Microsoft.UI.Xaml.Controls.Grid xaml_Grid_37 = new global::Microsoft.UI.Xaml.Controls.Grid();
			((global::Microsoft.UI.Xaml.FrameworkElement)xaml_Grid_37).IsParsing = true;

			((global::Microsoft.UI.Xaml.FrameworkElement)xaml_Grid_37).Name = "RootContainer";
			((global::Microsoft.UI.Xaml.UIElement)xaml_Grid_37).Opacity = 0;
			((global::Microsoft.UI.Xaml.UIElement)xaml_Grid_37).RenderTransformOrigin = new global::Windows.Foundation.Point(0.5, 0.5);
			((global::Microsoft.UI.Xaml.UIElement)xaml_Grid_37).RenderTransform = global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.TranslateTransform>(global::Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Microsoft.UI.Xaml.Media.TranslateTransform(), new Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler37(c.yd)));
			// Visual Children
				((global::Microsoft.UI.Xaml.Controls.Panel)xaml_Grid_37).Children.Add(global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ContentPresenter>(global::Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Microsoft.UI.Xaml.Controls.ContentPresenter { IsParsing = true }, (Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler38)(static (__p1) => {
			((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(global::Microsoft.UI.Xaml.Controls.ContentPresenter.ContentProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "Content", RelativeSource = new Microsoft.UI.Xaml.Data.RelativeSource {Mode = RelativeSourceMode.TemplatedParent} });
			((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(global::Microsoft.UI.Xaml.Controls.ContentPresenter.ContentTemplateProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "ContentTemplate", RelativeSource = new Microsoft.UI.Xaml.Data.RelativeSource {Mode = RelativeSourceMode.TemplatedParent} });
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
			((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();}
			))));
			xaml_Grid_36_Children.Add(global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(global::Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(xaml_Grid_37, new Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler7(c.ye))));

				__that.__rootInstance = global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(global::Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(xaml_Grid_36, new Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler7(c.yf)));
				if (__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement f )
				{
					f.Loading += __UpdateBindingsAndResources;
					f.Unloaded += __StopTracking;

				}

				if (__rootInstance is global::Microsoft.UI.Xaml.DependencyObject dependencyObject)
				{
					if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(dependencyObject) == null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(dependencyObject, this.__nameScope);
						this.__nameScope.Owner = dependencyObject;
					}
					Uno.UI.FrameworkElementHelper.AddObjectReference( dependencyObject, this);
				}
				return __rootInstance;
			}

			private global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation _component_0
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation)(object)_component_0_Holder.Instance;
				}
				set
				{
					_component_0_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.Grid _component_1
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Grid)(object)_component_1_Holder.Instance;
				}
				set
				{
					_component_1_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualState BeingRemoved
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)(object)_BeingRemovedSubject.ElementInstance;
				}
				set
				{
					_BeingRemovedSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualState EnterAnimation
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)(object)_EnterAnimationSubject.ElementInstance;
				}
				set
				{
					_EnterAnimationSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualStateGroup EntranceStates
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualStateGroup)(object)_EntranceStatesSubject.ElementInstance;
				}
				set
				{
					_EntranceStatesSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualState Normal
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)(object)_NormalSubject.ElementInstance;
				}
				set
				{
					_NormalSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Media.TranslateTransform OffsetTransform
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Media.TranslateTransform)(object)_OffsetTransformSubject.ElementInstance;
				}
				set
				{
					_OffsetTransformSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.Grid RootContainer
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Grid)(object)_RootContainerSubject.ElementInstance;
				}
				set
				{
					_RootContainerSubject.ElementInstance = value;
				}
			}

			private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(this._component_0, this._component_1);
			}
			private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}

			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isMainRoot: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isMainRoot: true);
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _BeingRemovedSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _EnterAnimationSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _EntranceStatesSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NormalSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _OffsetTransformSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _RootContainerSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			[Serializable]
			internal sealed partial class cw
			{
				public static Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler38 xn;
				public static Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler28 xo;
				public static Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler28 xp;
				public static readonly __Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ34_StyΞ0_Set_ValΞ0_ConTem.cw xm = new __Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ34_StyΞ0_Set_ValΞ0_ConTem.cw();

				internal void xr(Microsoft.UI.Xaml.StateTrigger __p1) {
					((global::Microsoft.UI.Xaml.StateTriggerBase)__p1).SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "IsReadyForAnimation", RelativeSource = new Microsoft.UI.Xaml.Data.RelativeSource {Mode = RelativeSourceMode.TemplatedParent} });
				}
			}
		}

	}
}
