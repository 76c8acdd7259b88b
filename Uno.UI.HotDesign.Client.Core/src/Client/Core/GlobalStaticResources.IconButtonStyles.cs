/*
 * Builds Button styles for icon and tool buttons inside a resource dictionary provider. Each Get_
 * method creates a new Style targeting Button and adds setters in order, using either fixed values
 * or values looked up by resource key through __ParseContext_. As its last step, each method sets
 * BasedOn to a named parent style fetched from the resolver singleton. Two of the styles also
 * attach per-theme resource dictionaries through the toolkit's
 * ResourceExtensions.ResourcesProperty, so a button using them gets local overrides for the Light
 * and Dark themes.
 */
#pragma warning disable 618
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Schema;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Uno.Disposables;
using Uno.UI.Helpers.Xaml;
using Uno.UI.Xaml;
using Windows.UI.Core;
using Uno.UI.DataBinding;
using Uno;
using Uno.UI.Toolkit;

namespace Uno.UI.HotDesign.Client.Core
{
	public sealed partial class GlobalStaticResources
	{
		internal sealed partial class ResourceDictionarySingleton__Generic_1bed0379e953f799fa5a0bf50df4e891 : global::Uno.UI.IXamlResourceDictionaryProvider
		{
			/// <summary>
			/// Both UnconditionalSuppressMessage attributes silence the trimming warnings IL2026
			/// and IL2111 for this method, even when the trimmer itself analyses the assembly. The
			/// same pair sits above every Get_ method here. The method returns a centred,
			/// transparent, unpadded Button style whose height comes from the IconButtonHeight
			/// resource and whose parent is DefaultButtonStyle.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_39(object __ResourceOwner_1)
			{					{
					// A fresh Style is built on every call, so callers that call twice get two
					// separate Style objects, not one shared one.
					var style_0 = new global::Microsoft.UI.Xaml.Style();
					style_0.TargetType = typeof(global::Microsoft.UI.Xaml.Controls.Button);
					style_0.Setters.Add(new global::Microsoft.UI.Xaml.Setter()
					{
						Property = global::Microsoft.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty,
						Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
					});
					style_0.Setters.Add(new global::Microsoft.UI.Xaml.Setter()
					{
						// Transparent rather than no brush: the background still paints, just with
						// full transparency.
						Property = global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty,
						Value = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent),
					});
					style_0.Setters.Add(new global::Microsoft.UI.Xaml.Setter()
					{
						// Thickness(0d) sets all four sides to zero, so the button content touches
						// the border edge.
						Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty,
						Value = new global::Microsoft.UI.Xaml.Thickness(0d),
					});
					// The key "IconButtonHeight" is given twice, once to
					// ApplyThemeResourceUpdateValues and once to the static lookup in the handler.
					// Both strings must change together, or the first value and any later theme
					// refresh would come from different resources.
					style_0.Setters.Add(
						new global::Microsoft.UI.Xaml.Setter()
						{
							Property = global::Microsoft.UI.Xaml.FrameworkElement.HeightProperty,
						}
						.ApplyThemeResourceUpdateValues("IconButtonHeight", __ParseContext_, true, false)
						.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(
							(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0)(__p1 =>
							{
								// The first value is resolved as a plain object, so whatever the
								// resource holds is stored as the Height setter value without a
								// type check here.
								__p1.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("IconButtonHeight", typeof(object), __ParseContext_);
							})
						)
					);
					// BasedOn is set in the handler after all setters are added, and the result of
					// this call is what the method returns. The explicit cast turns a null lookup
					// into a null BasedOn, but throws InvalidCastException if the key resolves to
					// something other than a Style.
					return style_0.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler1)((Microsoft.UI.Xaml.Style __p1) =>
					{
						__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("DefaultButtonStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
					}
					));
				}

			}
			/// <summary>
			/// Zero-border icon button style, based on BaseIconButtonStyle, whose content is a
			/// Clear symbol scaled by a Viewbox.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_40(object __ResourceOwner_1)
			{					{
					var style_0 = new global::Microsoft.UI.Xaml.Style();
					style_0.TargetType = typeof(global::Microsoft.UI.Xaml.Controls.Button);
					style_0.Setters.Add(new global::Microsoft.UI.Xaml.Setter()
					{
						Property = global::Microsoft.UI.Xaml.Controls.Control.BorderThicknessProperty,
						Value = new global::Microsoft.UI.Xaml.Thickness(0d),
					});
					style_0.Setters.Add(new global::Microsoft.UI.Xaml.Setter()
					{
						// The Content value is a single Viewbox instance held by the setter, built
						// once when the style is created rather than once per button.
						Property = global::Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty,
						Value = new global::Microsoft.UI.Xaml.Controls.Viewbox()
						{
							// IsParsing is set first inside each initializer, and CreationComplete
							// is called last in the matching handler. The properties set between
							// them (Child, Symbol) are therefore assigned while the element is
							// still marked as parsing.
							IsParsing = true,
							Child = new global::Microsoft.UI.Xaml.Controls.SymbolIcon()
							{
								// Symbol.Clear is a fixed enum value, not a resource lookup, so a
								// theme change does not affect it.
								IsParsing = true,
								Symbol = global::Microsoft.UI.Xaml.Controls.Symbol.Clear,
							}
							.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler6)((Microsoft.UI.Xaml.Controls.SymbolIcon __p1) =>
							{
								// The inner SymbolIcon gets its base URI and completes creation
								// before the Viewbox's own handler runs. Inner elements finish
								// first.
								global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_1bed0379e953f799fa5a0bf50df4e891);
								__p1.CreationComplete();
							}
							)),
						}
						.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler7)((Microsoft.UI.Xaml.Controls.Viewbox __p1) =>
						{
							// The Viewbox receives the same __baseUri_ value as its child, then
							// completes creation once its Child has been assigned.
							global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_1bed0379e953f799fa5a0bf50df4e891);
							__p1.CreationComplete();
						}
						)),
					});
					// Same parent key as Get_41 and Get_42, so changing BaseIconButtonStyle
					// affects all three.
					return style_0.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler1)((Microsoft.UI.Xaml.Style __p1) =>
					{
						__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("BaseIconButtonStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
					}
					));
				}

			}
			/// <summary>
			/// The smallest style here: it only removes the border and inherits everything else
			/// from BaseIconButtonStyle.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_41(object __ResourceOwner_1)
			{					{
					var style_0 = new global::Microsoft.UI.Xaml.Style();
					style_0.TargetType = typeof(global::Microsoft.UI.Xaml.Controls.Button);
					style_0.Setters.Add(new global::Microsoft.UI.Xaml.Setter()
					{
						Property = global::Microsoft.UI.Xaml.Controls.Control.BorderThicknessProperty,
						Value = new global::Microsoft.UI.Xaml.Thickness(0d),
					});
					// With one setter, any other property value a button shows comes from the
					// BasedOn chain or from the button itself.
					return style_0.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler1)((Microsoft.UI.Xaml.Style __p1) =>
					{
						__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("BaseIconButtonStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
					}
					));
				}

			}
			/// <summary>
			/// Tool button style: centred content, with size, padding and margin taken from four
			/// ToolButton* resource keys, and pointer-over, pressed and disabled brushes remapped
			/// per theme.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_42(object __ResourceOwner_1)
			{					{
					var style_0 = new global::Microsoft.UI.Xaml.Style();
					style_0.TargetType = typeof(global::Microsoft.UI.Xaml.Controls.Button);
					style_0.Setters.Add(new global::Microsoft.UI.Xaml.Setter()
					{
						Property = global::Microsoft.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty,
						Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
					});
					// Padding, margin, height and width each follow the same two-step pattern: the
					// key is registered with ApplyThemeResourceUpdateValues, then the first value
					// is resolved statically under that same key.
					style_0.Setters.Add(
						new global::Microsoft.UI.Xaml.Setter()
						{
							Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty,
						}
						.ApplyThemeResourceUpdateValues("ToolButtonPadding", __ParseContext_, true, false)
						.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(
							(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0)(__p1 =>
							{
								__p1.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ToolButtonPadding", typeof(object), __ParseContext_);
							})
						)
					);
					// Margin is set on FrameworkElement, so it adds space outside the button,
					// while Padding above adds space inside it.
					style_0.Setters.Add(
						new global::Microsoft.UI.Xaml.Setter()
						{
							Property = global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty,
						}
						.ApplyThemeResourceUpdateValues("ToolButtonMargin", __ParseContext_, true, false)
						.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(
							(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0)(__p1 =>
							{
								__p1.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ToolButtonMargin", typeof(object), __ParseContext_);
							})
						)
					);
					// Both Height and Width come from resources. If ToolButtonHeight and
					// ToolButtonWidth hold the same number, the button is square.
					style_0.Setters.Add(
						new global::Microsoft.UI.Xaml.Setter()
						{
							Property = global::Microsoft.UI.Xaml.FrameworkElement.HeightProperty,
						}
						.ApplyThemeResourceUpdateValues("ToolButtonHeight", __ParseContext_, true, false)
						.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(
							(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0)(__p1 =>
							{
								__p1.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ToolButtonHeight", typeof(object), __ParseContext_);
							})
						)
					);
					style_0.Setters.Add(
						new global::Microsoft.UI.Xaml.Setter()
						{
							Property = global::Microsoft.UI.Xaml.FrameworkElement.WidthProperty,
						}
						.ApplyThemeResourceUpdateValues("ToolButtonWidth", __ParseContext_, true, false)
						.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(
							(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0)(__p1 =>
							{
								__p1.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ToolButtonWidth", typeof(object), __ParseContext_);
							})
						)
					);
					// The dictionary is attached through the toolkit's ResourcesProperty, not
					// through the style's own resources. Buttons using this style receive these
					// theme entries as local resources.
					style_0.Setters.Add(new global::Microsoft.UI.Xaml.Setter()
					{
						Property = Uno.Toolkit.UI.ResourceExtensions.ResourcesProperty,
						Value = new global::Microsoft.UI.Xaml.ResourceDictionary()
						{
							// ThemeDictionaries holds one entry per theme key, "Light" and "Dark".
							// Each entry is a WeakResourceInitializer built with __ResourceOwner_1
							// and a lambda, so the inner dictionary is created only when that
							// lambda runs, not at this point.
							IsParsing = true,
							ThemeDictionaries =
							{
								["Light"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, (__ResourceOwner_2) =>
								new global::Microsoft.UI.Xaml.ResourceDictionary()
								{
									// Each visual-state key is made an alias of a SubtleFill brush
									// through ResolveStaticResourceAlias. Pointer-over uses
									// Secondary, pressed uses Tertiary and disabled uses Disabled,
									// each for both background and border.
									["ButtonBackgroundPointerOver"] = Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SubtleFillColorSecondaryBrush", __ParseContext_),
									["ButtonBorderBrushPointerOver"] = Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SubtleFillColorSecondaryBrush", __ParseContext_),
									["ButtonBackgroundPressed"] = Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SubtleFillColorTertiaryBrush", __ParseContext_),
									["ButtonBorderBrushPressed"] = Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SubtleFillColorTertiaryBrush", __ParseContext_),
									["ButtonBackgroundDisabled"] = Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SubtleFillColorDisabledBrush", __ParseContext_),
									["ButtonBorderBrushDisabled"] = Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SubtleFillColorDisabledBrush", __ParseContext_),
								}
								),
								["Dark"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, (__ResourceOwner_2) =>
								new global::Microsoft.UI.Xaml.ResourceDictionary()
								{
									// The Dark dictionary repeats the Light entries exactly, so
									// both themes map to the same alias keys; any theme difference
									// must come from the SubtleFill brushes themselves.
									["ButtonBackgroundPointerOver"] = Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SubtleFillColorSecondaryBrush", __ParseContext_),
									["ButtonBorderBrushPointerOver"] = Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SubtleFillColorSecondaryBrush", __ParseContext_),
									["ButtonBackgroundPressed"] = Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SubtleFillColorTertiaryBrush", __ParseContext_),
									["ButtonBorderBrushPressed"] = Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SubtleFillColorTertiaryBrush", __ParseContext_),
									["ButtonBackgroundDisabled"] = Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SubtleFillColorDisabledBrush", __ParseContext_),
									["ButtonBorderBrushDisabled"] = Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SubtleFillColorDisabledBrush", __ParseContext_),
								}
								),
							},
						}
						.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler2)((Microsoft.UI.Xaml.ResourceDictionary __p1) =>
						{
							// CreationComplete runs on the outer dictionary only after both theme
							// entries are in place, matching its IsParsing = true set at the
							// start.
							__p1.CreationComplete();
						}
						)),
					});
					// Get_40, Get_41 and Get_42 all use BaseIconButtonStyle as their parent, so
					// they share whatever that style provides.
					return style_0.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler1)((Microsoft.UI.Xaml.Style __p1) =>
					{
						__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("BaseIconButtonStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
					}
					));
				}

			}
			/// <summary>
			/// Transparent style with a 1-unit border, based on ToolingButtonStyle.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_43(object __ResourceOwner_1)
			{					{
					var style_0 = new global::Microsoft.UI.Xaml.Style();
					style_0.TargetType = typeof(global::Microsoft.UI.Xaml.Controls.Button);
					style_0.Setters.Add(new global::Microsoft.UI.Xaml.Setter()
					{
						// A uniform 1-unit border still takes layout space even though it is
						// transparent. For example, content 24 wide with no padding gives a button
						// 24 + 1 + 1 = 26 wide.
						Property = global::Microsoft.UI.Xaml.Controls.Control.BorderThicknessProperty,
						Value = new global::Microsoft.UI.Xaml.Thickness(1d),
					});
					style_0.Setters.Add(new global::Microsoft.UI.Xaml.Setter()
					{
						// Border brush and background are separate SolidColorBrush instances, both
						// transparent.
						Property = global::Microsoft.UI.Xaml.Controls.Control.BorderBrushProperty,
						Value = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent),
					});
					style_0.Setters.Add(new global::Microsoft.UI.Xaml.Setter()
					{
						Property = global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty,
						Value = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent),
					});
					// The parent key is ToolingButtonStyle, not BaseIconButtonStyle, so this style
					// and Get_44 follow a different inheritance chain from Get_40 to Get_42.
					return style_0.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler1)((Microsoft.UI.Xaml.Style __p1) =>
					{
						__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ToolingButtonStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
					}
					));
				}

			}
			/// <summary>
			/// Same three setters as Get_43, plus local theme resources that set ToolButtonPadding
			/// to zero.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_44(object __ResourceOwner_1)
			{					{
					var style_0 = new global::Microsoft.UI.Xaml.Style();
					style_0.TargetType = typeof(global::Microsoft.UI.Xaml.Controls.Button);
					style_0.Setters.Add(new global::Microsoft.UI.Xaml.Setter()
					{
						Property = global::Microsoft.UI.Xaml.Controls.Control.BorderThicknessProperty,
						Value = new global::Microsoft.UI.Xaml.Thickness(1d),
					});
					style_0.Setters.Add(new global::Microsoft.UI.Xaml.Setter()
					{
						Property = global::Microsoft.UI.Xaml.Controls.Control.BorderBrushProperty,
						Value = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent),
					});
					style_0.Setters.Add(new global::Microsoft.UI.Xaml.Setter()
					{
						Property = global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty,
						Value = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent),
					});
					style_0.Setters.Add(new global::Microsoft.UI.Xaml.Setter()
					{
						// A button using this style gets a ToolButtonPadding entry in its own
						// resources. Any lookup of that key scoped to the button can find this
						// zero before a value from further out.
						Property = Uno.Toolkit.UI.ResourceExtensions.ResourcesProperty,
						Value = new global::Microsoft.UI.Xaml.ResourceDictionary()
						{
							IsParsing = true,
							ThemeDictionaries =
							{
								["Light"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, (__ResourceOwner_2) =>
								new global::Microsoft.UI.Xaml.ResourceDictionary()
								{
									// Thickness(0d) means zero padding on all four sides.
									["ToolButtonPadding"] = new global::Microsoft.UI.Xaml.Thickness(0d),
								}
								),
								["Dark"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, (__ResourceOwner_2) =>
								new global::Microsoft.UI.Xaml.ResourceDictionary()
								{
									// Dark holds the same zero as Light, so the override does not
									// change between themes.
									["ToolButtonPadding"] = new global::Microsoft.UI.Xaml.Thickness(0d),
								}
								),
							},
						}
						.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler2)((Microsoft.UI.Xaml.ResourceDictionary __p1) =>
						{
							// The dictionary is completed after both theme initializers are set,
							// as in Get_42.
							__p1.CreationComplete();
						}
						)),
					});
					// As in every method here, BasedOn is resolved last, so a missing
					// ToolingButtonStyle leaves BasedOn null instead of failing earlier in the
					// method.
					return style_0.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler1)((Microsoft.UI.Xaml.Style __p1) =>
					{
						__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ToolingButtonStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
					}
					));
				}

			}
		}
	}
}
