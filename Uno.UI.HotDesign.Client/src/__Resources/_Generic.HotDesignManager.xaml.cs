/*
 * Sets up a Grid as the hot design root and gives it its state machinery. The method fsv first
 * registers the grid under a name and stores it on __that. It then attaches thirteen
 * ChangeStateBehaviors, builds thirty VisualStateGroups with their states and transitions,
 * installs them through VisualStateManager, sets the base URI and calls CreationComplete. Three
 * static helpers create the behaviors, states and transitions, and a fourth configures each group.
 * Each one sends its new object through the XamlApply extension with a handler, then through
 * __PreserveProperties. Each handler sits in a nullable field filled with ??=, so it is fetched on
 * first use and reused afterwards.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
#nullable enable
namespace Uno.UI.HotDesign.Client.__Resources;
#pragma warning disable

#pragma warning disable CS0169

#pragma warning disable CS0414
internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7{
public partial class __ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem{

		internal sealed partial class un
		{
			/// <summary>
			/// Runs a fixed sequence on the grid passed in: name registration, behaviors, state
			/// groups, base URI, then CreationComplete. The name and the __that field are set
			/// before any handler runs, and CreationComplete is called only after every group has
			/// been installed.
			/// </summary>
			internal void fsv(global::Microsoft.UI.Xaml.Controls.Grid __p1)
			{
				// Registering the grid in fff.__nameScope under "HotDesignRootGrid" lets name
				// lookups in that scope resolve to this grid.
				fff.__nameScope.RegisterName("HotDesignRootGrid", (object)__p1);
				// Keeps a direct reference to the grid on __that, alongside the name-scope entry
				// above.
				__that.HotDesignRootGrid = __p1;
				// GetBehaviors returns the behavior collection attached to this grid, and every
				// AddChangeStateBehavior call below appends to it in order.
				global::Uno.UI.HotDesign.Xaml.Interactivity.BehaviorCollection behaviors = global::Uno.UI.HotDesign.Xaml.Interactivity.Interaction.GetBehaviors((global::Microsoft.UI.Xaml.DependencyObject)__p1);
				// Each call appends a new ChangeStateBehavior targeting one state name. The
				// handler comes from um.eye only while the um field is still null, so a second run
				// of fsv reuses the same delegate. All thirteen names used here are states
				// declared in the TopToolbar, RightSide, RightSideTool, LeftSide and LeftSideTool
				// groups built below.
				AddChangeStateBehavior(behaviors, "LeftSideHiddenState", um.ezg ??= um.eye.fct);
				AddChangeStateBehavior(behaviors, "LeftSideVisibleState", um.ezh ??= um.eye.fcu);
				AddChangeStateBehavior(behaviors, "RightSideHiddenState", um.ezi ??= um.eye.fcv);
				AddChangeStateBehavior(behaviors, "RightSideVisibleState", um.ezj ??= um.eye.fcw);
				AddChangeStateBehavior(behaviors, "TopToolbarHiddenState", um.ezk ??= um.eye.fcx);
				AddChangeStateBehavior(behaviors, "TopToolbarVisibleState", um.ezl ??= um.eye.fcy);
				AddChangeStateBehavior(behaviors, "RightSideToolsNone", um.ezm ??= um.eye.fcz);
				AddChangeStateBehavior(behaviors, "RightSideToolsAgentVisible", um.ezn ??= um.eye.fda);
				AddChangeStateBehavior(behaviors, "RightSideToolsPropertiesVisible", um.ezo ??= um.eye.fdb);
				AddChangeStateBehavior(behaviors, "LeftSideToolsNone", um.ezp ??= um.eye.fdc);
				AddChangeStateBehavior(behaviors, "LeftSideToolsToolboxVisible", um.ezq ??= um.eye.fdd);
				AddChangeStateBehavior(behaviors, "LeftSideToolsTreeVisible", um.ezr ??= um.eye.fde);
				AddChangeStateBehavior(behaviors, "LeftSideToolsToolboxAndTreeVisible", um.ezs ??= um.eye.fdf);

				// The array length must equal the number of groups assigned below, indices 0 to
				// 29. Assigning past the end throws IndexOutOfRangeException, and a slot left
				// unassigned would pass a null group to SetVisualStateGroups.
				global::Microsoft.UI.Xaml.VisualStateGroup[] groups = new global::Microsoft.UI.Xaml.VisualStateGroup[30];

				// Each group follows the same pattern: create it with a name, add states (and
				// sometimes transitions), then store the result of ApplyGroup in the next array
				// slot.
				var adornersLayerStates = new global::Microsoft.UI.Xaml.VisualStateGroup { Name = "AdornersLayerStates" };
				// The third argument to CreateState is optional. When it is given, the state gets
				// one StateTrigger configured by that handler. The state handler (fgn, built from
				// fsw) is cached in its own field in the same way as the trigger handlers.
				adornersLayerStates.States.Add(CreateState("AdornersLayerActive", fgn ??= fsw, um.ezt ??= um.eye.fdg));
				// ApplyGroup runs the group's own handler after its states are added, so the
				// handler sees the complete group.
				groups[0] = ApplyGroup(adornersLayerStates, fgo ??= fsx);

				var hotDesignStates = new global::Microsoft.UI.Xaml.VisualStateGroup { Name = "HotDesignStates" };
				hotDesignStates.States.Add(CreateState("HotDesignInactive", fgp ??= fsy, um.ezu ??= um.eye.fdh));
				// HotDesignStates has three states, and each one gets a trigger.
				hotDesignStates.States.Add(CreateState("HotDesignActive", fhj ??= fsz, um.ezv ??= um.eye.fdi));
				hotDesignStates.States.Add(CreateState("HotDesignActiveNoZoom", fhk ??= ftt, um.ezw ??= um.eye.fdj));
				groups[1] = ApplyGroup(hotDesignStates, fhl ??= ftu);

				var designModeStates = new global::Microsoft.UI.Xaml.VisualStateGroup { Name = "DesignModeStates" };
				designModeStates.States.Add(CreateState("DesignModeActive", fhm ??= ftv, um.ezx ??= um.eye.fdk));
				designModeStates.States.Add(CreateState("DesignModeDisabled", fho ??= ftw, um.ezy ??= um.eye.fdl));
				groups[2] = ApplyGroup(designModeStates, fhp ??= fty);

				var agentOverlayStates = new global::Microsoft.UI.Xaml.VisualStateGroup { Name = "AgentOverlayStates" };
				agentOverlayStates.States.Add(CreateState("AgentOverlayActiveState", fhq ??= ftz, um.ezz ??= um.eye.fdm));
				groups[3] = ApplyGroup(agentOverlayStates, fhr ??= fua);

				var agentStates = new global::Microsoft.UI.Xaml.VisualStateGroup { Name = "AgentStates" };
				agentStates.States.Add(CreateState("AgentModeActiveState", fhs ??= fub, um.faa ??= um.eye.fdn));
				// Passing no trigger handler means CreateState adds no StateTrigger, so
				// AgentDisabled only gets its state handler. AgentNoPreview and AgentNotGenerating
				// below follow the same pattern.
				agentStates.States.Add(CreateState("AgentDisabled", fht ??= fuc));
				groups[4] = ApplyGroup(agentStates, fhu ??= fud);

				var agentChatStates = new global::Microsoft.UI.Xaml.VisualStateGroup { Name = "AgentChatStates" };
				agentChatStates.States.Add(CreateState("AgentChatActiveState", fhv ??= fue, um.fab ??= um.eye.fdo));
				agentChatStates.States.Add(CreateState("AgentChatDisabled", fhw ??= fuf, um.fac ??= um.eye.fdp));
				groups[5] = ApplyGroup(agentChatStates, fhx ??= fug);

				var agentNotificationVisibleStates = new global::Microsoft.UI.Xaml.VisualStateGroup { Name = "AgentNotificationVisibleStates" };
				agentNotificationVisibleStates.States.Add(CreateState("AgentNotificationVisibleState", fhy ??= fuh, um.fad ??= um.eye.fdq));
				groups[6] = ApplyGroup(agentNotificationVisibleStates, fhz ??= fui);

				var agentPreviewStates = new global::Microsoft.UI.Xaml.VisualStateGroup { Name = "AgentPreviewStates" };
				agentPreviewStates.States.Add(CreateState("AgentPreview", fia ??= fuj, um.fae ??= um.eye.fdr));
				agentPreviewStates.States.Add(CreateState("AgentNoPreview", fib ??= fuk));
				groups[7] = ApplyGroup(agentPreviewStates, fic ??= ful);

				var agentGenerationStates = new global::Microsoft.UI.Xaml.VisualStateGroup { Name = "AgentGenerationStates" };
				agentGenerationStates.States.Add(CreateState("AgentGenerating", fid ??= fum, um.faf ??= um.eye.fds));
				agentGenerationStates.States.Add(CreateState("AgentNotGenerating", fie ??= fun));
				groups[8] = ApplyGroup(agentGenerationStates, fif ??= fuo);

				var editorModes = new global::Microsoft.UI.Xaml.VisualStateGroup { Name = "EditorModes" };
				// EditorModes is the largest single group here: five states, each with its own
				// state handler and trigger handler.
				editorModes.States.Add(CreateState("NoEditor", fig ??= fup, um.fag ??= um.eye.fdt));
				editorModes.States.Add(CreateState("DefaultEditor", fii ??= fuq, um.fah ??= um.eye.fdu));
				editorModes.States.Add(CreateState("PreviewEditor", fik ??= fus, um.fai ??= um.eye.fdv));
				editorModes.States.Add(CreateState("TemplateEditor", fim ??= fuu, um.faj ??= um.eye.fdw));
				editorModes.States.Add(CreateState("InPlaceEditor", fiq ??= fuw, um.fak ??= um.eye.fdx));
				groups[9] = ApplyGroup(editorModes, fir ??= fva);

				var editorsStackState = new global::Microsoft.UI.Xaml.VisualStateGroup { Name = "EditorsStackState" };
				editorsStackState.States.Add(CreateState("EditorStackFilledState", fis ??= fvb, um.fal ??= um.eye.fdy));
				editorsStackState.States.Add(CreateState("EditorStackEmptyState", fit ??= fvc, um.fam ??= um.eye.fdz));
				groups[10] = ApplyGroup(editorsStackState, fiu ??= fvd);

				var showDataContextNavigationStates = new global::Microsoft.UI.Xaml.VisualStateGroup { Name = "ShowDataContextNavigationStates" };
				showDataContextNavigationStates.States.Add(CreateState("ShowDataContextNavigationState", fiv ??= fve, um.fan ??= um.eye.fea));
				groups[11] = ApplyGroup(showDataContextNavigationStates, fiw ??= fvf);

				var topToolbarStates = new global::Microsoft.UI.Xaml.VisualStateGroup { Name = "TopToolbarStates" };
				// Transitions are added to the group before its states; CreateTransition receives
				// only the state names as strings. Here one transition covers visible to hidden,
				// and the other has a null From, so it is left unrestricted and applies on
				// entering the visible state from any state.
				topToolbarStates.Transitions.Add(CreateTransition("TopToolbarVisibleState", "TopToolbarHiddenState", fja ??= fvg));
				topToolbarStates.Transitions.Add(CreateTransition(null, "TopToolbarVisibleState", fjd ??= fvk));
				// The two TopToolbar states get no trigger. They share their names with the
				// ChangeStateBehaviors attached above.
				topToolbarStates.States.Add(CreateState("TopToolbarHiddenState", fje ??= fvn));
				topToolbarStates.States.Add(CreateState("TopToolbarVisibleState", fjf ??= fvo));
				groups[12] = ApplyGroup(topToolbarStates, fjg ??= fvp);

				var rightSideStates = new global::Microsoft.UI.Xaml.VisualStateGroup { Name = "RightSideStates" };
				// Same shape as TopToolbarStates: a visible-to-hidden transition plus a transition
				// with no From into the visible state.
				rightSideStates.Transitions.Add(CreateTransition("RightSideVisibleState", "RightSideHiddenState", fjm ??= fvq));
				rightSideStates.Transitions.Add(CreateTransition(null, "RightSideVisibleState", fjs ??= fvw));
				rightSideStates.States.Add(CreateState("RightSideHiddenState", fjt ??= fwc));
				rightSideStates.States.Add(CreateState("RightSideVisibleState", fju ??= fwd));
				groups[13] = ApplyGroup(rightSideStates, fjv ??= fwe);

				var rightSideToolStates = new global::Microsoft.UI.Xaml.VisualStateGroup { Name = "RightSideToolStates" };
				// Both transitions end in RightSideToolsNone, one from each visible tool state. No
				// transition is defined into the two visible states.
				rightSideToolStates.Transitions.Add(CreateTransition("RightSideToolsPropertiesVisible", "RightSideToolsNone", fjy ??= fwf));
				rightSideToolStates.Transitions.Add(CreateTransition("RightSideToolsAgentVisible", "RightSideToolsNone", fkb ??= fwi));
				rightSideToolStates.States.Add(CreateState("RightSideToolsNone", fkc ??= fwl));
				rightSideToolStates.States.Add(CreateState("RightSideToolsAgentVisible", fkd ??= fwm));
				rightSideToolStates.States.Add(CreateState("RightSideToolsPropertiesVisible", fke ??= fwn));
				groups[14] = ApplyGroup(rightSideToolStates, fkf ??= fwo);

				var leftSideStates = new global::Microsoft.UI.Xaml.VisualStateGroup { Name = "LeftSideStates" };
				// LeftSideStates mirrors RightSideStates: one transition from visible to hidden
				// and one with no From into visible, with no triggers on either state.
				leftSideStates.Transitions.Add(CreateTransition("LeftSideVisibleState", "LeftSideHiddenState", fkl ??= fwp));
				leftSideStates.Transitions.Add(CreateTransition(null, "LeftSideVisibleState", fkr ??= fwv));
				leftSideStates.States.Add(CreateState("LeftSideHiddenState", fks ??= fxb));
				leftSideStates.States.Add(CreateState("LeftSideVisibleState", fkt ??= fxc));
				groups[15] = ApplyGroup(leftSideStates, fku ??= fxd);

				var leftSideToolStates = new global::Microsoft.UI.Xaml.VisualStateGroup { Name = "LeftSideToolStates" };
				// Three transitions, one from each of the three visible tool combinations back to
				// LeftSideToolsNone. There is none into a visible combination or between two of
				// them.
				leftSideToolStates.Transitions.Add(CreateTransition("LeftSideToolsToolboxAndTreeVisible", "LeftSideToolsNone", fkz ??= fxe));
				leftSideToolStates.Transitions.Add(CreateTransition("LeftSideToolsToolboxVisible", "LeftSideToolsNone", flc ??= fxj));
				leftSideToolStates.Transitions.Add(CreateTransition("LeftSideToolsTreeVisible", "LeftSideToolsNone", flf ??= fxm));
				leftSideToolStates.States.Add(CreateState("LeftSideToolsNone", flg ??= fxp));
				leftSideToolStates.States.Add(CreateState("LeftSideToolsToolboxVisible", flh ??= fxq));
				leftSideToolStates.States.Add(CreateState("LeftSideToolsTreeVisible", fli ??= fxr));
				leftSideToolStates.States.Add(CreateState("LeftSideToolsToolboxAndTreeVisible", flj ??= fxs));
				groups[16] = ApplyGroup(leftSideToolStates, flk ??= fxt);

				var interstitialOverlayStates = new global::Microsoft.UI.Xaml.VisualStateGroup { Name = "InterstitialOverlayStates" };
				// Both states of this group carry triggers, unlike the paired Hidden/Visible
				// groups above, whose states have none.
				interstitialOverlayStates.States.Add(CreateState("InterstitialOverlayHidden", flo ??= fxu, um.faw ??= um.eye.fej));
				interstitialOverlayStates.States.Add(CreateState("InterstitialOverlayVisible", flr ??= fxy, um.fax ??= um.eye.fek));
				groups[17] = ApplyGroup(interstitialOverlayStates, fls ??= fyb);

				var hotDesignIntroStates = new global::Microsoft.UI.Xaml.VisualStateGroup { Name = "HotDesignIntroStates" };
				// Only the visible intro state gets a trigger; the hidden state is created with
				// its state handler alone.
				hotDesignIntroStates.States.Add(CreateState("HotDesignIntroHiddenState", flt ??= fyc));
				hotDesignIntroStates.States.Add(CreateState("HotDesignIntroVisibleState", flu ??= fyd, um.fay ??= um.eye.fel));
				groups[18] = ApplyGroup(hotDesignIntroStates, flv ??= fye);

				var notificationStates = new global::Microsoft.UI.Xaml.VisualStateGroup { Name = "NotificationStates" };
				notificationStates.States.Add(CreateState("NotificationHidden", flz ??= fyf, um.faz ??= um.eye.fem));
				notificationStates.States.Add(CreateState("NotificationVisible", fmc ??= fyj, um.fba ??= um.eye.fen));
				groups[19] = ApplyGroup(notificationStates, fmd ??= fym);

				var interstitialMessageStates = new global::Microsoft.UI.Xaml.VisualStateGroup { Name = "InterstitialMessageStates" };
				// The default message state has no trigger, while the undo and redo states each
				// have one.
				interstitialMessageStates.States.Add(CreateState("DefaultInterstitialMessageState", fme ??= fyn));
				interstitialMessageStates.States.Add(CreateState("UndoInterstitialMessageState", fmf ??= fyo, um.fbb ??= um.eye.feo));
				interstitialMessageStates.States.Add(CreateState("RedoInterstitialMessageState", fmg ??= fyp, um.fbc ??= um.eye.fep));
				groups[20] = ApplyGroup(interstitialMessageStates, fmh ??= fyq);

				var navigationBarStates = new global::Microsoft.UI.Xaml.VisualStateGroup { Name = "NavigationBarStates" };
				navigationBarStates.States.Add(CreateState("NavigationBarVisibleState", fmi ??= fyr, um.fbd ??= um.eye.feq));
				groups[21] = ApplyGroup(navigationBarStates, fmj ??= fys);

				var appModeStates = new global::Microsoft.UI.Xaml.VisualStateGroup { Name = "AppModeStates" };
				appModeStates.States.Add(CreateState("EditApplicationState", fmk ??= fyt, um.fbe ??= um.eye.fer));
				appModeStates.States.Add(CreateState("EditDesignState", fml ??= fyu, um.fbf ??= um.eye.fes));
				groups[22] = ApplyGroup(appModeStates, fmm ??= fyv);

				var visibleToolboxesStates = new global::Microsoft.UI.Xaml.VisualStateGroup { Name = "VisibleToolboxesStates" };
				visibleToolboxesStates.States.Add(CreateState("AppToolboxState", fmr ??= fyw, um.fbg ??= um.eye.fet));
				visibleToolboxesStates.States.Add(CreateState("DesignToolboxState", fmw ??= fzb, um.fbh ??= um.eye.feu));
				groups[23] = ApplyGroup(visibleToolboxesStates, fmx ??= fzg);

				var previewIntroStates = new global::Microsoft.UI.Xaml.VisualStateGroup { Name = "PreviewIntroStates" };
				previewIntroStates.States.Add(CreateState("PreviewIntroVisible", fmz ??= fzh, um.fbi ??= um.eye.fev));
				previewIntroStates.States.Add(CreateState("PreviewIntroCollapsed", fnd ??= fzj, um.fbj ??= um.eye.few));
				groups[24] = ApplyGroup(previewIntroStates, fne ??= fzn);

				var previewsSummaryStates = new global::Microsoft.UI.Xaml.VisualStateGroup { Name = "PreviewsSummaryStates" };
				previewsSummaryStates.States.Add(CreateState("PreviewsSummaryVisible", fng ??= fzo, um.fbk ??= um.eye.fex));
				previewsSummaryStates.States.Add(CreateState("PreviewsSummaryCollapsed", fnk ??= fzq, um.fbl ??= um.eye.fey));
				groups[25] = ApplyGroup(previewsSummaryStates, fnl ??= fzu);

				var designAreaStates = new global::Microsoft.UI.Xaml.VisualStateGroup { Name = "DesignAreaStates" };
				designAreaStates.States.Add(CreateState("DesignAreaCollapsed", fnm ??= fzv, um.fbm ??= um.eye.fez));
				groups[26] = ApplyGroup(designAreaStates, fnn ??= fzw);

				var leftSideWidthStates = new global::Microsoft.UI.Xaml.VisualStateGroup { Name = "LeftSideWidthStates" };
				// Wide is created without a trigger, and Narrow and Narrowest each get one.
				leftSideWidthStates.States.Add(CreateState("Wide", fno ??= fzx));
				leftSideWidthStates.States.Add(CreateState("Narrow", fnp ??= fzy, um.fbn ??= um.eye.ffa));
				leftSideWidthStates.States.Add(CreateState("Narrowest", fnq ??= fzz, um.fbo ??= um.eye.ffb));
				groups[27] = ApplyGroup(leftSideWidthStates, fnr ??= gaa);

				var deviceCornerRadiusStates = new global::Microsoft.UI.Xaml.VisualStateGroup { Name = "DeviceCornerRadiusStates" };
				deviceCornerRadiusStates.States.Add(CreateState("SmallDeviceCornerRadius", fns ??= gab, um.fbp ??= um.eye.ffc));
				deviceCornerRadiusStates.States.Add(CreateState("LargeDeviceCornerRadius", fnt ??= gac, um.fbq ??= um.eye.ffd));
				groups[28] = ApplyGroup(deviceCornerRadiusStates, fnu ??= gad);

				var interactivityStates = new global::Microsoft.UI.Xaml.VisualStateGroup { Name = "InteractivityStates" };
				interactivityStates.States.Add(CreateState("InteractivityEnabled", fnv ??= gae));
				// InteractivityEnabled has no trigger, and DisabledInteractivity has one. This
				// group fills the last slot, index 29.
				interactivityStates.States.Add(CreateState("DisabledInteractivity", fnw ??= gaf, um.fbr ??= um.eye.ffe));
				groups[29] = ApplyGroup(interactivityStates, fnx ??= gag);

				// The array is passed as IList<VisualStateGroup>, which single-dimensional arrays
				// implement. The groups are installed in array order, 0 through 29.
				global::Microsoft.UI.Xaml.VisualStateManager.SetVisualStateGroups((global::Microsoft.UI.Xaml.FrameworkElement)__p1, (global::System.Collections.Generic.IList<global::Microsoft.UI.Xaml.VisualStateGroup>)groups);
				// Sets the grid's base URI to the shared
				// __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 value after its states are in
				// place.
				global::Uno.UI.FrameworkElementHelper.SetBaseUri((global::Microsoft.UI.Xaml.FrameworkElement)__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
			}

			/// <summary>
			/// Creates a fresh ChangeStateBehavior on every call, so behaviors are never shared
			/// between calls or grids. StateName is set before the handler is applied, and the
			/// object returned from __PreserveProperties is what gets added to the collection.
			/// </summary>
			private static void AddChangeStateBehavior(global::Uno.UI.HotDesign.Xaml.Interactivity.BehaviorCollection behaviors, string stateName, Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler66 apply)
			{
				// A new instance per state name keeps each of the thirteen behaviors independent.
				ChangeStateBehavior behavior = new ChangeStateBehavior();
				// Setting StateName before XamlApply means the handler runs on a behavior that
				// already has its name.
				behavior.StateName = stateName;
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.DependencyObject>)behaviors).Add((global::Microsoft.UI.Xaml.DependencyObject)GlobalStaticResources.__PreserveProperties<ChangeStateBehavior>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(behavior, apply)));
			}

			/// <summary>
			/// Builds one VisualState. The name is set first. If triggerApply is non-null, a
			/// StateTrigger is configured through XamlApply and added before the state's own
			/// handler runs. The value returned is the state after XamlApply and
			/// __PreserveProperties, not necessarily the original reference.
			/// </summary>
			private static global::Microsoft.UI.Xaml.VisualState CreateState(string name, Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 apply, Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33? triggerApply = null)
			{
				// A new VisualState per call, so no state object is shared between groups.
				global::Microsoft.UI.Xaml.VisualState state = new global::Microsoft.UI.Xaml.VisualState();
				state.Name = name;
				// With the default null triggerApply, StateTriggers stays empty.
				if (triggerApply != null)
				{
					// The trigger is created and configured through XamlApply with triggerApply
					// before it is added to the state's StateTriggers.
					global::Microsoft.UI.Xaml.StateTrigger trigger = new global::Microsoft.UI.Xaml.StateTrigger();
					state.StateTriggers.Add((global::Microsoft.UI.Xaml.StateTriggerBase)GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.StateTrigger>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(trigger, triggerApply)));
				}
				// The state handler runs after the trigger is attached, so it sees the state with
				// its name and trigger already set.
				return GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualState>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(state, apply));
			}

			/// <summary>
			/// Builds one VisualTransition between named states. From is optional and To is
			/// required, and the apply handler runs after both are set.
			/// </summary>
			private static global::Microsoft.UI.Xaml.VisualTransition CreateTransition(string? from, string to, Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler67 apply)
			{
				global::Microsoft.UI.Xaml.VisualTransition transition = new global::Microsoft.UI.Xaml.VisualTransition();
				// When from is null, From keeps its default, so the transition is not limited to
				// one source state. The calls above use this to cover entry into a visible state
				// from anywhere.
				if (from != null)
				{
					transition.From = from;
				}
				// To is always assigned, so every transition built here names its target state.
				transition.To = to;
				return GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualTransition>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(transition, apply));
			}

			/// <summary>
			/// Adds no states or transitions itself. It only runs the group's handler through
			/// XamlApply and returns the result of __PreserveProperties, which fsv stores in the
			/// groups array.
			/// </summary>
			private static global::Microsoft.UI.Xaml.VisualStateGroup ApplyGroup(global::Microsoft.UI.Xaml.VisualStateGroup group, Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8 apply)
			{
				return GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualStateGroup>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(group, apply));
			}
		}
	}
}
