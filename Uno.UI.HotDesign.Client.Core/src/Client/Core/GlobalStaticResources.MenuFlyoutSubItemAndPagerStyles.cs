/*
 * Builds five Style resources on demand for a resource dictionary singleton, with one private Get_
 * method per style, each taking the resource owner object. Each method creates a Style with a
 * fixed TargetType, optionally adds setters, and returns it. Every setter and every returned style
 * passes through __PreserveProperties. Values that name other resources are looked up by key
 * through ResourceResolverSingleton with the shared __ParseContext_, inside XamlApply callbacks.
 * Where a style inherits from another, BasedOn is assigned in a final XamlApply callback after all
 * setters have been added, so the base is resolved only when the style is returned.
 */
#pragma warning disable 105
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;
using System.ComponentModel.Design;
using Uno.Extensions;
using Uno.Foundation.Logging;
using Uno.Disposables;
using Uno.UI;
using Uno.UI.Helpers.Xaml;
using Uno.UI.Xaml;

namespace Uno.UI.HotDesign.Client.Core
{
	public sealed partial class GlobalStaticResources
	{
		internal sealed partial class ResourceDictionarySingleton__Generic_1bed0379e953f799fa5a0bf50df4e891 : global::Uno.UI.IXamlResourceDictionaryProvider
		{
			/// <summary>
			/// Returns the fuller MenuFlyoutSubItem style: zero margin, 3-pixel corner radius,
			/// 32-pixel height, asymmetric padding, 11-point text, a theme-driven foreground, and a
			/// nested resource dictionary. It inherits the rest from DefaultMenuFlyoutSubItemStyle.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_217(object __ResourceOwner_1)
			{
				var __style_1 = new global::Microsoft.UI.Xaml.Style()
				{
					TargetType = typeof(global::Microsoft.UI.Xaml.Controls.MenuFlyoutSubItem)
				};
				// Thickness(0.0) sets all four sides to zero, so the item sits flush against its
				// neighbours and the flyout edge.
				__style_1.Setters.Add(__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty,
					Value = new global::Microsoft.UI.Xaml.Thickness(0.0)
				}));
				__style_1.Setters.Add(__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.CornerRadiusProperty,
					Value = new global::Microsoft.UI.Xaml.CornerRadius(3.0)
				}));
				__style_1.Setters.Add(__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.FrameworkElement.HeightProperty,
					Value = 32.0
				}));
				// The Thickness arguments run left, top, right, bottom, so this gives 11 pixels
				// before the content, 6 after it, and none above or below. With the 32-pixel
				// height set above, vertical space comes only from the template's alignment.
				__style_1.Setters.Add(__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty,
					Value = new global::Microsoft.UI.Xaml.Thickness(11.0, 0.0, 6.0, 0.0)
				}));
				__style_1.Setters.Add(__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.FontSizeProperty,
					Value = 11.0
				}));
				// ApplyThemeResourceUpdateValues registers the setter with the
				// TextFillColorPrimaryBrush theme key. The callback then gives the setter its
				// first value from a static lookup of that same key. Both strings must name the
				// same resource, or the initial brush and the theme-tracked one will differ.
				__style_1.Setters.Add(__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.ForegroundProperty
				}.ApplyThemeResourceUpdateValues("TextFillColorPrimaryBrush", __ParseContext_, true, false).Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((__p1) =>
				{

					// The key is resolved as typeof(object), so any resource type found under this
					// key is assigned to the setter without a cast.
					__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TextFillColorPrimaryBrush", typeof(object), __ParseContext_);
				})));
				// Sets the toolkit's attached Resources property to a fresh dictionary. That
				// dictionary merges the platform control resources with Themes/Generic.xaml,
				// resolved against __baseUri_Generic_1bed0379e953f799fa5a0bf50df4e891. The control
				// resources are listed first, so the Generic.xaml entries follow them in merge
				// order.
				__style_1.Setters.Add(__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Uno.Toolkit.UI.ResourceExtensions.ResourcesProperty,
					Value = __PreserveProperties<global::Microsoft.UI.Xaml.ResourceDictionary>(new global::Microsoft.UI.Xaml.ResourceDictionary()
					{
						// IsParsing is set in the initializer, before MergedDictionaries is
						// filled. CreationComplete is then called in the XamlApply callback at the
						// end. This brackets the whole population step; reordering these would
						// call CreationComplete before the merged dictionaries exist.
						IsParsing = true,
						MergedDictionaries =
						{
							new global::Microsoft.UI.Xaml.Controls.XamlControlsResources(),
							global::Uno.UI.ResourceResolver.RetrieveDictionaryForSource(__baseUri_Generic_1bed0379e953f799fa5a0bf50df4e891, "Themes/Generic.xaml")
						}
					}.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((__p1) =>
					{
						__p1.CreationComplete();
					}))
				}));
				// The cast to Style turns a null lookup into a null BasedOn. A non-Style resource
				// under this key throws InvalidCastException when the style is built.
				return __PreserveProperties<global::Microsoft.UI.Xaml.Style>(__style_1.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((__p1) =>
				{

					__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("DefaultMenuFlyoutSubItemStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
				}));
			}

			/// <summary>
			/// Returns a second MenuFlyoutSubItem style with no setters of its own. Every property
			/// comes from HD_DefaultMenuFlyoutSubItemStyle through BasedOn.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_218(object __ResourceOwner_1)
			{
				var __style_1 = new global::Microsoft.UI.Xaml.Style()
				{
					TargetType = typeof(global::Microsoft.UI.Xaml.Controls.MenuFlyoutSubItem)
				};
				return __PreserveProperties<global::Microsoft.UI.Xaml.Style>(__style_1.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((__p1) =>
				{

					__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_DefaultMenuFlyoutSubItemStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
				}));
			}

			/// <summary>
			/// Returns a PagerControl style that marks the control as a navigation landmark, points
			/// all four paging buttons at one shared button style, and supplies its own control
			/// template. It sets no BasedOn, so only these setters apply from this style.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_219(object __ResourceOwner_1)
			{
				var __style_1 = new global::Microsoft.UI.Xaml.Style()
				{
					TargetType = typeof(global::Microsoft.UI.Xaml.Controls.PagerControl)
				};
				__style_1.Setters.Add(__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter()
				{
					// The Navigation landmark type exposes the pager to automation clients as a
					// navigation region.
					Property = global::Microsoft.UI.Xaml.Automation.AutomationProperties.LandmarkTypeProperty,
					Value = global::Microsoft.UI.Xaml.Automation.Peers.AutomationLandmarkType.Navigation
				}));
				// The first, previous, next and last button styles all resolve the same
				// PagerControlPageNavigationButtonStyle key, so changing that one resource
				// restyles all four buttons. Unlike the foreground setter above, these do a static
				// lookup without ApplyThemeResourceUpdateValues.
				__style_1.Setters.Add(__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.Controls.PagerControl.FirstButtonStyleProperty
				}.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((__p1) =>
				{

					__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("PagerControlPageNavigationButtonStyle", typeof(object), __ParseContext_);
				})));
				__style_1.Setters.Add(__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.Controls.PagerControl.PreviousButtonStyleProperty
				}.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((__p1) =>
				{

					__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("PagerControlPageNavigationButtonStyle", typeof(object), __ParseContext_);
				})));
				__style_1.Setters.Add(__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.Controls.PagerControl.NextButtonStyleProperty
				}.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((__p1) =>
				{

					__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("PagerControlPageNavigationButtonStyle", typeof(object), __ParseContext_);
				})));
				__style_1.Setters.Add(__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.Controls.PagerControl.LastButtonStyleProperty
				}.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((__p1) =>
				{

					__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("PagerControlPageNavigationButtonStyle", typeof(object), __ParseContext_);
				})));
				__style_1.Setters.Add(__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter()
				{
					// The ControlTemplate receives the resource owner and the builder method
					// Build_ResDicΞ218_StyΞ5_Set_ValΞ0_ConTem. The template's visual tree is
					// therefore produced by that method each time the template is applied, not
					// here.
					Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
					Value = __PreserveProperties<global::Microsoft.UI.Xaml.Controls.ControlTemplate>(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ218_StyΞ5_Set_ValΞ0_ConTem))
				}));
				return __PreserveProperties<global::Microsoft.UI.Xaml.Style>(__style_1);
			}

			/// <summary>
			/// Returns a compact Button style: a fixed 26 by 24 box with 4-pixel rounded corners
			/// and no border. It is centered in its slot, its content is centered inside it, and
			/// the remaining properties come from DefaultButtonStyle.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_220(object __ResourceOwner_1)
			{
				var __style_1 = new global::Microsoft.UI.Xaml.Style()
				{
					TargetType = typeof(global::Microsoft.UI.Xaml.Controls.Button)
				};
				__style_1.Setters.Add(__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.FrameworkElement.WidthProperty,
					Value = 26.0
				}));
				__style_1.Setters.Add(__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.FrameworkElement.HeightProperty,
					Value = 24.0
				}));
				__style_1.Setters.Add(__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.CornerRadiusProperty,
					Value = new global::Microsoft.UI.Xaml.CornerRadius(4.0)
				}));
				__style_1.Setters.Add(__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.BorderThicknessProperty,
					Value = new global::Microsoft.UI.Xaml.Thickness(0.0)
				}));
				__style_1.Setters.Add(__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter()
				{
					// Padding tracks the HelperButtonThemePadding theme key, with its first value
					// taken from a static lookup of the same key. This is the same two-step
					// pattern as the menu item foreground.
					Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty
				}.ApplyThemeResourceUpdateValues("HelperButtonThemePadding", __ParseContext_, true, false).Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((__p1) =>
				{

					__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HelperButtonThemePadding", typeof(object), __ParseContext_);
				})));
				__style_1.Setters.Add(__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.FrameworkElement.VerticalAlignmentProperty,
					Value = global::Microsoft.UI.Xaml.VerticalAlignment.Center
				}));
				__style_1.Setters.Add(__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty,
					Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Center
				}));
				// Both content alignments are centered, so a glyph stays in the middle of the
				// fixed 26 by 24 area whatever the padding resource holds.
				__style_1.Setters.Add(__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty,
					Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Center
				}));
				__style_1.Setters.Add(__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter()
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.VerticalContentAlignmentProperty,
					Value = global::Microsoft.UI.Xaml.VerticalAlignment.Center
				}));
				// Setters added above override any matching setters in DefaultButtonStyle, which
				// supplies everything not listed here.
				return __PreserveProperties<global::Microsoft.UI.Xaml.Style>(__style_1.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((__p1) =>
				{

					__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("DefaultButtonStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
				}));
			}

			/// <summary>
			/// Returns a TextBox style with no setters of its own. It only inherits from
			/// HD_TextBoxStyle, resolved and cast to Style in the same way as the other BasedOn
			/// assignments.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_221(object __ResourceOwner_1)
			{
				var __style_1 = new global::Microsoft.UI.Xaml.Style()
				{
					TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TextBox)
				};
				return __PreserveProperties<global::Microsoft.UI.Xaml.Style>(__style_1.Generic_1bed0379e953f799fa5a0bf50df4e891_XamlApply((__p1) =>
				{

					__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_TextBoxStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
				}));
			}
		}
	}
}
