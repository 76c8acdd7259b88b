/*
 * Builds three ComboBox Style objects for the resource dictionary nested in GlobalStaticResources,
 * one per Get_ method, each taking the resource owner object and returning the finished style.
 * Get_97 creates a full style: it fills in theme-keyed values, fixed layout and scrolling values,
 * an items panel and a control template. Get_98 and Get_99 each create a small style whose BasedOn
 * is looked up under the key "HD_ComboBoxStyle". Get_98 adds only a title-sized font on top of
 * that base, and Get_99 adds nothing of its own. Every keyed value is looked up through
 * ResourceResolverSingleton with the shared __ParseContext_, so each lookup depends on the
 * resources that context can reach when the method runs.
 */
using Uno;
using System.Xml.Schema;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using System.Diagnostics.CodeAnalysis;
using Microsoft.UI.Xaml.Controls.Primitives;
using Windows.Devices.Input;
using System.CodeDom.Compiler;

namespace Uno.UI.HotDesign.Client.Core
{
	public sealed partial class GlobalStaticResources
	{
		internal sealed partial class ResourceDictionarySingleton__Generic_1bed0379e953f799fa5a0bf50df4e891 : global::Uno.UI.IXamlResourceDictionaryProvider
		{
			/// <summary>
			/// Creates the full ComboBox style. Setters are added one per property, and no property
			/// appears twice, so the order of the Add calls does not decide which value wins.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_97(object __ResourceOwner_1)
			{
				// __rootInstance_2 and __rootInstance_3 are the same Style object. Setters go
				// through the second name, and the first name is the one returned at the end.
				global::Microsoft.UI.Xaml.Style __rootInstance_2;
				var __rootInstance_3 = new global::Microsoft.UI.Xaml.Style();
				__rootInstance_2 = __rootInstance_3;
				// TargetType must be ComboBox, because the MaxDropDownHeight,
				// PlaceholderForeground and TextBoxStyle setters below are ComboBox-only
				// properties.
				__rootInstance_3.TargetType = typeof(global::Microsoft.UI.Xaml.Controls.ComboBox);
				// Keyed setter pattern used throughout: ApplyThemeResourceUpdateValues receives
				// the new Setter and the key, then the XamlApply lambda stores the value resolved
				// under that same key. The resource key and the property value come from one
				// lookup. If the key is missing, whatever ResolveResourceStatic returns for an
				// unknown key becomes the value.
				__rootInstance_3.Setters.Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() {
					Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty
				}, "ComboBoxPadding", __ParseContext_, true, false), (global::Microsoft.UI.Xaml.Setter __p1) => __p1.Value =
				global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ComboBoxPadding", typeof(object), __ParseContext_))));
				// The literal is written as a double (504d) because MaxDropDownHeight is a double
				// property. A boxed int would not match the property type.
				__rootInstance_3.Setters.Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter() {
					Property = global::Microsoft.UI.Xaml.Controls.ComboBox.MaxDropDownHeightProperty,
					Value = 504d
				}));
				__rootInstance_3.Setters.Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() {
					Property = global::Microsoft.UI.Xaml.Controls.ComboBox.PlaceholderForegroundProperty
				}, "ComboBoxPlaceHolderForeground", __ParseContext_, true, false), (global::Microsoft.UI.Xaml.Setter __p1) => __p1.Value =
				global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ComboBoxPlaceHolderForeground", typeof(object), __ParseContext_))));
				__rootInstance_3.Setters.Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() {
					Property = global::Microsoft.UI.Xaml.Controls.Control.ForegroundProperty
				}, "ComboBoxForeground", __ParseContext_, true, false), (global::Microsoft.UI.Xaml.Setter __p1) => __p1.Value =
				global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ComboBoxForeground", typeof(object), __ParseContext_))));
				__rootInstance_3.Setters.Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() {
					Property = global::Microsoft.UI.Xaml.Controls.Control.BackgroundProperty
				}, "ComboBoxBackground", __ParseContext_, true, false), (global::Microsoft.UI.Xaml.Setter __p1) => __p1.Value =
				global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ComboBoxBackground", typeof(object), __ParseContext_))));
				// The border brush key is a general control stroke resource rather than a
				// ComboBox-specific one, so changing that resource also changes other controls
				// that use it.
				__rootInstance_3.Setters.Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() {
					Property = global::Microsoft.UI.Xaml.Controls.Control.BorderBrushProperty
				}, "ControlStrokeColorDefaultBrush", __ParseContext_, true, false), (global::Microsoft.UI.Xaml.Setter __p1) => __p1.Value =
				global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ControlStrokeColorDefaultBrush", typeof(object), __ParseContext_))));
				// Unlike the keyed setters around it, this setter skips
				// ApplyThemeResourceUpdateValues and only resolves "ComboBoxItemContainerStyle"
				// once, at the time this method runs.
				__rootInstance_3.Setters.Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter() {
					Property = global::Microsoft.UI.Xaml.Controls.ItemsControl.ItemContainerStyleProperty
				}, (global::Microsoft.UI.Xaml.Setter __p1) => __p1.Value =
				global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ComboBoxItemContainerStyle", typeof(object), __ParseContext_))));
				__rootInstance_3.Setters.Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() {
					Property = global::Microsoft.UI.Xaml.Controls.Control.BorderThicknessProperty
				}, "ComboBoxBorderThemeThickness", __ParseContext_, true, false), (global::Microsoft.UI.Xaml.Setter __p1) => __p1.Value =
				global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ComboBoxBorderThemeThickness", typeof(object), __ParseContext_))));
				// TabNavigation Once makes Tab key navigation stop on the ComboBox as a single
				// stop, rather than cycling through the elements inside its template.
				__rootInstance_3.Setters.Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter() {
					Property = global::Microsoft.UI.Xaml.Controls.Control.TabNavigationProperty,
					Value = global::Microsoft.UI.Xaml.Input.KeyboardNavigationMode.Once
				}));
				// The six ScrollViewer setters are attached properties stored on the ComboBox
				// itself. They affect scrolling only where the template's content reads them from
				// the control. Horizontal scrolling is turned off, and vertical scrolling is
				// automatic.
				__rootInstance_3.Setters.Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter() {
					Property = global::Microsoft.UI.Xaml.Controls.ScrollViewer.HorizontalScrollBarVisibilityProperty,
					Value = global::Microsoft.UI.Xaml.Controls.ScrollBarVisibility.Disabled
				}));
				__rootInstance_3.Setters.Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter() {
					Property = global::Microsoft.UI.Xaml.Controls.ScrollViewer.VerticalScrollBarVisibilityProperty,
					Value = global::Microsoft.UI.Xaml.Controls.ScrollBarVisibility.Auto
				}));
				__rootInstance_3.Setters.Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter() {
					Property = global::Microsoft.UI.Xaml.Controls.ScrollViewer.HorizontalScrollModeProperty,
					Value = global::Microsoft.UI.Xaml.Controls.ScrollMode.Disabled
				}));
				__rootInstance_3.Setters.Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter() {
					Property = global::Microsoft.UI.Xaml.Controls.ScrollViewer.VerticalScrollModeProperty,
					Value = global::Microsoft.UI.Xaml.Controls.ScrollMode.Auto
				}));
				// Turns on the vertical rail, turns off deferred scrolling so content follows the
				// scroll position live, and brings a focused element into view when focus changes.
				__rootInstance_3.Setters.Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter() {
					Property = global::Microsoft.UI.Xaml.Controls.ScrollViewer.IsVerticalRailEnabledProperty,
					Value = true
				}));
				__rootInstance_3.Setters.Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter() {
					Property = global::Microsoft.UI.Xaml.Controls.ScrollViewer.IsDeferredScrollingEnabledProperty,
					Value = false
				}));
				__rootInstance_3.Setters.Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter() {
					Property = global::Microsoft.UI.Xaml.Controls.ScrollViewer.BringIntoViewOnFocusChangeProperty,
					Value = true
				}));
				// Content stretches across the control's width, and the control itself stretches
				// horizontally but aligns to the top of its slot instead of filling it vertically.
				__rootInstance_3.Setters.Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter() {
					Property = global::Microsoft.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty,
					Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch
				}));
				__rootInstance_3.Setters.Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter() {
					Property = global::Microsoft.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty,
					Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch
				}));
				__rootInstance_3.Setters.Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter() {
					Property = global::Microsoft.UI.Xaml.FrameworkElement.VerticalAlignmentProperty,
					Value = global::Microsoft.UI.Xaml.VerticalAlignment.Top
				}));
				__rootInstance_3.Setters.Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter() {
					Property = global::Microsoft.UI.Xaml.Controls.Control.VerticalContentAlignmentProperty,
					Value = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch
				}));
				// Corner radius and font family use shared control-wide keys, while weight and
				// size below use the "HD_Body" keys. Restyling those shared keys therefore affects
				// more than ComboBox.
				__rootInstance_3.Setters.Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() {
					Property = global::Microsoft.UI.Xaml.Controls.Control.CornerRadiusProperty
				}, "ControlCornerRadius", __ParseContext_, true, false), (global::Microsoft.UI.Xaml.Setter __p1) => __p1.Value =
				global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ControlCornerRadius", typeof(object), __ParseContext_))));
				__rootInstance_3.Setters.Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() {
					Property = global::Microsoft.UI.Xaml.Controls.Control.FontFamilyProperty
				}, "ContentControlThemeFontFamily", __ParseContext_, true, false), (global::Microsoft.UI.Xaml.Setter __p1) => __p1.Value =
				global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ContentControlThemeFontFamily", typeof(object), __ParseContext_))));
				__rootInstance_3.Setters.Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() {
					Property = global::Microsoft.UI.Xaml.Controls.Control.FontWeightProperty
				}, "HD_BodyFontWeight", __ParseContext_, true, false), (global::Microsoft.UI.Xaml.Setter __p1) => __p1.Value =
				global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_BodyFontWeight", typeof(object), __ParseContext_))));
				__rootInstance_3.Setters.Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() {
					Property = global::Microsoft.UI.Xaml.Controls.Control.FontSizeProperty
				}, "HD_BodyFontSize", __ParseContext_, true, false), (global::Microsoft.UI.Xaml.Setter __p1) => __p1.Value =
				global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_BodyFontSize", typeof(object), __ParseContext_))));
				// Both icon attached properties get an explicit null at style level. A ComboBox
				// using this style shows no leading or trailing icon unless a local value or a
				// derived style sets one.
				__rootInstance_3.Setters.Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter() {
					Property = global::Uno.UI.HotDesign.Client.Core.IconExtensions.LeadingIconProperty,
					Value = null
				}));
				__rootInstance_3.Setters.Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter() {
					Property = global::Uno.UI.HotDesign.Client.Core.IconExtensions.TrailingIconProperty,
					Value = null
				}));
				// Resolved only once, the same way as the item container style. It sets the style
				// applied to the ComboBox's own text box.
				__rootInstance_3.Setters.Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter() {
					Property = global::Microsoft.UI.Xaml.Controls.ComboBox.TextBoxStyleProperty
				}, (global::Microsoft.UI.Xaml.Setter __p1) => __p1.Value =
				global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_TextBoxStyle", typeof(object), __ParseContext_))));
				// The owner object is passed to the template so that its builder method can be
				// tied to the same resource owner as this style. The template is constructed here
				// but its content is built later, by that builder method.
				__rootInstance_3.Setters.Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter() {
					Property = global::Microsoft.UI.Xaml.Controls.ItemsControl.ItemsPanelProperty,
					Value = global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ItemsPanelTemplate(__ResourceOwner_1, Build_ResDicΞ96_StyΞ27_Set_ValΞ0_ItePanTem))
				}));
				// The control template is added last and receives the same owner. Its builder
				// method defines the visual tree, which reads the values set above.
				__rootInstance_3.Setters.Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter() {
					Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
					Value = global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ96_StyΞ28_Set_ValΞ0_ConTem))
				}));
				// Returns the alias of the configured instance, passed through
				// __PreserveProperties in the same way as every setter and template above.
				return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(__rootInstance_2);
			}

			/// <summary>
			/// Creates a ComboBox style that inherits from the style found under "HD_ComboBoxStyle"
			/// and overrides only font size and weight with the "HD_TitleStrong" values. Setters in
			/// a derived style take precedence over setters for the same property in its base.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_98(object __ResourceOwner_1)
			{
				global::Microsoft.UI.Xaml.Style __rootInstance_4;
				var __rootInstance_5 = new global::Microsoft.UI.Xaml.Style { };
				__rootInstance_4 = __rootInstance_5;
				__rootInstance_5.TargetType = typeof(global::Microsoft.UI.Xaml.Controls.ComboBox);
				// Both setters use the keyed pattern: the theme key and the value come from the
				// same "HD_TitleStrong" lookup. They replace any FontSize or FontWeight that the
				// base style supplies, and every other property is left to the base.
				__rootInstance_5.Setters.Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() {
					Property = global::Microsoft.UI.Xaml.Controls.Control.FontSizeProperty
				}, "HD_TitleStrongFontSize", __ParseContext_, true, false), (global::Microsoft.UI.Xaml.Setter __p1) => __p1.Value =
				global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_TitleStrongFontSize", typeof(object), __ParseContext_))));
				__rootInstance_5.Setters.Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() {
					Property = global::Microsoft.UI.Xaml.Controls.Control.FontWeightProperty
				}, "HD_TitleStrongFontWeight", __ParseContext_, true, false), (global::Microsoft.UI.Xaml.Setter __p1) => __p1.Value =
				global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_TitleStrongFontWeight", typeof(object), __ParseContext_))));
				// BasedOn is set after the setters, through XamlApply on the outer alias. The
				// lookup requests type Style, and its result is cast to Style. A resolved object
				// of any other type makes the cast throw InvalidCastException, while a null result
				// leaves the style with no base.
				return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__rootInstance_4, (global::Microsoft.UI.Xaml.Style __p1) => __p1.BasedOn =
				(global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_ComboBoxStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_)));
			}

			/// <summary>
			/// Creates a ComboBox style with no setters of its own, so every value comes from the
			/// base style found under "HD_ComboBoxStyle". It gives callers a separate Style
			/// instance with the same look as that base.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_99(object __ResourceOwner_1)
			{
				global::Microsoft.UI.Xaml.Style __rootInstance_6;
				var __rootInstance_7 = new global::Microsoft.UI.Xaml.Style { };
				__rootInstance_6 = __rootInstance_7;
				// TargetType must match or derive from the base style's TargetType for BasedOn to
				// be accepted. Here both use ComboBox if the base is one of the ComboBox styles.
				__rootInstance_7.TargetType = typeof(global::Microsoft.UI.Xaml.Controls.ComboBox);
				// The base lookup and cast behave exactly as in Get_98. If the key does not
				// resolve to a Style, this style has no base and sets nothing, so it has no
				// visible effect.
				return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__rootInstance_6, (global::Microsoft.UI.Xaml.Style __p1) => __p1.BasedOn =
				(global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_ComboBoxStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_)));
			}
		}
	}
}
