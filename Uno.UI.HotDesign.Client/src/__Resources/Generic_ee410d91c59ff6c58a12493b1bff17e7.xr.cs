/*
 * Builds the two visual transitions that slide a left-side panel out of view and back in,
 * animating a translate offset, the panel's visibility, a splitter's visibility and a column
 * width. Each method stores the transition in a field on __that, gives it the name scope from fff
 * and sets GeneratedDuration from the "LongAnimationDuration" resource. It then registers a
 * callback with MarkupHelper.SetVisualTransitionLazy, so the storyboard is built only when that
 * callback runs, not when the method returns. Inside the callback, each timeline gets its targets
 * and values from an apply delegate, joins the storyboard's children, and the finished storyboard
 * is then assigned to the transition.
 */
namespace Uno.UI.HotDesign.Client.__Resources
{
	using global::System;

	#pragma warning disable 114, 108, 109

	#pragma warning disable 618

	partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7 
	{
		public partial class __ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem
		{
			internal sealed partial class un
			{
				/// <summary>
				/// Collapse sequence: X moves from 0 to the bound NegativeLeftSideWidth, the grid
				/// stays Visible until LongAnimationDuration and then becomes Collapsed, and the
				/// column keeps LeftSideWidth until that same time and then drops to "0". For
				/// example, with LeftSideWidth 300 and NegativeLeftSideWidth -300, the panel slides
				/// from 0 to -300 while its 300-wide column stays in place, and only then does the
				/// column close.
				/// </summary>
				internal void ApplyCollapseLeftSideTransition(global::Microsoft.UI.Xaml.VisualTransition __p1)
				{
					// The transition is stored before its name scope is set, so the _component_92
					// field refers to it from this point on.
					__that._component_92 = __p1;

					global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_92, fff.__nameScope);
					// The resource is resolved once, at this call; the explicit cast requires the
					// resolved value to be a Duration.
					__p1.GeneratedDuration = (global::Microsoft.UI.Xaml.Duration)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("LongAnimationDuration", typeof(global::Microsoft.UI.Xaml.Duration), global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					// Nothing below runs until the helper invokes this callback, so the
					// animations, bindings and key frames do not exist before then.
					global::Uno.UI.Helpers.MarkupHelper.SetVisualTransitionLazy(__p1,
						() => 
					{
						var transition = __p1;
						var storyboard = new global::Microsoft.UI.Xaml.Media.Animation.Storyboard();
						var timelineCollection = storyboard.Children;
						// The apply delegate is created on the first build and stored in fkg, so
						// later builds reuse it; From is fixed at 0 and To comes from a binding.
						timelineCollection.Add(global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation>(new global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation { From = 0.0 }.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(fkg ?? (fkg = (global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation __element) =>
						{
							// Each time the callback runs, this field is overwritten with the
							// newest animation instance.
							__that._component_93 = __element;

							global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_93, fff.__nameScope);
								// The target is given both by name and as the object held in fff,
								// so the animation has a direct reference as well as the name.
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(__element, "LeftSideGridTranslateTransform");

								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(
									__element,
									fff._LeftSideGridTranslateTransformSubject
								);

								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(
									__element,
									"X"
								);

							// The end point comes from a binding rather than a literal, so the
							// slide distance follows the current NegativeLeftSideWidth value.
							__element.SetBinding(global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation.ToProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "NegativeLeftSideWidth" });
							// The duration uses the same resource as GeneratedDuration, with hot
							// reload support off, so the slide lasts exactly as long as the
							// transition.
							global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__element, global::Microsoft.UI.Xaml.Media.Animation.Timeline.DurationProperty, "LongAnimationDuration", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
						}))));
						// The first key frame keeps the grid Visible from time 0, so the panel can
						// be seen while it slides out; the second frame's time is set in its
						// delegate.
						timelineCollection.Add(global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames>(new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames() { KeyFrames = { global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame>(new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame{
																	KeyTime = new global::System.TimeSpan(0),
																	Value = "Visible"

																}), global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame>(new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame { Value = "Collapsed" }.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(fkh ?? (fkh = (global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame __element) =>
						{
							__that._component_94 = __element;

							global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_94, fff.__nameScope);
								// Using LongAnimationDuration here places the switch to Collapsed
								// at the moment the slide ends.
								global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__element, global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.KeyTimeProperty, "LongAnimationDuration", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
						}))) } }.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(fki ?? (fki = (global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames __element) =>
						{
								// These key frames drive the Visibility of PART_LeftSideGrid.
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(__element, "PART_LeftSideGrid");

								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(
									__element,
									fff._PART_LeftSideGridSubject
								);

								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(
									__element,
									"Visibility"
								);

						}))));
						// Column width sequence: the bound LeftSideWidth applies at time 0, then
						// "0" applies later. This frame's apply delegate is not stored in a field,
						// so a new one is created on each build.
						timelineCollection.Add(global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames>(new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames { KeyFrames = { global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame>(new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame {
																				KeyTime = new global::System.TimeSpan(0),
																			}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply((global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame __element) =>
						{
							__element.SetBinding(global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.ValueProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "LeftSideWidth" });
						})), global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame>(new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame{
																	// The "0" width applies at LongAnimationDuration, so
																	// the column closes only after the panel has moved
																	// fully out.
																	Value = "0"

																}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(fkj ?? (fkj = (global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame __element) =>
						{
							__that._component_95 = __element;

							global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_95, fff.__nameScope);
								global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__element, global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.KeyTimeProperty, "LongAnimationDuration", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
						}))) } }.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(fkk ?? (fkk = (global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames __element) =>
						{
								// These key frames drive the Width of
								// PART_LeftSideColumnDefinition.
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(__element, "PART_LeftSideColumnDefinition");

								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(
									__element,
									fff._PART_LeftSideColumnDefinitionSubject
								);

								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(
									__element,
									"Width"
								);

						}))));
						// The storyboard is assigned only after all three timelines have been
						// added, so the transition receives it complete.
						transition.Storyboard = global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.Storyboard>(storyboard);
					}
					);
				}
				/// <summary>
				/// Expand sequence: X moves from the bound NegativeLeftSideWidth back to 0, the
				/// grid is Visible from time 0, the column gets LeftSideWidth at time 0, and the
				/// splitter becomes Visible at LongAnimationDuration. For example, with
				/// LeftSideWidth 300, the column reopens to 300 at once, the panel slides from -300
				/// to 0, and the splitter appears when it arrives.
				/// </summary>
				internal void ApplyExpandLeftSideTransition(global::Microsoft.UI.Xaml.VisualTransition __p1)
				{
					// As in the collapse method, the transition is stored in its own field, here
					// _component_96, before the shared name scope is applied.
					__that._component_96 = __p1;

					global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_96, fff.__nameScope);
					// The cast requires the resolved value to be a Duration.
					__p1.GeneratedDuration = (global::Microsoft.UI.Xaml.Duration)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("LongAnimationDuration", typeof(global::Microsoft.UI.Xaml.Duration), global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.Helpers.MarkupHelper.SetVisualTransitionLazy(__p1,
						() => 
					{
						var transition = __p1;
						var storyboard = new global::Microsoft.UI.Xaml.Media.Animation.Storyboard();
						var timelineCollection = storyboard.Children;
						// Here To is fixed at 0 and From is bound, reversing the collapse
						// animation.
						timelineCollection.Add(global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation>(new global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation { To = 0.0 }.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(fkm ?? (fkm = (global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation __element) =>
						{
							__that._component_97 = __element;

							global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_97, fff.__nameScope);
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(__element, "LeftSideGridTranslateTransform");

								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(
									__element,
									fff._LeftSideGridTranslateTransformSubject
								);

								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(
									__element,
									"X"
								);

							// Binding From to NegativeLeftSideWidth starts the slide at the same
							// offset where a collapse ends.
							__element.SetBinding(global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation.FromProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "NegativeLeftSideWidth" });
							// The duration resource matches GeneratedDuration, so the slide lasts
							// as long as the transition.
							global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__element, global::Microsoft.UI.Xaml.Media.Animation.Timeline.DurationProperty, "LongAnimationDuration", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
						}))));
						// A single key frame at time 0 shows the grid before it starts sliding in;
						// no later frame hides it again.
						timelineCollection.Add(global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames>(new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames() { KeyFrames = { global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame>(new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame{
																	KeyTime = new global::System.TimeSpan(0),
																	Value = "Visible"

																}) } }.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(fkn ?? (fkn = (global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames __element) =>
						{
								// This timeline targets the Visibility of PART_LeftSideGrid.
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(__element, "PART_LeftSideGrid");

								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(
									__element,
									fff._PART_LeftSideGridSubject
								);

								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(
									__element,
									"Visibility"
								);

						}))));
						// The splitter timeline has one key frame with no KeyTime in its
						// initializer; its time comes from the resource in the delegate below.
						timelineCollection.Add(global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames>(new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames { KeyFrames = { global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame>(new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame{
																	Value = "Visible"

																}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(fko ?? (fko = (global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame __element) =>
						{
							__that._component_98 = __element;

							global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_98, fff.__nameScope);
								// Placing the frame at LongAnimationDuration shows the splitter
								// only once the slide has finished.
								global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__element, global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.KeyTimeProperty, "LongAnimationDuration", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
						}))) } }.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(fkp ?? (fkp = (global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames __element) =>
						{
								// This timeline targets LeftSideGridSplitter, which the collapse
								// transition does not animate.
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(__element, "LeftSideGridSplitter");

								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(
									__element,
									fff._LeftSideGridSplitterSubject
								);

								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(
									__element,
									"Visibility"
								);

						}))));
						// The width is restored at time 0, before the slide, so the column has
						// room for the panel as it moves in; as in the collapse method, this key
						// frame's delegate is created anew on each build.
						timelineCollection.Add(global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames>(new global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames { KeyFrames = { global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame>(new global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame {
																				KeyTime = new global::System.TimeSpan(0),
																			}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply((global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame __element) =>
						{
							__element.SetBinding(global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.ValueProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "LeftSideWidth" });
						})) } }.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(fkq ?? (fkq = (global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames __element) =>
						{
								// This timeline drives the Width of PART_LeftSideColumnDefinition.
								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(__element, "PART_LeftSideColumnDefinition");

								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(
									__element,
									fff._PART_LeftSideColumnDefinitionSubject
								);

								global::Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(
									__element,
									"Width"
								);

						}))));
						// All three timelines are already in place when the storyboard is assigned
						// to the transition.
						transition.Storyboard = global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.Storyboard>(storyboard);
					}
					);
				}
			}
		}
	}
}
