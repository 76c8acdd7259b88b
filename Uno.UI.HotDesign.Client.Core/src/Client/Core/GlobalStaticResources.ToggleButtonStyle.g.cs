namespace Uno.UI.HotDesign.Client.Core
{
	#pragma warning disable 1591

	public sealed partial class GlobalStaticResources 
	{
		internal sealed partial class ResourceDictionarySingleton__Generic_1bed0379e953f799fa5a0bf50df4e891 : global::Uno.UI.IXamlResourceDictionaryProvider
		{
			#if NET6_0_OR_GREATER
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			#endif
			private object Get_47(object __ResourceOwner_1)
			{							return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<Microsoft.UI.Xaml.Style>(new global::Microsoft.UI.Xaml.Style()
			{
				TargetType = typeof(global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton),
				Setters =
				{
					global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
					{
						Property = global::Microsoft.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty,
						Value = (global::Microsoft.UI.Xaml.HorizontalAlignment)global::Microsoft.UI.Xaml.HorizontalAlignment.Center
					}),
					global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
					{
						Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty
					}.ApplyThemeResourceUpdateValues("ToolButtonPadding", __ParseContext_).Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((__p1) => {
						__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ToolButtonPadding", typeof(object), __ParseContext_);
						return ;
					
					})),
					global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
					{
						Property = global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty
					}.ApplyThemeResourceUpdateValues("ToolButtonMargin", __ParseContext_).Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((__p1) => {
						__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ToolButtonMargin", typeof(object), __ParseContext_);
						return ;
					
					})),
					global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
					{
						Property = global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty,
						Value = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent)
					}),
					global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
					{
						Property = global::Microsoft.UI.Xaml.FrameworkElement.HeightProperty
					}.ApplyThemeResourceUpdateValues("ToolButtonHeight", __ParseContext_).Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((__p1) => {
						__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ToolButtonHeight", typeof(object), __ParseContext_);
						return ;
					
					})),
					global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
					{
						Property = global::Microsoft.UI.Xaml.FrameworkElement.WidthProperty
					}.ApplyThemeResourceUpdateValues("ToolButtonWidth", __ParseContext_).Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((__p1) => {
						__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ToolButtonWidth", typeof(object), __ParseContext_);
						return ;
					
					})),
					global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
					{
						Property = global::Uno.Toolkit.UI.ResourceExtensions.ResourcesProperty,
						Value = global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.ResourceDictionary>(new global::Microsoft.UI.Xaml.ResourceDictionary
						{
							IsParsing = true,
							ThemeDictionaries =
							{
								["Light"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, (__ResourceOwner_2) => {					return new global::Microsoft.UI.Xaml.ResourceDictionary
					{
						["ToggleButtonBackground"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_2, (__ResourceOwner_3) => {					return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush
						{
							Color = global::Microsoft.UI.Colors.Transparent
						});}),
						["ToggleButtonBackgroundPointerOver"] = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SubtleFillColorSecondaryBrush", __ParseContext_),
						["ToggleButtonBorderBrushPointerOver"] = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SubtleFillColorSecondaryBrush", __ParseContext_),
						["ToggleButtonBackgroundPressed"] = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SubtleFillColorTertiaryBrush", __ParseContext_),
						["ToggleButtonBorderBrushPressed"] = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SubtleFillColorTertiaryBrush", __ParseContext_),
						["ToggleButtonBackgroundDisabled"] = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SubtleFillColorDisabledBrush", __ParseContext_),
						["ToggleButtonBorderBrushDisabled"] = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SubtleFillColorDisabledBrush", __ParseContext_),
						["ToggleButtonBackgroundChecked"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_2, (__ResourceOwner_3) => {					return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush
						{
							Color = global::Microsoft.UI.Colors.Transparent
						});}),
						["ToggleButtonBackgroundCheckedPointerOver"] = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SubtleFillColorSecondaryBrush", __ParseContext_),
						["ToggleButtonBorderBrushCheckedPointerOver"] = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SubtleFillColorSecondaryBrush", __ParseContext_),
						["ToggleButtonBackgroundCheckedPressed"] = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SubtleFillColorTertiaryBrush", __ParseContext_),
						["ToggleButtonBorderBrushCheckedPressed"] = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SubtleFillColorTertiaryBrush", __ParseContext_),
						["ToggleButtonBackgroundCheckedDisabled"] = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SubtleFillColorDisabledBrush", __ParseContext_),
						["ToggleButtonBorderBrushCheckedDisabled"] = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SubtleFillColorDisabledBrush", __ParseContext_)
					};}),
								["Dark"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, (__ResourceOwner_2) => {					return new global::Microsoft.UI.Xaml.ResourceDictionary
					{
						["ToggleButtonBackground"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_2, (__ResourceOwner_3) => {					return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush
						{
							Color = global::Microsoft.UI.Colors.Transparent
						});}),
						["ToggleButtonBackgroundPointerOver"] = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SubtleFillColorSecondaryBrush", __ParseContext_),
						["ToggleButtonBorderBrushPointerOver"] = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SubtleFillColorSecondaryBrush", __ParseContext_),
						["ToggleButtonBackgroundPressed"] = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SubtleFillColorTertiaryBrush", __ParseContext_),
						["ToggleButtonBorderBrushPressed"] = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SubtleFillColorTertiaryBrush", __ParseContext_),
						["ToggleButtonBackgroundDisabled"] = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SubtleFillColorDisabledBrush", __ParseContext_),
						["ToggleButtonBorderBrushDisabled"] = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SubtleFillColorDisabledBrush", __ParseContext_),
						["ToggleButtonBackgroundChecked"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_2, (__ResourceOwner_3) => {					return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(new global::Microsoft.UI.Xaml.Media.SolidColorBrush
						{
							Color = global::Microsoft.UI.Colors.Transparent
						});}),
						["ToggleButtonBackgroundCheckedPointerOver"] = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SubtleFillColorSecondaryBrush", __ParseContext_),
						["ToggleButtonBorderBrushCheckedPointerOver"] = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SubtleFillColorSecondaryBrush", __ParseContext_),
						["ToggleButtonBackgroundCheckedPressed"] = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SubtleFillColorTertiaryBrush", __ParseContext_),
						["ToggleButtonBorderBrushCheckedPressed"] = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SubtleFillColorTertiaryBrush", __ParseContext_),
						["ToggleButtonBackgroundCheckedDisabled"] = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SubtleFillColorDisabledBrush", __ParseContext_),
						["ToggleButtonBorderBrushCheckedDisabled"] = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SubtleFillColorDisabledBrush", __ParseContext_)
					};})
							}
						}.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((__p1) => {
							__p1.CreationComplete();
							return ;
						
						}))
					})
				}
			}.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((__p1) => {
					__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_ToggleButtonStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
					return ;
				
				}));
}
		}
	}
}
