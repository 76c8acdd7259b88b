#pragma warning disable 114 // new keyword hiding, 108 method hides inherited member
#pragma warning disable 437 // Sealing record properties
namespace Uno.UI.HotDesign.Client.Core
{
	#pragma warning disable 1591

	public sealed partial class GlobalStaticResources
	{
		internal sealed partial class ResourceDictionarySingleton__Generic_1bed0379e953f799fa5a0bf50df4e891 : global::Uno.UI.IXamlResourceDictionaryProvider
		{
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_265(object __ResourceOwner = null)
			{
				return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Style(){TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TextBlock), Setters = 
				{
					global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.TextBlock.FontSizeProperty}, "HD_AdornmentDescriptionFontSize", __ParseContext_, true, false), __p1 => __p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_AdornmentDescriptionFontSize", typeof(object), __ParseContext_))),
					global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.TextBlock.FontWeightProperty}, "HD_AdornmentDescriptionFontWeight", __ParseContext_, true, false), __p1 => __p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_AdornmentDescriptionFontWeight", typeof(object), __ParseContext_))),
					global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.TextBlock.LineHeightProperty}, "HD_AdornmentDescriptionLineHeight", __ParseContext_, true, false), __p1 => __p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_AdornmentDescriptionLineHeight", typeof(object), __ParseContext_))),
					global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.TextBlock.LineStackingStrategyProperty, Value = global::Microsoft.UI.Xaml.LineStackingStrategy.BaselineToBaseline}),
				}}, __p1 => __p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_BaseTextBlockStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_)));
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_266(object __ResourceOwner = null)
			{
				return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Style(){TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TextBlock), Setters = 
				{
					global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.TextBlock.FontSizeProperty}, "HD_HintTextFontSize", __ParseContext_, true, false), __p1 => __p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_HintTextFontSize", typeof(object), __ParseContext_))),
					global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.TextBlock.FontWeightProperty}, "HD_HintTextFontWeight", __ParseContext_, true, false), __p1 => __p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_HintTextFontWeight", typeof(object), __ParseContext_))),
					global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.TextBlock.LineHeightProperty}, "HD_HintTextLineHeight", __ParseContext_, true, false), __p1 => __p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_HintTextLineHeight", typeof(object), __ParseContext_))),
				}}, __p1 => __p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_BaseTextBlockStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_)));
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_267(object __ResourceOwner = null)
			{
				return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Style(){TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TextBlock), Setters = 
				{
				}}, __p1 => __p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_BaseTextBlockStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_)));
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_268(object __ResourceOwner = null)
			{
				return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Style(){TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TextBlock), Setters = 
				{
					global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty}, __p1 => __p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_FixOnBackgroundBrush", typeof(object), __ParseContext_))),
					global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, Value = global::Microsoft.UI.Xaml.VerticalAlignment.Center}),
					global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty, Value = new global::Microsoft.UI.Xaml.Thickness(0, -3, 0, 0)}),
				}}, __p1 => __p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_LabelMultilineTextBlockStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_)));
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_269(object __ResourceOwner = null)
			{
				return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Style(){TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TextBox), Setters = 
				{
					global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter() { Property = global::Uno.Toolkit.UI.ResourceExtensions.ResourcesProperty, Value = global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Core.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.ResourceDictionary() { IsParsing = true, ThemeDictionaries = 
						{
							["Light"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner, __ResourceOwner => new global::Microsoft.UI.Xaml.ResourceDictionary(){
							["TextBoxTrailingIconMargin"] = global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(0, 0, 6, 0)),
							["TextBoxTrailingIconWidth"] = global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(24d),
							["TextBoxTrailingIconHeight"] = global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(24d),
							}),
							["Dark"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner, __ResourceOwner => new global::Microsoft.UI.Xaml.ResourceDictionary(){
							["TextBoxTrailingIconMargin"] = global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(0, 0, 6, 0)),
							["TextBoxTrailingIconWidth"] = global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(24d),
							["TextBoxTrailingIconHeight"] = global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties(24d),
							}),
						}}, __p1 => __p1.CreationComplete())),
					}),
				}}, __p1 => __p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_TextBoxStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_)));
			}
		
		}
	}
	#pragma warning restore 1591
}
#pragma warning restore 114
#pragma warning restore 108
#pragma warning restore 437
