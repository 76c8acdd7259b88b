/*
 * Builds the visual states for a Grid inside a control template. nr creates five
 * VisualStateGroups, fills each one with its states, triggers and, in one case, a transition,
 * stores them in a five-slot array and attaches that array to the Grid. Each object is passed
 * through ApplyExtensions' XamlApply together with a handler. The Register… and Apply… methods
 * below are the handlers for the states and groups of the first four groups: each records its
 * object in me.__nameScope and on the matching property of __that. The Apply… methods also give
 * their state a delegate, through MarkupHelper.SetVisualStateLazy, that adds one Setter changing a
 * named element's Background or Visibility.
 */
using System.Diagnostics.CodeAnalysis;
using Windows.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Shapes;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Documents;


namespace Uno.UI.HotDesign.Previews.__Resources
{
	using ApplyExtensions = Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions;

	internal partial class __Generic_b915a3bf6137f9b8b289633309c9980f
	{
		public partial class __ResDicΞ8_StyΞ1_Set_ValΞ0_ConTem
		{
			internal sealed partial class bd
			{
				/// <summary>
				/// Builds the groups in a fixed order and writes them to __groups slots 0 to 4. The
				/// array is passed to SetVisualStateGroups only after every slot is filled, and
				/// then the base URI is set and CreationComplete is called on the root Grid.
				/// </summary>
				internal void nr(global::Microsoft.UI.Xaml.Controls.Grid __rootInstance)
				{
					// Sized for exactly the five groups below: HostedToolStates at 0, ResultsState
					// at 1, AppPreviewsEnabledStates at 2, PreviewsTabsStates at 3 and
					// DisableOverlayStates at 4. Adding a group means growing this array and using
					// a new index.
					var __groups = new global::Microsoft.UI.Xaml.VisualStateGroup[5];

					var hostedToolStates = new global::Microsoft.UI.Xaml.VisualStateGroup { Name = @"HostedToolStates" };
					// The ?? pattern creates each handler delegate on first use and keeps it in
					// its field, so later calls to nr reuse the same delegate instance instead of
					// allocating a new one.
					hostedToolStates.States.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualState>(ApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(
						new global::Microsoft.UI.Xaml.VisualState { Name = @"NotHostedToolState" },
						mg ?? (mg = new ApplyExtensions.XamlApplyHandler14(RegisterNotHostedToolState)))));
					// Held in a local so its trigger can be attached before the state goes through
					// XamlApply and into the group. The trigger's handler comes from bc.lh and is
					// cached in a field of bc, not in this class.
					var isHostedToolState = new global::Microsoft.UI.Xaml.VisualState { Name = @"IsHostedToolState" };
					isHostedToolState.StateTriggers.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.StateTrigger>(ApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(
						new global::Microsoft.UI.Xaml.StateTrigger(),
						bc.ln ?? (bc.ln = new ApplyExtensions.XamlApplyHandler13(bc.lh.ly)))));
					hostedToolStates.States.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualState>(ApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(
						isHostedToolState,
						mh ?? (mh = new ApplyExtensions.XamlApplyHandler14(ApplyIsHostedToolState)))));
					// The group goes through XamlApply only after both of its states are in its
					// States collection.
					__groups[0] = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualStateGroup>(ApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(
						hostedToolStates,
						mi ?? (mi = new ApplyExtensions.XamlApplyHandler25(RegisterHostedToolStates))));

					// Same shape as the first group: an untriggered Results state, plus
					// NoControlsResults, whose StateTrigger handler is bc.lh.lz.
					var resultsState = new global::Microsoft.UI.Xaml.VisualStateGroup { Name = @"ResultsState" };
					resultsState.States.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualState>(ApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(
						new global::Microsoft.UI.Xaml.VisualState { Name = @"Results" },
						mj ?? (mj = new ApplyExtensions.XamlApplyHandler14(RegisterResults)))));
					var noControlsResults = new global::Microsoft.UI.Xaml.VisualState { Name = @"NoControlsResults" };
					noControlsResults.StateTriggers.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.StateTrigger>(ApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(
						new global::Microsoft.UI.Xaml.StateTrigger(),
						bc.lo ?? (bc.lo = new ApplyExtensions.XamlApplyHandler13(bc.lh.lz)))));
					resultsState.States.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualState>(ApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(
						noControlsResults,
						mk ?? (mk = new ApplyExtensions.XamlApplyHandler14(ApplyNoControlsResults)))));
					__groups[1] = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualStateGroup>(ApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(
						resultsState,
						ml ?? (ml = new ApplyExtensions.XamlApplyHandler25(RegisterResultsState))));

					var appPreviewsEnabledStates = new global::Microsoft.UI.Xaml.VisualStateGroup { Name = @"AppPreviewsEnabledStates" };
					appPreviewsEnabledStates.States.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualState>(ApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(
						new global::Microsoft.UI.Xaml.VisualState { Name = @"AppPreviewsNotEnabledState" },
						mm ?? (mm = new ApplyExtensions.XamlApplyHandler14(RegisterAppPreviewsNotEnabledState)))));
					var appPreviewsEnabledState = new global::Microsoft.UI.Xaml.VisualState { Name = @"AppPreviewsEnabledState" };
					appPreviewsEnabledState.StateTriggers.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.StateTrigger>(ApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(
						new global::Microsoft.UI.Xaml.StateTrigger(),
						bc.lp ?? (bc.lp = new ApplyExtensions.XamlApplyHandler13(bc.lh.ma)))));
					appPreviewsEnabledStates.States.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualState>(ApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(
						appPreviewsEnabledState,
						mn ?? (mn = new ApplyExtensions.XamlApplyHandler14(ApplyAppPreviewsEnabledState)))));
					__groups[2] = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualStateGroup>(ApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(
						appPreviewsEnabledStates,
						mo ?? (mo = new ApplyExtensions.XamlApplyHandler25(RegisterAppPreviewsEnabledStates))));

					// Unlike the other groups, both tab states carry a StateTrigger and neither is
					// left untriggered. Each has its own handler from bc.lh.
					var previewsTabsStates = new global::Microsoft.UI.Xaml.VisualStateGroup { Name = @"PreviewsTabsStates" };
					var controlsTabState = new global::Microsoft.UI.Xaml.VisualState { Name = @"ControlsTabState" };
					controlsTabState.StateTriggers.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.StateTrigger>(ApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(
						new global::Microsoft.UI.Xaml.StateTrigger(),
						bc.lq ?? (bc.lq = new ApplyExtensions.XamlApplyHandler13(bc.lh.mb)))));
					previewsTabsStates.States.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualState>(ApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(
						controlsTabState,
						mp ?? (mp = new ApplyExtensions.XamlApplyHandler14(ApplyControlsTabState)))));
					var templatesTabState = new global::Microsoft.UI.Xaml.VisualState { Name = @"TemplatesTabState" };
					templatesTabState.StateTriggers.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.StateTrigger>(ApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(
						new global::Microsoft.UI.Xaml.StateTrigger(),
						bc.lr ?? (bc.lr = new ApplyExtensions.XamlApplyHandler13(bc.lh.mc)))));
					previewsTabsStates.States.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualState>(ApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(
						templatesTabState,
						mq ?? (mq = new ApplyExtensions.XamlApplyHandler14(ApplyTemplatesTabState)))));
					__groups[3] = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualStateGroup>(ApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(
						previewsTabsStates,
						mr ?? (mr = new ApplyExtensions.XamlApplyHandler25(RegisterPreviewsTabsStates))));

					var disableOverlayStates = new global::Microsoft.UI.Xaml.VisualStateGroup { Name = @"DisableOverlayStates" };
					// The only VisualTransition here. It is declared one way, from
					// DisableOverlayVisibleState to DisableOverlayCollapsedState, so it applies
					// only to that change and not to the reverse one.
					disableOverlayStates.Transitions.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualTransition>(ApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(
						new global::Microsoft.UI.Xaml.VisualTransition { From = "DisableOverlayVisibleState", To = "DisableOverlayCollapsedState" },
						mv ?? (mv = new ApplyExtensions.XamlApplyHandler26(oe)))));
					disableOverlayStates.States.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualState>(ApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(
						new global::Microsoft.UI.Xaml.VisualState { Name = @"DisableOverlayCollapsedState" },
						mw ?? (mw = new ApplyExtensions.XamlApplyHandler14(oi)))));
					var disableOverlayVisibleState = new global::Microsoft.UI.Xaml.VisualState { Name = @"DisableOverlayVisibleState" };
					// Uses IsEqualStateTrigger instead of StateTrigger. To is set in the
					// initializer, so it already holds the string "True" when the object reaches
					// XamlApply and the handler bc.lh.md.
					disableOverlayVisibleState.StateTriggers.Add(GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Client.Core.StateTriggers.IsEqualStateTrigger>(ApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(
						new global::Uno.UI.HotDesign.Client.Core.StateTriggers.IsEqualStateTrigger
						{
							To = "True",
						},
						bc.ls ?? (bc.ls = new ApplyExtensions.XamlApplyHandler30(bc.lh.md)))));
					disableOverlayStates.States.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualState>(ApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(
						disableOverlayVisibleState,
						my ?? (my = new ApplyExtensions.XamlApplyHandler14(oj)))));
					__groups[4] = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualStateGroup>(ApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(
						disableOverlayStates,
						mz ?? (mz = new ApplyExtensions.XamlApplyHandler25(ol))));

					// Attaches the five groups to the root Grid in index order. CreationComplete
					// comes last, after the groups and the base URI are in place.
					global::Microsoft.UI.Xaml.VisualStateManager.SetVisualStateGroups(__rootInstance, __groups);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__rootInstance, __baseUri_Generic_b915a3bf6137f9b8b289633309c9980f);
					__rootInstance.CreationComplete();
				}

				/// <summary>
				/// Keeps the name-scope entry and the __that property pointing at the same state.
				/// The string must stay equal to the Name set in nr, so that a lookup by name finds
				/// this object.
				/// </summary>
				internal void RegisterNotHostedToolState(global::Microsoft.UI.Xaml.VisualState __ans)
				{
					me.__nameScope.RegisterName("NotHostedToolState", __ans);
					__that.NotHostedToolState = __ans;
				}

				internal void ApplyIsHostedToolState(global::Microsoft.UI.Xaml.VisualState __ans)
				{
					me.__nameScope.RegisterName("IsHostedToolState", __ans);
					__that.IsHostedToolState = __ans;
					// The Setter is built only inside this delegate, so the state has no setters
					// until the delegate runs. The delegate captures both __ans and me.
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__ans, delegate
					{
						// Sets again the same name that nr gave the state, so Name matches the
						// registered key when the setter is built.
						__ans.Name = "IsHostedToolState";
						__ans.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter()
						{
							// TargetPropertyPath pairs the element object with the property name
							// as text, so "Background" must name a property of that element. The
							// value is given as the string "Transparent" rather than as a brush
							// object.
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(me._PreviewsSearchContentSubject, "Background"),
							Value = "Transparent",
						}));
					});
				}

				/// <summary>
				/// Registers the group itself, so the group name and the names of its two states
				/// share one name scope.
				/// </summary>
				internal void RegisterHostedToolStates(global::Microsoft.UI.Xaml.VisualStateGroup __ans)
				{
					me.__nameScope.RegisterName("HostedToolStates", __ans);
					__that.HostedToolStates = __ans;
				}

				internal void RegisterResults(global::Microsoft.UI.Xaml.VisualState __ans)
				{
					me.__nameScope.RegisterName("Results", __ans);
					__that.Results = __ans;
				}

				/// <summary>
				/// While NoControlsResults is active, its only setter makes the element in
				/// me._NoResultFoundGridSubject visible. RegisterResults adds no setter, so the
				/// Results state changes nothing by itself.
				/// </summary>
				internal void ApplyNoControlsResults(global::Microsoft.UI.Xaml.VisualState __ans)
				{
					me.__nameScope.RegisterName("NoControlsResults", __ans);
					__that.NoControlsResults = __ans;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__ans, delegate
					{
						__ans.Name = "NoControlsResults";
						__ans.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter()
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(me._NoResultFoundGridSubject, "Visibility"),
							Value = "Visible",
						}));
					});
				}

				internal void RegisterResultsState(global::Microsoft.UI.Xaml.VisualStateGroup __ans)
				{
					me.__nameScope.RegisterName("ResultsState", __ans);
					__that.ResultsState = __ans;
				}

				internal void RegisterAppPreviewsNotEnabledState(global::Microsoft.UI.Xaml.VisualState __ans)
				{
					me.__nameScope.RegisterName("AppPreviewsNotEnabledState", __ans);
					__that.AppPreviewsNotEnabledState = __ans;
				}

				/// <summary>
				/// In this state the element in me._PreviewsTabsSubject becomes visible.
				/// RegisterAppPreviewsNotEnabledState adds no setter to its state.
				/// </summary>
				internal void ApplyAppPreviewsEnabledState(global::Microsoft.UI.Xaml.VisualState __ans)
				{
					me.__nameScope.RegisterName("AppPreviewsEnabledState", __ans);
					__that.AppPreviewsEnabledState = __ans;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__ans, delegate
					{
						__ans.Name = "AppPreviewsEnabledState";
						__ans.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter()
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(me._PreviewsTabsSubject, "Visibility"),
							Value = "Visible",
						}));
					});
				}

				internal void RegisterAppPreviewsEnabledStates(global::Microsoft.UI.Xaml.VisualStateGroup __ans)
				{
					me.__nameScope.RegisterName("AppPreviewsEnabledStates", __ans);
					__that.AppPreviewsEnabledStates = __ans;
				}

				/// <summary>
				/// ControlsTabState and TemplatesTabState each make a different element visible:
				/// this one shows me._ControlsItemsTreeViewSubject, and the next one shows
				/// me._AppPreviewsTreeViewSubject.
				/// </summary>
				internal void ApplyControlsTabState(global::Microsoft.UI.Xaml.VisualState __ans)
				{
					me.__nameScope.RegisterName("ControlsTabState", __ans);
					__that.ControlsTabState = __ans;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__ans, delegate
					{
						__ans.Name = "ControlsTabState";
						__ans.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter()
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(me._ControlsItemsTreeViewSubject, "Visibility"),
							Value = "Visible",
						}));
					});
				}

				/// <summary>
				/// Mirrors ApplyControlsTabState but targets me._AppPreviewsTreeViewSubject. Which
				/// of the two elements is shown depends on which tab state's trigger is active.
				/// </summary>
				internal void ApplyTemplatesTabState(global::Microsoft.UI.Xaml.VisualState __ans)
				{
					me.__nameScope.RegisterName("TemplatesTabState", __ans);
					__that.TemplatesTabState = __ans;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__ans, delegate
					{
						__ans.Name = "TemplatesTabState";
						__ans.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter()
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(me._AppPreviewsTreeViewSubject, "Visibility"),
							Value = "Visible",
						}));
					});
				}

				/// <summary>
				/// Handler for the group stored at index 3. The registered string matches the Name
				/// that nr gives the group, so lookup by name and the __that property reach the
				/// same object.
				/// </summary>
				internal void RegisterPreviewsTabsStates(global::Microsoft.UI.Xaml.VisualStateGroup __ans)
				{
					me.__nameScope.RegisterName("PreviewsTabsStates", __ans);
					__that.PreviewsTabsStates = __ans;
				}
			}
		}
	}
}
