/*
 * Builds the visual tree pieces of a gripper control template and wires up its visual states.
 * ApplyMainGrid runs first on the template's main Grid. It registers the grid by name, creates
 * three visual state groups (background visibility, orientation, gripper type) and attaches them,
 * then gives the grid a tooltip that holds a small description badge. Each state group and state
 * passes through an Apply method here that records it in the shared name scope and on __that. The
 * states' setters are only built when SetVisualStateLazy runs the deferred action.
 */
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace Uno.UI.HotDesign.Client.__Resources
{
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ51_StyΞ0_Set_ValΞ0_ConTem
		{
			internal sealed partial class uf
			{
				/// <summary>
				/// Called with the template's root Grid. The order is: register name, build state
				/// groups, attach them, set tooltip, set base URI, then call CreationComplete last,
				/// so the grid is only marked complete once all of its attached values are in
				/// place.
				/// </summary>
				internal void ApplyMainGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					// Registers the grid under "PART_MainGrid" in the name scope reached through
					// ewa, so name lookups within this template resolve to it.
					ewa.__nameScope.RegisterName("PART_MainGrid", (__p1));
					// The grid is also stored on __that, in addition to the name-scope entry, and
					// later code can read it from there.
					__that.PART_MainGrid = (__p1);
					global::Microsoft.UI.Xaml.Controls.Grid mainGrid = (__p1);
					// The array size is fixed at 3 to match the three groups below, filled at
					// indices 0, 1 and 2. Adding a group means growing this array and using the
					// next index.
					global::Microsoft.UI.Xaml.VisualStateGroup[] visualStateGroups = new global::Microsoft.UI.Xaml.VisualStateGroup[3];

					// Single-state group: only IsBackgroundVisible is defined, so leaving that
					// state returns the background grid's Opacity to its unset value.
					global::Microsoft.UI.Xaml.VisualStateGroup backgroundVisibility = new global::Microsoft.UI.Xaml.VisualStateGroup() { Name = "BackgroundVisibility" };
					global::Microsoft.UI.Xaml.VisualState isBackgroundVisible = new global::Microsoft.UI.Xaml.VisualState() { Name = "IsBackgroundVisible" };
					// The `x ?? (x = new ...)` pattern creates each handler delegate once, caches
					// it in a field, and reuses it on later calls. The trigger itself is
					// configured by the handler built from ue.evl.evt.
					isBackgroundVisible.StateTriggers.Add(GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.StateTrigger(), ue.evm ?? (ue.evm = new global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33(ue.evl.evt)))));
					// ApplyIsBackgroundVisible is passed as the handler, so the state is named,
					// registered and given its lazy setters as it is added to the group.
					backgroundVisibility.States.Add(GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(isBackgroundVisible, ewb ?? (ewb = new global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(ApplyIsBackgroundVisible)))));
					// The group goes through ApplyBackgroundVisibility, which registers the group
					// by name, before it is stored at index 0.
					visualStateGroups[0] = GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(backgroundVisibility, ewc ?? (ewc = new global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8(ApplyBackgroundVisibility))));

					// Orientation group with two mutually exclusive states, Horizontal and
					// Vertical. Each has its own StateTrigger configured by a separate ue.evl
					// handler.
					global::Microsoft.UI.Xaml.VisualStateGroup gripperOrientation = new global::Microsoft.UI.Xaml.VisualStateGroup() { Name = "GripperOrientation" };
					global::Microsoft.UI.Xaml.VisualState horizontal = new global::Microsoft.UI.Xaml.VisualState() { Name = "Horizontal" };
					horizontal.StateTriggers.Add(GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.StateTrigger(), ue.evn ?? (ue.evn = new global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33(ue.evl.evu)))));
					gripperOrientation.States.Add(GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(horizontal, ewd ?? (ewd = new global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(ApplyHorizontal)))));
					// Vertical mirrors Horizontal with the handle's width and height swapped (see
					// ApplyVertical).
					global::Microsoft.UI.Xaml.VisualState vertical = new global::Microsoft.UI.Xaml.VisualState() { Name = "Vertical" };
					vertical.StateTriggers.Add(GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.StateTrigger(), ue.evo ?? (ue.evo = new global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33(ue.evl.evv)))));
					gripperOrientation.States.Add(GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(vertical, ewe ?? (ewe = new global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(ApplyVertical)))));
					visualStateGroups[1] = GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(gripperOrientation, ewf ?? (ewf = new global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8(ApplyGripperOrientation))));

					// Gripper type group with three states: Spacing, Padding and Margin. Spacing
					// is configured by ApplySpacing below. Padding and Margin are passed to the
					// exh and exl handlers.
					global::Microsoft.UI.Xaml.VisualStateGroup gripperType = new global::Microsoft.UI.Xaml.VisualStateGroup() { Name = "GripperType" };
					global::Microsoft.UI.Xaml.VisualState spacing = new global::Microsoft.UI.Xaml.VisualState() { Name = "Spacing" };
					spacing.StateTriggers.Add(GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.StateTrigger(), ue.evp ?? (ue.evp = new global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33(ue.evl.evw)))));
					gripperType.States.Add(GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(spacing, ewj ?? (ewj = new global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(ApplySpacing)))));
					// Padding follows the same trigger-plus-handler shape as Spacing, but its
					// setters come from exh rather than a method shown here.
					global::Microsoft.UI.Xaml.VisualState padding = new global::Microsoft.UI.Xaml.VisualState() { Name = "Padding" };
					padding.StateTriggers.Add(GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.StateTrigger(), ue.evq ?? (ue.evq = new global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33(ue.evl.evx)))));
					gripperType.States.Add(GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(padding, ewn ?? (ewn = new global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(exh)))));
					global::Microsoft.UI.Xaml.VisualState margin = new global::Microsoft.UI.Xaml.VisualState() { Name = "Margin" };
					margin.StateTriggers.Add(GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.StateTrigger(), ue.evr ?? (ue.evr = new global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33(ue.evl.evy)))));
					gripperType.States.Add(GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(margin, ewr ?? (ewr = new global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(exl)))));
					// The group is handed to exp before it is stored at index 2, the last slot in
					// the array.
					visualStateGroups[2] = GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(gripperType, ews ?? (ews = new global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8(exp))));

					// Attaches all three groups to the grid in one call. VisualStateManager looks
					// up states in the groups attached to this element.
					global::Microsoft.UI.Xaml.VisualStateManager.SetVisualStateGroups((mainGrid),(visualStateGroups));
					// The tooltip is made visually bare, with a transparent background, zero
					// padding and zero border, so only the Border content below is drawn.
					global::Microsoft.UI.Xaml.Controls.ToolTipService.SetToolTip((__p1),(GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.ToolTip() {
						IsParsing = true,
						Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent), 
						Padding = new global::Microsoft.UI.Xaml.Thickness(0.0, 0.0, 0.0, 0.0), 
						BorderThickness = new global::Microsoft.UI.Xaml.Thickness(0.0, 0.0, 0.0, 0.0), 
						Content = GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Border() {
							// The description badge is named "PART_GripperDescription" and is not
							// hit-test visible, so pointer input passes through it. It sits 80
							// units in from the left, is 17 high and has corners of radius 4. Its
							// Background is set by the Spacing state through
							// _PART_GripperDescriptionSubject.
							IsParsing = true,
							Name = "PART_GripperDescription", 
							IsHitTestVisible = false, 
							Margin = new global::Microsoft.UI.Xaml.Thickness(80.0, 0.0, 0.0, 0.0), 
							CornerRadius = new global::Microsoft.UI.Xaml.CornerRadius(4.0, 4.0, 4.0, 4.0), 
							Height = 17.0, 
							Child = GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock() {
								// The text has a horizontal inset of 4, and its -1 top and bottom
								// margins let it slightly overflow the 17-unit height. Its
								// remaining setup comes from the exq handler, and the Border's
								// from exr.
								IsParsing = true,
								Margin = new global::Microsoft.UI.Xaml.Thickness(4.0, -1.0, 4.0, -1.0), 
								VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Top
							}, ewt ?? (ewt = new global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler12(exq))))
						}, ewu ?? (ewu = new global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler5(exr))))
					}, ue.evs ?? (ue.evs = new global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler13(ue.evl.evz))))));
					// Sets the grid's base URI to the resource file's URI. This happens just
					// before CreationComplete, so it is in place when creation finishes.
					global::Uno.UI.FrameworkElementHelper.SetBaseUri((__p1), __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					(__p1).CreationComplete();
				}
				/// <summary>
				/// Registers and stores the state right away. Its only setter, Opacity = 1 on the
				/// background grid, is built later through the deferred action.
				/// </summary>
				internal void ApplyIsBackgroundVisible(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					ewa.__nameScope.RegisterName("IsBackgroundVisible", (__p1));
					__that.IsBackgroundVisible = (__p1);
					// SetVisualStateLazy keeps the action and runs it when the state's contents
					// are needed, so setters are not allocated for states that are never used. The
					// Name is assigned again inside the action.
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(
					__p1,
						(global::System.Action) (() => {
						(__p1).Name = "IsBackgroundVisible";
						((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)(__p1).Setters).Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter() {
					// Targets the background grid through its subject reference rather than by
					// direct element, with the value given as the string "1".
					Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(ewa._PART_BackgroundGridSubject, "Opacity"), Value = "1"
				}
 ));
					}
				));
				}
				/// <summary>
				/// Group-level Apply methods only register a name and store the reference. Groups
				/// carry no setters of their own.
				/// </summary>
				internal void ApplyBackgroundVisibility(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
				{
					ewa.__nameScope.RegisterName("BackgroundVisibility", (__p1));
					__that.BackgroundVisibility = (__p1);
				}
				/// <summary>
				/// Horizontal sizes the gripper handle to 3 wide by 18 tall. In the lazy action
				/// both setters are added to the same Setters collection, in order, Width then
				/// Height.
				/// </summary>
				internal void ApplyHorizontal(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					ewa.__nameScope.RegisterName("Horizontal", (__p1));
					__that.Horizontal = (__p1);
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(
					__p1,
						(global::System.Action) (() => {
						(__p1).Name = "Horizontal";
						((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)(__p1).Setters).Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter() {
					// Width and Height values are strings. They are paired with Vertical's 18 and
					// 3, so switching states swaps the handle's dimensions.
					Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(ewa._PART_GripperHandleSubject, "Width"), Value = "3"
				}
 ));
						((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)(__p1).Setters).Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter() {
					Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(ewa._PART_GripperHandleSubject, "Height"), Value = "18"
				}
 ));
					}
				));
				}
				/// <summary>
				/// Vertical sizes the handle to 18 wide by 3 tall, the transpose of Horizontal.
				/// </summary>
				internal void ApplyVertical(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					ewa.__nameScope.RegisterName("Vertical", (__p1));
					__that.Vertical = (__p1);
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(
					__p1,
						(global::System.Action) (() => {
						(__p1).Name = "Vertical";
						((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)(__p1).Setters).Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter() {
					// Both orientation states set Width and Height, so switching between them
					// always overwrites both values.
					Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(ewa._PART_GripperHandleSubject, "Width"), Value = "18"
				}
 ));
						((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)(__p1).Setters).Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter() {
					Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(ewa._PART_GripperHandleSubject, "Height"), Value = "3"
				}
 ));
					}
				));
				}
				/// <summary>
				/// Registers the orientation group as "GripperOrientation" and stores it on __that,
				/// the same way as ApplyBackgroundVisibility.
				/// </summary>
				internal void ApplyGripperOrientation(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
				{
					ewa.__nameScope.RegisterName("GripperOrientation", (__p1));
					__that.GripperOrientation = (__p1);
				}
				/// <summary>
				/// Spacing recolours three targets: the handle and the description badge use
				/// "HD_GapBrush", and the background grid uses "HD_GapBackgroundSolidFillBrush".
				/// </summary>
				internal void ApplySpacing(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					ewa.__nameScope.RegisterName("Spacing", (__p1));
					__that.Spacing = (__p1);
					// All three theme-resource setters are created inside the deferred action, so
					// no resource is resolved until the state is first materialised.
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(
					__p1,
						(global::System.Action) (() => {
						(__p1).Name = "Spacing";
						// handleSetters, descriptionSetters and backgroundSetters all refer to the
						// same __p1.Setters collection. The three separate locals only group each
						// setter's code.
						global::Microsoft.UI.Xaml.SetterBaseCollection handleSetters = (__p1).Setters;
						global::Microsoft.UI.Xaml.Setter handleBackground = global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() {
						// ApplyThemeResourceUpdateValues ties the setter to the "HD_GapBrush" key
						// and this dictionary's parse context, so the value can be refreshed from
						// the key rather than fixed once.
						Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(ewa._PART_GripperHandleSubject, "Background")}, "HD_GapBrush", GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext(), true, false);
						handleSetters.Add(GlobalStaticResources.__PreserveProperties(
						global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(handleBackground, ewg ?? (ewg = new global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0((global::Microsoft.UI.Xaml.Setter setter) => {
						// The handler keeps the setter in __that._component_1 and gives it the
						// template's name scope, so the setter's target can be looked up by name
						// within this template.
						__that._component_1 = setter;
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_1, ewa.__nameScope);
						// Sets an initial Value by resolving the key statically with the same
						// parse context, so the setter has a brush before any theme update occurs.
						setter.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic((object) ("HD_GapBrush"), typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext()); }
	))
					)));

						// Same three steps as the handle setter (theme binding, name scope, static
						// resolve), this time aimed at the description badge and stored in
						// _component_2.
						global::Microsoft.UI.Xaml.SetterBaseCollection descriptionSetters = (__p1).Setters;
						global::Microsoft.UI.Xaml.Setter descriptionBackground = global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() {
						Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(ewa._PART_GripperDescriptionSubject, "Background")}, "HD_GapBrush", GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext(), true, false);
						descriptionSetters.Add(GlobalStaticResources.__PreserveProperties(
						global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(descriptionBackground, ewh ?? (ewh = new global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0((global::Microsoft.UI.Xaml.Setter setter) => {
						__that._component_2 = setter;
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_2, ewa.__nameScope);
						setter.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic((object) ("HD_GapBrush"), typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext()); }
	))
					)));
						// The third setter goes to _component_3. Each setter's handler writes its
						// own field, so the three cached delegates (ewg, ewh, ewi) must not be
						// shared.
						global::Microsoft.UI.Xaml.SetterBaseCollection backgroundSetters = (__p1).Setters;
						global::Microsoft.UI.Xaml.Setter backgroundGridBackground = global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() {
						// The background grid uses a different key from the other two targets.
						// Changing one key does not affect the others.
						Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(ewa._PART_BackgroundGridSubject, "Background")}, "HD_GapBackgroundSolidFillBrush", GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext(), true, false);
						backgroundSetters.Add(GlobalStaticResources.__PreserveProperties(
						global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(backgroundGridBackground, ewi ?? (ewi = new global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0((global::Microsoft.UI.Xaml.Setter setter) => {
						__that._component_3 = setter;
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_3, ewa.__nameScope);
						// The key string here must match the one passed to
						// ApplyThemeResourceUpdateValues above, or the initial value and later
						// theme updates would come from different resources.
						setter.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic((object) ("HD_GapBackgroundSolidFillBrush"), typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext()); }
	))
					)));
					}
				));
				}
			}
		}
	}
}
