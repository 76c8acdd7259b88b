/*
 * Builds three ListViewItem styles for a provider class nested in GlobalStaticResources. Each
 * style is returned as object from a Get_ method that takes the owning resource object. Every
 * style sets padding and a Uno Toolkit ResourceExtensions.Resources dictionary whose Dark and
 * Light entries hold identical values, and its XamlApply handler then sets BasedOn to a style
 * resolved by key. These styles therefore only add overrides on top of a base style. Theme
 * dictionaries are built by callbacks wrapped in WeakResourceInitializer and tied to the resource
 * owner, and every key lookup goes through ResourceResolverSingleton with the shared
 * __ParseContext_ field.
 */
namespace Uno.UI.HotDesign.Client.Core;

public sealed partial class GlobalStaticResources
{
	internal sealed partial class ResourceDictionarySingleton__Generic_1bed0379e953f799fa5a0bf50df4e891 : global::Uno.UI.IXamlResourceDictionaryProvider
	{
		/// <summary>
		/// Single shared instance, created once when the type is initialized and exposed only
		/// through the provider interface; the get-only auto property cannot be reassigned
		/// afterward.
		/// </summary>
		internal static global::Uno.UI.IXamlResourceDictionaryProvider Instance
		{
			get;
		} = new ResourceDictionarySingleton__Generic_1bed0379e953f799fa5a0bf50df4e891();

		/// <summary>
		/// Parse context passed to every resource lookup and alias resolution in the Get_ methods,
		/// so keys such as HD_ListViewItemStyle and SubtleFillColorSecondaryBrush are resolved
		/// within it; being readonly, it is fixed once construction ends.
		/// </summary>
		private readonly global::Uno.UI.Xaml.XamlParseContext __ParseContext_;

		/// <summary>
		/// Builds a style with two-value Thickness(4d, 3d) padding and a toolkit dictionary setting
		/// ListViewItemMinHeight to 34 and ListViewItemMinWidth to 200. It adds no Template setter,
		/// so the template comes from the HD_ListViewItemStyle base. The attributes silence
		/// trimming warnings IL2026 and IL2111 for this method only.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		private object Get_208(object __ResourceOwner_1)
		{
			return __PreserveProperties(global::Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Style() { TargetType = typeof(global::Microsoft.UI.Xaml.Controls.ListViewItem), Setters = { __PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty, Value = __PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(4d, 3d)) }), __PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Property = global::Uno.Toolkit.UI.ResourceExtensions.ResourcesProperty, Value = __PreserveProperties(global::Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.ResourceDictionary()
			{
				// IsParsing is set before the theme dictionaries are added and is paired with the
				// CreationComplete call in the handler below, which runs on the already filled
				// dictionary.
				IsParsing = true,
				ThemeDictionaries =
				{
					["Dark"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, __ResourceOwner_2 =>
					new global::Microsoft.UI.Xaml.ResourceDictionary()
					{
						// Dark and Light hold the same numbers here; a change to one theme must be
						// mirrored in the other, or item size will differ when the theme switches.
						["ListViewItemMinHeight"] = __PreserveProperties(34d),
						["ListViewItemMinWidth"] = __PreserveProperties(200d),
					}
					),
					["Light"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, __ResourceOwner_2 =>
					new global::Microsoft.UI.Xaml.ResourceDictionary()
					{
						// Same keys and values as Dark, but built by its own callback, so each
						// theme gets a separate dictionary instance.
						["ListViewItemMinHeight"] = __PreserveProperties(34d),
						["ListViewItemMinWidth"] = __PreserveProperties(200d),
					}
					),
				},
			},
			new global::Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler2(__p1 =>
			{
				// Runs after the object initializer has filled ThemeDictionaries, so completion is
				// signalled only once both theme entries exist.
				__p1.CreationComplete();
			}))) }) } }, new global::Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler1(__p1 =>
			{
				// BasedOn is assigned after the Style and its setters exist. The direct cast means
				// a non-null lookup result of another type throws InvalidCastException.
				__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_ListViewItemStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
			})));
		}

		/// <summary>
		/// Builds a style with padding of left 7, top 2, right 0, bottom 5. It also sets explicit
		/// MinHeight 34 and MinWidth 152 setters, adds theme entries that redirect the selected
		/// foreground and check brush to accent brushes, and supplies its own ControlTemplate built
		/// for __ResourceOwner_1. It shares the HD_ListViewItemStyle base with Get_208.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		private object Get_209(object __ResourceOwner_1)
		{
			// Sizes here are plain setters on FrameworkElement.MinHeight and MinWidth rather than
			// ListViewItemMinHeight/MinWidth resource keys as in the other two styles; the
			// Template setter is the last entry in Setters.
			return __PreserveProperties(global::Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Style() { TargetType = typeof(global::Microsoft.UI.Xaml.Controls.ListViewItem), Setters = { __PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty, Value = __PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(7d, 2d, 0d, 5d)) }), __PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Property = global::Uno.Toolkit.UI.ResourceExtensions.ResourcesProperty, Value = __PreserveProperties(global::Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.ResourceDictionary()
			{
				IsParsing = true,
				ThemeDictionaries =
				{
					["Dark"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, __ResourceOwner_2 =>
					new global::Microsoft.UI.Xaml.ResourceDictionary()
					{
						// The alias call runs each time this theme's callback builds its
						// dictionary, and whatever it returns for AccentFillColorDefaultBrush is
						// stored under ListViewItemForegroundSelected.
						["ListViewItemForegroundSelected"] = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("AccentFillColorDefaultBrush", __ParseContext_),
						["ListViewItemCheckBrush"] = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("TextOnAccentFillColorPrimaryBrush", __ParseContext_),
					}
					),
					["Light"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, __ResourceOwner_2 =>
					new global::Microsoft.UI.Xaml.ResourceDictionary()
					{
						// Light points at the same two source keys as Dark, so both themes differ
						// only in what those source keys resolve to.
						["ListViewItemForegroundSelected"] = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("AccentFillColorDefaultBrush", __ParseContext_),
						["ListViewItemCheckBrush"] = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("TextOnAccentFillColorPrimaryBrush", __ParseContext_),
					}
					),
				},
			},
			new global::Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler2(__p1 =>
			{
				__p1.CreationComplete();
			}))) }), __PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.FrameworkElement.MinHeightProperty, Value = __PreserveProperties(34d) }), __PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.FrameworkElement.MinWidthProperty, Value = __PreserveProperties(152d) }), __PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty, Value = __PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ208_StyΞ4_Set_ValΞ0_ConTem)) }) } }, new global::Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler1(__p1 =>
			{
				// Same base as Get_208, so the two styles differ only in the setters and template
				// listed here.
				__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_ListViewItemStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
			})));
		}

		/// <summary>
		/// Builds a style with padding of left 11, top 2, right 11, bottom 4, zero margin, MinWidth
		/// 190 and CornerRadius 3. It sets a border brush from SubtleFillColorSecondaryBrush with
		/// BorderThickness 0, theme entries for sizes and per-state backgrounds, and its own
		/// template.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		private object Get_210(object __ResourceOwner_1)
		{
			// The MinWidth 190 setter and the ListViewItemMinWidth 140 resource are separate
			// values: the setter writes the element property directly, while the resource key only
			// matters to code that looks it up.
			return __PreserveProperties(global::Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Style() { TargetType = typeof(global::Microsoft.UI.Xaml.Controls.ListViewItem), Setters = { __PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty, Value = __PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(11d, 2d, 11d, 4d)) }), __PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty, Value = __PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(0d)) }), __PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.FrameworkElement.MinWidthProperty, Value = __PreserveProperties(190d) }), __PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.Controls.Control.CornerRadiusProperty, Value = __PreserveProperties(new global::Microsoft.UI.Xaml.CornerRadius(3d)) }), __PreserveProperties(global::Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.Controls.Control.BorderBrushProperty }.ApplyThemeResourceUpdateValues("SubtleFillColorSecondaryBrush", __ParseContext_, true, false),
			new global::Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler0(__p1 =>
			{
				// The setter is first passed the key through ApplyThemeResourceUpdateValues, and
				// this handler then fills Value with the current lookup result typed as object, so
				// the setter holds a value as soon as it is built.
				__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("SubtleFillColorSecondaryBrush", typeof(global::System.Object), __ParseContext_);
			}))), __PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.Controls.Control.BorderThicknessProperty, Value = __PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(0d)) }), __PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Property = global::Uno.Toolkit.UI.ResourceExtensions.ResourcesProperty, Value = __PreserveProperties(global::Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.ResourceDictionary()
			{
				// Same IsParsing and CreationComplete pairing as in the other two styles.
				IsParsing = true,
				ThemeDictionaries =
				{
					["Dark"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, __ResourceOwner_2 =>
					new global::Microsoft.UI.Xaml.ResourceDictionary()
					{
						// Besides sizes, each theme defines a transparent color and a brush built
						// from it. It maps ListViewItemBackground to that brush and maps every
						// pointer-over, pressed and selected background key to
						// SubtleFillColorSecondaryBrush. The item is therefore transparent at rest
						// and uses one fill for all five listed states.
						["ListViewItemMinHeight"] = __PreserveProperties(32d),
						["ListViewItemMinWidth"] = __PreserveProperties(140d),
						["TransparentColorPrimary"] = __PreserveProperties((global::Windows.UI.Color)global::Microsoft.UI.Colors.Transparent),
						["TransparentColorPrimaryBrush"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_2, __ResourceOwner_3 =>
						__PreserveProperties(global::Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.SolidColorBrush(), new global::Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler3(__p1 =>
						{
							// The brush color comes from the TransparentColorPrimary entry defined
							// just above rather than from Colors.Transparent directly, so editing
							// that entry changes the brush too. The nested initializer is owned by
							// __ResourceOwner_2, the theme dictionary's owner, not by the style's
							// __ResourceOwner_1.
							global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "TransparentColorPrimary", isThemeResourceExtension: false, isHotReloadSupported: false, context: __ParseContext_);
						})))
						),
						["ListViewItemBackground"] = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("TransparentColorPrimaryBrush", __ParseContext_),
						["ListViewItemBackgroundPointerOver"] = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SubtleFillColorSecondaryBrush", __ParseContext_),
						["ListViewItemBackgroundPressed"] = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SubtleFillColorSecondaryBrush", __ParseContext_),
						["ListViewItemBackgroundSelected"] = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SubtleFillColorSecondaryBrush", __ParseContext_),
						["ListViewItemBackgroundSelectedPointerOver"] = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SubtleFillColorSecondaryBrush", __ParseContext_),
						["ListViewItemBackgroundSelectedPressed"] = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SubtleFillColorSecondaryBrush", __ParseContext_),
					}
					),
					["Light"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, __ResourceOwner_2 =>
					new global::Microsoft.UI.Xaml.ResourceDictionary()
					{
						// Light repeats every Dark entry exactly; the two blocks must be kept in
						// step.
						["ListViewItemMinHeight"] = __PreserveProperties(32d),
						["ListViewItemMinWidth"] = __PreserveProperties(140d),
						["TransparentColorPrimary"] = __PreserveProperties((global::Windows.UI.Color)global::Microsoft.UI.Colors.Transparent),
						["TransparentColorPrimaryBrush"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_2, __ResourceOwner_3 =>
						__PreserveProperties(global::Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.SolidColorBrush(), new global::Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler3(__p1 =>
						{
							// Same per-brush color application as in Dark, with each theme
							// building its own SolidColorBrush.
							global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "TransparentColorPrimary", isThemeResourceExtension: false, isHotReloadSupported: false, context: __ParseContext_);
						})))
						),
						["ListViewItemBackground"] = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("TransparentColorPrimaryBrush", __ParseContext_),
						["ListViewItemBackgroundPointerOver"] = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SubtleFillColorSecondaryBrush", __ParseContext_),
						["ListViewItemBackgroundPressed"] = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SubtleFillColorSecondaryBrush", __ParseContext_),
						["ListViewItemBackgroundSelected"] = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SubtleFillColorSecondaryBrush", __ParseContext_),
						["ListViewItemBackgroundSelectedPointerOver"] = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SubtleFillColorSecondaryBrush", __ParseContext_),
						["ListViewItemBackgroundSelectedPressed"] = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SubtleFillColorSecondaryBrush", __ParseContext_),
					}
					),
				},
			},
			new global::Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler2(__p1 =>
			{
				// Marks the dictionary complete after both theme entries, including their nested
				// brush initializers, have been added.
				__p1.CreationComplete();
			}))) }), __PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty, Value = __PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ209_StyΞ7_Set_ValΞ0_ConTem)) }) } }, new global::Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.XamlApplyHandler1(__p1 =>
			{
				// Unlike the other two styles, this one inherits from ListViewItemExpanded, so any
				// setter not listed here comes from that style.
				__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ListViewItemExpanded", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
			})));
		}
	}
}
