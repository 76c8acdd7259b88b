using global::System.Runtime.CompilerServices;
using global::System.Diagnostics.CodeAnalysis;
using global::Uno.Helpers;
using global::Uno.Helpers.Theming;
using global::Microsoft.Extensions.Logging;
using global::Microsoft.Extensions.Logging.Abstractions;
using global::Uno.Extensions;
using global::Uno.UI.Helpers.Xaml;
using Uno.UI;
using Uno;
using static Uno.UI.Xaml.Media.ThemeResource;
using static Uno.UI.Xaml.Media.ColorHelper;
using @Microsoft.UI.Xaml.Automation.Peers;
using @Microsoft.UI.Xaml.Automation.Provider;
using @Microsoft.UI.Xaml.Controls.Primitives;
using @Microsoft.UI.Xaml.Input;
using @Microsoft.UI.Xaml.Controls;
using @Microsoft.UI.Xaml.Controls.Maps;
using @Microsoft.UI.Xaml.Documents;
using @Microsoft.UI.Xaml.Resources;
using @Microsoft.UI.Xaml.Shapes;
using @Microsoft.UI.Xaml;
using @global::Uno.UI.Xaml.Core;
using @Microsoft.UI.Input;
using @Microsoft.UI.Xaml.Media;
using @Microsoft.UI.Xaml.Media.Media3D;
using @Microsoft.UI.Text;
using @Uno.UI.Xaml.Controls;

namespace Uno.UI.HotDesign.Client.Core
{
	public sealed partial class GlobalStaticResources 
	{
		internal sealed partial class ResourceDictionarySingleton__Generic_1bed0379e953f799fa5a0bf50df4e891 : global::Uno.UI.IXamlResourceDictionaryProvider
		{
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_238(object __ResourceOwner_1)
			{
					var _ = new global::Microsoft.UI.Xaml.Style() {
						TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TeachingTip),
						Setters =
						{
							__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter {
								Property = global::Microsoft.UI.Xaml.FrameworkElement .BackgroundProperty,
							}.ApplyThemeResourceUpdateValues("HD_FlyoutBaseBrush", __ParseContext_, true, false), element1 => {
  element1.Value =
  global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
  "HD_FlyoutBaseBrush",
  typeof(object),
  __ParseContext_);
})),
							__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter {
								Property = global::Microsoft.UI.Xaml.Controls.Control .BorderBrushProperty,
							}.ApplyThemeResourceUpdateValues("SurfaceStrokeColorFlyoutBrush", __ParseContext_, true, false), element2 => {
  element2.Value =
  global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
  "SurfaceStrokeColorFlyoutBrush",
  typeof(object),
  __ParseContext_);
})),
							__PreserveProperties(new global::Microsoft.UI.Xaml.Setter {
								Property = global::Microsoft.UI.Xaml.Controls.Control .BorderThicknessProperty,
								Value =
								new global::Microsoft.UI.Xaml.Thickness(1d),
							}),
							__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter {
								Property = global::Microsoft.UI.Xaml.Controls.Control .ForegroundProperty,
							}.ApplyThemeResourceUpdateValues("TeachingTipForegroundBrush", __ParseContext_, true, false), element3 => {
  element3.Value =
  global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
  "TeachingTipForegroundBrush",
  typeof(object),
  __ParseContext_);
})),
							__PreserveProperties(new global::Microsoft.UI.Xaml.Setter {
								Property = global::Microsoft.UI.Xaml.Controls.Control .CornerRadiusProperty,
								Value =
								new global::Microsoft.UI.Xaml.CornerRadius(7d),
							}),
							__PreserveProperties(new global::Microsoft.UI.Xaml.Setter {
								Property = global::Microsoft.UI.Xaml.Controls.TeachingTip .PlacementMarginProperty,
								Value =
								new global::Microsoft.UI.Xaml.Thickness(4d),
							}),
							__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter {
								Property = global::Microsoft.UI.Xaml.Controls.TeachingTip .ActionButtonStyleProperty,
							}.ApplyThemeResourceUpdateValues("DefaultButtonStyle", __ParseContext_, true, false), element4 => {
  element4.Value =
  global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
  "DefaultButtonStyle",
  typeof(object),
  __ParseContext_);
})),
							__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter {
								Property = global::Microsoft.UI.Xaml.Controls.TeachingTip .CloseButtonStyleProperty,
							}.ApplyThemeResourceUpdateValues("DefaultButtonStyle", __ParseContext_, true, false), element5 => {
  element5.Value =
  global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
  "DefaultButtonStyle",
  typeof(object),
  __ParseContext_);
})),
							__PreserveProperties(new global::Microsoft.UI.Xaml.Setter {
								Property = global::Microsoft.UI.Xaml.UIElement .IsTabStopProperty,
								Value =
								false,
							}),
							__PreserveProperties(new global::Microsoft.UI.Xaml.Setter {
								Property = global::Microsoft.UI.Xaml.Controls.Control .TemplateProperty,
								Value = __PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ237_StyΞ9_Set_ValΞ0_ConTem))
							}),
						}
					};
					return __PreserveProperties(_);

			}
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_239(object __ResourceOwner_1)
			{
					var _ = new global::Microsoft.UI.Xaml.Style() {
						TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TeachingTip),
						Setters =
						{
							__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter {
								Property = global::Microsoft.UI.Xaml.FrameworkElement .BackgroundProperty,
							}.ApplyThemeResourceUpdateValues("TeachingTipBackgroundBrush", __ParseContext_, true, false), element1 => {
  element1.Value =
  global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
  "TeachingTipBackgroundBrush",
  typeof(object),
  __ParseContext_);
})),
							__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter {
								Property = global::Microsoft.UI.Xaml.Controls.Control .ForegroundProperty,
							}.ApplyThemeResourceUpdateValues("TeachingTipForegroundBrush", __ParseContext_, true, false), element2 => {
  element2.Value =
  global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
  "TeachingTipForegroundBrush",
  typeof(object),
  __ParseContext_);
})),
							__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter {
								Property = global::Microsoft.UI.Xaml.Controls.Control .BorderBrushProperty,
							}.ApplyThemeResourceUpdateValues("TeachingTipBorderBrush", __ParseContext_, true, false), element3 => {
  element3.Value =
  global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
  "TeachingTipBorderBrush",
  typeof(object),
  __ParseContext_);
})),
							__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter {
								Property = global::Microsoft.UI.Xaml.Controls.Control .BorderThicknessProperty,
							}.ApplyThemeResourceUpdateValues("TeachingTipContentBorderThicknessUntargeted", __ParseContext_, true, false), element4 => {
  element4.Value =
  global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
  "TeachingTipContentBorderThicknessUntargeted",
  typeof(object),
  __ParseContext_);
})),
							__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter {
								Property = global::Microsoft.UI.Xaml.Controls.Control .CornerRadiusProperty,
							}.ApplyThemeResourceUpdateValues("OverlayCornerRadius", __ParseContext_, true, false), element5 => {
  element5.Value =
  global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
  "OverlayCornerRadius",
  typeof(object),
  __ParseContext_);
})),
							__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter {
								Property = global::Microsoft.UI.Xaml.Controls.TeachingTip .ActionButtonStyleProperty,
							}.ApplyThemeResourceUpdateValues("DefaultButtonStyle", __ParseContext_, true, false), element6 => {
  element6.Value =
  global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
  "DefaultButtonStyle",
  typeof(object),
  __ParseContext_);
})),
							__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter {
								Property = global::Microsoft.UI.Xaml.Controls.TeachingTip .CloseButtonStyleProperty,
							}.ApplyThemeResourceUpdateValues("DefaultButtonStyle", __ParseContext_, true, false), element7 => {
  element7.Value =
  global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
  "DefaultButtonStyle",
  typeof(object),
  __ParseContext_);
})),
							__PreserveProperties(new global::Microsoft.UI.Xaml.Setter {
								Property = global::Microsoft.UI.Xaml.UIElement .IsTabStopProperty,
								Value =
								false,
							}),
							__PreserveProperties(new global::Microsoft.UI.Xaml.Setter {
								Property = global::Microsoft.UI.Xaml.FrameworkElement .MinWidthProperty,
								Value =
								274d,
							}),
							__PreserveProperties(new global::Microsoft.UI.Xaml.Setter {
								Property = global::Microsoft.UI.Xaml.Controls.Control .TemplateProperty,
								Value = __PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ238_StyΞ9_Set_ValΞ0_ConTem))
							}),
						}
					};
					return __PreserveProperties(_);

			}
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_240(object __ResourceOwner_1)
			{
					var _ = new global::Microsoft.UI.Xaml.Style() {
						TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TeachingTip),
						Setters =
						{
							__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter {
								Property = global::Microsoft.UI.Xaml.FrameworkElement .BackgroundProperty,
							}.ApplyThemeResourceUpdateValues("TeachingTipBackgroundBrush", __ParseContext_, true, false), element1 => {
  element1.Value =
  global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
  "TeachingTipBackgroundBrush",
  typeof(object),
  __ParseContext_);
})),
							__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter {
								Property = global::Microsoft.UI.Xaml.Controls.Control .ForegroundProperty,
							}.ApplyThemeResourceUpdateValues("TeachingTipForegroundBrush", __ParseContext_, true, false), element2 => {
  element2.Value =
  global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
  "TeachingTipForegroundBrush",
  typeof(object),
  __ParseContext_);
})),
							__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter {
								Property = global::Microsoft.UI.Xaml.Controls.Control .BorderBrushProperty,
							}.ApplyThemeResourceUpdateValues("TeachingTipBorderBrush", __ParseContext_, true, false), element3 => {
  element3.Value =
  global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
  "TeachingTipBorderBrush",
  typeof(object),
  __ParseContext_);
})),
							__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter {
								Property = global::Microsoft.UI.Xaml.Controls.Control .BorderThicknessProperty,
							}.ApplyThemeResourceUpdateValues("TeachingTipContentBorderThicknessUntargeted", __ParseContext_, true, false), element4 => {
  element4.Value =
  global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
  "TeachingTipContentBorderThicknessUntargeted",
  typeof(object),
  __ParseContext_);
})),
							__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter {
								Property = global::Microsoft.UI.Xaml.Controls.Control .CornerRadiusProperty,
							}.ApplyThemeResourceUpdateValues("OverlayCornerRadius", __ParseContext_, true, false), element5 => {
  element5.Value =
  global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
  "OverlayCornerRadius",
  typeof(object),
  __ParseContext_);
})),
							__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter {
								Property = global::Microsoft.UI.Xaml.Controls.TeachingTip .ActionButtonStyleProperty,
							}.ApplyThemeResourceUpdateValues("DefaultButtonStyle", __ParseContext_, true, false), element6 => {
  element6.Value =
  global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
  "DefaultButtonStyle",
  typeof(object),
  __ParseContext_);
})),
							__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Setter {
								Property = global::Microsoft.UI.Xaml.Controls.TeachingTip .CloseButtonStyleProperty,
							}.ApplyThemeResourceUpdateValues("DefaultButtonStyle", __ParseContext_, true, false), element7 => {
  element7.Value =
  global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
  "DefaultButtonStyle",
  typeof(object),
  __ParseContext_);
})),
							__PreserveProperties(new global::Microsoft.UI.Xaml.Setter {
								Property = global::Microsoft.UI.Xaml.UIElement .IsTabStopProperty,
								Value =
								false,
							}),
							__PreserveProperties(new global::Microsoft.UI.Xaml.Setter {
								Property = global::Microsoft.UI.Xaml.FrameworkElement .MinWidthProperty,
								Value =
								317d,
							}),
							__PreserveProperties(new global::Microsoft.UI.Xaml.Setter {
								Property = global::Microsoft.UI.Xaml.Controls.Control .TemplateProperty,
								Value = __PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ239_StyΞ9_Set_ValΞ0_ConTem))
							}),
						}
					};
					return __PreserveProperties(_);

			}
		}
	}
}
