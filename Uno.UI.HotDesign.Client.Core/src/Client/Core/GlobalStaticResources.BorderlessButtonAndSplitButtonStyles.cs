/*
 * Builds Style objects for Button, ToggleButton, Grid and SplitButton, one per method from Get_52
 * to Get_57. Each method takes the resource owner and returns the finished style as object. Every
 * method follows the same path: create a Style with a fixed TargetType, then add Setter objects
 * one at a time to style.Setters. Some methods then resolve another style by key and assign it to
 * BasedOn as their final step. Values that come from resources are looked up through
 * ResourceResolverSingleton with the shared __ParseContext_ field, so that context must be
 * available whenever these methods run. The owner argument is passed on only in Get_52 and Get_53,
 * to a control template and to theme dictionary initializers.
 */
using Uno.UI.Helpers.Xaml;

namespace Uno.UI.HotDesign.Client.Core;

public sealed partial class GlobalStaticResources
{
    internal sealed partial class ResourceDictionarySingleton__Generic_1bed0379e953f799fa5a0bf50df4e891 : global::Uno.UI.IXamlResourceDictionaryProvider
    {
        /// <summary>
        /// Builds a Button style that is 32 units tall, with a 1-unit border thickness, 4-unit
        /// rounded corners and a transparent background. Its content is aligned left behind 8 units
        /// of left-only padding. No BasedOn is assigned, so only these six setters and the template
        /// supplied here shape the button, with no other keyed style underneath.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
        private object Get_52(object __ResourceOwner_1)
        {
#pragma warning disable CS0169 // The field is never used
#pragma warning disable CS0219 // The variable is assigned but its value is never used
#pragma warning disable CS8632 // The annotation for nullable reference types should only be used in code within a '#nullable' annotations context
            var style = new global::Microsoft.UI.Xaml.Style()
            {
                TargetType = typeof(global::Microsoft.UI.Xaml.Controls.Button),
            };
            // Thickness with a single argument applies the same value to all four sides, here 1 on
            // left, top, right and bottom.
            var setter = __PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
            {
                Property = global::Microsoft.UI.Xaml.Controls.Control.BorderThicknessProperty,
                Value = new global::Microsoft.UI.Xaml.Thickness(1.0),
            });
            style.Setters.Add(setter);
            var setter0 = __PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
            {
                Property = global::Microsoft.UI.Xaml.FrameworkElement.HeightProperty,
                Value = 32.0d,
            });
            style.Setters.Add(setter0);
            var setter1 = __PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
            {
                // CornerRadius with one value rounds all four corners equally, here by 4 units.
                Property = global::Microsoft.UI.Xaml.Controls.Control.CornerRadiusProperty,
                Value = new global::Microsoft.UI.Xaml.CornerRadius(4.0d),
            });
            style.Setters.Add(setter1);
            var setter2 = __PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
            {
                // The four-argument Thickness order is left, top, right, bottom, so (8, 0, 0, 0)
                // adds space only on the left edge, which pairs with the Left content alignment
                // set next.
                Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty,
                Value = new global::Microsoft.UI.Xaml.Thickness(8.0d, 0.0d, 0.0d, 0.0d),
            });
            style.Setters.Add(setter2);
            var setter3 = __PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
            {
                Property = global::Microsoft.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty,
                Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Left,
            });
            style.Setters.Add(setter3);
            var setter4 = __PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
            {
                // A new SolidColorBrush is built from the Transparent color on every call, so
                // styles returned by separate calls do not share one brush instance.
                Property = global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty,
                Value = 
				new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.@Transparent)
,
            });
            style.Setters.Add(setter4);
            var setter5 = __PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
            {
                // The template is created from the Build_ResDicΞ51_StyΞ6_Set_ValΞ0_ConTem builder
                // together with the owner passed into this method. Template defines the control's
                // visual tree, so changing this setter changes how every part of the button is
                // drawn.
                Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
                Value = 
				__PreserveProperties(		new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ51_StyΞ6_Set_ValΞ0_ConTem)
)
,
            });
            style.Setters.Add(setter5);

            return __PreserveProperties(style);
#pragma warning restore CS0169 // The field is never used
#pragma warning restore CS0219 // The variable is assigned but its value is never used
#pragma warning restore CS8632 // The annotation for nullable reference types should only be used in code within a '#nullable' annotations context
        }

        /// <summary>
        /// Builds a ToggleButton style that layers local setters over the style resolved from the
        /// key ExpanderHeaderDownStyle. Under standard BasedOn behavior, its own setters win over
        /// the base style's setters for the same property. Most values come from ExpanderHeader
        /// resource keys. The style also attaches a ResourceDictionary that defines three of those
        /// keys for both the Light and Dark themes.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
        private object Get_53(object __ResourceOwner_1)
        {
#pragma warning disable CS0169 // The field is never used
#pragma warning disable CS0219 // The variable is assigned but its value is never used
#pragma warning disable CS8632 // The annotation for nullable reference types should only be used in code within a '#nullable' annotations context
            var style = new global::Microsoft.UI.Xaml.Style()
            {
                TargetType = typeof(global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton),
            };
            var setter = __PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
            {
                // A corner radius of 0 gives square corners, overriding any rounding the base
                // style sets.
                Property = global::Microsoft.UI.Xaml.Controls.Control.CornerRadiusProperty,
                Value = new global::Microsoft.UI.Xaml.CornerRadius(0.0d),
            });
            style.Setters.Add(setter);
            // Background, BorderBrush and BorderThickness first register their key through
            // ApplyThemeResourceUpdateValues and then receive an initial value from
            // ResolveResourceStatic. Padding and the two content alignments further down only
            // receive the resolved value, without that registration.
            var setter0 = __PreserveProperties(((new global::Microsoft.UI.Xaml.Setter()
            {
                Property = global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty,
            }.ApplyThemeResourceUpdateValues("ExpanderHeaderBackground", @__ParseContext_, true, false)).Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 => 
            {
                // The key is resolved with typeof(object) and the shared __ParseContext_. The
                // result is assigned to Value in this lambda without any conversion.
                __p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ExpanderHeaderBackground", typeof(object), __ParseContext_);
            })));
            style.Setters.Add(setter0);
            var setter1 = __PreserveProperties(((new global::Microsoft.UI.Xaml.Setter()
            {
                Property = global::Microsoft.UI.Xaml.Controls.Control.BorderBrushProperty,
            }.ApplyThemeResourceUpdateValues("ExpanderHeaderBorderBrush", @__ParseContext_, true, false)).Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 => 
            {
                // ExpanderHeaderBorderBrush is not one of the keys defined in the attached
                // dictionary below, unlike the background, border thickness and padding keys.
                __p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ExpanderHeaderBorderBrush", typeof(object), __ParseContext_);
            })));
            style.Setters.Add(setter1);
            var setter2 = __PreserveProperties(((new global::Microsoft.UI.Xaml.Setter()
            {
                Property = global::Microsoft.UI.Xaml.Controls.Control.BorderThicknessProperty,
            }.ApplyThemeResourceUpdateValues("ExpanderHeaderBorderThickness", @__ParseContext_, true, false)).Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 => 
            {
                // ExpanderHeaderBorderThickness is defined in the attached dictionary below as
                // zero on all four sides in both themes.
                __p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ExpanderHeaderBorderThickness", typeof(object), __ParseContext_);
            })));
            style.Setters.Add(setter2);
            var setter3 = __PreserveProperties(((new global::Microsoft.UI.Xaml.Setter()
            {
                Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty,
            }).Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 => 
            {
                // ExpanderHeaderPadding is defined in the attached dictionary below as (0, 2, 0,
                // 0), which is 2 units on the top edge only.
                __p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ExpanderHeaderPadding", typeof(object), __ParseContext_);
            })));
            style.Setters.Add(setter3);
            var setter4 = __PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
            {
                // Stretch lets the toggle fill the width its parent offers instead of sizing to
                // its content.
                Property = global::Microsoft.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty,
                Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
            });
            style.Setters.Add(setter4);
            var setter5 = __PreserveProperties(((new global::Microsoft.UI.Xaml.Setter()
            {
                Property = global::Microsoft.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty,
            }).Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 => 
            {
                // Horizontal and vertical content alignment come only from resource keys that the
                // attached dictionary below does not define.
                __p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ExpanderHeaderHorizontalContentAlignment", typeof(object), __ParseContext_);
            })));
            style.Setters.Add(setter5);
            var setter6 = __PreserveProperties(((new global::Microsoft.UI.Xaml.Setter()
            {
                Property = global::Microsoft.UI.Xaml.Controls.Control.VerticalContentAlignmentProperty,
            }).Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 => 
            {
                __p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ExpanderHeaderVerticalContentAlignment", typeof(object), __ParseContext_);
            })));
            style.Setters.Add(setter6);
            var setter7 = __PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
            {
                // The Resources attached property from Uno.Toolkit carries a ResourceDictionary
                // whose ThemeDictionaries hold a Light entry and a Dark entry. The two entries
                // define identical values, so switching between those themes changes nothing among
                // these three keys.
                Property = global::Uno.Toolkit.UI.ResourceExtensions.ResourcesProperty,
                Value = 
				__PreserveProperties(((new global::Microsoft.UI.Xaml.ResourceDictionary()
				{
					// IsParsing is set in the initializer before the theme entries are assigned,
					// and CreationComplete is called through XamlApply once the object is built.
					// The dictionary is therefore flagged as parsing only while its contents are
					// being filled in.
					IsParsing = true,
					ThemeDictionaries =
					{
						["Light"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, __ResourceOwner_2 => new global::Microsoft.UI.Xaml.ResourceDictionary()
						{
							// Each theme dictionary is wrapped in a WeakResourceInitializer that
							// receives the owner and a factory lambda, so its entries come from
							// that lambda rather than being built inline. ExpanderHeaderBackground
							// is set through ResolveStaticResourceAlias as an alias to
							// SubtleFillColorTransparentBrush, not as a brush built here.
							["ExpanderHeaderBackground"] =  global::Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SubtleFillColorTransparentBrush", @__ParseContext_),
							["ExpanderHeaderBorderThickness"] = __PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(0.0, 0.0, 0.0, 0.0)),
							["ExpanderHeaderPadding"] = __PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(0.0, 2.0, 0.0, 0.0)),
						})
,
						["Dark"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, __ResourceOwner_2 => new global::Microsoft.UI.Xaml.ResourceDictionary()
						{
							// The Dark entry mirrors the Light one key for key: the same alias,
							// zero border thickness on every side and 2 units of top padding.
							["ExpanderHeaderBackground"] =  global::Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SubtleFillColorTransparentBrush", @__ParseContext_),
							["ExpanderHeaderBorderThickness"] = __PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(0.0, 0.0, 0.0, 0.0)),
							["ExpanderHeaderPadding"] = __PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(0.0, 2.0, 0.0, 0.0)),
						})
,
					},
				}).Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 => 
				{
					// CreationComplete runs on the finished dictionary, after both theme entries
					// have been assigned in the initializer above.
					__p1.CreationComplete();
				}))
)
,
            });
            style.Setters.Add(setter7);
            return __PreserveProperties(((style).Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 => 
			{
				// BasedOn is assigned only after all eight setters are added, by resolving
				// ExpanderHeaderDownStyle. The explicit cast throws if that key resolves to an
				// object that is not a Style.
				__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ExpanderHeaderDownStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
			})));

#pragma warning restore CS0169 // The field is never used
#pragma warning restore CS0219 // The variable is assigned but its value is never used
#pragma warning restore CS8632 // The annotation for nullable reference types should only be used in code within a '#nullable' annotations context
        }

        /// <summary>
        /// Builds a Grid style for a 32-unit-tall strip anchored to the bottom of its parent. It
        /// takes its background from HD_FixBackgroundBrush and has 7-unit rounded corners, 5 units
        /// between columns and 5 units of padding on every side. With Height 32 and 5 units of
        /// padding at top and bottom, children get 32 - 5 - 5 = 22 units of height. For example,
        /// two 22-unit columns with ColumnSpacing 5 span 22 + 5 + 22 = 49 units, plus 10 units of
        /// side padding.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
        private object Get_54(object __ResourceOwner_1)
        {
#pragma warning disable CS0169 // The field is never used
#pragma warning disable CS0219 // The variable is assigned but its value is never used
#pragma warning disable CS8632 // The annotation for nullable reference types should only be used in code within a '#nullable' annotations context
            var style = new global::Microsoft.UI.Xaml.Style()
            {
                TargetType = typeof(global::Microsoft.UI.Xaml.Controls.Grid),
            };
            var setter = __PreserveProperties(((new global::Microsoft.UI.Xaml.Setter()
            {
                Property = global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty,
            }).Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 => 
            {
                // Only the background comes from a resource key, and it is resolved once here; the
                // other five setters use fixed values.
                __p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_FixBackgroundBrush", typeof(object), __ParseContext_);
            })));
            style.Setters.Add(setter);
            var setter0 = __PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
            {
                Property = global::Microsoft.UI.Xaml.FrameworkElement.HeightProperty,
                Value = 32.0d,
            });
            style.Setters.Add(setter0);
            var setter1 = __PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
            {
                Property = global::Microsoft.UI.Xaml.FrameworkElement.VerticalAlignmentProperty,
                Value = global::Microsoft.UI.Xaml.VerticalAlignment.Bottom,
            });
            style.Setters.Add(setter1);
            var setter2 = __PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
            {
                // CornerRadius, ColumnSpacing and Padding are set through Grid's own dependency
                // properties, because Grid is a panel rather than a Control.
                Property = global::Microsoft.UI.Xaml.Controls.Grid.CornerRadiusProperty,
                Value = new global::Microsoft.UI.Xaml.CornerRadius(7.0d),
            });
            style.Setters.Add(setter2);
            var setter3 = __PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
            {
                Property = global::Microsoft.UI.Xaml.Controls.Grid.ColumnSpacingProperty,
                Value = 5.0d,
            });
            style.Setters.Add(setter3);
            var setter4 = __PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
            {
                Property = global::Microsoft.UI.Xaml.Controls.Grid.PaddingProperty,
                Value = new global::Microsoft.UI.Xaml.Thickness(5.0),
            });
            style.Setters.Add(setter4);

            return __PreserveProperties(style);
#pragma warning restore CS0169 // The field is never used
#pragma warning restore CS0219 // The variable is assigned but its value is never used
#pragma warning restore CS8632 // The annotation for nullable reference types should only be used in code within a '#nullable' annotations context
        }

        /// <summary>
        /// Builds a 22 by 22 Button with its content centered both ways and a foreground from
        /// HD_FixOnBackgroundBrush, on top of the style resolved from BorderlessIconButtonStyle.
        /// Setters in this style take precedence over the base style's setters for the same
        /// property. The explicit Height and Width therefore fix the size even if the base style
        /// sets other values.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
        private object Get_55(object __ResourceOwner_1)
        {
#pragma warning disable CS0169 // The field is never used
#pragma warning disable CS0219 // The variable is assigned but its value is never used
#pragma warning disable CS8632 // The annotation for nullable reference types should only be used in code within a '#nullable' annotations context
            var style = new global::Microsoft.UI.Xaml.Style()
            {
                TargetType = typeof(global::Microsoft.UI.Xaml.Controls.Button),
            };
            var setter = __PreserveProperties(((new global::Microsoft.UI.Xaml.Setter()
            {
                Property = global::Microsoft.UI.Xaml.Controls.Control.ForegroundProperty,
            }).Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 => 
            {
                // Foreground is resolved once through ResolveResourceStatic, without the
                // ApplyThemeResourceUpdateValues registration that some setters in Get_53 use.
                __p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_FixOnBackgroundBrush", typeof(object), __ParseContext_);
            })));
            style.Setters.Add(setter);
            var setter0 = __PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
            {
                Property = global::Microsoft.UI.Xaml.Controls.Control.VerticalContentAlignmentProperty,
                Value = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
            });
            style.Setters.Add(setter0);
            var setter1 = __PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
            {
                Property = global::Microsoft.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty,
                Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
            });
            style.Setters.Add(setter1);
            var setter2 = __PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
            {
                // Height and Width are both 22, which equals the inner height left by the 32-unit
                // Grid style in Get_54 after its 5-unit top and bottom padding.
                Property = global::Microsoft.UI.Xaml.FrameworkElement.HeightProperty,
                Value = 22.0d,
            });
            style.Setters.Add(setter2);
            var setter3 = __PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
            {
                Property = global::Microsoft.UI.Xaml.FrameworkElement.WidthProperty,
                Value = 22.0d,
            });
            style.Setters.Add(setter3);

            return __PreserveProperties(((style).Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 => 
			{
				// The base style is attached last, after the five setters. The cast to Style
				// throws if BorderlessIconButtonStyle resolves to a different type.
				__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("BorderlessIconButtonStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
			})));

#pragma warning restore CS0169 // The field is never used
#pragma warning restore CS0219 // The variable is assigned but its value is never used
#pragma warning restore CS8632 // The annotation for nullable reference types should only be used in code within a '#nullable' annotations context
        }

        /// <summary>
        /// Builds a Grid style that centers the grid horizontally and adds a 16-unit bottom margin,
        /// extending the style resolved from HD_OverlayTooltip. Only two setters are added here, so
        /// every other property comes from that base style or from Grid defaults.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
        private object Get_56(object __ResourceOwner_1)
        {
#pragma warning disable CS0169 // The field is never used
#pragma warning disable CS0219 // The variable is assigned but its value is never used
#pragma warning disable CS8632 // The annotation for nullable reference types should only be used in code within a '#nullable' annotations context
            var style = new global::Microsoft.UI.Xaml.Style()
            {
                TargetType = typeof(global::Microsoft.UI.Xaml.Controls.Grid),
            };
            var setter = __PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
            {
                Property = global::Microsoft.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty,
                Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
            });
            style.Setters.Add(setter);
            var setter0 = __PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
            {
                // Margin (0, 0, 0, 16) leaves space only below the grid; the left, top and right
                // margins stay at zero.
                Property = global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty,
                Value = 
				new global::Microsoft.UI.Xaml.Thickness(0.0, 0.0, 0.0, 16.0)
,
            });
            style.Setters.Add(setter0);

            return __PreserveProperties(((style).Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 => 
			{
				__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_OverlayTooltip", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
			})));

#pragma warning restore CS0169 // The field is never used
#pragma warning restore CS0219 // The variable is assigned but its value is never used
#pragma warning restore CS8632 // The annotation for nullable reference types should only be used in code within a '#nullable' annotations context
        }

        /// <summary>
        /// Builds a SplitButton style that is 28 units tall, with a 1-unit border on every side, 11
        /// units of left-only padding and 4-unit rounded corners, on top of HD_SplitButtonStyle.
        /// Compared with the Button in Get_52, it is 4 units shorter and has 11 rather than 8 units
        /// of left padding. It keeps the same border thickness and corner radius.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
        private object Get_57(object __ResourceOwner_1)
        {
#pragma warning disable CS0169 // The field is never used
#pragma warning disable CS0219 // The variable is assigned but its value is never used
#pragma warning disable CS8632 // The annotation for nullable reference types should only be used in code within a '#nullable' annotations context
            var style = new global::Microsoft.UI.Xaml.Style()
            {
                TargetType = typeof(global::Microsoft.UI.Xaml.Controls.SplitButton),
            };
            var setter = __PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
            {
                Property = global::Microsoft.UI.Xaml.FrameworkElement.HeightProperty,
                Value = 28.0d,
            });
            style.Setters.Add(setter);
            var setter0 = __PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
            {
                Property = global::Microsoft.UI.Xaml.Controls.Control.BorderThicknessProperty,
                Value = new global::Microsoft.UI.Xaml.Thickness(1.0),
            });
            style.Setters.Add(setter0);
            var setter1 = __PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
            {
                // The literals mix plain and d-suffixed forms, but all four are doubles; only the
                // left side gets padding.
                Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty,
                Value = new global::Microsoft.UI.Xaml.Thickness(11.0, 0.0d, 0.0d, 0.0d),
            });
            style.Setters.Add(setter1);
            var setter2 = __PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
            {
                Property = global::Microsoft.UI.Xaml.Controls.Control.CornerRadiusProperty,
                Value = new global::Microsoft.UI.Xaml.CornerRadius(4.0d),
            });
            style.Setters.Add(setter2);

            return __PreserveProperties(((style).Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 => 
			{
				// BasedOn is resolved after the four setters are in place. The returned style uses
				// its own setters plus whatever HD_SplitButtonStyle supplies for properties not
				// set here.
				__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_SplitButtonStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
			})));

#pragma warning restore CS0169 // The field is never used
#pragma warning restore CS0219 // The variable is assigned but its value is never used
#pragma warning restore CS8632 // The annotation for nullable reference types should only be used in code within a '#nullable' annotations context
        }
    }
}
