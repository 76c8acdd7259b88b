#pragma warning disable 1591
namespace Uno.UI.HotDesign.Client.Core
{
	[global::System.CodeDom.Compiler.GeneratedCode("Uno.UI.SourceGenerators.XamlGenerator.XamlCodeGeneration", "6.6")]
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public sealed partial class GlobalStaticResources
	{
		internal sealed partial class ResourceDictionarySingleton__Generic_1bed0379e953f799fa5a0bf50df4e891 : global::Uno.UI.IXamlResourceDictionaryProvider
		{
			internal static global::Uno.UI.IXamlResourceDictionaryProvider Instance { get; } = new ResourceDictionarySingleton__Generic_1bed0379e953f799fa5a0bf50df4e891();
			private readonly global::Uno.UI.Xaml.XamlParseContext __ParseContext_;

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_847(object __ResourceOwner_1)
			{
				return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.SolidColorBrush(), __p1 => {
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "SystemColorButtonFaceColor", isThemeResourceExtension: true, isHotReloadSupported: false, context: __ParseContext_);

				}));
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_848(object __ResourceOwner_1)
			{
				return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.SolidColorBrush(), __p1 => {
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "SystemColorButtonFaceColor", isThemeResourceExtension: true, isHotReloadSupported: false, context: __ParseContext_);

				}));
			}


			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_849(object __ResourceOwner_1)
			{
				return global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.SolidColorBrush(), __p1 => {
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "SystemColorButtonFaceColor", isThemeResourceExtension: true, isHotReloadSupported: false, context: __ParseContext_);

				}));
			}

		}

	}
}
#pragma warning restore 1591
