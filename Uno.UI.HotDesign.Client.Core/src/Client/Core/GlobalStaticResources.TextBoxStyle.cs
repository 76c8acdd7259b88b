/*
 * Builds a Style for TextBox controls, made of a local resource dictionary with Light and Dark
 * entries, a run of setters whose values come from resource keys, some setters with fixed values,
 * and a control template. All of it is built inside Get_272. Get_272 passes its owner argument to
 * the theme dictionary initializers and to the template. The nested provider class exposes one
 * shared instance through Instance, and every keyed setter resolves its value through the same
 * parse context field. Each keyed setter is first registered for theme resource updates under its
 * key, then given an initial value by a static lookup of that same key.
 */
namespace Uno.UI.HotDesign.Client.Core
{
	#nullable disable
	#pragma warning disable 114,105 // new keyword hiding, register_as_statement
	#pragma warning disable 1998 // async without await
	#pragma warning disable 612,618 // obsolete warnings
	#pragma warning disable CS0109 // we are explicit about new
	#pragma warning disable 8519 // never reassigned variables
	#pragma warning disable 8073 // C# 10 warnings about necessary comparing to null
	#pragma warning disable 8600,8601,8603,8604,8605,8607,8608,8609,8610,8614,8619,8620,8622,8623,8625,8626,8629,8631,8632,8633,8634,8643,8644,8645,8981 // We check null based on our context information
	[global::System.CodeDom.Compiler.GeneratedCode("Uno.UI.SourceGenerators.XamlGenerator.XamlCodeGeneration", "6.6")]
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public sealed partial class GlobalStaticResources 
	{
		#pragma warning disable 169
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		internal sealed partial class ResourceDictionarySingleton__Generic_1bed0379e953f799fa5a0bf50df4e891 : global::Uno.UI.IXamlResourceDictionaryProvider
		{
			/// <summary>
			/// Context handed to every theme-update registration and every static resource lookup
			/// in Get_272; being readonly, whatever it holds cannot change after construction.
			/// </summary>
			private readonly global::Uno.UI.Xaml.XamlParseContext __ParseContext_;

			/// <summary>
			/// One shared provider, created on first use of the type and exposed only through the
			/// interface type, so callers need not refer to the concrete class.
			/// </summary>
			internal static global::Uno.UI.IXamlResourceDictionaryProvider Instance { get; } = new ResourceDictionarySingleton__Generic_1bed0379e953f799fa5a0bf50df4e891();

			#region Get
			/// <summary>
			/// These two suppressions silence trimming analysis warnings IL2026 and IL2111 for this
			/// method alone; they have no effect on what it does at run time.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_272(object __ResourceOwner_1)
			{
				// A new Style is built on every call, so two calls give two independent Style
				// objects. Setters are added in the order written, with the resource dictionary
				// first and the Template setter last.
				return new global::Microsoft.UI.Xaml.Style{TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TextBox), Setters = 
				{
					new global::Microsoft.UI.Xaml.Setter
					{
						// Attaches a local ResourceDictionary through the attached
						// ResourcesProperty. IsParsing is set before the theme dictionaries are
						// added, and CreationComplete is called on the dictionary only after its
						// initializer has run.
						Property = global::Uno.Toolkit.UI.ResourceExtensions.ResourcesProperty,
						Value = new global::Microsoft.UI.Xaml.ResourceDictionary{IsParsing=true, ThemeDictionaries = 
						{
							["Light"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, __ResourceOwner_2 =>
							{
								// Each call of this factory returns a fresh dictionary; the
								// WeakResourceInitializer pairs it with __ResourceOwner_1, the
								// same owner that Get_272 received.
								return new global::Microsoft.UI.Xaml.ResourceDictionary
								{
									// Zero padding on all four sides. The keys in this dictionary
									// are the same keys that the MinHeight, MinWidth and Padding
									// setters further down look up by name.
									["TextControlThemePadding"] = new global::Microsoft.UI.Xaml.Thickness(0d),
									["TextControlThemeMinWidth"] = 62d,
									["TextControlThemeMinHeight"] = 32d,
									["TextBoxTrailingIconPadding"] = new global::Microsoft.UI.Xaml.Thickness(0d),
									["TextBoxLeadingIconPadding"] = new global::Microsoft.UI.Xaml.Thickness(0d)
								};
							}), 
							["Dark"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, __ResourceOwner_2 =>
							{
								// Dark mirrors Light entry for entry: padding 0, min width 62, min
								// height 32, and both icon paddings 0. A change to one theme must
								// be repeated in the other to keep the two equal.
								return new global::Microsoft.UI.Xaml.ResourceDictionary
								{
									["TextControlThemePadding"] = new global::Microsoft.UI.Xaml.Thickness(0d),
									["TextControlThemeMinWidth"] = 62d,
									["TextControlThemeMinHeight"] = 32d,
									["TextBoxTrailingIconPadding"] = new global::Microsoft.UI.Xaml.Thickness(0d),
									["TextBoxLeadingIconPadding"] = new global::Microsoft.UI.Xaml.Thickness(0d)
								};
							})}}
							.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((global::Microsoft.UI.Xaml.ResourceDictionary __p1) => { __p1.CreationComplete(); }),
					},
					global::Uno.UI.Helpers.Xaml.SetterExtensions
						.ApplyThemeResourceUpdateValues(
							new global::Microsoft.UI.Xaml.Setter
							{
								// Keyed setter pattern: ApplyThemeResourceUpdateValues registers
								// the setter under the key with the parse context, then XamlApply
								// sets Value from ResolveResourceStatic on that same key, typed as
								// object. The key string appears twice, so renaming a resource
								// means editing both places.
								Property = global::Microsoft.UI.Xaml.Controls.TextBox.PlaceholderForegroundProperty
							},
							"TextControlPlaceholderForeground",
							__ParseContext_,
							true,
							false
						)
						.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((global::Microsoft.UI.Xaml.Setter __p1) => { __p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TextControlPlaceholderForeground", typeof(global::System.Object), __ParseContext_); }),
					global::Uno.UI.Helpers.Xaml.SetterExtensions
						.ApplyThemeResourceUpdateValues(
							new global::Microsoft.UI.Xaml.Setter
							{
								// Foreground follows TextControlForeground through the same
								// register-then-resolve pair as the placeholder setter above.
								Property = global::Microsoft.UI.Xaml.Controls.Control.ForegroundProperty
							},
							"TextControlForeground",
							__ParseContext_,
							true,
							false
						)
						.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((global::Microsoft.UI.Xaml.Setter __p1) => { __p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TextControlForeground", typeof(global::System.Object), __ParseContext_); }),
					global::Uno.UI.Helpers.Xaml.SetterExtensions
						.ApplyThemeResourceUpdateValues(
							new global::Microsoft.UI.Xaml.Setter
							{
								// Background comes from TextControlBackground; it is set on
								// FrameworkElement's property, not Control's, but still applies to
								// the TextBox.
								Property = global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty
							},
							"TextControlBackground",
							__ParseContext_,
							true,
							false
						)
						.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((global::Microsoft.UI.Xaml.Setter __p1) => { __p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TextControlBackground", typeof(global::System.Object), __ParseContext_); }),
					global::Uno.UI.Helpers.Xaml.SetterExtensions
						.ApplyThemeResourceUpdateValues(
							new global::Microsoft.UI.Xaml.Setter
							{
								// The border brush key is ControlStrokeColorDefaultBrush rather
								// than a TextControl-prefixed key, so it is shared with whatever
								// else uses that resource.
								Property = global::Microsoft.UI.Xaml.Controls.Control.BorderBrushProperty
							},
							"ControlStrokeColorDefaultBrush",
							__ParseContext_,
							true,
							false
						)
						.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((global::Microsoft.UI.Xaml.Setter __p1) => { __p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ControlStrokeColorDefaultBrush", typeof(global::System.Object), __ParseContext_); }),
					global::Uno.UI.Helpers.Xaml.SetterExtensions
						.ApplyThemeResourceUpdateValues(
							new global::Microsoft.UI.Xaml.Setter
							{
								// The selection highlight is set from
								// TextControlSelectionHighlightColor using the same
								// register-then-resolve pattern.
								Property = global::Microsoft.UI.Xaml.Controls.TextBox.SelectionHighlightColorProperty
							},
							"TextControlSelectionHighlightColor",
							__ParseContext_,
							true,
							false
						)
						.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((global::Microsoft.UI.Xaml.Setter __p1) => { __p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TextControlSelectionHighlightColor", typeof(global::System.Object), __ParseContext_); }),
					global::Uno.UI.Helpers.Xaml.SetterExtensions
						.ApplyThemeResourceUpdateValues(
							new global::Microsoft.UI.Xaml.Setter
							{
								// Border thickness is looked up by key here, unlike the corner
								// sizing further down, which is a fixed enum value.
								Property = global::Microsoft.UI.Xaml.Controls.Control.BorderThicknessProperty
							},
							"TextControlBorderThemeThickness",
							__ParseContext_,
							true,
							false
						)
						.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((global::Microsoft.UI.Xaml.Setter __p1) => { __p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TextControlBorderThemeThickness", typeof(global::System.Object), __ParseContext_); }),
					global::Uno.UI.Helpers.Xaml.SetterExtensions
						.ApplyThemeResourceUpdateValues(
							new global::Microsoft.UI.Xaml.Setter
							{
								// The font family key uses the ContentControl prefix, while the
								// size and weight keys that follow use the HD_ prefix.
								Property = global::Microsoft.UI.Xaml.Controls.Control.FontFamilyProperty
							},
							"ContentControlThemeFontFamily",
							__ParseContext_,
							true,
							false
						)
						.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((global::Microsoft.UI.Xaml.Setter __p1) => { __p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ContentControlThemeFontFamily", typeof(global::System.Object), __ParseContext_); }),
					global::Uno.UI.Helpers.Xaml.SetterExtensions
						.ApplyThemeResourceUpdateValues(
							new global::Microsoft.UI.Xaml.Setter
							{
								// HD_BodyFontSize supplies the size; if the lookup yields nothing
								// usable, nothing else in this style sets FontSize.
								Property = global::Microsoft.UI.Xaml.Controls.Control.FontSizeProperty
							},
							"HD_BodyFontSize",
							__ParseContext_,
							true,
							false
						)
						.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((global::Microsoft.UI.Xaml.Setter __p1) => { __p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_BodyFontSize", typeof(global::System.Object), __ParseContext_); }),
					global::Uno.UI.Helpers.Xaml.SetterExtensions
						.ApplyThemeResourceUpdateValues(
							new global::Microsoft.UI.Xaml.Setter
							{
								// The weight comes from HD_BodyFontWeight, paired with the size
								// key above.
								Property = global::Microsoft.UI.Xaml.Controls.Control.FontWeightProperty
							},
							"HD_BodyFontWeight",
							__ParseContext_,
							true,
							false
						)
						.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((global::Microsoft.UI.Xaml.Setter __p1) => { __p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_BodyFontWeight", typeof(global::System.Object), __ParseContext_); }),
					new global::Microsoft.UI.Xaml.Setter
					{
						// Fixed values, not keyed: scrolling is Auto in both directions while both
						// scroll bars are Hidden, and none of these setters is registered for
						// theme updates.
						Property = global::Microsoft.UI.Xaml.Controls.ScrollViewer.HorizontalScrollModeProperty,
						Value = global::Microsoft.UI.Xaml.Controls.ScrollMode.Auto
					},
					new global::Microsoft.UI.Xaml.Setter
					{
						Property = global::Microsoft.UI.Xaml.Controls.ScrollViewer.VerticalScrollModeProperty,
						Value = global::Microsoft.UI.Xaml.Controls.ScrollMode.Auto
					},
					new global::Microsoft.UI.Xaml.Setter
					{
						// Horizontal and vertical bar visibility are set separately; changing one
						// leaves the other Hidden.
						Property = global::Microsoft.UI.Xaml.Controls.ScrollViewer.HorizontalScrollBarVisibilityProperty,
						Value = global::Microsoft.UI.Xaml.Controls.ScrollBarVisibility.Hidden
					},
					new global::Microsoft.UI.Xaml.Setter
					{
						Property = global::Microsoft.UI.Xaml.Controls.ScrollViewer.VerticalScrollBarVisibilityProperty,
						Value = global::Microsoft.UI.Xaml.Controls.ScrollBarVisibility.Hidden
					},
					new global::Microsoft.UI.Xaml.Setter
					{
						// Deferred scrolling is turned off outright with a literal false.
						Property = global::Microsoft.UI.Xaml.Controls.ScrollViewer.IsDeferredScrollingEnabledProperty,
						Value = false
					},
					global::Uno.UI.Helpers.Xaml.SetterExtensions
						.ApplyThemeResourceUpdateValues(
							new global::Microsoft.UI.Xaml.Setter
							{
								// Looks up TextControlThemeMinHeight, which the themed dictionary
								// at the top sets to 32 in both Light and Dark.
								Property = global::Microsoft.UI.Xaml.FrameworkElement.MinHeightProperty
							},
							"TextControlThemeMinHeight",
							__ParseContext_,
							true,
							false
						)
						.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((global::Microsoft.UI.Xaml.Setter __p1) => { __p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TextControlThemeMinHeight", typeof(global::System.Object), __ParseContext_); }),
					global::Uno.UI.Helpers.Xaml.SetterExtensions
						.ApplyThemeResourceUpdateValues(
							new global::Microsoft.UI.Xaml.Setter
							{
								// Looks up TextControlThemeMinWidth, which the themed dictionary
								// sets to 62 in both themes.
								Property = global::Microsoft.UI.Xaml.FrameworkElement.MinWidthProperty
							},
							"TextControlThemeMinWidth",
							__ParseContext_,
							true,
							false
						)
						.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((global::Microsoft.UI.Xaml.Setter __p1) => { __p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TextControlThemeMinWidth", typeof(global::System.Object), __ParseContext_); }),
					global::Uno.UI.Helpers.Xaml.SetterExtensions
						.ApplyThemeResourceUpdateValues(
							new global::Microsoft.UI.Xaml.Setter
							{
								// Padding uses TextControlThemePadding, a zero Thickness in both
								// themes, so by that dictionary the content gets no inner padding.
								Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty
							},
							"TextControlThemePadding",
							__ParseContext_,
							true,
							false
						)
						.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((global::Microsoft.UI.Xaml.Setter __p1) => { __p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TextControlThemePadding", typeof(global::System.Object), __ParseContext_); }),
					new global::Microsoft.UI.Xaml.Setter
					{
						// Content alignment is a fixed Left rather than a resource lookup.
						Property = global::Microsoft.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty,
						Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Left
					},
					global::Uno.UI.Helpers.Xaml.SetterExtensions
						.ApplyThemeResourceUpdateValues(
							new global::Microsoft.UI.Xaml.Setter
							{
								// UseSystemFocusVisuals takes whatever
								// IsApplicationFocusVisualKindReveal resolves to, with the same
								// theme-update registration as the other keyed setters.
								Property = global::Microsoft.UI.Xaml.UIElement.UseSystemFocusVisualsProperty
							},
							"IsApplicationFocusVisualKindReveal",
							__ParseContext_,
							true,
							false
						)
						.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((global::Microsoft.UI.Xaml.Setter __p1) => { __p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("IsApplicationFocusVisualKindReveal", typeof(global::System.Object), __ParseContext_); }),
					new global::Microsoft.UI.Xaml.Setter
					{
						// Unlike the keyed setters around it, SelectionFlyout is not registered
						// for theme resource updates; its Value is set only once, by a static
						// lookup of TextControlCommandBarSelectionFlyout.
						Property = global::Microsoft.UI.Xaml.Controls.TextBox.SelectionFlyoutProperty
					}
						.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((global::Microsoft.UI.Xaml.Setter __p1) => { __p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TextControlCommandBarSelectionFlyout", typeof(global::System.Object), __ParseContext_); }),
					global::Uno.UI.Helpers.Xaml.SetterExtensions
						.ApplyThemeResourceUpdateValues(
							new global::Microsoft.UI.Xaml.Setter
							{
								// The corner radius is set from ControlCornerRadius with the usual
								// register-then-resolve pair.
								Property = global::Microsoft.UI.Xaml.Controls.Control.CornerRadiusProperty
							},
							"ControlCornerRadius",
							__ParseContext_,
							true,
							false
						)
						.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((global::Microsoft.UI.Xaml.Setter __p1) => { __p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ControlCornerRadius", typeof(global::System.Object), __ParseContext_); }),
					new global::Microsoft.UI.Xaml.Setter
					{
						// BackgroundSizing is set to a fixed InnerBorderEdge value, not looked up
						// by key.
						Property = global::Microsoft.UI.Xaml.Controls.Control.BackgroundSizingProperty,
						Value = global::Microsoft.UI.Xaml.Controls.BackgroundSizing.InnerBorderEdge
					},
					new global::Microsoft.UI.Xaml.Setter
					{
						// Both icon attached properties are set explicitly to null here, so the
						// style itself supplies no leading or trailing icon.
						Property = IconExtensions.LeadingIconProperty,
						Value = null
					},
					new global::Microsoft.UI.Xaml.Setter
					{
						// The trailing icon is cleared in the same way as the leading icon above
						// it.
						Property = IconExtensions.TrailingIconProperty,
						Value = null
					},
					new global::Microsoft.UI.Xaml.Setter
					{
						// The template combines __ResourceOwner_1 with a
						// NewFrameworkTemplateBuilder wrapping
						// Build_ResDicΞ271_StyΞ25_Set_ValΞ0_ConTem, giving the template the same
						// owner as the theme dictionary initializers.
						Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
						Value = new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, new global::Microsoft.UI.Xaml.NewFrameworkTemplateBuilder(Build_ResDicΞ271_StyΞ25_Set_ValΞ0_ConTem))
					}
				}};
			}
			#endregion

		}
		#pragma warning restore 169
	}
}
