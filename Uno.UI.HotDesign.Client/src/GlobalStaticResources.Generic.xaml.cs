/*
 * Builds one run of entries for a XAML resource dictionary: two TopToolbar styles, two
 * ZoomContentControl styles and a set of solid color brushes. Each Get_ method creates a new
 * object on every call, fills it in, and returns it through __PreserveProperties. Template setters
 * pass the __ResourceOwner_1 argument and a Build_ method to ControlTemplate, so the visual tree
 * is produced from that method rather than here. Values that come from other keys are looked up
 * through ResourceResolverSingleton with the shared __ParseContext_, inside callbacks handed to
 * the XamlApply helper.
 */
#pragma warning disable 1591
#nullable enable

namespace Uno.UI.HotDesign.Client
{
	public sealed partial class GlobalStaticResources
	{
		internal sealed partial class ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7 : global::Uno.UI.IXamlResourceDictionaryProvider
		{
			/// <summary>
			/// Default TopToolbar style with fixed height, stretched width, a theme-driven overlay
			/// brush and a control template. Setters are added in order, so a later setter for the
			/// same property would be the one seen last in the collection.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
			private object? Get_73(object __ResourceOwner_1)
			{
				global::Microsoft.UI.Xaml.Style res = new global::Microsoft.UI.Xaml.Style();
				res.TargetType = typeof(global::Uno.UI.HotDesign.Client.Controls.TopToolbar);
				res.Setters.Add(__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter()
				{
					// Height and MinHeight are both 48, so the layout can't make the toolbar
					// shorter than 48 even if Height is changed elsewhere; the d suffix makes the
					// value a double, the type of these size properties.
					Property = global::Microsoft.UI.Xaml.FrameworkElement.HeightProperty,
					Value = 48d,
				}));
				res.Setters.Add(__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.FrameworkElement.MinHeightProperty,
					Value = 48d,
				}));
				res.Setters.Add(__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty,
					Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
				}));
				res.Setters.Add(__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter()
				{
					// HorizontalAlignment stretches the toolbar across its container, and
					// HorizontalContentAlignment stretches its templated content across the
					// toolbar's own width.
					Property = global::Microsoft.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty,
					Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
				}));
				// The overlay setter is built in two steps: first the setter is passed with the
				// key HD_AltSmokeFillBrush and the parse context to
				// ApplyThemeResourceUpdateValues, then the XamlApply callback fills in Value by
				// resolving the same key at once.
				res.Setters.Add(
					__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(
						Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
							global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter { Property = global::Uno.UI.HotDesign.BaseToolWindowControl.OverlayBrushProperty }, @"HD_AltSmokeFillBrush", __ParseContext_, true, false),
							_Setter =>
							{
								// The null-forgiving operator only silences the compiler; it does
								// not check what ResolveResourceStatic returned, and the value is
								// requested as plain object with no type check.
								_Setter.@Value = ResourceResolverSingleton.Instance.ResolveResourceStatic(@"HD_AltSmokeFillBrush", typeof(object), __ParseContext_)!;
							}
						)
					)
				);
				res.Setters.Add(__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter()
				{
					// The ControlTemplate keeps the resource owner and a reference to
					// Build_ResDicΞ72_StyΞ5_Set_ValΞ0_ConTem instead of a built tree, so that
					// builder runs later, when the template is used.
					Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
					Value = __PreserveProperties<global::Microsoft.UI.Xaml.Controls.ControlTemplate>(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ72_StyΞ5_Set_ValΞ0_ConTem)),
				}));
				return __PreserveProperties<global::Microsoft.UI.Xaml.Style>(res);
			}

			/// <summary>
			/// Second TopToolbar style with no setters of its own: everything it applies comes from
			/// the style set as BasedOn, resolved from the key DefaultTopToolbarStyle.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object? Get_74(object __ResourceOwner_1)
			{
				global::Microsoft.UI.Xaml.Style res = new global::Microsoft.UI.Xaml.Style();
				res.TargetType = typeof(global::Uno.UI.HotDesign.Client.Controls.TopToolbar);
				return __PreserveProperties<global::Microsoft.UI.Xaml.Style>(
					Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
						res,
						_Style =>
						{
							// The cast to Style throws InvalidCastException if the key resolves to
							// some other type; if the lookup yields null, the cast succeeds and
							// BasedOn is set to null.
							_Style.@BasedOn = (global::Microsoft.UI.Xaml.Style)ResourceResolverSingleton.Instance.ResolveResourceStatic(@"DefaultTopToolbarStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_)!;
						}
					)
				);
			}

			/// <summary>
			/// Default ZoomContentControl style: transparent background, content placed at the
			/// top-left corner, and its own template.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object? Get_75(object __ResourceOwner_1)
			{
				global::Microsoft.UI.Xaml.Style res = new global::Microsoft.UI.Xaml.Style();
				res.TargetType = typeof(global::Uno.UI.HotDesign.Client.Controls.ZoomContentControl);
				res.Setters.Add(__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter()
				{
					// A new transparent SolidColorBrush is created on each call, so styles
					// produced by separate calls do not share one brush instance.
					Property = global::Microsoft.UI.Xaml.Controls.Control.BackgroundProperty,
					Value = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent),
				}));
				res.Setters.Add(__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter()
				{
					// Left and Top anchor content at the control's origin; for example, content
					// 200 wide in a control 500 wide starts at x = 0 rather than being centered at
					// x = 150.
					Property = global::Microsoft.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty,
					Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Left,
				}));
				res.Setters.Add(__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.VerticalContentAlignmentProperty,
					Value = global::Microsoft.UI.Xaml.VerticalAlignment.Top,
				}));
				res.Setters.Add(__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter()
				{
					// Same lazy template pattern as the toolbar style, here using the
					// Build_ResDicΞ74_StyΞ3_Set_ValΞ0_ConTem builder.
					Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
					Value = __PreserveProperties<global::Microsoft.UI.Xaml.Controls.ControlTemplate>(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ74_StyΞ3_Set_ValΞ0_ConTem)),
				}));
				return __PreserveProperties<global::Microsoft.UI.Xaml.Style>(res);
			}

			/// <summary>
			/// ZoomContentControl counterpart of Get_74: only a TargetType and a BasedOn resolved
			/// from DefaultZoomContentControlStyle, with the same cast and null behavior.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object? Get_76(object __ResourceOwner_1)
			{
				global::Microsoft.UI.Xaml.Style res = new global::Microsoft.UI.Xaml.Style();
				res.TargetType = typeof(global::Uno.UI.HotDesign.Client.Controls.ZoomContentControl);
				return __PreserveProperties<global::Microsoft.UI.Xaml.Style>(
					Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
						res,
						_Style =>
						{
							_Style.@BasedOn = (global::Microsoft.UI.Xaml.Style)ResourceResolverSingleton.Instance.ResolveResourceStatic(@"DefaultZoomContentControlStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_)!;
						}
					)
				);
			}

			/// <summary>
			/// From here on each method returns a SolidColorBrush; the color is given as alpha,
			/// red, green, blue, each 0 to 255.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object? Get_77(object __ResourceOwner_1)
			{
				global::Microsoft.UI.Xaml.Media.SolidColorBrush res = new global::Microsoft.UI.Xaml.Media.SolidColorBrush();
				// Brush Opacity scales the color's own alpha, so fully opaque black at 0.9 draws
				// with an effective alpha of about 0.9 × 255 ≈ 229.5 out of 255.
				res.Opacity = 0.9d;
				res.Color = global::Microsoft.UI.ColorHelper.FromARGB(255, 0, 0, 0);
				return __PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(res);
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object? Get_78(object __ResourceOwner_1)
			{
				global::Microsoft.UI.Xaml.Media.SolidColorBrush res = new global::Microsoft.UI.Xaml.Media.SolidColorBrush();
				// Black at 0.3614 opacity gives an effective alpha of about 92 out of 255 (0.3614
				// × 255 ≈ 92.2).
				res.Opacity = 0.3614d;
				res.Color = global::Microsoft.UI.ColorHelper.FromARGB(255, 0, 0, 0);
				return __PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(res);
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object? Get_79(object __ResourceOwner_1)
			{
				global::Microsoft.UI.Xaml.Media.SolidColorBrush res = new global::Microsoft.UI.Xaml.Media.SolidColorBrush();
				// Black at 0.8956 opacity, an effective alpha of about 228 out of 255, just below
				// the 0.9 brush in Get_77.
				res.Opacity = 0.8956d;
				res.Color = global::Microsoft.UI.ColorHelper.FromARGB(255, 0, 0, 0);
				return __PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(res);
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object? Get_80(object __ResourceOwner_1)
			{
				global::Microsoft.UI.Xaml.Media.SolidColorBrush res = new global::Microsoft.UI.Xaml.Media.SolidColorBrush();
				// Same color and opacity as Get_78, but built by its own method, so each returns a
				// separate brush object.
				res.Opacity = 0.3614d;
				res.Color = global::Microsoft.UI.ColorHelper.FromARGB(255, 0, 0, 0);
				return __PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(res);
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object? Get_81(object __ResourceOwner_1)
			{
				global::Microsoft.UI.Xaml.Media.SolidColorBrush res = new global::Microsoft.UI.Xaml.Media.SolidColorBrush();
				// No Opacity is set on this brush, so it keeps the brush default of 1 and draws an
				// opaque light gray of 249 in each channel.
				res.Color = global::Microsoft.UI.ColorHelper.FromARGB(255, 249, 249, 249);
				return __PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(res);
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object? Get_82(object __ResourceOwner_1)
			{
				global::Microsoft.UI.Xaml.Media.SolidColorBrush res = new global::Microsoft.UI.Xaml.Media.SolidColorBrush();
				// Opaque gray of 235 in each channel, a little darker than the 249 gray in Get_81.
				res.Color = global::Microsoft.UI.ColorHelper.FromARGB(255, 235, 235, 235);
				return __PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(res);
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object? Get_83(object __ResourceOwner_1)
			{
				global::Microsoft.UI.Xaml.Media.SolidColorBrush res = new global::Microsoft.UI.Xaml.Media.SolidColorBrush();
				// Opaque white; Get_85 and Get_86 build identical brushes, each call giving a new
				// instance.
				res.Color = global::Microsoft.UI.ColorHelper.FromARGB(255, 255, 255, 255);
				return __PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(res);
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object? Get_84(object __ResourceOwner_1)
			{
				global::Microsoft.UI.Xaml.Media.SolidColorBrush res = new global::Microsoft.UI.Xaml.Media.SolidColorBrush();
				// White at the same 0.3614 opacity used by the black brushes in Get_78 and Get_80,
				// an effective alpha of about 92.
				res.Opacity = 0.3614d;
				res.Color = global::Microsoft.UI.ColorHelper.FromARGB(255, 255, 255, 255);
				return __PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(res);
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object? Get_85(object __ResourceOwner_1)
			{
				global::Microsoft.UI.Xaml.Media.SolidColorBrush res = new global::Microsoft.UI.Xaml.Media.SolidColorBrush();
				res.Color = global::Microsoft.UI.ColorHelper.FromARGB(255, 255, 255, 255);
				return __PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(res);
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object? Get_86(object __ResourceOwner_1)
			{
				global::Microsoft.UI.Xaml.Media.SolidColorBrush res = new global::Microsoft.UI.Xaml.Media.SolidColorBrush();
				res.Color = global::Microsoft.UI.ColorHelper.FromARGB(255, 255, 255, 255);
				return __PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(res);
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object? Get_87(object __ResourceOwner_1)
			{
				global::Microsoft.UI.Xaml.Media.SolidColorBrush res = new global::Microsoft.UI.Xaml.Media.SolidColorBrush();
				// Opaque dark gray of 40 in each channel.
				res.Color = global::Microsoft.UI.ColorHelper.FromARGB(255, 40, 40, 40);
				return __PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(res);
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object? Get_88(object __ResourceOwner_1)
			{
				global::Microsoft.UI.Xaml.Media.SolidColorBrush res = new global::Microsoft.UI.Xaml.Media.SolidColorBrush();
				// Opaque dark gray of 28 in each channel, darker than the 40 gray in Get_87.
				res.Color = global::Microsoft.UI.ColorHelper.FromARGB(255, 28, 28, 28);
				return __PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(res);
			}
		}
	}
}
