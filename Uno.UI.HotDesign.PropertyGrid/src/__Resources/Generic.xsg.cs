/*
 * Sets up the main Grid of a control template. ApplyMainGrid stores the grid in fields of __that,
 * registers it in dai.__nameScope and gives it a themed background resource. It then builds six
 * named VisualStateGroups with their states, triggers and transitions, and attaches them to the
 * grid. Each element goes through an Apply handler that registers it by name and stores it on
 * __that. Several state handlers add their Setters later, through MarkupHelper.SetVisualStateLazy.
 * Every handler delegate is created on first use and kept in a field, so later calls reuse it.
 */
namespace Uno.UI.HotDesign.PropertyGrid.__Resources
{
	internal partial class __Generic_369d5e4c5bcef47f567302f4e58d4013 
	{
		public partial class __ResDicΞ41_StyΞ1_Set_ValΞ0_ConTem
		{
			internal sealed partial class ly
			{
				/// <summary>
				/// Configures the grid it receives in place and returns nothing. All its effects
				/// land on the grid, on fields of __that and in dai.__nameScope. The grid is
				/// completed only at the end, after every group and state has been attached.
				/// </summary>
				internal void ApplyMainGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					// The same grid instance goes into two fields of __that, _component_8 here and
					// MainGrid two lines below, so either field reaches it.
					__that._component_8 = __p1;
					// Registering under "MainGrid" lets a lookup by that name in the template's
					// name scope return this grid.
					dai.__nameScope.RegisterName((string)("MainGrid"), (object)(__p1));
					__that.MainGrid = __p1;
					// Resolves the background through ResourceResolverSingleton by the key
					// "SolidBackgroundFillColorTertiaryBrush", using the parse context of the
					// Generic resource dictionary. The grid's Background therefore comes from that
					// resource, not from a literal value.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, (object)("SolidBackgroundFillColorTertiaryBrush"), true, false, (object)(GlobalStaticResources.ResourceDictionarySingleton__Generic_369d5e4c5bcef47f567302f4e58d4013.GetParseContext()));
					global::Microsoft.UI.Xaml.Controls.Grid __that_1 = __p1;
					// The array length has to match the six groups filled below at indices 0
					// through 5. A larger array would pass null slots to SetVisualStateGroups, and
					// a smaller one would throw IndexOutOfRangeException at the last store.
					global::Microsoft.UI.Xaml.VisualStateGroup[] visualStatesGroups = new global::Microsoft.UI.Xaml.VisualStateGroup[6];
					global::Microsoft.UI.Xaml.VisualStateGroup[] __visualStatesGroups = visualStatesGroups;
					// Each group gets its own index variable and its own alias of the array. Every
					// alias refers to the same visualStatesGroups instance, so stores through any
					// of them fill the one array.
					int __i = 0;
					global::Microsoft.UI.Xaml.VisualStateGroup __visual_state_group_1 = new global::Microsoft.UI.Xaml.VisualStateGroup()
					{
						Name = "HostedToolStates"
					};
					global::System.Collections.Generic.IList<global::Microsoft.UI.Xaml.VisualState> __visual_states = __visual_state_group_1.States;
					// NotHostedToolState gets no StateTrigger, and its Apply handler adds no
					// Setters. It is the only state in HostedToolStates without a trigger.
					global::Microsoft.UI.Xaml.VisualState __visual_state = new global::Microsoft.UI.Xaml.VisualState();
					__visual_state.Name = "NotHostedToolState";
					// The pattern "daj ?? (daj = ...)" builds the handler delegate only once and
					// keeps it in daj. Later applies on the same instance reuse it, and the other
					// cached fields in this method work the same way.
					__visual_states.Add(
					GlobalStaticResources.__PreserveProperties(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(__visual_state,
					daj ?? (daj = new Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler22(ApplyNotHostedToolState)))));
					global::System.Collections.Generic.IList<global::Microsoft.UI.Xaml.VisualState> __visual_states_1 = __visual_state_group_1.States;
					global::Microsoft.UI.Xaml.VisualState __visual_state_1 = new global::Microsoft.UI.Xaml.VisualState()
					{
						Name = "IsHostedToolState"
					};
					// The trigger is configured by lx.czn.daa through a handler cached in the
					// static-style field lx.czq. Its condition is set there, not here.
					__visual_state_1.StateTriggers.Add((global::Microsoft.UI.Xaml.StateTriggerBase)
					GlobalStaticResources.__PreserveProperties(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(new global::Microsoft.UI.Xaml.StateTrigger(),
					lx.czq ?? (lx.czq = new Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler21(lx.czn.daa)))));
					__visual_states_1.Add(
					GlobalStaticResources.__PreserveProperties(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(__visual_state_1,
					dak ?? (dak = new Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler22(ApplyIsHostedToolState)))));
					// The group is stored only after both of its states have been added. When
					// ApplyHostedToolStates registers it, the group already holds its full state
					// list.
					__visualStatesGroups[__i] = GlobalStaticResources.__PreserveProperties(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(__visual_state_group_1,
					dal ?? (dal = new Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler23(ApplyHostedToolStates))));
					global::Microsoft.UI.Xaml.VisualStateGroup[] __visualStatesGroups_1 = visualStatesGroups;
					int __i_1 = 1;
					// ElementNotSelectedStates holds a single triggered state. When its trigger
					// does not apply, the group adds no setters of its own.
					global::Microsoft.UI.Xaml.VisualStateGroup __visual_state_group_2 = new global::Microsoft.UI.Xaml.VisualStateGroup()
					{
						Name = "ElementNotSelectedStates"
					};
					global::System.Collections.Generic.IList<global::Microsoft.UI.Xaml.VisualState> __visual_states_2 = __visual_state_group_2.States;
					global::Microsoft.UI.Xaml.VisualState __visual_state_3 = new global::Microsoft.UI.Xaml.VisualState()
					{
						Name = "ElementNotSelectedState"
					};
					// The trigger for ElementNotSelectedState is configured by lx.czn.dab and
					// cached in lx.czr.
					__visual_state_3.StateTriggers.Add((global::Microsoft.UI.Xaml.StateTriggerBase)
					GlobalStaticResources.__PreserveProperties(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(new global::Microsoft.UI.Xaml.StateTrigger(),
					lx.czr ?? (lx.czr = new Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler21(lx.czn.dab)))));
					__visual_states_2.Add(
					GlobalStaticResources.__PreserveProperties(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(__visual_state_3,
					dam ?? (dam = new Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler22(ApplyElementNotSelectedState)))));
					__visualStatesGroups_1[__i_1] = GlobalStaticResources.__PreserveProperties(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(__visual_state_group_2,
					dan ?? (dan = new Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler23(ApplyElementNotSelectedStates))));
					global::Microsoft.UI.Xaml.VisualStateGroup[] __visualStatesGroups_2 = visualStatesGroups;
					int __i_2 = 2;
					// SelectionStates is the largest group, with three triggered states:
					// IsEditingElementState, IsEditingSinglePropertyState and
					// IsEditingCollectionState.
					global::Microsoft.UI.Xaml.VisualStateGroup __visual_state_group_3 = new global::Microsoft.UI.Xaml.VisualStateGroup()
					{
						Name = "SelectionStates"
					};
					global::System.Collections.Generic.IList<global::Microsoft.UI.Xaml.VisualState> __visual_states_3 = __visual_state_group_3.States;
					global::Microsoft.UI.Xaml.VisualState __visual_state_4 = new global::Microsoft.UI.Xaml.VisualState()
					{
						Name = "IsEditingElementState"
					};
					// Each trigger in this group has its own handler and cache field on lx:
					// dac/czs, dad/czt and dae/czu.
					__visual_state_4.StateTriggers.Add((global::Microsoft.UI.Xaml.StateTriggerBase)
					GlobalStaticResources.__PreserveProperties(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(new global::Microsoft.UI.Xaml.StateTrigger(),
					lx.czs ?? (lx.czs = new Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler21(lx.czn.dac)))));
					__visual_states_3.Add(
					GlobalStaticResources.__PreserveProperties(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(__visual_state_4,
					dao ?? (dao = new Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler22(ApplyIsEditingElementState)))));
					global::System.Collections.Generic.IList<global::Microsoft.UI.Xaml.VisualState> __visual_states_3_1 = __visual_state_group_3.States;
					global::Microsoft.UI.Xaml.VisualState __visual_state_5 = new global::Microsoft.UI.Xaml.VisualState()
					{
						Name = "IsEditingSinglePropertyState"
					};
					__visual_state_5.StateTriggers.Add((global::Microsoft.UI.Xaml.StateTriggerBase)
					GlobalStaticResources.__PreserveProperties(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(new global::Microsoft.UI.Xaml.StateTrigger(),
					lx.czt ?? (lx.czt = new Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler21(lx.czn.dad)))));
					__visual_states_3_1.Add(
					GlobalStaticResources.__PreserveProperties(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(__visual_state_5,
					dap ?? (dap = new Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler22(dcd)))));
					global::System.Collections.Generic.IList<global::Microsoft.UI.Xaml.VisualState> __visual_states_3_2 = __visual_state_group_3.States;
					global::Microsoft.UI.Xaml.VisualState __visual_state_6 = new global::Microsoft.UI.Xaml.VisualState()
					{
						Name = "IsEditingCollectionState"
					};
					__visual_state_6.StateTriggers.Add((global::Microsoft.UI.Xaml.StateTriggerBase)
					GlobalStaticResources.__PreserveProperties(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(new global::Microsoft.UI.Xaml.StateTrigger(),
					lx.czu ?? (lx.czu = new Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler21(lx.czn.dae)))));
					__visual_states_3_2.Add(
					GlobalStaticResources.__PreserveProperties(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(__visual_state_6,
					dar ?? (dar = new Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler22(dce)))));
					__visualStatesGroups_2[__i_2] = GlobalStaticResources.__PreserveProperties(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(__visual_state_group_3,
					das ?? (das = new Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler23(dcg))));
					global::Microsoft.UI.Xaml.VisualStateGroup[] __visualStatesGroups_3 = visualStatesGroups;
					int __i_3 = 3;
					// TypeSelectionStates has one state, IsSinglePropertyAndTypeIsNotSelected. Its
					// trigger is configured by lx.czn.daf, and the state is applied by dch.
					global::Microsoft.UI.Xaml.VisualStateGroup __visual_state_group_4 = new global::Microsoft.UI.Xaml.VisualStateGroup()
					{
						Name = "TypeSelectionStates"
					};
					global::System.Collections.Generic.IList<global::Microsoft.UI.Xaml.VisualState> __visual_states_4 = __visual_state_group_4.States;
					global::Microsoft.UI.Xaml.VisualState __visual_state_7 = new global::Microsoft.UI.Xaml.VisualState()
					{
						Name = "IsSinglePropertyAndTypeIsNotSelected"
					};
					__visual_state_7.StateTriggers.Add((global::Microsoft.UI.Xaml.StateTriggerBase)
					GlobalStaticResources.__PreserveProperties(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(new global::Microsoft.UI.Xaml.StateTrigger(),
					lx.czv ?? (lx.czv = new Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler21(lx.czn.daf)))));
					__visual_states_4.Add(
					GlobalStaticResources.__PreserveProperties(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(__visual_state_7,
					dat ?? (dat = new Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler22(dch)))));
					__visualStatesGroups_3[__i_3] = GlobalStaticResources.__PreserveProperties(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(__visual_state_group_4,
					dau ?? (dau = new Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler23(dci))));
					global::Microsoft.UI.Xaml.VisualStateGroup[] __visualStatesGroups_4 = visualStatesGroups;
					int __i_4 = 4;
					// PreviewStates has one state, IsPreviewPanelVisibleState. Its trigger comes
					// from lx.czn.dag, and dcj and dck apply the state and the group.
					global::Microsoft.UI.Xaml.VisualStateGroup __visual_state_group_5 = new global::Microsoft.UI.Xaml.VisualStateGroup()
					{
						Name = "PreviewStates"
					};
					global::System.Collections.Generic.IList<global::Microsoft.UI.Xaml.VisualState> __visual_states_5 = __visual_state_group_5.States;
					global::Microsoft.UI.Xaml.VisualState __visual_state_8 = new global::Microsoft.UI.Xaml.VisualState()
					{
						Name = "IsPreviewPanelVisibleState"
					};
					__visual_state_8.StateTriggers.Add((global::Microsoft.UI.Xaml.StateTriggerBase)
					GlobalStaticResources.__PreserveProperties(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(new global::Microsoft.UI.Xaml.StateTrigger(),
					lx.czw ?? (lx.czw = new Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler21(lx.czn.dag)))));
					__visual_states_5.Add(
					GlobalStaticResources.__PreserveProperties(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(__visual_state_8,
					dav ?? (dav = new Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler22(dcj)))));
					__visualStatesGroups_4[__i_4] = GlobalStaticResources.__PreserveProperties(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(__visual_state_group_5,
					daw ?? (daw = new Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler23(dck))));
					global::Microsoft.UI.Xaml.VisualStateGroup[] __visualStatesGroups_5 = visualStatesGroups;
					int __i_5 = 5;
					// DisableOverlayStates is the only group here with a VisualTransition, and the
					// only one that uses IsEqualStateTrigger instead of StateTrigger.
					global::Microsoft.UI.Xaml.VisualStateGroup __visual_state_group_6 = new global::Microsoft.UI.Xaml.VisualStateGroup()
					{
						Name = "DisableOverlayStates"
					};
					// The transition covers only the move from DisableOverlayVisibleState to
					// DisableOverlayCollapsedState. A change in the other direction has no
					// transition declared here. Its content is supplied by dcl.
					__visual_state_group_6.Transitions.Add(GlobalStaticResources.__PreserveProperties(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(new global::Microsoft.UI.Xaml.VisualTransition()
					{
						From = "DisableOverlayVisibleState",
						To = "DisableOverlayCollapsedState"
					}, dba ?? (dba = new Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler50(dcl)))));
					global::System.Collections.Generic.IList<global::Microsoft.UI.Xaml.VisualState> __visual_states_6 = __visual_state_group_6.States;
					// The collapsed state has no trigger, so within this group only
					// DisableOverlayVisibleState is trigger-driven.
					global::Microsoft.UI.Xaml.VisualState __visual_state_9 = new global::Microsoft.UI.Xaml.VisualState();
					__visual_state_9.Name = "DisableOverlayCollapsedState";
					__visual_states_6.Add(
					GlobalStaticResources.__PreserveProperties(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(__visual_state_9,
					dbb ?? (dbb = new Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler22(dcp)))));
					global::System.Collections.Generic.IList<global::Microsoft.UI.Xaml.VisualState> __visual_states_6_1 = __visual_state_group_6.States;
					global::Microsoft.UI.Xaml.VisualState __visual_state_10 = new global::Microsoft.UI.Xaml.VisualState()
					{
						Name = "DisableOverlayVisibleState"
					};
					// IsEqualStateTrigger is given To = "True" as a string. The rest of its
					// configuration comes from lx.czn.dah through a XamlApplyHandler54 delegate
					// cached in lx.czx.
					__visual_state_10.StateTriggers.Add((global::Microsoft.UI.Xaml.StateTriggerBase)
					GlobalStaticResources.__PreserveProperties(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(new global::Uno.UI.HotDesign.Client.Core.StateTriggers.IsEqualStateTrigger()
					{
						To = "True"
					}, lx.czx ?? (lx.czx = new Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler54(lx.czn.dah)))));
					__visual_states_6_1.Add(
					GlobalStaticResources.__PreserveProperties(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(__visual_state_10,
					dbd ?? (dbd = new Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler22(dcq)))));
					__visualStatesGroups_5[__i_5] = GlobalStaticResources.__PreserveProperties(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(__visual_state_group_6,
					dbe ?? (dbe = new Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler23(dcs))));
					// __that_1 is the same grid as __p1. The array reaches the grid here, after
					// all six slots have been filled.
					global::Microsoft.UI.Xaml.VisualStateManager.SetVisualStateGroups(__that_1, visualStatesGroups);
					// Gives the grid the base URI held in
					// __baseUri_Generic_369d5e4c5bcef47f567302f4e58d4013, shared by elements of
					// this resource dictionary.
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_369d5e4c5bcef47f567302f4e58d4013);
					// CreationComplete is called last, so the background, name registration and
					// visual state groups are already in place when it runs.
					__p1.CreationComplete();
				}

				/// <summary>
				/// Applied to the state created without a trigger. It only registers the name
				/// "NotHostedToolState" and stores the state on __that, adding no Setters.
				/// </summary>
				internal void ApplyNotHostedToolState(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					dai.__nameScope.RegisterName((string)("NotHostedToolState"), (object)(__p1));
					__that.NotHostedToolState = __p1;
				}

				/// <summary>
				/// Registers and stores the state right away, but hands the Setter construction to
				/// MarkupHelper.SetVisualStateLazy as a lambda. MarkupHelper decides when the
				/// Setters are built.
				/// </summary>
				internal void ApplyIsHostedToolState(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					dai.__nameScope.RegisterName((string)("IsHostedToolState"), (object)(__p1));
					__that.IsHostedToolState = __p1;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () => 
					{
						// The lambda sets Name again and then adds the Setter. This keeps the name
						// on the state when the deferred work runs, even though the name was
						// already set at construction.
						__p1.Name = "IsHostedToolState";
						((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)(__p1.Setters)).Add((global::Microsoft.UI.Xaml.SetterBase)
						GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
						{
							// Targets the Background of the subject held in dai._MainGridSubject
							// and gives it the string value "Transparent". While this state
							// applies, it stands against the themed brush applied in
							// ApplyMainGrid.
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(dai._MainGridSubject, "Background"),
							Value = "Transparent"
						}));
					}
					);
				}

				/// <summary>
				/// Called for the HostedToolStates group after both of its states were added. It
				/// registers the group by name and stores it on __that.
				/// </summary>
				internal void ApplyHostedToolStates(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
				{
					dai.__nameScope.RegisterName((string)("HostedToolStates"), (object)(__p1));
					__that.HostedToolStates = __p1;
				}

				/// <summary>
				/// Follows the same pattern as ApplyIsHostedToolState: immediate name registration
				/// and field store, with the Setter deferred through SetVisualStateLazy.
				/// </summary>
				internal void ApplyElementNotSelectedState(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					dai.__nameScope.RegisterName((string)("ElementNotSelectedState"), (object)(__p1));
					__that.ElementNotSelectedState = __p1;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () => 
					{
						__p1.Name = "ElementNotSelectedState";
						((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)(__p1.Setters)).Add((global::Microsoft.UI.Xaml.SetterBase)
						GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
						{
							// Sets the Visibility of the subject held in
							// dai._NoSelectionMessageSubject to "Visible". This is the only Setter
							// this state adds.
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(dai._NoSelectionMessageSubject, "Visibility"),
							Value = "Visible"
						}));
					}
					);
				}

				/// <summary>
				/// Registers the ElementNotSelectedStates group and stores it on __that. Like the
				/// other group handlers, it adds nothing to the group itself.
				/// </summary>
				internal void ApplyElementNotSelectedStates(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
				{
					dai.__nameScope.RegisterName((string)("ElementNotSelectedStates"), (object)(__p1));
					__that.ElementNotSelectedStates = __p1;
				}

				/// <summary>
				/// Registers the state and stores it on __that, then defers two Setters through
				/// SetVisualStateLazy. Both Setters are added inside the same lambda, in the order
				/// shown.
				/// </summary>
				internal void ApplyIsEditingElementState(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					dai.__nameScope.RegisterName((string)("IsEditingElementState"), (object)(__p1));
					__that.IsEditingElementState = __p1;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () => 
					{
						__p1.Name = "IsEditingElementState";
						((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)(__p1.Setters)).Add((global::Microsoft.UI.Xaml.SetterBase)
						GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
						{
							// The first deferred Setter makes the subject in
							// dai._PART_SelectionPropertiesSubject Visible.
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(dai._PART_SelectionPropertiesSubject, "Visibility"),
							Value = "Visible"
						}));
						((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)(__p1.Setters)).Add((global::Microsoft.UI.Xaml.SetterBase)
						GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
						{
							// The second deferred Setter makes the subject in
							// dai._PART_IdentityPropertiesSubject Visible. Both subjects turn
							// visible together while this state applies.
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(dai._PART_IdentityPropertiesSubject, "Visibility"),
							Value = "Visible"
						}));
					}
					);
				}
			}
		}
	}
}
