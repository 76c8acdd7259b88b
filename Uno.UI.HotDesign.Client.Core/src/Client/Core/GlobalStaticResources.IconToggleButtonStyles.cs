/*
 * Builds two Style objects for a resource dictionary provider: one for ToggleButton and one for
 * Button, the second layered on a base style looked up by key. Each getter fills a Style's Setters
 * in an object initializer, passes each setter and the finished style through
 * GlobalStaticResources.__PreserveProperties, and returns the style as object. Setter values are
 * either literals or values looked up by key through ResourceResolverSingleton using the class's
 * shared __ParseContext_. The resource owner argument is passed on to the control template and to
 * the weak theme dictionary initializers.
 */
#pragma warning disable 103
#pragma warning disable 1584
#pragma warning disable 1573
#pragma warning disable 1580
using Uno.UI.Helpers.Xaml;

namespace Uno.UI.HotDesign.Client.Core
{
	public sealed partial class GlobalStaticResources
	{
		internal sealed partial class ResourceDictionarySingleton__Generic_1bed0379e953f799fa5a0bf50df4e891 : global::Uno.UI.IXamlResourceDictionaryProvider
		{
			/// <summary>
			/// Every call builds a new ToggleButton Style from scratch. The owner argument is used
			/// only when the ControlTemplate is created at the end.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_46(object __ResourceOwner_1)
			{
				global::Microsoft.UI.Xaml.Style __rdSingletonInstance46 = new global::Microsoft.UI.Xaml.Style()
				{
					TargetType = typeof(global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton),
					Setters = 
					{
						GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter()
						{
							// Keyed setters follow a two-step pattern. The setter starts with only
							// its Property and is passed to ApplyThemeResourceUpdateValues with a
							// key, here ToggleButtonBackground. The XamlApply callback then fills
							// Value by resolving that same key. Renaming a resource therefore
							// means changing both strings, or the two steps will refer to
							// different keys.
							Property = global::Microsoft.UI.Xaml.Controls.Control.BackgroundProperty
						}.ApplyThemeResourceUpdateValues(@"ToggleButtonBackground", __ParseContext_, true, false), 
						(__p1)  =>
						{
							__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"ToggleButtonBackground", typeof(object), __ParseContext_);
						})),
						GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
						{
							// BackgroundSizing is a fixed enum value, so no key lookup or theme
							// registration is involved.
							Property = global::Microsoft.UI.Xaml.Controls.Control.BackgroundSizingProperty,
							Value = global::Microsoft.UI.Xaml.Controls.BackgroundSizing.InnerBorderEdge
						}),
						GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter()
						{
							Property = global::Microsoft.UI.Xaml.Controls.Control.ForegroundProperty
						}.ApplyThemeResourceUpdateValues(@"ToggleButtonForeground", __ParseContext_, true, false), 
						(__p1)  =>
						{
							__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"ToggleButtonForeground", typeof(object), __ParseContext_);
						})),
						GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter()
						{
							Property = global::Microsoft.UI.Xaml.Controls.Control.BorderBrushProperty
						}.ApplyThemeResourceUpdateValues(@"ToggleButtonBorderBrush", __ParseContext_, true, false), 
						(__p1)  =>
						{
							__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"ToggleButtonBorderBrush", typeof(object), __ParseContext_);
						})),
						GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter()
						{
							Property = global::Microsoft.UI.Xaml.Controls.Control.BorderThicknessProperty
						}.ApplyThemeResourceUpdateValues(@"ToggleButtonBorderThemeThickness", __ParseContext_, true, false), 
						(__p1)  =>
						{
							__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"ToggleButtonBorderThemeThickness", typeof(object), __ParseContext_);
						})),
						GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter()
						{
							// Padding is looked up under the ButtonPadding key. There is no
							// ApplyThemeResourceUpdateValues call, so its value comes only from
							// the single static lookup made while this style is built.
							Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty
						}, 
						(__p1)  =>
						{
							__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"ButtonPadding", typeof(object), __ParseContext_);
						})),
						GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
						{
							Property = global::Microsoft.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty,
							Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Left
						}),
						GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
						{
							Property = global::Microsoft.UI.Xaml.FrameworkElement.VerticalAlignmentProperty,
							Value = global::Microsoft.UI.Xaml.VerticalAlignment.Center
						}),
						GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter()
						{
							// Font family, and font size below, use the same two-step keyed
							// pattern, while FontWeight between them is a plain literal.
							Property = global::Microsoft.UI.Xaml.Controls.Control.FontFamilyProperty
						}.ApplyThemeResourceUpdateValues(@"ContentControlThemeFontFamily", __ParseContext_, true, false), 
						(__p1)  =>
						{
							__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"ContentControlThemeFontFamily", typeof(object), __ParseContext_);
						})),
						GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
						{
							Property = global::Microsoft.UI.Xaml.Controls.Control.FontWeightProperty,
							Value = global::Microsoft.UI.Text.FontWeights.Normal
						}),
						GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter()
						{
							Property = global::Microsoft.UI.Xaml.Controls.Control.FontSizeProperty
						}.ApplyThemeResourceUpdateValues(@"ControlContentThemeFontSize", __ParseContext_, true, false), 
						(__p1)  =>
						{
							__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"ControlContentThemeFontSize", typeof(object), __ParseContext_);
						})),
						GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter()
						{
							// Like Padding, UseSystemFocusVisuals is resolved once by key and is
							// not passed through ApplyThemeResourceUpdateValues.
							Property = global::Microsoft.UI.Xaml.UIElement.UseSystemFocusVisualsProperty
						}, 
						(__p1)  =>
						{
							__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"UseSystemFocusVisuals", typeof(object), __ParseContext_);
						})),
						GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
						{
							// Thickness(-3) applies -3 to all four sides, so the focus visual
							// extends 3 units beyond the control's edges on every side.
							Property = global::Microsoft.UI.Xaml.FrameworkElement.FocusVisualMarginProperty,
							Value = new global::Microsoft.UI.Xaml.Thickness(-3)
						}),
						GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter()
						{
							// The corner radius is keyed, whereas the Button style in Get_45 sets
							// a literal CornerRadius(4).
							Property = global::Microsoft.UI.Xaml.Controls.Control.CornerRadiusProperty
						}.ApplyThemeResourceUpdateValues(@"ControlCornerRadius", __ParseContext_, true, false), 
						(__p1)  =>
						{
							__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"ControlCornerRadius", typeof(object), __ParseContext_);
						})),
						GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
						{
							// The template setter passes Build_ResDicΞ45_StyΞ14_Set_ValΞ0_ConTem
							// to the ControlTemplate as its builder method, together with the
							// owner, instead of building a visual tree in this method.
							Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
							Value = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ45_StyΞ14_Set_ValΞ0_ConTem))
						})
					}
				};
				// The style goes through __PreserveProperties just like each of its setters before
				// it is returned.
				return GlobalStaticResources.__PreserveProperties(__rdSingletonInstance46);
			}

			/// <summary>
			/// Builds the Button style. Its BasedOn is only set after all setters are in place,
			/// because it is assigned in the outer XamlApply callback.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_45(object __ResourceOwner_1)
			{
				// The whole Style is wrapped in XamlApply so the BasedOn lookup at the end runs on
				// the fully initialized style.
				global::Microsoft.UI.Xaml.Style __rdSingletonInstance45 = Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Style()
				{
					TargetType = typeof(global::Microsoft.UI.Xaml.Controls.Button),
					Setters = 
					{
						GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
						{
							// Thickness(1) gives a border of 1 on every side, and CornerRadius(4)
							// rounds all four corners by 4. Both are literals, so these two
							// setters do no key lookup.
							Property = global::Microsoft.UI.Xaml.Controls.Control.BorderThicknessProperty,
							Value = new global::Microsoft.UI.Xaml.Thickness(1)
						}),
						GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
						{
							Property = global::Microsoft.UI.Xaml.Controls.Control.CornerRadiusProperty,
							Value = new global::Microsoft.UI.Xaml.CornerRadius(4)
						}),
						GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter()
						{
							// The background uses the same two-step keyed pattern as the
							// ToggleButton setters, with the key AccentFillColorDefaultBrush.
							Property = global::Microsoft.UI.Xaml.Controls.Control.BackgroundProperty
						}.ApplyThemeResourceUpdateValues(@"AccentFillColorDefaultBrush", __ParseContext_, true, false), 
						(__p1)  =>
						{
							__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"AccentFillColorDefaultBrush", typeof(object), __ParseContext_);
						})),
						GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
						{
							// The attached Resources property from Uno.Toolkit's
							// ResourceExtensions is set to a new ResourceDictionary. That
							// dictionary holds theme-specific entries for the
							// ButtonBackgroundPointerOver, ButtonBackgroundPressed and
							// ButtonBackgroundDisabled keys.
							Property = global::Uno.Toolkit.UI.ResourceExtensions.ResourcesProperty,
							Value = GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.ResourceDictionary()
							{
								// IsParsing is set first, before the initializer fills
								// ThemeDictionaries. It stays paired with the CreationComplete
								// call in the callback below, which runs after both theme entries
								// have been added.
								IsParsing = true,
								ThemeDictionaries = 
								{
									["Light"] = new global::Uno.UI.Xaml.WeakResourceInitializer(
									__ResourceOwner_1,
									(__ResourceOwner_2) =>
									new global::Microsoft.UI.Xaml.ResourceDictionary()
									{
										// Each theme entry is a WeakResourceInitializer that
										// receives the owner and a lambda which creates the
										// dictionary. Here the three button-state keys are mapped
										// to aliases of the secondary, tertiary and disabled
										// accent brushes.
										["ButtonBackgroundPointerOver"] = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("AccentFillColorSecondaryBrush", __ParseContext_),
										["ButtonBackgroundPressed"] = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("AccentFillColorTertiaryBrush", __ParseContext_),
										["ButtonBackgroundDisabled"] = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("AccentFillColorDisabledBrush", __ParseContext_)
									}),
									["Dark"] = new global::Uno.UI.Xaml.WeakResourceInitializer(
									__ResourceOwner_1,
									(__ResourceOwner_2) =>
									new global::Microsoft.UI.Xaml.ResourceDictionary()
									{
										// The Dark dictionary maps the same three keys to the same
										// aliases as Light, so these states resolve to the same
										// keys in either theme. Any edit to one dictionary has to
										// be copied to the other to keep them matching.
										["ButtonBackgroundPointerOver"] = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("AccentFillColorSecondaryBrush", __ParseContext_),
										["ButtonBackgroundPressed"] = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("AccentFillColorTertiaryBrush", __ParseContext_),
										["ButtonBackgroundDisabled"] = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("AccentFillColorDisabledBrush", __ParseContext_)
									})
								}
							},
							(__p1)  =>
							{
								// Closes the parsing phase begun by IsParsing = true, now that
								// both theme dictionaries are in place.
								__p1.CreationComplete();
							}))
						})
					}
				},
				(__p1)  =>
				{
					// BasedOn is looked up by the BaseIconButtonStyle key with the type Style and
					// then cast. Setters declared in this style win over setters in the base style
					// for the same property, such as Background, BorderThickness and CornerRadius.
					__p1.BasedOn = ((global::Microsoft.UI.Xaml.Style)(global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"BaseIconButtonStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_)));
				});
				// As in Get_46, the finished style goes through __PreserveProperties before it is
				// returned as object.
				return GlobalStaticResources.__PreserveProperties(__rdSingletonInstance45);
			}
		}
	}
}
