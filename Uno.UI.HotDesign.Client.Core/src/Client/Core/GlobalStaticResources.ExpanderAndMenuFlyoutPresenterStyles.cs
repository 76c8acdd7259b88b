/*
 * Builds four Style objects for a resource dictionary, one per Get_ method: an Expander header
 * style, a ToggleButton style, and two MenuFlyoutPresenter styles. Each method fills the Setters
 * collection first and returns the Style. Where a style has a BasedOn, it is resolved by key in a
 * lambda that runs on the built Style. Every method receives the resource owner object and passes
 * it to its ControlTemplate, and to the theme dictionary initializers in the Expander style.
 * Resource keys are resolved through the shared ResourceResolverSingleton with the class's parse
 * context, so each value depends on what that resolver can find when the style is created.
 */
namespace Uno.UI.HotDesign.Client.Core
{
	public sealed partial class GlobalStaticResources
	{
		internal sealed partial class ResourceDictionarySingleton__Generic_1bed0379e953f799fa5a0bf50df4e891 : global::Uno.UI.IXamlResourceDictionaryProvider
		{
			/// <summary>
			/// Returns the Expander style: square corners, a transparent background, themed border
			/// brush and thickness, fixed spacing, and a local resource dictionary that redefines
			/// header keys for both themes.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_112(object __ResourceOwner_1)
			{
				// The finished Style is held in a local so it can be handed to
				// __PreserveProperties before being returned.
				var WRI_1 = new global::Microsoft.UI.Xaml.Style()
				{
					TargetType = typeof(global::Microsoft.UI.Xaml.Controls.Expander),
					Setters =
					{
						__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
						{
							// CornerRadius(0.0) applies zero to all four corners, which gives the
							// Expander square edges.
							Property = global::Microsoft.UI.Xaml.Controls.Control.CornerRadiusProperty,
							Value = new global::Microsoft.UI.Xaml.CornerRadius(0.0)
						}),
						__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
						{
							Property = global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty,
							Value = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent)
						}),
						__PreserveProperties(Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter
						{
							// ApplyThemeResourceUpdateValues ties this setter to the ThemeResource
							// key "ExpanderHeaderBorderBrush". The setter is created without a
							// Value, and the lambda below supplies the first value.
							Property = global::Microsoft.UI.Xaml.Controls.Control.BorderBrushProperty
						}, "ExpanderHeaderBorderBrush", __ParseContext_, true, false).Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((global::Microsoft.UI.Xaml.Setter __p1) =>
						{
							// The key is resolved as plain object and assigned with an "as object"
							// cast, so a missing key leaves the Value null instead of throwing
							// here.
							__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
								key: (@"ExpanderHeaderBorderBrush"),
								requestedType: typeof(object),
								parseContext: __ParseContext_) as global::System.Object;
						})),
						__PreserveProperties(Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter
						{
							Property = global::Microsoft.UI.Xaml.Controls.Control.BorderThicknessProperty
						}, "ExpanderHeaderBorderThickness", __ParseContext_, true, false).Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((global::Microsoft.UI.Xaml.Setter __p1) =>
						{
							__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
								key: (@"ExpanderHeaderBorderThickness"),
								requestedType: typeof(object),
								parseContext: __ParseContext_) as global::System.Object;
						})),
						__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
						{
							// Thickness is ordered left, top, right, bottom, so content gets only
							// 4 units of top padding.
							Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty,
							Value = new global::Microsoft.UI.Xaml.Thickness(0.0, 4.0, 0.0, 0.0)
						}),
						__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
						{
							// This margin leaves 7 units above the Expander and 10 below it, with
							// none at the sides.
							Property = global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty,
							Value = new global::Microsoft.UI.Xaml.Thickness(0.0, 7.0, 0.0, 10.0)
						}),
						__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
						{
							Property = global::Microsoft.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty,
							Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch
						}),
						__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
						{
							// Unlike the border setters, the two content-alignment setters get no
							// ApplyThemeResourceUpdateValues call, so their values come from a
							// single static lookup when the style is built.
							Property = global::Microsoft.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty
						}.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((global::Microsoft.UI.Xaml.Setter __p1) =>
						{
							__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
								key: (@"ExpanderHeaderHorizontalContentAlignment"),
								requestedType: typeof(object),
								parseContext: __ParseContext_) as global::System.Object;
						})),
						__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
						{
							Property = global::Microsoft.UI.Xaml.Controls.Control.VerticalContentAlignmentProperty
						}.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((global::Microsoft.UI.Xaml.Setter __p1) =>
						{
							__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
								key: (@"ExpanderHeaderVerticalContentAlignment"),
								requestedType: typeof(object),
								parseContext: __ParseContext_) as global::System.Object;
						})),
						__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
						{
							// Sets the Uno Toolkit attached Resources property, so every Expander
							// using this style carries its own dictionary of header keys.
							Property = global::Uno.Toolkit.UI.ResourceExtensions.ResourcesProperty,
							Value = __PreserveProperties(new global::Microsoft.UI.Xaml.ResourceDictionary
							{
								// IsParsing is set to true before the entries are added and is
								// paired with the CreationComplete call at the end of this
								// dictionary.
								IsParsing = true,
								MergedDictionaries =
								{
									new global::Microsoft.UI.Xaml.ResourceDictionary
									{
										// The merged dictionary provides "ExpanderHeaderPadding"
										// regardless of the active theme, and holds the same value
										// the theme dictionaries define.
										[ "ExpanderHeaderPadding"] = __PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(0.0, 4.0, 0.0, 0.0))
									}
								},
								ThemeDictionaries =
								{
									[ "Light"] = new Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, __ResourceOwner_2 => new global::Microsoft.UI.Xaml.ResourceDictionary
									{
										// The Light and Dark dictionaries hold identical entries,
										// so switching theme does not change these header values.
										// The background is an alias of
										// "SubtleFillColorTransparentBrush", not a new brush.
										[ "ExpanderHeaderBackground"] = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SubtleFillColorTransparentBrush", __ParseContext_),
										[ "ExpanderHeaderBorderThickness"] = __PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(0.0, 0.0, 0.0, 1.0)),
										[ "ExpanderChevronMargin"] = __PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(20.0, 0.0, 0.0, 0.0)),
										[ "ExpanderChevronButtonSize"] = __PreserveProperties(24.0),
										[ "ExpanderHeaderPadding"] = __PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(0.0, 4.0, 0.0, 0.0))
									}),
									[ "Dark"] = new Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, __ResourceOwner_2 => new global::Microsoft.UI.Xaml.ResourceDictionary
									{
										// Keep this Dark entry in step with the Light one above. A
										// key added to only one theme would be missing when the
										// other theme is active.
										[ "ExpanderHeaderBackground"] = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SubtleFillColorTransparentBrush", __ParseContext_),
										[ "ExpanderHeaderBorderThickness"] = __PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(0.0, 0.0, 0.0, 1.0)),
										[ "ExpanderChevronMargin"] = __PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(20.0, 0.0, 0.0, 0.0)),
										[ "ExpanderChevronButtonSize"] = __PreserveProperties(24.0),
										[ "ExpanderHeaderPadding"] = __PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(0.0, 4.0, 0.0, 0.0))
									})
								}
							}.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((global::Microsoft.UI.Xaml.ResourceDictionary __p1) =>
{
								// Closes the parsing phase opened by IsParsing = true, once all
								// merged and theme dictionaries have been attached.
								__p1.CreationComplete();
							}))
						}),
						__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
						{
							// The template comes from the Build_ResDicΞ111_StyΞ10_Set_ValΞ0_ConTem
							// builder and is tied to the same resource owner passed into this
							// method.
							Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
							Value = __PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(
							__ResourceOwner_1,
							Build_ResDicΞ111_StyΞ10_Set_ValΞ0_ConTem))
						}),
					}
				}.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((global::Microsoft.UI.Xaml.Style __p1) =>
				{
					// BasedOn is looked up after the setters are built. Setters in this style
					// override those from "ExpanderHeaderDownStyle" for the same property, and a
					// missing key leaves BasedOn null.
					__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)(Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
									key: (@"ExpanderHeaderDownStyle"),
									requestedType: typeof(global::Microsoft.UI.Xaml.Style),
									parseContext: __ParseContext_) as object);
				});
				return  __PreserveProperties(WRI_1);
			}

			/// <summary>
			/// Returns the ToggleButton style with left-aligned content, padding taken from a
			/// resource, and its own template. It has no BasedOn.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_113(object __ResourceOwner_1)
			{
				var WRI_2 = new global::Microsoft.UI.Xaml.Style()
				{
					TargetType = typeof(global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton),
					Setters =
					{
						__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
						{
							// Padding comes from the key "ExpanderHeaderPadding", the same key the
							// Expander style defines as Thickness(0, 4, 0, 0). It is read once
							// through a static lookup and is not registered for theme updates.
							Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty
						}.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((global::Microsoft.UI.Xaml.Setter __p1) =>
						{
							__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
								key: (@"ExpanderHeaderPadding"),
								requestedType: typeof(object),
								parseContext: __ParseContext_) as global::System.Object;
						})),
						__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
						{
							// Left alignment places the button content against its left edge and
							// ignores any remaining width.
							Property = global::Microsoft.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty,
							Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Left
						}),
						__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
						{
							// The template comes from the Build_ResDicΞ112_StyΞ2_Set_ValΞ0_ConTem
							// builder and is tied to this method's resource owner.
							Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
							Value = __PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(
							__ResourceOwner_1,
							Build_ResDicΞ112_StyΞ2_Set_ValΞ0_ConTem))
						}),
					}
				};
				return  __PreserveProperties(WRI_2);
			}

			/// <summary>
			/// Returns a standalone MenuFlyoutPresenter style with rounded corners, a themed
			/// background, a minimum width and a resource dictionary that merges the control
			/// resources.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_114(object __ResourceOwner_1)
			{
				var WRI_3 = new global::Microsoft.UI.Xaml.Style()
				{
					TargetType = typeof(global::Microsoft.UI.Xaml.Controls.MenuFlyoutPresenter),
					Setters =
					{
						__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
						{
							// CornerRadius(7.0) rounds all four corners by 7 units.
							Property = global::Microsoft.UI.Xaml.Controls.Control.CornerRadiusProperty,
							Value = new global::Microsoft.UI.Xaml.CornerRadius(7.0)
						}),
						__PreserveProperties(Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter
						{
							// The background is bound to the ThemeResource key
							// "SolidBackgroundFillColorTertiaryBrush", and the lambda resolves its
							// initial value with the same parse context.
							Property = global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty
						}, "SolidBackgroundFillColorTertiaryBrush", __ParseContext_, true, false).Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((global::Microsoft.UI.Xaml.Setter __p1) =>
						{
							__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
								key: (@"SolidBackgroundFillColorTertiaryBrush"),
								requestedType: typeof(object),
								parseContext: __ParseContext_) as global::System.Object;
						})),
						__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
						{
							Property = global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty,
							Value = new global::Microsoft.UI.Xaml.Thickness(2.0)
						}),
						__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
						{
							// The two-argument Thickness sets left and right to 1 and top and
							// bottom to 2.
							Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty,
							Value = new global::Microsoft.UI.Xaml.Thickness(1.0, 2.0)
						}),
						__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
						{
							// MinWidth is a double, so 200.0 keeps the menu at least 200 units
							// wide however short its items are.
							Property = global::Microsoft.UI.Xaml.FrameworkElement.MinWidthProperty,
							Value = 200.0
						}),
						__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
						{
							Property = global::Microsoft.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty,
							Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Center
						}),
						__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
						{
							Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
							Value = __PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(
							__ResourceOwner_1,
							Build_ResDicΞ113_StyΞ6_Set_ValΞ0_ConTem))
						}),
						__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
						{
							// This Resources setter is added after the Template setter. Its
							// dictionary merges XamlControlsResources and the
							// "Themes/Generic.xaml" dictionary, found relative to the class's base
							// URI.
							Property = global::Uno.Toolkit.UI.ResourceExtensions.ResourcesProperty,
							Value = __PreserveProperties(new global::Microsoft.UI.Xaml.ResourceDictionary
							{
								// The dictionary is marked as parsing while both merged
								// dictionaries are added, and CreationComplete below ends that
								// state.
								IsParsing = true,
								MergedDictionaries =
								{
									new global::Microsoft.UI.Xaml.Controls.XamlControlsResources(),
									global::Uno.UI.ResourceResolver.RetrieveDictionaryForSource(__baseUri_Generic_1bed0379e953f799fa5a0bf50df4e891, "Themes/Generic.xaml")
								}
							}.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((global::Microsoft.UI.Xaml.ResourceDictionary __p1) =>
{
								// Runs once the merged dictionary list is complete and before the
								// dictionary is stored as the setter's Value.
								__p1.CreationComplete();
							}))
						}),
					}
				};
				return  __PreserveProperties(WRI_3);
			}

			/// <summary>
			/// Returns a MenuFlyoutPresenter style that changes only the margin and takes its other
			/// setters from "HD_ToolBarMenuFlyoutPresenterStyle".
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_115(object __ResourceOwner_1)
			{
				var WRI_4 = new global::Microsoft.UI.Xaml.Style()
				{
					TargetType = typeof(global::Microsoft.UI.Xaml.Controls.MenuFlyoutPresenter),
					Setters =
					{
						__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
						{
							// The margin is left 6, top -8, right 2, bottom 0. The negative top
							// pulls the presenter 8 units up toward the element that opened it.
							Property = global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty,
							Value = new global::Microsoft.UI.Xaml.Thickness(6.0, -8.0, 2.0, 0.0)
						}),
					}
				}.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((global::Microsoft.UI.Xaml.Style __p1) =>

				{
					// Because this style is based on "HD_ToolBarMenuFlyoutPresenterStyle", its
					// single Margin setter replaces any Margin from that base. All other
					// properties come from the base style.
					__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)(Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
									key: (@"HD_ToolBarMenuFlyoutPresenterStyle"),
									requestedType: typeof(global::Microsoft.UI.Xaml.Style),
									parseContext: __ParseContext_) as object);
				});
				// The style is passed through __PreserveProperties on return, as the other three
				// methods do.
				return  __PreserveProperties(WRI_4);
			}
		}
	}
}
