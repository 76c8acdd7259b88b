/*
 * Builds brush values on demand for a resource-dictionary provider that is reached through one
 * static Instance. Each Get_N call constructs a new brush, so two calls never return the same
 * object unless a caller keeps the first result. Get_23 to Get_25 make SolidColorBrush objects
 * whose Color is looked up by a string key through ResourceResolverSingleton, using the parse
 * context held in __ParseContext_. Get_26 to Get_32 make LinearGradientBrush objects whose points,
 * offsets and colour channels are written as strings and converted through
 * XamlBindingHelper.ConvertValue on every call. Every brush and every gradient stop passes through
 * __PreserveProperties before it is returned or added to a collection.
 */
using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.Collections.Immutable;
using global::System.Linq;
using global::System.IO;
using global::System.Runtime.InteropServices;
using global::System.Text;
using global::System.Text.RegularExpressions;
using global::System.Windows.Input;
using global::System.Xml;
using global::Windows.Devices;
using global::Windows.Foundation;
using global::Windows.System;
using global::Microsoft.Extensions.Logging.Abstractions;
using global::Microsoft.UI;
using global::Microsoft.UI.Xaml;
using global::Microsoft.UI.Xaml.Data;
using global::Microsoft.UI.Xaml.Media;
using global::Microsoft.UI.Xaml.Input;
using global::Uno.Extensions;
using global::Uno.Extensions.Logging;
using global::System.Windows.Input;
using global::Windows.System;
using global::Microsoft.UI;
using global::Microsoft.UI.Xaml;
using global::Microsoft.UI.Xaml.Data;
using global::Microsoft.UI.Xaml.Input;

#pragma warning disable CS0105 // Using directive seems to be duplicate, but can vary based on configuration
namespace Uno.UI.HotDesign.Client.Core {

	[global::System.CodeDom.Compiler.GeneratedCode("Uno.UI.SourceGenerators.XamlGenerator.XamlCodeGeneration", "6.6")]
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public sealed partial class GlobalStaticResources
	{
		internal sealed partial class ResourceDictionarySingleton__Generic_1bed0379e953f799fa5a0bf50df4e891 : global::Uno.UI.IXamlResourceDictionaryProvider
		{
			/// <summary>
			/// Parse context passed unchanged as the context argument of every ApplyResource call
			/// in the three solid-brush getters. Because it is readonly, whatever value it holds is
			/// fixed once the instance has been constructed, and all three key lookups share it.
			/// </summary>
			private readonly global::Uno.UI.Xaml.XamlParseContext __ParseContext_;
			/// <summary>
			/// Single shared provider, created once when the type is initialised and exposed only
			/// through the IXamlResourceDictionaryProvider interface. The property has no setter,
			/// so every reader gets this same object, and therefore the same __ParseContext_ for
			/// every lookup below.
			/// </summary>
			internal static global::Uno.UI.IXamlResourceDictionaryProvider Instance { get; } = new ResourceDictionarySingleton__Generic_1bed0379e953f799fa5a0bf50df4e891();



			/// <summary>
			/// Returns a new SolidColorBrush whose Color is not a literal but comes from the
			/// resource keyed "HD_FixDeviceAntennaColor". The brush and a callback that assigns its
			/// colour are handed to the XamlApply extension, and that result goes through
			/// __PreserveProperties before it is returned as object, so callers must cast it back
			/// to a brush.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_23(object __ResourceOwner_1)									{
				// The brush must be created before the colour can be targeted, because
				// ApplyResource needs the instance and its ColorProperty. For that reason
				// construction is the first argument and the colour is set in a callback rather
				// than in an object initialiser.
				return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(
					Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(
						new global::Microsoft.UI.Xaml.Media.SolidColorBrush(),
						__p1 => {
							 // Both isThemeResourceExtension and isHotReloadSupported are passed
							 // as false. The key text is the only link between this brush and its
							 // colour, so renaming that resource means changing this string as
							 // well.
							 global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "HD_FixDeviceAntennaColor", isThemeResourceExtension: false, isHotReloadSupported: false, context: __ParseContext_);
						}
					)
				);
			}
			/// <summary>
			/// Builds the same kind of brush as Get_23, keyed "HD_FixDeviceBlackColor" instead.
			/// Every call creates a separate brush, so two calls give two objects, and each
			/// resolves its own colour.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_24(object __ResourceOwner_1)									{
				// As in the other solid-brush getters, the value returned is the XamlApply output
				// run through __PreserveProperties, typed as object.
				return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(
					Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(
						new global::Microsoft.UI.Xaml.Media.SolidColorBrush(),
						__p1 => {
							 // Uses the same resolver singleton, the same two false flags and the
							 // same __ParseContext_ as the other two solid brushes. The three
							 // getters therefore differ only in the key string they pass.
							 global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "HD_FixDeviceBlackColor", isThemeResourceExtension: false, isHotReloadSupported: false, context: __ParseContext_);
						}
					)
				);
			}
			/// <summary>
			/// Third solid brush, keyed "HD_FixDeviceOutEdgeColor". Like the other two, it carries
			/// no colour of its own until ApplyResource has run on the new instance.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_25(object __ResourceOwner_1)									{
				// No literal colour appears anywhere in this method. If the keyed resource
				// changes, the brush follows it on the next call without any edit here.
				return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(
					Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(
						new global::Microsoft.UI.Xaml.Media.SolidColorBrush(),
						__p1 => {
							 // The ColorProperty dependency property is the single target, so
							 // Opacity and the other brush properties keep their defaults.
							 global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "HD_FixDeviceOutEdgeColor", isThemeResourceExtension: false, isHotReloadSupported: false, context: __ParseContext_);
						}
					)
				);
			}
			/// <summary>
			/// Builds a LinearGradientBrush with seven opaque stops that alternate between grey 166
			/// and grey 51. The fill therefore shows light and dark bands rather than one smooth
			/// blend. Nothing here is looked up by key: every number is a literal string converted
			/// at call time.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_26(object __ResourceOwner_1)									{
				// The object initialiser sets StartPoint, EndPoint and GradientStops on the new
				// brush before __PreserveProperties receives it, so that call always sees a fully
				// populated brush.
				return __PreserveProperties(new global::Microsoft.UI.Xaml.Media.LinearGradientBrush()
				{
				// StartPoint (0,0) to EndPoint (1,1). With the brush's default mapping mode, which
				// is relative to the bounding box, this runs from the top-left corner to the
				// bottom-right corner. Each coordinate uses `ConvertValue(...) is {} x ? (double)x
				// : default`: a non-null result is unboxed to double, and a null result falls back
				// to 0.0. Because the cast is an unboxing, the converter must return a boxed
				// double.
				StartPoint = 
				new global::Windows.Foundation.Point(global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "0.0") is 
				{
				} 
				__ixa ? (double)
				__ixa : default, 
				global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "0.0") is 
				{
				} 
				__ixb ? (double)
				__ixb : default)
				,
				EndPoint = 
				new global::Windows.Foundation.Point(global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "1.0") is 
				{
				} 
				__ixc ? (double)
				__ixc : default, 
				global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "1.0") is 
				{
				} 
				__ixd ? (double)
				__ixd : default)
				,
				GradientStops = 
				new global::Microsoft.UI.Xaml.Media.GradientStopCollection()
				{
				// Stops are added in increasing offset order: 0, 0.08, 0.12, 0.36, 0.62, 0.97 and
				// 1.0. Each one is a fresh GradientStop, wrapped by __PreserveProperties before
				// the collection initialiser adds it.
				global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new 
				global::Microsoft.UI.Xaml.Media.GradientStop()
				{
				// FromArgb takes alpha first, so 255,166,166,166 is an opaque grey with equal red,
				// green and blue. Each byte is unboxed straight from ConvertValue with no null
				// fallback, unlike the double values, so the converter must return a boxed byte
				// here.
				Color = 
				global::Microsoft.UI.ColorHelper.FromArgb((byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "255"),(byte)
				global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "166"),(byte)
				global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "166"),(byte)
				global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "166"))
				,
				Offset = 
				global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "0") is 
				{
				} 
				// Closing half of the offset's null check. "0" converts to 0.0, which places this
				// light grey exactly at the start point.
				__ixf ? (double)
				__ixf : default}
				)
				,global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new 
				global::Microsoft.UI.Xaml.Media.GradientStop()
				{
				// Dark grey 51 at offset 0.08. Between 0 and 0.08 the colour blends linearly, so
				// at 0.04 each channel is midway, (166+51)/2, about 108.
				Color = global::Microsoft.UI.ColorHelper.FromArgb((byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "255"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "51"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "51"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "51")),
				Offset = global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "0.08") is 
				{
				} 
				// The gaps between consecutive stops in this brush are 0.08, 0.04, 0.24, 0.26,
				// 0.35 and 0.03. The quickest light-to-dark swings therefore sit near the two ends
				// of the axis.
				__ixh ? (double)
				__ixh : default}
				)
				,global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new 
				global::Microsoft.UI.Xaml.Media.GradientStop()
				{
				// Back to light grey 166 at 0.12. The channel climbs 115 steps, from 51 to 166,
				// over only 0.04 of the axis, the second-narrowest segment.
				Color = global::Microsoft.UI.ColorHelper.FromArgb((byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "255"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "166"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "166"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "166")),
				Offset = global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "0.12") is 
				{
				} 
				// A converted offset of null would fall back to 0.0 here. That would move this
				// stop to the start of the axis rather than raising an error.
				__ixj ? (double)
				__ixj : default}
				)
				,global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new 
				global::Microsoft.UI.Xaml.Media.GradientStop()
				{
				// Dark 51 again at 0.36. From 0.12 to 0.36 the channel falls 115 over 0.24, so at
				// the midpoint 0.24 it is about 108.
				Color = global::Microsoft.UI.ColorHelper.FromArgb((byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "255"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "51"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "51"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "51")),
				Offset = global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "0.36") is 
				{
				} 
				// Offsets must keep rising through the list. An offset lower than an earlier one
				// would change the band layout, not just this stop.
				__ixn ? (double)
				__ixn : default}
				)
				,global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new 
				global::Microsoft.UI.Xaml.Media.GradientStop()
				{
				// Light 166 at 0.62, a rise spread over 0.26 of the axis, so this band changes
				// more gently than the early ones.
				Color = global::Microsoft.UI.ColorHelper.FromArgb((byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "255"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "166"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "166"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "166")),
				Offset = global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "0.62") is 
				{
				} 
				// The offset is parsed from text at every call. Changing "0.62" changes only this
				// stop's position, not its colour.
				__ixp ? (double)
				__ixp : default}
				)
				,global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new 
				global::Microsoft.UI.Xaml.Media.GradientStop()
				{
				// Dark 51 at 0.97. The 0.62 to 0.97 segment is the widest in the brush at 0.35,
				// giving its slowest change.
				Color = global::Microsoft.UI.ColorHelper.FromArgb((byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "255"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "51"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "51"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "51")),
				Offset = global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "0.97") is 
				{
				} 
				// Between 0.97 and 1.0 only 0.03 of the axis remains, so the final return to light
				// grey is nearly a hard edge.
				__ixr ? (double)
				__ixr : default}
				)
				,global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new 
				global::Microsoft.UI.Xaml.Media.GradientStop()
				{
				// The final light stop at 1.0 closes the axis. Under the brush's default spread,
				// any area beyond the end point keeps this colour.
				Color = global::Microsoft.UI.ColorHelper.FromArgb((byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "255"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "166"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "166"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "166")),
				Offset = global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "1.0") is 
				{
				} 
				// Seven stops end here. The 166 values sit at 0, 0.12, 0.62 and 1.0, and the 51
				// values at 0.08, 0.36 and 0.97.
				__ixt ? (double)
				__ixt : default}
				)
				
				}
				
				});
			}
			/// <summary>
			/// A fade rather than a pattern: two stops share red 131, green 128 and blue 128, and
			/// go from alpha 0 to alpha 255. StartPoint (0.54, 0.82) to EndPoint (1,1) limits the
			/// blend to the lower-right part of the box. Anything before the start along the axis
			/// takes the first, fully transparent stop.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_27(object __ResourceOwner_1)									{
				// Like the other gradient getters, this uses no key lookup and no parse context.
				// The result depends only on the literal strings below.
				return __PreserveProperties(new global::Microsoft.UI.Xaml.Media.LinearGradientBrush()
				{
				// The axis vector is (1-0.54, 1-0.82) = (0.46, 0.18) in relative units, so the
				// blend runs mostly sideways with a slight downward slope. The relative box
				// follows the element's width and height, so the on-screen angle changes with the
				// element's shape.
				StartPoint = 
				new global::Windows.Foundation.Point(global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "0.54") is 
				{
				} 
				__ixv ? (double)
				__ixv : default, 
				global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "0.82") is 
				{
				} 
				__ixw ? (double)
				__ixw : default)
				,
				EndPoint = 
				new global::Windows.Foundation.Point(global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "1.0") is 
				{
				} 
				__ixx ? (double)
				__ixx : default, 
				global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "1.0") is 
				{
				} 
				__ixy ? (double)
				__ixy : default)
				,
				GradientStops = 
				new global::Microsoft.UI.Xaml.Media.GradientStopCollection()
				{
				// Only two stops, at offsets 0 and 1.0, so the whole axis is a single linear
				// blend.
				global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new 
				global::Microsoft.UI.Xaml.Media.GradientStop()
				{
				// The alpha byte is 0, so this end is fully transparent even though its channels
				// are 131,128,128. Keeping those channels equal to the opaque stop means only
				// alpha changes along the fade, with no tint drifting in.
				Color = 
				global::Microsoft.UI.ColorHelper.FromArgb((byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "0"),(byte)
				global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "131"),(byte)
				global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "128"),(byte)
				global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "128"))
				,
				Offset = 
				global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "0") is 
				{
				} 
				// Offset "0" pins the transparent end to the start point (0.54, 0.82).
				__ixz ? (double)
				__ixz : default}
				)
				,global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new 
				global::Microsoft.UI.Xaml.Media.GradientStop()
				{
				// Opaque end with the same channels. At offset 0.5 the alpha is about 128, while
				// red, green and blue stay 131, 128 and 128.
				Color = global::Microsoft.UI.ColorHelper.FromArgb((byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "255"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "131"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "128"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "128")),
				Offset = global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "1.0") is 
				{
				} 
				// Offset "1.0" puts full opacity at the end point (1,1), the bottom-right corner.
				__iya ? (double)
				__iya : default}
				)
				
				}
				
				});
			}
			/// <summary>
			/// Same geometry and two-stop shape as Get_27, but the colour is white, 255 in every
			/// channel, fading from alpha 0 to alpha 255.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_28(object __ResourceOwner_1)									{
				// Builds a separate brush instance on each call, like every getter here, so
				// changing one returned brush leaves later results untouched.
				return __PreserveProperties(new global::Microsoft.UI.Xaml.Media.LinearGradientBrush()
				{
				// The start and end points are identical to Get_27's, so the two brushes blend
				// along the same axis and differ only in colour.
				StartPoint = 
				new global::Windows.Foundation.Point(global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "0.54") is 
				{
				} 
				__iyb ? (double)
				__iyb : default, 
				global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "0.82") is 
				{
				} 
				__iyc ? (double)
				__iyc : default)
				,
				EndPoint = 
				new global::Windows.Foundation.Point(global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "1.0") is 
				{
				} 
				__iyd ? (double)
				__iyd : default, 
				global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "1.0") is 
				{
				} 
				__iye ? (double)
				__iye : default)
				,
				GradientStops = 
				new global::Microsoft.UI.Xaml.Media.GradientStopCollection()
				{
				// Again exactly two stops, so any alpha value between 0 and 255 is reached at a
				// predictable offset along the axis.
				global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new 
				global::Microsoft.UI.Xaml.Media.GradientStop()
				{
				// Transparent white. With alpha 0 the 255 channels are invisible at the start
				// point, and because both stops share them, the channels stay 255 all the way
				// along.
				Color = 
				global::Microsoft.UI.ColorHelper.FromArgb((byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "0"),(byte)
				global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "255"),(byte)
				global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "255"),(byte)
				global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "255"))
				,
				Offset = 
				global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "0") is 
				{
				} 
				// This stop sits at 0, so the area before the start point along the axis stays
				// fully transparent.
				__iyf ? (double)
				__iyf : default}
				)
				,global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new 
				global::Microsoft.UI.Xaml.Media.GradientStop()
				{
				// Fully opaque white at offset 1.0. At offset 0.25 the alpha is about 64, that is
				// 0.25 × 255.
				Color = global::Microsoft.UI.ColorHelper.FromArgb((byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "255"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "255"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "255"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "255")),
				Offset = global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "1.0") is 
				{
				} 
				// Two stops close the collection. Adding a middle stop would be the way to make
				// the fade non-linear.
				__iyg ? (double)
				__iyg : default}
				)
				
				}
				
				});
			}
			/// <summary>
			/// Horizontal band gradient: (0,0) to (1,0) varies colour only along x, so every
			/// vertical line through the fill is one colour. Eight opaque stops make it brighter in
			/// the middle and darker at both edges. The two sides are not mirror images. Get_31
			/// uses the same eight stops on a vertical axis.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_29(object __ResourceOwner_1)									{
				// These stops are separate literals from Get_31's. Editing one list leaves the
				// other unchanged.
				return __PreserveProperties(new global::Microsoft.UI.Xaml.Media.LinearGradientBrush()
				{
				// The end y equals the start y, so y has no effect. Changing either y value would
				// tilt the bands.
				StartPoint = 
				new global::Windows.Foundation.Point(global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "0.0") is 
				{
				} 
				__iyh ? (double)
				__iyh : default, 
				global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "0.0") is 
				{
				} 
				__iyi ? (double)
				__iyi : default)
				,
				EndPoint = 
				new global::Windows.Foundation.Point(global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "1.0") is 
				{
				} 
				__iyj ? (double)
				__iyj : default, 
				global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "0.0") is 
				{
				} 
				__iyk ? (double)
				__iyk : default)
				,
				GradientStops = 
				new global::Microsoft.UI.Xaml.Media.GradientStopCollection()
				{
				// Stops in order: 102 at 0, 140 at 0.05 and at 0.1, 217 at 0.2 and at 0.8, 179 at
				// 0.9, 140 at 0.95 and 102 at 1.0.
				global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new 
				global::Microsoft.UI.Xaml.Media.GradientStop()
				{
				// Left edge colour 102. The first 0.05 of the width ramps from 102 to 140, so at
				// offset 0.025 each channel is 121.
				Color = 
				global::Microsoft.UI.ColorHelper.FromArgb((byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "255"),(byte)
				global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "102"),(byte)
				global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "102"),(byte)
				global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "102"))
				,
				Offset = 
				global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "0") is 
				{
				} 
				// Offset 0 ties the edge colour to x = 0 of the bounding box.
				__iyl ? (double)
				__iyl : default}
				)
				,global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new 
				global::Microsoft.UI.Xaml.Media.GradientStop()
				{
				// 140 at 0.05, followed by the same 140 at 0.1, makes a flat strip between them.
				// Two equal neighbouring stops are how a constant band is expressed.
				Color = global::Microsoft.UI.ColorHelper.FromArgb((byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "255"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "140"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "140"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "140")),
				Offset = global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "0.05") is 
				{
				} 
				// Offset 0.05 is both the end of the edge ramp and the start of the flat strip.
				__iym ? (double)
				__iym : default}
				)
				,global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new 
				global::Microsoft.UI.Xaml.Media.GradientStop()
				{
				// Second 140 stop, at 0.1. Removing it would turn the strip into a direct 0.05 to
				// 0.2 ramp.
				Color = global::Microsoft.UI.ColorHelper.FromArgb((byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "255"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "140"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "140"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "140")),
				Offset = global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "0.1") is 
				{
				} 
				// On an element 200 units wide, offset 0.1 falls at x = 20.
				__iyn ? (double)
				__iyn : default}
				)
				,global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new 
				global::Microsoft.UI.Xaml.Media.GradientStop()
				{
				// Ramp from 140 at 0.1 to 217 at 0.2. At 0.15 each channel is midway, about 178.
				Color = global::Microsoft.UI.ColorHelper.FromArgb((byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "255"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "217"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "217"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "217")),
				Offset = global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "0.2") is 
				{
				} 
				// Offset 0.2 starts the bright plateau.
				__iyo ? (double)
				__iyo : default}
				)
				,global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new 
				global::Microsoft.UI.Xaml.Media.GradientStop()
				{
				// Second 217 stop. The whole 0.2 to 0.8 range, 60 percent of the width, is one
				// flat colour.
				Color = global::Microsoft.UI.ColorHelper.FromArgb((byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "255"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "217"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "217"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "217")),
				Offset = global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "0.8") is 
				{
				} 
				// On the 200-unit example, the plateau covers x from 40 to 160.
				__iyp ? (double)
				__iyp : default}
				)
				,global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new 
				global::Microsoft.UI.Xaml.Media.GradientStop()
				{
				// Unlike the left side, there is no flat 140 strip here. The colour goes from 217
				// to 179 over 0.1, then 179 to 140 over 0.05, so the right side darkens in two
				// steps.
				Color = global::Microsoft.UI.ColorHelper.FromArgb((byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "255"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "179"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "179"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "179")),
				Offset = global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "0.9") is 
				{
				} 
				// At offset 0.85 the channel is midway between 217 and 179, which is 198.
				__iyq ? (double)
				__iyq : default}
				)
				,global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new 
				global::Microsoft.UI.Xaml.Media.GradientStop()
				{
				// 140 at 0.95 matches the colour at 0.05 and sits the same distance from its edge.
				Color = global::Microsoft.UI.ColorHelper.FromArgb((byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "255"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "140"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "140"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "140")),
				Offset = global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "0.95") is 
				{
				} 
				// The 0.9 to 0.95 segment is only 0.05 wide, so 39 steps of change happen in a
				// short stretch.
				__iyr ? (double)
				__iyr : default}
				)
				,global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new 
				global::Microsoft.UI.Xaml.Media.GradientStop()
				{
				// Ends at 102, the same colour as offset 0, so both edges match.
				Color = global::Microsoft.UI.ColorHelper.FromArgb((byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "255"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "102"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "102"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "102")),
				Offset = global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "1.0") is 
				{
				} 
				// Eight stops in all, with offsets rising strictly except where equal colours form
				// plateaus.
				__iys ? (double)
				__iys : default}
				)
				
				}
				
				});
			}
			/// <summary>
			/// Horizontal like Get_29 but darker, with a different profile: 77 at the edges, a 115
			/// strip, then a rise to 191 at 0.4 and 217 at 0.6. The brightest point is a single
			/// offset, 0.6, rather than a wide plateau. Get_32 repeats these stops vertically.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_30(object __ResourceOwner_1)									{
				// Like the other gradients, it is returned through __PreserveProperties as object.
				return __PreserveProperties(new global::Microsoft.UI.Xaml.Media.LinearGradientBrush()
				{
				// (0,0) to (1,0) is the same horizontal axis as Get_29, so only x changes the
				// colour.
				StartPoint = 
				new global::Windows.Foundation.Point(global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "0.0") is 
				{
				} 
				__iyt ? (double)
				__iyt : default, 
				global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "0.0") is 
				{
				} 
				__iyu ? (double)
				__iyu : default)
				,
				EndPoint = 
				new global::Windows.Foundation.Point(global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "1.0") is 
				{
				} 
				__iyv ? (double)
				__iyv : default, 
				global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "0.0") is 
				{
				} 
				__iyw ? (double)
				__iyw : default)
				,
				GradientStops = 
				new global::Microsoft.UI.Xaml.Media.GradientStopCollection()
				{
				// The stops, in order: 77 at 0, 115 at 0.05 and at 0.1, 191 at 0.4, 217 at 0.6,
				// 115 at 0.9 and at 0.95, and 77 at 1.0.
				global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new 
				global::Microsoft.UI.Xaml.Media.GradientStop()
				{
				// Opaque grey 77 at the left edge, the darkest colour in this brush.
				Color = 
				global::Microsoft.UI.ColorHelper.FromArgb((byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "255"),(byte)
				global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "77"),(byte)
				global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "77"),(byte)
				global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "77"))
				,
				Offset = 
				global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "0") is 
				{
				} 
				// Offset 0 places it at x = 0 of the bounding box.
				__iyx ? (double)
				__iyx : default}
				)
				,global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new 
				global::Microsoft.UI.Xaml.Media.GradientStop()
				{
				// 115 at 0.05. The edge ramp goes from 77 to 115 across 0.05, so at 0.025 the
				// channel is 96.
				Color = global::Microsoft.UI.ColorHelper.FromArgb((byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "255"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "115"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "115"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "115")),
				Offset = global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "0.05") is 
				{
				} 
				// This offset starts the left flat strip.
				__iyy ? (double)
				__iyy : default}
				)
				,global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new 
				global::Microsoft.UI.Xaml.Media.GradientStop()
				{
				// Repeated 115 at 0.1 gives a flat strip from 0.05 to 0.1.
				Color = global::Microsoft.UI.ColorHelper.FromArgb((byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "255"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "115"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "115"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "115")),
				Offset = global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "0.1") is 
				{
				} 
				// After 0.1 the long rise toward the peak begins.
				__iyz ? (double)
				__iyz : default}
				)
				,global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new 
				global::Microsoft.UI.Xaml.Media.GradientStop()
				{
				// 191 at 0.4, a 0.3-wide rise of 76 steps. At 0.25 the channel is 153.
				Color = global::Microsoft.UI.ColorHelper.FromArgb((byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "255"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "191"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "191"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "191")),
				Offset = global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "0.4") is 
				{
				} 
				// Offset 0.4 is the end of the long left ramp.
				__iza ? (double)
				__iza : default}
				)
				,global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new 
				global::Microsoft.UI.Xaml.Media.GradientStop()
				{
				// 217 at 0.6, the peak. Between 0.4 and 0.6 the channel climbs only 26 more, so
				// the centre is close to flat.
				Color = global::Microsoft.UI.ColorHelper.FromArgb((byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "255"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "217"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "217"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "217")),
				Offset = global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "0.6") is 
				{
				} 
				// The peak's offset of 0.6 puts the brightest point right of centre.
				__izb ? (double)
				__izb : default}
				)
				,global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new 
				global::Microsoft.UI.Xaml.Media.GradientStop()
				{
				// Falls from 217 straight to 115 across 0.6 to 0.9, 102 steps over 0.3. At 0.75
				// the value is 166.
				Color = global::Microsoft.UI.ColorHelper.FromArgb((byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "255"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "115"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "115"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "115")),
				Offset = global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "0.9") is 
				{
				} 
				// Offset 0.9 begins the right flat strip.
				__izc ? (double)
				__izc : default}
				)
				,global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new 
				global::Microsoft.UI.Xaml.Media.GradientStop()
				{
				// A second 115 at 0.95 makes the right strip flat from 0.9 to 0.95, as wide as the
				// left one.
				Color = global::Microsoft.UI.ColorHelper.FromArgb((byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "255"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "115"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "115"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "115")),
				Offset = global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "0.95") is 
				{
				} 
				// Only 0.05 of the width is left after this stop for the final darkening.
				__izd ? (double)
				__izd : default}
				)
				,global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new 
				global::Microsoft.UI.Xaml.Media.GradientStop()
				{
				// 77 again at 1.0, matching the left edge, so the two edges share a colour.
				Color = global::Microsoft.UI.ColorHelper.FromArgb((byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "255"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "77"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "77"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "77")),
				Offset = global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "1.0") is 
				{
				} 
				// Eight stops close the collection. The profile rises over 0.5 of the width (0.1
				// to 0.6) and falls over 0.3 (0.6 to 0.9).
				__ize ? (double)
				__ize : default}
				)
				
				}
				
				});
			}
			/// <summary>
			/// Vertical counterpart of Get_29: (0,0) to (0,1) varies colour only with y, so every
			/// row is one colour. The eight stops are the same values as in Get_29.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_31(object __ResourceOwner_1)									{
				// Built new on each call and returned through __PreserveProperties, like the
				// horizontal version.
				return __PreserveProperties(new global::Microsoft.UI.Xaml.Media.LinearGradientBrush()
				{
				// Start and end share x = 0, so the axis runs straight down and x has no effect on
				// the colour.
				StartPoint = 
				new global::Windows.Foundation.Point(global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "0.0") is 
				{
				} 
				__izf ? (double)
				__izf : default, 
				global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "0.0") is 
				{
				} 
				__izg ? (double)
				__izg : default)
				,
				EndPoint = 
				new global::Windows.Foundation.Point(global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "0.0") is 
				{
				} 
				__izh ? (double)
				__izh : default, 
				global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "1.0") is 
				{
				} 
				__izi ? (double)
				__izi : default)
				,
				GradientStops = 
				new global::Microsoft.UI.Xaml.Media.GradientStopCollection()
				{
				// The stops are listed top to bottom, from offset 0 to offset 1.0.
				global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new 
				global::Microsoft.UI.Xaml.Media.GradientStop()
				{
				// Top edge colour 102.
				Color = 
				global::Microsoft.UI.ColorHelper.FromArgb((byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "255"),(byte)
				global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "102"),(byte)
				global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "102"),(byte)
				global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "102"))
				,
				Offset = 
				global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "0") is 
				{
				} 
				// Offset 0 is y = 0 of the bounding box.
				__izj ? (double)
				__izj : default}
				)
				,global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new 
				global::Microsoft.UI.Xaml.Media.GradientStop()
				{
				// 140 at 0.05 and again at 0.1. On an element 200 units tall, the flat strip
				// covers y from 10 to 20.
				Color = global::Microsoft.UI.ColorHelper.FromArgb((byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "255"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "140"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "140"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "140")),
				Offset = global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "0.05") is 
				{
				} 
				__izk ? (double)
				__izk : default}
				)
				,global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new 
				global::Microsoft.UI.Xaml.Media.GradientStop()
				{
				// This closes the upper strip before the ramp to 217.
				Color = global::Microsoft.UI.ColorHelper.FromArgb((byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "255"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "140"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "140"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "140")),
				Offset = global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "0.1") is 
				{
				} 
				__izl ? (double)
				__izl : default}
				)
				,global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new 
				global::Microsoft.UI.Xaml.Media.GradientStop()
				{
				// 217 from 0.2 to 0.8, which on that 200-unit element is y from 40 to 160.
				Color = global::Microsoft.UI.ColorHelper.FromArgb((byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "255"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "217"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "217"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "217")),
				Offset = global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "0.2") is 
				{
				} 
				__izm ? (double)
				__izm : default}
				)
				,global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new 
				global::Microsoft.UI.Xaml.Media.GradientStop()
				{
				// Second 217 stop, ending the plateau at 0.8.
				Color = global::Microsoft.UI.ColorHelper.FromArgb((byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "255"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "217"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "217"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "217")),
				Offset = global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "0.8") is 
				{
				} 
				__izn ? (double)
				__izn : default}
				)
				,global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new 
				global::Microsoft.UI.Xaml.Media.GradientStop()
				{
				// 179 at 0.9, y = 180 of 200, the first of the two steps down toward the bottom
				// edge.
				Color = global::Microsoft.UI.ColorHelper.FromArgb((byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "255"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "179"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "179"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "179")),
				Offset = global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "0.9") is 
				{
				} 
				__izo ? (double)
				__izo : default}
				)
				,global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new 
				global::Microsoft.UI.Xaml.Media.GradientStop()
				{
				// 140 at 0.95, y = 190 of 200.
				Color = global::Microsoft.UI.ColorHelper.FromArgb((byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "255"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "140"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "140"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "140")),
				Offset = global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "0.95") is 
				{
				} 
				__izp ? (double)
				__izp : default}
				)
				,global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new 
				global::Microsoft.UI.Xaml.Media.GradientStop()
				{
				// 102 at the bottom edge, matching the top.
				Color = global::Microsoft.UI.ColorHelper.FromArgb((byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "255"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "102"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "102"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "102")),
				Offset = global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "1.0") is 
				{
				} 
				// The last offset is 1.0, so the lowest row of the box gets 102 exactly.
				__izq ? (double)
				__izq : default}
				)
				
				}
				
				});
			}
			/// <summary>
			/// Vertical counterpart of Get_30, with the same eight stops on the (0,0) to (0,1)
			/// axis. The peak 217 sits at 0.6 of the height, below the centre.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_32(object __ResourceOwner_1)									{
				// Like Get_30, it uses no key lookup, so the colours change only by editing these
				// literals.
				return __PreserveProperties(new global::Microsoft.UI.Xaml.Media.LinearGradientBrush()
				{
				// Both points have x = 0, so only y decides the colour.
				StartPoint = 
				new global::Windows.Foundation.Point(global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "0.0") is 
				{
				} 
				__izr ? (double)
				__izr : default, 
				global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "0.0") is 
				{
				} 
				__izs ? (double)
				__izs : default)
				,
				EndPoint = 
				new global::Windows.Foundation.Point(global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "0.0") is 
				{
				} 
				__izt ? (double)
				__izt : default, 
				global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "1.0") is 
				{
				} 
				__izu ? (double)
				__izu : default)
				,
				GradientStops = 
				new global::Microsoft.UI.Xaml.Media.GradientStopCollection()
				{
				// Stops run top to bottom in increasing offset order.
				global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new 
				global::Microsoft.UI.Xaml.Media.GradientStop()
				{
				// Top edge 77, the darkest value.
				Color = 
				global::Microsoft.UI.ColorHelper.FromArgb((byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "255"),(byte)
				global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "77"),(byte)
				global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "77"),(byte)
				global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "77"))
				,
				Offset = 
				global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "0") is 
				{
				} 
				// Offset 0 anchors it at y = 0.
				__izv ? (double)
				__izv : default}
				)
				,global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new 
				global::Microsoft.UI.Xaml.Media.GradientStop()
				{
				// 115 at 0.05, the end of the short top ramp.
				Color = global::Microsoft.UI.ColorHelper.FromArgb((byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "255"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "115"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "115"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "115")),
				Offset = global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "0.05") is 
				{
				} 
				// On a 100-unit tall element, this is y = 5.
				__izw ? (double)
				__izw : default}
				)
				,global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new 
				global::Microsoft.UI.Xaml.Media.GradientStop()
				{
				// Repeated 115 at 0.1 keeps y from 5 to 10 flat on that element.
				Color = global::Microsoft.UI.ColorHelper.FromArgb((byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "255"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "115"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "115"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "115")),
				Offset = global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "0.1") is 
				{
				} 
				// The long rise toward the peak starts here.
				__izx ? (double)
				__izx : default}
				)
				,global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new 
				global::Microsoft.UI.Xaml.Media.GradientStop()
				{
				// 191 at 0.4. With a 100-unit tall element that is y = 40, and y = 25 gets about
				// 153.
				Color = global::Microsoft.UI.ColorHelper.FromArgb((byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "255"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "191"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "191"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "191")),
				Offset = global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "0.4") is 
				{
				} 
				// The 0.1 to 0.4 ramp is the widest rising segment.
				__izy ? (double)
				__izy : default}
				)
				,global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new 
				global::Microsoft.UI.Xaml.Media.GradientStop()
				{
				// Peak 217 at 0.6, y = 60 on the 100-unit element.
				Color = global::Microsoft.UI.ColorHelper.FromArgb((byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "255"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "217"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "217"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "217")),
				Offset = global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "0.6") is 
				{
				} 
				// From here the colour only darkens toward the bottom.
				__izza ? (double)
				__izza : default}
				)
				,global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new 
				global::Microsoft.UI.Xaml.Media.GradientStop()
				{
				// Drops back to 115 at 0.9: a fall of 102 over 0.3, so y = 75 is about 166.
				Color = global::Microsoft.UI.ColorHelper.FromArgb((byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "255"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "115"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "115"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "115")),
				Offset = global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "0.9") is 
				{
				} 
				// Start of the lower flat strip.
				__izzb ? (double)
				__izzb : default}
				)
				,global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new 
				global::Microsoft.UI.Xaml.Media.GradientStop()
				{
				// Second 115 at 0.95 keeps y from 90 to 95 flat.
				Color = global::Microsoft.UI.ColorHelper.FromArgb((byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "255"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "115"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "115"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "115")),
				Offset = global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "0.95") is 
				{
				} 
				// Only 0.05 of the height remains for the last ramp.
				__izzc ? (double)
				__izzc : default}
				)
				,global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new 
				global::Microsoft.UI.Xaml.Media.GradientStop()
				{
				// 77 at the bottom edge closes the list, matching the top.
				Color = global::Microsoft.UI.ColorHelper.FromArgb((byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "255"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "77"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "77"),(byte)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(byte), "77")),
				Offset = global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), "1.0") is 
				{
				} 
				// The last offset is 1.0, so the bottom row is exactly 77.
				__izzd ? (double)
				__izzd : default}
				)
				
				}
				
				});
			}
		}
	}
}
