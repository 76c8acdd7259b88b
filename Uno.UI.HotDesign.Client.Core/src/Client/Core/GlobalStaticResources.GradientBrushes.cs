/*
 * Builds five brushes and one Button Style for a resource dictionary provider, one object per Get_
 * method, using colors and values looked up by resource key. Four methods make left-to-right
 * LinearGradientBrush objects with exactly two stops, and one makes a SolidColorBrush whose color
 * comes from a key. Get_38 assembles a Style from fixed and key-resolved setters and then attaches
 * a ControlTemplate. Every resolution call passes the same __ParseContext_, and each result passes
 * through __PreserveProperties before it is returned as object. The methods share no state beyond
 * that context and ResourceResolverSingleton.Instance, so they can be called in any order.
 */
namespace Uno.UI.HotDesign.Client.Core
{
	public sealed partial class GlobalStaticResources 
	{
		internal sealed partial class ResourceDictionarySingleton__Generic_1bed0379e953f799fa5a0bf50df4e891 : global::Uno.UI.IXamlResourceDictionaryProvider
		{
			/// <summary>
			/// Returns a two-stop horizontal gradient whose colors come from
			/// HD_TransparentBackgroundColor and SolidBackgroundFillColorTertiary, both applied
			/// with isThemeResourceExtension set to true. The __ResourceOwner_1 argument is not
			/// read here; only Get_38 uses it.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_33(object __ResourceOwner_1)
			{
				// The brush uses the default relative mapping, so the points are fractions of the
				// painted element's box rather than pixels.
				global::Microsoft.UI.Xaml.Media.LinearGradientBrush  res = new global::Microsoft.UI.Xaml.Media.LinearGradientBrush()
					{
						// With StartPoint (0,0) and EndPoint (1,0), the gradient axis runs
						// horizontally along the top edge from left to right. It does not vary
						// vertically, so every row of the element gets the same colors.
						StartPoint = new global::Windows.Foundation.Point(0f, 0f),
						EndPoint = new global::Windows.Foundation.Point(1f, 0f)
					};
				// XamlApply1 is only an alias of res, so assigning GradientStops through it
				// changes the brush that is returned.
				global::Microsoft.UI.Xaml.Media.LinearGradientBrush XamlApply1 = res;
				// The collection is filled with both stops first and attached to the brush only at
				// the end of the method.
				global::Microsoft.UI.Xaml.Media.GradientStopCollection XamlApply2 = new global::Microsoft.UI.Xaml.Media.GradientStopCollection();
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.Media.GradientStop>)XamlApply2).Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.GradientStop>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.GradientStop()
					{
						// Offset 0 pins this stop's color to the left edge. For an element 200
						// wide, the point at x = 100 is offset 0.5, an even blend of the two stop
						// colors.
						Offset = 0
					}
					, XamlApply3 =>
					{
						// The stop's color is set from the key rather than a literal value.
						// Renaming the key here without renaming it in the dictionary that defines
						// it leaves the color unresolved.
						ResourceResolverSingleton.Instance.ApplyResource(XamlApply3, global::Microsoft.UI.Xaml.Media.GradientStop.ColorProperty, "HD_TransparentBackgroundColor", isThemeResourceExtension: true, isHotReloadSupported: false, context: __ParseContext_); }
				)));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.Media.GradientStop>)XamlApply2).Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.GradientStop>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.GradientStop()
					{
						// Offset 1 pins the second color to the right edge, and values between 0
						// and 1 are interpolated between the two stops.
						Offset = 1
					}
					, XamlApply4 =>
					{
						ResourceResolverSingleton.Instance.ApplyResource(XamlApply4, global::Microsoft.UI.Xaml.Media.GradientStop.ColorProperty, "SolidBackgroundFillColorTertiary", isThemeResourceExtension: true, isHotReloadSupported: false, context: __ParseContext_); }
				)));
				// The filled collection replaces the brush's stops. Without this assignment the
				// brush would have no stops.
				XamlApply1.GradientStops = XamlApply2;
				// The brush is returned typed as object, so callers must cast it to use it as a
				// LinearGradientBrush.
				return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.LinearGradientBrush>(res);
			}

			/// <summary>
			/// Builds the same horizontal two-stop shape as Get_33, but fades from
			/// HD_TransparentSelectedRowSolidFillColor at the left to HD_SelectedRowSolidFillColor
			/// at the right. Both stops are resolved as theme resources.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_34(object __ResourceOwner_1)
			{
				// The geometry here is identical to the other gradient methods; only the two color
				// keys differ.
				global::Microsoft.UI.Xaml.Media.LinearGradientBrush  res = new global::Microsoft.UI.Xaml.Media.LinearGradientBrush()
					{
						StartPoint = new global::Windows.Foundation.Point(0f, 0f),
						EndPoint = new global::Windows.Foundation.Point(1f, 0f)
					};
				// XamlApply5 and res refer to the same brush instance.
				global::Microsoft.UI.Xaml.Media.LinearGradientBrush XamlApply5 = res;
				// Both stops are appended in offset order before the collection is attached.
				// Adding them out of order would not change their offsets, because each stop
				// carries its own Offset.
				global::Microsoft.UI.Xaml.Media.GradientStopCollection XamlApply6 = new global::Microsoft.UI.Xaml.Media.GradientStopCollection();
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.Media.GradientStop>)XamlApply6).Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.GradientStop>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.GradientStop()
					{
						// The left edge takes the transparent selected-row key.
						Offset = 0
					}
					, XamlApply7 =>
					{
						// The lambda receives the stop being built and hands it to ApplyResource
						// along with GradientStop.ColorProperty as the target property.
						ResourceResolverSingleton.Instance.ApplyResource(XamlApply7, global::Microsoft.UI.Xaml.Media.GradientStop.ColorProperty, "HD_TransparentSelectedRowSolidFillColor", isThemeResourceExtension: true, isHotReloadSupported: false, context: __ParseContext_); }
				)));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.Media.GradientStop>)XamlApply6).Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.GradientStop>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.GradientStop()
					{
						// The right edge takes the solid selected-row color.
						Offset = 1
					}
					, XamlApply8 =>
					{
						// This key is the opaque counterpart of the one at offset 0.
						ResourceResolverSingleton.Instance.ApplyResource(XamlApply8, global::Microsoft.UI.Xaml.Media.GradientStop.ColorProperty, "HD_SelectedRowSolidFillColor", isThemeResourceExtension: true, isHotReloadSupported: false, context: __ParseContext_); }
				)));
				// The stops are attached only after both have been added, the same pattern as the
				// other gradient methods.
				XamlApply5.GradientStops = XamlApply6;
				// Returns a new brush on every call, so callers holding earlier results are not
				// affected by a later call.
				return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.LinearGradientBrush>(res);
			}

			/// <summary>
			/// Horizontal gradient from HD_TransparentGapBackgroundSolidFillColor to
			/// HD_GapBackgroundSolidFillColor, with the same point layout and theme-resource flag
			/// as Get_34.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_35(object __ResourceOwner_1)
			{
				// StartPoint and EndPoint share y = 0, so the direction is purely horizontal.
				global::Microsoft.UI.Xaml.Media.LinearGradientBrush  res = new global::Microsoft.UI.Xaml.Media.LinearGradientBrush()
					{
						StartPoint = new global::Windows.Foundation.Point(0f, 0f),
						EndPoint = new global::Windows.Foundation.Point(1f, 0f)
					};
				// XamlApply9 aliases res.
				global::Microsoft.UI.Xaml.Media.LinearGradientBrush XamlApply9 = res;
				// A fresh collection is created per brush, so no stop object is shared between the
				// gradient methods.
				global::Microsoft.UI.Xaml.Media.GradientStopCollection XamlApply10 = new global::Microsoft.UI.Xaml.Media.GradientStopCollection();
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.Media.GradientStop>)XamlApply10).Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.GradientStop>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.GradientStop()
					{
						// The transparent gap color sits at the left end.
						Offset = 0
					}
					, XamlApply11 =>
					{
						// This is resolved with isThemeResourceExtension: true and
						// isHotReloadSupported: false, like the other theme-flagged stops.
						ResourceResolverSingleton.Instance.ApplyResource(XamlApply11, global::Microsoft.UI.Xaml.Media.GradientStop.ColorProperty, "HD_TransparentGapBackgroundSolidFillColor", isThemeResourceExtension: true, isHotReloadSupported: false, context: __ParseContext_); }
				)));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.Media.GradientStop>)XamlApply10).Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.GradientStop>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.GradientStop()
					{
						// The solid gap color sits at the right end.
						Offset = 1
					}
					, XamlApply12 =>
					{
						// Only the key differs from the stop at offset 0.
						ResourceResolverSingleton.Instance.ApplyResource(XamlApply12, global::Microsoft.UI.Xaml.Media.GradientStop.ColorProperty, "HD_GapBackgroundSolidFillColor", isThemeResourceExtension: true, isHotReloadSupported: false, context: __ParseContext_); }
				)));
				// The stops become the brush's GradientStops here.
				XamlApply9.GradientStops = XamlApply10;
				// The brush is wrapped by __PreserveProperties and returned as object.
				return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.LinearGradientBrush>(res);
			}

			/// <summary>
			/// Horizontal gradient from HD_FixPreviewGradientStartColor to
			/// HD_FixPreviewGradientEndColor. Unlike Get_33 through Get_35, both stops pass
			/// isThemeResourceExtension: false, which is the one behavioral difference from those
			/// methods.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_36(object __ResourceOwner_1)
			{
				// The layout matches the other gradients: left-to-right across the element's
				// width.
				global::Microsoft.UI.Xaml.Media.LinearGradientBrush  res = new global::Microsoft.UI.Xaml.Media.LinearGradientBrush()
					{
						StartPoint = new global::Windows.Foundation.Point(0f, 0f),
						EndPoint = new global::Windows.Foundation.Point(1f, 0f)
					};
				// XamlApply13 aliases res.
				global::Microsoft.UI.Xaml.Media.LinearGradientBrush XamlApply13 = res;
				// This collection holds the start and end colors in offset order.
				global::Microsoft.UI.Xaml.Media.GradientStopCollection XamlApply14 = new global::Microsoft.UI.Xaml.Media.GradientStopCollection();
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.Media.GradientStop>)XamlApply14).Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.GradientStop>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.GradientStop()
					{
						// Start color at the left edge.
						Offset = 0
					}
					, XamlApply15 =>
					{
						// isThemeResourceExtension is false here, so the lookup is flagged
						// differently from the theme-flagged stops in the earlier gradients.
						ResourceResolverSingleton.Instance.ApplyResource(XamlApply15, global::Microsoft.UI.Xaml.Media.GradientStop.ColorProperty, "HD_FixPreviewGradientStartColor", isThemeResourceExtension: false, isHotReloadSupported: false, context: __ParseContext_); }
				)));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.Media.GradientStop>)XamlApply14).Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.GradientStop>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.GradientStop()
					{
						// End color at the right edge.
						Offset = 1
					}
					, XamlApply16 =>
					{
						// This is also passed with isThemeResourceExtension: false, matching the
						// start stop.
						ResourceResolverSingleton.Instance.ApplyResource(XamlApply16, global::Microsoft.UI.Xaml.Media.GradientStop.ColorProperty, "HD_FixPreviewGradientEndColor", isThemeResourceExtension: false, isHotReloadSupported: false, context: __ParseContext_); }
				)));
				// Attaching the stops completes the brush.
				XamlApply13.GradientStops = XamlApply14;
				// Returns the finished gradient as object.
				return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.LinearGradientBrush>(res);
			}

			/// <summary>
			/// Returns a SolidColorBrush whose only configured value is its color, taken from
			/// HD_FixPreviewsCanvasColor with the theme-resource flag off. The __ResourceOwner_1
			/// argument is ignored.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_37(object __ResourceOwner_1)
			{
				// The brush is created with an empty initializer, so its color comes only from the
				// ApplyResource callback.
				return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.SolidColorBrush()
				{
				}
				, XamlApply17 =>
				{
					// The color is written to SolidColorBrush.ColorProperty on the brush passed
					// into the lambda.
					ResourceResolverSingleton.Instance.ApplyResource(XamlApply17, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "HD_FixPreviewsCanvasColor", isThemeResourceExtension: false, isHotReloadSupported: false, context: __ParseContext_); }
				))
				;
			}

			/// <summary>
			/// Builds a Style that targets Button and adds setters in a fixed order. Most setter
			/// values come from resource keys, a few are literals, and the template setter is added
			/// last. This is the only method here that uses __ResourceOwner_1, which it passes to
			/// the ControlTemplate.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_38(object __ResourceOwner_1)
			{
				// TargetType is Button, so the setters below must name properties that exist on
				// Button or its base classes, such as FrameworkElement, Control and UIElement.
				global::Microsoft.UI.Xaml.Style  res = new global::Microsoft.UI.Xaml.Style() { TargetType = typeof(global::Microsoft.UI.Xaml.Controls.Button) }
					// Setters are appended to res.Setters one at a time in the order they appear
					// below.
					;
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)res.Setters).Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter()
					{
						// This setter is registered with the ButtonBackground key through
						// ApplyThemeResourceUpdateValues with updateValues: true. The lambda then
						// resolves its initial Value statically from the same key, so the two
						// strings must stay identical.
						Property = global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty
					}
					, "ButtonBackground", __ParseContext_, updateValues: true), XamlApply18 =>
					{
						// The Value is resolved immediately as typeof(object), so no type
						// conversion is requested at lookup time.
						XamlApply18.Value = ResourceResolverSingleton.Instance.ResolveResourceStatic("ButtonBackground", typeof(object), __ParseContext_); }
				)));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)res.Setters).Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter()
					{
						// This is a literal setter with no key, so BackgroundSizing is always
						// InnerBorderEdge.
						Property = global::Microsoft.UI.Xaml.Controls.Control.BackgroundSizingProperty,
						Value = global::Microsoft.UI.Xaml.Controls.BackgroundSizing.InnerBorderEdge
					}
				));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)res.Setters).Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter()
					{
						// Foreground follows the same pattern as Background: it is registered
						// under ButtonForeground and resolved once now.
						Property = global::Microsoft.UI.Xaml.Controls.Control.ForegroundProperty
					}
					, "ButtonForeground", __ParseContext_, updateValues: true), XamlApply19 =>
					{
						// The resolution passes the same key string as the registration call
						// above.
						XamlApply19.Value = ResourceResolverSingleton.Instance.ResolveResourceStatic("ButtonForeground", typeof(object), __ParseContext_); }
				)));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)res.Setters).Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter()
					{
						// BorderBrush is keyed on ButtonBorderBrush.
						Property = global::Microsoft.UI.Xaml.Controls.Control.BorderBrushProperty
					}
					, "ButtonBorderBrush", __ParseContext_, updateValues: true), XamlApply20 =>
					{
						// This is the initial static resolution of ButtonBorderBrush.
						XamlApply20.Value = ResourceResolverSingleton.Instance.ResolveResourceStatic("ButtonBorderBrush", typeof(object), __ParseContext_); }
				)));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)res.Setters).Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter()
					{
						// BorderThickness uses the key ButtonBorderThemeThickness rather than a
						// literal Thickness.
						Property = global::Microsoft.UI.Xaml.Controls.Control.BorderThicknessProperty
					}
					, "ButtonBorderThemeThickness", __ParseContext_, updateValues: true), XamlApply21 =>
					{
						// The initial value comes from the ButtonBorderThemeThickness resource.
						XamlApply21.Value = ResourceResolverSingleton.Instance.ResolveResourceStatic("ButtonBorderThemeThickness", typeof(object), __ParseContext_); }
				)));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)res.Setters).Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter()
					{
						// Padding is set only through the static lookup of ButtonPadding. Unlike
						// the setters above, it is not passed through
						// ApplyThemeResourceUpdateValues.
						Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty
					}
					, XamlApply22 =>
					{
						// ButtonPadding is resolved once when the style is built.
						XamlApply22.Value = ResourceResolverSingleton.Instance.ResolveResourceStatic("ButtonPadding", typeof(object), __ParseContext_); }
				)));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)res.Setters).Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter()
					{
						// Literal HorizontalAlignment.Left. Buttons using this style align to the
						// left of their slot unless the element overrides it.
						Property = global::Microsoft.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty,
						Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Left
					}
				));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)res.Setters).Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter()
					{
						// Literal vertical centering within the available slot.
						Property = global::Microsoft.UI.Xaml.FrameworkElement.VerticalAlignmentProperty,
						Value = global::Microsoft.UI.Xaml.VerticalAlignment.Center
					}
				));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)res.Setters).Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter()
					{
						// FontFamily is keyed on ContentControlThemeFontFamily and registered for
						// theme updates.
						Property = global::Microsoft.UI.Xaml.Controls.Control.FontFamilyProperty
					}
					, "ContentControlThemeFontFamily", __ParseContext_, updateValues: true), XamlApply23 =>
					{
						// This is the static initial lookup of ContentControlThemeFontFamily.
						XamlApply23.Value = ResourceResolverSingleton.Instance.ResolveResourceStatic("ContentControlThemeFontFamily", typeof(object), __ParseContext_); }
				)));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)res.Setters).Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter()
					{
						// FontWeight is fixed at Normal, with no resource lookup.
						Property = global::Microsoft.UI.Xaml.Controls.Control.FontWeightProperty,
						Value = global::Microsoft.UI.Text.FontWeights.Normal
					}
				));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)res.Setters).Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter()
					{
						// FontSize is keyed on ControlContentThemeFontSize.
						Property = global::Microsoft.UI.Xaml.Controls.Control.FontSizeProperty
					}
					, "ControlContentThemeFontSize", __ParseContext_, updateValues: true), XamlApply24 =>
					{
						// This is the initial value for ControlContentThemeFontSize.
						XamlApply24.Value = ResourceResolverSingleton.Instance.ResolveResourceStatic("ControlContentThemeFontSize", typeof(object), __ParseContext_); }
				)));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)res.Setters).Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter()
					{
						// UseSystemFocusVisuals, like Padding, is resolved only statically, from
						// the UseSystemFocusVisuals key.
						Property = global::Microsoft.UI.Xaml.UIElement.UseSystemFocusVisualsProperty
					}
					, XamlApply25 =>
					{
						// The key string matches the property name.
						XamlApply25.Value = ResourceResolverSingleton.Instance.ResolveResourceStatic("UseSystemFocusVisuals", typeof(object), __ParseContext_); }
				)));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)res.Setters).Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter()
					{
						// Thickness(-3) applies -3 to all four sides, so the focus visual extends
						// 3 units beyond the button's bounds on each side.
						Property = global::Microsoft.UI.Xaml.FrameworkElement.FocusVisualMarginProperty,
						Value = new global::Microsoft.UI.Xaml.Thickness(-3)
					}
				));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)res.Setters).Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter()
					{
						// CornerRadius is keyed on ControlCornerRadius and registered for theme
						// updates.
						Property = global::Microsoft.UI.Xaml.Controls.Control.CornerRadiusProperty
					}
					, "ControlCornerRadius", __ParseContext_, updateValues: true), XamlApply26 =>
					{
						// This is the initial ControlCornerRadius value.
						XamlApply26.Value = ResourceResolverSingleton.Instance.ResolveResourceStatic("ControlCornerRadius", typeof(object), __ParseContext_); }
				)));
				// XamlApply27 is the same collection as res.Setters, so the template setter lands
				// in this style.
				global::Microsoft.UI.Xaml.SetterBaseCollection XamlApply27 = res.Setters;
				// The template setter is built step by step instead of with an initializer, but it
				// is still appended after every other setter.
				global::Microsoft.UI.Xaml.Setter XamlApply28 = new global::Microsoft.UI.Xaml.Setter();
				// This setter targets Control.TemplateProperty.
				XamlApply28.Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty;
				// Build_ResDicΞ37_StyΞ14_Set_ValΞ0_ConTem is passed as a delegate together with
				// the resource owner rather than being called here, so no template content is
				// built in this method.
				XamlApply28.Value = global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ControlTemplate>(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ37_StyΞ14_Set_ValΞ0_ConTem));

				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)XamlApply27).Add(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(XamlApply28));
				// Returns the assembled Style as object after all fourteen setters, including the
				// template, have been added.
				return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Style>(res);
			}

		}

	}
}
