/*
 * Builds the visual state groups for a Grid and links every group and state back to named members.
 * jf attaches five groups to the grid: hosted-tool, templates, results, tabs and disable-overlay.
 * Each new group, state, trigger and transition goes through an apply call together with a
 * handler. The handlers defined here register each object by name in hr's name scope and store it
 * on __that. Several of them also hand over a callback that adds setters to show or restyle named
 * elements. jf ends by setting the grid's base URI and then calling CreationComplete.
 */
#pragma warning disable

using Uno.UI.Xaml;
namespace Uno.UI.HotDesign.Toolbox.__Resources
{
	internal partial class __Generic_c096586f54cc1cdaea025897269d8374
	{
		public partial class __ResDicΞ4_StyΞ1_Set_ValΞ0_ConTem
		{
			internal sealed partial class af
			{
				/// <summary>
				/// Gives the Grid all of its visual state groups in one array, in the order
				/// written. Every handler delegate is created the first time it is needed, through
				/// ??, and kept in a field, so later calls reuse the same delegate instead of
				/// allocating a new one.
				/// </summary>
				internal void jf(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					var __rootInstance = __p1;
					global::Microsoft.UI.Xaml.VisualStateManager.SetVisualStateGroups(__rootInstance,
					new global::Microsoft.UI.Xaml.VisualStateGroup[]
					{
						GlobalStaticResources.__PreserveProperties(Generic_c096586f54cc1cdaea025897269d8374XamlApplyExtensions.Generic_c096586f54cc1cdaea025897269d8374_XamlApply(
						new global::Microsoft.UI.Xaml.VisualStateGroup()
						{
						// NotHostedToolState has no trigger and no setters, so it changes nothing.
						// When IsHostedToolState is active, it clears the search content's
						// background (see jh).
						Name = "HostedToolStates",
							States =
							{
								GlobalStaticResources.__PreserveProperties(Generic_c096586f54cc1cdaea025897269d8374XamlApplyExtensions.Generic_c096586f54cc1cdaea025897269d8374_XamlApply(
									new global::Microsoft.UI.Xaml.VisualState()
									{Name = "NotHostedToolState" }
									,
									(ht ?? (ht = new Generic_c096586f54cc1cdaea025897269d8374XamlApplyExtensions.XamlApplyHandler11(jg)))
								)),
								GlobalStaticResources.__PreserveProperties(Generic_c096586f54cc1cdaea025897269d8374XamlApplyExtensions.Generic_c096586f54cc1cdaea025897269d8374_XamlApply(
									new global::Microsoft.UI.Xaml.VisualState()
									{
									// The StateTrigger gets its settings only from the handler
									// passed along with it. That handler's field is reached
									// through the type name ae, so one delegate is shared rather
									// than kept per instance.
									Name = "IsHostedToolState",
										StateTriggers =
										{
											GlobalStaticResources.__PreserveProperties(Generic_c096586f54cc1cdaea025897269d8374XamlApplyExtensions.Generic_c096586f54cc1cdaea025897269d8374_XamlApply(
												new global::Microsoft.UI.Xaml.StateTrigger()
												,
												(__Generic_c096586f54cc1cdaea025897269d8374.__ResDicΞ4_StyΞ1_Set_ValΞ0_ConTem.ae.gz ?? (__Generic_c096586f54cc1cdaea025897269d8374.__ResDicΞ4_StyΞ1_Set_ValΞ0_ConTem.ae.gz = new Generic_c096586f54cc1cdaea025897269d8374XamlApplyExtensions.XamlApplyHandler12(__Generic_c096586f54cc1cdaea025897269d8374.__ResDicΞ4_StyΞ1_Set_ValΞ0_ConTem.ae.gs.hl)))
										))}},
										(hu ?? (hu = new Generic_c096586f54cc1cdaea025897269d8374XamlApplyExtensions.XamlApplyHandler11(jh)))
								)),
							}
							,
						},
						(hv ?? (hv = new Generic_c096586f54cc1cdaea025897269d8374XamlApplyExtensions.XamlApplyHandler13(ji)))
						)),
						GlobalStaticResources.__PreserveProperties(Generic_c096586f54cc1cdaea025897269d8374XamlApplyExtensions.Generic_c096586f54cc1cdaea025897269d8374_XamlApply(
						new global::Microsoft.UI.Xaml.VisualStateGroup()
						{
						// TemplatesNotEnabledState applies nothing. When TemplatesEnabledState is
						// active, jk makes the tabs Visible.
						Name = "TemplatesStates",
							States =
							{
								GlobalStaticResources.__PreserveProperties(Generic_c096586f54cc1cdaea025897269d8374XamlApplyExtensions.Generic_c096586f54cc1cdaea025897269d8374_XamlApply(
									new global::Microsoft.UI.Xaml.VisualState()
									{
									Name = "TemplatesNotEnabledState" }
									,
									(hw ?? (hw = new Generic_c096586f54cc1cdaea025897269d8374XamlApplyExtensions.XamlApplyHandler11(jj)))
								)),
								GlobalStaticResources.__PreserveProperties(Generic_c096586f54cc1cdaea025897269d8374XamlApplyExtensions.Generic_c096586f54cc1cdaea025897269d8374_XamlApply(
									new global::Microsoft.UI.Xaml.VisualState()
									{
									Name = "TemplatesEnabledState",
										StateTriggers =
										{
											GlobalStaticResources.__PreserveProperties(Generic_c096586f54cc1cdaea025897269d8374XamlApplyExtensions.Generic_c096586f54cc1cdaea025897269d8374_XamlApply(
												new global::Microsoft.UI.Xaml.StateTrigger()
												,
												(__Generic_c096586f54cc1cdaea025897269d8374.__ResDicΞ4_StyΞ1_Set_ValΞ0_ConTem.ae.ha ?? (__Generic_c096586f54cc1cdaea025897269d8374.__ResDicΞ4_StyΞ1_Set_ValΞ0_ConTem.ae.ha = new Generic_c096586f54cc1cdaea025897269d8374XamlApplyExtensions.XamlApplyHandler12(__Generic_c096586f54cc1cdaea025897269d8374.__ResDicΞ4_StyΞ1_Set_ValΞ0_ConTem.ae.gs.hm)))
										))}},
										(hx ?? (hx = new Generic_c096586f54cc1cdaea025897269d8374XamlApplyExtensions.XamlApplyHandler11(jk)))
								)),
							}
							,
						},
						(hy ?? (hy = new Generic_c096586f54cc1cdaea025897269d8374XamlApplyExtensions.XamlApplyHandler13(jl)))
						)),
						GlobalStaticResources.__PreserveProperties(Generic_c096586f54cc1cdaea025897269d8374XamlApplyExtensions.Generic_c096586f54cc1cdaea025897269d8374_XamlApply(
						new global::Microsoft.UI.Xaml.VisualStateGroup()
						{
						// Results applies nothing, while NoControlsResults shows the no-result
						// grid. Going back to Results lets that grid return to its own Visibility,
						// because the setters of a state that is left stop applying.
						Name = "ResultsState",
							States =
							{
								GlobalStaticResources.__PreserveProperties(Generic_c096586f54cc1cdaea025897269d8374XamlApplyExtensions.Generic_c096586f54cc1cdaea025897269d8374_XamlApply(
									new global::Microsoft.UI.Xaml.VisualState()
									{
									Name = "Results" }
									,
									(hz ?? (hz = new Generic_c096586f54cc1cdaea025897269d8374XamlApplyExtensions.XamlApplyHandler11(jm)))
								)),
								GlobalStaticResources.__PreserveProperties(Generic_c096586f54cc1cdaea025897269d8374XamlApplyExtensions.Generic_c096586f54cc1cdaea025897269d8374_XamlApply(
									new global::Microsoft.UI.Xaml.VisualState()
									{
									Name = "NoControlsResults",
										StateTriggers =
										{
											GlobalStaticResources.__PreserveProperties(Generic_c096586f54cc1cdaea025897269d8374XamlApplyExtensions.Generic_c096586f54cc1cdaea025897269d8374_XamlApply(
												new global::Microsoft.UI.Xaml.StateTrigger()
												,
												(__Generic_c096586f54cc1cdaea025897269d8374.__ResDicΞ4_StyΞ1_Set_ValΞ0_ConTem.ae.hb ?? (__Generic_c096586f54cc1cdaea025897269d8374.__ResDicΞ4_StyΞ1_Set_ValΞ0_ConTem.ae.hb = new Generic_c096586f54cc1cdaea025897269d8374XamlApplyExtensions.XamlApplyHandler12(__Generic_c096586f54cc1cdaea025897269d8374.__ResDicΞ4_StyΞ1_Set_ValΞ0_ConTem.ae.gs.hn)))
										))}},
										(ia ?? (ia = new Generic_c096586f54cc1cdaea025897269d8374XamlApplyExtensions.XamlApplyHandler11(jn)))
								)),
							}
							,
						},
						(ib ?? (ib = new Generic_c096586f54cc1cdaea025897269d8374XamlApplyExtensions.XamlApplyHandler13(jo)))
						)),
						GlobalStaticResources.__PreserveProperties(Generic_c096586f54cc1cdaea025897269d8374XamlApplyExtensions.Generic_c096586f54cc1cdaea025897269d8374_XamlApply(
						new global::Microsoft.UI.Xaml.VisualStateGroup()
						{
						// Both tab states carry triggers, and this group has no state without one.
						// For example, ControlsTabState makes only the controls repeater Visible,
						// and TemplatesTabState makes only the templates repeater Visible.
						Name = "ToolboxTabsStates",
							States =
							{
								GlobalStaticResources.__PreserveProperties(Generic_c096586f54cc1cdaea025897269d8374XamlApplyExtensions.Generic_c096586f54cc1cdaea025897269d8374_XamlApply(
									new global::Microsoft.UI.Xaml.VisualState()
									{
										// Here StateTriggers is set before Name in the
										// initializer. Both are plain assignments on the new
										// state, so the order does not change the result.
										StateTriggers =
										{
											GlobalStaticResources.__PreserveProperties(Generic_c096586f54cc1cdaea025897269d8374XamlApplyExtensions.Generic_c096586f54cc1cdaea025897269d8374_XamlApply(
												new global::Microsoft.UI.Xaml.StateTrigger()
												,
												(__Generic_c096586f54cc1cdaea025897269d8374.__ResDicΞ4_StyΞ1_Set_ValΞ0_ConTem.ae.hc ?? (__Generic_c096586f54cc1cdaea025897269d8374.__ResDicΞ4_StyΞ1_Set_ValΞ0_ConTem.ae.hc = new Generic_c096586f54cc1cdaea025897269d8374XamlApplyExtensions.XamlApplyHandler12(__Generic_c096586f54cc1cdaea025897269d8374.__ResDicΞ4_StyΞ1_Set_ValΞ0_ConTem.ae.gs.ho)))
										))}
										,
									Name = "ControlsTabState" }
									,
									(ic ?? (ic = new Generic_c096586f54cc1cdaea025897269d8374XamlApplyExtensions.XamlApplyHandler11(jp)))
								)),
								GlobalStaticResources.__PreserveProperties(Generic_c096586f54cc1cdaea025897269d8374XamlApplyExtensions.Generic_c096586f54cc1cdaea025897269d8374_XamlApply(
									new global::Microsoft.UI.Xaml.VisualState()
									{
										StateTriggers =
										{
											GlobalStaticResources.__PreserveProperties(Generic_c096586f54cc1cdaea025897269d8374XamlApplyExtensions.Generic_c096586f54cc1cdaea025897269d8374_XamlApply(
												new global::Microsoft.UI.Xaml.StateTrigger()
												,
												(__Generic_c096586f54cc1cdaea025897269d8374.__ResDicΞ4_StyΞ1_Set_ValΞ0_ConTem.ae.hd ?? (__Generic_c096586f54cc1cdaea025897269d8374.__ResDicΞ4_StyΞ1_Set_ValΞ0_ConTem.ae.hd = new Generic_c096586f54cc1cdaea025897269d8374XamlApplyExtensions.XamlApplyHandler12(__Generic_c096586f54cc1cdaea025897269d8374.__ResDicΞ4_StyΞ1_Set_ValΞ0_ConTem.ae.gs.hp)))
										))}
										,
									Name = "TemplatesTabState" }
									,
									(id ?? (id = new Generic_c096586f54cc1cdaea025897269d8374XamlApplyExtensions.XamlApplyHandler11(jq)))
								)),
							}
							,
						},
						(ie ?? (ie = new Generic_c096586f54cc1cdaea025897269d8374XamlApplyExtensions.XamlApplyHandler13(jr)))
						)),
						GlobalStaticResources.__PreserveProperties(Generic_c096586f54cc1cdaea025897269d8374XamlApplyExtensions.Generic_c096586f54cc1cdaea025897269d8374_XamlApply(
						new global::Microsoft.UI.Xaml.VisualStateGroup()
						{
						// Only one transition is declared, from the visible state to the collapsed
						// one. Showing the overlay therefore has no transition of its own; only
						// hiding it does.
						Name = "DisableOverlayStates",
							Transitions =
							{
								GlobalStaticResources.__PreserveProperties(Generic_c096586f54cc1cdaea025897269d8374XamlApplyExtensions.Generic_c096586f54cc1cdaea025897269d8374_XamlApply(
									new global::Microsoft.UI.Xaml.VisualTransition()
									{
									// From and To must match the state names below exactly.
									// Renaming a state without updating these strings leaves the
									// transition pointing at no state.
									From = "DisableOverlayVisibleState",
									To = "DisableOverlayCollapsedState",
									}
									,
									(ij ?? (ij = new Generic_c096586f54cc1cdaea025897269d8374XamlApplyExtensions.XamlApplyHandler23(js)))
								)),
							},
							States =
							{
								GlobalStaticResources.__PreserveProperties(Generic_c096586f54cc1cdaea025897269d8374XamlApplyExtensions.Generic_c096586f54cc1cdaea025897269d8374_XamlApply(
									new global::Microsoft.UI.Xaml.VisualState()
									{
									Name = "DisableOverlayCollapsedState" }
									,
									(ik ?? (ik = new Generic_c096586f54cc1cdaea025897269d8374XamlApplyExtensions.XamlApplyHandler11(jw)))
								)),
								GlobalStaticResources.__PreserveProperties(Generic_c096586f54cc1cdaea025897269d8374XamlApplyExtensions.Generic_c096586f54cc1cdaea025897269d8374_XamlApply(
									new global::Microsoft.UI.Xaml.VisualState()
									{
									// This trigger is an IsEqualStateTrigger whose To is the
									// string "True", not a bool. The value it compares against is
									// supplied by the handler passed with it.
									Name = "DisableOverlayVisibleState",
										StateTriggers =
										{
											GlobalStaticResources.__PreserveProperties(Generic_c096586f54cc1cdaea025897269d8374XamlApplyExtensions.Generic_c096586f54cc1cdaea025897269d8374_XamlApply(
												new global::Uno.UI.HotDesign.Client.Core.StateTriggers.IsEqualStateTrigger()
												{To = "True", }
												,
												(__Generic_c096586f54cc1cdaea025897269d8374.__ResDicΞ4_StyΞ1_Set_ValΞ0_ConTem.ae.he ?? (__Generic_c096586f54cc1cdaea025897269d8374.__ResDicΞ4_StyΞ1_Set_ValΞ0_ConTem.ae.he = new Generic_c096586f54cc1cdaea025897269d8374XamlApplyExtensions.XamlApplyHandler27(__Generic_c096586f54cc1cdaea025897269d8374.__ResDicΞ4_StyΞ1_Set_ValΞ0_ConTem.ae.gs.hq)))
										))}},
										(im ?? (im = new Generic_c096586f54cc1cdaea025897269d8374XamlApplyExtensions.XamlApplyHandler11(jx)))
								)),
							}
							,
						},
						(io ?? (io = new Generic_c096586f54cc1cdaea025897269d8374XamlApplyExtensions.XamlApplyHandler13(jz)))
						)),
					});
					// Runs after the state groups are attached and before CreationComplete. The
					// base URI comes from __baseUri_Generic_c096586f54cc1cdaea025897269d8374.
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__rootInstance, __baseUri_Generic_c096586f54cc1cdaea025897269d8374);



					// Called last, once the groups and base URI are in place. Any setup placed
					// after this line would run after the grid has already been told that creation
					// is complete.
					__rootInstance.CreationComplete();
				}

				/// <summary>
				/// Runs for the new NotHostedToolState. It registers the state in hr's name scope
				/// so lookups by name find it, then stores it on __that for direct access. ji, jj,
				/// jl, jm, jo and jr follow the same two steps.
				/// </summary>
				internal void jg(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					// The string here must equal the Name set in jf. Otherwise a lookup by the
					// state's own name misses it.
					hr.__nameScope.RegisterName("NotHostedToolState", __p1);
					__that.NotHostedToolState = __p1;
				}

				internal void jh(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					// Registers the state and stores it first. Its setters are added only through
					// the callback passed below.
					hr.__nameScope.RegisterName("IsHostedToolState", __p1);
					__that.IsHostedToolState = __p1;
					// The setters are supplied as a callback instead of being added here. When the
					// callback runs, it sets the name and adds the Background setter to this same
					// state object.
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
					{
						// Repeats the name already set in jf and passed to RegisterName. All three
						// strings must stay identical.
						__p1.Name = "IsHostedToolState";
						__p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
						{
							// Targets the Background of the element in
							// hr._ToolboxSearchContentSubject. The value "Transparent" is given as
							// a string, as it is in markup.
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(hr._ToolboxSearchContentSubject, "Background"),
							Value = "Transparent"
						}));
					});
				}

				/// <summary>
				/// Groups are registered and stored just like states, so code can reach
				/// HostedToolStates by name or through __that.
				/// </summary>
				internal void ji(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
				{
					hr.__nameScope.RegisterName("HostedToolStates", __p1);
					__that.HostedToolStates = __p1;
				}

				internal void jj(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					hr.__nameScope.RegisterName("TemplatesNotEnabledState", __p1);
					__that.TemplatesNotEnabledState = __p1;
				}

				internal void jk(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					// The name registration and the __that assignment come before the setter
					// callback, the same as in jh.
					hr.__nameScope.RegisterName("TemplatesEnabledState", __p1);
					__that.TemplatesEnabledState = __p1;
					// The callback adds three setters to TemplatesEnabledState. Only the first one
					// names an element.
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
					{
						__p1.Name = "TemplatesEnabledState";
						__p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
						{
							// While TemplatesEnabledState is active, the tabs become Visible. In
							// TemplatesNotEnabledState they keep their own Visibility.
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(hr._ToolboxTabsSubject, "Visibility"),
							Value = "Visible"
						}));
						__p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
						{
							Target = null,
							Value = "0"
						}));
						__p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
						{
							Target = null,
							Value = "0"
						}));
					});
				}

				/// <summary>
				/// Registers the TemplatesStates group by name and stores it on __that.
				/// </summary>
				internal void jl(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
				{
					hr.__nameScope.RegisterName("TemplatesStates", __p1);
					__that.TemplatesStates = __p1;
				}

				/// <summary>
				/// Results has no setters, so it only needs to be registered and stored.
				/// </summary>
				internal void jm(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					hr.__nameScope.RegisterName("Results", __p1);
					__that.Results = __p1;
				}

				/// <summary>
				/// Registers NoControlsResults and stores it, then passes a callback that adds its
				/// one setter.
				/// </summary>
				internal void jn(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					hr.__nameScope.RegisterName("NoControlsResults", __p1);
					__that.NoControlsResults = __p1;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
					{
						__p1.Name = "NoControlsResults";
						__p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
						{
							// Shows the element in hr._NoResultFoundGridSubject while
							// NoControlsResults is active. When Results is active again, that
							// element returns to its own Visibility.
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(hr._NoResultFoundGridSubject, "Visibility"),
							Value = "Visible"
						}));
					});
				}

				/// <summary>
				/// Registers the ResultsState group so it can be found by name as well as through
				/// __that.
				/// </summary>
				internal void jo(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
				{
					hr.__nameScope.RegisterName("ResultsState", __p1);
					__that.ResultsState = __p1;
				}

				/// <summary>
				/// Registers ControlsTabState and stores it, then passes a callback for its setter.
				/// </summary>
				internal void jp(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					hr.__nameScope.RegisterName("ControlsTabState", __p1);
					__that.ControlsTabState = __p1;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
					{
						__p1.Name = "ControlsTabState";
						__p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
						{
							// Makes the element in hr._ControlsItemsRepeaterSubject Visible. The
							// templates repeater is not set here, so it keeps its own Visibility
							// while this state is active.
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(hr._ControlsItemsRepeaterSubject, "Visibility"),
							Value = "Visible"
						}));
					});
				}

				/// <summary>
				/// Mirrors jp for the templates tab.
				/// </summary>
				internal void jq(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					hr.__nameScope.RegisterName("TemplatesTabState", __p1);
					__that.TemplatesTabState = __p1;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
					{
						__p1.Name = "TemplatesTabState";
						__p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
						{
							// Makes the element in hr._TemplatesItemsRepeaterSubject Visible while
							// TemplatesTabState is active. The controls repeater keeps its own
							// Visibility.
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(hr._TemplatesItemsRepeaterSubject, "Visibility"),
							Value = "Visible"
						}));
					});
				}

				/// <summary>
				/// Registers the ToolboxTabsStates group by name and stores it on __that. Like the
				/// other group handlers, it adds no setters.
				/// </summary>
				internal void jr(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
				{
					hr.__nameScope.RegisterName("ToolboxTabsStates", __p1);
					__that.ToolboxTabsStates = __p1;
				}
			}
		}
	}
}
