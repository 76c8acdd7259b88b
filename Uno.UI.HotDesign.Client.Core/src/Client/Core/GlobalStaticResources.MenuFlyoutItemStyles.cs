/*
 * Builds four Style objects for menu flyout items, each in its own private method that takes the
 * resource owner and returns the finished Style as object. Three target MenuFlyoutItem and one
 * targets ToggleMenuFlyoutItem. Sizes and alignments that are fixed are written as literal setter
 * values. Brushes, border thickness and some sizes are looked up by resource key through
 * ResourceResolverSingleton, using the class's __ParseContext_. Setters, dictionaries, templates
 * and styles pass through __PreserveProperties, and steps that need a built object, such as
 * BasedOn and key-resolved setter values, run through the XamlApply helper with a handler lambda.
 * Two styles derive from HD_DefaultMenuFlyoutItemStyle, one derives from
 * DefaultMenuFlyoutItemStyle, and the toggle style has no base.
 */
using Uno.UI.Helpers.Xaml;

namespace Uno.UI.HotDesign.Client.Core
{
	public sealed partial class GlobalStaticResources
	{
		internal sealed partial class ResourceDictionarySingleton__Generic_1bed0379e953f799fa5a0bf50df4e891 : global::Uno.UI.IXamlResourceDictionaryProvider
		{
			/// <summary>
			/// Suppresses the trimming analyzer's IL2026 and IL2111 warnings for this method only,
			/// whose setter values and base style are found by string key at run time.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_213(object __ResourceOwner_1)
			{
				// Makes a new Style on every call, since nothing here caches it. The object
				// initializer fills every setter before the Style is handed to the apply helper
				// that sets BasedOn, because C# evaluates the initializer first.
				var __this =
					new global::Microsoft.UI.Xaml.Style
					{
						// The Template setter at the end supplies the control template built for
						// this style.
						TargetType = typeof(global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem),
						Setters =
						{
							GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
								{
									// Thickness(0d) gives zero margin on all four sides. Setters
									// in this style take precedence over those inherited through
									// BasedOn, so this overrides any margin the base style sets.
									Property = global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty,
									Value = new global::Microsoft.UI.Xaml.Thickness(0d),
								}
							),
							GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
								{
									Property = global::Microsoft.UI.Xaml.Controls.Control.CornerRadiusProperty,
									Value = new global::Microsoft.UI.Xaml.CornerRadius(3d),
								}
							),
							GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
								{
									// Height is fixed at 32 rather than sized from content. Top
									// and bottom padding are 0, so the content gets the 32 less
									// any border thickness, and it is then centered vertically.
									Property = global::Microsoft.UI.Xaml.FrameworkElement.HeightProperty,
									Value = 32d,
								}
							),
							GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
								{
									// The four-value Thickness is left, top, right, bottom: 11 on
									// the left, 6 on the right, none above or below.
									Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty,
									Value = new global::Microsoft.UI.Xaml.Thickness(11d, 0d, 6d, 0d),
								}
							),
							GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
								{
									// A literal size of 11, whereas the toggle style below takes
									// its font size from a resource.
									Property = global::Microsoft.UI.Xaml.Controls.Control.FontSizeProperty,
									Value = 11d,
								}
							),
							GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter
									{
										// Foreground has no literal Value. The key is passed to
										// ApplyThemeResourceUpdateValues on the setter, and the
										// handler fills Value by resolving the same key. The key
										// is spelled out separately in both places, so renaming it
										// means changing both strings.
										Property = global::Microsoft.UI.Xaml.Controls.Control.ForegroundProperty,
									}.ApplyThemeResourceUpdateValues("TextFillColorPrimaryBrush", __ParseContext_, true, false),
									new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p2 =>
									{
										// The lookup asks for typeof(object), so whatever the
										// resource holds becomes the setter value without a type
										// check here.
										__p2.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"TextFillColorPrimaryBrush", typeof(object), __ParseContext_);
									})
								)
							),
							GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter
									{
										// Background and the two setters after it follow the same
										// pattern as Foreground, each with its own matching key
										// pair.
										Property = global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty,
									}.ApplyThemeResourceUpdateValues("MenuFlyoutItemBackground", __ParseContext_, true, false),
									new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p2 =>
									{
										__p2.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"MenuFlyoutItemBackground", typeof(object), __ParseContext_);
									})
								)
							),
							GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter
									{
										// BorderBrush reads the MenuFlyoutItemBackgroundBrush key,
										// so the border uses the same brush resource as the
										// background key family rather than a border-specific one.
										Property = global::Microsoft.UI.Xaml.Controls.Control.BorderBrushProperty,
									}.ApplyThemeResourceUpdateValues("MenuFlyoutItemBackgroundBrush", __ParseContext_, true, false),
									new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p2 =>
									{
										__p2.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"MenuFlyoutItemBackgroundBrush", typeof(object), __ParseContext_);
									})
								)
							),
							GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter
									{
										Property = global::Microsoft.UI.Xaml.Controls.Control.BorderThicknessProperty,
									}.ApplyThemeResourceUpdateValues("MenuFlyoutItemBorderThickness", __ParseContext_, true, false),
									new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p2 =>
									{
										__p2.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"MenuFlyoutItemBorderThickness", typeof(object), __ParseContext_);
									})
								)
							),
							GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
								{
									// Content stretches across the item horizontally and is
									// centered vertically within the fixed height.
									Property = global::Microsoft.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty,
									Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
								}
							),
							GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
								{
									Property = global::Microsoft.UI.Xaml.Controls.Control.VerticalContentAlignmentProperty,
									Value = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
								}
							),
							GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter
								{
									// Unlike the brush setters, this one is not passed to
									// ApplyThemeResourceUpdateValues, so its Value comes only from
									// the single static lookup in the handler.
									Property = global::Microsoft.UI.Xaml.UIElement.UseSystemFocusVisualsProperty,
								},
								new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p2 =>
								{
									__p2.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"UseSystemFocusVisuals", typeof(object), __ParseContext_);
								})
							)
						),
							GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
								{
									// Attaches a whole ResourceDictionary to each styled item
									// through the toolkit's ResourcesProperty. The dictionary is
									// created inside this initializer, so each call of Get_213
									// builds a new one along with its merged dictionaries.
									Property = global::Uno.Toolkit.UI.ResourceExtensions.ResourcesProperty,
									Value = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.ResourceDictionary>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.ResourceDictionary
										{
											// IsParsing is set while the dictionary is filled, and
											// the handler below calls CreationComplete after the
											// initializer has run, so keep the two paired when
											// editing. Lookups try later merged dictionaries
											// first, so keys in Themes/Generic.xaml, loaded
											// relative to the class's base URI, win over the same
											// keys in XamlControlsResources.
											IsParsing = true,
											MergedDictionaries =
											{
												new global::Microsoft.UI.Xaml.Controls.XamlControlsResources(),
												Uno.UI.ResourceResolver.RetrieveDictionaryForSource(
													__baseUri_Generic_1bed0379e953f799fa5a0bf50df4e891,
													"Themes/Generic.xaml"
												),
											},
										},
										new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler2(__p2 =>
										{
											// The handler receives the dictionary only after
											// MergedDictionaries has been populated by the
											// initializer.
											__p2.CreationComplete();
										})
									)
								),
								}
							),
							GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
								{
									// The builder method is passed as a delegate together with the
									// resource owner and is not invoked here, so the template's
									// content is built from it later rather than when the style is
									// created.
									Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
									Value = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ControlTemplate>(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ212_StyΞ13_Set_ValΞ0_ConTem)),
								}
							),
						},
					};

				// The finished Style goes through the apply helper, whose handler sets BasedOn.
				// The result is passed to __PreserveProperties and returned as object.
				return GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Style>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__this,
					new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler1(__p1 =>
					{
						// The base style is found by key and cast to Style. If the lookup yields
						// null, the style has no base. If it yields an object of another type, the
						// cast throws InvalidCastException.
						__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"DefaultMenuFlyoutItemStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
					})
				));
			}
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_214(object __ResourceOwner_1)
			{
				// Builds a second MenuFlyoutItem style that is taller and inset, colored from the
				// AccentFillColorDefaultBrush and TextOnAccentFillColorPrimaryBrush keys, and uses
				// its own template builder.
				var __this =
					new global::Microsoft.UI.Xaml.Style
					{
						TargetType = typeof(global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem),
						Setters =
						{
							GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
								{
									// The two-value Thickness puts 8 on the left and right and 0
									// on the top and bottom, so the item is inset 8 from each
									// side.
									Property = global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty,
									Value = new global::Microsoft.UI.Xaml.Thickness(8d, 0d),
								}
							),
							GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
								{
									// Corners round by 4, one more than the 3 used in the first
									// style.
									Property = global::Microsoft.UI.Xaml.Controls.Control.CornerRadiusProperty,
									Value = new global::Microsoft.UI.Xaml.CornerRadius(4d),
								}
							),
							GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
								{
									// Height is fixed at 48. No padding or vertical alignment is
									// set here, so those come from the base style or the control's
									// defaults.
									Property = global::Microsoft.UI.Xaml.FrameworkElement.HeightProperty,
									Value = 48d,
								}
							),
							GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter
									{
										// Foreground and Background use the same
										// registration-plus-lookup pair as the first style, but
										// with the accent keys.
										Property = global::Microsoft.UI.Xaml.Controls.Control.ForegroundProperty,
									}.ApplyThemeResourceUpdateValues("TextOnAccentFillColorPrimaryBrush", __ParseContext_, true, false),
									new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p2 =>
									{
										__p2.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"TextOnAccentFillColorPrimaryBrush", typeof(object), __ParseContext_);
									})
								)
							),
							GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter
									{
										Property = global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty,
									}.ApplyThemeResourceUpdateValues("AccentFillColorDefaultBrush", __ParseContext_, true, false),
									new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p2 =>
									{
										__p2.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"AccentFillColorDefaultBrush", typeof(object), __ParseContext_);
									})
								)
							),
							GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
								{
									// Content is centered horizontally here, where the first style
									// stretches it.
									Property = global::Microsoft.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty,
									Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
								}
							),
							GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
								{
									Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
									Value = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ControlTemplate>(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ213_StyΞ6_Set_ValΞ0_ConTem)),
								}
							),
						},
					};

				// The apply helper sets BasedOn exactly as in the first style, with the same rules
				// for a null or wrongly typed lookup.
				return GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Style>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__this,
					new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler1(__p1 =>
					{
						// This style's base is HD_DefaultMenuFlyoutItemStyle, not the
						// DefaultMenuFlyoutItemStyle used by the first style.
						__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"HD_DefaultMenuFlyoutItemStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
					})
				));
			}
			/// <summary>
			/// Builds the ToggleMenuFlyoutItem style, which sets no BasedOn. Every value it
			/// supplies comes from its own setters, and it skips the apply helper entirely.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_215(object __ResourceOwner_1)
			{
				var __this =
					new global::Microsoft.UI.Xaml.Style
					{
						TargetType = typeof(global::Microsoft.UI.Xaml.Controls.ToggleMenuFlyoutItem),
						Setters =
						{
							GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
								{
									// A new transparent SolidColorBrush is created on each call
									// instead of being looked up by key.
									Property = global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty,
									Value = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent),
								}
							),
							GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter
									{
										Property = global::Microsoft.UI.Xaml.Controls.Control.BorderBrushProperty,
									}.ApplyThemeResourceUpdateValues("MenuFlyoutItemBackgroundBrush", __ParseContext_, true, false),
									new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p2 =>
									{
										__p2.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"MenuFlyoutItemBackgroundBrush", typeof(object), __ParseContext_);
									})
								)
							),
							GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter
									{
										Property = global::Microsoft.UI.Xaml.Controls.Control.BorderThicknessProperty,
									}.ApplyThemeResourceUpdateValues("MenuFlyoutItemBorderThickness", __ParseContext_, true, false),
									new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p2 =>
									{
										__p2.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"MenuFlyoutItemBorderThickness", typeof(object), __ParseContext_);
									})
								)
							),
							GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter
									{
										// Foreground uses MenuFlyoutItemForeground, not the
										// TextFillColorPrimaryBrush key of the first style.
										Property = global::Microsoft.UI.Xaml.Controls.Control.ForegroundProperty,
									}.ApplyThemeResourceUpdateValues("MenuFlyoutItemForeground", __ParseContext_, true, false),
									new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p2 =>
									{
										__p2.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"MenuFlyoutItemForeground", typeof(object), __ParseContext_);
									})
								)
							),
							GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
								{
									// Padding is 11 on the left and 1 on the bottom, with none on
									// the top or right.
									Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty,
									Value = new global::Microsoft.UI.Xaml.Thickness(11d, 0d, 0d, 1d),
								}
							),
							GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter
									{
										// Font size comes from the ControlContentThemeFontSize
										// resource instead of a literal, and is registered for
										// updates like the brushes.
										Property = global::Microsoft.UI.Xaml.Controls.Control.FontSizeProperty,
									}.ApplyThemeResourceUpdateValues("ControlContentThemeFontSize", __ParseContext_, true, false),
									new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p2 =>
									{
										__p2.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"ControlContentThemeFontSize", typeof(object), __ParseContext_);
									})
								)
							),
							GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
								{
									Property = global::Microsoft.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty,
									Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
								}
							),
							GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
								{
									Property = global::Microsoft.UI.Xaml.Controls.Control.VerticalContentAlignmentProperty,
									Value = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
								}
							),
							GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
								{
									// A literal true, whereas the first style resolves the same
									// property from a resource key.
									Property = global::Microsoft.UI.Xaml.UIElement.UseSystemFocusVisualsProperty,
									Value = true,
								}
							),
							GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter
									{
										// Corner radius comes from the ControlCornerRadius
										// resource, unlike the literal radii of the other two
										// styles.
										Property = global::Microsoft.UI.Xaml.Controls.Control.CornerRadiusProperty,
									}.ApplyThemeResourceUpdateValues("ControlCornerRadius", __ParseContext_, true, false),
									new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p2 =>
									{
										__p2.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"ControlCornerRadius", typeof(object), __ParseContext_);
									})
								)
							),
							GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
								{
									Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
									Value = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ControlTemplate>(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ214_StyΞ10_Set_ValΞ0_ConTem)),
								}
							),
						},
					};

				// There is no BasedOn to set, so the Style is returned after __PreserveProperties
				// alone.
				return GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Style>(__this);
			}
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_216(object __ResourceOwner_1)
			{
				// Builds a MenuFlyoutItem style with no setters of its own, so every value it
				// carries comes from the base style resolved below.
				var __this =
					new global::Microsoft.UI.Xaml.Style
					{
						TargetType = typeof(global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem),
					};

				// It shares the second style's base, HD_DefaultMenuFlyoutItemStyle, but adds none
				// of that style's setters or its template.
				return GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Style>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__this,
					new Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler1(__p1 =>
					{
						// Same key lookup and cast as before. If the lookup yields null, this
						// style ends up with no base and no values at all.
						__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"HD_DefaultMenuFlyoutItemStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
					})
				));
			}
		}
	}
}
