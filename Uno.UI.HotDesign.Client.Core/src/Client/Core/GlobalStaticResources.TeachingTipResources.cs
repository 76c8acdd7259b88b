/*
 * Builds the default `Style` for WinUI's `TeachingTip` when `Get_246` is called, as an object
 * graph rather than parsed markup. The style sets a theme-tracked background, light dismiss, a
 * collapsed tail, automatic placement and a control template. It also attaches a resource
 * dictionary through the toolkit's `Resources` attached property; that dictionary merges the
 * platform control resources and `Themes/Generic.xaml`, and adds "Light" and "Dark" theme
 * dictionaries of brushes, sizes and thicknesses. The same owner object passed to `Get_246` is
 * handed to the template and to every deferred theme initializer. The style's `BasedOn` is
 * resolved last, after all setters exist.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using Uno.Disposables;
using Uno.Extensions;
using Uno.Logging;
using Uno.UI;
using Uno.UI.Helpers.Xaml;
using Uno.UI.Xaml;
using Uno.UI.Xaml.Core;
using Uno.UI.Xaml.Input;
using Uno.Toolkit.UI;
using Uno.Toolkit;
using Uno.UI.Toolkit;

#pragma warning disable // Disable all warnings

namespace Uno.UI.HotDesign.Client.Core
{
	public sealed partial class GlobalStaticResources
	{
		internal sealed partial class ResourceDictionarySingleton__Generic_1bed0379e953f799fa5a0bf50df4e891 : Uno.UI.IXamlResourceDictionaryProvider
		{
			/// <summary>
			/// These two attributes suppress the trimming-analysis warnings IL2026 and IL2111 for
			/// this one method only. Each call builds and returns a brand-new `Style`; nothing is
			/// cached here. `__ResourceOwner_1` is the object the template and the theme
			/// dictionaries are tied to. It is passed unchanged to the `ControlTemplate`
			/// constructor and to both top-level `WeakResourceInitializer`s. Callers receive the
			/// result as `object` and must cast it to `Style` themselves.
			/// </summary>
			[UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_246(global::System.Object __ResourceOwner_1)
			{
				// The object initializer runs completely before the `XamlApply` call at the return
				// statement. So every setter below, including the nested resource dictionary, is
				// built first, and `BasedOn` is assigned only afterwards. Setters are added to the
				// collection in the order written.
				var __rootInstance = new global::Microsoft.UI.Xaml.Style()
				{
					// Restricting `TargetType` to `TeachingTip` means this style is only valid on
					// that control or its subclasses. Setters may still target properties declared
					// on base classes, such as `Control.BackgroundProperty` below, because
					// `TeachingTip` derives from `Control`.
					TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TeachingTip),
					Setters =
					{
						GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter()
						{
							// This background setter is first passed to
							// `ApplyThemeResourceUpdateValues` together with the key
							// "CardBackgroundFillColorDefaultBrush" and the parse context, so the
							// setter is linked to that key by name. Only after that registration
							// does the `XamlApply` handler fill in `Value`. Reordering the two
							// steps would leave the setter without its initial value during
							// registration.
							Property = global::Microsoft.UI.Xaml.Controls.Control.BackgroundProperty
						}, "CardBackgroundFillColorDefaultBrush", __ParseContext_, true, false)
						.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0)(__p1 =>
						{
							// The initial value comes from a one-time lookup of the same key,
							// typed only as `object`, so no cast to a brush happens here. If the
							// resolved value is not a brush, the mismatch surfaces only when the
							// setter is applied to a control. This is not caught while the style
							// is being built.
							__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("CardBackgroundFillColorDefaultBrush", typeof(global::System.Object), __ParseContext_);
						}))),
						GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter()
						{
							// Setting light dismiss to true lets the tip close when the user
							// interacts outside it. Because this is a style setter, any instance
							// can still override it with a local value.
							Property = global::Microsoft.UI.Xaml.Controls.TeachingTip.IsLightDismissEnabledProperty,
							Value = true,
						}),
						GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter()
						{
							// The tail is collapsed by default. This matches the theme entries
							// below, where `TeachingTipTailShortSideLength` and
							// `TeachingTipTailMargin` are both zero-pixel `GridLength`s. So even
							// if a tail is re-enabled on an instance, those grid rows or columns
							// take no space unless the resources are overridden.
							Property = global::Microsoft.UI.Xaml.Controls.TeachingTip.TailVisibilityProperty,
							Value = global::Microsoft.UI.Xaml.Controls.TeachingTipTailVisibility.Collapsed,
						}),
						GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter()
						{
							// Auto placement leaves the choice of side to the control at runtime
							// instead of fixing a direction in the style.
							Property = global::Microsoft.UI.Xaml.Controls.TeachingTip.PreferredPlacementProperty,
							Value = global::Microsoft.UI.Xaml.Controls.TeachingTipPlacementMode.Auto,
						}),
						GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter()
						{
							// The template is constructed with the same owner object this method
							// received, plus a reference to the builder method
							// `Build_ResDicΞ245_StyΞ4_Set_ValΞ0_ConTem`. No visual tree is created
							// inside this method. The template object wraps the owner and the
							// builder; only that wrapper is stored as the setter value.
							Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
							Value = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ControlTemplate>(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ245_StyΞ4_Set_ValΞ0_ConTem)),
						}),
						GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter()
						{
							// The toolkit's `ResourceExtensions.ResourcesProperty` lets a style
							// carry a whole `ResourceDictionary` onto each control it styles. The
							// keys defined in the dictionary below become reachable from the
							// template the style also sets. One dictionary instance is created per
							// call of this method, and every control using the returned style
							// shares it.
							Property = global::Uno.Toolkit.UI.ResourceExtensions.ResourcesProperty,
							Value = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.ResourceDictionary>(new global::Microsoft.UI.Xaml.ResourceDictionary()
							{
								// `IsParsing` is set to true before the merged and theme
								// dictionaries are filled. It is cleared by the `CreationComplete`
								// call in the trailing `XamlApply` handler, which runs only after
								// this whole initializer has finished. Removing either end of that
								// pair would leave the dictionary marked as mid-construction, or
								// skip that marking entirely. In WinUI lookup, keys defined
								// directly come first, then the theme dictionaries, then the
								// merged dictionaries from last to first, so `Themes/Generic.xaml`
								// wins over `XamlControlsResources` on shared keys.
								IsParsing = true,
								MergedDictionaries =
								{
									new global::Microsoft.UI.Xaml.Controls.XamlControlsResources(),
									global::Uno.UI.ResourceResolver.RetrieveDictionaryForSource(__baseUri_Generic_1bed0379e953f799fa5a0bf50df4e891, "Themes/Generic.xaml"),
								},
								ThemeDictionaries =
								{
									["Light"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, new global::Uno.UI.Xaml.WeakResourceInitializer.ResourceInitializerWithOwner(__ResourceOwner_2 => new global::Microsoft.UI.Xaml.ResourceDictionary
									{
										// The "Light" entry is not a dictionary yet but a
										// `WeakResourceInitializer` holding the owner and a
										// factory lambda, so the dictionary is produced by that
										// lambda rather than here. Each brush inside is wrapped
										// the same way, one level down, with `__ResourceOwner_2`
										// as its owner. Each brush starts as an empty
										// `SolidColorBrush` whose color is filled in by the
										// handler that follows.
										["TeachingTipBackgroundBrush"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_2, new global::Uno.UI.Xaml.WeakResourceInitializer.ResourceInitializerWithOwner(__ResourceOwner_3 => GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush().Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler3)(__p1 =>
										{
											// `ApplyResource` with `isThemeResourceExtension:
											// true` ties the brush's `ColorProperty` to the key
											// "SolidBackgroundFillColorTertiaryBrush" as a theme
											// resource, with hot reload support turned off. The
											// color is applied to the brush's color property, not
											// by replacing the brush. This is why `ColorProperty`
											// is passed alongside the brush itself.
											global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "SolidBackgroundFillColorTertiaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, __ParseContext_);
										}))))),
										["TeachingTipTransientBackground"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_2, new global::Uno.UI.Xaml.WeakResourceInitializer.ResourceInitializerWithOwner(__ResourceOwner_3 => GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush().Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler3)(__p1 =>
										{
											// The transient background uses the same source key as
											// `TeachingTipBackgroundBrush`, so both resolve to the
											// same color. They are still two separate brush
											// objects, and changing one does not affect the other.
											global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "SolidBackgroundFillColorTertiaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, __ParseContext_);
										}))))),
										["TeachingTipHeroContentBackgroundBrush"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_2, new global::Uno.UI.Xaml.WeakResourceInitializer.ResourceInitializerWithOwner(__ResourceOwner_3 => GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush().Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler3)(__p1 =>
										{
											// The hero-content background is a third separate
											// brush bound to the same key. Changing the key in
											// just one entry is enough to give that area its own
											// color.
											global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "SolidBackgroundFillColorTertiaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, __ParseContext_);
										}))))),
										["TeachingTipMainContentBackgroundBrush"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_2, new global::Uno.UI.Xaml.WeakResourceInitializer.ResourceInitializerWithOwner(__ResourceOwner_3 => GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush().Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler3)(__p1 =>
										{
											// The main-content background is the fourth of four
											// brushes sharing
											// "SolidBackgroundFillColorTertiaryBrush". The border
											// brush after it is the only brush entry in this
											// dictionary that uses a different key.
											global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "SolidBackgroundFillColorTertiaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, __ParseContext_);
										}))))),
										["TeachingTipBorderBrush"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_2, new global::Uno.UI.Xaml.WeakResourceInitializer.ResourceInitializerWithOwner(__ResourceOwner_3 => GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush().Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler3)(__p1 =>
										{
											// The border brush takes its color from
											// "SurfaceStrokeColorFlyoutBrush". The plain entries
											// that follow are built directly, not deferred.
											// `Thickness` arguments run left, top, right, bottom,
											// and the single-argument `Thickness(0d)` sets all
											// four sides to 0. Size limits are 426 to 500 wide and
											// 185 to 285 tall. Each border variant drops exactly
											// one edge; for example, `ContentBorderThicknessTop`
											// (1,1,1,0) has no bottom edge. Each tail polygon
											// margin is -1 on the matching side, the negative of
											// the 1-pixel `TeachingTipBorderThickness`.
											global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "SurfaceStrokeColorFlyoutBrush", isThemeResourceExtension: true, isHotReloadSupported: false, __ParseContext_);
										}))))),
										["TeachingTipContentMargin"] = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Thickness>(new global::Microsoft.UI.Xaml.Thickness(0d)),
										["TeachingTipMinHeight"] = GlobalStaticResources.__PreserveProperties<global::System.Double>(185d),
										["TeachingTipMaxHeight"] = GlobalStaticResources.__PreserveProperties<global::System.Double>(285d),
										["TeachingTipMinWidth"] = GlobalStaticResources.__PreserveProperties<global::System.Double>(426d),
										["TeachingTipMaxWidth"] = GlobalStaticResources.__PreserveProperties<global::System.Double>(500d),
										["TeachingTipButtonPanelMargin"] = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Thickness>(new global::Microsoft.UI.Xaml.Thickness(0d, 0d, 0d, 0d)),
										["TeachingTipRightButtonMargin"] = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Thickness>(new global::Microsoft.UI.Xaml.Thickness(0d, 0d, 0d, 0d)),
										["TeachingTipLeftButtonMargin"] = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Thickness>(new global::Microsoft.UI.Xaml.Thickness(0d, 0d, 0d, 0d)),
										["TeachingTipMainContentPresentMargin"] = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Thickness>(new global::Microsoft.UI.Xaml.Thickness(0d, 0d, 0d, 0d)),
										["TeachingTipMainContentAbsentMargin"] = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Thickness>(new global::Microsoft.UI.Xaml.Thickness(0d, 0d, 0d, 0d)),
										["TeachingTipTitleStackPanelMarginWithHeaderCloseButton"] = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Thickness>(new global::Microsoft.UI.Xaml.Thickness(0d, 0d, 0d, 0d)),
										["TeachingTipTitleStackPanelMarginWithFooterCloseButton"] = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Thickness>(new global::Microsoft.UI.Xaml.Thickness(0d, 0d, 0d, 0d)),
										["TeachingTipIconPresenterMarginWithIcon"] = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Thickness>(new global::Microsoft.UI.Xaml.Thickness(0d, 0d, 0d, 0d)),
										["TeachingTipIconPresenterMarginWithoutIcon"] = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Thickness>(new global::Microsoft.UI.Xaml.Thickness(0d, 0d, 0d, 0d)),
										["TeachingTipContentBorderThicknessTop"] = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Thickness>(new global::Microsoft.UI.Xaml.Thickness(1d, 1d, 1d, 0d)),
										["TeachingTipContentBorderThicknessBottom"] = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Thickness>(new global::Microsoft.UI.Xaml.Thickness(1d, 0d, 1d, 1d)),
										["TeachingTipContentBorderThicknessLeft"] = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Thickness>(new global::Microsoft.UI.Xaml.Thickness(1d, 1d, 0d, 1d)),
										["TeachingTipContentBorderThicknessRight"] = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Thickness>(new global::Microsoft.UI.Xaml.Thickness(0d, 1d, 1d, 1d)),
										["TeachingTipContentBorderThicknessUntargeted"] = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Thickness>(new global::Microsoft.UI.Xaml.Thickness(1d, 1d, 1d, 1d)),
										["TeachingTipTailPolygonMarginTop"] = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Thickness>(new global::Microsoft.UI.Xaml.Thickness(0d, -1d, 0d, 0d)),
										["TeachingTipTailPolygonMarginBottom"] = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Thickness>(new global::Microsoft.UI.Xaml.Thickness(0d, 0d, 0d, -1d)),
										["TeachingTipTailPolygonMarginLeft"] = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Thickness>(new global::Microsoft.UI.Xaml.Thickness(-1d, 0d, 0d, 0d)),
										["TeachingTipTailPolygonMarginRight"] = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Thickness>(new global::Microsoft.UI.Xaml.Thickness(0d, 0d, -1d, 0d)),
										["TeachingTipTailShortSideLength"] = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.GridLength>(new global::Microsoft.UI.Xaml.GridLength(0d, global::Microsoft.UI.Xaml.GridUnitType.Pixel)),
										["TeachingTipTailMargin"] = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.GridLength>(new global::Microsoft.UI.Xaml.GridLength(0d, global::Microsoft.UI.Xaml.GridUnitType.Pixel)),
										["TeachingTipAlternateCloseButtonSize"] = GlobalStaticResources.__PreserveProperties<global::System.Double>(40d),
										["TeachingTipAlternateCloseButtonGlyphSize"] = GlobalStaticResources.__PreserveProperties<global::System.Double>(16d),
										["TeachingTipTopHighlightHeight"] = GlobalStaticResources.__PreserveProperties<global::System.Double>(1d),
										["TeachingTipBorderThickness"] = GlobalStaticResources.__PreserveProperties<global::System.Double>(1d),
										["TeachingTipTopHighlightOffsetForBorder"] = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Thickness>(new global::Microsoft.UI.Xaml.Thickness(0d, 1d, 0d, 0d)),
									})),
									["Dark"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, new global::Uno.UI.Xaml.WeakResourceInitializer.ResourceInitializerWithOwner(__ResourceOwner_2 => new global::Microsoft.UI.Xaml.ResourceDictionary
									{
										// The "Dark" dictionary repeats the "Light" one key for
										// key and value for value. Its brushes point at the same
										// source keys, and all numeric entries are equal. Any
										// visual difference between themes therefore comes only
										// from what those source keys resolve to under each theme.
										// An edit to one dictionary must be copied to the other,
										// or the two themes will diverge.
										["TeachingTipBackgroundBrush"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_2, new global::Uno.UI.Xaml.WeakResourceInitializer.ResourceInitializerWithOwner(__ResourceOwner_3 => GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush().Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler3)(__p1 =>
										{
											// This has the same key and the same theme-resource
											// binding as the Light background brush. It is created
											// through its own initializer, owned by the Dark
											// dictionary's `__ResourceOwner_2`.
											global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "SolidBackgroundFillColorTertiaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, __ParseContext_);
										}))))),
										["TeachingTipTransientBackground"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_2, new global::Uno.UI.Xaml.WeakResourceInitializer.ResourceInitializerWithOwner(__ResourceOwner_3 => GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush().Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler3)(__p1 =>
										{
											// This Dark transient background is bound to the same
											// tertiary fill key as the Dark background brush.
											global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "SolidBackgroundFillColorTertiaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, __ParseContext_);
										}))))),
										["TeachingTipHeroContentBackgroundBrush"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_2, new global::Uno.UI.Xaml.WeakResourceInitializer.ResourceInitializerWithOwner(__ResourceOwner_3 => GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush().Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler3)(__p1 =>
										{
											// This Dark hero-content background is bound to the
											// same tertiary fill key.
											global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "SolidBackgroundFillColorTertiaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, __ParseContext_);
										}))))),
										["TeachingTipMainContentBackgroundBrush"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_2, new global::Uno.UI.Xaml.WeakResourceInitializer.ResourceInitializerWithOwner(__ResourceOwner_3 => GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush().Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler3)(__p1 =>
										{
											// This Dark main-content background is the last of the
											// four Dark brushes sharing the tertiary fill key.
											global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "SolidBackgroundFillColorTertiaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, __ParseContext_);
										}))))),
										["TeachingTipBorderBrush"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_2, new global::Uno.UI.Xaml.WeakResourceInitializer.ResourceInitializerWithOwner(__ResourceOwner_3 => GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush().Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler3)(__p1 =>
										{
											// This Dark border brush uses the flyout stroke key,
											// as in Light. The numeric entries after it match
											// Light exactly: 426×185 minimum, 500×285 maximum, a
											// 40 close-button size, a 16 glyph size, and 1-pixel
											// highlight and border thicknesses.
											global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "SurfaceStrokeColorFlyoutBrush", isThemeResourceExtension: true, isHotReloadSupported: false, __ParseContext_);
										}))))),
										["TeachingTipContentMargin"] = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Thickness>(new global::Microsoft.UI.Xaml.Thickness(0d)),
										["TeachingTipMinHeight"] = GlobalStaticResources.__PreserveProperties<global::System.Double>(185d),
										["TeachingTipMaxHeight"] = GlobalStaticResources.__PreserveProperties<global::System.Double>(285d),
										["TeachingTipMinWidth"] = GlobalStaticResources.__PreserveProperties<global::System.Double>(426d),
										["TeachingTipMaxWidth"] = GlobalStaticResources.__PreserveProperties<global::System.Double>(500d),
										["TeachingTipButtonPanelMargin"] = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Thickness>(new global::Microsoft.UI.Xaml.Thickness(0d, 0d, 0d, 0d)),
										["TeachingTipRightButtonMargin"] = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Thickness>(new global::Microsoft.UI.Xaml.Thickness(0d, 0d, 0d, 0d)),
										["TeachingTipLeftButtonMargin"] = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Thickness>(new global::Microsoft.UI.Xaml.Thickness(0d, 0d, 0d, 0d)),
										["TeachingTipMainContentPresentMargin"] = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Thickness>(new global::Microsoft.UI.Xaml.Thickness(0d, 0d, 0d, 0d)),
										["TeachingTipMainContentAbsentMargin"] = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Thickness>(new global::Microsoft.UI.Xaml.Thickness(0d, 0d, 0d, 0d)),
										["TeachingTipTitleStackPanelMarginWithHeaderCloseButton"] = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Thickness>(new global::Microsoft.UI.Xaml.Thickness(0d, 0d, 0d, 0d)),
										["TeachingTipTitleStackPanelMarginWithFooterCloseButton"] = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Thickness>(new global::Microsoft.UI.Xaml.Thickness(0d, 0d, 0d, 0d)),
										["TeachingTipIconPresenterMarginWithIcon"] = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Thickness>(new global::Microsoft.UI.Xaml.Thickness(0d, 0d, 0d, 0d)),
										["TeachingTipIconPresenterMarginWithoutIcon"] = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Thickness>(new global::Microsoft.UI.Xaml.Thickness(0d, 0d, 0d, 0d)),
										["TeachingTipContentBorderThicknessTop"] = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Thickness>(new global::Microsoft.UI.Xaml.Thickness(1d, 1d, 1d, 0d)),
										["TeachingTipContentBorderThicknessBottom"] = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Thickness>(new global::Microsoft.UI.Xaml.Thickness(1d, 0d, 1d, 1d)),
										["TeachingTipContentBorderThicknessLeft"] = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Thickness>(new global::Microsoft.UI.Xaml.Thickness(1d, 1d, 0d, 1d)),
										["TeachingTipContentBorderThicknessRight"] = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Thickness>(new global::Microsoft.UI.Xaml.Thickness(0d, 1d, 1d, 1d)),
										["TeachingTipContentBorderThicknessUntargeted"] = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Thickness>(new global::Microsoft.UI.Xaml.Thickness(1d, 1d, 1d, 1d)),
										["TeachingTipTailPolygonMarginTop"] = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Thickness>(new global::Microsoft.UI.Xaml.Thickness(0d, -1d, 0d, 0d)),
										["TeachingTipTailPolygonMarginBottom"] = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Thickness>(new global::Microsoft.UI.Xaml.Thickness(0d, 0d, 0d, -1d)),
										["TeachingTipTailPolygonMarginLeft"] = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Thickness>(new global::Microsoft.UI.Xaml.Thickness(-1d, 0d, 0d, 0d)),
										["TeachingTipTailPolygonMarginRight"] = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Thickness>(new global::Microsoft.UI.Xaml.Thickness(0d, 0d, -1d, 0d)),
										["TeachingTipTailShortSideLength"] = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.GridLength>(new global::Microsoft.UI.Xaml.GridLength(0d, global::Microsoft.UI.Xaml.GridUnitType.Pixel)),
										["TeachingTipTailMargin"] = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.GridLength>(new global::Microsoft.UI.Xaml.GridLength(0d, global::Microsoft.UI.Xaml.GridUnitType.Pixel)),
										["TeachingTipAlternateCloseButtonSize"] = GlobalStaticResources.__PreserveProperties<global::System.Double>(40d),
										["TeachingTipAlternateCloseButtonGlyphSize"] = GlobalStaticResources.__PreserveProperties<global::System.Double>(16d),
										["TeachingTipTopHighlightHeight"] = GlobalStaticResources.__PreserveProperties<global::System.Double>(1d),
										["TeachingTipBorderThickness"] = GlobalStaticResources.__PreserveProperties<global::System.Double>(1d),
										["TeachingTipTopHighlightOffsetForBorder"] = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Thickness>(new global::Microsoft.UI.Xaml.Thickness(0d, 1d, 0d, 0d)),
									})),
								},
							}.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler2)(__p1 =>
							{
								// This handler runs on the finished dictionary, after its merged
								// and theme dictionaries have been assigned. So `CreationComplete`
								// is the step that ends the parsing phase begun by `IsParsing =
								// true`.
								__p1.CreationComplete();
							}))),
						}),
					},
				};
				// The style is returned only after the `XamlApply` handler sets `BasedOn`. Any
				// caller therefore sees a style whose setters and base style are both in place.
				return GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Style>(__rootInstance.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler1)(__p1 =>
				{
					// The base style is looked up once by the key
					// "Original_DefaultTeachingTipStyle" through the static resolver and cast to
					// `Style`. A null result leaves `BasedOn` null. A resolved object of another
					// type makes the cast throw `InvalidCastException` here. Setters defined in
					// this style take precedence over those inherited from the base style for the
					// same property.
					__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"Original_DefaultTeachingTipStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
				})));
			}
		}
	}
}
