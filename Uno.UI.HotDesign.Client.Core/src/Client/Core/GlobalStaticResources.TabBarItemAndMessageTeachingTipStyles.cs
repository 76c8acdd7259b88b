/*
 * Builds three Style objects for a resource dictionary: two for Uno Toolkit TabBarItem and one for
 * TeachingTip, each returned as object through __PreserveProperties. Get_231 produces a standalone
 * TabBarItem style. It combines setters whose values are resolved from resource keys, fixed layout
 * values, a Light/Dark resource dictionary attached through ResourceExtensions.Resources, and a
 * ControlTemplate. Get_232 and Get_233 set only a few properties of their own and take the rest
 * from a base style, which is resolved by key and assigned to BasedOn. Every key lookup goes
 * through ResourceResolverSingleton with the shared __ParseContext_. The caller's resource owner
 * is passed down to the lazy initializers and the template.
 */
using Uno.Toolkit.UI;
using Uno.UI;
using Uno.UI.Helpers.Xaml;
using Uno.UI.Xaml;
using Windows.UI;
using Windows.UI.Text;

namespace Uno.UI.HotDesign.Client.Core
{
	public sealed partial class GlobalStaticResources
	{
		internal sealed partial class ResourceDictionarySingleton__Generic_1bed0379e953f799fa5a0bf50df4e891 : global::Uno.UI.IXamlResourceDictionaryProvider
		{
			/// <summary>
			/// Returns the full TabBarItem style and, unlike the two methods below, sets no
			/// BasedOn, so every property it needs is set here. __ResourceOwner_1 is handed to both
			/// theme WeakResourceInitializers and to the ControlTemplate, which ties their deferred
			/// creation to the same owner.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_231(object __ResourceOwner_1)
			{
				global::Microsoft.UI.Xaml.Style __rdInstance_1 = new global::Microsoft.UI.Xaml.Style();
				__rdInstance_1.TargetType = typeof(Uno.Toolkit.UI.TabBarItem);
				// Each resource-backed setter names its key twice: once for
				// ApplyThemeResourceUpdateValues and once in the callback, which resolves it with
				// ResolveResourceStatic and stores the result in Value. Both strings must be
				// renamed together, or the initial value and the tracked key will refer to
				// different resources.
				__rdInstance_1.Setters.Add(GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter{Property = global::Microsoft.UI.Xaml.Controls.Control.ForegroundProperty}.ApplyThemeResourceUpdateValues(@"TabBarItemForeground", __ParseContext_), __xXxXx_38 =>
				{
					// The lookup asks for typeof(object), so no particular value type is requested
					// for the foreground.
					__xXxXx_38.Value = ResourceResolverSingleton.Instance.ResolveResourceStatic("TabBarItemForeground", typeof(object), __ParseContext_);
				}
				)));
				// Background follows the same two-key pattern with TabBarItemBackground.
				__rdInstance_1.Setters.Add(GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter{Property = global::Microsoft.UI.Xaml.Controls.Control.BackgroundProperty}.ApplyThemeResourceUpdateValues(@"TabBarItemBackground", __ParseContext_), __xXxXx_39 =>
				{
					__xXxXx_39.Value = ResourceResolverSingleton.Instance.ResolveResourceStatic("TabBarItemBackground", typeof(object), __ParseContext_);
				}
				)));
				// The border brush is resolved from TabBarItemBorderBrush. The border thickness
				// that makes it visible comes from LayoutRootBorderThickness in the theme
				// dictionaries below.
				__rdInstance_1.Setters.Add(GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter{Property = global::Microsoft.UI.Xaml.Controls.Control.BorderBrushProperty}.ApplyThemeResourceUpdateValues(@"TabBarItemBorderBrush", __ParseContext_), __xXxXx_40 =>
				{
					__xXxXx_40.Value = ResourceResolverSingleton.Instance.ResolveResourceStatic("TabBarItemBorderBrush", typeof(object), __ParseContext_);
				}
				)));
				// The font family is read from the general ContentControlThemeFontFamily key
				// rather than a TabBarItem-specific one, so it changes with other content controls
				// that use that key.
				__rdInstance_1.Setters.Add(GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter{Property = global::Microsoft.UI.Xaml.Controls.Control.FontFamilyProperty}.ApplyThemeResourceUpdateValues(@"ContentControlThemeFontFamily", __ParseContext_), __xXxXx_41 =>
				{
					__xXxXx_41.Value = ResourceResolverSingleton.Instance.ResolveResourceStatic("ContentControlThemeFontFamily", typeof(object), __ParseContext_);
				}
				)));
				// Weight and size come from the HD_Body keys, so tab text matches whatever those
				// shared body-text resources define.
				__rdInstance_1.Setters.Add(GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter{Property = global::Microsoft.UI.Xaml.Controls.Control.FontWeightProperty}.ApplyThemeResourceUpdateValues(@"HD_BodyFontWeight", __ParseContext_), __xXxXx_42 =>
				{
					__xXxXx_42.Value = ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_BodyFontWeight", typeof(object), __ParseContext_);
				}
				)));
				__rdInstance_1.Setters.Add(GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter{Property = global::Microsoft.UI.Xaml.Controls.Control.FontSizeProperty}.ApplyThemeResourceUpdateValues(@"HD_BodyFontSize", __ParseContext_), __xXxXx_43 =>
				{
					__xXxXx_43.Value = ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_BodyFontSize", typeof(object), __ParseContext_);
				}
				)));
				// The corner radius is looked up from HD_TabBarItemCornerRadius.
				__rdInstance_1.Setters.Add(GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter{Property = global::Microsoft.UI.Xaml.Controls.Control.CornerRadiusProperty}.ApplyThemeResourceUpdateValues(@"HD_TabBarItemCornerRadius", __ParseContext_), __xXxXx_44 =>
				{
					__xXxXx_44.Value = ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_TabBarItemCornerRadius", typeof(object), __ParseContext_);
				}
				)));
				// The padding is a literal rather than a resource. A Thickness with one argument
				// applies 1 to all four sides, so it does not change between themes.
				__rdInstance_1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty,
					Value = new global::Microsoft.UI.Xaml.Thickness(1d)
				}));
				// Stretching content on both axes lets the template's content fill the whole item
				// instead of being centred.
				__rdInstance_1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty,
					Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch
				}));
				__rdInstance_1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.VerticalContentAlignmentProperty,
					Value = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch
				}));
				// Attaches a ResourceDictionary to every TabBarItem this style applies to.
				// IsParsing is set to true while the dictionary is filled, and CreationComplete is
				// called afterwards. Light and Dark entries are WeakResourceInitializer instances,
				// so each theme's dictionary is built only when its factory is invoked.
				__rdInstance_1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Uno.Toolkit.UI.ResourceExtensions.ResourcesProperty,
					Value = GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.ResourceDictionary
					{
						IsParsing = true,
						ThemeDictionaries = 
						{
							[@"Light"] = new WeakResourceInitializer(__ResourceOwner_1, __ResourceOwner_2 => new global::Microsoft.UI.Xaml.ResourceDictionary
							{
								// The Light and Dark sets hold the same values. Thickness(0d, 0d)
								// sets left/right and top/bottom to 0, the border is 1 on every
								// side, and the root margin is 0 in the pointer-over, normal and
								// pressed states. If one theme is edited, the other must be edited
								// too to keep both looking the same.
								[@"HD_TabBarItemContentOnlyMargin"] = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(0d, 0d)),
								[@"LayoutRootBorderThickness"] = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(1d)),
								[@"LayoutRootMarginPointerOver"] = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(0d)),
								[@"LayoutRootMarginNormal"] = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(0d)),
								[@"LayoutRootMarginPressed"] = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(0d))
							}),
							[@"Dark"] = new WeakResourceInitializer(__ResourceOwner_1, __ResourceOwner_2 => new global::Microsoft.UI.Xaml.ResourceDictionary
							{
								[@"HD_TabBarItemContentOnlyMargin"] = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(0d, 0d)),
								[@"LayoutRootBorderThickness"] = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(1d)),
								[@"LayoutRootMarginPointerOver"] = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(0d)),
								[@"LayoutRootMarginNormal"] = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(0d)),
								[@"LayoutRootMarginPressed"] = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(0d))
							})
						}
					}, __ApplyApplyThemeResourceUpdateValues_Entry =>
					{
						// Closes the parsing phase opened by IsParsing = true once both theme
						// entries have been added.
						__ApplyApplyThemeResourceUpdateValues_Entry.CreationComplete();
					}
					))
				}));
				// The visual tree comes from Build_ResDicΞ230_StyΞ11_Set_ValΞ0_ConTem, invoked by
				// ControlTemplate with __ResourceOwner_1.
				__rdInstance_1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
					Value = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ230_StyΞ11_Set_ValΞ0_ConTem))
				}));
				// The finished style is returned as object, passed through __PreserveProperties
				// like every setter and value above.
				return GlobalStaticResources.__PreserveProperties(__rdInstance_1);
			}

			/// <summary>
			/// Returns a TabBarItem variant whose only setter is ResourceExtensions.Resources.
			/// Foreground, padding, template and the rest must come from the base style assigned at
			/// the end. If that base also sets Resources, this dictionary replaces it, because a
			/// derived style's setter wins for the same property.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_232(object __ResourceOwner_1)
			{
				global::Microsoft.UI.Xaml.Style __rdInstance_1 = new global::Microsoft.UI.Xaml.Style();
				__rdInstance_1.TargetType = typeof(Uno.Toolkit.UI.TabBarItem);
				__rdInstance_1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Uno.Toolkit.UI.ResourceExtensions.ResourcesProperty,
					Value = GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.ResourceDictionary
				{
					// Same parse bracket as in Get_231: IsParsing is true while the theme entries
					// are added, and CreationComplete is called at the end.
					IsParsing = true,
					ThemeDictionaries = 
					{
						[@"Light"] = new WeakResourceInitializer(__ResourceOwner_1, __ResourceOwner_2 => new global::Microsoft.UI.Xaml.ResourceDictionary
						{
							// Light overrides: the normal background, selected background and
							// selected border brush are all transparent, and both content margins
							// are zero. Each brush has its own nested WeakResourceInitializer
							// owned by __ResourceOwner_2, the theme dictionary, so a brush is
							// created only when its factory is invoked.
							[@"HD_TabBarItemContentOnlyMargin"] = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(0d, 0d)),
							[@"TabBarItemBackground"] = new WeakResourceInitializer(__ResourceOwner_2, __ResourceOwner_3 => GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.SolidColorBrush()
							{
								Color = global::Microsoft.UI.Colors.Transparent
							})),
							[@"TabBarItemBackgroundSelected"] = new WeakResourceInitializer(__ResourceOwner_2, __ResourceOwner_3 => GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.SolidColorBrush()
							{
								Color = global::Microsoft.UI.Colors.Transparent
							})),
							[@"TabBarItemBorderBrushSelected"] = new WeakResourceInitializer(__ResourceOwner_2, __ResourceOwner_3 => GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.SolidColorBrush()
							{
								Color = global::Microsoft.UI.Colors.Transparent
							})),
							[@"TabBarItemContentMargin"] = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(0d, 0d))
						}),
						[@"Dark"] = new WeakResourceInitializer(__ResourceOwner_1, __ResourceOwner_2 => new global::Microsoft.UI.Xaml.ResourceDictionary
						{
							// The Dark entries repeat the Light values exactly, so the item looks
							// the same in both themes.
							[@"HD_TabBarItemContentOnlyMargin"] = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(0d, 0d)),
							[@"TabBarItemBackground"] = new WeakResourceInitializer(__ResourceOwner_2, __ResourceOwner_3 => GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.SolidColorBrush()
							{
								Color = global::Microsoft.UI.Colors.Transparent
							})),
							[@"TabBarItemBackgroundSelected"] = new WeakResourceInitializer(__ResourceOwner_2, __ResourceOwner_3 => GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.SolidColorBrush()
							{
								Color = global::Microsoft.UI.Colors.Transparent
							})),
							[@"TabBarItemBorderBrushSelected"] = new WeakResourceInitializer(__ResourceOwner_2, __ResourceOwner_3 => GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.SolidColorBrush()
							{
								Color = global::Microsoft.UI.Colors.Transparent
							})),
							[@"TabBarItemContentMargin"] = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(0d, 0d))
						})
					}
				}, __ApplyApplyThemeResourceUpdateValues_Entry =>
				{
					// Ends parsing of this dictionary after both themes have been filled.
					__ApplyApplyThemeResourceUpdateValues_Entry.CreationComplete();
				}
				))
				}));
				// The base style is assigned in the callback rather than in the constructor. The
				// resolved HD_SegmentedTabBarItemStyle goes through an explicit Style cast, which
				// throws InvalidCastException if the key resolves to some other type; a null
				// result passes the cast and leaves BasedOn null.
				return GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__rdInstance_1, __xXxXx_45 =>
				{
					__xXxXx_45.BasedOn = (global::Microsoft.UI.Xaml.Style)ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_SegmentedTabBarItemStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
				}
				));
			}

			/// <summary>
			/// Returns a TeachingTip style that adds four setters on top of
			/// HD_MessageWithLinkTeachingTipStyle. Any of these four properties also set by that
			/// base is overridden here.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_233(object __ResourceOwner_1)
			{
				global::Microsoft.UI.Xaml.Style __rdInstance_1 = new global::Microsoft.UI.Xaml.Style();
				__rdInstance_1.TargetType = typeof(Microsoft.UI.Xaml.Controls.TeachingTip);
				__rdInstance_1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					// With light dismiss enabled, the tip can be closed by interacting outside it.
					Property = global::Microsoft.UI.Xaml.Controls.TeachingTip.IsLightDismissEnabledProperty,
					Value = true
				}));
				// The action button's style is resolved from DefaultTeachingTipButtonStyle using
				// the same two-key pattern, so renaming that resource means editing both strings.
				__rdInstance_1.Setters.Add(GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter{Property = global::Microsoft.UI.Xaml.Controls.TeachingTip.ActionButtonStyleProperty}.ApplyThemeResourceUpdateValues(@"DefaultTeachingTipButtonStyle", __ParseContext_), __xXxXx_46 =>
				{
					__xXxXx_46.Value = ResourceResolverSingleton.Instance.ResolveResourceStatic("DefaultTeachingTipButtonStyle", typeof(object), __ParseContext_);
				}
				)));
				// Collapsing the tail removes the pointer toward the target element, so the tip
				// appears as a detached box.
				__rdInstance_1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.Controls.TeachingTip.TailVisibilityProperty,
					Value = global::Microsoft.UI.Xaml.Controls.TeachingTipTailVisibility.Collapsed
				}));
				// Auto placement lets TeachingTip choose the side it opens on instead of following
				// a fixed direction.
				__rdInstance_1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.Controls.TeachingTip.PreferredPlacementProperty,
					Value = global::Microsoft.UI.Xaml.Controls.TeachingTipPlacementMode.Auto
				}));
				// BasedOn is resolved from HD_MessageWithLinkTeachingTipStyle and cast to Style. A
				// non-Style resource under that key throws InvalidCastException here, while null
				// leaves the style with only the four setters above.
				return GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__rdInstance_1, __xXxXx_47 =>
				{
					__xXxXx_47.BasedOn = (global::Microsoft.UI.Xaml.Style)ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_MessageWithLinkTeachingTipStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
				}
				));
			}
		}
	}
}
