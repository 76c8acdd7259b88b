#pragma warning disable 9113 // Parameter '_' is unread.
#pragma warning disable 1591 // Ignore "Missing XML comment for publicly visible type or member"
#pragma warning disable 1573 // Ignore "Missing XML comment for parameter"
namespace Uno.UI.HotDesign.Client.Core
{
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Uno.UI.SourceGenerators.XamlGenerator.XamlCodeGeneration", "6.6")]
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
	public sealed partial class GlobalStaticResources
	{
		internal sealed partial class ResourceDictionarySingleton__Generic_1bed0379e953f799fa5a0bf50df4e891 : global::Uno.UI.IXamlResourceDictionaryProvider
		{
			/// <summary>
			/// Get_457 produces a fully opaque brush. ColorHelper.FromARGB takes alpha first, so
			/// the leading 255 is full opacity and the next three bytes are red 70, green 23 and
			/// blue 180.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_457(object __ResourceOwner_1)
			{
				// The object initializer assigns Color before the brush reaches
				// __PreserveProperties, so the helper receives a brush whose color is already set.
				// No resource lookup happens here, because the color is a literal.
				return	global::Uno.UI.HotDesign.Client.Core.
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush {Color = global::Microsoft.UI.ColorHelper.FromARGB((byte)255, (byte)70, (byte)23, (byte)180)});
			}
			/// <summary>
			/// Get_458 uses the named color Colors.Transparent, whose alpha is 0, so the brush
			/// paints nothing visible whatever sits beneath it. Get_476 builds the same brush.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_458(object __ResourceOwner_1)
			{
				// A new SolidColorBrush is constructed on each call, so two calls to this method
				// hand __PreserveProperties two distinct brush objects.
				return	global::Uno.UI.HotDesign.Client.Core.
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush {Color = global::Microsoft.UI.Colors.Transparent});
			}
			/// <summary>
			/// Get_459 is opaque, with alpha 255 and red 95, green 55, blue 190. It differs from
			/// Get_457 (70, 23, 180) and Get_460 (114, 65, 228) only in the three color channels.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_459(object __ResourceOwner_1)
			{
				return	global::Uno.UI.HotDesign.Client.Core.
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush {Color = global::Microsoft.UI.ColorHelper.FromARGB((byte)255, (byte)95, (byte)55, (byte)190)});
			}
			/// <summary>
			/// Get_460 is opaque, with red 114, green 65, blue 228. Of the three non-gray opaque
			/// literals in this file, it has the highest value in every channel.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_460(object __ResourceOwner_1)
			{
				return	global::Uno.UI.HotDesign.Client.Core.
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush {Color = global::Microsoft.UI.ColorHelper.FromARGB((byte)255, (byte)114, (byte)65, (byte)228)});
			}
			/// <summary>
			/// Get_461 is translucent black. An alpha of 102 out of 255 is 102 / 255 = 0.4, so this
			/// black covers 40% of what is drawn beneath it. Get_463 uses the same four bytes.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_461(object __ResourceOwner_1)
			{
				return	global::Uno.UI.HotDesign.Client.Core.
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush {Color = global::Microsoft.UI.ColorHelper.FromARGB((byte)102, (byte)0, (byte)0, (byte)0)});
			}
			/// <summary>
			/// Get_462 is opaque black, with alpha 255 and all three channels 0. Get_464, Get_467,
			/// Get_468 and Get_471 through Get_474 build these same four bytes, each as a separate
			/// brush.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_462(object __ResourceOwner_1)
			{
				return	global::Uno.UI.HotDesign.Client.Core.
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush {Color = global::Microsoft.UI.ColorHelper.FromARGB((byte)255, (byte)0, (byte)0, (byte)0)});
			}
			/// <summary>
			/// Get_463 repeats Get_461 byte for byte (alpha 102, about 40%), so changing one
			/// method's literal does not change the other.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_463(object __ResourceOwner_1)
			{
				return	global::Uno.UI.HotDesign.Client.Core.
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush {Color = global::Microsoft.UI.ColorHelper.FromARGB((byte)102, (byte)0, (byte)0, (byte)0)});
			}
			/// <summary>
			/// Get_464 is opaque black again. Its literal is independent of Get_462, so the two can
			/// drift apart if only one of them is edited.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_464(object __ResourceOwner_1)
			{
				return	global::Uno.UI.HotDesign.Client.Core.
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush {Color = global::Microsoft.UI.ColorHelper.FromARGB((byte)255, (byte)0, (byte)0, (byte)0)});
			}
			/// <summary>
			/// Get_465 is black at alpha 89. 89 / 255 ≈ 0.349, so it covers about 35% of what lies
			/// beneath. Get_475 has the same value.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_465(object __ResourceOwner_1)
			{
				return	global::Uno.UI.HotDesign.Client.Core.
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush {Color = global::Microsoft.UI.ColorHelper.FromARGB((byte)89, (byte)0, (byte)0, (byte)0)});
			}
			/// <summary>
			/// Get_466 is black at alpha 51. 51 / 255 = 0.2, exactly 20% coverage, lighter than the
			/// 89 and 102 variants above.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_466(object __ResourceOwner_1)
			{
				return	global::Uno.UI.HotDesign.Client.Core.
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush {Color = global::Microsoft.UI.ColorHelper.FromARGB((byte)51, (byte)0, (byte)0, (byte)0)});
			}
			/// <summary>
			/// Get_467 is opaque black (255, 0, 0, 0), one more of the identical opaque-black
			/// literals in this group.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_467(object __ResourceOwner_1)
			{
				return	global::Uno.UI.HotDesign.Client.Core.
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush {Color = global::Microsoft.UI.ColorHelper.FromARGB((byte)255, (byte)0, (byte)0, (byte)0)});
			}
			/// <summary>
			/// Get_468 is opaque black (255, 0, 0, 0) as well. It is still built as its own
			/// SolidColorBrush rather than shared with the others.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_468(object __ResourceOwner_1)
			{
				return	global::Uno.UI.HotDesign.Client.Core.
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush {Color = global::Microsoft.UI.ColorHelper.FromARGB((byte)255, (byte)0, (byte)0, (byte)0)});
			}
			/// <summary>
			/// Get_469 is an opaque neutral gray. Red, green and blue are all 146, and equal
			/// channels give no tint; 146 / 255 ≈ 0.57 of full intensity. Get_470 is identical.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_469(object __ResourceOwner_1)
			{
				return	global::Uno.UI.HotDesign.Client.Core.
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush {Color = global::Microsoft.UI.ColorHelper.FromARGB((byte)255, (byte)146, (byte)146, (byte)146)});
			}
			/// <summary>
			/// Get_470 builds the same 146, 146, 146 gray at alpha 255 as Get_469.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_470(object __ResourceOwner_1)
			{
				return	global::Uno.UI.HotDesign.Client.Core.
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush {Color = global::Microsoft.UI.ColorHelper.FromARGB((byte)255, (byte)146, (byte)146, (byte)146)});
			}
			/// <summary>
			/// Get_471 through Get_474 each return opaque black (255, 0, 0, 0) with no other
			/// settings.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_471(object __ResourceOwner_1)
			{
				return	global::Uno.UI.HotDesign.Client.Core.
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush {Color = global::Microsoft.UI.ColorHelper.FromARGB((byte)255, (byte)0, (byte)0, (byte)0)});
			}
			/// <summary>
			/// Get_472 is opaque black, the same bytes as Get_471.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_472(object __ResourceOwner_1)
			{
				return	global::Uno.UI.HotDesign.Client.Core.
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush {Color = global::Microsoft.UI.ColorHelper.FromARGB((byte)255, (byte)0, (byte)0, (byte)0)});
			}
			/// <summary>
			/// Get_473 is opaque black, the same bytes as Get_471.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_473(object __ResourceOwner_1)
			{
				return	global::Uno.UI.HotDesign.Client.Core.
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush {Color = global::Microsoft.UI.ColorHelper.FromARGB((byte)255, (byte)0, (byte)0, (byte)0)});
			}
			/// <summary>
			/// Get_474 is the last of the opaque-black literals in this file.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_474(object __ResourceOwner_1)
			{
				return	global::Uno.UI.HotDesign.Client.Core.
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush {Color = global::Microsoft.UI.ColorHelper.FromARGB((byte)255, (byte)0, (byte)0, (byte)0)});
			}
			/// <summary>
			/// Get_475 matches Get_465: black at alpha 89, about 35% coverage.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_475(object __ResourceOwner_1)
			{
				return	global::Uno.UI.HotDesign.Client.Core.
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush {Color = global::Microsoft.UI.ColorHelper.FromARGB((byte)89, (byte)0, (byte)0, (byte)0)});
			}
			/// <summary>
			/// Get_476 is transparent like Get_458 and is constructed separately from it on each
			/// call.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_476(object __ResourceOwner_1)
			{
				return	global::Uno.UI.HotDesign.Client.Core.
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush {Color = global::Microsoft.UI.Colors.Transparent});
			}
			/// <summary>
			/// Get_477 is black at alpha 31. 31 / 255 ≈ 0.122, about 12% coverage, the faintest
			/// non-zero alpha in this file.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_477(object __ResourceOwner_1)
			{
				return	global::Uno.UI.HotDesign.Client.Core.
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush {Color = global::Microsoft.UI.ColorHelper.FromARGB((byte)31, (byte)0, (byte)0, (byte)0)});
			}
			/// <summary>
			/// Get_478 is black at alpha 74. 74 / 255 ≈ 0.290, about 29% coverage.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_478(object __ResourceOwner_1)
			{
				return	global::Uno.UI.HotDesign.Client.Core.
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush {Color = global::Microsoft.UI.ColorHelper.FromARGB((byte)74, (byte)0, (byte)0, (byte)0)});
			}
			/// <summary>
			/// Get_479 is black at alpha 66. 66 / 255 ≈ 0.259, about 26% coverage, between Get_477
			/// and Get_478.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_479(object __ResourceOwner_1)
			{
				return	global::Uno.UI.HotDesign.Client.Core.
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush {Color = global::Microsoft.UI.ColorHelper.FromARGB((byte)66, (byte)0, (byte)0, (byte)0)});
			}
			/// <summary>
			/// Get_542 begins the group whose Color is not written in the code. The color comes
			/// from the resource key "HD_LabelColor", and the brush's own Opacity of 0.786 is set
			/// before that lookup is attached.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_542(object __ResourceOwner_1)
			{
				// The brush is held in a local rather than built with an object initializer, so
				// that Opacity can be assigned before the XamlApply call chain.
				var instance = new global::Microsoft.UI.Xaml.Media.SolidColorBrush();
				// Brush opacity multiplies with the color's own alpha when drawn. If HD_LabelColor
				// resolves with alpha 255, the result is 0.786. If it resolved with alpha 128 (≈
				// 0.502), the result would be about 0.502 × 0.786 ≈ 0.395.
				instance.Opacity = ((double)(0.786D));
				// XamlApply is called on the brush with a lambda whose parameter __p1 is the
				// object ApplyResource writes to. XamlApply's result is what __PreserveProperties
				// receives and what this method returns.
				return	global::Uno.UI.HotDesign.Client.Core.
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(instance.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 =>
								{
					// ApplyResource is asked to set SolidColorBrush.ColorProperty on __p1 from the
					// key "HD_LabelColor". Both the theme-resource and hot-reload flags are false,
					// and __ParseContext_ is the context. Only ColorProperty is named here, so
					// this call does not reset the Opacity set above.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "HD_LabelColor", isThemeResourceExtension: false, isHotReloadSupported: false, context: __ParseContext_);
				}
				));
			}
			/// <summary>
			/// Get_543 takes its color from "HD_PrimarySelectedStateColor" and scales it with a
			/// brush Opacity of 0.32.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_543(object __ResourceOwner_1)
			{
				var instance = new global::Microsoft.UI.Xaml.Media.SolidColorBrush();
				// With an opaque resolved color, 0.32 leaves the brush at 32% strength. Get_548
				// and Get_553 use the same factor for their own keys.
				instance.Opacity = ((double)(0.32D));
				return	global::Uno.UI.HotDesign.Client.Core.
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(instance.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 =>
								{
					// The key string must match a resource the resolver can find, because this
					// brush carries no literal color of its own.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "HD_PrimarySelectedStateColor", isThemeResourceExtension: false, isHotReloadSupported: false, context: __ParseContext_);
				}
				));
			}
			/// <summary>
			/// Get_544 resolves "HD_HoveredRowBorderColor" and applies a brush Opacity of 0.6.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_544(object __ResourceOwner_1)
			{
				var instance = new global::Microsoft.UI.Xaml.Media.SolidColorBrush();
				// For a resolved alpha of 255, 0.6 gives 60% strength. For alpha 153 (0.6), it
				// would give 0.6 × 0.6 = 0.36.
				instance.Opacity = ((double)(0.6D));
				return	global::Uno.UI.HotDesign.Client.Core.
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(instance.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 =>
								{
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "HD_HoveredRowBorderColor", isThemeResourceExtension: false, isHotReloadSupported: false, context: __ParseContext_);
				}
				));
			}
			/// <summary>
			/// Get_545 resolves "HD_SelectedRowFillColor" at a brush Opacity of 0.16. Get_546
			/// resolves a different key, "HD_SelectedRowSolidFillColor", at full brush opacity.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_545(object __ResourceOwner_1)
			{
				var instance = new global::Microsoft.UI.Xaml.Media.SolidColorBrush();
				// 0.16 means an opaque resolved color shows at 16%. Get_550 uses the same factor.
				instance.Opacity = ((double)(0.16D));
				return	global::Uno.UI.HotDesign.Client.Core.
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(instance.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 =>
								{
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "HD_SelectedRowFillColor", isThemeResourceExtension: false, isHotReloadSupported: false, context: __ParseContext_);
				}
				));
			}
			/// <summary>
			/// Get_546 sets no Opacity, so the brush keeps the default Brush.Opacity of 1.0 and its
			/// visible strength comes from the resolved color's alpha alone.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_546(object __ResourceOwner_1)
			{
				// Because nothing has to be set before XamlApply, the brush is constructed inline
				// in the expression instead of through a local.
				return	global::Uno.UI.HotDesign.Client.Core.
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush().Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 =>
								{
					// The color comes from "HD_SelectedRowSolidFillColor", a separate key from
					// Get_545's "HD_SelectedRowFillColor".
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "HD_SelectedRowSolidFillColor", isThemeResourceExtension: false, isHotReloadSupported: false, context: __ParseContext_);
				}
				));
			}
			/// <summary>
			/// Get_547 resolves "HD_PrimaryColor" with no brush Opacity set, so it keeps the
			/// default of 1.0.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_547(object __ResourceOwner_1)
			{
				return	global::Uno.UI.HotDesign.Client.Core.
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush().Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 =>
								{
					// The flags and context match those of every other ApplyResource call in this
					// file; only the key differs.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "HD_PrimaryColor", isThemeResourceExtension: false, isHotReloadSupported: false, context: __ParseContext_);
				}
				));
			}
			/// <summary>
			/// Get_548 resolves "HD_PrimaryBackgroundColor" and scales it by a brush Opacity of
			/// 0.32, the same factor as Get_543.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_548(object __ResourceOwner_1)
			{
				var instance = new global::Microsoft.UI.Xaml.Media.SolidColorBrush();
				// Opacity 0.32 is set on the local before XamlApply, like the other scaled brushes
				// in this group.
				instance.Opacity = ((double)(0.32D));
				return	global::Uno.UI.HotDesign.Client.Core.
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(instance.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 =>
								{
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "HD_PrimaryBackgroundColor", isThemeResourceExtension: false, isHotReloadSupported: false, context: __ParseContext_);
				}
				));
			}
			/// <summary>
			/// Get_549 resolves "HD_GapColor" at default opacity, so an opaque resolved color is
			/// drawn at full strength.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_549(object __ResourceOwner_1)
			{
				return	global::Uno.UI.HotDesign.Client.Core.
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush().Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 =>
								{
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "HD_GapColor", isThemeResourceExtension: false, isHotReloadSupported: false, context: __ParseContext_);
				}
				));
			}
			/// <summary>
			/// Get_550 resolves "HD_GapBackgroundColor" at a brush Opacity of 0.16, matching
			/// Get_545's factor.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_550(object __ResourceOwner_1)
			{
				var instance = new global::Microsoft.UI.Xaml.Media.SolidColorBrush();
				// For a resolved alpha of 255, 0.16 gives 16% strength. For alpha 51 (0.2), it
				// would give 0.2 × 0.16 = 0.032.
				instance.Opacity = ((double)(0.16D));
				return	global::Uno.UI.HotDesign.Client.Core.
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(instance.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 =>
								{
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "HD_GapBackgroundColor", isThemeResourceExtension: false, isHotReloadSupported: false, context: __ParseContext_);
				}
				));
			}
			/// <summary>
			/// Get_551 resolves "HD_GapBackgroundSolidFillColor" at default opacity. Get_550
			/// resolves a separate key at 0.16.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_551(object __ResourceOwner_1)
			{
				return	global::Uno.UI.HotDesign.Client.Core.
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush().Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 =>
								{
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "HD_GapBackgroundSolidFillColor", isThemeResourceExtension: false, isHotReloadSupported: false, context: __ParseContext_);
				}
				));
			}
			/// <summary>
			/// Get_552 resolves "HD_PaddingColor" at default opacity, the same pattern as Get_549
			/// for "HD_GapColor".
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_552(object __ResourceOwner_1)
			{
				return	global::Uno.UI.HotDesign.Client.Core.
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush().Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 =>
								{
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "HD_PaddingColor", isThemeResourceExtension: false, isHotReloadSupported: false, context: __ParseContext_);
				}
				));
			}
			/// <summary>
			/// Get_553 resolves "HD_PaddingBackgroundColor" at a brush Opacity of 0.32, while the
			/// gap background uses 0.16.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_553(object __ResourceOwner_1)
			{
				var instance = new global::Microsoft.UI.Xaml.Media.SolidColorBrush();
				// 0.32 is multiplied with whatever alpha HD_PaddingBackgroundColor resolves to. An
				// opaque color ends at 32%.
				instance.Opacity = ((double)(0.32D));
				return	global::Uno.UI.HotDesign.Client.Core.
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(instance.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 =>
								{
					// As in every resolved brush here, ColorProperty is the only property the key
					// supplies. Opacity stays at the 0.32 set above.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "HD_PaddingBackgroundColor", isThemeResourceExtension: false, isHotReloadSupported: false, context: __ParseContext_);
				}
				));
			}
		}
	}
}
#pragma warning restore 1591
#pragma warning restore 1573
#pragma warning restore 9113
