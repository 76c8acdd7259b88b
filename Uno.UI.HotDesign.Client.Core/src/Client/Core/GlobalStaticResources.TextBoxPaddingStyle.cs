/*
 * Builds the default Style for TextBox controls, which the method below returns as an object. The
 * first setter gives the style its own ResourceDictionary, with Light and Dark theme dictionaries
 * that both define TextControlThemePadding as the same Thickness. Most later setters are tied to a
 * named resource key and get a starting value by resolving that key against __ParseContext_. The
 * rest take fixed values such as scroll modes, alignment and null icons. A final setter attaches a
 * ControlTemplate whose content comes from a builder method. Every created object passes through
 * __PreserveProperties before it is stored or returned.
 */
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace Uno.UI.HotDesign.Client.Core
{
	public sealed partial class GlobalStaticResources
	{
		internal sealed partial class ResourceDictionarySingleton__Generic_1bed0379e953f799fa5a0bf50df4e891 : global::Uno.UI.IXamlResourceDictionaryProvider
		{
			/// <summary>
			/// Both attributes turn off the IL2026 and IL2111 trimming analyzer warnings for
			/// Get_270 unconditionally. Each call builds a new Style and new setter objects rather
			/// than returning a stored instance. __ResourceOwner_1 is passed to the lazy theme
			/// dictionaries and to the ControlTemplate. Every keyed setter reads the
			/// __ParseContext_ member of the enclosing class.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_270(object __ResourceOwner_1)
			{
				// TargetType is set before any setter is added, so every setter in the collection
				// is tied to TextBox properties.
				global::Microsoft.UI.Xaml.Style __retVal = new global::Microsoft.UI.Xaml.Style();
				__retVal.TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TextBox);
				// __retValSetters and __retVal.Setters refer to the same collection, so setters
				// added through either one keep a single order. The Resources setter is added
				// first and the Template setter last.
				global::Microsoft.UI.Xaml.SetterBaseCollection __retValSetters = __retVal.Setters;
				// The Resources setter is declared with its property only. Its value is assigned
				// later, after the dictionary it points to has been filled.
				global::Microsoft.UI.Xaml.Setter __s18_1 = new global::Microsoft.UI.Xaml.Setter() { Property = global::Uno.Toolkit.UI.ResourceExtensions.ResourcesProperty };
				global::Microsoft.UI.Xaml.Setter __s18 = default;
				// __s18 and __s18_1 name the same Setter. The value is written through __s18 and
				// the setter is added through __s18_1, so both steps affect one object.
				__s18 = __s18_1;
				// IsParsing stays true while both theme dictionaries are added. It ends when
				// CreationComplete runs in the callback that assigns the dictionary to the setter.
				global::Microsoft.UI.Xaml.ResourceDictionary __rd19 = new global::Microsoft.UI.Xaml.ResourceDictionary()
				{
					IsParsing = true
				};
				// The Light entry is a WeakResourceInitializer rather than a dictionary, so the
				// inner dictionary is built only when the lambda runs, with __ResourceOwner_1 as
				// owner. The Thickness arguments are left, top, right and bottom. So 7, 4, 6, 5
				// gives 7 + 6 = 13 horizontal and 4 + 5 = 9 vertical units of padding.
				__rd19.ThemeDictionaries[ "Light"] = new Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, new Uno.UI.Xaml.WeakResourceInitializer.ResourceInitializerWithOwner(__ResourceOwner_2 => new global::Microsoft.UI.Xaml.ResourceDictionary
				{
					[ "TextControlThemePadding"] = global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(7D, 4D, 6D, 5D))
				}
				));
				// The Dark entry builds a dictionary with the same key and the same Thickness(7,
				// 4, 6, 5). The padding value is therefore identical whichever of the two themes
				// is chosen.
				__rd19.ThemeDictionaries[ "Dark"] = new Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, new Uno.UI.Xaml.WeakResourceInitializer.ResourceInitializerWithOwner(__ResourceOwner_2 => new global::Microsoft.UI.Xaml.ResourceDictionary
				{
					[ "TextControlThemePadding"] = global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(7D, 4D, 6D, 5D))
				}
				));
				// The apply callback calls CreationComplete on the filled dictionary before it
				// becomes the setter's value. The dictionary is no longer marked as parsing once
				// the setter holds it.
				__s18.Value = global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__rd19, (global::Microsoft.UI.Xaml.ResourceDictionary __p1) =>
				{
					__p1.CreationComplete();
				}
				));
				// The Resources setter is added only now, after its value is complete, and it is
				// the first entry in the collection.
				__retValSetters.Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties((global::Microsoft.UI.Xaml.Setter)__s18_1));
				// Each keyed setter is built in two steps. ApplyThemeResourceUpdateValues first
				// ties the new Setter to the resource key, passing __ParseContext_ and the flags
				// true and false. The apply callback then sets Value by resolving the same key
				// with ResolveResourceStatic. Because object is the requested type, the resolved
				// value is stored as returned. The same pattern repeats for each keyed setter
				// below, with only the property and key changing.
				__retVal.Setters.Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.TextBox.PlaceholderForegroundProperty }, @"TextControlPlaceholderForeground", __ParseContext_, true, false), (global::Microsoft.UI.Xaml.Setter __p1) =>
				{
					__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TextControlPlaceholderForeground", typeof(global::System.Object), __ParseContext_);
				}
				)));
				__retVal.Setters.Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.Control.ForegroundProperty }, @"TextControlForeground", __ParseContext_, true, false), (global::Microsoft.UI.Xaml.Setter __p1) =>
				{
					__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TextControlForeground", typeof(global::System.Object), __ParseContext_);
				}
				)));
				__retVal.Setters.Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty }, @"TextControlBackground", __ParseContext_, true, false), (global::Microsoft.UI.Xaml.Setter __p1) =>
				{
					__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TextControlBackground", typeof(global::System.Object), __ParseContext_);
				}
				)));
				// BorderBrush takes its value from the ControlStrokeColorDefaultBrush key rather
				// than a TextControl key.
				__retVal.Setters.Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.Control.BorderBrushProperty }, @"ControlStrokeColorDefaultBrush", __ParseContext_, true, false), (global::Microsoft.UI.Xaml.Setter __p1) =>
				{
					__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ControlStrokeColorDefaultBrush", typeof(global::System.Object), __ParseContext_);
				}
				)));
				__retVal.Setters.Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.TextBox.SelectionHighlightColorProperty }, @"TextControlSelectionHighlightColor", __ParseContext_, true, false), (global::Microsoft.UI.Xaml.Setter __p1) =>
				{
					__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TextControlSelectionHighlightColor", typeof(global::System.Object), __ParseContext_);
				}
				)));
				__retVal.Setters.Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.Control.BorderThicknessProperty }, @"TextControlBorderThemeThickness", __ParseContext_, true, false), (global::Microsoft.UI.Xaml.Setter __p1) =>
				{
					__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TextControlBorderThemeThickness", typeof(global::System.Object), __ParseContext_);
				}
				)));
				__retVal.Setters.Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.Control.FontFamilyProperty }, @"ContentControlThemeFontFamily", __ParseContext_, true, false), (global::Microsoft.UI.Xaml.Setter __p1) =>
				{
					__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ContentControlThemeFontFamily", typeof(global::System.Object), __ParseContext_);
				}
				)));
				// Font size and the font weight below take their values from HD_BodyFontSize and
				// HD_BodyFontWeight, while the font family comes from
				// ContentControlThemeFontFamily.
				__retVal.Setters.Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.Control.FontSizeProperty }, @"HD_BodyFontSize", __ParseContext_, true, false), (global::Microsoft.UI.Xaml.Setter __p1) =>
				{
					__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_BodyFontSize", typeof(global::System.Object), __ParseContext_);
				}
				)));
				__retVal.Setters.Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.Control.FontWeightProperty }, @"HD_BodyFontWeight", __ParseContext_, true, false), (global::Microsoft.UI.Xaml.Setter __p1) =>
				{
					__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_BodyFontWeight", typeof(global::System.Object), __ParseContext_);
				}
				)));
				// These five setters target ScrollViewer attached properties on the TextBox and
				// use fixed values with no resource lookup. Scrolling is Auto in both directions,
				// both scroll bars are Hidden, and deferred scrolling is off.
				__retVal.Setters.Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.ScrollViewer.HorizontalScrollModeProperty, Value = global::Microsoft.UI.Xaml.Controls.ScrollMode.Auto }));
				__retVal.Setters.Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.ScrollViewer.VerticalScrollModeProperty, Value = global::Microsoft.UI.Xaml.Controls.ScrollMode.Auto }));
				__retVal.Setters.Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.ScrollViewer.HorizontalScrollBarVisibilityProperty, Value = global::Microsoft.UI.Xaml.Controls.ScrollBarVisibility.Hidden }));
				__retVal.Setters.Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.ScrollViewer.VerticalScrollBarVisibilityProperty, Value = global::Microsoft.UI.Xaml.Controls.ScrollBarVisibility.Hidden }));
				__retVal.Setters.Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.ScrollViewer.IsDeferredScrollingEnabledProperty, Value = false }));
				// The minimum height and the minimum width below are both resolved by key, so the
				// control's smallest size comes from resources.
				__retVal.Setters.Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.FrameworkElement.MinHeightProperty }, @"TextControlThemeMinHeight", __ParseContext_, true, false), (global::Microsoft.UI.Xaml.Setter __p1) =>
				{
					__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TextControlThemeMinHeight", typeof(global::System.Object), __ParseContext_);
				}
				)));
				__retVal.Setters.Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.FrameworkElement.MinWidthProperty }, @"TextControlThemeMinWidth", __ParseContext_, true, false), (global::Microsoft.UI.Xaml.Setter __p1) =>
				{
					__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TextControlThemeMinWidth", typeof(global::System.Object), __ParseContext_);
				}
				)));
				// Padding resolves TextControlThemePadding, the same key that this style's own
				// Resources setter defines in both theme dictionaries as Thickness(7, 4, 6, 5).
				__retVal.Setters.Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty }, @"TextControlThemePadding", __ParseContext_, true, false), (global::Microsoft.UI.Xaml.Setter __p1) =>
				{
					__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TextControlThemePadding", typeof(global::System.Object), __ParseContext_);
				}
				)));
				// Content alignment is fixed to Left, with no resource key involved.
				__retVal.Setters.Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty, Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Left }));
				// UseSystemFocusVisuals is tied to the IsApplicationFocusVisualKindReveal key, so
				// whether system focus visuals are used depends on that resource's value.
				__retVal.Setters.Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.UIElement.UseSystemFocusVisualsProperty }, @"IsApplicationFocusVisualKindReveal", __ParseContext_, true, false), (global::Microsoft.UI.Xaml.Setter __p1) =>
				{
					__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("IsApplicationFocusVisualKindReveal", typeof(global::System.Object), __ParseContext_);
				}
				)));
				// Unlike the keyed setters around it, SelectionFlyout skips
				// ApplyThemeResourceUpdateValues. It only gets the one value that
				// ResolveResourceStatic returns for TextControlCommandBarSelectionFlyout while the
				// style is built.
				__retVal.Setters.Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.TextBox.SelectionFlyoutProperty }, (global::Microsoft.UI.Xaml.Setter __p1) =>
				{
					__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TextControlCommandBarSelectionFlyout", typeof(global::System.Object), __ParseContext_);
				}
				)));
				__retVal.Setters.Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.Control.CornerRadiusProperty }, @"ControlCornerRadius", __ParseContext_, true, false), (global::Microsoft.UI.Xaml.Setter __p1) =>
				{
					__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ControlCornerRadius", typeof(global::System.Object), __ParseContext_);
				}
				)));
				// The background is sized to the inner border edge, a fixed value.
				__retVal.Setters.Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.Control.BackgroundSizingProperty, Value = global::Microsoft.UI.Xaml.Controls.BackgroundSizing.InnerBorderEdge }));
				// The LeadingIcon and TrailingIcon attached properties from IconExtensions are
				// both set to null. Any icon that a TextBox would otherwise take from this style
				// is therefore cleared.
				__retVal.Setters.Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter() { Property = global::Uno.UI.HotDesign.Client.Core.IconExtensions.LeadingIconProperty, Value = null }));
				__retVal.Setters.Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter() { Property = global::Uno.UI.HotDesign.Client.Core.IconExtensions.TrailingIconProperty, Value = null }));
				// The Template setter is built in separate statements. Its ControlTemplate
				// receives __ResourceOwner_1 and the Build_ResDicΞ269_StyΞ25_Set_ValΞ0_ConTem
				// method as a NewFrameworkTemplateBuilder delegate, so the template's content is
				// not created here.
				var __s81_1 = new global::Microsoft.UI.Xaml.Setter();
				__s81_1.Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty;
				__s81_1.Value = global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, (global::Microsoft.UI.Xaml.NewFrameworkTemplateBuilder)Build_ResDicΞ269_StyΞ25_Set_ValΞ0_ConTem));
				// The Template setter goes in last, after every property setter.
				__retValSetters.Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties((global::Microsoft.UI.Xaml.Setter)__s81_1));
				// The finished Style is returned as object, which gives callers no typed access
				// without a cast.
				return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(__retVal);
			}
		}
	}
}
