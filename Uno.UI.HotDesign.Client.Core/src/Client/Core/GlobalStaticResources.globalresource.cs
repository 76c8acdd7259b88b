/*
 * Builds Style objects for TeachingTip controls inside a nested class that implements
 * IXamlResourceDictionaryProvider, with one private method per style, each taking a resource owner
 * and returning the finished style as object. Get_243 and Get_245 produce the same setters
 * (brushes, border, corner radius, button styles, IsTabStop and a ControlTemplate) and differ only
 * in the template builder they pass. Get_244 instead sets fixed layout values and takes the rest
 * of its look from a BasedOn style found by key. Setters that point at a resource key pair
 * SetterExtensions.ApplyThemeResourceUpdateValues with a handler that looks up the same key
 * through ResourceResolverSingleton using the shared __ParseContext_. Setters, templates and
 * styles all pass through GlobalStaticResources.__PreserveProperties before they are added or
 * returned.
 */
namespace Uno.UI.HotDesign.Client.Core
{
	/// <summary>
	/// GlobalStaticResources
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
	[global::System.CodeDom.Compiler.GeneratedCode("Uno.UI.SourceGenerators.XamlGenerator.XamlCodeGeneration", "6.6")]
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public  sealed partial class GlobalStaticResources 
	{
		internal sealed partial class ResourceDictionarySingleton__Generic_1bed0379e953f799fa5a0bf50df4e891
			: global::Uno.UI.IXamlResourceDictionaryProvider
		{
			/// <summary>
			/// Builds a TeachingTip style whose brushes, border values, corner radius and button
			/// styles all come from resource keys, then attaches a ControlTemplate. The result is
			/// typed as object, so a caller must cast it to Style. Get_245 repeats these setters; a
			/// change meant for both styles has to be made in both methods.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_243(object __ResourceOwner_1)
			{
				 // A new Style is built on every call, so two calls return two separate instances
				 // with their own Setters collections.
				 global::Microsoft.UI.Xaml.Style __n1 =  new global::Microsoft.UI.Xaml.Style();
				// TargetType is set before any setter is added, and every property below belongs
				// to FrameworkElement, Control, UIElement or TeachingTip itself.
				__n1.TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TeachingTip);
				(__n1.Setters as global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)?.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, }, "TeachingTipBackgroundBrush", __ParseContext_, allowDeferredLoad: true, isUnloadable: false), new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p1 => {
				
				  // The handler sets Value by a static lookup of the same key that was passed to
				  // ApplyThemeResourceUpdateValues. If the key string is changed, it must be
				  // changed in both places or the two will name different resources.
				  __p1.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"TeachingTipBackgroundBrush", typeof(object), __ParseContext_);
				
				} ))));
				(__n1.Setters as global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)?.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.Controls.Control.ForegroundProperty, }, "TeachingTipForegroundBrush", __ParseContext_, allowDeferredLoad: true, isUnloadable: false), new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p1 => {
				
				  // Foreground follows the Background pattern: the setter is built without a
				  // Value, and the handler fills Value from the resolver. The `as
				  // DependencyObjectCollection<SetterBase>` cast with `?.Add` means the setter is
				  // skipped without an error if Setters is not that collection type.
				  __p1.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"TeachingTipForegroundBrush", typeof(object), __ParseContext_);
				
				} ))));
				(__n1.Setters as global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)?.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.Controls.Control.BorderBrushProperty, }, "TeachingTipBorderBrush", __ParseContext_, allowDeferredLoad: true, isUnloadable: false), new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p1 => {
				
				  // The lookup passes typeof(object) as the requested type, unlike the BasedOn
				  // lookup in Get_244, which asks for Style and casts the result.
				  __p1.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"TeachingTipBorderBrush", typeof(object), __ParseContext_);
				
				} ))));
				(__n1.Setters as global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)?.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.Controls.Control.BorderThicknessProperty, }, "TeachingTipContentBorderThicknessUntargeted", __ParseContext_, allowDeferredLoad: true, isUnloadable: false), new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p1 => {
				
				  // The key passed to ApplyThemeResourceUpdateValues and the key resolved here are
				  // the same string, and it is applied to Control.BorderThicknessProperty.
				  __p1.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"TeachingTipContentBorderThicknessUntargeted", typeof(object), __ParseContext_);
				
				} ))));
				(__n1.Setters as global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)?.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.Controls.Control.CornerRadiusProperty, }, "OverlayCornerRadius", __ParseContext_, allowDeferredLoad: true, isUnloadable: false), new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p1 => {
				
				  // CornerRadius takes its value from a key that the TeachingTip styles here share
				  // with no other setter. All theme calls in this file pass allowDeferredLoad:
				  // true and isUnloadable: false.
				  __p1.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"OverlayCornerRadius", typeof(object), __ParseContext_);
				
				} ))));
				(__n1.Setters as global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)?.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.Controls.TeachingTip.ActionButtonStyleProperty, }, "DefaultButtonStyle", __ParseContext_, allowDeferredLoad: true, isUnloadable: false), new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p1 => {
				
				  // ActionButtonStyleProperty and CloseButtonStyleProperty are two separate
				  // setters that happen to resolve the same key. Pointing one of them at a
				  // different key leaves the other unchanged.
				  __p1.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"DefaultButtonStyle", typeof(object), __ParseContext_);
				
				} ))));
				(__n1.Setters as global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)?.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.Controls.TeachingTip.CloseButtonStyleProperty, }, "DefaultButtonStyle", __ParseContext_, allowDeferredLoad: true, isUnloadable: false), new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p1 => {
				
				  // This is a second, independent lookup of DefaultButtonStyle, this time for the
				  // close button.
				  __p1.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"DefaultButtonStyle", typeof(object), __ParseContext_);
				
				} ))));
				(__n1.Setters as global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)?.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.UIElement.IsTabStopProperty, Value = false, }));
				// Unlike the setters above, the Template setter calls Setters.Add directly rather
				// than through the nullable cast. It is therefore added through the collection's
				// own Add method, and is the last setter in the list.
				__n1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					// The ControlTemplate receives the resource owner passed into this method and
					// the builder method group. The builder is only handed over as a delegate
					// here; it is not called, so no template content is created while the style is
					// built.
					Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
					Value = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ242_StyΞ8_Set_ValΞ0_ConTem))
				}));
				// The style goes through __PreserveProperties one last time, and that call's
				// result, not __n1 directly, is what the method returns.
				return GlobalStaticResources.__PreserveProperties(__n1);
			}

			/// <summary>
			/// Builds a TeachingTip style that sets fixed values directly and inherits the rest
			/// through BasedOn. It has no Template setter and none of the brush setters used by
			/// Get_243 and Get_245, so those come only from the BasedOn style or from elsewhere.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_244(object __ResourceOwner_1)
			{
				 // As in the other methods, each call makes a fresh Style with its own setters.
				 global::Microsoft.UI.Xaml.Style __n1 =  new global::Microsoft.UI.Xaml.Style();
				// The fixed setters that follow use literal values: Width 287.0 as a double,
				// IsLightDismissEnabled true, TailVisibility Collapsed, PreferredPlacement Auto,
				// and Margin of Thickness(2d), which gives 2 on all four sides (left, top, right,
				// bottom).
				__n1.TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TeachingTip);
				(__n1.Setters as global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)?.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.FrameworkElement.WidthProperty, Value = 287.0d, }));
				(__n1.Setters as global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)?.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.Controls.TeachingTip.IsLightDismissEnabledProperty, Value = true, }));
				(__n1.Setters as global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)?.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.Controls.TeachingTip.ActionButtonStyleProperty, }, "TeachingTipButtonStyle", __ParseContext_, allowDeferredLoad: true, isUnloadable: false), new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p1 => {
				
				  // The action button style here comes from TeachingTipButtonStyle, while the
				  // close button uses a different key on the next setter. So the two buttons in
				  // this style can look different, unlike in Get_243 and Get_245.
				  __p1.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"TeachingTipButtonStyle", typeof(object), __ParseContext_);
				
				} ))));
				(__n1.Setters as global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)?.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.Controls.TeachingTip.CloseButtonStyleProperty, }, "DefaultTeachingTipButtonStyle", __ParseContext_, allowDeferredLoad: true, isUnloadable: false), new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p1 => {
				
				  // The close button key is resolved the same way as the action button key: the
				  // handler assigns Value from the resolver with typeof(object).
				  __p1.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"DefaultTeachingTipButtonStyle", typeof(object), __ParseContext_);
				
				} ))));
				(__n1.Setters as global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)?.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.Controls.TeachingTip.TailVisibilityProperty, Value = global::Microsoft.UI.Xaml.Controls.TeachingTipTailVisibility.Collapsed, }));
				(__n1.Setters as global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)?.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.Controls.TeachingTip.PreferredPlacementProperty, Value = global::Microsoft.UI.Xaml.Controls.TeachingTipPlacementMode.Auto, }));
				(__n1.Setters as global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)?.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty, Value = new global::Microsoft.UI.Xaml.Thickness(2d), }));
				// The style is not returned directly. It is first passed to XamlApply with a
				// XamlApplyHandler1 handler that works on the Style itself, where the setters
				// above used XamlApplyHandler0 on Setter instances, and only then is it wrapped by
				// __PreserveProperties.
				return GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__n1, new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler1(__p1 => {
				
				  // BasedOn is resolved with typeof(Style) and then cast explicitly. If the lookup
				  // returns a non-null object that is not a Style, the cast throws
				  // InvalidCastException; a null result leaves BasedOn null, so the style keeps
				  // only the local setters above.
				  __p1.BasedOn = (global::Microsoft.UI.Xaml.Style)Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"ReverseButtonTeachingTipStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
				
				})));
			}

			/// <summary>
			/// Produces the same setter list as Get_243, in the same order and with the same keys.
			/// The one difference is the template builder, Build_ResDicΞ244_StyΞ8_Set_ValΞ0_ConTem
			/// instead of Build_ResDicΞ242_StyΞ8_Set_ValΞ0_ConTem.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_245(object __ResourceOwner_1)
			{
				 // Each call gives a separate Style instance, so changing setters on one result
				 // leaves results from Get_243 and earlier calls of this method unchanged.
				 global::Microsoft.UI.Xaml.Style __n1 =  new global::Microsoft.UI.Xaml.Style();
				// The target type is the same as in the other two methods, so all three styles
				// apply to TeachingTip.
				__n1.TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TeachingTip);
				(__n1.Setters as global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)?.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, }, "TeachingTipBackgroundBrush", __ParseContext_, allowDeferredLoad: true, isUnloadable: false), new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p1 => {
				
				  // The Background key and lookup match Get_243 exactly; the handler resolves the
				  // key with the shared __ParseContext_.
				  __p1.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"TeachingTipBackgroundBrush", typeof(object), __ParseContext_);
				
				} ))));
				(__n1.Setters as global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)?.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.Controls.Control.ForegroundProperty, }, "TeachingTipForegroundBrush", __ParseContext_, allowDeferredLoad: true, isUnloadable: false), new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p1 => {
				
				  // Foreground comes from the same key as in Get_243, through a separate lookup
				  // made by this method's own handler.
				  __p1.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"TeachingTipForegroundBrush", typeof(object), __ParseContext_);
				
				} ))));
				(__n1.Setters as global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)?.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.Controls.Control.BorderBrushProperty, }, "TeachingTipBorderBrush", __ParseContext_, allowDeferredLoad: true, isUnloadable: false), new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p1 => {
				
				  // BorderBrush follows the same pattern. If a key is renamed, the string given to
				  // ApplyThemeResourceUpdateValues and the string in the handler must stay
				  // identical.
				  __p1.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"TeachingTipBorderBrush", typeof(object), __ParseContext_);
				
				} ))));
				(__n1.Setters as global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)?.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.Controls.Control.BorderThicknessProperty, }, "TeachingTipContentBorderThicknessUntargeted", __ParseContext_, allowDeferredLoad: true, isUnloadable: false), new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p1 => {
				
				  // BorderThickness reads the same key as the matching setter in Get_243.
				  __p1.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"TeachingTipContentBorderThicknessUntargeted", typeof(object), __ParseContext_);
				
				} ))));
				(__n1.Setters as global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)?.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.Controls.Control.CornerRadiusProperty, }, "OverlayCornerRadius", __ParseContext_, allowDeferredLoad: true, isUnloadable: false), new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p1 => {
				
				  // CornerRadius again reads OverlayCornerRadius, with the same deferred-load and
				  // unloadable flags as every other theme setter in this file.
				  __p1.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"OverlayCornerRadius", typeof(object), __ParseContext_);
				
				} ))));
				(__n1.Setters as global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)?.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.Controls.TeachingTip.ActionButtonStyleProperty, }, "DefaultButtonStyle", __ParseContext_, allowDeferredLoad: true, isUnloadable: false), new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p1 => {
				
				  // The action button uses DefaultButtonStyle here, not the TeachingTipButtonStyle
				  // key that Get_244 uses.
				  __p1.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"DefaultButtonStyle", typeof(object), __ParseContext_);
				
				} ))));
				(__n1.Setters as global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)?.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.Controls.TeachingTip.CloseButtonStyleProperty, }, "DefaultButtonStyle", __ParseContext_, allowDeferredLoad: true, isUnloadable: false), new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p1 => {
				
				  // The close button is resolved separately from the same key, mirroring Get_243.
				  __p1.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"DefaultButtonStyle", typeof(object), __ParseContext_);
				
				} ))));
				(__n1.Setters as global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)?.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.UIElement.IsTabStopProperty, Value = false, }));
				// The Template setter is again added last, through Setters.Add directly rather
				// than through the nullable cast pattern.
				__n1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					// The template is given this method's resource owner and a builder that
					// differs from the one in Get_243. That builder is the only thing that can
					// make this style's visual tree differ from Get_243's.
					Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
					Value = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ244_StyΞ8_Set_ValΞ0_ConTem))
				}));
				// Returns the wrapped style as object, the same way Get_243 does.
				return GlobalStaticResources.__PreserveProperties(__n1);
			}
		}
	}
}
