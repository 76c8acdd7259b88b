/*
 * Builds the editor's visual state groups in code and attaches them to a given root grid.
 * InitializeVisualStateGroups creates three groups: property kind, symmetry mode and a focus
 * group. Each triggered state comes from CreateState, which passes the new trigger to a bind
 * callback and the new state to a setter callback. Each group also goes to its own group-level
 * callback before all three are registered with the VisualStateManager on the grid.
 */
using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Uno.UI.HotDesign.Client.Core.StateTriggers;
using Uno.UI.HotDesign.Xaml.StateTriggers;

namespace Uno.UI.HotDesign.PropertyGrid.Editors
{
	public sealed partial class ThicknessEditor : UserControl
	{
		/// <summary>
		/// The caller supplies the grid that owns the groups; the groups are added to its
		/// collection in the order property, symmetry, focus.
		/// </summary>
		private void InitializeVisualStateGroups(Grid rootGrid)
		{
			var propertyStates = new VisualStateGroup { Name = "PropertyStates" };
			propertyStates.States.Add(CreateState("GenericState", new StateTrigger(), BindGenericStateTrigger, ApplyGenericStateSetters));
			propertyStates.States.Add(CreateState("PaddingState", new StateTrigger(), BindPaddingStateTrigger, ApplyPaddingStateSetters));
			propertyStates.States.Add(CreateState("MarginState", new StateTrigger(), BindMarginStateTrigger, ApplyMarginStateSetters));
			ApplyPropertyStatesGroup(propertyStates);

			var symmetryStates = new VisualStateGroup { Name = "SymmetryStates" };
			symmetryStates.States.Add(CreateState("FourState", new StateTrigger(), BindFourStateTrigger, ApplyFourStateSetters));
			symmetryStates.States.Add(CreateState("TwoState", new StateTrigger(), BindTwoStateTrigger, ApplyTwoStateSetters));
			symmetryStates.States.Add(CreateState("OneState", new StateTrigger(), BindOneStateTrigger, ApplyOneStateSetters));
			symmetryStates.States.Add(CreateState("IsDisabledState", new StateTrigger(), BindIsDisabledStateTrigger, ApplyIsDisabledStateSetters));
			ApplySymmetryStatesGroup(symmetryStates);

			var focusSymmetryStates = new VisualStateGroup { Name = "FocusSymmetryStates" };
			// This is the only state built without CreateState, so it gets no trigger and only its
			// setter callback runs on it.
			var defaultFocusState = new VisualState { Name = "DefaultFocusState" };
			ApplyDefaultFocusStateSetters(defaultFocusState);
			focusSymmetryStates.States.Add(defaultFocusState);
			// In each focus state, the IsEqualStateTrigger's To value matches the state's own
			// name, so whatever its bind callback compares against must produce these exact names.
			focusSymmetryStates.States.Add(CreateState("AsymmetricalLeftFocusState", new IsEqualStateTrigger { To = "AsymmetricalLeftFocusState" }, BindAsymmetricalLeftFocusTrigger, ApplyAsymmetricalLeftFocusStateSetters));
			focusSymmetryStates.States.Add(CreateState("AsymmetricalTopFocusState", new IsEqualStateTrigger { To = "AsymmetricalTopFocusState" }, BindAsymmetricalTopFocusTrigger, ApplyAsymmetricalTopFocusStateSetters));
			focusSymmetryStates.States.Add(CreateState("AsymmetricalRightFocusState", new IsEqualStateTrigger { To = "AsymmetricalRightFocusState" }, BindAsymmetricalRightFocusTrigger, ApplyAsymmetricalRightFocusStateSetters));
			focusSymmetryStates.States.Add(CreateState("AsymmetricalBottomFocusState", new IsEqualStateTrigger { To = "AsymmetricalBottomFocusState" }, BindAsymmetricalBottomFocusTrigger, ApplyAsymmetricalBottomFocusStateSetters));
			focusSymmetryStates.States.Add(CreateState("AxisSymmetryLeftFocusState", new IsEqualStateTrigger { To = "AxisSymmetryLeftFocusState" }, BindAxisSymmetryLeftFocusTrigger, ApplyAxisSymmetryLeftFocusStateSetters));
			focusSymmetryStates.States.Add(CreateState("AxisSymmetryTopFocusState", new IsEqualStateTrigger { To = "AxisSymmetryTopFocusState" }, BindAxisSymmetryTopFocusTrigger, ApplyAxisSymmetryTopFocusStateSetters));
			focusSymmetryStates.States.Add(CreateState("FullSymmetryLeftFocusState", new IsEqualStateTrigger { To = "FullSymmetryLeftFocusState" }, BindFullSymmetryLeftFocusTrigger, ApplyFullSymmetryLeftFocusStateSetters));
			ApplyFocusSymmetryStatesGroup(focusSymmetryStates);

			// Attaching happens last, after every state has its trigger and setters and every
			// group callback has run.
			var groups = VisualStateManager.GetVisualStateGroups(rootGrid);
			groups.Add(propertyStates);
			groups.Add(symmetryStates);
			groups.Add(focusSymmetryStates);
		}

		/// <summary>
		/// Being generic lets each bind callback receive the concrete trigger type, StateTrigger or
		/// IsEqualStateTrigger, and reach its type-specific members without a cast.
		/// </summary>
		private static VisualState CreateState<TTrigger>(string name, TTrigger trigger, Action<TTrigger> bindTrigger, Action<VisualState> applySetters)
			where TTrigger : StateTriggerBase
		{
			var state = new VisualState { Name = name };
			// The trigger is handed to its bind callback before it is added to the state.
			bindTrigger(trigger);
			state.StateTriggers.Add(trigger);
			applySetters(state);
			return state;
		}
	}
}
