/*
 * Builds five XAML `Style` objects as private factory methods of a resource-dictionary provider
 * class; each method takes the resource owner and returns the style typed as `object`. Each style
 * gets its `TargetType` and, depending on the method, a list of setters, a `BasedOn` style, or
 * both. Constant values are assigned inline. Values tied to a resource key are looked up through
 * `ResourceResolverSingleton.Instance.ResolveResourceStatic` with the shared `__ParseContext_`.
 * Control templates are not built here: each `ControlTemplate` receives the owner and a `Build_…`
 * method that supplies its contents. Every created `Style`, `Setter` and `ControlTemplate` passes
 * through `GlobalStaticResources.__PreserveProperties` before use.
 */
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace Uno.UI.HotDesign.Client.Core
{
	public sealed partial class GlobalStaticResources
	{
		internal sealed partial class ResourceDictionarySingleton__Generic_1bed0379e953f799fa5a0bf50df4e891 : global::Uno.UI.IXamlResourceDictionaryProvider
		{
			/// <summary>
			/// IL2026 flags calls to members marked `RequiresUnreferencedCode`, and IL2111 flags
			/// reflection access to members carrying `DynamicallyAccessedMembers` annotations.
			/// Suppressing both stops the trimmer from reporting them for this method without
			/// changing what the method does at run time.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_5(object __ResourceOwner_1)
			{
				// Returns an `AutoSuggestBox` style. It starts with four constant setters, then
				// nine setters whose values are looked up by resource key, and ends with the
				// control template. `__ResourceOwner_1` is used only when that template is
				// created.
				return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Style>(new global::Microsoft.UI.Xaml.Style()
				{
					TargetType = typeof(global::Microsoft.UI.Xaml.Controls.AutoSuggestBox),
					Setters =
					{
						(global::Microsoft.UI.Xaml.SetterBase)global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
						{
							// Setting Stretch for `VerticalAlignment` and for both content
							// alignments lets the box and its content fill whatever space the
							// layout gives them, instead of sizing to content.
							Property = global::Microsoft.UI.Xaml.FrameworkElement.VerticalAlignmentProperty,
							Value = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch,
						}),
						(global::Microsoft.UI.Xaml.SetterBase)global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
						{
							Property = global::Microsoft.UI.Xaml.Controls.Control.VerticalContentAlignmentProperty,
							Value = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch,
						}),
						(global::Microsoft.UI.Xaml.SetterBase)global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
						{
							Property = global::Microsoft.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty,
							Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
						}),
						(global::Microsoft.UI.Xaml.SetterBase)global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
						{
							// With `IsTabStop` false, the outer `AutoSuggestBox` does not take
							// focus itself when the user presses Tab.
							Property = global::Microsoft.UI.Xaml.UIElement.IsTabStopProperty,
							Value = false,
						}),
						(global::Microsoft.UI.Xaml.SetterBase)global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(
							global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter
							{
								// This setter is created without a `Value` and handed, with its
								// resource key, to `ApplyThemeResourceUpdateValues`; the lambda
								// then sets `Value` from the resolver. For example, the key
								// `TextControlForeground` is resolved as `typeof(object)`, and
								// whatever object the resolver returns becomes `Foreground`'s
								// value.
								Property = global::Microsoft.UI.Xaml.Controls.Control.ForegroundProperty,
							}, "TextControlForeground", __ParseContext_),
							__p1 =>
							{
								// This key string must match the one passed to
								// `ApplyThemeResourceUpdateValues` just above. If only one of them
								// is changed, the two calls refer to different resources.
								__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TextControlForeground", typeof(global::System.Object), __ParseContext_);
							}
						)),
						(global::Microsoft.UI.Xaml.SetterBase)global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(
							global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter
							{
								Property = global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty,
							}, "TextControlBackground", __ParseContext_),
							__p1 =>
							{
								// Same pattern as the `Foreground` setter: the key
								// `TextControlBackground` appears twice and both copies must stay
								// equal.
								__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TextControlBackground", typeof(global::System.Object), __ParseContext_);
							}
						)),
						(global::Microsoft.UI.Xaml.SetterBase)global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(
							global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter
							{
								// `BorderBrush` and `BorderThickness` come from separate keys, so
								// a change to one resource leaves the other untouched.
								Property = global::Microsoft.UI.Xaml.Controls.Control.BorderBrushProperty,
							}, "ControlStrokeColorDefaultBrush", __ParseContext_),
							__p1 =>
							{
								__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ControlStrokeColorDefaultBrush", typeof(global::System.Object), __ParseContext_);
							}
						)),
						(global::Microsoft.UI.Xaml.SetterBase)global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(
							global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter
							{
								Property = global::Microsoft.UI.Xaml.Controls.Control.BorderThicknessProperty,
							}, "TextControlBorderThemeThickness", __ParseContext_),
							__p1 =>
							{
								__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TextControlBorderThemeThickness", typeof(global::System.Object), __ParseContext_);
							}
						)),
						(global::Microsoft.UI.Xaml.SetterBase)global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(
							global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter
							{
								Property = global::Microsoft.UI.Xaml.Controls.Control.FontFamilyProperty,
							}, "ContentControlThemeFontFamily", __ParseContext_),
							__p1 =>
							{
								__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ContentControlThemeFontFamily", typeof(global::System.Object), __ParseContext_);
							}
						)),
						(global::Microsoft.UI.Xaml.SetterBase)global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(
							global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter
							{
								// The `HD_` keys go through the same resolver route as the
								// platform keys; where they are defined is up to the resolver, not
								// this method.
								Property = global::Microsoft.UI.Xaml.Controls.Control.FontSizeProperty,
							}, "HD_BodyFontSize", __ParseContext_),
							__p1 =>
							{
								__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_BodyFontSize", typeof(global::System.Object), __ParseContext_);
							}
						)),
						(global::Microsoft.UI.Xaml.SetterBase)global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(
							new global::Microsoft.UI.Xaml.Setter
							{
								// Unlike the setters around it, this one is not passed to
								// `ApplyThemeResourceUpdateValues`. Its `Value` comes only from
								// resolving `HD_TextBoxStyle` inside the lambda.
								Property = global::Microsoft.UI.Xaml.Controls.AutoSuggestBox.TextBoxStyleProperty,
							},
							__p1 =>
							{
								__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_TextBoxStyle", typeof(global::System.Object), __ParseContext_);
							}
						)),
						(global::Microsoft.UI.Xaml.SetterBase)global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(
							global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter
							{
								Property = global::Microsoft.UI.Xaml.Controls.Control.FontWeightProperty,
							}, "HD_BodyFontWeight", __ParseContext_),
							__p1 =>
							{
								__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_BodyFontWeight", typeof(global::System.Object), __ParseContext_);
							}
						)),
						(global::Microsoft.UI.Xaml.SetterBase)global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(
							global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter
							{
								// `UseSystemFocusVisuals` is a bool property, so the resource
								// `IsApplicationFocusVisualKindReveal` has to resolve to a bool
								// for this setter to apply.
								Property = global::Microsoft.UI.Xaml.UIElement.UseSystemFocusVisualsProperty,
							}, "IsApplicationFocusVisualKindReveal", __ParseContext_),
							__p1 =>
							{
								__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("IsApplicationFocusVisualKindReveal", typeof(global::System.Object), __ParseContext_);
							}
						)),
						(global::Microsoft.UI.Xaml.SetterBase)global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(
							global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter
							{
								Property = global::Microsoft.UI.Xaml.Controls.Control.CornerRadiusProperty,
							}, "ControlCornerRadius", __ParseContext_),
							__p1 =>
							{
								// `CornerRadius` follows the same two-place key pattern as the
								// setters above it; the key `ControlCornerRadius` appears twice.
								__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ControlCornerRadius", typeof(global::System.Object), __ParseContext_);
							}
						)),
						(global::Microsoft.UI.Xaml.SetterBase)global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
						{
							// The template's content comes from
							// `Build_ResDicΞ4_StyΞ14_Set_ValΞ0_ConTem`, which is passed as a
							// method group together with the same owner that `Get_5` received.
							Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
							Value = global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ControlTemplate>(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ4_StyΞ14_Set_ValΞ0_ConTem)),
						}),
					},
				});
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_6(object __ResourceOwner_1)
			{
				// Returns an `AutoSuggestBox` style with no setters of its own. Everything it does
				// comes from `BasedOn`, which the lambda sets to the style resolved under
				// `HD_AutoSuggestBoxStyle`. The owner parameter is not used.
				return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Style>(
				Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(
					new global::Microsoft.UI.Xaml.Style()
					{
						TargetType = typeof(global::Microsoft.UI.Xaml.Controls.AutoSuggestBox),
					},
					__p1 =>
					{
						// The resolver's result is cast to `Style`. A null result passes through
						// and leaves the style with no base. A non-null object of any other type
						// makes the cast throw `InvalidCastException`.
						__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)(global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_AutoSuggestBoxStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_));
					}));
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_7(object __ResourceOwner_1)
			{
				// Returns a `BreadcrumbBarItem` style whose only setter attaches a resource
				// dictionary to the item through Uno Toolkit's `ResourceExtensions.Resources`.
				// `BasedOn` comes from the style resolved under `HD_BreadcrumbBarItemStyle`.
				return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Style>(
				Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(
				new global::Microsoft.UI.Xaml.Style()
				{
					TargetType = typeof(global::Microsoft.UI.Xaml.Controls.BreadcrumbBarItem),
					Setters =
					{
						(global::Microsoft.UI.Xaml.SetterBase)global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
						{
							Property = global::Uno.Toolkit.UI.ResourceExtensions.ResourcesProperty,
							Value = global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.ResourceDictionary>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(
								new global::Microsoft.UI.Xaml.ResourceDictionary
								{
									// `IsParsing` is set to true while the `ThemeDictionaries`
									// initializer runs, and the lambda below calls
									// `CreationComplete` once the object initializer has finished.
									// Keep the two together: they bracket the filling of this
									// dictionary.
									IsParsing = true,
									ThemeDictionaries =
									{
										["Light"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, __ResourceOwner_2 => new global::Microsoft.UI.Xaml.ResourceDictionary
										{
											// Each theme dictionary is created by a lambda handed
											// to `WeakResourceInitializer` along with
											// `__ResourceOwner_1`; the lambda's own
											// `__ResourceOwner_2` parameter is not used. Within
											// it, `AccentTextFillColorPrimaryBrush` becomes an
											// alias of `HD_GapBrush`, and
											// `BreadcrumbBarEllipsisFlyoutPresenterBackground`
											// becomes an alias of
											// `SolidBackgroundFillColorTertiaryBrush`.
											["AccentTextFillColorPrimaryBrush"] = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("HD_GapBrush", __ParseContext_),
											["BreadcrumbBarEllipsisFlyoutPresenterBackground"] = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SolidBackgroundFillColorTertiaryBrush", __ParseContext_),
										}),
										["Dark"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, __ResourceOwner_2 => new global::Microsoft.UI.Xaml.ResourceDictionary
										{
											// The Dark entries are identical to the Light ones, so
											// both keys resolve to the same resources under either
											// theme. An edit to one theme must be repeated in the
											// other to keep that true.
											["AccentTextFillColorPrimaryBrush"] = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("HD_GapBrush", __ParseContext_),
											["BreadcrumbBarEllipsisFlyoutPresenterBackground"] = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SolidBackgroundFillColorTertiaryBrush", __ParseContext_),
										}),
									},
								},
								__p1 =>
								{
									// This runs on the finished dictionary, after every theme
									// entry has been added, which matches the `IsParsing` flag set
									// in the initializer.
									__p1.CreationComplete();
								}
							)),
						}),
					},
				},
				__p1 =>
				{
					// Same cast rule as in `Get_6`: the resolved `HD_BreadcrumbBarItemStyle` must
					// be a `Style` or null, or the cast throws.
					__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)(global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_BreadcrumbBarItemStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_));
				}));
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_8(object __ResourceOwner_1)
			{
				// Returns a `BreadcrumbBarItem` style that replaces only `Template`. All other
				// values come from `BasedOn`, resolved under `DefaultBreadcrumbBarItemStyle` in
				// the lambda.
				return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Style>(
				Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(
					new global::Microsoft.UI.Xaml.Style()
					{
						TargetType = typeof(global::Microsoft.UI.Xaml.Controls.BreadcrumbBarItem),
						Setters =
						{
							(global::Microsoft.UI.Xaml.SetterBase)global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
							{
								// The item template's content comes from
								// `Build_ResDicΞ7_StyΞ0_Set_ValΞ0_ConTem`, created with this
								// method's owner; the owner is used nowhere else in `Get_8`.
								Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
								Value = global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ControlTemplate>(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ7_StyΞ0_Set_ValΞ0_ConTem)),
							}),
						},
					},
					__p1 =>
					{
						// The cast to `Style` follows the same rule as the other `BasedOn`
						// lookups: null passes through, and any other non-`Style` object throws.
						__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)(global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("DefaultBreadcrumbBarItemStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_));
					}));
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_9(object __ResourceOwner_1)
			{
				// Returns a `BreadcrumbBar` style made of two constant setters and a template.
				// Unlike `Get_6` through `Get_8`, it sets no `BasedOn`, so the style carries only
				// these three setters.
				return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Style>(new global::Microsoft.UI.Xaml.Style()
				{
					TargetType = typeof(global::Microsoft.UI.Xaml.Controls.BreadcrumbBar),
					Setters =
					{
						(global::Microsoft.UI.Xaml.SetterBase)global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
						{
							// `LandmarkType` set to Navigation marks the bar for UI Automation as
							// a navigation landmark, so assistive tools can find and jump to it.
							Property = global::Microsoft.UI.Xaml.Automation.AutomationProperties.LandmarkTypeProperty,
							Value = global::Microsoft.UI.Xaml.Automation.Peers.AutomationLandmarkType.Navigation,
						}),
						(global::Microsoft.UI.Xaml.SetterBase)global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
						{
							// With `IsTabStop` false, the bar itself is not a Tab target.
							Property = global::Microsoft.UI.Xaml.UIElement.IsTabStopProperty,
							Value = false,
						}),
						(global::Microsoft.UI.Xaml.SetterBase)global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
						{
							// The bar's template content comes from
							// `Build_ResDicΞ8_StyΞ2_Set_ValΞ0_ConTem`, which receives this
							// method's `__ResourceOwner_1`.
							Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
							Value = global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ControlTemplate>(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ8_StyΞ2_Set_ValΞ0_ConTem)),
						}),
					},
				});
			}
		}
	}
}
#pragma warning restore 114
#pragma warning restore 108
