/*
 * Builds Style objects for a Button, a ContentDialog and two Expander looks, one per Get_ method,
 * inside a nested resource-dictionary provider whose single shared instance is exposed through
 * Instance. Every Get_ method creates a new Style, sets TargetType, adds Setters one at a time,
 * and passes each Setter and the finished Style through __PreserveProperties before returning it.
 * Resource keys are looked up through ResourceResolverSingleton with the shared __ParseContext_.
 * Setters whose values come from theme keys first pass that key to ApplyThemeResourceUpdateValues
 * and then resolve the same key. Three of the styles set BasedOn as their last step; the owner
 * object each method receives is handed on to templates and lazy theme dictionaries.
 */
#pragma warning disable CS0105 // Using directive for namespace appeared previously in another using directive
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Markup;
using System.Xml.Serialization;
using Uno;
using Uno.UI;
using Uno.UI.Helpers;
using Uno.UI.Helpers.Xaml;
using Uno.UI.Xaml;
using Uno.UI.Xaml.Core;
using Uno.UI.Xaml.Input;
using Uno.Extensions;
using Uno.Foundation.Attributes;
using Uno.UI.Xaml.Markup;
using Uno.UI.DataBinding;
using Uno.Disposables;
using Windows.UI;
using Uno.Foundation.Extensibility;
using Windows.Foundation;
using CommunityToolkit.WinUI.Controls;
using Microsoft.UI.Xaml.Data;
using System.ComponentModel;
using CommunityToolkit.WinUI.Converters;
using CommunityToolkit.WinUI.UI;
using CommunityToolkit.WinUI.UI.Behaviors;
using CommunityToolkit.WinUI.UI.Controls;
using CommunityToolkit.WinUI.UI.Converters;
using Uno.Toolkit.UI;
using Uno.Toolkit.UI.Media;
using Uno.Chart;
using Uno.Chart.Charts;
using Uno.Chart.Data;
using Uno.Chart.Data.Design;
using Uno.Chart.Primitives;
using Microsoft.UI.Xaml.Media.Animation;
using SkiaSharp.Views.Windows;
using Uno.CrossPlatform.Tools;
using Uno.UI.Lottie;
using Uno.Themes;
using Uno.UI.FluentTheme;
using Microsoft.UI.Xaml.Media;
using Uno.Extensions.Reactive.UI.Converters;
using Uno.Extensions.Reactive.UI.Controls;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.Extensions.Logging;
using Uno.Core.Extensions;
using Uno.Core.Extensions.Logging;

#pragma warning restore CS0105 // Using directive for namespace appeared previously in another using directive

namespace Uno.UI.HotDesign.Client.Core
{
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
	[global::System.CodeDom.Compiler.GeneratedCode("Uno.UI.SourceGenerators.XamlGenerator.XamlCodeGeneration", "6.6")]
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public sealed partial class GlobalStaticResources
	{
		internal sealed partial class ResourceDictionarySingleton__Generic_1bed0379e953f799fa5a0bf50df4e891 : global::Uno.UI.IXamlResourceDictionaryProvider
		{
			/// <summary>
			/// Parse context handed to every ResolveResourceStatic, ResolveStaticResourceAlias and
			/// ApplyThemeResourceUpdateValues call below; it is readonly, so all lookups made
			/// through one provider share the same context.
			/// </summary>
			private readonly global::Uno.UI.Xaml.XamlParseContext __ParseContext_;
			/// <summary>
			/// Created once by the static property initializer and reused afterwards; the getter
			/// only returns that one object, so per-provider state such as __ParseContext_ is
			/// shared by every caller.
			/// </summary>
			internal static global::Uno.UI.IXamlResourceDictionaryProvider Instance { get; } = new ResourceDictionarySingleton__Generic_1bed0379e953f799fa5a0bf50df4e891();
			/// <summary>
			/// Button style: 32 px high, zero padding, stretched horizontally, with a background
			/// from AccentFillColorDefaultBrush, a content template built by
			/// Build_ResDicΞ104_StyΞ4_Set_ValΞ0_DatTem, and AccentButtonStyle as its base.
			/// __ResourceOwner_1 is passed into the DataTemplate constructor together with that
			/// builder.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_105(/* __ResourceOwner_1 */ object __ResourceOwner_1)
			{
				var __rVal = new global::Microsoft.UI.Xaml.Style();
				__rVal.TargetType = typeof(global::Microsoft.UI.Xaml.Controls.Button);
				// The same key string goes to ApplyThemeResourceUpdateValues and to
				// ResolveResourceStatic; changing one without the other would leave the setter's
				// initial value and its registered key out of step.
				__rVal.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty
				}.ApplyThemeResourceUpdateValues("AccentFillColorDefaultBrush", __ParseContext_).Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 => { __p1.Value = ResourceResolverSingleton.Instance.ResolveResourceStatic("AccentFillColorDefaultBrush", typeof(object), __ParseContext_); })));
				__rVal.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.FrameworkElement.HeightProperty,
					Value = 32D
				}));
				// Thickness(0D) means 0 on all four sides, and because a derived style's setter
				// wins over its BasedOn style for the same property, this overrides any padding
				// AccentButtonStyle defines.
				__rVal.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty,
					Value = new global::Microsoft.UI.Xaml.Thickness(0D)
				}));
				__rVal.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty,
					Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch
				}));
				__rVal.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.Controls.ContentControl.ContentTemplateProperty,
					Value = __PreserveProperties(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ104_StyΞ4_Set_ValΞ0_DatTem))
				}));
				// BasedOn is assigned last through XamlApply, after all setters are added. The
				// resolved object is cast to Style, so a null result leaves the style without a
				// base, while a resource of another type under that key would throw
				// InvalidCastException here.
				return __PreserveProperties(__rVal.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 => { __p1.BasedOn = (global::Microsoft.UI.Xaml.Style)ResourceResolverSingleton.Instance.ResolveResourceStatic("AccentButtonStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_); }));
			}
			/// <summary>
			/// ContentDialog style with no setters of its own: it only links to
			/// DefaultContentDialogStyle through BasedOn, so a dialog using it gets the base
			/// style's values through a new Style instance.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_106(/* __ResourceOwner_1 */ object __ResourceOwner_1)
			{
				var __rVal = new global::Microsoft.UI.Xaml.Style();
				__rVal.TargetType = typeof(global::Microsoft.UI.Xaml.Controls.ContentDialog);
				// If DefaultContentDialogStyle resolves to null, BasedOn stays null and the
				// returned Style carries no setters at all.
				return __PreserveProperties(__rVal.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 => { __p1.BasedOn = (global::Microsoft.UI.Xaml.Style)ResourceResolverSingleton.Instance.ResolveResourceStatic("DefaultContentDialogStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_); }));
			}
			/// <summary>
			/// Expander style with square corners, a transparent background, header border brush
			/// and thickness from theme keys, 4 px top padding, vertical margin, and extra header
			/// resources attached through the toolkit's Resources attached property, all layered on
			/// ExpanderHeaderDownStyle.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_110(/* __ResourceOwner_1 */ object __ResourceOwner_1)
			{
				var __rVal = new global::Microsoft.UI.Xaml.Style();
				__rVal.TargetType = typeof(global::Microsoft.UI.Xaml.Controls.Expander);
				// CornerRadius(0) gives square corners on all four corners as a fixed value rather
				// than a theme key.
				__rVal.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.CornerRadiusProperty,
					Value = new global::Microsoft.UI.Xaml.CornerRadius(0D)
				}));
				// A new SolidColorBrush is created on each call, so styles built by separate calls
				// do not share one brush object.
				__rVal.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty,
					Value = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent)
				}));
				__rVal.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.BorderBrushProperty
				}.ApplyThemeResourceUpdateValues("ExpanderHeaderBorderBrush", __ParseContext_).Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 => { __p1.Value = ResourceResolverSingleton.Instance.ResolveResourceStatic("ExpanderHeaderBorderBrush", typeof(object), __ParseContext_); })));
				__rVal.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.BorderThicknessProperty
				}.ApplyThemeResourceUpdateValues("ExpanderHeaderBorderThickness", __ParseContext_).Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 => { __p1.Value = ResourceResolverSingleton.Instance.ResolveResourceStatic("ExpanderHeaderBorderThickness", typeof(object), __ParseContext_); })));
				// Thickness(0, 4, 0, 0) is left, top, right, bottom, so the only padding is 4 px
				// above the content.
				__rVal.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty,
					Value = new global::Microsoft.UI.Xaml.Thickness(0D, 4D, 0D, 0D)
				}));
				// Margin 0, 7, 0, 10 puts 7 px above and 10 px below the expander, 17 px of
				// vertical space in total, and none on the sides.
				__rVal.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty,
					Value = new global::Microsoft.UI.Xaml.Thickness(0D, 7D, 0D, 10D)
				}));
				__rVal.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty,
					Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch
				}));
				// These two alignments are resolved once with ResolveResourceStatic only; unlike
				// the brush and thickness setters, their keys are not passed to
				// ApplyThemeResourceUpdateValues.
				__rVal.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty
				}.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 => { __p1.Value = ResourceResolverSingleton.Instance.ResolveResourceStatic("ExpanderHeaderHorizontalContentAlignment", typeof(object), __ParseContext_); })));
				__rVal.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.VerticalContentAlignmentProperty
				}.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 => { __p1.Value = ResourceResolverSingleton.Instance.ResolveResourceStatic("ExpanderHeaderVerticalContentAlignment", typeof(object), __ParseContext_); })));
				// The value here is a whole ResourceDictionary set through the toolkit's
				// ResourceExtensions.Resources attached property, giving this style its own header
				// keys instead of a single property value.
				__rVal.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Uno.Toolkit.UI.ResourceExtensions.ResourcesProperty,
					Value = __PreserveProperties(new global::Microsoft.UI.Xaml.ResourceDictionary()
					{
						// IsParsing is set true in the initializer, and CreationComplete runs only
						// after MergedDictionaries and ThemeDictionaries are filled, so the two
						// bracket the whole population of this dictionary; new entries belong
						// inside that bracket.
						IsParsing = true,
						MergedDictionaries = { new global::Microsoft.UI.Xaml.ResourceDictionary() { { "ExpanderHeaderPadding", __PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(0D, 4D, 0D, 0D)) } } },
						ThemeDictionaries = { { "Light", new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, (__ResourceOwner_2) =>
						{
							// Light entries are deferred into this lambda, which
							// WeakResourceInitializer holds along with __ResourceOwner_1; each run
							// builds a new dictionary. ExpanderHeaderBackground is stored as an
							// alias of SubtleFillColorTransparentBrush through
							// ResolveStaticResourceAlias rather than as a resolved brush.
							return new global::Microsoft.UI.Xaml.ResourceDictionary() { { "ExpanderHeaderBackground", ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SubtleFillColorTransparentBrush", __ParseContext_) }, { "ExpanderHeaderBorderThickness", __PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(0D, 1D, 0D, 0D)) }, { "ExpanderChevronMargin", __PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(20D, 0D, 0D, 0D)) }, { "ExpanderChevronButtonSize", __PreserveProperties(24D) }, { "ExpanderHeaderPadding", __PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(0D, 4D, 0D, 0D)) } };
						}) }, { "Dark", new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, (__ResourceOwner_2) =>
						{
							// Dark entries match the Light entries key for key and value for
							// value, so the header resources are the same in both themes; an edit
							// to one must be repeated in the other to keep that true.
							// ExpanderHeaderPadding also repeats the merged dictionary's 0, 4, 0,
							// 0.
							return new global::Microsoft.UI.Xaml.ResourceDictionary() { { "ExpanderHeaderBackground", ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SubtleFillColorTransparentBrush", __ParseContext_) }, { "ExpanderHeaderBorderThickness", __PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(0D, 1D, 0D, 0D)) }, { "ExpanderChevronMargin", __PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(20D, 0D, 0D, 0D)) }, { "ExpanderChevronButtonSize", __PreserveProperties(24D) }, { "ExpanderHeaderPadding", __PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(0D, 4D, 0D, 0D)) } };
						}) } }
					}.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 => { __p1.CreationComplete(); }))
				}));
				// ExpanderHeaderDownStyle is resolved and applied as the base only after the
				// Resources setter is in place, as the final step before returning.
				return __PreserveProperties(__rVal.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 => { __p1.BasedOn = (global::Microsoft.UI.Xaml.Style)ResourceResolverSingleton.Instance.ResolveResourceStatic("ExpanderHeaderDownStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_); }));
			}
			/// <summary>
			/// Expander content style: not a tab stop, left- and top-aligned, with background,
			/// border, minimum width and corner radius from theme keys, and a full ControlTemplate
			/// built by Build_ResDicΞ110_StyΞ11_Set_ValΞ0_ConTem. Unlike the other three styles it
			/// has no BasedOn link, so it inherits no setters from another Style.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_111(/* __ResourceOwner_1 */ object __ResourceOwner_1)
			{
				var __rVal = new global::Microsoft.UI.Xaml.Style();
				__rVal.TargetType = typeof(global::Microsoft.UI.Xaml.Controls.Expander);
				// IsTabStop false keeps the Expander control itself out of the keyboard tab order.
				__rVal.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.UIElement.IsTabStopProperty,
					Value = false
				}));
				__rVal.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty
				}.ApplyThemeResourceUpdateValues("ExpanderContentBackground", __ParseContext_).Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 => { __p1.Value = ResourceResolverSingleton.Instance.ResolveResourceStatic("ExpanderContentBackground", typeof(object), __ParseContext_); })));
				// InnerBorderEdge makes the background stop at the inside edge of the border
				// rather than extending under it, which keeps the background separate from the
				// border brush and thickness set below.
				__rVal.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.BackgroundSizingProperty,
					Value = global::Microsoft.UI.Xaml.Controls.BackgroundSizing.InnerBorderEdge
				}));
				// Minimum width reuses the FlyoutThemeMinWidth key rather than an Expander key, so
				// this width follows whatever that shared key holds.
				__rVal.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.FrameworkElement.MinWidthProperty
				}.ApplyThemeResourceUpdateValues("FlyoutThemeMinWidth", __ParseContext_).Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 => { __p1.Value = ResourceResolverSingleton.Instance.ResolveResourceStatic("FlyoutThemeMinWidth", typeof(object), __ParseContext_); })));
				// MinHeight here and Padding below resolve ExpanderMinHeight and
				// ExpanderContentPadding once, without the ApplyThemeResourceUpdateValues step the
				// other resource-backed setters in this method use.
				__rVal.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.FrameworkElement.MinHeightProperty
				}.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 => { __p1.Value = ResourceResolverSingleton.Instance.ResolveResourceStatic("ExpanderMinHeight", typeof(object), __ParseContext_); })));
				__rVal.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.BorderThicknessProperty
				}.ApplyThemeResourceUpdateValues("ExpanderContentDownBorderThickness", __ParseContext_).Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 => { __p1.Value = ResourceResolverSingleton.Instance.ResolveResourceStatic("ExpanderContentDownBorderThickness", typeof(object), __ParseContext_); })));
				__rVal.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.BorderBrushProperty
				}.ApplyThemeResourceUpdateValues("ExpanderContentBorderBrush", __ParseContext_).Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 => { __p1.Value = ResourceResolverSingleton.Instance.ResolveResourceStatic("ExpanderContentBorderBrush", typeof(object), __ParseContext_); })));
				__rVal.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty
				}.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 => { __p1.Value = ResourceResolverSingleton.Instance.ResolveResourceStatic("ExpanderContentPadding", typeof(object), __ParseContext_); })));
				__rVal.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty,
					Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Left
				}));
				__rVal.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.FrameworkElement.VerticalAlignmentProperty,
					Value = global::Microsoft.UI.Xaml.VerticalAlignment.Top
				}));
				// ControlCornerRadius goes through the same register-then-resolve pair as the
				// brushes, unlike the fixed CornerRadius(0) in Get_110.
				__rVal.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.CornerRadiusProperty
				}.ApplyThemeResourceUpdateValues("ControlCornerRadius", __ParseContext_).Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 => { __p1.Value = ResourceResolverSingleton.Instance.ResolveResourceStatic("ControlCornerRadius", typeof(object), __ParseContext_); })));
				// The ControlTemplate receives __ResourceOwner_1 and the builder delegate; the
				// template's visual tree comes from Build_ResDicΞ110_StyΞ11_Set_ValΞ0_ConTem, not
				// from code in this method.
				__rVal.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
					Value = __PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ110_StyΞ11_Set_ValΞ0_ConTem))
				}));
				// Returned after __PreserveProperties alone, with no XamlApply step, since there
				// is no BasedOn to assign.
				return __PreserveProperties(__rVal);
			}
		}
	}
}
