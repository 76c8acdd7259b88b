/*
 * Wires the named visual states and state groups of the __ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem
 * template into the visual state system. Each Apply method registers its object in the shared
 * __nameScope under a fixed name and stores it on the matching property of __that. The state
 * methods then pass a lambda to MarkupHelper.SetVisualStateLazy that assigns the state's Name and
 * builds its setters, each aimed at a subject field of this instance by property path. The three
 * group methods only register and store the group. AppToolboxState alone also gets a storyboard
 * that slides the app tools grid in and the design tools grid out, timed by the AnimationDuration
 * resource.
 */
namespace Uno.UI.HotDesign.Client.__Resources
{
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem
		{
			/// <summary>
			/// Registers and exposes the state that sets the interstitial message text to
			/// "Undoing". The state arrives as __p1 and is stored on __that, while the name scope
			/// and the _InterstitialMessageSubject target are fields of this instance.
			/// </summary>
			internal void ApplyUndoInterstitialMessageState(__ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem __that, global::Microsoft.UI.Xaml.VisualState __p1)
			{
				// Registration happens at once, before the lambda below assigns __p1.Name, so a
				// lookup by this name in __nameScope finds the state even while its Name and
				// Setters are not yet filled in.
				__nameScope.RegisterName("UndoInterstitialMessageState", __p1);
				__that.UndoInterstitialMessageState = __p1;
				// The lambda is not run here. Name and the Text setter are added only when
				// SetVisualStateLazy invokes it, so anything reading __p1.Name or __p1.Setters
				// before then sees them as they were passed in.
				global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
				{
					// The single setter below writes the string "Undoing" to the Text property of
					// _InterstitialMessageSubject. RedoInterstitialMessageState writes "Redoing"
					// to the same target.
					__p1.Name = "UndoInterstitialMessageState";
					((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__p1.Setters).Add((global::Microsoft.UI.Xaml.SetterBase)global::GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_InterstitialMessageSubject, new global::Microsoft.UI.Xaml.PropertyPath("Text")), Value = "Undoing" }));
				});
			}

			/// <summary>
			/// Mirrors ApplyUndoInterstitialMessageState and differs only in the registered name,
			/// the property set on __that, and the text "Redoing".
			/// </summary>
			internal void ApplyRedoInterstitialMessageState(__ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem __that, global::Microsoft.UI.Xaml.VisualState __p1)
			{
				__nameScope.RegisterName("RedoInterstitialMessageState", __p1);
				__that.RedoInterstitialMessageState = __p1;
				global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
				{
					__p1.Name = "RedoInterstitialMessageState";
					((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__p1.Setters).Add((global::Microsoft.UI.Xaml.SetterBase)global::GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_InterstitialMessageSubject, new global::Microsoft.UI.Xaml.PropertyPath("Text")), Value = "Redoing" }));
				});
			}

			/// <summary>
			/// Unlike the state methods, this sets no Name and passes nothing to
			/// SetVisualStateLazy. The group is only registered in __nameScope and stored on
			/// __that.
			/// </summary>
			internal void ApplyInterstitialMessageStates(__ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem __that, global::Microsoft.UI.Xaml.VisualStateGroup __p1)
			{
				__nameScope.RegisterName("InterstitialMessageStates", __p1);
				__that.InterstitialMessageStates = __p1;
			}

			/// <summary>
			/// The only setter makes the Visibility of _AppModeTabBarGridSubject "Visible" while
			/// this state is active.
			/// </summary>
			internal void ApplyNavigationBarVisibleState(__ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem __that, global::Microsoft.UI.Xaml.VisualState __p1)
			{
				__nameScope.RegisterName("NavigationBarVisibleState", __p1);
				__that.NavigationBarVisibleState = __p1;
				global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
				{
					__p1.Name = "NavigationBarVisibleState";
					((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__p1.Setters).Add((global::Microsoft.UI.Xaml.SetterBase)global::GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_AppModeTabBarGridSubject, new global::Microsoft.UI.Xaml.PropertyPath("Visibility")), Value = "Visible" }));
				});
			}

			/// <summary>
			/// Same pattern as ApplyInterstitialMessageStates, for the group named
			/// NavigationBarStates.
			/// </summary>
			internal void ApplyNavigationBarStates(__ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem __that, global::Microsoft.UI.Xaml.VisualStateGroup __p1)
			{
				__nameScope.RegisterName("NavigationBarStates", __p1);
				__that.NavigationBarStates = __p1;
			}

			/// <summary>
			/// EditApplicationState and EditDesignState set the same five Visibility targets to
			/// opposite values, so switching between them swaps which panels are shown.
			/// </summary>
			internal void ApplyEditApplicationState(__ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem __that, global::Microsoft.UI.Xaml.VisualState __p1)
			{
				__nameScope.RegisterName("EditApplicationState", __p1);
				__that.EditApplicationState = __p1;
				global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
				{
					// Shows _PART_ActualContentSubject and _PART_AppEditorsGridSubject, and
					// collapses the preview editor, the preview card overlay and the design
					// editors grid. Unlike EditDesignState, this state has no setter for
					// _PreviewInteractionOverlaySubject.
					__p1.Name = "EditApplicationState";
					((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__p1.Setters).Add((global::Microsoft.UI.Xaml.SetterBase)global::GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_PART_ActualContentSubject, new global::Microsoft.UI.Xaml.PropertyPath("Visibility")), Value = "Visible" }));
					((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__p1.Setters).Add((global::Microsoft.UI.Xaml.SetterBase)global::GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_PART_PreviewEditorSubject, new global::Microsoft.UI.Xaml.PropertyPath("Visibility")), Value = "Collapsed" }));
					((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__p1.Setters).Add((global::Microsoft.UI.Xaml.SetterBase)global::GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_PART_PreviewCardOverlaySubject, new global::Microsoft.UI.Xaml.PropertyPath("Visibility")), Value = "Collapsed" }));
					((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__p1.Setters).Add((global::Microsoft.UI.Xaml.SetterBase)global::GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_PART_AppEditorsGridSubject, new global::Microsoft.UI.Xaml.PropertyPath("Visibility")), Value = "Visible" }));
					((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__p1.Setters).Add((global::Microsoft.UI.Xaml.SetterBase)global::GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_PART_DesignEditorsGridSubject, new global::Microsoft.UI.Xaml.PropertyPath("Visibility")), Value = "Collapsed" }));
				});
			}

			/// <summary>
			/// Inverse of EditApplicationState for the five shared targets, plus one extra setter.
			/// </summary>
			internal void ApplyEditDesignState(__ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem __that, global::Microsoft.UI.Xaml.VisualState __p1)
			{
				__nameScope.RegisterName("EditDesignState", __p1);
				__that.EditDesignState = __p1;
				global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
				{
					// Collapses the actual content and the app editors grid, and shows the preview
					// editor, the preview card overlay and the design editors grid. It also shows
					// _PreviewInteractionOverlaySubject. A target added here without a matching
					// setter in EditApplicationState is left untouched by that state.
					__p1.Name = "EditDesignState";
					((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__p1.Setters).Add((global::Microsoft.UI.Xaml.SetterBase)global::GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_PART_ActualContentSubject, new global::Microsoft.UI.Xaml.PropertyPath("Visibility")), Value = "Collapsed" }));
					((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__p1.Setters).Add((global::Microsoft.UI.Xaml.SetterBase)global::GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_PART_PreviewEditorSubject, new global::Microsoft.UI.Xaml.PropertyPath("Visibility")), Value = "Visible" }));
					((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__p1.Setters).Add((global::Microsoft.UI.Xaml.SetterBase)global::GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_PART_PreviewCardOverlaySubject, new global::Microsoft.UI.Xaml.PropertyPath("Visibility")), Value = "Visible" }));
					((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__p1.Setters).Add((global::Microsoft.UI.Xaml.SetterBase)global::GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_PART_AppEditorsGridSubject, new global::Microsoft.UI.Xaml.PropertyPath("Visibility")), Value = "Collapsed" }));
					((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__p1.Setters).Add((global::Microsoft.UI.Xaml.SetterBase)global::GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_PART_DesignEditorsGridSubject, new global::Microsoft.UI.Xaml.PropertyPath("Visibility")), Value = "Visible" }));
					((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__p1.Setters).Add((global::Microsoft.UI.Xaml.SetterBase)global::GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_PreviewInteractionOverlaySubject, new global::Microsoft.UI.Xaml.PropertyPath("Visibility")), Value = "Visible" }));
				});
			}

			/// <summary>
			/// Same pattern as ApplyInterstitialMessageStates, for the group named AppModeStates.
			/// </summary>
			internal void ApplyAppModeStates(__ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem __that, global::Microsoft.UI.Xaml.VisualStateGroup __p1)
			{
				__nameScope.RegisterName("AppModeStates", __p1);
				__that.AppModeStates = __p1;
			}

			/// <summary>
			/// Unlike the other states, AppToolboxState also builds a Storyboard inside the same
			/// lambda. Its three animations all take their Duration or key time from the
			/// AnimationDuration resource, so they end together.
			/// </summary>
			internal void ApplyAppToolboxState(__ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem __that, global::Microsoft.UI.Xaml.VisualState __p1)
			{
				__nameScope.RegisterName("AppToolboxState", __p1);
				__that.AppToolboxState = __p1;
				global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
				{
					// The setter keeps _AppToolsGridSubject visible for as long as the state is
					// active, so the slide-in animation below moves a visible element.
					__p1.Name = "AppToolboxState";
					((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__p1.Setters).Add((global::Microsoft.UI.Xaml.SetterBase)global::GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_AppToolsGridSubject, new global::Microsoft.UI.Xaml.PropertyPath("Visibility")), Value = "Visible" }));
					// First animation: slides AppToolsGridTranslateTransform.X to 0, starting from
					// the bound NegativeLeftSideWidth. For example, with NegativeLeftSideWidth =
					// -300, X moves from -300 to 0 over AnimationDuration, bringing the grid in
					// from the left.
					__p1.Storyboard = global::GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.Animation.Storyboard { Children = { global::GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation { To = 0 }, (global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation __p2) =>
					{
						// The animation is kept on __that as _component_112 and attached to the
						// shared __nameScope.
						__that._component_112 = __p2;
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_112, __nameScope);
						// The target is given both by name and as the
						// _AppToolsGridTranslateTransformSubject reference. The animated property
						// is X.
						global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(__p2, "AppToolsGridTranslateTransform");
						global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(__p2, _AppToolsGridTranslateTransformSubject);
						global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(__p2, "X");
						// From is bound rather than fixed, with Path NegativeLeftSideWidth and no
						// explicit Source, so it follows the binding's data source at run time
						// while To stays the literal 0.
						__p2.SetBinding(global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation.FromProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = new global::Microsoft.UI.Xaml.PropertyPath("NegativeLeftSideWidth") });
						// Duration is resolved from the AnimationDuration resource with
						// theme-resource and hot-reload handling both off, using this dictionary's
						// parse context for the lookup.
						global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p2, global::Microsoft.UI.Xaml.Media.Animation.Timeline.DurationProperty, "AnimationDuration", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					})), global::GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation { From = 0 }, (global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation __p2) =>
					{
						// Second animation: moves DesignToolsGridTranslateTransform.X from 0 to
						// the bound LeftSideWidth, shifting the design tools grid right by that
						// width. With LeftSideWidth = 300, X goes from 0 to 300.
						__that._component_113 = __p2;
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_113, __nameScope);
						global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(__p2, "DesignToolsGridTranslateTransform");
						global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(__p2, _DesignToolsGridTranslateTransformSubject);
						global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(__p2, "X");
						// Here To is bound and From is fixed at 0, the reverse of the first
						// animation's binding.
						__p2.SetBinding(global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation.ToProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = new global::Microsoft.UI.Xaml.PropertyPath("LeftSideWidth") });
						// Same AnimationDuration lookup as the first animation, so both
						// translations run for the same time.
						global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p2, global::Microsoft.UI.Xaml.Media.Animation.Timeline.DurationProperty, "AnimationDuration", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					})), global::GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames { KeyFrames = { global::GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame { KeyTime = global::System.TimeSpan.FromTicks(0), Value = "Visible" }), global::GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame { Value = "Collapsed" }, (global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame __p2) =>
					{
						// Closing key frame of the third animation: it sets DesignToolsGrid
						// Visibility to Collapsed at a KeyTime taken from AnimationDuration. The
						// first key frame shows the grid at time zero, so it stays visible while
						// it slides and collapses once the slide ends.
						__that._component_114 = __p2;
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_114, __nameScope);
						// KeyTime comes from the same resource as the two Durations. If they
						// differed, the grid would collapse before or after its translation
						// finishes.
						global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p2, global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.KeyTimeProperty, "AnimationDuration", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					})) } }, (global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames p1) =>
					{
						// The key-frame animation targets the grid itself, not its transform, both
						// by name and by the _DesignToolsGridSubject reference. Its property is
						// Visibility.
						global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(p1, "DesignToolsGrid");
						global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(p1, _DesignToolsGridSubject);
						global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(p1, "Visibility");
					})) } });
				});
			}
		}
	}
}
