namespace Uno.UI.HotDesign.Client.__Resources
{
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem
		{
			internal sealed partial class un
			{
				/// <summary>
				/// Named part "DeviceBorder". Its DataContext does not come from the inherited
				/// context. It comes from the templated parent's DataContext through the path
				/// "DataContext.DeviceFrameViewModel". The frame therefore follows the owning
				/// control's view model even if an ancestor inside the template replaces
				/// DataContext.
				/// </summary>
				internal void fpj(global::Uno.UI.HotDesign.Client.Controls.DeviceFrame __p1)
				{
// ******************** Set ContentType "HD_DeviceFrame" ********************
// ------------------------------ Set "<None>" ------------------------------
// Registers x:Name in the shared collection
fff.__nameScope.RegisterName("DeviceBorder", (object)__p1);
// The field on __that and the name scope entry must refer to the same instance. Code that reaches
// the part through the field and code that looks it up by name then see one element.
__that.DeviceBorder =  __p1;
// ------------------------------ DataContext -------------------------------
__p1.SetBinding(
	global::Microsoft.UI.Xaml.UIElement.DataContextProperty,
	new global::Microsoft.UI.Xaml.Data.Binding(){ Path = "DataContext.DeviceFrameViewModel", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) }
);

// Set base URI for named element
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
// Set 'IFrameworkElement.CreationComplete()' for named element
((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
				}
				/// <summary>
				/// Right-edge resize handle. It is registered with a PART_ name so the owning
				/// control can find it by that exact string. Renaming it here without renaming the
				/// lookup leaves the handle unwired.
				/// </summary>
				internal void fpk(global::Uno.UI.HotDesign.Client.Controls.ResizeGripper __p1)
				{
// ******************** Set ContentType "HD_ResizeGripper" ********************
// ------------------------------ Set "<None>" ------------------------------
// Registers x:Name in the shared collection
fff.__nameScope.RegisterName("PART_RightResizeGripper", (object)__p1);
__that.PART_RightResizeGripper =  __p1;
// Set base URI for named element
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
// Set 'IFrameworkElement.CreationComplete()' for named element
((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
				}
				/// <summary>
				/// Bottom-edge resize handle. It follows the same naming rule as the right handle.
				/// The two differ only in the registered name and the field they fill.
				/// </summary>
				internal void fpl(global::Uno.UI.HotDesign.Client.Controls.ResizeGripper __p1)
				{
// ******************** Set ContentType "HD_ResizeGripper" ********************
// ------------------------------ Set "<None>" ------------------------------
// Registers x:Name in the shared collection
fff.__nameScope.RegisterName("PART_BottomResizeGripper", (object)__p1);
__that.PART_BottomResizeGripper =  __p1;
// Set base URI for named element
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
// Set 'IFrameworkElement.CreationComplete()' for named element
((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
				}
				/// <summary>
				/// In-place editor. It is stored twice: once as _component_17 and once as the named
				/// PART_InPlaceEditor. Both fields hold the same instance.
				/// </summary>
				internal void fpm(global::Uno.UI.HotDesign.Client.Controls.InPlaceEditor __p1)
				{
// This assignment comes before name registration, so _component_17 is already set while the rest
// of this method runs.
__that._component_17 =  __p1;
// ******************** Set ContentType "InPlaceEditor" ********************
// ------------------------------ Set "<None>" ------------------------------
// Registers x:Name in the shared collection
fff.__nameScope.RegisterName("PART_InPlaceEditor", (object)__p1);
__that.PART_InPlaceEditor =  __p1;
// DesignArea is an ElementName binding. The target name is read from
// fff._PART_ApplicationAreaSubject rather than written as a literal. The binding resolves only if
// an element with that name is reachable in the same name scope.
__p1.SetBinding(
	global::Uno.UI.HotDesign.Client.Controls.InPlaceEditor.DesignAreaProperty,
	new global::Microsoft.UI.Xaml.Data.Binding(){ ElementName = fff._PART_ApplicationAreaSubject }
);
// Set base URI for named element
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
// Set 'IFrameworkElement.CreationComplete()' for named element
((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
				}
				/// <summary>
				/// Zoom container. It gets a clip behavior, so zoomed or panned content is kept to
				/// the container's bounds.
				/// </summary>
				internal void fpn(global::Uno.Toolkit.UI.ZoomContentControl __p1)
				{
// ******************** Set ContentType "ZoomContentControl" ********************
// ------------------------------ Set "<None>" ------------------------------
// Registers x:Name in the shared collection
fff.__nameScope.RegisterName("PART_ZoomContainer", (object)__p1);
__that.PART_ZoomContainer =  __p1;
// ------------------------------ Behaviors ----------------------------
global::Uno.UI.HotDesign.Xaml.Interactivity.BehaviorCollection p8_19_value;
// GetBehaviors returns the attached collection for this element. Adding to it attaches the
// behavior to __p1.
p8_19_value = global::Uno.UI.HotDesign.Xaml.Interactivity.Interaction.GetBehaviors(__p1);
// Each element needs its own ClipToBoundsBehavior instance, so a new one is created per call
// instead of being shared.
p8_19_value.Add(GlobalStaticResources.__PreserveProperties(new global::Uno.UI.HotDesign.Client.Controls.ClipToBoundsBehavior()));
// Set base URI for named element
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
// Set 'IFrameworkElement.CreationComplete()' for named element
((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
				}
				internal void fpo(global::Uno.UI.HotDesign.Client.Controls.PreviewCardOverlay __p1)
				{
// ******************** Set ContentType "PreviewCardOverlay" ********************
// ------------------------------ Set "<None>" ------------------------------
// Registers x:Name in the shared collection
fff.__nameScope.RegisterName("PART_PreviewCardOverlay", (object)__p1);
__that.PART_PreviewCardOverlay =  __p1;
// Set base URI for named element
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
// Set 'IFrameworkElement.CreationComplete()' for named element
((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
				}
				/// <summary>
				/// Adorner layer. It is registered both as _component_18 and as PART_AdornersLayer.
				/// Its DesignArea binds by element name to fff._DesignAreaSubject, a different
				/// source field from the in-place editor's.
				/// </summary>
				internal void fpp(global::Uno.UI.HotDesign.Client.Adorners.AdornersLayer __p1)
				{
__that._component_18 =  __p1;
// ******************** Set ContentType "AdornersLayer" ********************
// ------------------------------ Set "<None>" ------------------------------
// Registers x:Name in the shared collection
fff.__nameScope.RegisterName("PART_AdornersLayer", (object)__p1);
__that.PART_AdornersLayer =  __p1;
__p1.SetBinding(
	global::Uno.UI.HotDesign.Client.Adorners.AdornersLayer.DesignAreaProperty,
	new global::Microsoft.UI.Xaml.Data.Binding(){ ElementName = fff._DesignAreaSubject }
);
// ------------------------------ Behaviors ----------------------------
global::Uno.UI.HotDesign.Xaml.Interactivity.BehaviorCollection p9_19_value;
p9_19_value = global::Uno.UI.HotDesign.Xaml.Interactivity.Interaction.GetBehaviors(__p1);
// The adorner layer gets its own clip behavior, so adorners drawn outside the surface are cut at
// the layer's bounds, as in the zoom container.
p9_19_value.Add(GlobalStaticResources.__PreserveProperties(new global::Uno.UI.HotDesign.Client.Controls.ClipToBoundsBehavior()));
// Set base URI for named element
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
// Set 'IFrameworkElement.CreationComplete()' for named element
((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
				}
				/// <summary>
				/// Preview interaction overlay. It applies two flyout styles and takes the
				/// inherited DataContext's PreviewInteractionOverlayViewModel as its own
				/// DataContext.
				/// </summary>
				internal void fpq(global::Uno.UI.HotDesign.Client.Controls.PreviewInteractionOverlay __p1)
				{
__that._component_19 =  __p1;
// ******************** Set ContentType "PreviewInteractionOverlay" ********************
// ------------------------------ Set "<None>" ------------------------------
// Registers x:Name in the shared collection
fff.__nameScope.RegisterName("PreviewInteractionOverlay", (object)__p1);
__that.PreviewInteractionOverlay =  __p1;
// isThemeResourceExtension is false, so the presenter style is resolved as a static resource. It
// is not re-applied when the theme changes.
global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Uno.UI.HotDesign.Client.Controls.PreviewInteractionOverlay.MenuFlyoutPresenterStyleProperty, "HD_MenuFlyoutPresenterStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
// The flyout item style is also static. Both keys must exist in this dictionary's parse context.
global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Uno.UI.HotDesign.Client.Controls.PreviewInteractionOverlay.MenuFlyoutItemStyleProperty, "HD_DefaultMenuFlyoutItemStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
// ------------------------------ DataContext -------------------------------
__p1.SetBinding(
	global::Microsoft.UI.Xaml.UIElement.DataContextProperty,
	new global::Microsoft.UI.Xaml.Data.Binding(){ Path = "PreviewInteractionOverlayViewModel" }
);

// Set base URI for named element
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
// Set 'IFrameworkElement.CreationComplete()' for named element
((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
				}
				internal void fpr(global::Microsoft.UI.Xaml.Controls.Image __p1)
				{
// ******************** Set ContentType "Image" ********************
// ------------------------------ Embedded ------------------------------
__p1.Source =   (global::Microsoft.UI.Xaml.Media.ImageSource)((global::Microsoft.UI.Xaml.Markup.IMarkupExtensionOverrides)new global::Uno.UI.HotDesign.Client.Controls.MarkupExtensions.EmbeddedImageExtension()
{
        // ResourcePath is the name of a resource embedded in an assembly. It must match the
        // embedded name exactly, including its dotted namespace prefix, or no image is provided.
        ResourcePath = "Uno.UI.HotDesign.Client.Core.Assets.UnoContainerIcon.png"
})
			.ProvideValue(global::Uno.UI.Helpers.MarkupHelper.CreateParserContext(
				__p1,
				typeof(global::Microsoft.UI.Xaml.Controls.Image),
				"Source", typeof(global::Microsoft.UI.Xaml.Media.ImageSource),
				((object)__ResourceOwner_1 as global::Uno.UI.IXamlResourceDictionaryProvider)?.GetResourceDictionary() ?? __ResourceOwner_1
			));

// Set base URI for named element
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
// Set 'IFrameworkElement.CreationComplete()' for named element
((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
				}
				/// <summary>
				/// Title text. Both of its resources are theme resources (isThemeResourceExtension
				/// true), so style and foreground are re-applied on a theme change. The static
				/// lookups elsewhere in this template are not.
				/// </summary>
				internal void fps(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
				{
__that._component_20 =  __p1;
// ******************** Set ContentType "TextBlock" ********************
// ------------------------------ Set "_ThemeResourceExtension" ------------------------------
global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_TitleMediumTextBlockStyle", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
// ------------------------------ Set "_ThemeResourceExtension" ------------------------------
global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "HD_FixBackgroundBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
// Set base URI for named element
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
// Set 'IFrameworkElement.CreationComplete()' for named element
((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
				}
				/// <summary>
				/// Overlay shown around notification generation. It is only named and stored here;
				/// any visibility logic lives with whoever reads NotificationGeneratingOverlay.
				/// </summary>
				internal void fpt(global::Microsoft.UI.Xaml.Controls.Border __p1)
				{
// ******************** Set ContentType "Border" ********************
// ------------------------------ Set "<None>" ------------------------------
// Registers x:Name in the shared collection
fff.__nameScope.RegisterName("NotificationGeneratingOverlay", (object)__p1);
__that.NotificationGeneratingOverlay =  __p1;
// Set base URI for named element
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
// Set 'IFrameworkElement.CreationComplete()' for named element
((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
				}
				internal void fpu(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
// ******************** Set ContentType "Grid" ********************
// ------------------------------ Set "<None>" ------------------------------
// Registers x:Name in the shared collection
fff.__nameScope.RegisterName("NotificationGeneratingContainerOverlay", (object)__p1);
__that.NotificationGeneratingContainerOverlay =  __p1;
// Set base URI for named element
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
// Set 'IFrameworkElement.CreationComplete()' for named element
((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
				}
				/// <summary>
				/// Chevron icon. Its geometry and its size style are both static resources, applied
				/// once.
				/// </summary>
				internal void fpv(global::Microsoft.UI.Xaml.Controls.PathIcon __p1)
				{
__that._component_21 =  __p1;
// ******************** Set ContentType "PathIcon" ********************
// ------------------------------ Set "_StaticResourceExtension" ------------------------------
global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, "HD_Icon_LeftChevron", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
// ------------------------------ Set "_StaticResourceExtension" ------------------------------
global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "PathIcon24x24Style", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
// Set base URI for named element
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
// Set 'IFrameworkElement.CreationComplete()' for named element
((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
				}
				/// <summary>
				/// Back button. It is registered under the name NavigationButtonIcon and runs
				/// NavigateBackCommand from the inherited DataContext.
				/// </summary>
				internal void fpw(global::Microsoft.UI.Xaml.Controls.Button __p1)
				{
__that._component_22 =  __p1;
// ******************** Set ContentType "Button" ********************
// ------------------------------ Set "<None>" ------------------------------
// Registers x:Name in the shared collection
fff.__nameScope.RegisterName("NavigationButtonIcon", (object)__p1);
__that.NavigationButtonIcon =  __p1;
// ------------------------------ Set "_StaticResourceExtension" ------------------------------
global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_OverlayTooltipButton", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
// The surrounding grid fqy binds the same NavigateBackCommand to its Tapped event. A tap can
// therefore reach the command along two paths.
__p1.SetBinding(
	global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty,
	new global::Microsoft.UI.Xaml.Data.Binding(){ Path = "NavigateBackCommand" }
);

// Set base URI for named element
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
// Set 'IFrameworkElement.CreationComplete()' for named element
((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
				}
				internal void fpx(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
				{
__that._component_23 =  __p1;
// ******************** Set ContentType "TextBlock" ********************
// ------------------------------ Set "<None>" ------------------------------
// Registers x:Name in the shared collection
fff.__nameScope.RegisterName("NavigationButtonText", (object)__p1);
__that.NavigationButtonText =  __p1;
// Column 1 of the parent grid, next to the icon.
global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
// ------------------------------ Set "_StaticResourceExtension" ------------------------------
global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_OverlayButtonLabel", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
// Shows CurrentEditorTypeName from the inherited DataContext. The text is empty until the view
// model supplies a value.
__p1.SetBinding(
	global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
	new global::Microsoft.UI.Xaml.Data.Binding(){ Path = "CurrentEditorTypeName" }
);

// Set base URI for named element
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
// Set 'IFrameworkElement.CreationComplete()' for named element
((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
				}
				/// <summary>
				/// Navigation grid. Tapped is routed to NavigateBackCommand through an
				/// EventTriggerBehavior, so the whole area acts as a back control, not only the
				/// button.
				/// </summary>
				internal void fpy(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
__that._component_24 =  __p1;
// ******************** Set ContentType "Grid" ********************
// ------------------------------ Set "<None>" ------------------------------
// Registers x:Name in the shared collection
fff.__nameScope.RegisterName("NavigationButton", (object)__p1);
__that.NavigationButton =  __p1;
// ------------------------------ Set "_StaticResourceExtension" ------------------------------
global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_EditorsOverlayTooltip", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
// ------------------------------ Behaviors ----------------------------
global::Uno.UI.HotDesign.Xaml.Interactivity.BehaviorCollection p6_7_value;
p6_7_value = global::Uno.UI.HotDesign.Xaml.Interactivity.Interaction.GetBehaviors(__p1);
global::Uno.UI.HotDesign.Xaml.Interactivity.BehaviorCollection p6_7_value2;
// p6_7_value2 refers to the same collection as p6_7_value. Adding through either one attaches to
// __p1.
p6_7_value2 = p6_7_value;
// EventName must match a real event on the grid. "Tapped" is bound by name, so a typo fails only
// when the event is looked up.
global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior p5_17_item = new global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior() { EventName = "Tapped" };
p5_17_item.Actions.Add(GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
	new global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction(),
	new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler51(e => 
	{
		// The action's Command is bound rather than set directly, so it picks up the DataContext
		// that the behavior sees.
		e.SetBinding(
			global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction.CommandProperty,
			new global::Microsoft.UI.Xaml.Data.Binding(){ Path = "NavigateBackCommand" }
		);
	}
	))));
// Add the trigger only after its action is configured, so it is attached in complete form.
p6_7_value2.Add(GlobalStaticResources.__PreserveProperties(p5_17_item));
// Set base URI for named element
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
// Set 'IFrameworkElement.CreationComplete()' for named element
((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
				}
				internal void fpz(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
// ******************** Set ContentType "Grid" ********************
// ------------------------------ Set "<None>" ------------------------------
// Registers x:Name in the shared collection
fff.__nameScope.RegisterName("FloatingHost", (object)__p1);
__that.FloatingHost =  __p1;
// Set base URI for named element
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
// Set 'IFrameworkElement.CreationComplete()' for named element
((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
				}
				/// <summary>
				/// Back-navigation control for the data context. Its DataContext is
				/// DataContextNavigationViewModel taken from the inherited context.
				/// </summary>
				internal void fqa(global::Uno.UI.HotDesign.Client.Core.Controls.DataContextNavigation __p1)
				{
// ******************** Set ContentType "HD_DataContextNavigation" ********************
// ------------------------------ Set "<None>" ------------------------------
// Registers x:Name in the shared collection
fff.__nameScope.RegisterName("DataContextNavigation", (object)__p1);
__that.DataContextNavigation =  __p1;
// ------------------------------ DataContext -------------------------------
__p1.SetBinding(
	global::Microsoft.UI.Xaml.UIElement.DataContextProperty,
	new global::Microsoft.UI.Xaml.Data.Binding(){ Path = "DataContextNavigationViewModel" }
);

// Set base URI for named element
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
// Set 'IFrameworkElement.CreationComplete()' for named element
((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
				}
				internal void fqb(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
// ******************** Set ContentType "Grid" ********************
// ------------------------------ Set "<None>" ------------------------------
// Registers x:Name in the shared collection
fff.__nameScope.RegisterName("DataContextNavigationGrid", (object)__p1);
__that.DataContextNavigationGrid =  __p1;
// Set base URI for named element
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
// Set 'IFrameworkElement.CreationComplete()' for named element
((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
				}
				/// <summary>
				/// The design area starts at column 0 and spans 5 columns, so it assumes the parent
				/// grid has that many. Changing the column layout requires updating this span.
				/// </summary>
				internal void fqc(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
// ******************** Set ContentType "Grid" ********************
// ------------------------------ Set "<None>" ------------------------------
// Registers x:Name in the shared collection
fff.__nameScope.RegisterName("DesignArea", (object)__p1);
__that.DesignArea =  __p1;
global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 0);
global::Microsoft.UI.Xaml.Controls.Grid.SetColumnSpan(__p1, 5);
// Set base URI for named element
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
// Set 'IFrameworkElement.CreationComplete()' for named element
((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
				}
				/// <summary>
				/// The preview intro sits in column 2, the same cell as PART_PreviewsSummary. The
				/// two overlap unless visibility or z-order separates them.
				/// </summary>
				internal void fqd(global::Uno.UI.HotDesign.Client.Controls.PreviewIntro __p1)
				{
// ******************** Set ContentType "PreviewIntro" ********************
// ------------------------------ Set "<None>" ------------------------------
// Registers x:Name in the shared collection
fff.__nameScope.RegisterName("PreviewIntro", (object)__p1);
__that.PreviewIntro =  __p1;
global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 2);
// Set base URI for named element
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
// Set 'IFrameworkElement.CreationComplete()' for named element
((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
				}
				/// <summary>
				/// The previews summary takes PreviewsSummaryViewModel as its DataContext and
				/// shares column 2 with PreviewIntro.
				/// </summary>
				internal void fqe(global::Uno.UI.HotDesign.Client.Controls.PreviewsSummaryView __p1)
				{
// ******************** Set ContentType "PreviewsSummaryView" ********************
// ------------------------------ Set "<None>" ------------------------------
// Registers x:Name in the shared collection
fff.__nameScope.RegisterName("PART_PreviewsSummary", (object)__p1);
__that.PART_PreviewsSummary =  __p1;
global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 2);
// ------------------------------ DataContext -------------------------------
__p1.SetBinding(
	global::Microsoft.UI.Xaml.UIElement.DataContextProperty,
	new global::Microsoft.UI.Xaml.Data.Binding(){ Path = "PreviewsSummaryViewModel" }
);

// Set base URI for named element
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
// Set 'IFrameworkElement.CreationComplete()' for named element
((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
				}
			}
		}
	}
}
