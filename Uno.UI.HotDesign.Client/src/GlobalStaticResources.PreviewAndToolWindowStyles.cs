/*
 * Builds the Style and DataTemplate resources for the client's editor, preview overlay, gripper,
 * adornment and tool-window dialog controls, with one private Get_N method per resource that takes
 * the resource owner and returns the finished object as object. Most control types get two styles
 * in consecutive methods. The first supplies a ControlTemplate or property setters. The second
 * only sets BasedOn to a keyed default style, looked up through ResourceResolverSingleton with the
 * shared __ParseContext_. Every returned value, and every setter and template before it is added,
 * is passed through __PreserveProperties.
 */
namespace Uno.UI.HotDesign.Client
{
	public sealed partial class GlobalStaticResources
	{
		internal sealed partial class ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7 : global::Uno.UI.IXamlResourceDictionaryProvider
		{
			/// <summary>
			/// Returns a style for InPlaceEditor that has no setters of its own. Its only content
			/// is BasedOn, resolved from the key DefaultInPlaceEditorStyle, so all of its property
			/// values come from that style.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_59(object __ResourceOwner_1)
			{
				var rd = new global::Microsoft.UI.Xaml.Style();
				rd.TargetType = typeof(global::Uno.UI.HotDesign.Client.Controls.InPlaceEditor);
				return __PreserveProperties(rd.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__p1 =>
				{
					// The (Style)(object) cast throws InvalidCastException if the key resolves to
					// an object that is not a Style. If the lookup returns null, the cast leaves
					// BasedOn null. The BasedOn lookups in the later methods behave the same way.
					__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)(object)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("DefaultInPlaceEditorStyle", typeof(global::Microsoft.UI.Xaml.Style), this.__ParseContext_);
				}));
			}
			/// <summary>
			/// Style for PreviewCardOverlay that sets two properties directly and declares no
			/// BasedOn. Get_61, for the same type, does the opposite and only inherits from
			/// DefaultPreviewCardOverlayStyle.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_60(object __ResourceOwner_1)
			{
				var rd = new global::Microsoft.UI.Xaml.Style();
				rd.TargetType = typeof(global::Uno.UI.HotDesign.Client.Controls.PreviewCardOverlay);
				rd.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
				{
					// With IsHitTestVisible false, the overlay and everything in its template take
					// no pointer input, so clicks and taps reach the elements underneath it.
					Property = global::Microsoft.UI.Xaml.UIElement.IsHitTestVisibleProperty,
					Value = false
				}));
				rd.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
				{
					// The ControlTemplate stores a lambda that passes the template root p to
					// Build_ResDicΞ59_StyΞ1_Set_ValΞ0_ConTem. The lambda does not run while this
					// style is being built.
					Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
					Value = __PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, (p) => { Build_ResDicΞ59_StyΞ1_Set_ValΞ0_ConTem(p); }))
				}));
				return __PreserveProperties(rd);
			}
			/// <summary>
			/// BasedOn-only counterpart of Get_60. Its value comes from the key
			/// DefaultPreviewCardOverlayStyle.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_61(object __ResourceOwner_1)
			{
				var rd = new global::Microsoft.UI.Xaml.Style();
				rd.TargetType = typeof(global::Uno.UI.HotDesign.Client.Controls.PreviewCardOverlay);
				return __PreserveProperties(rd.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__p1 =>
				{
					__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)(object)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("DefaultPreviewCardOverlayStyle", typeof(global::Microsoft.UI.Xaml.Style), this.__ParseContext_);
				}));
			}
			/// <summary>
			/// Same shape as Get_60 without the hit-test setter: a single Template setter for
			/// PreviewEditor whose builder callback is Build_ResDicΞ61_StyΞ0_Set_ValΞ0_ConTem.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_62(object __ResourceOwner_1)
			{
				var rd = new global::Microsoft.UI.Xaml.Style();
				rd.TargetType = typeof(global::Uno.UI.HotDesign.Client.Controls.PreviewEditor);
				rd.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
					Value = __PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, (p) => { Build_ResDicΞ61_StyΞ0_Set_ValΞ0_ConTem(p); }))
				}));
				return __PreserveProperties(rd);
			}
			/// <summary>
			/// BasedOn-only PreviewEditor style that inherits everything from
			/// DefaultPreviewEditorStyle.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_63(object __ResourceOwner_1)
			{
				var rd = new global::Microsoft.UI.Xaml.Style();
				rd.TargetType = typeof(global::Uno.UI.HotDesign.Client.Controls.PreviewEditor);
				return __PreserveProperties(rd.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__p1 =>
				{
					__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)(object)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("DefaultPreviewEditorStyle", typeof(global::Microsoft.UI.Xaml.Style), this.__ParseContext_);
				}));
			}
			/// <summary>
			/// PreviewInteractionOverlay style with a single Template setter. Unlike the
			/// PreviewCardOverlay style, it leaves IsHitTestVisible at whatever value applies
			/// without it.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_64(object __ResourceOwner_1)
			{
				var rd = new global::Microsoft.UI.Xaml.Style();
				rd.TargetType = typeof(global::Uno.UI.HotDesign.Client.Controls.PreviewInteractionOverlay);
				rd.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
					Value = __PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, (p) => { Build_ResDicΞ63_StyΞ0_Set_ValΞ0_ConTem(p); }))
				}));
				return __PreserveProperties(rd);
			}
			/// <summary>
			/// BasedOn-only PreviewInteractionOverlay style, keyed to
			/// DefaultPreviewInteractionOverlayStyle.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_65(object __ResourceOwner_1)
			{
				var rd = new global::Microsoft.UI.Xaml.Style();
				rd.TargetType = typeof(global::Uno.UI.HotDesign.Client.Controls.PreviewInteractionOverlay);
				return __PreserveProperties(rd.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__p1 =>
				{
					__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)(object)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("DefaultPreviewInteractionOverlayStyle", typeof(global::Microsoft.UI.Xaml.Style), this.__ParseContext_);
				}));
			}
			/// <summary>
			/// ResizeGripper style with a single Template setter. The template root is built
			/// through Build_ResDicΞ65_StyΞ0_Set_ValΞ0_ConTem.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_66(object __ResourceOwner_1)
			{
				var rd = new global::Microsoft.UI.Xaml.Style();
				rd.TargetType = typeof(global::Uno.UI.HotDesign.Client.Controls.ResizeGripper);
				rd.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
					Value = __PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, (p) => { Build_ResDicΞ65_StyΞ0_Set_ValΞ0_ConTem(p); }))
				}));
				return __PreserveProperties(rd);
			}
			/// <summary>
			/// BasedOn-only ResizeGripper style that inherits from DefaultResizeGripperStyle.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_67(object __ResourceOwner_1)
			{
				var rd = new global::Microsoft.UI.Xaml.Style();
				rd.TargetType = typeof(global::Uno.UI.HotDesign.Client.Controls.ResizeGripper);
				return __PreserveProperties(rd.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__p1 =>
				{
					__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)(object)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("DefaultResizeGripperStyle", typeof(global::Microsoft.UI.Xaml.Style), this.__ParseContext_);
				}));
			}
			/// <summary>
			/// ThicknessAdornment style with a single Template setter built through
			/// Build_ResDicΞ67_StyΞ0_Set_ValΞ0_ConTem.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_68(object __ResourceOwner_1)
			{
				var rd = new global::Microsoft.UI.Xaml.Style();
				rd.TargetType = typeof(global::Uno.UI.HotDesign.Client.Controls.ThicknessAdornment);
				rd.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
					Value = __PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, (p) => { Build_ResDicΞ67_StyΞ0_Set_ValΞ0_ConTem(p); }))
				}));
				return __PreserveProperties(rd);
			}
			/// <summary>
			/// BasedOn-only ThicknessAdornment style that inherits from
			/// DefaultThicknessAdornmentStyle.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_69(object __ResourceOwner_1)
			{
				var rd = new global::Microsoft.UI.Xaml.Style();
				rd.TargetType = typeof(global::Uno.UI.HotDesign.Client.Controls.ThicknessAdornment);
				return __PreserveProperties(rd.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__p1 =>
				{
					__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)(object)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("DefaultThicknessAdornmentStyle", typeof(global::Microsoft.UI.Xaml.Style), this.__ParseContext_);
				}));
			}
			/// <summary>
			/// Returns a DataTemplate rather than a style. Like the control templates above, it
			/// takes __ResourceOwner_1 and a lambda that passes the template root to
			/// Build_ResDicΞ69_DatTem without running it here.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_70(object __ResourceOwner_1)
			{
				return __PreserveProperties(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, (p) => { Build_ResDicΞ69_DatTem(p); }));
			}
			/// <summary>
			/// Fully configured ToolWindowDialog style: it adds nine setters first and sets BasedOn
			/// to ToolWindowsContentDialogStyle last. Setters on a derived style take precedence
			/// over the same properties in its BasedOn style. So these values replace whatever the
			/// base sets for padding, corners, margin, default button, button styles, brushes and
			/// content template.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_71(object __ResourceOwner_1)
			{
				var rd = new global::Microsoft.UI.Xaml.Style();
				rd.TargetType = typeof(global::Uno.UI.HotDesign.Client.Controls.ToolWindowDialog);
				rd.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
				{
					// Padding and margin are both zero on all four sides. The corner radius of 7
					// set below applies equally to every corner.
					Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty,
					Value = new global::Microsoft.UI.Xaml.Thickness(0D)
				}));
				rd.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.CornerRadiusProperty,
					Value = new global::Microsoft.UI.Xaml.CornerRadius(7D)
				}));
				rd.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty,
					Value = new global::Microsoft.UI.Xaml.Thickness(0D)
				}));
				rd.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
				{
					// Makes the secondary button, not the primary one, the dialog's default
					// button.
					Property = global::Microsoft.UI.Xaml.Controls.ContentDialog.DefaultButtonProperty,
					Value = global::Microsoft.UI.Xaml.Controls.ContentDialogButton.Secondary
				}));
				rd.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
				{
					// Both button styles are resolved as plain object under the keys
					// CustomPrimaryButtonStyle and CustomSecondaryButtonStyle. No Style cast is
					// applied to them here, unlike the BasedOn lookups.
					Property = global::Microsoft.UI.Xaml.Controls.ContentDialog.PrimaryButtonStyleProperty
				}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__p1 =>
				{
					__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("CustomPrimaryButtonStyle", typeof(object), this.__ParseContext_);
				})));
				rd.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.Controls.ContentDialog.SecondaryButtonStyleProperty
				}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__p1 =>
				{
					__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("CustomSecondaryButtonStyle", typeof(object), this.__ParseContext_);
				})));
				rd.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
				{
					// Background and BorderBrush pass their key to ApplyThemeResourceUpdateValues
					// together with __ParseContext_, and also resolve the same key immediately for
					// the current value. The other keyed setters in this style are only resolved
					// once, through ResolveResourceStatic.
					Property = global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty
				}.ApplyThemeResourceUpdateValues(
				"SolidBackgroundFillColorTertiaryBrush",
				__ParseContext_,
				true,
				false
				).Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__p1 =>
				{
					__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("SolidBackgroundFillColorTertiaryBrush", typeof(object), this.__ParseContext_);
				})));
				rd.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.BorderBrushProperty
				}.ApplyThemeResourceUpdateValues(
				"SurfaceStrokeColorFlyoutBrush",
				__ParseContext_,
				true,
				false
				).Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__p1 =>
				{
					__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("SurfaceStrokeColorFlyoutBrush", typeof(object), this.__ParseContext_);
				})));
				rd.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
				{
					// ContentTemplate comes from the key HDMessageTemplate. A dialog that sets
					// ContentTemplate locally overrides it, since a local value takes precedence
					// over a style setter.
					Property = global::Microsoft.UI.Xaml.Controls.ContentControl.ContentTemplateProperty
				}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__p1 =>
				{
					__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HDMessageTemplate", typeof(object), this.__ParseContext_);
				})));
				// BasedOn is assigned inside the apply callback on the finished style, after all
				// nine setters have been added.
				return __PreserveProperties(rd.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__p1 =>
				{
					__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)(object)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ToolWindowsContentDialogStyle", typeof(global::Microsoft.UI.Xaml.Style), this.__ParseContext_);
				}));
			}
			/// <summary>
			/// Second ToolWindowDialog style, based on DefaultToolWindowDialogStyle. Its setters
			/// carry bindings instead of fixed values, so a dialog using it takes its button
			/// captions from its data context.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_72(object __ResourceOwner_1)
			{
				var rd = new global::Microsoft.UI.Xaml.Style();
				rd.TargetType = typeof(global::Uno.UI.HotDesign.Client.Controls.ToolWindowDialog);
				rd.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.Controls.ContentDialog.PrimaryButtonTextProperty
				}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__p1 =>
				{
					// Binding Value with Path PrimaryButtonText reads that property from the
					// dialog's data context. The secondary caption below works the same way with
					// SecondaryButtonText.
					__p1.SetBinding("Value", new global::Microsoft.UI.Xaml.Data.Binding()
					{
						Path = "PrimaryButtonText"
					});
				})));
				rd.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.Controls.ContentDialog.SecondaryButtonTextProperty
				}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__p1 =>
				{
					__p1.SetBinding("Value", new global::Microsoft.UI.Xaml.Data.Binding()
					{
						Path = "SecondaryButtonText"
					});
				})));
				rd.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.UIElement.DataContextProperty
				}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__p1 =>
				{
					// A Binding with no Path binds to the source object itself, so DataContext is
					// set from the current binding source rather than to a fixed value. The two
					// caption paths above resolve against that object.
					__p1.SetBinding("Value", new global::Microsoft.UI.Xaml.Data.Binding());
				})));
				return __PreserveProperties(rd.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__p1 =>
				{
					__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)(object)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("DefaultToolWindowDialogStyle", typeof(global::Microsoft.UI.Xaml.Style), this.__ParseContext_);
				}));
			}
		}
	}
}
