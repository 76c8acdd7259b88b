/*
 * Builds and returns a new Style for Uno Toolkit TabBarItem controls each time Get_230 is called,
 * with no caching inside the method. The style sets a theme-resolved foreground, a transparent
 * background and border, and zero border thickness and corner radius. It also attaches a resource
 * dictionary with Light and Dark theme dictionaries that define the item's margin, corner radius
 * and per-state brush keys. Last, it sets BasedOn to the style found under
 * "HD_SegmentedTabBarItemStyle". The __ResourceOwner_1 argument is passed down through the nested
 * WeakResourceInitializer lambdas as __ResourceOwner_2 and then __ResourceOwner_3.
 */
#pragma warning disable 114 // new keyword hiding
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 105
using Uno.UI.Helpers.Xaml;

namespace Uno.UI.HotDesign.Client.Core
{
	public sealed partial class GlobalStaticResources
	{
		/// <summary>Provides a factory for resource dictionary singleton.</summary>
		internal sealed partial class ResourceDictionarySingleton__Generic_1bed0379e953f799fa5a0bf50df4e891 : global::Uno.UI.IXamlResourceDictionaryProvider
		{
			/// <summary>Creates the tab bar item style.</summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_230(object __ResourceOwner_1)
			{
				// _1 and __this refer to the same Style instance. __this is used to add the
				// setters, and _1 is used at the end to attach BasedOn and to return the result.
				global::Microsoft.UI.Xaml.Style _1;
				// Each call creates a new Style, so callers never share one instance through this
				// method.
				var __this = _1 = new global::Microsoft.UI.Xaml.Style()
				{
					// Under XAML style rules, a Style whose TargetType is TabBarItem can only be
					// applied to a TabBarItem or a type derived from it.
					TargetType = typeof(global::Uno.Toolkit.UI.TabBarItem),
				};
				// The Foreground setter is tied to the key "TextFillColorPrimaryBrush" through
				// ApplyThemeResourceUpdateValues. Its Value is also resolved once, right away, by
				// ResolveResourceStatic with typeof(object). The setter therefore carries a value
				// from creation rather than staying empty until a theme lookup runs.
				__this.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.Controls.Control.ForegroundProperty }
			.ApplyThemeResourceUpdateValues
			(
				"TextFillColorPrimaryBrush", __ParseContext_, true, false
			)
			.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 => __p1.Value = ResourceResolverSingleton.Instance.ResolveResourceStatic( "TextFillColorPrimaryBrush"
																	, typeof(object)
																	, __ParseContext_)
 )));
				// Background is a new SolidColorBrush of Colors.Transparent, not a theme key, so
				// this setter gives the same transparent brush under every theme.
				__this.Setters.Add(
				__PreserveProperties(new global::Microsoft.UI.Xaml.Setter{ Property = global::Microsoft.UI.Xaml.Controls.Control.BackgroundProperty, Value = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent) }));
				// BorderBrush also gets a new transparent brush. Together with the zero thickness
				// set next, the item draws no visible border from this style.
				__this.Setters.Add(
				__PreserveProperties(new global::Microsoft.UI.Xaml.Setter{ Property = global::Microsoft.UI.Xaml.Controls.Control.BorderBrushProperty, Value = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent) }));
				// Thickness(0D) sets all four sides to zero.
				__this.Setters.Add(
				__PreserveProperties(new global::Microsoft.UI.Xaml.Setter{ Property = global::Microsoft.UI.Xaml.Controls.Control.BorderThicknessProperty, Value = new global::Microsoft.UI.Xaml.Thickness(0D) }));
				// CornerRadius(0D) makes all four corners square. The HD_TabBarItemCornerRadius
				// entry in both theme dictionaries below repeats the same zero value.
				__this.Setters.Add(
				__PreserveProperties(new global::Microsoft.UI.Xaml.Setter{ Property = global::Microsoft.UI.Xaml.Controls.Control.CornerRadiusProperty, Value = new global::Microsoft.UI.Xaml.CornerRadius(0D) }));
				// The last setter attaches a whole ResourceDictionary through Uno Toolkit's
				// ResourceExtensions.ResourcesProperty. Its ThemeDictionaries map "Light" and
				// "Dark" to WeakResourceInitializer instances. Each initializer receives the owner
				// and a lambda that builds that theme's dictionary, so the dictionaries are
				// produced by those lambdas rather than written out inline.
				__this.Setters.Add(
				__PreserveProperties(new global::Microsoft.UI.Xaml.Setter{ Property = global::Uno.Toolkit.UI.ResourceExtensions.ResourcesProperty, Value = 
				__PreserveProperties(new global::Microsoft.UI.Xaml.ResourceDictionary
				{ 
					// IsParsing is set to true before the theme dictionaries are added. It is
					// paired with the CreationComplete() call applied to the same dictionary at
					// the close of the setter, so any change to how entries are filled must keep
					// both ends in place.
					IsParsing = true,
					ThemeDictionaries =
					{ ["Light"] = 							new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, __ResourceOwner_2 =>
						new global::Microsoft.UI.Xaml.ResourceDictionary
						{ 
						// This Light dictionary holds 18 entries: three zero layout values, six
						// background keys, six foreground keys, and the selected-border,
						// disabled-foreground and border keys. Every background and border key
						// aliases "SystemControlHighlightTransparentBrush", and the disabled
						// foreground aliases "SystemControlDisabledBaseMediumLowBrush". The
						// foregrounds follow one pattern by state: plain and Selected use
						// "TextFillColorPrimaryBrush", PointerOver and SelectedPointerOver use
						// "TextFillColorSecondaryBrush", and Pressed and SelectedPressed use
						// "TextFillColorTertiaryBrush". Each foreground entry is a new
						// SolidColorBrush whose ColorProperty is fed by ApplyResource, built
						// inside its own WeakResourceInitializer with the owner passed down.
						// Thickness(0D,0D) gives zero left and right and zero top and bottom.
						["HD_TabBarItemContentOnlyMargin"] = __PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(0D,0D))

						,["HD_TabBarItemCornerRadius"] = __PreserveProperties(new global::Microsoft.UI.Xaml.CornerRadius(0D))

						,["LayoutRootBorderThickness"] = __PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(0D))

						,["TabBarItemBackground"] = ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SystemControlHighlightTransparentBrush", __ParseContext_)

						,["TabBarItemBackgroundPointerOver"] = ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SystemControlHighlightTransparentBrush", __ParseContext_)

						,["TabBarItemBackgroundPressed"] = ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SystemControlHighlightTransparentBrush", __ParseContext_)

						,["TabBarItemBackgroundSelected"] = ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SystemControlHighlightTransparentBrush", __ParseContext_)

						,["TabBarItemBackgroundSelectedPointerOver"] = ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SystemControlHighlightTransparentBrush", __ParseContext_)

						,["TabBarItemBackgroundSelectedPressed"] = ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SystemControlHighlightTransparentBrush", __ParseContext_)

						,["TabBarItemForeground"] = 							new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_2, __ResourceOwner_3 =>
							__PreserveProperties(new global::Microsoft.UI.Xaml.Media.SolidColorBrush().Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 => ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "TextFillColorPrimaryBrush"
									, true
									, false
									, __ParseContext_)))
						)

						,["TabBarItemForegroundPointerOver"] = 							new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_2, __ResourceOwner_3 =>
							__PreserveProperties(new global::Microsoft.UI.Xaml.Media.SolidColorBrush().Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 => ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "TextFillColorSecondaryBrush"
									, true
									, false
									, __ParseContext_)))
						)

						,["TabBarItemForegroundPressed"] = 							new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_2, __ResourceOwner_3 =>
							__PreserveProperties(new global::Microsoft.UI.Xaml.Media.SolidColorBrush().Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 => ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "TextFillColorTertiaryBrush"
									, true
									, false
									, __ParseContext_)))
						)

						,["TabBarItemForegroundSelected"] = 							new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_2, __ResourceOwner_3 =>
							__PreserveProperties(new global::Microsoft.UI.Xaml.Media.SolidColorBrush().Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 => ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "TextFillColorPrimaryBrush"
									, true
									, false
									, __ParseContext_)))
						)

						,["TabBarItemForegroundSelectedPointerOver"] = 							new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_2, __ResourceOwner_3 =>
							__PreserveProperties(new global::Microsoft.UI.Xaml.Media.SolidColorBrush().Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 => ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "TextFillColorSecondaryBrush"
									, true
									, false
									, __ParseContext_)))
						)

						,["TabBarItemForegroundSelectedPressed"] = 							new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_2, __ResourceOwner_3 =>
							__PreserveProperties(new global::Microsoft.UI.Xaml.Media.SolidColorBrush().Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 => ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "TextFillColorTertiaryBrush"
									, true
									, false
									, __ParseContext_)))
						)

						,["TabBarItemBorderBrushSelected"] = ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SystemControlHighlightTransparentBrush", __ParseContext_)

						,["TabBarItemForegroundDisabled"] = ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SystemControlDisabledBaseMediumLowBrush", __ParseContext_)

						,["TabBarItemBorderBrush"] = ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SystemControlHighlightTransparentBrush", __ParseContext_)
						}	)

						,["Dark"] = 							new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, __ResourceOwner_2 =>
						new global::Microsoft.UI.Xaml.ResourceDictionary
						{ 
						// The Dark dictionary has exactly the same 18 keys and values as the Light
						// one, so switching theme does not change these tab item resources. The
						// shared keys themselves may still resolve differently per theme. To make
						// the themes differ, edit the matching entry in each dictionary. Adding a
						// key to only one theme would leave that key missing in the other.
						["HD_TabBarItemContentOnlyMargin"] = __PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(0D,0D))

						,["HD_TabBarItemCornerRadius"] = __PreserveProperties(new global::Microsoft.UI.Xaml.CornerRadius(0D))

						,["LayoutRootBorderThickness"] = __PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(0D))

						,["TabBarItemBackground"] = ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SystemControlHighlightTransparentBrush", __ParseContext_)

						,["TabBarItemBackgroundPointerOver"] = ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SystemControlHighlightTransparentBrush", __ParseContext_)

						,["TabBarItemBackgroundPressed"] = ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SystemControlHighlightTransparentBrush", __ParseContext_)

						,["TabBarItemBackgroundSelected"] = ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SystemControlHighlightTransparentBrush", __ParseContext_)

						,["TabBarItemBackgroundSelectedPointerOver"] = ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SystemControlHighlightTransparentBrush", __ParseContext_)

						,["TabBarItemBackgroundSelectedPressed"] = ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SystemControlHighlightTransparentBrush", __ParseContext_)

						,["TabBarItemForeground"] = 							new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_2, __ResourceOwner_3 =>
							__PreserveProperties(new global::Microsoft.UI.Xaml.Media.SolidColorBrush().Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 => ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "TextFillColorPrimaryBrush"
									, true
									, false
									, __ParseContext_)))
						)

						,["TabBarItemForegroundPointerOver"] = 							new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_2, __ResourceOwner_3 =>
							__PreserveProperties(new global::Microsoft.UI.Xaml.Media.SolidColorBrush().Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 => ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "TextFillColorSecondaryBrush"
									, true
									, false
									, __ParseContext_)))
						)

						,["TabBarItemForegroundPressed"] = 							new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_2, __ResourceOwner_3 =>
							__PreserveProperties(new global::Microsoft.UI.Xaml.Media.SolidColorBrush().Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 => ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "TextFillColorTertiaryBrush"
									, true
									, false
									, __ParseContext_)))
						)

						,["TabBarItemForegroundSelected"] = 							new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_2, __ResourceOwner_3 =>
							__PreserveProperties(new global::Microsoft.UI.Xaml.Media.SolidColorBrush().Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 => ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "TextFillColorPrimaryBrush"
									, true
									, false
									, __ParseContext_)))
						)

						,["TabBarItemForegroundSelectedPointerOver"] = 							new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_2, __ResourceOwner_3 =>
							__PreserveProperties(new global::Microsoft.UI.Xaml.Media.SolidColorBrush().Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 => ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "TextFillColorSecondaryBrush"
									, true
									, false
									, __ParseContext_)))
						)

						,["TabBarItemForegroundSelectedPressed"] = 							new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_2, __ResourceOwner_3 =>
							__PreserveProperties(new global::Microsoft.UI.Xaml.Media.SolidColorBrush().Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 => ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "TextFillColorTertiaryBrush"
									, true
									, false
									, __ParseContext_)))
						)

						,["TabBarItemBorderBrushSelected"] = ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SystemControlHighlightTransparentBrush", __ParseContext_)

						,["TabBarItemForegroundDisabled"] = ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SystemControlDisabledBaseMediumLowBrush", __ParseContext_)

						,["TabBarItemBorderBrush"] = ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SystemControlHighlightTransparentBrush", __ParseContext_)
						}	
					) }
				}
 .Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 => __p1.CreationComplete())) }));
				// BasedOn is set after all the setters and resolved once through
				// ResolveResourceStatic under "HD_SegmentedTabBarItemStyle", then cast to Style. A
				// resource of another type under that key would fail this cast at runtime. Under
				// XAML BasedOn rules, the setters above take precedence over base-style setters
				// for the same property. The base style supplies everything this style leaves
				// unset. The object returned is the same _1 instance built at the start of the
				// method.
				return __PreserveProperties(_1.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 => __p1.BasedOn = (global::Microsoft.UI.Xaml.Style)ResourceResolverSingleton.Instance .ResolveResourceStatic( "HD_SegmentedTabBarItemStyle"
																	, typeof(global::Microsoft.UI.Xaml.Style)
																	, __ParseContext_)
 ));
			}
		}
	}
}
