/*
 * Sets up the root Grid of a control template and one of its visual states. ApplyRootGrid receives
 * the Grid, records it on __that, registers it under a name and applies two theme brushes. It then
 * binds the Grid's height to the templated parent, attaches seven visual state groups, sets a base
 * URI and finally calls CreationComplete. While the groups are built, each state, group, trigger
 * and transition gets a handler that is created on first use and kept in a field. One such handler
 * is ApplyHotDesignInactive, which records the HotDesignInactive state the same way the Grid is
 * recorded.
 */
namespace Uno.UI.HotDesign.Client.__Resources
{
	#pragma warning disable 219 // Unused field used for caching
	#pragma warning disable 105 // duplicate using directives
	#pragma warning disable 414 // Unused field used for caching
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ72_StyΞ5_Set_ValΞ0_ConTem
		{
			internal sealed partial class RootGridScope {
				/// <summary>
				/// Must run with the Grid instance for this template; every later step works on
				/// that same instance, so the field assignments and the name registration see one
				/// object.
				/// </summary>
				internal void ApplyRootGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1) {
					// The same Grid ends up in two places on __that, this field and the RootGrid
					// property below, so code reading either one gets the same element.
					__that._component_34 = __p1;
					// Registering in the name scope reached through gmi lets a lookup of
					// "RootGrid" within this template find the Grid. A second registration of that
					// name in the same scope would clash.
					gmi.__nameScope.RegisterName(@"RootGrid",__p1);
					__that.RootGrid = __p1;
					// The brush is passed by resource key and marked as a theme resource
					// extension, so it is resolved through the resource resolver with this
					// dictionary's parse context rather than set as a fixed value. Hot reload
					// support is turned off for it.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "SolidBackgroundFillColorTertiaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					// Same lookup pattern as the background, here for the border brush and its own
					// key.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, Microsoft.UI.Xaml.Controls.Grid.BorderBrushProperty, "HD_BorderStrokeSolidBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					// Height follows the templated control's Height. If the control sets Height to
					// 40, the Grid is 40 tall. If the control leaves Height unset (NaN), the Grid
					// gets NaN too and sizes itself automatically.
					__p1.SetBinding(Microsoft.UI.Xaml.FrameworkElement.HeightProperty, new global::Microsoft.UI.Xaml.Data.Binding(){Path="Height",RelativeSource=new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
					// Local alias for the Grid, used when the state groups are attached below.
					var @___p1=__p1;
					// Builds seven groups with two states each. Only the second state in each
					// group has a trigger, so the first is entered only by a GoToState call with
					// its name. Each handler is created with x ?? (x = new ...), so it is built
					// once per scope instance and reused on later applications.
					// ModeToggleOverlayStates differs from the others: it uses IsEqualStateTrigger
					// with To="True", and it has one transition that applies only when moving from
					// the visible state to the collapsed state; the reverse change has no
					// transition of its own.
					var @___v28=new global::Microsoft.UI.Xaml.VisualStateGroup[]{
						new global::Microsoft.UI.Xaml.VisualStateGroup(){Name="HotDesignActiveStates",States={
							 GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.VisualState(){Name="HotDesignInactive",
							}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(gmk ?? (gmk=new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(ApplyHotDesignInactive)))) ,
							 GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.VisualState(){Name="HotDesignActive",StateTriggers={ 
								 GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.StateTrigger().Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(ya.gli ?? (ya.gli=new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33(ya.gkv.gmb)))) 
							},
							}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(gml ?? (gml=new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(goz)))) ,
						},}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(gmm ?? (gmm=new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8(gpa))),
						new global::Microsoft.UI.Xaml.VisualStateGroup(){Name="HostedToolStates",States={
							 GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.VisualState(){Name="NotHostedToolState",
							}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(gmn ?? (gmn=new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(gpb)))) ,
							 GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.VisualState(){Name="IsHostedToolState",StateTriggers={ 
								 GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.StateTrigger().Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(ya.glj ?? (ya.glj=new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33(ya.gkv.gmc)))) 
							},
							}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(gmo ?? (gmo=new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(gpc)))) ,
						},}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(gmp ?? (gmp=new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8(gpd))),
						new global::Microsoft.UI.Xaml.VisualStateGroup(){Name="ToolbuttonStates",States={
							 GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.VisualState(){Name="LimitedToolbuttons",
							}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(gmq ?? (gmq=new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(gpe)))) ,
							 GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.VisualState(){Name="AllToolbuttonsVisible",StateTriggers={ 
								 GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.StateTrigger().Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(ya.glk ?? (ya.glk=new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33(ya.gkv.gmd)))) 
							},
							}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(gmr ?? (gmr=new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(gpf)))) ,
						},}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(gms ?? (gms=new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8(gpg))),
						new global::Microsoft.UI.Xaml.VisualStateGroup(){Name="AgentButtonStates",States={
							 GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.VisualState(){Name="AgentButtonHidden",
							}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(gmt ?? (gmt=new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(gph)))) ,
							 GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.VisualState(){Name="AgentButtonVisible",StateTriggers={ 
								 GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.StateTrigger().Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(ya.gll ?? (ya.gll=new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33(ya.gkv.gme)))) 
							},
							}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(gmu ?? (gmu=new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(gpi)))) ,
						},}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(gmv ?? (gmv=new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8(gpj))),
						new global::Microsoft.UI.Xaml.VisualStateGroup(){Name="MenuStates",States={
							 GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.VisualState(){Name="LimitedMenus",
							}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(gmw ?? (gmw=new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(gpk)))) ,
							 GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.VisualState(){Name="AllMenus",StateTriggers={ 
								 GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.StateTrigger().Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(ya.glm ?? (ya.glm=new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33(ya.gkv.gmf)))) 
							},
							}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(gmx ?? (gmx=new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(gpl)))) ,
						},}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(gmy ?? (gmy=new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8(gpm))),
						new global::Microsoft.UI.Xaml.VisualStateGroup(){Name="ModeToggleOverlayStates",Transitions={
							GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.VisualTransition(){From="ModeToggleOverlayVisibleState",To="ModeToggleOverlayCollapsedState"}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(gnc ?? (gnc=new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler67(gpn))))},States={
							 GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.VisualState(){Name="ModeToggleOverlayCollapsedState",
							}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(gnd ?? (gnd=new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(gpr)))) ,
							 GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.VisualState(){Name="ModeToggleOverlayVisibleState",StateTriggers={ 
								 GlobalStaticResources.__PreserveProperties(new global::Uno.UI.HotDesign.Client.Core.StateTriggers.IsEqualStateTrigger(){To="True"}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(ya.gln ?? (ya.gln=new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler78(ya.gkv.gmg)))) 
							},
							}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(gnf ?? (gnf=new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(gps)))) ,
						},}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(gng ?? (gng=new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8(gpu))),
						new global::Microsoft.UI.Xaml.VisualStateGroup(){Name="PreviewIntroStates",States={
							 GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.VisualState(){Name="PreviewIntroHiddenState",
							}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(gnh ?? (gnh=new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(gpv)))) ,
							 GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.VisualState(){Name="PreviewIntroVisibleState",StateTriggers={ 
								 GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.StateTrigger().Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(ya.glo ?? (ya.glo=new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33(ya.gkv.gmh)))) 
							},
							}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(gni ?? (gni=new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(gpw)))) ,
						},}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(gnj ?? (gnj=new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8(gpx))),
					};
					// Attaches all groups in one call, after the array is complete. Until then,
					// GoToState calls on this Grid have no groups to search.
					global::Microsoft.UI.Xaml.VisualStateManager.SetVisualStateGroups(@___p1,@___v28);
					// Gives the Grid the base URI of this resource dictionary, so relative URIs
					// used inside it resolve against that location.
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1,__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					// Marks the Grid's setup as finished. It comes after every property, binding
					// and state group above has been set, so all of them are in place when it
					// runs.
					__p1.CreationComplete();
				}
				/// <summary>
				/// The handler for the HotDesignInactive state, cached in gmk and invoked through
				/// the XamlApply call when that state is created inside ApplyRootGrid.
				/// </summary>
				internal void ApplyHotDesignInactive(global::Microsoft.UI.Xaml.VisualState __p1) {
					// Registers the state under its name in the same name scope as the Grid, so
					// "HotDesignInactive" can be looked up from this template, then stores it on
					// __that.
					gmi.__nameScope.RegisterName(@"HotDesignInactive",__p1);
					__that.HotDesignInactive = __p1;
				}
			}
		}
	}
}
