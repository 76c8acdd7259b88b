/*
 * Attaches data bindings to visual-state triggers, one trigger per method. Each method takes a
 * ChangeStateBehavior or a StateTrigger and binds its IsActiveProperty to a named property path.
 * The Binding sets only Path, with no Source or ElementName, so the path is resolved against the
 * target's inherited DataContext. When that source property changes, the trigger's active flag
 * follows it. The methods share no state and need no call order among themselves. Each method
 * affects only the object passed in, and passing null throws when SetBinding is called on it.
 */
#pragma warning disable IDE0005

namespace Uno.UI.HotDesign.Client.__Resources
{
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem
		{
			internal sealed partial class um
			{
				/// <summary>
				/// Binds the behavior's IsActiveProperty to PropertiesVisible on the DataContext.
				/// SetBinding replaces any binding already on that property, so calling this twice
				/// on one behavior leaves a single binding, not two.
				/// </summary>
				internal void fdb(global::Uno.UI.HotDesign.Xaml.Interactivity.ChangeStateBehavior __p1)
				{
					// The string is converted to a PropertyPath. Only the path is set, so the
					// source is whatever DataContext the behavior resolves when the binding is
					// evaluated.
					__p1.SetBinding( ( global::Uno.UI.HotDesign.Xaml.Interactivity.ChangeStateBehavior.IsActiveProperty ), new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)("PropertiesVisible") } );
				}
				/// <summary>
				/// Binds the behavior's IsActiveProperty to LeftSideToolsHidden. This method and
				/// the one after it differ from the first only in the path string, so a typo in a
				/// path breaks only that one behavior.
				/// </summary>
				internal void fdc(global::Uno.UI.HotDesign.Xaml.Interactivity.ChangeStateBehavior __p1)
				{
					__p1.SetBinding( ( global::Uno.UI.HotDesign.Xaml.Interactivity.ChangeStateBehavior.IsActiveProperty ), new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)("LeftSideToolsHidden") } );
				}
				/// <summary>
				/// Binds IsActiveProperty to ToolboxOnlyVisible. The source path is an unchecked
				/// string, so renaming the source property without updating this text leaves the
				/// binding unresolved.
				/// </summary>
				internal void fdd(global::Uno.UI.HotDesign.Xaml.Interactivity.ChangeStateBehavior __p1)
				{
					__p1.SetBinding( ( global::Uno.UI.HotDesign.Xaml.Interactivity.ChangeStateBehavior.IsActiveProperty ), new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)("ToolboxOnlyVisible") } );
				}
				/// <summary>
				/// Binds IsActiveProperty to TreeOnlyVisible, one of the four left-side flags bound
				/// in this group, each on its own behavior instance.
				/// </summary>
				internal void fde(global::Uno.UI.HotDesign.Xaml.Interactivity.ChangeStateBehavior __p1)
				{
					__p1.SetBinding( ( global::Uno.UI.HotDesign.Xaml.Interactivity.ChangeStateBehavior.IsActiveProperty ), new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)("TreeOnlyVisible") } );
				}
				/// <summary>
				/// Binds IsActiveProperty to BothLeftSideVisible. Whether only one of the four
				/// left-side flags is true at a time depends on the source properties, because
				/// nothing here keeps them exclusive.
				/// </summary>
				internal void fdf(global::Uno.UI.HotDesign.Xaml.Interactivity.ChangeStateBehavior __p1)
				{
					__p1.SetBinding( ( global::Uno.UI.HotDesign.Xaml.Interactivity.ChangeStateBehavior.IsActiveProperty ), new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)("BothLeftSideVisible") } );
				}
				/// <summary>
				/// The methods from here on target StateTrigger rather than ChangeStateBehavior.
				/// This one binds StateTrigger.IsActiveProperty to IsAdornersLayerVisible, so the
				/// trigger's state applies while that source value is true.
				/// </summary>
				internal void fdg(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding( ( global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty ), new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)("IsAdornersLayerVisible") } );
				}
				/// <summary>
				/// Binds to HotDesignNotActive. A later method binds a different trigger to the
				/// same path, so both triggers change together when that one source property
				/// changes.
				/// </summary>
				internal void fdh(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding( ( global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty ), new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)("HotDesignNotActive") } );
				}
				/// <summary>
				/// Binds to HotDesignActiveInAppTooling, one of three Hot Design activity flags
				/// bound here to separate triggers.
				/// </summary>
				internal void fdi(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding( ( global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty ), new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)("HotDesignActiveInAppTooling") } );
				}
				/// <summary>
				/// Binds to HotDesignActiveNoTooling. As with the other flags, each trigger reads
				/// its own source property independently.
				/// </summary>
				internal void fdj(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding( ( global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty ), new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)("HotDesignActiveNoTooling") } );
				}
				/// <summary>
				/// Binds to IsDesignMode. StateTrigger exposes no negation, so the opposite state
				/// needs its own source property, which the next method binds.
				/// </summary>
				internal void fdk(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding( ( global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty ), new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)("IsDesignMode") } );
				}
				/// <summary>
				/// Binds to IsNotDesignMode, the counterpart of the previous path. The two triggers
				/// are independent, so if both source values are true, both states become active at
				/// once.
				/// </summary>
				internal void fdl(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding( ( global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty ), new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)("IsNotDesignMode") } );
				}
				/// <summary>
				/// Binds to IsAgentModeOverlayActive on the DataContext.
				/// </summary>
				internal void fdm(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding( ( global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty ), new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)("IsAgentModeOverlayActive") } );
				}
				internal void fdn(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding( ( global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty ), new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)("IsAgentMode") } );
				}
				/// <summary>
				/// Binds to IsAgentChatActive. The next method binds IsAgentChatInactive, so both
				/// paths must be kept consistent at the source.
				/// </summary>
				internal void fdo(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding( ( global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty ), new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)("IsAgentChatActive") } );
				}
				internal void fdp(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding( ( global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty ), new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)("IsAgentChatInactive") } );
				}
				/// <summary>
				/// Binds to AgentNotificationVisible.
				/// </summary>
				internal void fdq(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding( ( global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty ), new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)("AgentNotificationVisible") } );
				}
				internal void fdr(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding( ( global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty ), new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)("HasAgentPreview") } );
				}
				/// <summary>
				/// Binds to IsGenerating.
				/// </summary>
				internal void fds(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding( ( global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty ), new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)("IsGenerating") } );
				}
				/// <summary>
				/// Binds to HotDesignNotActive again, the same path as an earlier method, but this
				/// binding goes on whichever trigger is passed here. Each trigger gets its own
				/// Binding object.
				/// </summary>
				internal void fdt(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding( ( global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty ), new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)("HotDesignNotActive") } );
				}
				/// <summary>
				/// The four methods from here bind triggers to IsDefaultMode, IsPreviewMode,
				/// IsTemplateMode and IsInPlaceMode, each on a separate trigger.
				/// </summary>
				internal void fdu(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding( ( global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty ), new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)("IsDefaultMode") } );
				}
				internal void fdv(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding( ( global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty ), new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)("IsPreviewMode") } );
				}
				internal void fdw(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding( ( global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty ), new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)("IsTemplateMode") } );
				}
				internal void fdx(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding( ( global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty ), new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)("IsInPlaceMode") } );
				}
				/// <summary>
				/// Binds to IsEditorStackFilled. The following method binds IsEditorStackEmpty to
				/// another trigger as its counterpart.
				/// </summary>
				internal void fdy(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding( ( global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty ), new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)("IsEditorStackFilled") } );
				}
				internal void fdz(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding( ( global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty ), new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)("IsEditorStackEmpty") } );
				}
				/// <summary>
				/// A dotted path binds to ShowDataContextNavigation on the object held in
				/// DataContextNavigationViewModel. The binding also follows changes to that
				/// intermediate property, if its owner raises change notifications.
				/// </summary>
				internal void fea(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding( ( global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty ), new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)("DataContextNavigationViewModel.ShowDataContextNavigation") } );
				}
				/// <summary>
				/// Binds to InterstitialOverlayNotVisible. The next method binds the visible form
				/// of the same flag to another trigger.
				/// </summary>
				internal void fej(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding( ( global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty ), new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)("InterstitialOverlayNotVisible") } );
				}
				internal void fek(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding( ( global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty ), new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)("InterstitialOverlayVisible") } );
				}
				/// <summary>
				/// A nested path reads HotDesignIntroVisible through the HotDesignIntroViewModel
				/// property of the DataContext.
				/// </summary>
				internal void fel(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding( ( global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty ), new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)("HotDesignIntroViewModel.HotDesignIntroVisible") } );
				}
				/// <summary>
				/// Binds to IsNotificationHidden. The next method binds IsNotificationVisible as
				/// the paired state.
				/// </summary>
				internal void fem(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding( ( global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty ), new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)("IsNotificationHidden") } );
				}
				internal void fen(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding( ( global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty ), new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)("IsNotificationVisible") } );
				}
				/// <summary>
				/// Binds to IsReverting. The next method binds IsRestoring to a separate trigger,
				/// so the two states can both be active.
				/// </summary>
				internal void feo(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding( ( global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty ), new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)("IsReverting") } );
				}
				internal void fep(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding( ( global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty ), new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)("IsRestoring") } );
				}
				/// <summary>
				/// Binds to NavigationBarVisible.
				/// </summary>
				internal void feq(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding( ( global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty ), new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)("NavigationBarVisible") } );
				}
				/// <summary>
				/// Binds to EditApplicationMode. The next method binds EditDesignMode to another
				/// trigger.
				/// </summary>
				internal void fer(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding( ( global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty ), new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)("EditApplicationMode") } );
				}
				internal void fes(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding( ( global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty ), new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)("EditDesignMode") } );
				}
				/// <summary>
				/// Binds to IsAppToolBoxVisible. The next method binds IsDesignToolBoxVisible.
				/// </summary>
				internal void fet(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding( ( global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty ), new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)("IsAppToolBoxVisible") } );
				}
				internal void feu(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding( ( global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty ), new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)("IsDesignToolBoxVisible") } );
				}
				/// <summary>
				/// Binds to IsPreviewIntroVisible. The next method binds its collapsed form to a
				/// separate trigger.
				/// </summary>
				internal void fev(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding( ( global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty ), new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)("IsPreviewIntroVisible") } );
				}
				internal void few(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding( ( global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty ), new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)("IsPreviewIntroCollapsed") } );
				}
				/// <summary>
				/// Binds to IsPreviewsSummaryVisible. Its collapsed counterpart is bound by the
				/// following method.
				/// </summary>
				internal void fex(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding( ( global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty ), new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)("IsPreviewsSummaryVisible") } );
				}
				internal void fey(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding( ( global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty ), new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)("IsPreviewsSummaryCollapsed") } );
				}
				/// <summary>
				/// Binds to IsDesignAreaCollapsed.
				/// </summary>
				internal void fez(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding( ( global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty ), new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)("IsDesignAreaCollapsed") } );
				}
				/// <summary>
				/// Binds to LeftSideWidthIsNarrow. The next method binds LeftSideWidthIsNarrowest,
				/// and each trigger is active only while its own source flag is true.
				/// </summary>
				internal void ffa(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding( ( global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty ), new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)("LeftSideWidthIsNarrow") } );
				}
				internal void ffb(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding( ( global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty ), new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)("LeftSideWidthIsNarrowest") } );
				}
				/// <summary>
				/// Both this method and the next use nested paths through DeviceFrameViewModel,
				/// reading its IsSmallDevicesBorderEnabled and IsLargerDevicesBorderEnabled flags.
				/// </summary>
				internal void ffc(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding( ( global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty ), new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)("DeviceFrameViewModel.IsSmallDevicesBorderEnabled") } );
				}
				internal void ffd(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding( ( global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty ), new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)("DeviceFrameViewModel.IsLargerDevicesBorderEnabled") } );
				}
				/// <summary>
				/// Binds to IsCanvasInteractivityDisabled, the last trigger binding in this group.
				/// </summary>
				internal void ffe(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding( ( global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty ), new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)("IsCanvasInteractivityDisabled") } );
				}
			}
		}
	}
}
