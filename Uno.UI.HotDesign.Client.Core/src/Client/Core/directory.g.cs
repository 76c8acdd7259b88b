using Uno.UI.Helpers.Xaml;

#pragma warning disable
#nullable enable
namespace Uno.UI.HotDesign.Client.Core
{
	[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
	[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
	[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
	[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
	[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
	[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
	[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
	[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Uno.UI.SourceGenerators.XamlGenerator.XamlCodeGeneration", "6.6")]
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
	public sealed partial class GlobalStaticResources
	{
		internal sealed partial class ResourceDictionarySingleton__Generic_1bed0379e953f799fa5a0bf50df4e891 : global::Uno.UI.IXamlResourceDictionaryProvider
		{
			[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
			[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_271(object __ResourceOwner_1)
			{
				return GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Style>(new global::Microsoft.UI.Xaml.Style
				{
					TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TextBox),
					Setters = 
					{
						GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
						{
							Property = global::Uno.Toolkit.UI.ResourceExtensions.ResourcesProperty,
							Value = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.ResourceDictionary>(new global
::Microsoft.UI.Xaml.ResourceDictionary
							{
								IsParsing = true
								, ThemeDictionaries = 
								{
									["Light"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, __ResourceOwner_2 => new global::Microsoft.UI.Xaml.ResourceDictionary
									{
									["TextControlThemePadding"] = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Thickness>(new global::Microsoft.UI.Xaml.Thickness(7.0, 4.0, 6.0, 5.0))
									}
)
, 
									["Dark"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, __ResourceOwner_2 => new global::Microsoft.UI.Xaml.ResourceDictionary
									{
									["TextControlThemePadding"] = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Thickness>(new global::Microsoft.UI.Xaml.Thickness(7.0, 4.0, 6.0, 5.0))
									}
)
								}
							}.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 =>
							{
								__p1.CreationComplete();
							}))
						})
						, GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.Controls.TextBox.PlaceholderForegroundProperty }.ApplyThemeResourceUpdateValues("TextControlPlaceholderForeground", __ParseContext_, true, false).Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 =>
						{
							__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TextControlPlaceholderForeground", typeof(object), __ParseContext_);
						}))
						, GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.Controls.Control.ForegroundProperty }.ApplyThemeResourceUpdateValues("TextControlForeground", __ParseContext_, true, false).Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 =>
						{
							__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TextControlForeground", typeof(object), __ParseContext_);
						}))
						, GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty }.ApplyThemeResourceUpdateValues("TextControlBackground", __ParseContext_, true, false).Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 =>
						{
							__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TextControlBackground", typeof(object), __ParseContext_);
						}))
						, GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.Controls.Control.BorderBrushProperty }.ApplyThemeResourceUpdateValues("ControlStrokeColorDefaultBrush", __ParseContext_, true, false).Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 =>
						{
							__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ControlStrokeColorDefaultBrush", typeof(object), __ParseContext_);
						}))
						, GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.Controls.TextBox.SelectionHighlightColorProperty }.ApplyThemeResourceUpdateValues("TextControlSelectionHighlightColor", __ParseContext_, true, false).Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 =>
						{
							__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TextControlSelectionHighlightColor", typeof(object), __ParseContext_);
						}))
						, GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.Controls.Control.BorderThicknessProperty }.ApplyThemeResourceUpdateValues("TextControlBorderThemeThickness", __ParseContext_, true, false).Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 =>
						{
							__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TextControlBorderThemeThickness", typeof(object), __ParseContext_);
						}))
						, GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.Controls.Control.FontFamilyProperty }.ApplyThemeResourceUpdateValues("ContentControlThemeFontFamily", __ParseContext_, true, false).Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 =>
						{
							__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ContentControlThemeFontFamily", typeof(object), __ParseContext_);
						}))
						, GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.Controls.Control.FontSizeProperty }.ApplyThemeResourceUpdateValues("HD_BodyFontSize", __ParseContext_, true, false).Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 =>
						{
							__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_BodyFontSize", typeof(object), __ParseContext_);
						}))
						, GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.Controls.Control.FontWeightProperty }.ApplyThemeResourceUpdateValues("HD_BodyFontWeight", __ParseContext_, true, false).Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 =>
						{
							__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_BodyFontWeight", typeof(object), __ParseContext_);
						}))
						, GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
						{
							Property = global::Microsoft.UI.Xaml.Controls.ScrollViewer.HorizontalScrollModeProperty,
							Value = global::Microsoft.UI.Xaml.Controls.ScrollMode.Auto
						})
						, GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
						{
							Property = global::Microsoft.UI.Xaml.Controls.ScrollViewer.VerticalScrollModeProperty,
							Value = global::Microsoft.UI.Xaml.Controls.ScrollMode.Auto
						})
						, GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
						{
							Property = global::Microsoft.UI.Xaml.Controls.ScrollViewer.HorizontalScrollBarVisibilityProperty,
							Value = global::Microsoft.UI.Xaml.Controls.ScrollBarVisibility.Hidden
						})
						, GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
						{
							Property = global::Microsoft.UI.Xaml.Controls.ScrollViewer.VerticalScrollBarVisibilityProperty,
							Value = global::Microsoft.UI.Xaml.Controls.ScrollBarVisibility.Hidden
						})
						, GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
						{
							Property = global::Microsoft.UI.Xaml.Controls.ScrollViewer.IsDeferredScrollingEnabledProperty,
							Value = false
						})
						, GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.FrameworkElement.MinHeightProperty }.ApplyThemeResourceUpdateValues("TextControlThemeMinHeight", __ParseContext_, true, false).Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 =>
						{
							__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TextControlThemeMinHeight", typeof(object), __ParseContext_);
						}))
						, GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.FrameworkElement.MinWidthProperty }.ApplyThemeResourceUpdateValues("TextControlThemeMinWidth", __ParseContext_, true, false).Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 =>
						{
							__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TextControlThemeMinWidth", typeof(object), __ParseContext_);
						}))
						, GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty }.ApplyThemeResourceUpdateValues("TextControlThemePadding", __ParseContext_, true, false).Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 =>
						{
							__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TextControlThemePadding", typeof(object), __ParseContext_);
						}))
						, GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
						{
							Property = global::Microsoft.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty,
							Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Left
						})
						, GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.UIElement.UseSystemFocusVisualsProperty }.ApplyThemeResourceUpdateValues("IsApplicationFocusVisualKindReveal", __ParseContext_, true, false).Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 =>
						{
							__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("IsApplicationFocusVisualKindReveal", typeof(object), __ParseContext_);
						}))
						, GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.Controls.TextBox.SelectionFlyoutProperty }.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 =>
						{
							__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TextControlCommandBarSelectionFlyout", typeof(object), __ParseContext_);
						}))
						, GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.Controls.Control.CornerRadiusProperty }.ApplyThemeResourceUpdateValues("ControlCornerRadius", __ParseContext_, true, false).Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__p1 =>
						{
							__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ControlCornerRadius", typeof(object), __ParseContext_);
						}))
						, GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
						{
							Property = global::Microsoft.UI.Xaml.Controls.Control.BackgroundSizingProperty,
							Value = global::Microsoft.UI.Xaml.Controls.BackgroundSizing.InnerBorderEdge
						})
						, GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
						{
							Property = global::Uno.Toolkit.UI.IconExtensions.LeadingIconProperty,
							Value = null
						})
						, GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
						{
							Property = global::Uno.Toolkit.UI.IconExtensions.TrailingIconProperty,
							Value = null
						})
						, GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
						{
							Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
							Value = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ControlTemplate>(new global
::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ270_StyΞ25_Set_ValΞ0_ConTem))
						})
					}
				});
			}
		}
	}
}
