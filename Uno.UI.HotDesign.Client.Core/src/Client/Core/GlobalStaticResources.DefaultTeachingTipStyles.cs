/*
 * Builds four styles on demand: two for TeachingTip and two for Button. Each Get_ method creates a
 * fresh Style, sets its TargetType, appends setters in a fixed order, and returns the style with
 * BasedOn supplied through a handler that resolves a parent style by key. Literal values are set
 * directly. Keyed values go through SetterExtensions.ApplyThemeResourceUpdateValues and a
 * ResourceResolverSingleton lookup, both fed the __ParseContext_ shared by all four methods. Every
 * setter and each finished style passes through GlobalStaticResources.__PreserveProperties before
 * it is used.
 */
#pragma warning disable 1591

#pragma warning disable 1591 // Ignore missing XML comment warnings

namespace Uno.UI.HotDesign.Client.Core
{
	public sealed partial class GlobalStaticResources
	{
		internal sealed partial class ResourceDictionarySingleton__Generic_1bed0379e953f799fa5a0bf50df4e891 : global::Uno.UI.IXamlResourceDictionaryProvider
		{
			/// <summary>
			/// Returns a new TeachingTip style with four setters on top of
			/// HD_DirectTeachingTipStyle. Nothing is cached here, so two calls give two separate
			/// Style objects. Get_235 is its sibling and differs only in width, margin, the action
			/// button style key and the base style.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_234(object __ResourceOwner_1)
			{
				// TargetType is set before any setter is added, so every Property below must
				// belong to TeachingTip or one of its base classes.
				global::Microsoft.UI.Xaml.Style __rootInstance1 = new global::Microsoft.UI.Xaml.Style();
				__rootInstance1.TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TeachingTip);
				// Light dismiss lets a tap outside the tip close it.
				__rootInstance1.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.Controls.TeachingTip.IsLightDismissEnabledProperty,
					Value = true
				}));
				// The action button style comes from a key rather than a literal. The setter is
				// first passed with the key "DefaultTeachingTipButtonStyle" and the context to
				// ApplyThemeResourceUpdateValues, then its Value is filled by a lookup of that
				// same key. Both strings have to be changed together, or the two steps would refer
				// to different resources.
				__rootInstance1.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(((global::Microsoft.UI.Xaml.Setter)Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.Controls.TeachingTip.ActionButtonStyleProperty
				}
				, "DefaultTeachingTipButtonStyle", __ParseContext_, true, false)).Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p => __p.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("DefaultTeachingTipButtonStyle", typeof(object), __ParseContext_)))));
				// Collapsed hides the tail that would otherwise point at the target element.
				__rootInstance1.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.Controls.TeachingTip.TailVisibilityProperty,
					Value = global::Microsoft.UI.Xaml.Controls.TeachingTipTailVisibility.Collapsed
				}));
				// Auto lets the control choose the side on which it opens.
				__rootInstance1.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.Controls.TeachingTip.PreferredPlacementProperty,
					Value = global::Microsoft.UI.Xaml.Controls.TeachingTipPlacementMode.Auto
				}));
				// BasedOn is assigned through a handler passed only after all setters are added.
				// When the handler runs, the resolved object is cast to Style, so a resource of
				// another type under "HD_DirectTeachingTipStyle" throws an InvalidCastException.
				// Setters in this style win over any setter for the same property in the base.
				return GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Style>(__rootInstance1.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler1(__p => __p.BasedOn = (global::Microsoft.UI.Xaml.Style)Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_DirectTeachingTipStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_))));
			}

			/// <summary>
			/// Same shape as Get_234, plus a fixed width and an outer margin. It uses
			/// "TeachingTipButtonStyle" for the action button and "HD_DefaultTeachingTipStyle" as
			/// the base.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_235(object __ResourceOwner_1)
			{
				global::Microsoft.UI.Xaml.Style __rootInstance1 = new global::Microsoft.UI.Xaml.Style();
				__rootInstance1.TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TeachingTip);
				// Width 287d fixes the tip's layout width at 287 instead of sizing it to its
				// content.
				__rootInstance1.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.FrameworkElement.WidthProperty,
					Value = 287d
				}));
				// Light dismiss, tail and placement match Get_234. They are set again here because
				// this style derives from HD_DefaultTeachingTipStyle, not from Get_234's style.
				__rootInstance1.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.Controls.TeachingTip.IsLightDismissEnabledProperty,
					Value = true
				}));
				// Differs from Get_234 only in the key "TeachingTipButtonStyle". As there, the key
				// passed to ApplyThemeResourceUpdateValues and the key in the lookup handler must
				// match.
				__rootInstance1.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(((global::Microsoft.UI.Xaml.Setter)Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.Controls.TeachingTip.ActionButtonStyleProperty
				}
				, "TeachingTipButtonStyle", __ParseContext_, true, false)).Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p => __p.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TeachingTipButtonStyle", typeof(object), __ParseContext_)))));
				__rootInstance1.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.Controls.TeachingTip.TailVisibilityProperty,
					Value = global::Microsoft.UI.Xaml.Controls.TeachingTipTailVisibility.Collapsed
				}));
				__rootInstance1.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.Controls.TeachingTip.PreferredPlacementProperty,
					Value = global::Microsoft.UI.Xaml.Controls.TeachingTipPlacementMode.Auto
				}));
				// Thickness(2) is the uniform constructor, so the margin is 2 on the left, top,
				// right and bottom. Horizontally the tip then takes 2 + 287 + 2 = 291 of layout
				// space.
				__rootInstance1.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty,
					Value = new global::Microsoft.UI.Xaml.Thickness(2)
				}));
				// The base style key is "HD_DefaultTeachingTipStyle", and the same cast rule as in
				// Get_234 applies when the handler runs.
				return GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Style>(__rootInstance1.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler1(__p => __p.BasedOn = (global::Microsoft.UI.Xaml.Style)Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_DefaultTeachingTipStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_))));
			}

			/// <summary>
			/// Returns a new Button style built on AccentButtonStyle, stretched across its
			/// container and pinned to the bottom, with height and font values all taken from
			/// resource keys. Get_237 shares the first four setters but uses a fixed height, a zero
			/// margin and a different base.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_236(object __ResourceOwner_1)
			{
				global::Microsoft.UI.Xaml.Style __rootInstance1 = new global::Microsoft.UI.Xaml.Style();
				// The setters here target Button, Control, FrameworkElement and UIElement
				// properties, all of which Button inherits, so a TargetType of Button accepts
				// them.
				__rootInstance1.TargetType = typeof(global::Microsoft.UI.Xaml.Controls.Button);
				// Stretch fills the available width. Bottom keeps the button at the lower edge
				// when its slot is taller than its Height.
				__rootInstance1.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty,
					Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch
				}));
				__rootInstance1.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.FrameworkElement.VerticalAlignmentProperty,
					Value = global::Microsoft.UI.Xaml.VerticalAlignment.Bottom
				}));
				// FocusOnly plays element sounds only when focus moves onto the button, not when
				// it is invoked.
				__rootInstance1.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.ElementSoundModeProperty,
					Value = global::Microsoft.UI.Xaml.ElementSoundMode.FocusOnly
				}));
				// IsTabStop false takes the button out of Tab key navigation, though pointer
				// clicks still reach it.
				__rootInstance1.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.UIElement.IsTabStopProperty,
					Value = false
				}));
				// Height is read from the key "PropertyCellButtonMaxHeight" instead of being set
				// as a number. The resolved object is assigned as Value without a cast, so that
				// resource must hold something usable as a Height.
				__rootInstance1.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(((global::Microsoft.UI.Xaml.Setter)Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.FrameworkElement.HeightProperty
				}
				, "PropertyCellButtonMaxHeight", __ParseContext_, true, false)).Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p => __p.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("PropertyCellButtonMaxHeight", typeof(object), __ParseContext_)))));
				// The three font setters follow the same keyed pattern. Each key appears once in
				// the ApplyThemeResourceUpdateValues call and once in its lookup handler, and both
				// copies must be edited together.
				__rootInstance1.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(((global::Microsoft.UI.Xaml.Setter)Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.FontFamilyProperty
				}
				, "ContentControlThemeFontFamily", __ParseContext_, true, false)).Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p => __p.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ContentControlThemeFontFamily", typeof(object), __ParseContext_)))));
				__rootInstance1.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(((global::Microsoft.UI.Xaml.Setter)Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.FontWeightProperty
				}
				, "HD_BodyFontWeight", __ParseContext_, true, false)).Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p => __p.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_BodyFontWeight", typeof(object), __ParseContext_)))));
				__rootInstance1.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(((global::Microsoft.UI.Xaml.Setter)Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.FontSizeProperty
				}
				, "HD_BodyFontSize", __ParseContext_, true, false)).Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p => __p.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_BodyFontSize", typeof(object), __ParseContext_)))));
				// BasedOn resolves "AccentButtonStyle" by key and casts it to Style. The explicit
				// setters above override any setter for the same property in that base.
				return GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Style>(__rootInstance1.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler1(__p => __p.BasedOn = (global::Microsoft.UI.Xaml.Style)Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("AccentButtonStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_))));
			}

			/// <summary>
			/// Returns a new Button style on DefaultButtonStyle. It repeats the alignment, sound
			/// and tab-stop setters of Get_236, but fixes height and margin as literals instead of
			/// reading the height from a resource.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_237(object __ResourceOwner_1)
			{
				global::Microsoft.UI.Xaml.Style __rootInstance1 = new global::Microsoft.UI.Xaml.Style();
				__rootInstance1.TargetType = typeof(global::Microsoft.UI.Xaml.Controls.Button);
				__rootInstance1.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty,
					Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch
				}));
				__rootInstance1.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.FrameworkElement.VerticalAlignmentProperty,
					Value = global::Microsoft.UI.Xaml.VerticalAlignment.Bottom
				}));
				__rootInstance1.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.ElementSoundModeProperty,
					Value = global::Microsoft.UI.Xaml.ElementSoundMode.FocusOnly
				}));
				__rootInstance1.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.UIElement.IsTabStopProperty,
					Value = false
				}));
				// Height 32d is a literal, so unlike Get_236 this style does not follow the
				// PropertyCellButtonMaxHeight resource.
				__rootInstance1.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.FrameworkElement.HeightProperty,
					Value = 32d
				}));
				// Thickness(0) sets every side to zero, replacing any margin that
				// DefaultButtonStyle sets.
				__rootInstance1.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty,
					Value = new global::Microsoft.UI.Xaml.Thickness(0)
				}));
				// Font family, weight and size use the same keys as Get_236. Both button styles
				// therefore take the same text settings from ContentControlThemeFontFamily,
				// HD_BodyFontWeight and HD_BodyFontSize.
				__rootInstance1.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(((global::Microsoft.UI.Xaml.Setter)Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.FontFamilyProperty
				}
				, "ContentControlThemeFontFamily", __ParseContext_, true, false)).Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p => __p.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ContentControlThemeFontFamily", typeof(object), __ParseContext_)))));
				__rootInstance1.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(((global::Microsoft.UI.Xaml.Setter)Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.FontWeightProperty
				}
				, "HD_BodyFontWeight", __ParseContext_, true, false)).Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p => __p.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_BodyFontWeight", typeof(object), __ParseContext_)))));
				__rootInstance1.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(((global::Microsoft.UI.Xaml.Setter)Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.FontSizeProperty
				}
				, "HD_BodyFontSize", __ParseContext_, true, false)).Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p => __p.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_BodyFontSize", typeof(object), __ParseContext_)))));
				// The base style key is "DefaultButtonStyle". As in the other methods, it is
				// assigned through a handler passed after all setters are added, and when that
				// handler runs, a non-Style resource under that key fails the cast.
				return GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Style>(__rootInstance1.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler1(__p => __p.BasedOn = (global::Microsoft.UI.Xaml.Style)Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("DefaultButtonStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_))));
			}
		}
	}
}
