/*
 * Provides twenty-four factory methods, Get_298 through Get_321, on a nested resource-dictionary
 * provider class, each building one SolidColorBrush whose color comes from a named resource. Every
 * method follows the same path: construct a brush, optionally set its Opacity in the object
 * initializer, and pass it with a lambda to the XamlApply extension. The lambda asks
 * ResourceResolverSingleton to apply a keyed color resource to the brush's ColorProperty, and the
 * result goes through __PreserveProperties before being returned as object. The methods keep no
 * state of their own; they read only the resolver singleton and __ParseContext_, and each call
 * constructs a new brush.
 */
#pragma warning disable 1591
namespace Uno.UI.HotDesign.Client.Core
{
	public sealed partial class GlobalStaticResources
	{
		internal sealed partial class ResourceDictionarySingleton__Generic_1bed0379e953f799fa5a0bf50df4e891 : global::Uno.UI.IXamlResourceDictionaryProvider
		{
		#pragma warning disable 0657
		#pragma warning disable 0103
		#pragma warning disable 114
			/// <summary>
			/// UnconditionalSuppressMessage, unlike plain SuppressMessage, stays in effect when the
			/// trimmer analyzes the built assembly, so trimming warnings IL2026 and IL2111 stay
			/// silenced for this method. Every Get_ method in this file carries the same pair of
			/// attributes, and a new factory added beside them needs both to behave the same way
			/// under trimming.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_298( object __ResourceOwner)
			{
				// Opacity 0.16 is set by the object initializer, so it is already on the brush
				// before the color resource is applied. Opacity and Color are independent, so the
				// drawn alpha is the color's own alpha times 0.16. For example, a fully opaque
				// color with alpha 255 draws at about 41 of 255.
				return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.SolidColorBrush() { Opacity = 0.16, }, (__p1) =>
				{
					// The color is never a literal here; it is looked up by the key
					// HD_PrimaryBackgroundColor and written to ColorProperty of the brush passed
					// in as __p1. Both boolean arguments are false, as in every ApplyResource call
					// in this file, and __ParseContext_ is passed along unchanged.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "HD_PrimaryBackgroundColor", false, false, __ParseContext_);
				}));
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_299( object __ResourceOwner)
			{
				// No initializer is used, so the brush keeps the default Opacity of 1 and shows
				// the resolved HD_GapColor at the color's own alpha. Get_300 differs in both
				// respects: it uses a separate key and an opacity of 0.16.
				return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.SolidColorBrush(), (__p1) =>
				{
					// This method supplies no fallback color of its own. If HD_GapColor cannot be
					// resolved, what the brush ends up with is decided inside the resolver, not
					// here.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "HD_GapColor", false, false, __ParseContext_);
				}));
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_300( object __ResourceOwner)
			{
				// Follows the same 0.16 pattern as Get_298, this time for HD_GapBackgroundColor.
				// The full-opacity variant in Get_301 reads a different key, so the two brushes
				// need not share a base color.
				return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.SolidColorBrush() { Opacity = 0.16, }, (__p1) =>
				{
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "HD_GapBackgroundColor", false, false, __ParseContext_);
				}));
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_301( object __ResourceOwner)
			{
				// Full opacity is used here. Any translucency of HD_GapBackgroundSolidFillColor
				// must therefore come from the alpha channel of the resolved color itself.
				return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.SolidColorBrush(), (__p1) =>
				{
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "HD_GapBackgroundSolidFillColor", false, false, __ParseContext_);
				}));
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_302( object __ResourceOwner)
			{
				// A default-opacity brush for HD_PaddingColor, mirroring Get_299 for the gap key.
				return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.SolidColorBrush(), (__p1) =>
				{
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "HD_PaddingColor", false, false, __ParseContext_);
				}));
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_303( object __ResourceOwner)
			{
				// Again 0.16 opacity, applied to HD_PaddingBackgroundColor. A color whose own
				// alpha is 128 would draw at about 20 of 255, since 128 × 0.16 = 20.48.
				return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.SolidColorBrush() { Opacity = 0.16, }, (__p1) =>
				{
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "HD_PaddingBackgroundColor", false, false, __ParseContext_);
				}));
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_304( object __ResourceOwner)
			{
				// A default-opacity brush for HD_MarginColor, which completes the gap, padding and
				// margin trio of plain color brushes.
				return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.SolidColorBrush(), (__p1) =>
				{
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "HD_MarginColor", false, false, __ParseContext_);
				}));
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_305( object __ResourceOwner)
			{
				// The margin background follows the same 0.16 rule as the gap and padding
				// backgrounds. Changing one of these three opacities does not change the others,
				// because each value is written separately in its own initializer.
				return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.SolidColorBrush() { Opacity = 0.16, }, (__p1) =>
				{
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "HD_MarginBackgroundColor", false, false, __ParseContext_);
				}));
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_306( object __ResourceOwner)
			{
				// Get_306 through Get_309 set no Opacity, so each brush is exactly as opaque as
				// its resolved color.
				return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.SolidColorBrush(), (__p1) =>
				{
					// HD_CanvasBackgroundColor is applied through the same resolver call as every
					// other key, so swapping this key for another changes only which resource is
					// read.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "HD_CanvasBackgroundColor", false, false, __ParseContext_);
				}));
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_307( object __ResourceOwner)
			{
				// The template background brush also has no opacity override.
				return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.SolidColorBrush(), (__p1) =>
				{
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "HD_TemplateBackgroundColor", false, false, __ParseContext_);
				}));
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_308( object __ResourceOwner)
			{
				// HD_SeparatorsColor is drawn at full brush opacity.
				return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.SolidColorBrush(), (__p1) =>
				{
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "HD_SeparatorsColor", false, false, __ParseContext_);
				}));
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_309( object __ResourceOwner)
			{
				// HD_RulesColor is drawn at full brush opacity.
				return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.SolidColorBrush(), (__p1) =>
				{
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "HD_RulesColor", false, false, __ParseContext_);
				}));
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_310( object __ResourceOwner)
			{
				// Opacity 0.8 is used here rather than the 0.16 of the background brushes. An
				// opaque divider color with alpha 255 draws at 204 of 255.
				return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.SolidColorBrush() { Opacity = 0.8, }, (__p1) =>
				{
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "HD_DividerColor", false, false, __ParseContext_);
				}));
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_311( object __ResourceOwner)
			{
				// HD_GripperColor keeps the default opacity.
				return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.SolidColorBrush(), (__p1) =>
				{
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "HD_GripperColor", false, false, __ParseContext_);
				}));
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_312( object __ResourceOwner)
			{
				// Opacity 0.6 applies to HD_ParentStrokeColor; alpha 255 becomes 153 when drawn.
				return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.SolidColorBrush() { Opacity = 0.6, }, (__p1) =>
				{
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "HD_ParentStrokeColor", false, false, __ParseContext_);
				}));
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_313( object __ResourceOwner)
			{
				// HD_FlyoutBaseColor keeps the default opacity, so any transparency must come from
				// the color itself.
				return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.SolidColorBrush(), (__p1) =>
				{
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "HD_FlyoutBaseColor", false, false, __ParseContext_);
				}));
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_314( object __ResourceOwner)
			{
				// The opaque warning brush. Get_315 resolves the same HD_WarningColor key and
				// differs only in opacity.
				return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.SolidColorBrush(), (__p1) =>
				{
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "HD_WarningColor", false, false, __ParseContext_);
				}));
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_315( object __ResourceOwner)
			{
				// Get_314 and Get_315 share the key HD_WarningColor but each constructs its own
				// SolidColorBrush. Setting Opacity 0.32 here therefore leaves the opaque brush
				// untouched. An alpha of 255 draws at about 82 of 255, since 255 × 0.32 = 81.6.
				return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.SolidColorBrush() { Opacity = 0.32, }, (__p1) =>
				{
					// Because the key is the same as in Get_314, any change to the HD_WarningColor
					// resource affects both brushes, while their opacities stay independent.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "HD_WarningColor", false, false, __ParseContext_);
				}));
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_316( object __ResourceOwner)
			{
				// HD_BackgroundColor is applied with no opacity override.
				return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.SolidColorBrush(), (__p1) =>
				{
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "HD_BackgroundColor", false, false, __ParseContext_);
				}));
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_317( object __ResourceOwner)
			{
				// No Opacity is set here, so how transparent this brush is depends only on the
				// alpha of the color resolved for HD_TransparentBackgroundColor.
				return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.SolidColorBrush(), (__p1) =>
				{
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "HD_TransparentBackgroundColor", false, false, __ParseContext_);
				}));
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_318( object __ResourceOwner)
			{
				// Opacity 0.8, as in Get_310; an opaque HD_AltSmokeFillColor draws at 204 of 255.
				return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.SolidColorBrush() { Opacity = 0.8, }, (__p1) =>
				{
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "HD_AltSmokeFillColor", false, false, __ParseContext_);
				}));
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_319( object __ResourceOwner)
			{
				// Opacity 0.76; an alpha of 255 gives 255 × 0.76 = 193.8, about 194 of 255. When
				// the resolved color already carries partial alpha, the two factors multiply, so
				// alpha 200 would draw at 152.
				return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.SolidColorBrush() { Opacity = 0.76, }, (__p1) =>
				{
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "HD_ControlFillColorQuaternaryColor", false, false, __ParseContext_);
				}));
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_320( object __ResourceOwner)
			{
				// A full-opacity brush for HD_BorderStrokeSolidColor.
				return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.SolidColorBrush(), (__p1) =>
				{
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "HD_BorderStrokeSolidColor", false, false, __ParseContext_);
				}));
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_321( object __ResourceOwner)
			{
				// Opacity 0.64 for HD_MaskOverlayColor; an opaque color draws at about 163 of 255,
				// since 255 × 0.64 = 163.2.
				return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.SolidColorBrush() { Opacity = 0.64, }, (__p1) =>
				{
					// This last factory uses the same call shape as all the others. The brush is
					// returned only after __PreserveProperties has wrapped the XamlApply result,
					// so every Get_ method returns a value typed as object, not as
					// SolidColorBrush.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "HD_MaskOverlayColor", false, false, __ParseContext_);
				}));
			}
		#pragma warning restore 0657
		#pragma warning restore 0103
		#pragma warning restore 114
	}
}
}
