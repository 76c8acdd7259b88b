/*
 * Builds the named parts and visual states of the container's template. Each part is registered in
 * the template's name scope and stored in a field, and the animations target those parts both by
 * name and by object. The EntranceStates group holds Normal, an EnterAnimation state whose trigger
 * follows IsReadyForAnimation, and a BeingRemoved state whose trigger follows IsBeingRemoved. All
 * bindings use the templated parent as their source, so their values come from AnimatedContainer.
 * The storyboards are supplied through SetVisualStateLazy callbacks rather than built together
 * with the states.
 */
using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Uno.UI.Helpers;

namespace Uno.UI.HotDesign.Chat.__Resources
{
	internal partial class __Generic_23ded0e731d3e87d606c60ebf42e05aa
	{
		public partial class __ResDicΞ34_StyΞ0_Set_ValΞ0_ConTem
		{
			private void InitializeOffsetTransform(TranslateTransform offsetTransform)
			{
				__nameScope.RegisterName("OffsetTransform", offsetTransform);
				OffsetTransform = offsetTransform;
				// Binding Y to InitialOffset keeps the content shifted by that amount until a
				// state animation moves it, so the entrance starts from where the content already
				// sits.
				offsetTransform.SetBinding(
					TranslateTransform.YProperty,
					new Binding
					{
						Path = new PropertyPath("InitialOffset"),
						RelativeSource = new RelativeSource(RelativeSourceMode.TemplatedParent),
					});
			}

			/// <summary>
			/// RootContainer is the element whose Opacity the entrance and removal animations
			/// change.
			/// </summary>
			private void InitializeRootContainer(Grid rootContainer)
			{
				__nameScope.RegisterName("RootContainer", rootContainer);
				RootContainer = rootContainer;
			}

			/// <summary>
			/// States are added in the order Normal, EnterAnimation, BeingRemoved. EnterAnimation's
			/// trigger binds to IsReadyForAnimation, BeingRemoved's to IsBeingRemoved.
			/// </summary>
			private void InitializeStatesHost(Grid host)
			{
				var entranceStates = new VisualStateGroup { Name = "EntranceStates" };

				var normal = new VisualState { Name = "Normal" };
				InitializeNormal(normal);
				entranceStates.States.Add(normal);

				var enterAnimation = new VisualState { Name = "EnterAnimation" };
				var enterTrigger = new StateTrigger();
				ApplyEnterAnimationTrigger(enterTrigger);
				enterAnimation.StateTriggers.Add(enterTrigger);
				InitializeEnterAnimation(enterAnimation);
				entranceStates.States.Add(enterAnimation);

				var beingRemoved = new VisualState { Name = "BeingRemoved" };
				var removedTrigger = new StateTrigger();
				ApplyBeingRemovedTrigger(removedTrigger);
				beingRemoved.StateTriggers.Add(removedTrigger);
				InitializeBeingRemoved(beingRemoved);
				entranceStates.States.Add(beingRemoved);

				InitializeEntranceStates(entranceStates);

				// Only this single group is attached to the host, and its triggers drive the state
				// changes without any GoToState call.
				VisualStateManager.SetVisualStateGroups(host, new[] { entranceStates });
			}

			/// <summary>
			/// Active exactly while IsReadyForAnimation is true, which AnimatedContainer sets on
			/// first load and clears once removal begins.
			/// </summary>
			private static void ApplyEnterAnimationTrigger(StateTrigger trigger)
			{
				trigger.SetBinding(
					StateTrigger.IsActiveProperty,
					new Binding
					{
						Path = new PropertyPath("IsReadyForAnimation"),
						RelativeSource = new RelativeSource(RelativeSourceMode.TemplatedParent),
					});
			}

			/// <summary>
			/// Active while IsBeingRemoved is true. Because that change also clears
			/// IsReadyForAnimation, the entrance trigger goes inactive and only the removal trigger
			/// stays active.
			/// </summary>
			private static void ApplyBeingRemovedTrigger(StateTrigger trigger)
			{
				trigger.SetBinding(
					StateTrigger.IsActiveProperty,
					new Binding
					{
						Path = new PropertyPath("IsBeingRemoved"),
						RelativeSource = new RelativeSource(RelativeSourceMode.TemplatedParent),
					});
			}

			private void InitializeNormal(VisualState state)
			{
				__nameScope.RegisterName("Normal", state);
				Normal = state;
			}

			private void InitializeEnterAnimation(VisualState state)
			{
				__nameScope.RegisterName("EnterAnimation", state);
				EnterAnimation = state;

				// The storyboard is passed to SetVisualStateLazy as a callback, and the callback
				// sets the state's Name again before assigning the storyboard.
				MarkupHelper.SetVisualStateLazy(state, () =>
				{
					state.Name = "EnterAnimation";
					var storyboard = new Storyboard();

					// Fades the root from fully transparent to opaque with an ease-out curve, over
					// the length bound from DurationString.
					var opacityAnimation = new DoubleAnimation
					{
						From = 0d,
						To = 1d,
						EasingFunction = new QuadraticEase { EasingMode = EasingMode.EaseOut },
					};
					Storyboard.SetTargetName(opacityAnimation, "RootContainer");
					Storyboard.SetTarget(opacityAnimation, _RootContainerSubject);
					Storyboard.SetTargetProperty(opacityAnimation, "Opacity");
					opacityAnimation.SetBinding(
						Timeline.DurationProperty,
						new Binding
						{
							Path = new PropertyPath("DurationString"),
							RelativeSource = new RelativeSource(RelativeSourceMode.TemplatedParent),
						});
					storyboard.Children.Add(opacityAnimation);

					// From follows InitialOffset and To is 0, matching the transform's bound
					// resting value. With InitialOffset 20, Y eases from 20 to 0 with no jump at
					// the start.
					var offsetAnimation = new DoubleAnimation
					{
						To = 0d,
						EasingFunction = new QuadraticEase { EasingMode = EasingMode.EaseOut },
					};
					Storyboard.SetTargetName(offsetAnimation, "OffsetTransform");
					Storyboard.SetTarget(offsetAnimation, _OffsetTransformSubject);
					Storyboard.SetTargetProperty(offsetAnimation, "Y");
					offsetAnimation.SetBinding(
						DoubleAnimation.FromProperty,
						new Binding
						{
							Path = new PropertyPath("InitialOffset"),
							RelativeSource = new RelativeSource(RelativeSourceMode.TemplatedParent),
						});
					offsetAnimation.SetBinding(
						Timeline.DurationProperty,
						new Binding
						{
							Path = new PropertyPath("DurationString"),
							RelativeSource = new RelativeSource(RelativeSourceMode.TemplatedParent),
						});
					storyboard.Children.Add(offsetAnimation);

					state.Storyboard = storyboard;
				});
			}

			private void InitializeBeingRemoved(VisualState state)
			{
				__nameScope.RegisterName("BeingRemoved", state);
				BeingRemoved = state;

				MarkupHelper.SetVisualStateLazy(state, () =>
				{
					state.Name = "BeingRemoved";
					var storyboard = new Storyboard();

					// These zero-length animations set opacity to 1 and Y to 0 at once. The Y
					// reset means removal fades the content in place instead of sliding it.
					var opacityReset = new DoubleAnimation
					{
						From = 0d,
						To = 1d,
						Duration = new Duration(TimeSpan.Zero),
					};
					Storyboard.SetTargetName(opacityReset, "RootContainer");
					Storyboard.SetTarget(opacityReset, _RootContainerSubject);
					Storyboard.SetTargetProperty(opacityReset, "Opacity");
					storyboard.Children.Add(opacityReset);

					var offsetReset = new DoubleAnimation
					{
						To = 0d,
						Duration = new Duration(TimeSpan.Zero),
					};
					Storyboard.SetTargetName(offsetReset, "OffsetTransform");
					Storyboard.SetTarget(offsetReset, _OffsetTransformSubject);
					Storyboard.SetTargetProperty(offsetReset, "Y");
					offsetReset.SetBinding(
						DoubleAnimation.FromProperty,
						new Binding
						{
							Path = new PropertyPath("InitialOffset"),
							RelativeSource = new RelativeSource(RelativeSourceMode.TemplatedParent),
						});
					storyboard.Children.Add(offsetReset);

					// With no From, the fade to 0 starts from the current opacity. Its length
					// comes from the AnimatedContainerExitDuration resource rather than
					// DurationString, so exit and entrance lengths are set separately.
					var exitAnimation = new DoubleAnimation
					{
						To = 0d,
					};
					Storyboard.SetTargetName(exitAnimation, "RootContainer");
					Storyboard.SetTarget(exitAnimation, _RootContainerSubject);
					Storyboard.SetTargetProperty(exitAnimation, "Opacity");
					Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
						exitAnimation,
						Timeline.DurationProperty,
						"AnimatedContainerExitDuration",
						false,
						false,
						GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					storyboard.Children.Add(exitAnimation);

					state.Storyboard = storyboard;
				});
			}

			private void InitializeEntranceStates(VisualStateGroup group)
			{
				__nameScope.RegisterName("EntranceStates", group);
				EntranceStates = group;
			}
		}
	}
}
