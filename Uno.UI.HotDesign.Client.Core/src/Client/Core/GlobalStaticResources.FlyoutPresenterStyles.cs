namespace Uno.UI.HotDesign.Client.Core
{
	#pragma warning disable 105
	#if !INCLUDE_GENERICXAML_SOURCES
		using Uno.UI.Helpers.Xaml;
		using Uno.UI.Xaml;
		using Microsoft.UI.Xaml.Controls.Primitives;
		using Uno.UI;
		using Microsoft.UI.Text;
		using Microsoft.UI.Xaml;
		using Microsoft.UI.Xaml.Media;
		using Microsoft.UI;
		using Microsoft.UI.Xaml.Automation;
		using Microsoft.UI.Xaml.Automation.Peers;
		using Microsoft.UI.Xaml.Automation.Provider;
		using Microsoft.UI.Xaml.Controls;
		using Microsoft.UI.Xaml.Controls.Primitives;
		using Microsoft.UI.Xaml.Data;
		using Microsoft.UI.Xaml.Documents;
		using Microsoft.UI.Xaml.Input;
		using Microsoft.UI.Xaml.Interop;
	#endif

	#pragma warning disable 114

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Uno.UI.SourceGenerators.XamlGenerator.XamlCodeGeneration", "6.6")]
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
	public sealed partial class GlobalStaticResources
	{
		/// <summary>
		/// ResourceDictionarySingleton__Generic_1bed0379e953f799fa5a0bf50df4e891
		/// </summary>
		internal sealed class ResourceDictionarySingleton__Generic_1bed0379e953f799fa5a0bf50df4e891 : global::Uno.UI.IXamlResourceDictionaryProvider
		{
			private readonly global::Uno.UI.Xaml.XamlParseContext __ParseContext_;
			internal static global::Uno.UI.IXamlResourceDictionaryProvider Instance { get; } = new ResourceDictionarySingleton__Generic_1bed0379e953f799fa5a0bf50df4e891();
			/// <summary>
			/// Get_120
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_120(object __ResourceOwner_1)=>
			GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Style>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Style() { TargetType = typeof(global::Microsoft.UI.Xaml.Controls.FlyoutPresenter), Setters = 
		{
			GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty }, "SolidBackgroundFillColorTertiaryBrush", __ParseContext_, true, false), __owner_ => 
			{
				__owner_.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("SolidBackgroundFillColorTertiaryBrush", typeof(object), __ParseContext_);
			})),
			GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.Control.BorderBrushProperty }, "SurfaceStrokeColorFlyoutBrush", __ParseContext_, true, false), __owner_ => 
			{
				__owner_.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("SurfaceStrokeColorFlyoutBrush", typeof(object), __ParseContext_);
			})),
			GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.Control.BorderThicknessProperty, Value = new global::Microsoft.UI.Xaml.Thickness(1) }),
			GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty, Value = new global::Microsoft.UI.Xaml.Thickness(0) }),
			GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.FrameworkElement.MinWidthProperty, Value = (double)(0.0) }),
			GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.FrameworkElement.MaxWidthProperty, Value = (double)(global::System.Double.PositiveInfinity) }),
			GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.FrameworkElement.MinHeightProperty, Value = (double)(0.0) }),
			GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.FrameworkElement.MaxHeightProperty, Value = (double)(global::System.Double.PositiveInfinity) }),
			GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.ScrollViewer.HorizontalScrollModeProperty, Value = global::Microsoft.UI.Xaml.Controls.ScrollMode.Disabled }),
			GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.ScrollViewer.HorizontalScrollBarVisibilityProperty, Value = global::Microsoft.UI.Xaml.Controls.ScrollBarVisibility.Hidden }),
			GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.ScrollViewer.VerticalScrollModeProperty, Value = global::Microsoft.UI.Xaml.Controls.ScrollMode.Disabled }),
			GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.ScrollViewer.VerticalScrollBarVisibilityProperty, Value = global::Microsoft.UI.Xaml.Controls.ScrollBarVisibility.Hidden }),
			GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.ScrollViewer.ZoomModeProperty, Value = global::Microsoft.UI.Xaml.Controls.ZoomMode.Disabled }),
			GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.Control.CornerRadiusProperty, Value = new global::Microsoft.UI.Xaml.CornerRadius(7) }),
			GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter() { Property = global::Uno.Toolkit.UI.ResourceExtensions.ResourcesProperty, Value = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.ResourceDictionary>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.ResourceDictionary() { IsParsing = true, MergedDictionaries = 
			{
				new global::Microsoft.UI.Xaml.Controls.XamlControlsResources
				(),
				global::Uno.UI.ResourceResolver.RetrieveDictionaryForSource(__baseUri_Generic_1bed0379e953f799fa5a0bf50df4e891, (@"Themes/Generic.xaml"))
			} }, __owner_ => 
			{
				__owner_.CreationComplete();
			})) }),
			GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty, Value = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ControlTemplate>(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ119_StyΞ15_Set_ValΞ0_ConTem)) })
		} }, __owner_ => 
		{
			__owner_.BasedOn = (global::Microsoft.UI.Xaml.Style)(object)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("DefaultFlyoutPresenterStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
		}));

			/// <summary>
			/// Get_121
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_121(object __ResourceOwner_1)=>
			GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Style>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Style() { TargetType = typeof(global::Microsoft.UI.Xaml.Controls.FlyoutPresenter), Setters = 
		{
			GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty }, "SolidBackgroundFillColorTertiaryBrush", __ParseContext_, true, false), __owner_ => 
			{
				__owner_.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("SolidBackgroundFillColorTertiaryBrush", typeof(object), __ParseContext_);
			})),
			GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.Control.BorderBrushProperty }, "SurfaceStrokeColorFlyoutBrush", __ParseContext_, true, false), __owner_ => 
			{
				__owner_.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("SurfaceStrokeColorFlyoutBrush", typeof(object), __ParseContext_);
			})),
			GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.Control.BorderThicknessProperty, Value = new global::Microsoft.UI.Xaml.Thickness(1) }),
			GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty, Value = new global::Microsoft.UI.Xaml.Thickness(0) }),
			GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.FrameworkElement.MinWidthProperty, Value = (double)(0.0) }),
			GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.FrameworkElement.MaxWidthProperty, Value = (double)(global::System.Double.PositiveInfinity) }),
			GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.FrameworkElement.MinHeightProperty, Value = (double)(0.0) }),
			GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.FrameworkElement.MaxHeightProperty, Value = (double)(global::System.Double.PositiveInfinity) }),
			GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.ScrollViewer.HorizontalScrollModeProperty, Value = global::Microsoft.UI.Xaml.Controls.ScrollMode.Disabled }),
			GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.ScrollViewer.HorizontalScrollBarVisibilityProperty, Value = global::Microsoft.UI.Xaml.Controls.ScrollBarVisibility.Hidden }),
			GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.ScrollViewer.VerticalScrollModeProperty, Value = global::Microsoft.UI.Xaml.Controls.ScrollMode.Disabled }),
			GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.ScrollViewer.VerticalScrollBarVisibilityProperty, Value = global::Microsoft.UI.Xaml.Controls.ScrollBarVisibility.Hidden }),
			GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.ScrollViewer.ZoomModeProperty, Value = global::Microsoft.UI.Xaml.Controls.ZoomMode.Disabled }),
			GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.Control.CornerRadiusProperty, Value = new global::Microsoft.UI.Xaml.CornerRadius(7) }),
			GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter() { Property = global::Uno.Toolkit.UI.ResourceExtensions.ResourcesProperty, Value = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.ResourceDictionary>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.ResourceDictionary() { IsParsing = true, MergedDictionaries = 
			{
				new global::Microsoft.UI.Xaml.Controls.XamlControlsResources
				(),
				global::Uno.UI.ResourceResolver.RetrieveDictionaryForSource(__baseUri_Generic_1bed0379e953f799fa5a0bf50df4e891, (@"Themes/Generic.xaml"))
			} }, __owner_ => 
			{
				__owner_.CreationComplete();
			})) }),
			GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty, Value = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ControlTemplate>(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ120_StyΞ15_Set_ValΞ0_ConTem)) })
		} }, __owner_ => 
		{
			__owner_.BasedOn = (global::Microsoft.UI.Xaml.Style)(object)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_FlyoutPresenterStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
		}));

			/// <summary>
			/// Get_122
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_122(object __ResourceOwner_1)=>
			GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Style>(new global::Microsoft.UI.Xaml.Style() { TargetType = typeof(global::Microsoft.UI.Xaml.Controls.MenuFlyoutSeparator), Setters = 
		{
			GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty }, "MenuFlyoutSeparatorBackground", __ParseContext_, true, false), __owner_ => 
			{
				__owner_.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("MenuFlyoutSeparatorBackground", typeof(object), __ParseContext_);
			})),
			GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty }, __setter_ => 
			{
				__setter_.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("MenuFlyoutSeparatorThemePadding", typeof(object), __ParseContext_);
			})),
			GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty, Value = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ControlTemplate>(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ121_StyΞ2_Set_ValΞ0_ConTem)) })
		} });

			/// <summary>
			/// Get_123
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_123(object __ResourceOwner_1)=>
			GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Style>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Style() { TargetType = typeof(global::Microsoft.UI.Xaml.Controls.MenuFlyoutPresenter) }, __owner_ => 
		{
			__owner_.BasedOn = (global::Microsoft.UI.Xaml.Style)(object)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_MenuFlyoutPresenterStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
		}));

			/// <summary>
			/// Get_124
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_124(object __ResourceOwner_1)=>
			GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Style>(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Style() { TargetType = typeof(global::Microsoft.UI.Xaml.Controls.FlyoutPresenter) }, __owner_ => 
		{
			__owner_.BasedOn = (global::Microsoft.UI.Xaml.Style)(object)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_FlyoutPresenterStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
		}));
		}
	}
}
