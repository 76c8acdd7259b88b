/*
 * Builds four XAML Style objects for the partial
 * ResourceDictionarySingleton__Generic_1bed0379e953f799fa5a0bf50df4e891 provider, one per Get_N
 * method: three target Button and one targets SplitButton. Each method takes a resource owner
 * object and returns a newly constructed Style. Each setter either holds a fixed value or gets its
 * value by resource key through ResourceResolverSingleton.Instance, with the shared
 * __ParseContext_ passed as the context object. Get_48 and Get_51 derive from the style found
 * under DefaultButtonStyle, while Get_49 and Get_50 stand alone. Only Get_48 reads its owner
 * argument, handing it to WeakResourceInitializer so its Dark and Light dictionaries come from
 * factory lambdas.
 */
#pragma warning disable 105
#pragma warning disable 108  // new keyword hiding
#pragma warning disable 114  // new keyword hiding
#pragma warning disable 472
#pragma warning disable 1591
#pragma warning disable 419

using System;
using System.CodeDom.Compiler;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using Uno;
using Uno.Foundation.Logging;
using Uno.UI.Xaml;
using Uno.UI.Converters;
using Uno.UI.Controls;
using Uno.UI.Media;
using Uno.Extensions;
using Uno.UI;
using Uno.UI.Xaml.Media;
using Uno.Disposables;
using Uno.UI.Xaml.Controls;
using Uno.UI.Xaml.Core;
using Windows.UI;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Automation;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Shapes;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Controls;
using global::System;
using global::System.Collections.Generic;
using global::System.Collections.ObjectModel;
using global::System.ComponentModel;
using global::System.Diagnostics.CodeAnalysis;
using global::System.IO;
using global::System.Runtime.CompilerServices;
using global::System.Text;
using global::System.Threading.Tasks;
using global::System.Windows.Input;
using global::Microsoft.UI.Dispatching;
using global::Microsoft.UI.Xaml;
using global::Microsoft.UI.Xaml.Controls;
using global::Microsoft.UI.Xaml.Data;
using global::Microsoft.UI.Xaml.Media;
using global::Microsoft.UI.Xaml.Shapes;
using global::Uno.Toolkit.UI;
using global::Windows.UI;
using global::Uno.UI.Xaml;
using global::Uno.UI.Converters;
using global::Uno.UI.Media;
using global::Microsoft.UI.Xaml.Automation.Peers;
using global::Microsoft.UI.Xaml.Controls.Primitives;
using global::Microsoft.UI.Xaml.Data;
using global::System.ComponentModel;
using global::System.Windows.Input;
using global::Uno.Extensions.Specialized;
using global::Uno.Extensions;
using global::Uno.UI;
using global::Uno.UI.Xaml.Core;
using global::Uno.UI.Xaml.Input;
using global::Uno.Disposables;
using Microsoft.UI.Xaml.Media.Animation;
using global::Windows.Foundation;
using global::System.Globalization;
using global::Uno.Toolkit.UI;



namespace Uno.UI.HotDesign.Client.Core
{
	#nullable disable
	public sealed partial class GlobalStaticResources
	{
		internal sealed partial class ResourceDictionarySingleton__Generic_1bed0379e953f799fa5a0bf50df4e891 : global::Uno.UI.IXamlResourceDictionaryProvider
		{
			/// <summary>
			/// Button style for small transparent buttons. The first setter puts per-theme
			/// pointer-over, pressed and disabled brushes into Uno.Toolkit's
			/// ResourceExtensions.ResourcesProperty. The other setters fix a transparent background
			/// and border, a 1-unit border, 4-unit corners, 2-unit padding and centred content.
			/// MaxHeight, MinWidth and Foreground come from keyed resources instead. Once the Style
			/// exists, the trailing handler assigns BasedOn from the resource under
			/// DefaultButtonStyle, so properties not set here fall back to that style's setters.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		private	object Get_48(object __ResourceOwner_1) => __PreserveProperties<global::Microsoft.UI.Xaml.Style>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Style()
			{
				// Keep TargetType compatible with the style resolved as DefaultButtonStyle in the
				// BasedOn handler at the end, since XAML requires a BasedOn style to target this
				// type or one of its base types.
				TargetType = typeof(global::Microsoft.UI.Xaml.Controls.Button),
				Setters =
				{
					__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter(){Property = global::Uno.Toolkit.UI.ResourceExtensions.ResourcesProperty,Value = __PreserveProperties<global::Microsoft.UI.Xaml.ResourceDictionary>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.ResourceDictionary(){IsParsing = true,ThemeDictionaries = {["Dark"] = new Uno.UI.Xaml.WeakResourceInitializer((global::System.Object)(__ResourceOwner_1),__ResourceOwner_2 => new global::Microsoft.UI.Xaml.ResourceDictionary()
					{
						// The Dark dictionary mixes two kinds of entries. Two are new transparent
						// brushes built through WeakResourceInitializer with __ResourceOwner_2.
						// The rest are aliases that ResolveStaticResourceAlias looks up by key
						// name; ButtonBorderBrushPointerOver and ButtonBorderBrushPressed, for
						// example, both name ControlElevationBorderBrush. The enclosing
						// ResourceDictionary is created with IsParsing set to true, and the
						// handler after the Light entry calls CreationComplete on it, so
						// completion comes only after both theme entries are in place.
						["UnoElevationBorderOverlayBrush"] = new Uno.UI.Xaml.WeakResourceInitializer((global::System.Object)(__ResourceOwner_2),__ResourceOwner_3 => __PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush()
						{
							// The colour is transparent, so anything that reads
							// UnoElevationBorderOverlayBrush from this dictionary paints no
							// visible overlay. The brush is created inside the entry's lambda, so
							// each run of that lambda yields its own SolidColorBrush instance.
							Color = global::Microsoft.UI.Colors.Transparent
						})),
						["ButtonBackgroundPointerOver"] = Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("ControlFillColorSecondaryBrush", (object)__ParseContext_),
						["ButtonBorderBrushPointerOver"] = Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("ControlElevationBorderBrush", (object)__ParseContext_),
						["ButtonForegroundPointerOver"] = Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("TextFillColorTertiaryBrush", (object)__ParseContext_),
						["ButtonBackgroundPressed"] = Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("ControlFillColorTertiaryBrush", (object)__ParseContext_),
						["ButtonBorderBrushPressed"] = Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("ControlElevationBorderBrush", (object)__ParseContext_),
						["ButtonForegroundPressed"] = Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("AccentTextFillColorTertiaryBrush", (object)__ParseContext_),
						["ButtonBackgroundDisabled"] = new Uno.UI.Xaml.WeakResourceInitializer((global::System.Object)(__ResourceOwner_2),__ResourceOwner_3 => __PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush()
						{
							// ButtonBackgroundDisabled is transparent. ButtonBorderBrushDisabled
							// two lines down names this key as its alias instead of giving a
							// colour, so the disabled border follows whatever brush
							// ButtonBackgroundDisabled resolves to.
							Color = global::Microsoft.UI.Colors.Transparent
						})),
						["ButtonBorderBrushDisabled"] = Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("ButtonBackgroundDisabled", (object)__ParseContext_),
						["ButtonForegroundDisabled"] = Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("TextFillColorDisabledBrush", (object)__ParseContext_),
					}),["Light"] = new Uno.UI.Xaml.WeakResourceInitializer((global::System.Object)(__ResourceOwner_1),__ResourceOwner_2 => new global::Microsoft.UI.Xaml.ResourceDictionary()
					{
						// The Light dictionary repeats the Dark one key for key and value for
						// value. Any difference between themes therefore comes only from what the
						// aliased keys, such as TextFillColorTertiaryBrush, resolve to. An edit to
						// one theme's entries has to be mirrored in the other to keep them
						// matched.
						["UnoElevationBorderOverlayBrush"] = new Uno.UI.Xaml.WeakResourceInitializer((global::System.Object)(__ResourceOwner_2),__ResourceOwner_3 => __PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush()
						{
							// This is the same transparent overlay as the Dark entry, built by its
							// own lambda from the Light initializer's __ResourceOwner_2.
							Color = global::Microsoft.UI.Colors.Transparent
						})),
						["ButtonBackgroundPointerOver"] = Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("ControlFillColorSecondaryBrush", (object)__ParseContext_),
						["ButtonBorderBrushPointerOver"] = Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("ControlElevationBorderBrush", (object)__ParseContext_),
						["ButtonForegroundPointerOver"] = Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("TextFillColorTertiaryBrush", (object)__ParseContext_),
						["ButtonBackgroundPressed"] = Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("ControlFillColorTertiaryBrush", (object)__ParseContext_),
						["ButtonBorderBrushPressed"] = Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("ControlElevationBorderBrush", (object)__ParseContext_),
						["ButtonForegroundPressed"] = Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("AccentTextFillColorTertiaryBrush", (object)__ParseContext_),
						["ButtonBackgroundDisabled"] = new Uno.UI.Xaml.WeakResourceInitializer((global::System.Object)(__ResourceOwner_2),__ResourceOwner_3 => __PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush()
						{
							// This is the Light copy of the transparent disabled background. As in
							// Dark, ButtonBorderBrushDisabled below aliases this key, so the
							// disabled border in the Light theme also traces back to it.
							Color = global::Microsoft.UI.Colors.Transparent
						})),
						["ButtonBorderBrushDisabled"] = Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("ButtonBackgroundDisabled", (object)__ParseContext_),
						["ButtonForegroundDisabled"] = Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("TextFillColorDisabledBrush", (object)__ParseContext_),
					})}}, new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler2(__p1 =>
						__p1.CreationComplete()))) }),
					__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.Controls.Control.CornerRadiusProperty,Value = new global::Microsoft.UI.Xaml.CornerRadius(4.00)}),
					__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty,Value = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent)}),
					__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty,Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Center}),
					__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty,Value = new global::Microsoft.UI.Xaml.Thickness(2.00)}),
					__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.FrameworkElement.MaxHeightProperty}, "PropertyCellButtonMaxHeight", (object)__ParseContext_, true, false), new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p1 =>
					__p1.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("PropertyCellButtonMaxHeight", typeof(global::System.Object), (object)__ParseContext_)))),
					__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.FrameworkElement.MinWidthProperty}, "PropertyCellButtonMinWidth", (object)__ParseContext_, true, false), new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p1 =>
					__p1.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("PropertyCellButtonMinWidth", typeof(global::System.Object), (object)__ParseContext_)))),
					__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.Controls.Control.ForegroundProperty}, "TextFillColorSecondaryBrush", (object)__ParseContext_, true, false), new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p1 =>
					__p1.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TextFillColorSecondaryBrush", typeof(global::System.Object), (object)__ParseContext_)))),
					__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.Controls.Control.BorderBrushProperty,Value = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent)}),
					__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.Controls.Control.BorderThicknessProperty,Value = new global::Microsoft.UI.Xaml.Thickness(1.00)}),
				}
			}, new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler1(__p1 =>
					__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("DefaultButtonStyle", typeof(global::Microsoft.UI.Xaml.Style), (object)__ParseContext_))));

			/// <summary>
			/// SplitButton style with no BasedOn handler, so it does not layer on
			/// DefaultButtonStyle the way Get_48 and Get_51 do. Every setter holds a fixed value
			/// except Background: 3-unit corners, a height of 30, stretched content, and zero
			/// border thickness and padding. Background takes the ControlFillColorDefaultBrush
			/// resource.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		private	object Get_49(object __ResourceOwner_1) => __PreserveProperties<global::Microsoft.UI.Xaml.Style>(new global::Microsoft.UI.Xaml.Style()
			{
				// The Background setter passes ControlFillColorDefaultBrush to
				// ApplyThemeResourceUpdateValues, and its handler resolves the same key for the
				// initial Value. The key string appears twice, so both copies must change
				// together.
				TargetType = typeof(global::Microsoft.UI.Xaml.Controls.SplitButton),
				Setters =
				{
					__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.Controls.Control.CornerRadiusProperty,Value = new global::Microsoft.UI.Xaml.CornerRadius(3.00)}),
					__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.FrameworkElement.HeightProperty,Value = 30.00}),
					__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty}, "ControlFillColorDefaultBrush", (object)__ParseContext_, true, false), new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p1 =>
					__p1.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ControlFillColorDefaultBrush", typeof(global::System.Object), (object)__ParseContext_)))),
					__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty,Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch}),
					__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.Controls.Control.BorderThicknessProperty,Value = new global::Microsoft.UI.Xaml.Thickness(0.00)}),
					__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty,Value = new global::Microsoft.UI.Xaml.Thickness(0.00)}),
				}
			});

			/// <summary>
			/// Button style with no BasedOn. It sets a fixed height of 30, the same as the
			/// SplitButton style in Get_49, plus a minimum width of 40, vertical centring, 3-unit
			/// corners and a 1-unit border. Foreground and BorderBrush both take the HD_GapBrush
			/// resource, so text and border share one brush. Background takes
			/// ControlFillColorDefaultBrush, as in Get_49.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		private	object Get_50(object __ResourceOwner_1) => __PreserveProperties<global::Microsoft.UI.Xaml.Style>(new global::Microsoft.UI.Xaml.Style()
			{
				// Each keyed setter below passes its key to ApplyThemeResourceUpdateValues with
				// the arguments true and false, then resolves the same key for its initial Value.
				// Renaming HD_GapBrush therefore means editing four strings, two in each of the
				// Foreground and BorderBrush setters.
				TargetType = typeof(global::Microsoft.UI.Xaml.Controls.Button),
				Setters =
				{
					__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.FrameworkElement.HeightProperty,Value = 30.00}),
					__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.FrameworkElement.MinWidthProperty,Value = 40.00}),
					__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.FrameworkElement.VerticalAlignmentProperty,Value = global::Microsoft.UI.Xaml.VerticalAlignment.Center}),
					__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.Controls.Control.CornerRadiusProperty,Value = new global::Microsoft.UI.Xaml.CornerRadius(3.00)}),
					__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.Controls.Control.BorderThicknessProperty,Value = new global::Microsoft.UI.Xaml.Thickness(1.00)}),
					__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.Controls.Control.ForegroundProperty}, "HD_GapBrush", (object)__ParseContext_, true, false), new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p1 =>
					__p1.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_GapBrush", typeof(global::System.Object), (object)__ParseContext_)))),
					__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.Controls.Control.BorderBrushProperty}, "HD_GapBrush", (object)__ParseContext_, true, false), new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p1 =>
					__p1.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_GapBrush", typeof(global::System.Object), (object)__ParseContext_)))),
					__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.Controls.Control.BackgroundProperty}, "ControlFillColorDefaultBrush", (object)__ParseContext_, true, false), new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p1 =>
					__p1.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ControlFillColorDefaultBrush", typeof(global::System.Object), (object)__ParseContext_)))),
				}
			});

			/// <summary>
			/// Button style with no setters of its own. Its only content is the BasedOn handler, so
			/// a Button given this style gets exactly what DefaultButtonStyle supplies, reachable
			/// through this Get_51 entry.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		private	object Get_51(object __ResourceOwner_1) => __PreserveProperties<global::Microsoft.UI.Xaml.Style>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Style()
			{
				// BasedOn is assigned in the handler, not in the object initializer, with a cast
				// of the resolved object to Style. If DefaultButtonStyle resolves to something
				// other than a Style, the cast throws InvalidCastException; a null result leaves
				// BasedOn null.
				TargetType = typeof(global::Microsoft.UI.Xaml.Controls.Button)
			}, new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler1(__p1 =>
					__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("DefaultButtonStyle", typeof(global::Microsoft.UI.Xaml.Style), (object)__ParseContext_))));
		}
	}
}
