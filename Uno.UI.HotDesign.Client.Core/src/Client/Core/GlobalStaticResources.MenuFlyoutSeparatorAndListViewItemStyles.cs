/*
 * Builds four WinUI Style objects for a resource dictionary provider: a MenuFlyoutSeparator style
 * that only inherits another style, a PathIcon sizing style, a complete ListViewItem style, and a
 * second ListViewItem style that overrides a few values on top of "ListViewItemExpanded". Each
 * getter creates a fresh Style, adds setters through chained And calls, and passes the result
 * through __PreserveProperties. Every resource lookup uses the shared __ParseContext_ member. The
 * __ResourceOwner_1 argument is used only by the two ListViewItem styles, which pass it to their
 * control templates and theme dictionaries.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using Uno.UI;
using Uno.UI.Helpers.Xaml;
using Uno.UI.Xaml;

namespace Uno.UI.HotDesign.Client.Core
{
	public sealed partial class GlobalStaticResources
	{
		#region ResourceDictionarySingleton__Generic_1bed0379e953f799fa5a0bf50df4e891
		internal sealed partial class ResourceDictionarySingleton__Generic_1bed0379e953f799fa5a0bf50df4e891 : global::Uno.UI.IXamlResourceDictionaryProvider
		{
			/// <summary>
			/// Get_125 has no setters of its own, so everything a MenuFlyoutSeparator gets from
			/// this style comes from the resolved base style.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_125(object __ResourceOwner_1)
			{
				return __PreserveProperties(new global::Microsoft.UI.Xaml.Style() { TargetType = typeof(Microsoft.UI.Xaml.Controls.MenuFlyoutSeparator) }
				.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply
				(
					__p1 =>
					{
						// The base is looked up by key while the style is built. The cast passes
						// null through, but throws InvalidCastException if the key resolves to
						// something other than a Style.
						__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)(object)Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_MenuFlyoutSeparatorStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
					}
				));
			}

			/// <summary>
			/// Gives PathIcon a fixed 24 by 24 box centred in its slot. The owner argument is not
			/// used.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_205(object __ResourceOwner_1)
			{
				return __PreserveProperties(new global::Microsoft.UI.Xaml.Style() { TargetType = typeof(Microsoft.UI.Xaml.Controls.PathIcon) }
				.And(__this => __this.Setters.Add(
					__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
					{
						Property = Microsoft.UI.Xaml.FrameworkElement.HeightProperty,
						Value = 24d,
					}
					)
				))
				.And(__this => __this.Setters.Add(
					__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
					{
						Property = Microsoft.UI.Xaml.FrameworkElement.WidthProperty,
						Value = 24d,
					}
					)
				))
				.And(__this => __this.Setters.Add(
					__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
					{
						// The negative margin shrinks the space the icon takes in layout. The
						// desired size is 24 + (-4) + (-4) = 16 in each direction, while the icon
						// itself is still drawn at 24, so it spills 4 units past each edge.
						Property = Microsoft.UI.Xaml.FrameworkElement.MarginProperty,
						Value = new Microsoft.UI.Xaml.Thickness(-4d),
					}
					)
				))
				.And(__this => __this.Setters.Add(
					__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
					{
						Property = Microsoft.UI.Xaml.FrameworkElement.VerticalAlignmentProperty,
						Value = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
					}
					)
				))
				.And(__this => __this.Setters.Add(
					__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
					{
						Property = Microsoft.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty,
						Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
					}
					)
				))
				);
			}

			/// <summary>
			/// Builds the complete default look for ListViewItem: theme-driven fonts, colours,
			/// minimum size and focus visuals, fixed layout values, and a control template.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_206(object __ResourceOwner_1)
			{
				// Setters that depend on the theme follow one pattern: the setter is given the key
				// through ApplyThemeResourceUpdateValues, and its Value is also filled right away
				// from a static lookup of the same key. Fixed values are set directly.
				return __PreserveProperties(new global::Microsoft.UI.Xaml.Style() { TargetType = typeof(Microsoft.UI.Xaml.Controls.ListViewItem) }
				.And(__this => __this.Setters.Add(
					__PreserveProperties(new global::Microsoft.UI.Xaml.Setter() { Property = Microsoft.UI.Xaml.Controls.Control.FontFamilyProperty }
						.ApplyThemeResourceUpdateValues("ContentControlThemeFontFamily", __ParseContext_, true, false)
						.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply
						(
							__p1 =>
							{
								// The lookup asks for System.Object, so whatever type the key
								// resolves to is stored as the value without a cast.
								__p1.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ContentControlThemeFontFamily", typeof(global::System.Object), __ParseContext_);
							}
						)
					)
				))
				.And(__this => __this.Setters.Add(
					__PreserveProperties(new global::Microsoft.UI.Xaml.Setter() { Property = Microsoft.UI.Xaml.Controls.Control.FontSizeProperty }
						.ApplyThemeResourceUpdateValues("ControlContentThemeFontSize", __ParseContext_, true, false)
						.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply
						(
							__p1 =>
							{
								__p1.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ControlContentThemeFontSize", typeof(global::System.Object), __ParseContext_);
							}
						)
					)
				))
				.And(__this => __this.Setters.Add(
					__PreserveProperties(new global::Microsoft.UI.Xaml.Setter() { Property = Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty }
						.ApplyThemeResourceUpdateValues("ListViewItemBackground", __ParseContext_, true, false)
						.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply
						(
							__p1 =>
							{
								__p1.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ListViewItemBackground", typeof(global::System.Object), __ParseContext_);
							}
						)
					)
				))
				.And(__this => __this.Setters.Add(
					__PreserveProperties(new global::Microsoft.UI.Xaml.Setter() { Property = Microsoft.UI.Xaml.Controls.Control.ForegroundProperty }
						.ApplyThemeResourceUpdateValues("ListViewItemForeground", __ParseContext_, true, false)
						.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply
						(
							__p1 =>
							{
								__p1.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ListViewItemForeground", typeof(global::System.Object), __ParseContext_);
							}
						)
					)
				))
				.And(__this => __this.Setters.Add(
					__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
					{
						// Local tab navigation keeps Tab cycling among the elements inside the
						// item's subtree before focus leaves it.
						Property = Microsoft.UI.Xaml.Controls.Control.TabNavigationProperty,
						Value = global::Microsoft.UI.Xaml.Input.KeyboardNavigationMode.Local,
					}
					)
				))
				.And(__this => __this.Setters.Add(
					__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
					{
						Property = Microsoft.UI.Xaml.UIElement.IsHoldingEnabledProperty,
						Value = true,
					}
					)
				))
				.And(__this => __this.Setters.Add(
					__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
					{
						// Thickness takes left, top, right, bottom, so this gives 12 units of
						// horizontal padding and none vertically.
						Property = Microsoft.UI.Xaml.Controls.Control.PaddingProperty,
						Value = new Microsoft.UI.Xaml.Thickness(12d, 0d, 12d, 0d),
					}
					)
				))
				.And(__this => __this.Setters.Add(
					__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
					{
						Property = Microsoft.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty,
						Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
					}
					)
				))
				.And(__this => __this.Setters.Add(
					__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
					{
						Property = Microsoft.UI.Xaml.Controls.Control.VerticalContentAlignmentProperty,
						Value = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
					}
					)
				))
				.And(__this => __this.Setters.Add(
					__PreserveProperties(new global::Microsoft.UI.Xaml.Setter() { Property = Microsoft.UI.Xaml.FrameworkElement.MinWidthProperty }
						.ApplyThemeResourceUpdateValues("ListViewItemMinWidth", __ParseContext_, true, false)
						.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply
						(
							__p1 =>
							{
								__p1.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ListViewItemMinWidth", typeof(global::System.Object), __ParseContext_);
							}
						)
					)
				))
				.And(__this => __this.Setters.Add(
					__PreserveProperties(new global::Microsoft.UI.Xaml.Setter() { Property = Microsoft.UI.Xaml.FrameworkElement.MinHeightProperty }
						.ApplyThemeResourceUpdateValues("ListViewItemMinHeight", __ParseContext_, true, false)
						.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply
						(
							__p1 =>
							{
								__p1.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ListViewItemMinHeight", typeof(global::System.Object), __ParseContext_);
							}
						)
					)
				))
				.And(__this => __this.Setters.Add(
					__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
					{
						// Drop is turned off for the item itself, so it accepts no dropped data
						// unless another style or an instance sets it back.
						Property = Microsoft.UI.Xaml.UIElement.AllowDropProperty,
						Value = false,
					}
					)
				))
				.And(__this => __this.Setters.Add(
					__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
					{
						Property = Microsoft.UI.Xaml.UIElement.UseSystemFocusVisualsProperty,
						Value = true,
					}
					)
				))
				.And(__this => __this.Setters.Add(
					__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
					{
						// A zero focus margin draws the focus rectangle exactly on the item's
						// bounds.
						Property = Microsoft.UI.Xaml.FrameworkElement.FocusVisualMarginProperty,
						Value = new Microsoft.UI.Xaml.Thickness(0d),
					}
					)
				))
				.And(__this => __this.Setters.Add(
					__PreserveProperties(new global::Microsoft.UI.Xaml.Setter() { Property = Microsoft.UI.Xaml.FrameworkElement.FocusVisualPrimaryBrushProperty }
						.ApplyThemeResourceUpdateValues("ListViewItemFocusVisualPrimaryBrush", __ParseContext_, true, false)
						.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply
						(
							__p1 =>
							{
								__p1.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ListViewItemFocusVisualPrimaryBrush", typeof(global::System.Object), __ParseContext_);
							}
						)
					)
				))
				.And(__this => __this.Setters.Add(
					__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
					{
						// The primary focus outline is 2 units wide on every side. The secondary
						// one below is 1 unit wide, and both take their colours from theme
						// resources.
						Property = Microsoft.UI.Xaml.FrameworkElement.FocusVisualPrimaryThicknessProperty,
						Value = new Microsoft.UI.Xaml.Thickness(2d),
					}
					)
				))
				.And(__this => __this.Setters.Add(
					__PreserveProperties(new global::Microsoft.UI.Xaml.Setter() { Property = Microsoft.UI.Xaml.FrameworkElement.FocusVisualSecondaryBrushProperty }
						.ApplyThemeResourceUpdateValues("ListViewItemFocusVisualSecondaryBrush", __ParseContext_, true, false)
						.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply
						(
							__p1 =>
							{
								__p1.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ListViewItemFocusVisualSecondaryBrush", typeof(global::System.Object), __ParseContext_);
							}
						)
					)
				))
				.And(__this => __this.Setters.Add(
					__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
					{
						Property = Microsoft.UI.Xaml.FrameworkElement.FocusVisualSecondaryThicknessProperty,
						Value = new Microsoft.UI.Xaml.Thickness(1d),
					}
					)
				))
				.And(__this => __this.Setters.Add(
					__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
					{
						// The template is not built here. ControlTemplate receives the owner and
						// the builder method Build_ResDicΞ205_StyΞ18_Set_ValΞ0_ConTem, which are
						// used whenever the template is applied.
						Property = Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
						Value = __PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(
							__ResourceOwner_1,
							Build_ResDicΞ205_StyΞ18_Set_ValΞ0_ConTem
						)
						),
					}
					)
				))
				);
			}

			/// <summary>
			/// Builds a compact ListViewItem variant. Its own setters override the setters of the
			/// same properties in the base style set at the end, and the rest is inherited.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_207(object __ResourceOwner_1)
			{
				// All setters are added before BasedOn is assigned in the final XamlApply. Order
				// does not matter here, because a style's own setters take precedence over its
				// base style's setters no matter when BasedOn is set.
				return __PreserveProperties(new global::Microsoft.UI.Xaml.Style() { TargetType = typeof(Microsoft.UI.Xaml.Controls.ListViewItem) }
				.And(__this => __this.Setters.Add(
					__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
					{
						Property = Microsoft.UI.Xaml.Controls.Control.BorderThicknessProperty,
						Value = new Microsoft.UI.Xaml.Thickness(0d),
					}
					)
				))
				.And(__this => __this.Setters.Add(
					__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
					{
						// The horizontal padding is 10 units on left and right and 0 on top and
						// bottom, narrower than the 12 used by Get_206.
						Property = Microsoft.UI.Xaml.Controls.Control.PaddingProperty,
						Value = new Microsoft.UI.Xaml.Thickness(10d, 0d, 10d, 0d),
					}
					)
				))
				.And(__this => __this.Setters.Add(
					__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
					{
						Property = Microsoft.UI.Xaml.FrameworkElement.MarginProperty,
						Value = new Microsoft.UI.Xaml.Thickness(0d),
					}
					)
				))
				.And(__this => __this.Setters.Add(
					__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
					{
						// The fixed height of 32 matches the ListViewItemMinHeight of 32 that both
						// theme dictionaries below supply, so neither theme's minimum pushes the
						// item past this height.
						Property = Microsoft.UI.Xaml.FrameworkElement.HeightProperty,
						Value = 32d,
					}
					)
				))
				.And(__this => __this.Setters.Add(
					__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
					{
						// Attaches an item-level resource dictionary through the Uno Toolkit
						// attached property, so lookups made inside the item find these theme
						// entries first. IsParsing is set in the initializer, and CreationComplete
						// is called only after both theme dictionaries are filled in.
						Property = Uno.Toolkit.UI.ResourceExtensions.ResourcesProperty,
						Value = __PreserveProperties(new Microsoft.UI.Xaml.ResourceDictionary()
						{
							IsParsing = true,
							ThemeDictionaries = 
							{
								["Dark"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, __ResourceOwner_2 => new global::Microsoft.UI.Xaml.ResourceDictionary()
								{
									// Each theme dictionary is built by a lambda handed to
									// WeakResourceInitializer together with the owner, rather than
									// being created inline. Dark and Light hold the same single
									// entry, so the minimum height does not change with the theme.
									["ListViewItemMinHeight"] = __PreserveProperties(32d),
								}
								),
								["Light"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, __ResourceOwner_2 => new global::Microsoft.UI.Xaml.ResourceDictionary()
								{
									["ListViewItemMinHeight"] = __PreserveProperties(32d),
								}
								),
							},
						}
						.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply
						(
							__p1 => 
								{
									// This runs on the finished dictionary, after its
									// ThemeDictionaries collection has been populated by the
									// object initializer.
									__p1.CreationComplete();
								}
						)
						),
					}
					)
				))
				.And(__this => __this.Setters.Add(
					__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
					{
						// This replaces the base style's template with one produced by
						// Build_ResDicΞ206_StyΞ5_Set_ValΞ0_ConTem, again given the owner so the
						// template can be instantiated later.
						Property = Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
						Value = __PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(
							__ResourceOwner_1,
							Build_ResDicΞ206_StyΞ5_Set_ValΞ0_ConTem
						)
						),
					}
					)
				))
				.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply
				(
					__p1 =>
					{
						// As in Get_125, the base style is resolved by key when the style is
						// built. A resource of any type other than Style throws at the cast, and a
						// null result leaves the style with no base.
						__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)(object)Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ListViewItemExpanded", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
					}
				));
			}

		}
		#endregion
	}
}
