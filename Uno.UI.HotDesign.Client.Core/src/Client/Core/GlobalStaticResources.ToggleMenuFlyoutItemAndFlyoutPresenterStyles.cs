/*
 * Builds four XAML styles in code, one per method: a toggle menu flyout item style, a menu flyout
 * presenter style and two flyout presenter styles. Each method returns a fresh Style as object, so
 * every call creates new setters and dictionaries. Resource keys are resolved through the class's
 * shared parse context, and relative dictionary sources are resolved through its shared base URI.
 * Setter values are fixed before any BasedOn link is set, because the BasedOn assignment runs in a
 * callback applied to the already-built Style.
 */
using Uno;
using Uno.UI;
using Windows.Foundation;
using Windows.UI.Xaml.Documents;
using Uno.Extensions;
using Uno.UI.Converters;
using Uno.UI.DataBinding;
using Uno.UI.Xaml;
using Uno.UI.Xaml.Core;
using Uno.UI.Xaml.Controls;
using Uno.UI.Xaml.Input;
using Windows.UI.Core;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Windows.Storage;

namespace Uno.UI.HotDesign.Client.Core
{
	public sealed partial class GlobalStaticResources 
	{
		#region AUTO CHILD SITES
		internal sealed partial class ResourceDictionarySingleton__Generic_1bed0379e953f799fa5a0bf50df4e891 : global::Uno.UI.IXamlResourceDictionaryProvider
		{
			/// <summary>
			/// Silences trim analysis warnings for this method, since its resource lookups and
			/// dictionary loads go by string key and path, which trim analysis cannot check.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_116(object __ResourceOwner_1)
			{
				// The outer callback sets BasedOn only after the whole Setters collection below
				// has been filled. Own setters still win over any base setter for the same
				// property, whichever order they were added in.
				return __PreserveProperties<global::Microsoft.UI.Xaml.Style>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Style
				{
					// Thickness is left, top, right, bottom. With Height 26 and padding 5 at top
					// and bottom, 16 units are left for content sized at FontSize 11. Margin 5 on
					// each side adds 10 to the item's horizontal footprint.
					TargetType = typeof(global::Microsoft.UI.Xaml.Controls.ToggleMenuFlyoutItem),
					Setters =
					{
						(global::Microsoft.UI.Xaml.SetterBase)__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty, Value = new global::Microsoft.UI.Xaml.Thickness(5,3,5,3) }),(global::Microsoft.UI.Xaml.SetterBase)__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.Controls.Control.CornerRadiusProperty, Value = new global::Microsoft.UI.Xaml.CornerRadius(3) }),(global::Microsoft.UI.Xaml.SetterBase)__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty, Value = new global::Microsoft.UI.Xaml.Thickness(16,5,11,5) }),(global::Microsoft.UI.Xaml.SetterBase)__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.FrameworkElement.HeightProperty, Value = 26d }),(global::Microsoft.UI.Xaml.SetterBase)__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.Controls.Control.FontSizeProperty, Value = 11d }),(global::Microsoft.UI.Xaml.SetterBase)__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((global::Microsoft.UI.Xaml.Setter)global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues((new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.Controls.Control.ForegroundProperty }), "TextFillColorPrimaryBrush", __ParseContext_, true, false), __p1 =>
						{
							// The setter above is first tied to the TextFillColorPrimaryBrush key.
							// This callback then stores the key's current value, looked up once at
							// creation time.
							__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TextFillColorPrimaryBrush", typeof(object), __ParseContext_);
						})),(global::Microsoft.UI.Xaml.SetterBase)__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter { Property = global::Uno.Toolkit.UI.ResourceExtensions.ResourcesProperty, Value = __PreserveProperties<global::Microsoft.UI.Xaml.ResourceDictionary>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.ResourceDictionary()
						{
		// The dictionary is marked as parsing before merged and theme dictionaries are added. It
		// is completed only in the callback after this initializer.
		IsParsing =  true,

							MergedDictionaries =
							{
								new global::Microsoft.UI.Xaml.Controls.XamlControlsResources(),
				global::Uno.UI.ResourceResolver.RetrieveDictionaryForSource(__baseUri_Generic_1bed0379e953f799fa5a0bf50df4e891, "Themes/Generic.xaml")
							},

							ThemeDictionaries =
							{
								["Light"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, new Uno.UI.Xaml.WeakResourceInitializer.ResourceInitializerWithOwner(__ResourceOwner_2 =>
								{
							
									// The Light theme dictionary is built inside a callback rather
									// than inline, so it is created only when the initializer
									// invokes it, and each invocation makes a new dictionary. The
									// initializer is handed the owner passed into this method.
									return new global::Microsoft.UI.Xaml.ResourceDictionary
									{
										// These four keys override menu item spacing inside the
										// item's own resource scope. For example, a placeholder
										// thickness of 23 on the left only shifts item text right
										// by 23 units.
										["MenuFlyoutItemThemePadding"] = __PreserveProperties<global::Microsoft.UI.Xaml.Thickness>(new global::Microsoft.UI.Xaml.Thickness(6,8,3,9)),
										["MenuFlyoutItemPlaceholderThemeThickness"] = __PreserveProperties<global::Microsoft.UI.Xaml.Thickness>(new global::Microsoft.UI.Xaml.Thickness(23,0,0,0)),
										["MenuFlyoutItemThemePaddingNarrow"] = __PreserveProperties<global::Microsoft.UI.Xaml.Thickness>(new global::Microsoft.UI.Xaml.Thickness(11,4,3,5)),
										["MenuFlyoutItemMargin"] = __PreserveProperties<global::Microsoft.UI.Xaml.Thickness>(new global::Microsoft.UI.Xaml.Thickness(4,2,0,2))
									};
				})),
								["Dark"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, new Uno.UI.Xaml.WeakResourceInitializer.ResourceInitializerWithOwner(__ResourceOwner_2 =>
								{
							
									// The Dark dictionary holds the same four keys and values as
									// Light. A lookup gives the same spacing whichever theme is
									// active, and a spacing change must be made in both entries to
									// stay consistent.
									return new global::Microsoft.UI.Xaml.ResourceDictionary
									{
										["MenuFlyoutItemThemePadding"] = __PreserveProperties<global::Microsoft.UI.Xaml.Thickness>(new global::Microsoft.UI.Xaml.Thickness(6,8,3,9)),
										["MenuFlyoutItemPlaceholderThemeThickness"] = __PreserveProperties<global::Microsoft.UI.Xaml.Thickness>(new global::Microsoft.UI.Xaml.Thickness(23,0,0,0)),
										["MenuFlyoutItemThemePaddingNarrow"] = __PreserveProperties<global::Microsoft.UI.Xaml.Thickness>(new global::Microsoft.UI.Xaml.Thickness(11,4,3,5)),
										["MenuFlyoutItemMargin"] = __PreserveProperties<global::Microsoft.UI.Xaml.Thickness>(new global::Microsoft.UI.Xaml.Thickness(4,2,0,2))
									};
				}))
							}
                        }, __p1 =>
						{

						// This runs after every merged and theme dictionary has been added. It
						// pairs with the IsParsing flag set at the start of this dictionary's
						// initializer.
						__p1.CreationComplete();
						}))})
					}
				}, __p1 =>
					{
						// The cast accepts a null lookup result, which leaves BasedOn null. A
						// result that is not a Style throws InvalidCastException here, while the
						// style is being built.
						__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_DefaultToggleMenuFlyoutItemStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
				}));
			}

			/// <summary>
			/// The same trim warning suppression applies here, for the string-based resource and
			/// dictionary lookups in this method.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_117(object __ResourceOwner_1)
			{
				// This style has no BasedOn, so MenuFlyoutPresenter properties not set here keep
				// the control's own defaults.
				return __PreserveProperties<global::Microsoft.UI.Xaml.Style>(new global::Microsoft.UI.Xaml.Style
				{
					// MinWidth 200 plus margin 2 on each side gives an outer footprint of at least
					// 204. Padding 4 left and right leaves at least 192 for items, before any
					// border.
					TargetType = typeof(global::Microsoft.UI.Xaml.Controls.MenuFlyoutPresenter),
					Setters =
					{
						(global::Microsoft.UI.Xaml.SetterBase)__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.FrameworkElement.MinWidthProperty, Value = 200d }),(global::Microsoft.UI.Xaml.SetterBase)__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.Controls.Control.CornerRadiusProperty, Value = new global::Microsoft.UI.Xaml.CornerRadius(7) }),(global::Microsoft.UI.Xaml.SetterBase)__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((global::Microsoft.UI.Xaml.Setter)global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues((new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty }), "SolidBackgroundFillColorTertiaryBrush", __ParseContext_, true, false), __p1 =>
						{
							// As with the foreground setter in the first style, the setter is tied
							// to SolidBackgroundFillColorTertiaryBrush, and its initial value
							// comes from a one-time lookup of that key.
							__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("SolidBackgroundFillColorTertiaryBrush", typeof(object), __ParseContext_);
						})),(global::Microsoft.UI.Xaml.SetterBase)__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty, Value = new global::Microsoft.UI.Xaml.Thickness(2) }),(global::Microsoft.UI.Xaml.SetterBase)__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty, Value = new global::Microsoft.UI.Xaml.Thickness(4,2,4,2) }),(global::Microsoft.UI.Xaml.SetterBase)__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter { Property = global::Uno.Toolkit.UI.ResourceExtensions.ResourcesProperty, Value = __PreserveProperties<global::Microsoft.UI.Xaml.ResourceDictionary>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.ResourceDictionary()
						{
		// Merged dictionaries are loaded in the order listed: the control resources first, then
		// Generic.xaml from an explicit app package path, then Generic.xaml relative to the shared
		// base URI.
		IsParsing =  true,

							MergedDictionaries =
							{
								new global::Microsoft.UI.Xaml.Controls.XamlControlsResources(),
				global::Uno.UI.ResourceResolver.RetrieveDictionaryForSource("ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml", "Themes/Generic.xaml"),
				global::Uno.UI.ResourceResolver.RetrieveDictionaryForSource(__baseUri_Generic_1bed0379e953f799fa5a0bf50df4e891, "Themes/Generic.xaml")
							}
                        }, __p1 =>
						{

						// This completes the presenter's resource dictionary only after all three
						// merged dictionaries are in place, matching the IsParsing flag set at the
						// start of its initializer.
						__p1.CreationComplete();
						}))})
					}
				});
			}

			/// <summary>
			/// Trim warnings are suppressed for this method as well, since its base style is found
			/// by string key.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_118(object __ResourceOwner_1)
			{
				// The style's only setter is a margin of 2 on every side. All other presenter
				// values come from the HD_FlyoutPresenterStyle base.
				return __PreserveProperties<global::Microsoft.UI.Xaml.Style>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Style
				{
					TargetType = typeof(global::Microsoft.UI.Xaml.Controls.FlyoutPresenter),
					Setters =
					{
						(global::Microsoft.UI.Xaml.SetterBase)__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty, Value = new global::Microsoft.UI.Xaml.Thickness(2) }),
					}
				}, __p1 =>
					{
						// The base is resolved once when this style is built. A null result leaves
						// the style with no base, and a non-Style result throws on the cast.
						__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_FlyoutPresenterStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
				}));
			}

			/// <summary>
			/// Trim warnings are suppressed here too, for the string-keyed base style and brush
			/// lookups.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_119(object __ResourceOwner_1)
			{
				// This variant shares the base key of the previous method but sets no margin.
				// Instead it sets corner radius, padding and background, so the two variants
				// differ in exactly those properties.
				return __PreserveProperties<global::Microsoft.UI.Xaml.Style>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Style
				{
					// Padding 4,3,4,3 takes 8 units of width and 6 of height from the content area
					// inside the presenter.
					TargetType = typeof(global::Microsoft.UI.Xaml.Controls.FlyoutPresenter),
					Setters =
					{
						(global::Microsoft.UI.Xaml.SetterBase)__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.Controls.Control.CornerRadiusProperty, Value = new global::Microsoft.UI.Xaml.CornerRadius(4) }),(global::Microsoft.UI.Xaml.SetterBase)__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty, Value = new global::Microsoft.UI.Xaml.Thickness(4,3,4,3) }),(global::Microsoft.UI.Xaml.SetterBase)__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((global::Microsoft.UI.Xaml.Setter)global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues((new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty }), "SolidBackgroundFillColorTertiaryBrush", __ParseContext_, true, false), __p1 =>
						{
							// The background value is read once from the
							// SolidBackgroundFillColorTertiaryBrush key, after the setter has been
							// tied to that key.
							__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("SolidBackgroundFillColorTertiaryBrush", typeof(object), __ParseContext_);
						})),
					}
				}, __p1 =>
					{
						// Because this runs after the setters were added, this style's corner
						// radius, padding and background override any values the
						// HD_FlyoutPresenterStyle base sets for the same properties.
						__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_FlyoutPresenterStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
				}));
			}
		}
		#endregion
	}
}
