/*
 * Builds three style objects for a resource dictionary provider: two Style instances that target
 * the toolkit TabBar and one that targets TabBarItem. Each style comes from a private method that
 * takes the resource owner and returns object. Each method creates the Style, appends its Setters
 * in order, and passes every created object through GlobalStaticResources.__PreserveProperties
 * before adding or returning it. Values tied to other resources are looked up by string key
 * through ResourceResolverSingleton.Instance.ResolveResourceStatic with the shared
 * __ParseContext_, so those keys must resolve from a reachable dictionary.
 */
namespace Uno.UI.HotDesign.Client.Core;

#pragma warning disable 114 // *hides inherited member (base class member doesn't have new keyword)
#pragma warning disable 108 // *hides inherited member (base is [Obsolete])
#pragma warning disable 419 // ambiguous reference in cref attribute (<see cref="Page.Window"/> -> WUX/MUX.Page/UWP.Page?)
#pragma warning disable CS0169 // Field 'GlobalStaticResources.??' is never used (can happen with conditional code and unused fields)
#pragma warning disable CS8019 // Unnecessary using directive.

public sealed partial class GlobalStaticResources
{
	internal sealed partial class ResourceDictionarySingleton__Generic_1bed0379e953f799fa5a0bf50df4e891 : global::Uno.UI.IXamlResourceDictionaryProvider
	{
		/// <summary>
		/// Produces a frameless TabBar style with corner radius 0, transparent background and
		/// border brushes, and border thickness 0. Item containers get whatever the key
		/// HD_LiteNavTabBarItemStyle resolves to, and the style inherits further setters from
		/// HD_SegmentedTabBarStyle. The __ResourceOwner_1 argument is not read here.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		private object Get_225(object __ResourceOwner_1)
		{
			var __rootInstance_2 = new global::Microsoft.UI.Xaml.Style() { TargetType = typeof(global::Uno.Toolkit.UI.TabBar) };
			__rootInstance_2.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.Control.CornerRadiusProperty, Value = new global::Microsoft.UI.Xaml.CornerRadius(0D) }));
			// A new SolidColorBrush is created on every call, so each style built by this method
			// holds its own background and border brush instances.
			__rootInstance_2.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, Value = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent) }));
			__rootInstance_2.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.Control.BorderBrushProperty, Value = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent) }));
			__rootInstance_2.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.Control.BorderThicknessProperty, Value = new global::Microsoft.UI.Xaml.Thickness(0D) }));
			// ItemContainerStyle gets no Value in the initializer; the callback fills it by
			// looking the key up with typeof(object), so no Style type is requested at lookup
			// time.
			__rootInstance_2.Setters.Add(GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.ItemsControl.ItemContainerStyleProperty }, __p1 =>
			{
				__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_LiteNavTabBarItemStyle", typeof(object), __ParseContext_);
			})));
			// BasedOn is assigned through the callback on the finished style. The resolved object
			// is cast to Style, so a key bound to a non-Style value throws InvalidCastException
			// here, while a null result leaves BasedOn null.
			return GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__rootInstance_2, __p1 =>
			{
				__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_SegmentedTabBarStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
			}));
		}
		/// <summary>
		/// Produces the framed segmented TabBar style. It sets uniform corner radius 4, minimum
		/// height 32, border thickness 1, theme brushes for the background and border,
		/// HD_SegmentedTabBarItemStyle for items, a snapping selection indicator, an attached
		/// resource dictionary and a selection-indicator template, with DefaultTabBarStyle as its
		/// base. Unlike Get_225, this method uses __ResourceOwner_1, passing it to the indicator
		/// template.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		private object Get_226(object __ResourceOwner_1)
		{
			var __rootInstance_2 = new global::Microsoft.UI.Xaml.Style() { TargetType = typeof(global::Uno.Toolkit.UI.TabBar) };
			// CornerRadius(4D) is the uniform form, so all four corners get radius 4.
			__rootInstance_2.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.Control.CornerRadiusProperty, Value = new global::Microsoft.UI.Xaml.CornerRadius(4D) }));
			// The literal is written as a double so the boxed value matches the double type of
			// MinHeight.
			__rootInstance_2.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.FrameworkElement.MinHeightProperty, Value = 32D }));
			// Theme-bound setters follow one pattern. The empty Setter and its key go to
			// SetterExtensions.ApplyThemeResourceUpdateValues, and the callback then assigns the
			// current value by a static lookup of the same key. When changing a key, change both
			// strings together.
			__rootInstance_2.Setters.Add(GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty }, "ControlAltFillColorSecondaryBrush", __ParseContext_, true, false), __p1 =>
			{
				__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ControlAltFillColorSecondaryBrush", typeof(object), __ParseContext_);
			})));
			__rootInstance_2.Setters.Add(GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.Control.BorderBrushProperty }, "ControlStrokeColorDefaultBrush", __ParseContext_, true, false), __p1 =>
			{
				__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ControlStrokeColorDefaultBrush", typeof(object), __ParseContext_);
			})));
			// Thickness(1D) is the uniform form, giving 1 on the left, top, right and bottom.
			__rootInstance_2.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.Control.BorderThicknessProperty, Value = new global::Microsoft.UI.Xaml.Thickness(1D) }));
			__rootInstance_2.Setters.Add(GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.ItemsControl.ItemContainerStyleProperty }, __p1 =>
			{
				__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_SegmentedTabBarItemStyle", typeof(object), __ParseContext_);
			})));
			__rootInstance_2.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter() { Property = global::Uno.Toolkit.UI.TabBar.SelectionIndicatorTransitionModeProperty, Value = global::Uno.Toolkit.UI.IndicatorTransitionMode.Snap }));
			// The toolkit's attached Resources property receives a fresh ResourceDictionary that
			// merges XamlControlsResources first and the dictionary retrieved for the Generic.xaml
			// source second. XAML lookup searches later merged dictionaries first, so a key
			// defined in both resolves to the Generic.xaml entry.
			__rootInstance_2.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter() { Property = global::Uno.Toolkit.UI.ResourceExtensions.ResourcesProperty, Value = GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.ResourceDictionary() { IsParsing = true, MergedDictionaries = { new global::Microsoft.UI.Xaml.Controls.XamlControlsResources(), global::Uno.UI.ResourceResolver.RetrieveDictionaryForSource("ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml", "Themes/Generic.xaml") } }, __p1 =>
			{
				// The dictionary is constructed with IsParsing set to true. The callback calls
				// CreationComplete only after both merged dictionaries are listed, so the two
				// calls bracket its setup.
				__p1.CreationComplete();
			})) }));
			__rootInstance_2.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
			{
				// The indicator template is given the owner and the builder method
				// Build_ResDicΞ225_StyΞ8_Set_ValΞ0_DatTem rather than prebuilt content.
				Property = global::Uno.Toolkit.UI.TabBar.SelectionIndicatorContentTemplateProperty,
				Value = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ225_StyΞ8_Set_ValΞ0_DatTem))
			}));
			// BasedOn resolves DefaultTabBarStyle. Setters on this style take precedence over base
			// setters for the same property, so the radius, height, brushes and item style above
			// override whatever that base supplies.
			return GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__rootInstance_2, __p1 =>
			{
				__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("DefaultTabBarStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
			}));
		}
		/// <summary>
		/// Produces the TabBarItem style for the segments. It has seven theme-bound setters
		/// (foreground, background, border brush, font family, font weight, font size and corner
		/// radius), uniform padding 1, centered content, a per-theme resource dictionary and a
		/// control template. Unlike both TabBar styles, it assigns no BasedOn, so it has no base
		/// style to inherit setters from.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		private object Get_227(object __ResourceOwner_1)
		{
			var __rootInstance_2 = new global::Microsoft.UI.Xaml.Style() { TargetType = typeof(global::Uno.Toolkit.UI.TabBarItem) };
			// Each of the seven theme-bound setters below pairs an ApplyThemeResourceUpdateValues
			// call with a static lookup that uses the identical key string.
			__rootInstance_2.Setters.Add(GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.Control.ForegroundProperty }, "TabBarItemForeground", __ParseContext_, true, false), __p1 =>
			{
				__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TabBarItemForeground", typeof(object), __ParseContext_);
			})));
			__rootInstance_2.Setters.Add(GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty }, "TabBarItemBackground", __ParseContext_, true, false), __p1 =>
			{
				__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TabBarItemBackground", typeof(object), __ParseContext_);
			})));
			__rootInstance_2.Setters.Add(GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.Control.BorderBrushProperty }, "TabBarItemBorderBrush", __ParseContext_, true, false), __p1 =>
			{
				__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TabBarItemBorderBrush", typeof(object), __ParseContext_);
			})));
			__rootInstance_2.Setters.Add(GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.Control.FontFamilyProperty }, "ContentControlThemeFontFamily", __ParseContext_, true, false), __p1 =>
			{
				__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ContentControlThemeFontFamily", typeof(object), __ParseContext_);
			})));
			__rootInstance_2.Setters.Add(GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.Control.FontWeightProperty }, "HD_BodyFontWeight", __ParseContext_, true, false), __p1 =>
			{
				__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_BodyFontWeight", typeof(object), __ParseContext_);
			})));
			__rootInstance_2.Setters.Add(GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.Control.FontSizeProperty }, "HD_BodyFontSize", __ParseContext_, true, false), __p1 =>
			{
				__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_BodyFontSize", typeof(object), __ParseContext_);
			})));
			// Corner radius comes from the HD_TabBarItemCornerRadius key rather than a literal,
			// unlike the TabBar styles, which hard-code 0 and 4.
			__rootInstance_2.Setters.Add(GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.Control.CornerRadiusProperty }, "HD_TabBarItemCornerRadius", __ParseContext_, true, false), __p1 =>
			{
				__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_TabBarItemCornerRadius", typeof(object), __ParseContext_);
			})));
			// Padding of 1 on every side, together with the centered horizontal and vertical
			// content alignment below, places the item content in the middle of the segment.
			__rootInstance_2.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty, Value = new global::Microsoft.UI.Xaml.Thickness(1D) }));
			__rootInstance_2.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty, Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Center }));
			__rootInstance_2.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.Control.VerticalContentAlignmentProperty, Value = global::Microsoft.UI.Xaml.VerticalAlignment.Center }));
			__rootInstance_2.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
			{
				// The attached Resources dictionary holds only ThemeDictionaries, keyed Light and
				// Dark. Each theme is wrapped in a WeakResourceInitializer that receives the owner
				// and a factory lambda, and the lambda's own owner parameter is not used. Both
				// themes define the same five keys with identical values: a content-only margin of
				// 0,0, a layout-root border thickness of 1, and margins of 0 for pointer-over,
				// normal and pressed. Editing one theme without the other makes the themes
				// diverge.
				Property = global::Uno.Toolkit.UI.ResourceExtensions.ResourcesProperty,
				Value = GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.ResourceDictionary() { IsParsing = true, ThemeDictionaries = {
					["Light"] = new Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, __ResourceOwner_2 => new global::Microsoft.UI.Xaml.ResourceDictionary() { ["HD_TabBarItemContentOnlyMargin"] = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(0D, 0D)), ["LayoutRootBorderThickness"] = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(1D)), ["LayoutRootMarginPointerOver"] = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(0D)), ["LayoutRootMarginNormal"] = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(0D)), ["LayoutRootMarginPressed"] = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(0D)) }),
					["Dark"] = new Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, __ResourceOwner_2 => new global::Microsoft.UI.Xaml.ResourceDictionary() { ["HD_TabBarItemContentOnlyMargin"] = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(0D, 0D)), ["LayoutRootBorderThickness"] = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(1D)), ["LayoutRootMarginPointerOver"] = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(0D)), ["LayoutRootMarginNormal"] = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(0D)), ["LayoutRootMarginPressed"] = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(0D)) })
				} }, __p1 =>
				{
					// As in Get_226, CreationComplete is called after the theme entries are in
					// place, pairing with the IsParsing flag set at construction.
					__p1.CreationComplete();
				}))
			}));
			__rootInstance_2.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
			{
				// The template is given the owner and the builder
				// Build_ResDicΞ226_StyΞ11_Set_ValΞ0_ConTem. It is the last setter added, after the
				// resources setter.
				Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
				Value = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ226_StyΞ11_Set_ValΞ0_ConTem))
			}));
			// There is no BasedOn to assign, so the style is returned directly, with no callback.
			return GlobalStaticResources.__PreserveProperties(__rootInstance_2);
		}
	}
}
