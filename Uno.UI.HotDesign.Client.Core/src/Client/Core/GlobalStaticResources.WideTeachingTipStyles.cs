/*
 * Builds two Style objects for TeachingTip inside a resource-dictionary provider, one in each Get
 * method, and each returns its Style as a plain object. Each method sets the target type and then
 * adds setters in a fixed order. Seven setters are tied to named theme resources, two have fixed
 * values (IsTabStop and MinWidth), and the last setter holds a ControlTemplate built from a
 * builder method. Every setter, the template and the finished Style pass through
 * GlobalStaticResources.__PreserveProperties first. The two methods differ only in their MinWidth
 * value and in which template builder they reference.
 */
#pragma warning disable // https://github.com/unoplatform/uno/issues/1703

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Markup;
using Uno.UI.Xaml;
using Uno.UI;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Media.Animation;


namespace Uno.UI.HotDesign.Client.Core
{
	public sealed partial class GlobalStaticResources
	{
		internal sealed partial class ResourceDictionarySingleton__Generic_1bed0379e953f799fa5a0bf50df4e891 : Uno.UI.IXamlResourceDictionaryProvider
		{
			/// <summary>
			/// UnconditionalSuppressMessage keeps the IL2026 and IL2111 trimming warnings silenced
			/// for this method even when the trimmer analyses the compiled assembly, not only
			/// during the build. The method takes the resource owner and returns a new Style on
			/// each call, so callers get a fresh instance every time.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_241(object __ResourceOwner_1)
			{
				// Style
				var __rootInstance_1 = new global::Microsoft.UI.Xaml.Style();
				// TargetType limits the Style to TeachingTip instances. Setters below use
				// properties declared on FrameworkElement, Control and UIElement, which
				// TeachingTip inherits, plus two TeachingTip-specific button style properties.
				__rootInstance_1.TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TeachingTip);
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__rootInstance_1.Setters).Add(GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter()
				{
						// Each theme-tied setter names its resource key twice: once when it is
						// registered through ApplyThemeResourceUpdateValues, and once in the
						// XamlApply callback that assigns the starting value. Renaming a key in
						// only one place would leave the registered key and the initially resolved
						// value pointing at different resources.
						Property = global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty
				}
				, "TeachingTipBackgroundBrush", __ParseContext_, true, false), __x4 =>
				{
						// The callback fills Value by resolving the same key through
						// ResourceResolverSingleton with the shared __ParseContext_. Until this
						// runs, the Setter built in the object initializer carries only its
						// Property.
						__x4.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TeachingTipBackgroundBrush", typeof(object), __ParseContext_);
				}
				)));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__rootInstance_1.Setters).Add(GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter()
				{
						// Foreground comes from the TeachingTipForegroundBrush key, with the same
						// register-then-resolve pattern as Background.
						Property = global::Microsoft.UI.Xaml.Controls.Control.ForegroundProperty
				}
				, "TeachingTipForegroundBrush", __ParseContext_, true, false), __x5 =>
				{
						__x5.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TeachingTipForegroundBrush", typeof(object), __ParseContext_);
				}
				)));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__rootInstance_1.Setters).Add(GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter()
				{
						// BorderBrush is resolved from its own key, TeachingTipBorderBrush,
						// separate from the background key, so the border and background can be
						// themed independently.
						Property = global::Microsoft.UI.Xaml.Controls.Control.BorderBrushProperty
				}
				, "TeachingTipBorderBrush", __ParseContext_, true, false), __x6 =>
				{
						__x6.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TeachingTipBorderBrush", typeof(object), __ParseContext_);
				}
				)));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__rootInstance_1.Setters).Add(GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter()
				{
						// BorderThickness uses the TeachingTipContentBorderThicknessUntargeted
						// key. Both styles in this class use that same key, whatever the tip is
						// attached to.
						Property = global::Microsoft.UI.Xaml.Controls.Control.BorderThicknessProperty
				}
				, "TeachingTipContentBorderThicknessUntargeted", __ParseContext_, true, false), __x7 =>
				{
						__x7.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TeachingTipContentBorderThicknessUntargeted", typeof(object), __ParseContext_);
				}
				)));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__rootInstance_1.Setters).Add(GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter()
				{
						// CornerRadius reads the shared OverlayCornerRadius key rather than a
						// TeachingTip-specific one. Changing that resource therefore affects every
						// consumer of the key, not just these styles.
						Property = global::Microsoft.UI.Xaml.Controls.Control.CornerRadiusProperty
				}
				, "OverlayCornerRadius", __ParseContext_, true, false), __x8 =>
				{
						__x8.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("OverlayCornerRadius", typeof(object), __ParseContext_);
				}
				)));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__rootInstance_1.Setters).Add(GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter()
				{
						// ActionButtonStyle and CloseButtonStyle both resolve DefaultButtonStyle.
						// To restyle only one button, change the key in both places of that one
						// setter and leave the other setter alone.
						Property = global::Microsoft.UI.Xaml.Controls.TeachingTip.ActionButtonStyleProperty
				}
				, "DefaultButtonStyle", __ParseContext_, true, false), __x9 =>
				{
						__x9.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("DefaultButtonStyle", typeof(object), __ParseContext_);
				}
				)));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__rootInstance_1.Setters).Add(GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter()
				{
						Property = global::Microsoft.UI.Xaml.Controls.TeachingTip.CloseButtonStyleProperty
				}
				, "DefaultButtonStyle", __ParseContext_, true, false), __x10 =>
				{
						__x10.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("DefaultButtonStyle", typeof(object), __ParseContext_);
				}
				)));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__rootInstance_1.Setters).Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
				{
						// IsTabStop is a literal false with no theme registration. A theme change
						// never alters it, and the TeachingTip itself is left out of tab
						// navigation.
						Property = global::Microsoft.UI.Xaml.UIElement.IsTabStopProperty,
						Value = false
				}
				));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__rootInstance_1.Setters).Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
				{
						// The d suffix boxes the value as a double, matching MinWidth's double
						// type. This 184 is one of only two values that set this style apart from
						// the one in Get_242, which uses 274.
						Property = global::Microsoft.UI.Xaml.FrameworkElement.MinWidthProperty,
						Value = 184d
				}
				));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__rootInstance_1.Setters).Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
				{
						// The ControlTemplate receives the resource owner and a reference to its
						// builder method rather than the builder's result, so this line does not
						// build the template's visual tree. This builder name pairs with Get_241.
						// The other style references a different builder.
						Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
						Value = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ240_StyΞ9_Set_ValΞ0_ConTem))
				}
				));

				// __PreserveProperties is applied to the Style last, after all ten setters are in
				// place, and the result is handed back typed as object.
				return GlobalStaticResources.__PreserveProperties(__rootInstance_1);
			}
			/// <summary>
			/// Same trimming-warning suppression as the first Get method. This method builds the
			/// second TeachingTip Style with the same setter sequence; only the MinWidth value and
			/// the template builder differ.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_242(object __ResourceOwner_1)
			{
				// Style
				var __rootInstance_1 = new global::Microsoft.UI.Xaml.Style();
				// Same TeachingTip target type as the first style, so either style can be assigned
				// to the same controls.
				__rootInstance_1.TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TeachingTip);
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__rootInstance_1.Setters).Add(GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter()
				{
						Property = global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty
				}
				, "TeachingTipBackgroundBrush", __ParseContext_, true, false), __x4 =>
				{
						// Background uses the same key and the same resolve callback as the first
						// style. Keeping the keys in step here keeps both variants visually
						// consistent.
						__x4.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TeachingTipBackgroundBrush", typeof(object), __ParseContext_);
				}
				)));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__rootInstance_1.Setters).Add(GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter()
				{
						Property = global::Microsoft.UI.Xaml.Controls.Control.ForegroundProperty
				}
				, "TeachingTipForegroundBrush", __ParseContext_, true, false), __x5 =>
				{
						// Foreground resolves TeachingTipForegroundBrush with the same pattern, so
						// a theme brush change reaches both styles.
						__x5.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TeachingTipForegroundBrush", typeof(object), __ParseContext_);
				}
				)));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__rootInstance_1.Setters).Add(GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter()
				{
						Property = global::Microsoft.UI.Xaml.Controls.Control.BorderBrushProperty
				}
				, "TeachingTipBorderBrush", __ParseContext_, true, false), __x6 =>
				{
						// Border brush uses the same key as the first style, which keeps the two
						// variants' borders identical.
						__x6.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TeachingTipBorderBrush", typeof(object), __ParseContext_);
				}
				)));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__rootInstance_1.Setters).Add(GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter()
				{
						Property = global::Microsoft.UI.Xaml.Controls.Control.BorderThicknessProperty
				}
				, "TeachingTipContentBorderThicknessUntargeted", __ParseContext_, true, false), __x7 =>
				{
						// This style also uses the Untargeted content border thickness key, the
						// same as the first style.
						__x7.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TeachingTipContentBorderThicknessUntargeted", typeof(object), __ParseContext_);
				}
				)));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__rootInstance_1.Setters).Add(GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter()
				{
						Property = global::Microsoft.UI.Xaml.Controls.Control.CornerRadiusProperty
				}
				, "OverlayCornerRadius", __ParseContext_, true, false), __x8 =>
				{
						// Corner radius again comes from the shared OverlayCornerRadius key.
						__x8.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("OverlayCornerRadius", typeof(object), __ParseContext_);
				}
				)));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__rootInstance_1.Setters).Add(GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter()
				{
						Property = global::Microsoft.UI.Xaml.Controls.TeachingTip.ActionButtonStyleProperty
				}
				, "DefaultButtonStyle", __ParseContext_, true, false), __x9 =>
				{
						// The action button uses DefaultButtonStyle, as it does in the first
						// style.
						__x9.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("DefaultButtonStyle", typeof(object), __ParseContext_);
				}
				)));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__rootInstance_1.Setters).Add(GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter()
				{
						Property = global::Microsoft.UI.Xaml.Controls.TeachingTip.CloseButtonStyleProperty
				}
				, "DefaultButtonStyle", __ParseContext_, true, false), __x10 =>
				{
						// The close button also uses DefaultButtonStyle, so both buttons share one
						// look unless this key changes.
						__x10.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("DefaultButtonStyle", typeof(object), __ParseContext_);
				}
				)));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__rootInstance_1.Setters).Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
				{
						// Fixed false as in the first style, independent of theme resources.
						Property = global::Microsoft.UI.Xaml.UIElement.IsTabStopProperty,
						Value = false
				}
				));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__rootInstance_1.Setters).Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
				{
						// MinWidth is 274 here, 90 more than the first style's 184. For example, a
						// tip whose content measures 200 wide is widened to 274 under this style
						// but stays at 200 under the first style.
						Property = global::Microsoft.UI.Xaml.FrameworkElement.MinWidthProperty,
						Value = 274d
				}
				));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__rootInstance_1.Setters).Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
				{
						// This template builder is the one numbered 241, while the first style
						// uses the one numbered 240. The two styles can therefore differ in their
						// visual tree as well as in MinWidth.
						Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
						Value = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ241_StyΞ9_Set_ValΞ0_ConTem))
				}
				));

				// Returns the preserved Style as object, exactly as the first Get method does, so
				// both can be called through the same signature.
				return GlobalStaticResources.__PreserveProperties(__rootInstance_1);
			}
		}
	}
#pragma warning restore
}
