/*
 * Builds the style, brush and template resources for the designer overlay and host controls. Each
 * private Get_ method creates one new object on request and returns it as System.Object to the
 * containing dictionary provider. Style builders create a Style, fix its TargetType and add
 * Setters in order, and some set BasedOn by a static lookup of a named key through the shared
 * __ParseContext_. Styles that carry a template, and the data templates, hand __ResourceOwner_1
 * and a Build_ delegate to the template constructor, so template content is not built inside these
 * methods. Every returned object passes through __PreserveProperties first.
 */
#pragma warning disable 105 // ignoring duplicate using clause
using System;
using System.Diagnostics.CodeAnalysis;
using Windows.UI.Text;
using Windows.Foundation;
using System.Collections.Immutable;
using Uno;
using Uno.Foundation.Interop;
using Uno.Extensions;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Automation.Text;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.AnimatedVisuals;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Interop;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml.Shapes;
using Uno.Toolkit.UI;
using Uno.UI.Xaml.Interactions.Core;
using Uno.UI.Xaml.Interactions.Media;
using Uno.UI.Extensions;
using Uno.UI.Controls;
using Uno.UI.Converters;
using Uno.UI.DataBinding;
using Uno.UI.Toolkit;
using Uno.UI.Toolkit.Extensions;
using Uno.UI.HotDesign;
using Uno.UI.HotDesign.Toolbox;
using Uno.UI.HotDesign.PropertyGrid;
using Uno.UI.HotDesign.Client.Controls;
using Uno.UI.HotDesign.Client;
using Microsoft.UI;

namespace Uno.UI.HotDesign.Client
{
	public sealed partial class GlobalStaticResources
	{
		internal sealed partial class ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7 : global::Uno.UI.IXamlResourceDictionaryProvider
		{
			/// <summary>
			/// Get_34 builds a Style for Canvas that turns the Canvas into a drop target. Its two
			/// setters target different properties, so their order does not change the result.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private global::System.Object Get_34(object __ResourceOwner_1)
			{
				var __rootInstance = default(global::Microsoft.UI.Xaml.Style);
				__rootInstance = new global::Microsoft.UI.Xaml.Style();
				__rootInstance.TargetType = typeof(global::Microsoft.UI.Xaml.Controls.Canvas);
				__rootInstance.Setters.Add(__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
				{
					// A Transparent brush makes the whole Canvas surface hit-testable, where a
					// null Background would not. Drag and pointer events then reach empty areas as
					// well as children. Without it, drops would pass through wherever the Canvas
					// has no child.
					Property = global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty,
					Value = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent)
				}));
				__rootInstance.Setters.Add(__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
				{
					// AllowDrop true lets the Canvas raise drag-and-drop events. Together with the
					// transparent background, it can accept a drop anywhere within its bounds.
					Property = global::Microsoft.UI.Xaml.UIElement.AllowDropProperty,
					Value = true
				}));
;
				// Before the style is returned as object, it passes through __PreserveProperties
				// with its concrete type as the type argument. Every Get_ method here ends the
				// same way.
				return __PreserveProperties<global::Microsoft.UI.Xaml.Style>(__rootInstance);
			}
			/// <summary>
			/// Get_35 builds a DesignerOverlay style whose only setter supplies the
			/// ControlTemplate.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private global::System.Object Get_35(object __ResourceOwner_1)
			{
				var __rootInstance = default(global::Microsoft.UI.Xaml.Style);
				__rootInstance = new global::Microsoft.UI.Xaml.Style();
				__rootInstance.TargetType = typeof(global::Uno.UI.HotDesign.Client.Controls.DesignerOverlay);
				__rootInstance.Setters.Add(__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
				{
					// The ControlTemplate receives the resource owner and the
					// Build_ResDicΞ34_StyΞ0_Set_ValΞ0_ConTem delegate. The delegate is only stored
					// here, so the visual tree it describes is produced later, when a control
					// applies the template, not when this style is built.
					Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
					Value = __PreserveProperties<global::Microsoft.UI.Xaml.Controls.ControlTemplate>(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ34_StyΞ0_Set_ValΞ0_ConTem))
				}));
;
				return __PreserveProperties<global::Microsoft.UI.Xaml.Style>(__rootInstance);
			}
			/// <summary>
			/// Get_36 builds a second DesignerOverlay style that adds no setters of its own.
			/// Everything it applies comes through BasedOn from whatever style resolves under the
			/// key DefaultDesignerOverlayStyle.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private global::System.Object Get_36(object __ResourceOwner_1)
			{
				var __rootInstance = default(global::Microsoft.UI.Xaml.Style);
				__rootInstance = new global::Microsoft.UI.Xaml.Style();
				__rootInstance.TargetType = typeof(global::Uno.UI.HotDesign.Client.Controls.DesignerOverlay);
				// The XamlApply helper is given the new style and a lambda that receives it as
				// __p1. BasedOn is therefore assigned inside this method, before the style is
				// returned.
				global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__rootInstance
					, __p1 =>
					{
						// The lookup goes through ResourceResolverSingleton with the shared
						// __ParseContext_ and asks for a Style. Because of the explicit cast, a
						// null result leaves BasedOn null. A resource of another type under this
						// key throws InvalidCastException here, rather than later when the style
						// is applied.
						__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)(global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
							key: "DefaultDesignerOverlayStyle"
							, objectType: typeof(global::Microsoft.UI.Xaml.Style)
							, context: __ParseContext_));
					}
				);
;
				return __PreserveProperties<global::Microsoft.UI.Xaml.Style>(__rootInstance);
			}
			/// <summary>
			/// Get_38 follows the Get_35 pattern for DeviceFrame: one Template setter, whose
			/// template is built from Build_ResDicΞ37_StyΞ0_Set_ValΞ0_ConTem.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private global::System.Object Get_38(object __ResourceOwner_1)
			{
				var __rootInstance = default(global::Microsoft.UI.Xaml.Style);
				__rootInstance = new global::Microsoft.UI.Xaml.Style();
				__rootInstance.TargetType = typeof(global::Uno.UI.HotDesign.Client.Controls.DeviceFrame);
				__rootInstance.Setters.Add(__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
				{
					// __ResourceOwner_1 is passed straight through, so this template gets the same
					// owner the dictionary supplied to this call.
					Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
					Value = __PreserveProperties<global::Microsoft.UI.Xaml.Controls.ControlTemplate>(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ37_StyΞ0_Set_ValΞ0_ConTem))
				}));
;
				return __PreserveProperties<global::Microsoft.UI.Xaml.Style>(__rootInstance);
			}
			/// <summary>
			/// Get_39 follows the Get_36 pattern for DeviceFrame and inherits everything from the
			/// style found under DefaultDeviceFrameStyle.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private global::System.Object Get_39(object __ResourceOwner_1)
			{
				var __rootInstance = default(global::Microsoft.UI.Xaml.Style);
				__rootInstance = new global::Microsoft.UI.Xaml.Style();
				__rootInstance.TargetType = typeof(global::Uno.UI.HotDesign.Client.Controls.DeviceFrame);
				global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__rootInstance
					, __p1 =>
					{
						// The cast rules are the same as in Get_36: null passes through, and any
						// value that is not a Style throws at this assignment.
						__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)(global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
							key: "DefaultDeviceFrameStyle"
							, objectType: typeof(global::Microsoft.UI.Xaml.Style)
							, context: __ParseContext_));
					}
				);
;
				return __PreserveProperties<global::Microsoft.UI.Xaml.Style>(__rootInstance);
			}
			/// <summary>
			/// Get_40 supplies the EditPopupControl template through a single Template setter.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private global::System.Object Get_40(object __ResourceOwner_1)
			{
				var __rootInstance = default(global::Microsoft.UI.Xaml.Style);
				__rootInstance = new global::Microsoft.UI.Xaml.Style();
				__rootInstance.TargetType = typeof(global::Uno.UI.HotDesign.Client.Controls.EditPopupControl);
				__rootInstance.Setters.Add(__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
				{
					// The delegate name is the only link to the template content. Renaming or
					// removing that Build_ method breaks this line at compile time, not at run
					// time.
					Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
					Value = __PreserveProperties<global::Microsoft.UI.Xaml.Controls.ControlTemplate>(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ39_StyΞ0_Set_ValΞ0_ConTem))
				}));
;
				return __PreserveProperties<global::Microsoft.UI.Xaml.Style>(__rootInstance);
			}
			/// <summary>
			/// Get_41 derives an EditPopupControl style from DefaultEditPopupControlStyle and adds
			/// nothing.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private global::System.Object Get_41(object __ResourceOwner_1)
			{
				var __rootInstance = default(global::Microsoft.UI.Xaml.Style);
				__rootInstance = new global::Microsoft.UI.Xaml.Style();
				__rootInstance.TargetType = typeof(global::Uno.UI.HotDesign.Client.Controls.EditPopupControl);
				global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__rootInstance
					, __p1 =>
					{
						// BasedOn is resolved once, here, and stored as a plain value. Replacing
						// the keyed resource after this style is built does not change the base
						// this style already holds.
						__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)(global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
							key: "DefaultEditPopupControlStyle"
							, objectType: typeof(global::Microsoft.UI.Xaml.Style)
							, context: __ParseContext_));
					}
				);
;
				return __PreserveProperties<global::Microsoft.UI.Xaml.Style>(__rootInstance);
			}
			/// <summary>
			/// Get_42 through Get_45 each return a new SolidColorBrush built from four fixed bytes.
			/// A fresh brush is made on every call, so these methods never hand out a shared brush
			/// instance.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private global::System.Object Get_42(object __ResourceOwner_1)
			{
				var __rootInstance = default(global::Microsoft.UI.Xaml.Media.SolidColorBrush);
				__rootInstance = new global::Microsoft.UI.Xaml.Media.SolidColorBrush
				{
					// FromARGB takes alpha first, then red, green and blue. Alpha 255 makes this
					// brush fully opaque.
					Color = Microsoft.UI.ColorHelper.FromARGB((byte)255, (byte)196, (byte)43, (byte)28)
				};
;
				return __PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(__rootInstance);
			}
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private global::System.Object Get_43(object __ResourceOwner_1)
			{
				var __rootInstance = default(global::Microsoft.UI.Xaml.Media.SolidColorBrush);
				__rootInstance = new global::Microsoft.UI.Xaml.Media.SolidColorBrush
				{
					// The layout is the same: alpha 255, then red, green and blue all equal at 138
					// out of 255.
					Color = Microsoft.UI.ColorHelper.FromARGB((byte)255, (byte)138, (byte)138, (byte)138)
				};
;
				return __PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(__rootInstance);
			}
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private global::System.Object Get_44(object __ResourceOwner_1)
			{
				var __rootInstance = default(global::Microsoft.UI.Xaml.Media.SolidColorBrush);
				__rootInstance = new global::Microsoft.UI.Xaml.Media.SolidColorBrush
				{
					// This brush is also fully opaque. Only the three color channels differ from
					// Get_42 and Get_43, so the brushes are interchangeable in type.
					Color = Microsoft.UI.ColorHelper.FromARGB((byte)255, (byte)21, (byte)155, (byte)255)
				};
;
				return __PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(__rootInstance);
			}
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private global::System.Object Get_45(object __ResourceOwner_1)
			{
				var __rootInstance = default(global::Microsoft.UI.Xaml.Media.SolidColorBrush);
				__rootInstance = new global::Microsoft.UI.Xaml.Media.SolidColorBrush
				{
					// Each channel is cast to byte from a constant, so a literal above 255 here
					// would be a compile error rather than a silent wrap.
					Color = Microsoft.UI.ColorHelper.FromARGB((byte)255, (byte)253, (byte)158, (byte)15)
				};
;
				return __PreserveProperties<global::Microsoft.UI.Xaml.Media.SolidColorBrush>(__rootInstance);
			}
			/// <summary>
			/// Get_46 through Get_50 each wrap one Build_ResDicΞ delegate in a DataTemplate
			/// together with the supplied owner. No template content is created when the template
			/// resource itself is built.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private global::System.Object Get_46(object __ResourceOwner_1)
			{
				return __PreserveProperties<global::Microsoft.UI.Xaml.DataTemplate>(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ45_DatTem));
			}
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private global::System.Object Get_47(object __ResourceOwner_1)
			{
				// Only the delegate differs from Get_46. In each of these five methods, the
				// Build_ResDicΞ number is one lower than the Get_ index, for example Get_47 with
				// 46.
				return __PreserveProperties<global::Microsoft.UI.Xaml.DataTemplate>(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ46_DatTem));
			}
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private global::System.Object Get_48(object __ResourceOwner_1)
			{
				// The pairing continues: Get_48 with Build_ResDicΞ47_DatTem. Changing one delegate
				// name here only affects this resource.
				return __PreserveProperties<global::Microsoft.UI.Xaml.DataTemplate>(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ47_DatTem));
			}
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private global::System.Object Get_49(object __ResourceOwner_1)
			{
				// Get_49 wraps Build_ResDicΞ48_DatTem the same way.
				return __PreserveProperties<global::Microsoft.UI.Xaml.DataTemplate>(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ48_DatTem));
			}
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private global::System.Object Get_50(object __ResourceOwner_1)
			{
				// Get_50 is the last data template, paired with Build_ResDicΞ49_DatTem.
				return __PreserveProperties<global::Microsoft.UI.Xaml.DataTemplate>(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ49_DatTem));
			}
			/// <summary>
			/// Get_51 gives EntryButton its template through one Template setter, like the other
			/// template styles in this dictionary.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private global::System.Object Get_51(object __ResourceOwner_1)
			{
				var __rootInstance = default(global::Microsoft.UI.Xaml.Style);
				__rootInstance = new global::Microsoft.UI.Xaml.Style();
				__rootInstance.TargetType = typeof(global::Uno.UI.HotDesign.Client.Controls.EntryButton);
				__rootInstance.Setters.Add(__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
				{
					// Build_ResDicΞ50_StyΞ0_Set_ValΞ0_ConTem is only stored by the
					// ControlTemplate, so any failure inside it shows up when an EntryButton
					// applies its template, not when this style is created.
					Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
					Value = __PreserveProperties<global::Microsoft.UI.Xaml.Controls.ControlTemplate>(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ50_StyΞ0_Set_ValΞ0_ConTem))
				}));
;
				return __PreserveProperties<global::Microsoft.UI.Xaml.Style>(__rootInstance);
			}
			/// <summary>
			/// Get_52 sets the Gripper template. Get_53 below derives a second Gripper style from a
			/// keyed base.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private global::System.Object Get_52(object __ResourceOwner_1)
			{
				var __rootInstance = default(global::Microsoft.UI.Xaml.Style);
				__rootInstance = new global::Microsoft.UI.Xaml.Style();
				__rootInstance.TargetType = typeof(global::Uno.UI.HotDesign.Client.Controls.Gripper);
				__rootInstance.Setters.Add(__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
				{
					// The same owner-and-delegate pattern as Get_35, here with
					// Build_ResDicΞ51_StyΞ0_Set_ValΞ0_ConTem.
					Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
					Value = __PreserveProperties<global::Microsoft.UI.Xaml.Controls.ControlTemplate>(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ51_StyΞ0_Set_ValΞ0_ConTem))
				}));
;
				return __PreserveProperties<global::Microsoft.UI.Xaml.Style>(__rootInstance);
			}
			/// <summary>
			/// Get_53 adds no setters and inherits everything from the style found under
			/// DefaultGripperStyle.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private global::System.Object Get_53(object __ResourceOwner_1)
			{
				var __rootInstance = default(global::Microsoft.UI.Xaml.Style);
				__rootInstance = new global::Microsoft.UI.Xaml.Style();
				__rootInstance.TargetType = typeof(global::Uno.UI.HotDesign.Client.Controls.Gripper);
				global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__rootInstance
					, __p1 =>
					{
						// As with the other BasedOn lookups, null is accepted and any non-Style
						// value throws InvalidCastException here.
						__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)(global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
							key: "DefaultGripperStyle"
							, objectType: typeof(global::Microsoft.UI.Xaml.Style)
							, context: __ParseContext_));
					}
				);
;
				return __PreserveProperties<global::Microsoft.UI.Xaml.Style>(__rootInstance);
			}
			/// <summary>
			/// Get_54 styles a Grid with left alignment and a margin, on top of the style resolved
			/// under HD_OverlayTooltip. Setters declared here win over setters for the same
			/// property in that base style.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private global::System.Object Get_54(object __ResourceOwner_1)
			{
				var __rootInstance = default(global::Microsoft.UI.Xaml.Style);
				__rootInstance = new global::Microsoft.UI.Xaml.Style();
				__rootInstance.TargetType = typeof(global::Microsoft.UI.Xaml.Controls.Grid);
				__rootInstance.Setters.Add(__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
				{
					// Left alignment makes the Grid take the width it needs and sit at the left
					// edge of its slot, instead of stretching across it.
					Property = global::Microsoft.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty,
					Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Left
				}));
				__rootInstance.Setters.Add(__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
				{
					// The negative -2 component lets the Grid extend past its layout slot on the
					// sides it applies to, while 8 adds spacing on the other sides.
					Property = global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty,
					Value = new global::Microsoft.UI.Xaml.Thickness(-2d, 8d)
				}));
				// BasedOn is set after the two setters are added. The order does not affect
				// precedence, because a derived style's setters override the base whatever the
				// order.
				global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__rootInstance
					, __p1 =>
					{
						__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)(global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
							key: "HD_OverlayTooltip"
							, objectType: typeof(global::Microsoft.UI.Xaml.Style)
							, context: __ParseContext_));
					}
				);
;
				return __PreserveProperties<global::Microsoft.UI.Xaml.Style>(__rootInstance);
			}
			/// <summary>
			/// Get_55 is the fullest style here. It stretches content both ways, removes the host
			/// from tab order, sets a minimum tool height and supplies the host template.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private global::System.Object Get_55(object __ResourceOwner_1)
			{
				var __rootInstance = default(global::Microsoft.UI.Xaml.Style);
				__rootInstance = new global::Microsoft.UI.Xaml.Style();
				__rootInstance.TargetType = typeof(global::Uno.UI.HotDesign.Client.HotDesignClientHost);
				__rootInstance.Setters.Add(__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
				{
					// Stretch on both content alignments lets the templated content fill the
					// host's whole area rather than centering at its desired size.
					Property = global::Microsoft.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty,
					Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch
				}));
				__rootInstance.Setters.Add(__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
				{
					// With IsTabStop false, keyboard focus does not stop on the host control
					// itself, so Tab moves on to focusable elements inside it.
					Property = global::Microsoft.UI.Xaml.UIElement.IsTabStopProperty,
					Value = false
				}));
				__rootInstance.Setters.Add(__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.VerticalContentAlignmentProperty,
					Value = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch
				}));
				__rootInstance.Setters.Add(__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
				{
					// MinimumToolHeightProperty is declared on HotDesignClientHost. Since this
					// value comes from a style, a local value set on a host instance takes
					// precedence over it.
					Property = global::Uno.UI.HotDesign.Client.HotDesignClientHost.MinimumToolHeightProperty,
					Value = 200d
				}));
				__rootInstance.Setters.Add(__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
				{
					// The template is set last. Each setter targets a different property, so their
					// order within this style does not change the outcome.
					Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
					Value = __PreserveProperties<global::Microsoft.UI.Xaml.Controls.ControlTemplate>(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem))
				}));
;
				return __PreserveProperties<global::Microsoft.UI.Xaml.Style>(__rootInstance);
			}
			/// <summary>
			/// Get_56 derives a HotDesignClientHost style from DefaultHotDesignClientHostStyle and
			/// adds no setters of its own.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private global::System.Object Get_56(object __ResourceOwner_1)
			{
				var __rootInstance = default(global::Microsoft.UI.Xaml.Style);
				__rootInstance = new global::Microsoft.UI.Xaml.Style();
				__rootInstance.TargetType = typeof(global::Uno.UI.HotDesign.Client.HotDesignClientHost);
				global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__rootInstance
					, __p1 =>
					{
						// The base is fixed at build time. If the key does not resolve, BasedOn
						// stays null and this style applies nothing.
						__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)(global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
							key: "DefaultHotDesignClientHostStyle"
							, objectType: typeof(global::Microsoft.UI.Xaml.Style)
							, context: __ParseContext_));
					}
				);
;
				return __PreserveProperties<global::Microsoft.UI.Xaml.Style>(__rootInstance);
			}
			/// <summary>
			/// Get_57 styles Path so that its fill comes from HD_MaskOverlayBrush and no outline is
			/// drawn.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private global::System.Object Get_57(object __ResourceOwner_1)
			{
				var __rootInstance = default(global::Microsoft.UI.Xaml.Style);
				__rootInstance = new global::Microsoft.UI.Xaml.Style();
				__rootInstance.TargetType = typeof(global::Microsoft.UI.Xaml.Shapes.Path);
				// The Fill setter is first passed to ApplyThemeResourceUpdateValues with key
				// HD_MaskOverlayBrush, shouldOverrideExisting true and convert false. Only
				// afterward does the lambda assign its Value. Both steps use the same key and
				// context, so renaming the key means changing both places together.
				__rootInstance.Setters.Add(__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(
						new global::Microsoft.UI.Xaml.Setter
						{
							Property = global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty
						}
						, key: "HD_MaskOverlayBrush", context: __ParseContext_, shouldOverrideExisting: true, convert: false)
					, __p1 =>
					{
						// objectType is Object here, unlike the Style lookups, so whatever is
						// stored under the key is assigned to Value without a cast.
						__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
							key: "HD_MaskOverlayBrush"
							, objectType: typeof(global::System.Object)
							, context: __ParseContext_);
					}
				)));
				__rootInstance.Setters.Add(__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
				{
					// A stroke thickness of zero means only the fill is painted, so a Stroke brush
					// set elsewhere has no visible effect on paths using this style.
					Property = global::Microsoft.UI.Xaml.Shapes.Shape.StrokeThicknessProperty,
					Value = 0d
				}));
;
				return __PreserveProperties<global::Microsoft.UI.Xaml.Style>(__rootInstance);
			}
			/// <summary>
			/// Get_58 supplies the InPlaceEditor template. Its owner handling matches the other
			/// template styles.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private global::System.Object Get_58(object __ResourceOwner_1)
			{
				var __rootInstance = default(global::Microsoft.UI.Xaml.Style);
				__rootInstance = new global::Microsoft.UI.Xaml.Style();
				__rootInstance.TargetType = typeof(global::Uno.UI.HotDesign.Client.Controls.InPlaceEditor);
				__rootInstance.Setters.Add(__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
				{
					// Build_ResDicΞ57_StyΞ0_Set_ValΞ0_ConTem follows the one-lower numbering seen
					// throughout, since this is Get_58.
					Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
					Value = __PreserveProperties<global::Microsoft.UI.Xaml.Controls.ControlTemplate>(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ57_StyΞ0_Set_ValΞ0_ConTem))
				}));
;
				return __PreserveProperties<global::Microsoft.UI.Xaml.Style>(__rootInstance);
			}
		}
	}
}
