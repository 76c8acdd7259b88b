/*
 * Builds the visual states, state groups and hide transitions for the right-side panel of a
 * control template. Each method receives the template owner and a new state, group or transition.
 * States and groups are registered by name in the owner's name scope and kept in a field. Their
 * setters or storyboards are built later, in a callback handed to MarkupHelper. Those callbacks
 * read the owner's subject fields, so the subjects must refer to the template's elements by the
 * time a callback runs. Both transitions take their length, and the moment their container
 * collapses, from the LongAnimationDuration resource.
 */
namespace Uno.UI.HotDesign.Client.__Resources
{
	using global::System;
	using global::Microsoft.UI.Xaml;
	using global::Microsoft.UI.Xaml.Data;
	using global::Microsoft.UI.Xaml.Media.Animation;
	using global::Uno.UI;
	using global::Uno.UI.Helpers;

	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem
		{
			/// <summary>
			/// Hides the right side. The splitter and grid collapse, and the column shrinks to
			/// width 0. The grid's translate X is bound to RightSideWidth, which shifts the grid
			/// right by that width: with RightSideWidth 300, X becomes 300 while the column is 0
			/// wide.
			/// </summary>
			private void ApplyRightSideHiddenState(__ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem owner, VisualState state)
			{
				// Registering makes the state resolvable by name in the owner's scope, and the
				// field keeps a direct reference to it.
				owner.__nameScope.RegisterName("RightSideHiddenState", state);
				RightSideHiddenState = state;
				MarkupHelper.SetVisualStateLazy(state, () =>
				{
					state.Name = "RightSideHiddenState";
					// This setter has no fixed Value. Its callback binds Value to RightSideWidth,
					// so the offset follows that width instead of a constant.
					state.Setters.Add(GlobalStaticResources.__PreserveProperties(
						Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
							new Setter { Target = new TargetPropertyPath(owner._RightSideGridTranslateTransformSubject, new PropertyPath("X")) },
							new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0(setter =>
							{
								setter.SetBinding("Value", new Binding { Path = new PropertyPath("RightSideWidth") });
							}))));
					state.Setters.Add(GlobalStaticResources.__PreserveProperties(
						new Setter { Target = new TargetPropertyPath(owner._RightSideGridSplitterSubject, new PropertyPath("Visibility")), Value = "Collapsed" }));
					state.Setters.Add(GlobalStaticResources.__PreserveProperties(
						new Setter { Target = new TargetPropertyPath(owner._PART_RightSideGridSubject, new PropertyPath("Visibility")), Value = "Collapsed" }));
					// A column width of 0 takes the column out of the layout, so the remaining
					// columns get its space.
					state.Setters.Add(GlobalStaticResources.__PreserveProperties(
						new Setter { Target = new TargetPropertyPath(owner._PART_RightSideColumnDefinitionSubject, new PropertyPath("Width")), Value = "0" }));
				});
			}

			/// <summary>
			/// Mirrors the hidden state. X goes back to 0, the grid and splitter become visible,
			/// and the column width is bound to RightSideWidth, so the value the hidden state used
			/// as an offset becomes the column's size.
			/// </summary>
			private void ApplyRightSideVisibleState(__ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem owner, VisualState state)
			{
				owner.__nameScope.RegisterName("RightSideVisibleState", state);
				RightSideVisibleState = state;
				MarkupHelper.SetVisualStateLazy(state, () =>
				{
					state.Name = "RightSideVisibleState";
					state.Setters.Add(GlobalStaticResources.__PreserveProperties(
						new Setter { Target = new TargetPropertyPath(owner._RightSideGridTranslateTransformSubject, new PropertyPath("X")), Value = "0" }));
					state.Setters.Add(GlobalStaticResources.__PreserveProperties(
						new Setter { Target = new TargetPropertyPath(owner._PART_RightSideGridSubject, new PropertyPath("Visibility")), Value = "Visible" }));
					state.Setters.Add(GlobalStaticResources.__PreserveProperties(
						new Setter { Target = new TargetPropertyPath(owner._RightSideGridSplitterSubject, new PropertyPath("Visibility")), Value = "Visible" }));
					// The column width is set through a binding rather than a literal, which lets
					// the visible width track RightSideWidth.
					state.Setters.Add(GlobalStaticResources.__PreserveProperties(
						Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
							new Setter { Target = new TargetPropertyPath(owner._PART_RightSideColumnDefinitionSubject, new PropertyPath("Width")) },
							new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0(setter =>
							{
								setter.SetBinding("Value", new Binding { Path = new PropertyPath("RightSideWidth") });
							}))));
				});
			}

			/// <summary>
			/// The group is only registered and stored here; no states are added in this method.
			/// </summary>
			private void ApplyRightSideStates(__ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem owner, VisualStateGroup group)
			{
				owner.__nameScope.RegisterName("RightSideStates", group);
				RightSideStates = group;
			}

			/// <summary>
			/// GeneratedDuration and the key frame's KeyTime both read LongAnimationDuration. The
			/// property grid container therefore keeps its visibility while the generated animation
			/// runs and collapses once that key time is reached.
			/// </summary>
			private void ApplyPropertyGridHideTransition(__ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem owner, VisualTransition transition)
			{
				_component_88 = transition;
				// Giving the transition the owner's name scope, as is also done for its key frame,
				// ties them to the same scope as the template's named elements.
				NameScope.SetNameScope(_component_88, owner.__nameScope);
				transition.GeneratedDuration = (Duration)ResourceResolverSingleton.Instance.ResolveResourceStatic(
					"LongAnimationDuration",
					typeof(Duration),
					GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
				MarkupHelper.SetVisualTransitionLazy(transition, () =>
				{
					var storyboard = new Storyboard();
					var animation = new ObjectAnimationUsingKeyFrames();
					// A discrete key frame switches to its value at once at its KeyTime, with no
					// interpolation between values.
					var keyFrame = new DiscreteObjectKeyFrame { Value = "Collapsed" };

					animation.KeyFrames.Add(GlobalStaticResources.__PreserveProperties(
						Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
							keyFrame,
							new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler28(frame =>
							{
								_component_89 = frame;
								NameScope.SetNameScope(_component_89, owner.__nameScope);
								// KeyTime is applied from the resource rather than fixed, so the
								// collapse point stays in step with the duration read above.
								ResourceResolverSingleton.Instance.ApplyResource(
									frame,
									ObjectKeyFrame.KeyTimeProperty,
									"LongAnimationDuration",
									false,
									false,
									GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
							}))));

					storyboard.Children.Add(GlobalStaticResources.__PreserveProperties(
						Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
							animation,
							new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler29(timeline =>
							{
								// The target is set both by name and by direct reference to the
								// owner's subject, so the animation has the element object as well
								// as its name.
								Storyboard.SetTargetName(timeline, "PropertyGridViewContainer");
								Storyboard.SetTarget(timeline, owner._PropertyGridViewContainerSubject);
								Storyboard.SetTargetProperty(timeline, "Visibility");
							}))));

					// The storyboard is attached to the transition only after its animation and
					// key frame have been added.
					transition.Storyboard = GlobalStaticResources.__PreserveProperties(storyboard);
				});
			}

			/// <summary>
			/// Same structure as the property grid transition, but it collapses ChatViewContainer
			/// and stores its transition and key frame in their own component fields.
			/// </summary>
			private void ApplyChatHideTransition(__ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem owner, VisualTransition transition)
			{
				_component_90 = transition;
				NameScope.SetNameScope(_component_90, owner.__nameScope);
				transition.GeneratedDuration = (Duration)ResourceResolverSingleton.Instance.ResolveResourceStatic(
					"LongAnimationDuration",
					typeof(Duration),
					GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
				MarkupHelper.SetVisualTransitionLazy(transition, () =>
				{
					var storyboard = new Storyboard();
					var animation = new ObjectAnimationUsingKeyFrames();
					var keyFrame = new DiscreteObjectKeyFrame { Value = "Collapsed" };

					animation.KeyFrames.Add(GlobalStaticResources.__PreserveProperties(
						Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
							keyFrame,
							new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler28(frame =>
							{
								_component_91 = frame;
								NameScope.SetNameScope(_component_91, owner.__nameScope);
								ResourceResolverSingleton.Instance.ApplyResource(
									frame,
									ObjectKeyFrame.KeyTimeProperty,
									"LongAnimationDuration",
									false,
									false,
									GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
							}))));

					storyboard.Children.Add(GlobalStaticResources.__PreserveProperties(
						Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
							animation,
							new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler29(timeline =>
							{
								Storyboard.SetTargetName(timeline, "ChatViewContainer");
								Storyboard.SetTarget(timeline, owner._ChatViewContainerSubject);
								Storyboard.SetTargetProperty(timeline, "Visibility");
							}))));

					transition.Storyboard = GlobalStaticResources.__PreserveProperties(storyboard);
				});
			}

			/// <summary>
			/// This state has no setters. Entering it drops the setters of the other tool states,
			/// so both containers fall back to their template values.
			/// </summary>
			private void ApplyRightSideToolsNone(__ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem owner, VisualState state)
			{
				owner.__nameScope.RegisterName("RightSideToolsNone", state);
				RightSideToolsNone = state;
			}

			/// <summary>
			/// Makes only the chat container visible. The property grid container keeps its
			/// template value while this state is active.
			/// </summary>
			private void ApplyRightSideToolsAgentVisible(__ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem owner, VisualState state)
			{
				owner.__nameScope.RegisterName("RightSideToolsAgentVisible", state);
				RightSideToolsAgentVisible = state;
				MarkupHelper.SetVisualStateLazy(state, () =>
				{
					state.Name = "RightSideToolsAgentVisible";
					state.Setters.Add(GlobalStaticResources.__PreserveProperties(
						new Setter { Target = new TargetPropertyPath(owner._ChatViewContainerSubject, new PropertyPath("Visibility")), Value = "Visible" }));
				});
			}

			/// <summary>
			/// Makes only the property grid container visible, matching the container that the
			/// property grid hide transition collapses.
			/// </summary>
			private void ApplyRightSideToolsPropertiesVisible(__ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem owner, VisualState state)
			{
				owner.__nameScope.RegisterName("RightSideToolsPropertiesVisible", state);
				RightSideToolsPropertiesVisible = state;
				MarkupHelper.SetVisualStateLazy(state, () =>
				{
					state.Name = "RightSideToolsPropertiesVisible";
					state.Setters.Add(GlobalStaticResources.__PreserveProperties(
						new Setter { Target = new TargetPropertyPath(owner._PropertyGridViewContainerSubject, new PropertyPath("Visibility")), Value = "Visible" }));
				});
			}

			/// <summary>
			/// Holds the three tool states, so at most one of them, and the single container it
			/// shows, is active at a time.
			/// </summary>
			private void ApplyRightSideToolStates(__ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem owner, VisualStateGroup group)
			{
				owner.__nameScope.RegisterName("RightSideToolStates", group);
				RightSideToolStates = group;
			}
		}
	}
}
