/*
 * Builds Style objects for a resource dictionary, one per Get_ method; each method receives the
 * resource owner and returns the finished Style as object. Each method creates a Style, fixes its
 * TargetType, then adds Setters in order. Literal values go straight into a Setter.
 * Theme-dependent ones are registered with ApplyThemeResourceUpdateValues under a resource key,
 * then filled by a lambda that resolves the same key through ResourceResolverSingleton with the
 * shared __ParseContext_. Styles that inherit get BasedOn last, and template setters hand the
 * owner and a builder method to a new ControlTemplate.
 */
using System.Diagnostics.CodeAnalysis;
using WUX = Microsoft.UI.Xaml;
using Windows.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Automation.Provider;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Navigation;
using Uno.UI;
using Uno.UI.Xaml;
using Uno.UI.Xaml.Core;
using Uno.UI.Converters;
using Uno.UI.Data;
using Uno.UI.Helpers.Xaml;
using Uno.UI.Resources;
using Uno.UI.Xaml.Media;
using Uno.UI.HotDesign.Client.Controls;
using Uno.UI.HotDesign.Client.Pages.Theming;
namespace Uno.UI.HotDesign.Client
{
	public sealed partial class GlobalStaticResources
	{
		internal sealed partial class ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7 : Uno.UI.IXamlResourceDictionaryProvider
		{
			/// <summary>
			/// Builds a self-contained Button style for a fixed-size button. It has no BasedOn, so
			/// border, background, fonts, size, alignment, focus visuals and template all come from
			/// the setters below. The attribute pair suppresses the trimming analyzer's IL2026 and
			/// IL2111 warnings for the whole method, lambdas included, and the same pair sits on
			/// every Get_ method here.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_26(object __ResourceOwner_1)
			{
				global::Microsoft.UI.Xaml.Style Build_Resources_Stl_FuncΞ24 = new global::Microsoft.UI.Xaml.Style();
				// A style only applies to Button or a subclass of it; assigning it to an unrelated
				// control type is rejected by the XAML framework.
				Build_Resources_Stl_FuncΞ24.TargetType = typeof(global::Microsoft.UI.Xaml.Controls.Button);
				// Thickness(1D) means 1 on all four sides. With the transparent brush on the next
				// line, the border takes up layout space but draws nothing.
				Build_Resources_Stl_FuncΞ24.Setters.Add(((global::Microsoft.UI.Xaml.Setter)global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.Controls.Control.BorderThicknessProperty, Value = new global::Microsoft.UI.Xaml.Thickness(1D), })));
				Build_Resources_Stl_FuncΞ24.Setters.Add(((global::Microsoft.UI.Xaml.Setter)global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.Controls.Control.BorderBrushProperty, Value = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent), })));
				Build_Resources_Stl_FuncΞ24.Setters.Add(((global::Microsoft.UI.Xaml.Setter)global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, Value = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent), })));
				// InnerBorderEdge stops the background at the inside of that 1-pixel border
				// instead of running under it, so background and border never overlap.
				Build_Resources_Stl_FuncΞ24.Setters.Add(((global::Microsoft.UI.Xaml.Setter)global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.Controls.Control.BackgroundSizingProperty, Value = global::Microsoft.UI.Xaml.Controls.BackgroundSizing.InnerBorderEdge, })));
				// The setter starts without a Value and is registered under the key
				// ControlCornerRadius. The lambda then assigns whatever ResolveResourceStatic
				// returns for the same key. The key string appears twice, and renaming it in one
				// place but not the other splits the registered key from the resolved value.
				Build_Resources_Stl_FuncΞ24.Setters.Add(((global::Microsoft.UI.Xaml.Setter)global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.Controls.Control.CornerRadiusProperty, }, "ControlCornerRadius", __ParseContext_, true, false), (global::Microsoft.UI.Xaml.Setter __p1) => {
					// typeof(object) asks the resolver for the resource without narrowing its
					// type, so the value must already suit CornerRadius when it reaches the
					// setter.
					__p1.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ControlCornerRadius", typeof(object), __ParseContext_); return ;
				}))));
				// A negative margin pushes the focus rectangle outward by 3 on each side. If
				// ToolButtonWidth resolved to 32, the focus outline would span 32 + 3 + 3 = 38.
				Build_Resources_Stl_FuncΞ24.Setters.Add(((global::Microsoft.UI.Xaml.Setter)global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.FrameworkElement.FocusVisualMarginProperty, Value = new global::Microsoft.UI.Xaml.Thickness(-3D), })));
				// Same key-then-lambda pattern as CornerRadius; the font family follows the
				// ContentControlThemeFontFamily resource.
				Build_Resources_Stl_FuncΞ24.Setters.Add(((global::Microsoft.UI.Xaml.Setter)global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.Controls.Control.FontFamilyProperty, }, "ContentControlThemeFontFamily", __ParseContext_, true, false), (global::Microsoft.UI.Xaml.Setter __p1) => {
					__p1.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ContentControlThemeFontFamily", typeof(object), __ParseContext_); return ;
				}))));
				// Font size comes from ControlContentThemeFontSize by the same two-step pattern,
				// so both key strings must stay identical.
				Build_Resources_Stl_FuncΞ24.Setters.Add(((global::Microsoft.UI.Xaml.Setter)global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.Controls.Control.FontSizeProperty, }, "ControlContentThemeFontSize", __ParseContext_, true, false), (global::Microsoft.UI.Xaml.Setter __p1) => {
					__p1.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ControlContentThemeFontSize", typeof(object), __ParseContext_); return ;
				}))));
				// FontWeights.Normal is a literal with no resource key, so it is not tied to any
				// theme resource the way the neighbouring font setters are.
				Build_Resources_Stl_FuncΞ24.Setters.Add(((global::Microsoft.UI.Xaml.Setter)global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.Controls.Control.FontWeightProperty, Value = global::Microsoft.UI.Text.FontWeights.Normal, })));
				// Text colour follows the ButtonForeground resource, registered and resolved under
				// one key like the other themed setters.
				Build_Resources_Stl_FuncΞ24.Setters.Add(((global::Microsoft.UI.Xaml.Setter)global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.Controls.Control.ForegroundProperty, }, "ButtonForeground", __ParseContext_, true, false), (global::Microsoft.UI.Xaml.Setter __p1) => {
					__p1.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ButtonForeground", typeof(object), __ParseContext_); return ;
				}))));
				// Height is pinned to the ToolButtonHeight resource, giving every button with this
				// style the same height.
				Build_Resources_Stl_FuncΞ24.Setters.Add(((global::Microsoft.UI.Xaml.Setter)global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.FrameworkElement.HeightProperty, }, "ToolButtonHeight", __ParseContext_, true, false), (global::Microsoft.UI.Xaml.Setter __p1) => {
					// The resolved value must be something Height accepts, such as a double.
					__p1.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ToolButtonHeight", typeof(object), __ParseContext_); return ;
				}))));
				// With a fixed Width, Center places the button in the middle of any extra
				// horizontal space its slot offers instead of at the left edge.
				Build_Resources_Stl_FuncΞ24.Setters.Add(((global::Microsoft.UI.Xaml.Setter)global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Center, })));
				// Content inside the button is centred horizontally as well, so a narrow glyph
				// sits in the middle of the fixed width.
				Build_Resources_Stl_FuncΞ24.Setters.Add(((global::Microsoft.UI.Xaml.Setter)global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty, Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Center, })));
				// Thickness order is left, top, right, bottom. Only the top is 2, so content sits
				// 2 lower than centre, with no side padding eating into the fixed width.
				Build_Resources_Stl_FuncΞ24.Setters.Add(((global::Microsoft.UI.Xaml.Setter)global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty, Value = new global::Microsoft.UI.Xaml.Thickness(0D, 2D, 0D, 0D), })));
				// Unlike the other resource-backed setters, this one is not passed through
				// ApplyThemeResourceUpdateValues. Its value comes only from the lambda's static
				// lookup of UseSystemFocusVisuals.
				Build_Resources_Stl_FuncΞ24.Setters.Add(((global::Microsoft.UI.Xaml.Setter)global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.UIElement.UseSystemFocusVisualsProperty, }, (global::Microsoft.UI.Xaml.Setter __p1) => {
					__p1.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("UseSystemFocusVisuals", typeof(object), __ParseContext_); return ;
				}))));
				// Vertical centring pairs with the fixed Height, placing the button in the middle
				// of a taller slot.
				Build_Resources_Stl_FuncΞ24.Setters.Add(((global::Microsoft.UI.Xaml.Setter)global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, Value = global::Microsoft.UI.Xaml.VerticalAlignment.Center, })));
				// Width follows ToolButtonWidth. Together with ToolButtonHeight it fixes the
				// button's size regardless of its content.
				Build_Resources_Stl_FuncΞ24.Setters.Add(((global::Microsoft.UI.Xaml.Setter)global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.FrameworkElement.WidthProperty, }, "ToolButtonWidth", __ParseContext_, true, false), (global::Microsoft.UI.Xaml.Setter __p1) => {
					// As with Height, the resolved width must be a numeric value that Width
					// accepts.
					__p1.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ToolButtonWidth", typeof(object), __ParseContext_); return ;
				}))));
				// The ControlTemplate gets the resource owner passed into Get_26 and the builder
				// method Build_ResDicΞ25_StyΞ17_Set_ValΞ0_ConTem. The framework calls that builder
				// to create the visual tree, which replaces Button's default template.
				Build_Resources_Stl_FuncΞ24.Setters.Add(((global::Microsoft.UI.Xaml.Setter)global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty, Value = global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ControlTemplate>(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, (global::Microsoft.UI.Xaml.NewFrameworkTemplateBuilder) Build_ResDicΞ25_StyΞ17_Set_ValΞ0_ConTem)), })));
				// No BasedOn is assigned here, unlike Get_27, so the setters above are the whole
				// style.
				return global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Style>(Build_Resources_Stl_FuncΞ24);
			}

			/// <summary>
			/// Builds a Button style that stretches across its slot, sits at the bottom, is skipped
			/// by Tab, and takes its height and body fonts from resources. Everything else,
			/// template included, comes from DefaultButtonStyle through BasedOn, which is attached
			/// only after the setters.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_27(object __ResourceOwner_1)
			{
				global::Microsoft.UI.Xaml.Style Build_Resources_Stl_FuncΞ26 = new global::Microsoft.UI.Xaml.Style();
				Build_Resources_Stl_FuncΞ26.TargetType = typeof(global::Microsoft.UI.Xaml.Controls.Button);
				// Stretch fills the available width. No Width setter exists here to fight it.
				Build_Resources_Stl_FuncΞ26.Setters.Add(((global::Microsoft.UI.Xaml.Setter)global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch, })));
				// Bottom keeps the button against the lower edge of its slot when the slot is
				// taller than the button's height.
				Build_Resources_Stl_FuncΞ26.Setters.Add(((global::Microsoft.UI.Xaml.Setter)global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, Value = global::Microsoft.UI.Xaml.VerticalAlignment.Bottom, })));
				// FocusOnly limits element sounds for this button to the focus sound; invoking it
				// plays none.
				Build_Resources_Stl_FuncΞ26.Setters.Add(((global::Microsoft.UI.Xaml.Setter)global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.Controls.Control.ElementSoundModeProperty, Value = global::Microsoft.UI.Xaml.ElementSoundMode.FocusOnly, })));
				// IsTabStop false keeps keyboard Tab navigation from stopping on the button, while
				// pointer input still reaches it.
				Build_Resources_Stl_FuncΞ26.Setters.Add(((global::Microsoft.UI.Xaml.Setter)global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.UIElement.IsTabStopProperty, Value = false, })));
				// The value resolved for PropertyCellButtonMaxHeight is assigned to Height, not
				// MaxHeight. The button is therefore exactly that tall rather than capped at it.
				Build_Resources_Stl_FuncΞ26.Setters.Add(((global::Microsoft.UI.Xaml.Setter)global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.FrameworkElement.HeightProperty, }, "PropertyCellButtonMaxHeight", __ParseContext_, true, false), (global::Microsoft.UI.Xaml.Setter __p1) => {
					__p1.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("PropertyCellButtonMaxHeight", typeof(object), __ParseContext_); return ;
				}))));
				// Font family uses the same ContentControlThemeFontFamily key as Get_26, so both
				// button styles change together when that resource changes.
				Build_Resources_Stl_FuncΞ26.Setters.Add(((global::Microsoft.UI.Xaml.Setter)global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.Controls.Control.FontFamilyProperty, }, "ContentControlThemeFontFamily", __ParseContext_, true, false), (global::Microsoft.UI.Xaml.Setter __p1) => {
					__p1.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ContentControlThemeFontFamily", typeof(object), __ParseContext_); return ;
				}))));
				// Font weight here is resource-driven through HD_BodyFontWeight, whereas Get_26
				// uses a literal Normal.
				Build_Resources_Stl_FuncΞ26.Setters.Add(((global::Microsoft.UI.Xaml.Setter)global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.Controls.Control.FontWeightProperty, }, "HD_BodyFontWeight", __ParseContext_, true, false), (global::Microsoft.UI.Xaml.Setter __p1) => {
					__p1.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_BodyFontWeight", typeof(object), __ParseContext_); return ;
				}))));
				// Font size follows HD_BodyFontSize, not the ControlContentThemeFontSize key that
				// Get_26 uses.
				Build_Resources_Stl_FuncΞ26.Setters.Add(((global::Microsoft.UI.Xaml.Setter)global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.Controls.Control.FontSizeProperty, }, "HD_BodyFontSize", __ParseContext_, true, false), (global::Microsoft.UI.Xaml.Setter __p1) => {
					__p1.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_BodyFontSize", typeof(object), __ParseContext_); return ;
				}))));
				return global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Style>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(Build_Resources_Stl_FuncΞ26, (global::Microsoft.UI.Xaml.Style __p1) => {
					// The hard cast throws InvalidCastException if DefaultButtonStyle resolves to
					// something other than a Style. A null result simply leaves BasedOn null, and
					// the button then gets only the setters above.
					__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("DefaultButtonStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_); return ;
				}));
			}

			/// <summary>
			/// Builds an Adornment style whose only setter is its Template. Nothing else is set on
			/// the control, and it has no BasedOn.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_28(object __ResourceOwner_1)
			{
				global::Microsoft.UI.Xaml.Style Build_Resources_Stl_FuncΞ17 = new global::Microsoft.UI.Xaml.Style();
				// TargetType is the Adornment control from this program's Controls namespace, so
				// only Adornment or a subclass can use this style.
				Build_Resources_Stl_FuncΞ17.TargetType = typeof(global::Uno.UI.HotDesign.Client.Controls.Adornment);
				// The builder Build_ResDicΞ27_StyΞ0_Set_ValΞ0_ConTem produces the Adornment's
				// visual tree, tied to the owner passed into Get_28.
				Build_Resources_Stl_FuncΞ17.Setters.Add(((global::Microsoft.UI.Xaml.Setter)global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty, Value = global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ControlTemplate>(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, (global::Microsoft.UI.Xaml.NewFrameworkTemplateBuilder) Build_ResDicΞ27_StyΞ0_Set_ValΞ0_ConTem)), })));
				return global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Style>(Build_Resources_Stl_FuncΞ17);
			}

			/// <summary>
			/// Builds an Adornment style with no setters of its own. An Adornment using it gets its
			/// template and every other value from whatever DefaultAdornmentStyle resolves to.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_29(object __ResourceOwner_1)
			{
				global::Microsoft.UI.Xaml.Style Build_Resources_Stl_FuncΞ18 = new global::Microsoft.UI.Xaml.Style();
				// The BasedOn style attached below must target Adornment or one of its base types,
				// or the framework rejects the pairing.
				Build_Resources_Stl_FuncΞ18.TargetType = typeof(global::Uno.UI.HotDesign.Client.Controls.Adornment);
				return global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Style>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(Build_Resources_Stl_FuncΞ18, (global::Microsoft.UI.Xaml.Style __p1) => {
					// As in Get_27, a non-Style result for DefaultAdornmentStyle makes the cast
					// throw, and a missing one leaves BasedOn null, leaving the style empty.
					__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("DefaultAdornmentStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_); return ;
				}));
			}

			/// <summary>
			/// Builds an ApplicationOverlays style that sets only the Template, following the same
			/// shape as the Adornment template style in Get_28.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_30(object __ResourceOwner_1)
			{
				global::Microsoft.UI.Xaml.Style Build_Resources_Stl_FuncΞ19 = new global::Microsoft.UI.Xaml.Style();
				// TargetType restricts the style to ApplicationOverlays or a subclass of it.
				Build_Resources_Stl_FuncΞ19.TargetType = typeof(global::Uno.UI.HotDesign.Client.Controls.ApplicationOverlays);
				// Build_ResDicΞ29_StyΞ0_Set_ValΞ0_ConTem builds the overlay's visual tree whenever
				// the framework applies this template, with the owner from Get_30.
				Build_Resources_Stl_FuncΞ19.Setters.Add(((global::Microsoft.UI.Xaml.Setter)global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty, Value = global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ControlTemplate>(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, (global::Microsoft.UI.Xaml.NewFrameworkTemplateBuilder) Build_ResDicΞ29_StyΞ0_Set_ValΞ0_ConTem)), })));
				return global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Style>(Build_Resources_Stl_FuncΞ19);
			}

			/// <summary>
			/// Builds an empty ApplicationOverlays style that inherits everything through BasedOn
			/// from DefaultApplicationOverlaysStyle.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_31(object __ResourceOwner_1)
			{
				global::Microsoft.UI.Xaml.Style Build_Resources_Stl_FuncΞ20 = new global::Microsoft.UI.Xaml.Style();
				// Target type must stay compatible with the TargetType of the style resolved for
				// BasedOn below.
				Build_Resources_Stl_FuncΞ20.TargetType = typeof(global::Uno.UI.HotDesign.Client.Controls.ApplicationOverlays);
				return global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Style>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(Build_Resources_Stl_FuncΞ20, (global::Microsoft.UI.Xaml.Style __p1) => {
					// The cast to Style throws on any other resource type. With no setters of its
					// own, this style adds nothing beyond what the resolved base provides.
					__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("DefaultApplicationOverlaysStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_); return ;
				}));
			}

			/// <summary>
			/// Builds a DataTemplateEditor style whose single setter supplies the control template.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_32(object __ResourceOwner_1)
			{
				global::Microsoft.UI.Xaml.Style Build_Resources_Stl_FuncΞ21 = new global::Microsoft.UI.Xaml.Style();
				// Only DataTemplateEditor or a subclass can take this style.
				Build_Resources_Stl_FuncΞ21.TargetType = typeof(global::Uno.UI.HotDesign.Client.Controls.DataTemplateEditor);
				// The template for DataTemplateEditor comes from
				// Build_ResDicΞ31_StyΞ0_Set_ValΞ0_ConTem, paired with the owner passed into
				// Get_32.
				Build_Resources_Stl_FuncΞ21.Setters.Add(((global::Microsoft.UI.Xaml.Setter)global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty, Value = global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ControlTemplate>(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, (global::Microsoft.UI.Xaml.NewFrameworkTemplateBuilder) Build_ResDicΞ31_StyΞ0_Set_ValΞ0_ConTem)), })));
				return global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Style>(Build_Resources_Stl_FuncΞ21);
			}

			/// <summary>
			/// Builds an empty DataTemplateEditor style that takes all its values from
			/// DefaultDataTemplateEditorStyle through BasedOn, in the same shape as Get_29 and
			/// Get_31.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_33(object __ResourceOwner_1)
			{
				global::Microsoft.UI.Xaml.Style Build_Resources_Stl_FuncΞ22 = new global::Microsoft.UI.Xaml.Style();
				// The TargetType must be the same as, or derived from, the TargetType of the
				// resolved base style for BasedOn to be accepted.
				Build_Resources_Stl_FuncΞ22.TargetType = typeof(global::Uno.UI.HotDesign.Client.Controls.DataTemplateEditor);
				return global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Style>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(Build_Resources_Stl_FuncΞ22, (global::Microsoft.UI.Xaml.Style __p1) => {
					// Resolution uses the same __ParseContext_ as every lookup in these methods. A
					// non-Style result makes the cast throw, while a null one leaves a style with
					// no setters and no base.
					__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("DefaultDataTemplateEditorStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_); return ;
				}));
			}
		}
	}
}
