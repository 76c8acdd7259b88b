/*
 * Builds single resources for a resource dictionary provider: several data templates, an icon
 * converter, and styles for list view items, buttons and the hot reload status view. Each Get_
 * method takes the resource owner, creates one object, and passes the result through
 * __PreserveProperties before returning it as object. Templates receive the owner and a builder
 * method instead of built content. Values referenced by key are looked up through
 * ResourceResolverSingleton with the shared __ParseContext_ while the method runs, so each lookup
 * sees whatever its key resolves to at that moment.
 */
using System;
using System.Collections.Immutable;

using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Shapes;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI;
using Microsoft.UI.Text;
using Uno.UI.HotDesign.Client.HotReload;
using Uno.Diagnostics.UI;

#pragma warning disable 436
#pragma warning disable 105 // Suppresses CS0105: The using directive for 'XXXXXX.*' appeared previously in this namespace. Happens when a base class is defined in the current assembly. 
#pragma warning disable 108 // Disable "CS0108 X new keyword missing", we need it for inheritance
#pragma warning disable 162 // Disable warning CS0162: Unreachable code
#pragma warning disable 219 // Disable warning CS0219  : variable is assigned but its value is never used
#pragma warning disable 414 // Disable warning CS0414  : field is assigned but its value is never used


#pragma warning disable 1591 // Ignore missing XML comment warnings


namespace Uno.UI.HotDesign.Client
{
	#nullable disable

	public sealed partial class GlobalStaticResources
	{
		internal sealed partial class ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7
			: global::Uno.UI.IXamlResourceDictionaryProvider
		{
			/// <summary>
			/// Pairs the resource owner with the Build_ResDicΞ13_DatTem builder in a new
			/// DataTemplate. Nothing inside the template is created here; the method only hands
			/// over the owner and the builder.
			/// </summary>
			[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_14(object __ResourceOwner_1)
			{
				return __PreserveProperties(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ13_DatTem));
			}

			/// <summary>
			/// Same pattern as Get_14, with Build_ResDicΞ14_DatTem. In every method shown here, the
			/// builder index is one below the method number.
			/// </summary>
			[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_15(object __ResourceOwner_1)
			{
				return __PreserveProperties(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ14_DatTem));
			}

			/// <summary>
			/// Template factory using the Build_ResDicΞ15_DatTem builder and the same owner.
			/// </summary>
			[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_16(object __ResourceOwner_1)
			{
				return __PreserveProperties(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ15_DatTem));
			}

			/// <summary>
			/// Template factory using the Build_ResDicΞ16_DatTem builder and the same owner.
			/// </summary>
			[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_17(object __ResourceOwner_1)
			{
				return __PreserveProperties(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ16_DatTem));
			}

			/// <summary>
			/// Template factory using the Build_ResDicΞ17_DatTem builder and the same owner.
			/// </summary>
			[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_18(object __ResourceOwner_1)
			{
				return __PreserveProperties(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ17_DatTem));
			}

			/// <summary>
			/// Creates an EntryIconToObjectConverter and fills its five output values from keyed
			/// resources inside the XamlApply lambda. The helper's result, not the bare constructor
			/// call, is what gets returned.
			/// </summary>
			[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_19(object __ResourceOwner_1)
			{
				return __PreserveProperties(global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply
				(
					new global::Uno.UI.HotDesign.Client.HotReload.EntryIconToObjectConverter(),
					(global::Uno.UI.HotDesign.Client.HotReload.EntryIconToObjectConverter __p1) => // Force single-line formatting
					{
						// Each lookup asks for typeof(object), so the resolved value is stored
						// without a cast and no type check happens here.
						__p1.ConnectionFailedValue = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("NotificationIconHotReloadDown", typeof (object), __ParseContext_);
						// ConnectionSuccessValue and SuccessValue below both read the
						// "NotificationIconPositive" key, so changing that resource changes both
						// states at once.
						__p1.ConnectionSuccessValue = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("NotificationIconPositive", typeof (object), __ParseContext_);
						__p1.ConnectionWarningValue = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("NotificationIconCaution", typeof (object), __ParseContext_);
						__p1.FailedValue = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("NotificationIconCritical", typeof (object), __ParseContext_);
						__p1.SuccessValue = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("NotificationIconPositive", typeof (object), __ParseContext_);
						return;
					}
				));
			}

			/// <summary>
			/// Style for ListViewItem with two setters, added in this order: a transparent
			/// background, then a control template taken from a keyed resource.
			/// </summary>
			[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_22(object __ResourceOwner_1)
			{
				var __rootInstance = new global::Microsoft.UI.Xaml.Style();
				((global::Microsoft.UI.Xaml.Style)__rootInstance).TargetType = typeof(global::Microsoft.UI.Xaml.Controls.ListViewItem);
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)((global::Microsoft.UI.Xaml.Style)__rootInstance).Setters).Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					// A new transparent SolidColorBrush is created on each call, so styles from
					// separate calls do not share a brush instance.
					Property = global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty,
					Value = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent),
				}));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)((global::Microsoft.UI.Xaml.Style)__rootInstance).Setters).Add(__PreserveProperties(global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply
				(
					new global::Microsoft.UI.Xaml.Setter
					{
						// The setter is created with only its Property. Its Value is assigned in
						// the lambda below, so the "OperationTemplate" lookup runs as part of this
						// call against __ParseContext_.
						Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
					},
					(global::Microsoft.UI.Xaml.Setter __p1) => // Force single-line formatting
					{
						// Requested as typeof(object), so whatever the key holds becomes the
						// setter value without a cast here.
						__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("OperationTemplate", typeof (object), __ParseContext_);
						return;
					}
				)));
				// The cast returns the same Style instance built above, now carrying both setters.
				return __PreserveProperties((global::Microsoft.UI.Xaml.Style)__rootInstance);
			}

			/// <summary>
			/// Style for Button that gives a compact icon button: no border, corner radius 3, and a
			/// fixed 20 by 21 size. Any setters it does not override come from a base style
			/// resolved by key.
			/// </summary>
			[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_23(object __ResourceOwner_1)
			{
				var __rootInstance = new global::Microsoft.UI.Xaml.Style();
				((global::Microsoft.UI.Xaml.Style)__rootInstance).TargetType = typeof(global::Microsoft.UI.Xaml.Controls.Button);
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)((global::Microsoft.UI.Xaml.Style)__rootInstance).Setters).Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					// Thickness(0) sets all four sides to zero in one value.
					Property = global::Microsoft.UI.Xaml.Controls.Control.BorderThicknessProperty,
					Value = new global::Microsoft.UI.Xaml.Thickness(0),
				}));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)((global::Microsoft.UI.Xaml.Style)__rootInstance).Setters).Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.Controls.Control.CornerRadiusProperty,
					Value = new global::Microsoft.UI.Xaml.CornerRadius(3),
				}));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)((global::Microsoft.UI.Xaml.Style)__rootInstance).Setters).Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					// The d suffix makes the boxed Value a double, matching the double type of
					// WidthProperty, rather than a boxed int.
					Property = global::Microsoft.UI.Xaml.FrameworkElement.WidthProperty,
					Value = 20d,
				}));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)((global::Microsoft.UI.Xaml.Style)__rootInstance).Setters).Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					// The height is one unit larger than the width (21 against 20), so the button
					// is not square.
					Property = global::Microsoft.UI.Xaml.FrameworkElement.HeightProperty,
					Value = 21d,
				}));
				// Setters are added before BasedOn is assigned in the lambda. Under standard style
				// rules, the four local setters take precedence over matching setters in the base
				// style.
				return __PreserveProperties(global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply
				(
					(global::Microsoft.UI.Xaml.Style)__rootInstance,
					(global::Microsoft.UI.Xaml.Style __p1) => // Force single-line formatting
					{
						// The explicit cast throws InvalidCastException if the key resolves to
						// something other than a Style. A null result simply leaves BasedOn null.
						__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("AccentIconButtonStyle", typeof (global::Microsoft.UI.Xaml.Style), __ParseContext_);
						return;
					}
				));
			}

			/// <summary>
			/// Template factory using the Build_ResDicΞ23_DatTem builder and the same owner.
			/// </summary>
			[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_24(object __ResourceOwner_1)
			{
				return __PreserveProperties(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ23_DatTem));
			}

			/// <summary>
			/// Style for HotReloadStatusView that sets three notification properties and the
			/// control template. Each notification is a new DiagnosticViewNotification with its own
			/// DataTemplate builder, so each one renders its own content.
			/// </summary>
			[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_25(object __ResourceOwner_1)
			{
				// Durations come from ticks at 10,000,000 per second. The processing notification
				// uses FromTicks(0), a zero duration, while success and failure use
				// FromTicks(50000000), which is 5 seconds. All three use the
				// StatusBarPrimaryContent display option.
				var __rootInstance = new Microsoft.UI.Xaml.Style();
				((global::Microsoft.UI.Xaml.Style)__rootInstance).TargetType = typeof(global::Uno.UI.HotDesign.Client.HotReload.HotReloadStatusView);
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)((global::Microsoft.UI.Xaml.Style)__rootInstance).Setters).Add(__PreserveProperties(new Microsoft.UI.Xaml.Setter { Property = global::Uno.UI.HotDesign.Client.HotReload.HotReloadStatusView.ProcessingNotificationProperty, Value = __PreserveProperties(new global::Uno.Diagnostics.UI.DiagnosticViewNotification { Duration = System.TimeSpan.FromTicks(0), Options = global::Uno.Diagnostics.UI.DiagnosticViewNotificationDisplayOptions.StatusBarPrimaryContent, ContentTemplate = __PreserveProperties(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ24_StyΞ0_Set_ValΞ0_DiaVieNot_ConTemΞ0_DatTem)) }) }));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)((global::Microsoft.UI.Xaml.Style)__rootInstance).Setters).Add(__PreserveProperties(new Microsoft.UI.Xaml.Setter { Property = global::Uno.UI.HotDesign.Client.HotReload.HotReloadStatusView.SuccessNotificationProperty, Value = __PreserveProperties(new global::Uno.Diagnostics.UI.DiagnosticViewNotification { Duration = System.TimeSpan.FromTicks(50000000), Options = global::Uno.Diagnostics.UI.DiagnosticViewNotificationDisplayOptions.StatusBarPrimaryContent, ContentTemplate = __PreserveProperties(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ24_StyΞ1_Set_ValΞ0_DiaVieNot_ConTemΞ0_DatTem)) }) }));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)((global::Microsoft.UI.Xaml.Style)__rootInstance).Setters).Add(__PreserveProperties(new Microsoft.UI.Xaml.Setter { Property = global::Uno.UI.HotDesign.Client.HotReload.HotReloadStatusView.FailureNotificationProperty, Value = __PreserveProperties(new global::Uno.Diagnostics.UI.DiagnosticViewNotification { Duration = System.TimeSpan.FromTicks(50000000), Options = global::Uno.Diagnostics.UI.DiagnosticViewNotificationDisplayOptions.StatusBarPrimaryContent, ContentTemplate = __PreserveProperties(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ24_StyΞ2_Set_ValΞ0_DiaVieNot_ConTemΞ0_DatTem)) }) }));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)((global::Microsoft.UI.Xaml.Style)__rootInstance).Setters).Add(__PreserveProperties(new Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty, Value = __PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ24_StyΞ3_Set_ValΞ0_ConTem)) }));
				// Setters are in the order processing, success, failure, then template. The
				// template is built from the owner and the Build_ResDicΞ24_StyΞ3_Set_ValΞ0_ConTem
				// builder.
				return __PreserveProperties((global::Microsoft.UI.Xaml.Style)__rootInstance);
			}
		}
	}
}

#pragma warning restore 1591

#pragma warning restore 162
#pragma warning restore 219
#pragma warning restore 414
#pragma warning restore 436
#pragma warning restore 108
#pragma warning restore 105
