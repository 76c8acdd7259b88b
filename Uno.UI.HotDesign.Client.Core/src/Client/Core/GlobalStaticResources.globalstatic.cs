/*
 * Builds styles for the tree view controls and the solid color brushes used with them, one method
 * per resource, each returning a new object on every call. The TreeViewItem styles set their
 * properties directly or through HD_TreeViewItemStyle as their BasedOn style. The TreeViewList and
 * TreeView styles configure panels, drag and drop and transitions. The brushes take their Color
 * from HD_ resource keys, and some also set a fixed Opacity. Every method resolves resources
 * through ResourceResolverSingleton.Instance with the shared __ParseContext_ field, and passes
 * each setter, template and result through GlobalStaticResources.__PreserveProperties.
 */
#pragma warning disable 1591, 0114, 8019
namespace Uno.UI.HotDesign.Client.Core
{
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.CodeDom.Compiler.GeneratedCode("Uno.UI.SourceGenerators.XamlGenerator.XamlCodeGeneration", "6.6")]
	public sealed partial class GlobalStaticResources
	{
		internal sealed partial class ResourceDictionarySingleton__Generic_1bed0379e953f799fa5a0bf50df4e891 : global::Uno.UI.IXamlResourceDictionaryProvider
		{
			/// <summary>
			/// Builds the complete TreeViewItem style. It sets padding, six theme-bound visual
			/// properties, the focus visual margin and the control template. It has no BasedOn, so
			/// every value an item needs must come from this style or from the control's defaults.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification="Generated code")]
			private object Get_285(object __ResourceOwner_1)
			{
				// Setters are added to this instance one by one and it is returned at the end.
				// Each call gives a new Style, so callers never share setter lists.
				Microsoft.UI.Xaml.Style __mergedInstance1 = new Microsoft.UI.Xaml.Style()
				{
					TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TreeViewItem)
				};
				// Thickness(0.0) sets all four sides to zero, which removes the item's padding.
				__mergedInstance1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty, Value = new global::Microsoft.UI.Xaml.Thickness(0.0) }));
				// The setter is registered for theme updates under the key
				// "TreeViewItemBackground". The lambda also assigns Value from a static lookup of
				// the same key, typed as object. Both uses must name the same key, or the first
				// value and later theme updates would disagree.
				__mergedInstance1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty }, "TreeViewItemBackground", __ParseContext_, true, false), __p1 => __p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TreeViewItemBackground", typeof(object), __ParseContext_))));
				__mergedInstance1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.Control.BorderBrushProperty }, "TreeViewItemBorderBrush", __ParseContext_, true, false), __p1 => __p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TreeViewItemBorderBrush", typeof(object), __ParseContext_))));
				__mergedInstance1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.Control.BorderThicknessProperty }, "TreeViewItemBorderThemeThickness", __ParseContext_, true, false), __p1 => __p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TreeViewItemBorderThemeThickness", typeof(object), __ParseContext_))));
				// GlyphBrush takes the "TreeViewItemForeground" key, so the expand glyph uses the
				// same brush as the item's foreground resource rather than a separate glyph key.
				__mergedInstance1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.TreeViewItem.GlyphBrushProperty }, "TreeViewItemForeground", __ParseContext_, true, false), __p1 => __p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TreeViewItemForeground", typeof(object), __ParseContext_))));
				__mergedInstance1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.FrameworkElement.MinHeightProperty }, "TreeViewItemMinHeight", __ParseContext_, true, false), __p1 => __p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TreeViewItemMinHeight", typeof(object), __ParseContext_))));
				// Corner radius comes from the general "ControlCornerRadius" key, not a
				// tree-specific one. Changing that key therefore reshapes these items as well as
				// other controls that use it.
				__mergedInstance1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new Microsoft.UI.Xaml.Setter() { Property = global::Microsoft.UI.Xaml.Controls.Control.CornerRadiusProperty }, "ControlCornerRadius", __ParseContext_, true, false), __p1 => __p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ControlCornerRadius", typeof(object), __ParseContext_))));
				// Thickness(0, -1, 0, -1) is left 0, top -1, right 0, bottom -1. It pushes the
				// focus visual out by one unit above and below the item and leaves the sides
				// unchanged.
				__mergedInstance1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.FrameworkElement.FocusVisualMarginProperty, Value = new global::Microsoft.UI.Xaml.Thickness(0.0, -1.0, 0.0, -1.0) }));
				__mergedInstance1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					// The ControlTemplate is given the resource owner and the builder method
					// Build_ResDicΞ284_StyΞ8_Set_ValΞ0_ConTem. That method is not called here, so
					// the item's visual tree is not built while the style is created.
					Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
					Value = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ284_StyΞ8_Set_ValΞ0_ConTem))
				}));
				return GlobalStaticResources.__PreserveProperties(__mergedInstance1);
			}

			/// <summary>
			/// Builds a TreeViewItem style that adds only a template, from
			/// Build_ResDicΞ285_StyΞ0_Set_ValΞ0_ConTem, and inherits all other setters from
			/// HD_TreeViewItemStyle.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification="Generated code")]
			private object Get_286(object __ResourceOwner_1)
			{
				Microsoft.UI.Xaml.Style __mergedInstance1 = new Microsoft.UI.Xaml.Style()
				{
					TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TreeViewItem)
				};
				// This template setter overrides any Template setter in the base style, because
				// setters on a derived style take precedence over those reached through BasedOn.
				__mergedInstance1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
					Value = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ285_StyΞ0_Set_ValΞ0_ConTem))
				}));
				// The key is resolved as a Style and cast. A missing resource gives a null
				// BasedOn, while a value of another type makes the cast throw
				// InvalidCastException. This method, Get_287 and Get_288 all use this key, so
				// changing that one style changes all three.
				return GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__mergedInstance1, __p1 => __p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_TreeViewItemStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_)));
			}

			/// <summary>
			/// Same pattern as Get_286, but the template comes from
			/// Build_ResDicΞ286_StyΞ0_Set_ValΞ0_ConTem. The two styles differ only in which
			/// template builder they reference.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification="Generated code")]
			private object Get_287(object __ResourceOwner_1)
			{
				Microsoft.UI.Xaml.Style __mergedInstance1 = new Microsoft.UI.Xaml.Style()
				{
					TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TreeViewItem)
				};
				__mergedInstance1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
					Value = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ286_StyΞ0_Set_ValΞ0_ConTem))
				}));
				return GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__mergedInstance1, __p1 => __p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_TreeViewItemStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_)));
			}

			/// <summary>
			/// Builds a TreeViewItem style with no setters of its own, so the result behaves like
			/// HD_TreeViewItemStyle under a separate resource.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification="Generated code")]
			private object Get_288(object __ResourceOwner_1)
			{
				Microsoft.UI.Xaml.Style __mergedInstance1 = new Microsoft.UI.Xaml.Style()
				{
					TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TreeViewItem)
				};
				// If HD_TreeViewItemStyle cannot be resolved, BasedOn is null and the style adds
				// nothing to the items it is applied to.
				return GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__mergedInstance1, __p1 => __p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_TreeViewItemStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_)));
			}

			/// <summary>
			/// Builds a TreeViewList style whose only setter replaces the items panel. It leaves
			/// the list's template and other properties at their defaults.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification="Generated code")]
			private object Get_290(object __ResourceOwner_1)
			{
				Microsoft.UI.Xaml.Style __mergedInstance1 = new Microsoft.UI.Xaml.Style()
				{
					TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TreeViewList)
				};
				// The panel comes from a static lookup of "NonVirtualizedItemsPanel", typed as
				// object, and is assigned to the setter's Value by the lambda. Unlike the item
				// setters, it is not registered for theme updates, so a theme change does not
				// reapply it.
				__mergedInstance1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.Controls.ItemsControl.ItemsPanelProperty }, __p1 => __p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("NonVirtualizedItemsPanel", typeof(object), __ParseContext_))));
				return GlobalStaticResources.__PreserveProperties(__mergedInstance1);
			}

			/// <summary>
			/// Builds the TreeView style. It turns on drag and reorder, sets container transitions
			/// and a template, and keeps the tree itself out of the tab order.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification="Generated code")]
			private object Get_291(object __ResourceOwner_1)
			{
				Microsoft.UI.Xaml.Style __mergedInstance1 = new Microsoft.UI.Xaml.Style()
				{
					TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TreeView)
				};
				// IsTabStop false stops the TreeView from taking keyboard focus itself. This holds
				// unless an instance sets IsTabStop locally, since local values override style
				// setters.
				__mergedInstance1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.UIElement.IsTabStopProperty, Value = false }));
				// Dragging, reordering and AllowDrop are all set to true so the tree can both
				// start and accept item moves. With AllowDrop false, items could be dragged but
				// not dropped back into the tree.
				__mergedInstance1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.Controls.TreeView.CanDragItemsProperty, Value = true }));
				__mergedInstance1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.Controls.TreeView.CanReorderItemsProperty, Value = true }));
				__mergedInstance1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.UIElement.AllowDropProperty, Value = true }));
				__mergedInstance1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					// The transitions apply to item containers, not the tree. They are content,
					// reorder and entrance, in that order. Each transition object is created new
					// on every call, so separate styles never share transitions.
					Property = global::Microsoft.UI.Xaml.Controls.TreeView.ItemContainerTransitionsProperty,
					Value = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.Animation.TransitionCollection
					{
						// EntranceThemeTransition has IsStaggeringEnabled false, so items enter at
						// the same time rather than one after another.
						GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.Animation.ContentThemeTransition()),
						GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.Animation.ReorderThemeTransition()),
						GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.Animation.EntranceThemeTransition { IsStaggeringEnabled = false })
					})
				}));
				__mergedInstance1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					// The template references Build_ResDicΞ290_StyΞ5_Set_ValΞ0_ConTem and the
					// resource owner. As with the item styles, the builder is not called while the
					// style is created.
					Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
					Value = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ290_StyΞ5_Set_ValΞ0_ConTem))
				}));
				return GlobalStaticResources.__PreserveProperties(__mergedInstance1);
			}

			/// <summary>
			/// Builds a brush whose Color comes from HD_LabelColor. No Opacity is set, so the brush
			/// keeps the default of 1.0.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification="Generated code")]
			private object Get_292(object __ResourceOwner_1)
			{
				// ApplyResource binds ColorProperty on the new brush to the key. The call passes
				// isThemeResourceExtension false and isHotReloadSupported false.
				return GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.SolidColorBrush(), __p1 => global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "HD_LabelColor", isThemeResourceExtension: false, isHotReloadSupported: false, context: __ParseContext_)));
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification="Generated code")]
			private object Get_293(object __ResourceOwner_1)
			{
				// Builds a brush from HD_PrimarySelectedStateColor and scales it with a fixed
				// Opacity.
				global::Microsoft.UI.Xaml.Media.SolidColorBrush __mergedInstance2 = new global::Microsoft.UI.Xaml.Media.SolidColorBrush
				{
					// Brush opacity multiplies the color's alpha. A fully opaque color drawn at
					// 0.16 shows at 16 percent, letting 84 percent of what lies behind it show
					// through.
					Opacity = 0.16
				};
				return GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__mergedInstance2, __p1 => global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "HD_PrimarySelectedStateColor", isThemeResourceExtension: false, isHotReloadSupported: false, context: __ParseContext_)));
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification="Generated code")]
			private object Get_294(object __ResourceOwner_1)
			{
				// Builds a brush from HD_HoveredRowBorderColor at Opacity 0.6.
				global::Microsoft.UI.Xaml.Media.SolidColorBrush __mergedInstance2 = new global::Microsoft.UI.Xaml.Media.SolidColorBrush
				{
					Opacity = 0.6
				};
				// The Opacity set in the initializer stays on the brush after the resource sets
				// the color. This is because ApplyResource targets ColorProperty only.
				return GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__mergedInstance2, __p1 => global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "HD_HoveredRowBorderColor", isThemeResourceExtension: false, isHotReloadSupported: false, context: __ParseContext_)));
			}

			/// <summary>
			/// Builds a brush from HD_SelectedRowFillColor at Opacity 0.16. Only the resource key
			/// differs from Get_293.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification="Generated code")]
			private object Get_295(object __ResourceOwner_1)
			{
				global::Microsoft.UI.Xaml.Media.SolidColorBrush __mergedInstance2 = new global::Microsoft.UI.Xaml.Media.SolidColorBrush
				{
					Opacity = 0.16
				};
				return GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(__mergedInstance2, __p1 => global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "HD_SelectedRowFillColor", isThemeResourceExtension: false, isHotReloadSupported: false, context: __ParseContext_)));
			}

			/// <summary>
			/// Builds a brush from HD_SelectedRowSolidFillColor with no Opacity set. Unlike the
			/// 0.16 fill in Get_295, this one is drawn at full strength.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification="Generated code")]
			private object Get_296(object __ResourceOwner_1)
			{
				return GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.SolidColorBrush(), __p1 => global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "HD_SelectedRowSolidFillColor", isThemeResourceExtension: false, isHotReloadSupported: false, context: __ParseContext_)));
			}

			/// <summary>
			/// Builds a brush from HD_PrimaryColor at the default opacity. The resource is applied
			/// as a static, non-theme resource, like the other brushes here.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification="Generated code")]
			private object Get_297(object __ResourceOwner_1)
			{
				// A new brush is built on every call. Changing one caller's brush, for example its
				// Opacity, does not affect brushes returned by other calls.
				return GlobalStaticResources.__PreserveProperties(Generic_1bed0379e953f799fa5a0bf50df4e891XamlApplyExtensions.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply(new global::Microsoft.UI.Xaml.Media.SolidColorBrush(), __p1 => global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Media.SolidColorBrush.ColorProperty, "HD_PrimaryColor", isThemeResourceExtension: false, isHotReloadSupported: false, context: __ParseContext_)));
			}
		}
	}
}
#pragma warning restore 1591, 0114, 8019
