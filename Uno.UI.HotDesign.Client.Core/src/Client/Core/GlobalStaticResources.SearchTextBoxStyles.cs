/*
 * Builds three Style objects that target SearchTextBox, each returned as a plain object from a
 * private accessor on a nested resource-dictionary provider that is part of GlobalStaticResources.
 * Get_222 builds a complete style: theme-keyed property values looked up through the shared
 * __ParseContext_, fixed literal values for scrolling and layout, and a ControlTemplate. Get_223
 * and Get_224 add almost nothing of their own and instead set BasedOn to another style found by
 * key. Get_223 also attaches a local resource dictionary that sets TextControlThemePadding to
 * zero. Every object passes through __PreserveProperties before it is added or returned.
 */
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
#pragma warning disable 109 // To disable the warning on explicit generated clear setter
// ReSharper disable once InconsistentNaming
namespace Uno.UI.HotDesign.Client.Core
{
	public sealed partial class GlobalStaticResources
	{
		internal sealed partial class ResourceDictionarySingleton__Generic_1bed0379e953f799fa5a0bf50df4e891 : global::Uno.UI.IXamlResourceDictionaryProvider
		{
			/// <summary>
			/// Builds the full style. Most setters pair a property with a resource key:
			/// ApplyThemeResourceUpdateValues records the key on the setter along with
			/// __ParseContext_, and the XamlApply lambda then sets the current value from the same
			/// key. Both places must use the same key string, or the recorded key and the value
			/// actually set will disagree. The IL2026 and IL2111 suppressions cover the
			/// reflection-based resource lookups for the trimming analyzer. The same two attributes
			/// sit on all three accessors.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_222(object __ResourceOwner_1)
			{
				// TargetType ties the style to SearchTextBox. Because that type derives from the
				// controls whose properties appear below, setters for TextBox, Control,
				// FrameworkElement and UIElement properties all apply to it.
				var ret744_636z/* Style */ = new global::Microsoft.UI.Xaml.Style()
				{
					TargetType = typeof(global::Uno.UI.HotDesign.Controls.SearchTextBox)
				};
				// The setter is built, tagged with its key and filled with its value inside the
				// expression, so it is complete before Setters.Add sees it.
				ret744_636z.Setters.Add(
					GlobalStaticResources.__PreserveProperties(
						Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(
							global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.TextBox.PlaceholderForegroundProperty }, "TextControlPlaceholderForeground", __ParseContext_, true, false), __p1 => 
							{
							// ResolveResourceStatic is asked for typeof(object), so the result is
							// stored in Value without any conversion here. Fitting it to the
							// property's type, for example a brush for PlaceholderForeground, is
							// left to the setter when it is applied.
							__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic((object)"TextControlPlaceholderForeground", typeof(object), __ParseContext_);
							}
						)
					)
				)
				;
				ret744_636z.Setters.Add(
					GlobalStaticResources.__PreserveProperties(
						Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(
							global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.Control.ForegroundProperty }, "TextControlForeground", __ParseContext_, true, false), __p1 => 
							{
							__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic((object)"TextControlForeground", typeof(object), __ParseContext_);
							}
						)
					)
				)
				;
				// Background is set on FrameworkElement.BackgroundProperty, not on a Control
				// property as BorderBrush is in the next setter. Either way the key supplies the
				// brush.
				ret744_636z.Setters.Add(
					GlobalStaticResources.__PreserveProperties(
						Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(
							global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty }, "SolidBackgroundFillColorTertiaryBrush", __ParseContext_, true, false), __p1 => 
							{
							__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic((object)"SolidBackgroundFillColorTertiaryBrush", typeof(object), __ParseContext_);
							}
						)
					)
				)
				;
				ret744_636z.Setters.Add(
					GlobalStaticResources.__PreserveProperties(
						Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(
							global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.Control.BorderBrushProperty }, "ControlStrokeColorDefaultBrush", __ParseContext_, true, false), __p1 => 
							{
							__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic((object)"ControlStrokeColorDefaultBrush", typeof(object), __ParseContext_);
							}
						)
					)
				)
				;
				ret744_636z.Setters.Add(
					GlobalStaticResources.__PreserveProperties(
						Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(
							global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.TextBox.SelectionHighlightColorProperty }, "TextControlSelectionHighlightColor", __ParseContext_, true, false), __p1 => 
							{
							__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic((object)"TextControlSelectionHighlightColor", typeof(object), __ParseContext_);
							}
						)
					)
				)
				;
				ret744_636z.Setters.Add(
					GlobalStaticResources.__PreserveProperties(
						Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(
							global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.Control.BorderThicknessProperty }, "TextControlBorderThemeThickness", __ParseContext_, true, false), __p1 => 
							{
							__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic((object)"TextControlBorderThemeThickness", typeof(object), __ParseContext_);
							}
						)
					)
				)
				;
				ret744_636z.Setters.Add(
					GlobalStaticResources.__PreserveProperties(
						Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(
							global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.Control.FontFamilyProperty }, "ContentControlThemeFontFamily", __ParseContext_, true, false), __p1 => 
							{
							__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic((object)"ContentControlThemeFontFamily", typeof(object), __ParseContext_);
							}
						)
					)
				)
				;
				// FontSize and FontWeight come from HD_ keys rather than from the TextControl or
				// ContentControl keys used around them. Changing the body font keys therefore
				// changes this style too.
				ret744_636z.Setters.Add(
					GlobalStaticResources.__PreserveProperties(
						Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(
							global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.Control.FontSizeProperty }, "HD_BodyFontSize", __ParseContext_, true, false), __p1 => 
							{
							__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic((object)"HD_BodyFontSize", typeof(object), __ParseContext_);
							}
						)
					)
				)
				;
				ret744_636z.Setters.Add(
					GlobalStaticResources.__PreserveProperties(
						Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(
							global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.Control.FontWeightProperty }, "HD_BodyFontWeight", __ParseContext_, true, false), __p1 => 
							{
							__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic((object)"HD_BodyFontWeight", typeof(object), __ParseContext_);
							}
						)
					)
				)
				;
				// Scroll-related values are literals rather than keyed lookups, so no theme change
				// touches them. Both scroll directions are set to Auto mode, and in the setters
				// below both scrollbars are hidden.
				ret744_636z.Setters.Add(
					GlobalStaticResources.__PreserveProperties(
						new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.ScrollViewer.HorizontalScrollModeProperty, Value = global::Microsoft.UI.Xaml.Controls.ScrollMode.Auto}
					)
				)
				;
				ret744_636z.Setters.Add(
					GlobalStaticResources.__PreserveProperties(
						new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.ScrollViewer.VerticalScrollModeProperty, Value = global::Microsoft.UI.Xaml.Controls.ScrollMode.Auto}
					)
				)
				;
				ret744_636z.Setters.Add(
					GlobalStaticResources.__PreserveProperties(
						new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.ScrollViewer.HorizontalScrollBarVisibilityProperty, Value = global::Microsoft.UI.Xaml.Controls.ScrollBarVisibility.Hidden}
					)
				)
				;
				ret744_636z.Setters.Add(
					GlobalStaticResources.__PreserveProperties(
						new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.ScrollViewer.VerticalScrollBarVisibilityProperty, Value = global::Microsoft.UI.Xaml.Controls.ScrollBarVisibility.Hidden}
					)
				)
				;
				// IsDeferredScrollingEnabled is fixed at false. Together with the Hidden scrollbar
				// settings it completes the scroll configuration without using any resource.
				ret744_636z.Setters.Add(
					GlobalStaticResources.__PreserveProperties(
						new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.ScrollViewer.IsDeferredScrollingEnabledProperty, Value = false}
					)
				)
				;
				ret744_636z.Setters.Add(
					GlobalStaticResources.__PreserveProperties(
						Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(
							global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.FrameworkElement.MinHeightProperty }, "TextControlThemeMinHeight", __ParseContext_, true, false), __p1 => 
							{
							__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic((object)"TextControlThemeMinHeight", typeof(object), __ParseContext_);
							}
						)
					)
				)
				;
				ret744_636z.Setters.Add(
					GlobalStaticResources.__PreserveProperties(
						Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(
							global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.FrameworkElement.MinWidthProperty }, "TextControlThemeMinWidth", __ParseContext_, true, false), __p1 => 
							{
							__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic((object)"TextControlThemeMinWidth", typeof(object), __ParseContext_);
							}
						)
					)
				)
				;
				ret744_636z.Setters.Add(
					GlobalStaticResources.__PreserveProperties(
						Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(
							global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty }, "TextControlThemePadding", __ParseContext_, true, false), __p1 => 
							{
							__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic((object)"TextControlThemePadding", typeof(object), __ParseContext_);
							}
						)
					)
				)
				;
				// HorizontalContentAlignment is fixed at Left, so text starts at the left edge
				// whatever the themed padding is.
				ret744_636z.Setters.Add(
					GlobalStaticResources.__PreserveProperties(
						new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty, Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Left}
					)
				)
				;
				// UseSystemFocusVisuals takes its value from the
				// IsApplicationFocusVisualKindReveal key. The resolved object must therefore be
				// usable as the bool that the property holds.
				ret744_636z.Setters.Add(
					GlobalStaticResources.__PreserveProperties(
						Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(
							global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.UIElement.UseSystemFocusVisualsProperty }, "IsApplicationFocusVisualKindReveal", __ParseContext_, true, false), __p1 => 
							{
							__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic((object)"IsApplicationFocusVisualKindReveal", typeof(object), __ParseContext_);
							}
						)
					)
				)
				;
				// This is the only keyed setter that skips ApplyThemeResourceUpdateValues.
				// TextControlCommandBarSelectionFlyout is resolved once through the lambda, and no
				// key is recorded on the setter.
				ret744_636z.Setters.Add(
					GlobalStaticResources.__PreserveProperties(
						Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(
							new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.TextBox.SelectionFlyoutProperty }, __p1 => 
							{
							__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic((object)"TextControlCommandBarSelectionFlyout", typeof(object), __ParseContext_);
							}
						)
					)
				)
				;
				ret744_636z.Setters.Add(
					GlobalStaticResources.__PreserveProperties(
						Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(
							global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.Control.CornerRadiusProperty }, "ControlCornerRadius", __ParseContext_, true, false), __p1 => 
							{
							__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic((object)"ControlCornerRadius", typeof(object), __ParseContext_);
							}
						)
					)
				)
				;
				// BackgroundSizing is fixed at InnerBorderEdge, so the background is drawn inside
				// the border rather than beneath it.
				ret744_636z.Setters.Add(
					GlobalStaticResources.__PreserveProperties(
						new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.Control.BackgroundSizingProperty, Value = global::Microsoft.UI.Xaml.Controls.BackgroundSizing.InnerBorderEdge}
					)
				)
				;
				// The template wraps the builder Build_ResDicΞ221_StyΞ22_Set_ValΞ0_ConTem together
				// with __ResourceOwner_1. The template's visual tree is therefore created by that
				// builder when the template is used, not here.
				ret744_636z.Setters.Add(
					GlobalStaticResources.__PreserveProperties(
						new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty, Value = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ221_StyΞ22_Set_ValΞ0_ConTem))}
					)
				)
				;
				// Only the setters are filled in; BasedOn is never set, so this style stands on
				// its own rather than layering over another keyed style.
				return GlobalStaticResources.__PreserveProperties(ret744_636z);
			}
			/// <summary>
			/// Builds a style that layers over HD_BaseSearchTextBoxStyle and attaches its own
			/// resource dictionary. Within that dictionary, TextControlThemePadding is set to a
			/// zero Thickness under both the Light and Dark themes.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_223(object __ResourceOwner_1)
			{
				var ret745_637z/* Style */ = new global::Microsoft.UI.Xaml.Style()
				{
					TargetType = typeof(global::Uno.UI.HotDesign.Controls.SearchTextBox)
				};
				// IsParsing is set when the dictionary is created. It stays set while the theme
				// entries are added and is cleared only when CreationComplete runs in the setter
				// below.
				var res745_637z = new global::Microsoft.UI.Xaml.ResourceDictionary() { IsParsing = true };
				// The theme dictionary is given as a WeakResourceInitializer that holds
				// __ResourceOwner_1 and a factory, rather than as a ready dictionary. The factory
				// ignores the owner it receives. Its entry is Thickness(0), which means 0 on the
				// left, top, right and bottom.
				res745_637z.ThemeDictionaries["Light"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, __ResourceOwner_2 => 
					new global::Microsoft.UI.Xaml.ResourceDictionary() { ["TextControlThemePadding"] = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(0))});
				// The Dark entry repeats the Light one exactly, so the padding key resolves to
				// zero whichever of these two themes is active.
				res745_637z.ThemeDictionaries["Dark"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, __ResourceOwner_2 => 
					new global::Microsoft.UI.Xaml.ResourceDictionary() { ["TextControlThemePadding"] = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(0))});
				// The dictionary is attached through the toolkit's ResourceExtensions.Resources
				// attached property. It therefore reaches SearchTextBox instances through this
				// style rather than through the style's own Resources.
				ret745_637z.Setters.Add(
					GlobalStaticResources.__PreserveProperties(
						new global::Microsoft.UI.Xaml.Setter() { Property = global::Uno.Toolkit.UI.ResourceExtensions.ResourcesProperty, Value = GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(
							res745_637z, __p1 => 
							{
								// CreationComplete is called only after both theme entries are in
								// place. Moving it earlier would end the parsing state while the
								// dictionary is still incomplete.
								__p1.CreationComplete();
							}
						))}
					)
				)
				;
				// BasedOn is filled inside XamlApply after all setters are added, so the finished
				// style is what gets returned.
				return GlobalStaticResources.__PreserveProperties(
					Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(
						ret745_637z, __p1 => 
						{
						// The lookup asks for Style, and the double cast through object throws
						// InvalidCastException if the key holds something else. A null result just
						// leaves BasedOn empty.
						__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)(object)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic((object)"HD_BaseSearchTextBoxStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
						}
					)
				);
			}
			/// <summary>
			/// Builds a style with no setters of its own. Its whole effect comes from BasedOn,
			/// which is HD_SearchTextBoxStyle resolved through __ParseContext_.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_224(object __ResourceOwner_1)
			{
				var ret746_638z/* Style */ = new global::Microsoft.UI.Xaml.Style()
				{
					TargetType = typeof(global::Uno.UI.HotDesign.Controls.SearchTextBox)
				}
				;
				// With no Setters added, the style only renames its base: a SearchTextBox that
				// uses it looks exactly as HD_SearchTextBoxStyle defines.
				return GlobalStaticResources.__PreserveProperties(
					Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(
						ret746_638z, __p1 => 
						{
						// The cast behaves as in Get_223. A resolved value that is not a Style
						// throws here, and null leaves the style with no base.
						__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)(object)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic((object)"HD_SearchTextBoxStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
						}
					)
				);
			}
		}
	}
}
