/*
 * Builds part of a control template's visual tree from theme XAML. Each method on uf takes one
 * element, registers it by name in ewa.__nameScope, stores it in a matching field on __that, and
 * then attaches styles, bindings or visual-state setters. The Padding and Margin states each get
 * three Background setters. Those setters target the gripper handle, the gripper description and
 * the background grid, and they take their brushes from HD_ keys in the Generic resource
 * dictionary. Setter handlers are cached in fields and reused, and the setter lists are filled
 * inside deferred bodies. The second class holds base URI constants for the Themes/Generic.xaml
 * document.
 */
#pragma warning disable 1591

#pragma warning disable 1591

// Disable "ConvertToAutoProperty" because the suggested change conflicts with CS0108.
#pragma warning disable RCS1159
// Disable "Use explicit type instead of var" because the generated type is not public.
#pragma warning disable RCS1005

#pragma warning disable 105 // Disable: The using directive for '...' appeared previously in this namespace

using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Uno;
using Uno.Disposables;
using Uno.Extensions;
using Uno.Foundation.Logging;
using Uno.Foundation.Extensibility;
using Uno.Logging;
using Uno.Diagnostics.Eventing;
using Uno.Diagnostics.Eventing.Markers;
using Uno.Helpers;
using Uno.Helpers.Theming;
using Uno.Configuration;
using Uno.UI;
using Uno.UI.Xaml;
using Uno.UI.Controls;
using Uno.UI.Converters;
using Uno.UI.Data;
using Uno.UI.DataBinding;
using Uno.UI.Helpers.Lottie;
using Uno.UI.Media;
using Uno.UI.Toolkit;
using Uno.UI.Xaml.Internal;
using Uno.UI.Xaml.Media;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Automation.Provider;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Navigation;
using Windows.ApplicationModel;
using Windows.Foundation;
using Windows.Security.Cryptography.Core;
using Windows.Storage.Streams;
using Windows.UI;
using Uno.UI.Xaml.Core;
using Windows.UI;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Shapes;
using Uno.Disposables;
using Uno.Diagnostics.Eventing;
using Uno.Extensions;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Windows.UI.ViewManagement;
using Uno.UI.Media;
using Uno.UI.Dispatching;
using Windows.UI;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml;
using RK=Uno.UI.HotDesign.Client;
using RK.RemoteControl;
using Uno.UI.Helpers;
using Uno.UI.Helpers.Xaml;
          
namespace Uno.UI.HotDesign.Client.__Resources
{
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ51_StyΞ0_Set_ValΞ0_ConTem
		{
			internal sealed partial class uf
			{
				/// <summary>
				/// Fills the Padding visual state. Name registration and the store to __that happen
				/// at once, but the setters are only built when the body handed to
				/// SetVisualStateLazy runs, and __p1.Name is assigned inside that body.
				/// </summary>
				internal void exh(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					// Registering outside the deferred body lets lookups of "Padding" in the
					// shared name scope find the state even before its Setters collection has been
					// filled.
					ewa.__nameScope.RegisterName("Padding", __p1);
					__that.Padding = __p1;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
					{
						__p1.Name = "Padding";
						@global::Microsoft.UI.Xaml.SetterBaseCollection c = __p1.Setters;
						// Targets the Background of the object held in
						// ewa._PART_GripperHandleSubject. ApplyThemeResourceUpdateValues gets the
						// same HD_PaddingBrush key that the handler below resolves, so both refer
						// to one brush.
						@global::Microsoft.UI.Xaml.Setter e = new global::Microsoft.UI.Xaml.Setter() {Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(@ewa._PART_GripperHandleSubject, @"Background")}.ApplyThemeResourceUpdateValues("HD_PaddingBrush", @GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext(),true,false);
						// When ewk already holds a handler it is reused, and no lambda is built.
						// Only the first run through here creates the delegate and caches it in
						// ewk, so later runs on the same uf share it.
						global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0 i = ewk;
						global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0 a;
						if(i == null) {
							ewk = a = new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0((@global::Microsoft.UI.Xaml.Setter d) =>
							{
								// Each run of the handler overwrites __that._component_4 with the
								// setter it is applied to, so the field holds the most recent one.
								@__that._component_4 =d;
								// Gives the setter the same name scope in which the states and
								// parts are registered.
								@global::Microsoft.UI.Xaml.NameScope.SetNameScope(@__that._component_4, @ewa.__nameScope);
								// Resolves the brush from the key at this point, with
								// typeof(object) as the target type, using the parse context of
								// the Generic dictionary.
								d.Value = @global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
									key: "HD_PaddingBrush",
									targetType: typeof(object),
									parseContext: @GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext()
									);
							});
							i = a;
						}
						// The setter and handler i go through XamlApply and __PreserveProperties
						// before being added. c, m and t all refer to __p1.Setters, so the three
						// setters land in the order handle, description, grid.
						c.Add(@global::GlobalStaticResources.__PreserveProperties<@global::Microsoft.UI.Xaml.Setter>(@global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(e, i)));
						@global::Microsoft.UI.Xaml.SetterBaseCollection m = __p1.Setters;
						// Same brush key as the handle setter, but aimed at
						// ewa._PART_GripperDescriptionSubject, so both gripper parts show
						// HD_PaddingBrush in this state.
						@global::Microsoft.UI.Xaml.Setter o = new global::Microsoft.UI.Xaml.Setter() {Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(@ewa._PART_GripperDescriptionSubject, @"Background")}.ApplyThemeResourceUpdateValues("HD_PaddingBrush", @GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext(),true,false);
						// Second cached handler, kept in ewl. It follows the same rule of building
						// on first use only, and it writes __that._component_5 instead.
						global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0 s = ewl;
						global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0 b;
						if(s == null) {
							ewl = b = new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0((@global::Microsoft.UI.Xaml.Setter f) =>
							{
								@__that._component_5 =f;
								@global::Microsoft.UI.Xaml.NameScope.SetNameScope(@__that._component_5, @ewa.__nameScope);
								f.Value = @global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
									key: "HD_PaddingBrush",
									targetType: typeof(object),
									parseContext: @GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext()
									);
							});
							s = b;
						}
						m.Add(@global::GlobalStaticResources.__PreserveProperties<@global::Microsoft.UI.Xaml.Setter>(@global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(o, s)));
						@global::Microsoft.UI.Xaml.SetterBaseCollection t = __p1.Setters;
						// The grid setter uses its own key, HD_PaddingBackgroundBrush, rather than
						// the brush shared by the two gripper targets.
						@global::Microsoft.UI.Xaml.Setter y = new global::Microsoft.UI.Xaml.Setter() {Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(@ewa._PART_BackgroundGridSubject, @"Background")}.ApplyThemeResourceUpdateValues("HD_PaddingBackgroundBrush", @GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext(),true,false);
						global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0 ct = ewm;
						if(ct == null) {
							// Variable a is reused here to hold the new handler. Afterwards ct
							// holds either the cached ewm delegate or this new one.
							ewm = a = new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0((@global::Microsoft.UI.Xaml.Setter g) =>
							{
								// Third handler. Its only differences are __that._component_6 and
								// the background key.
								@__that._component_6 =g;
								@global::Microsoft.UI.Xaml.NameScope.SetNameScope(@__that._component_6, @ewa.__nameScope);
								g.Value = @global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
									key: "HD_PaddingBackgroundBrush",
									targetType: typeof(object),
									parseContext: @GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext()
									);
							});
							ct = a;
						}
						t.Add(@global::GlobalStaticResources.__PreserveProperties<@global::Microsoft.UI.Xaml.Setter>(@global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(y, ct)));
					});
				}
				/// <summary>
				/// Fills the Margin visual state the same way exh fills Padding. The keys are
				/// HD_MarginBrush for both gripper parts and HD_MarginBackgroundBrush for the grid,
				/// the handlers are cached in ewo, ewp and ewq, and the setters are written to
				/// __that._component_7 through _component_9.
				/// </summary>
				internal void exl(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					// As with Padding, the name is registered right away, while the Setters are
					// only added inside the deferred body.
					ewa.__nameScope.RegisterName("Margin", __p1);
					__that.Margin = __p1;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
					{
						__p1.Name = "Margin";
						@global::Microsoft.UI.Xaml.SetterBaseCollection c = __p1.Setters;
						@global::Microsoft.UI.Xaml.Setter e = new global::Microsoft.UI.Xaml.Setter() {Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(@ewa._PART_GripperHandleSubject, @"Background")}.ApplyThemeResourceUpdateValues("HD_MarginBrush", @GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext(),true,false);
						global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0 i = ewo;
						global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0 a;
						if(i == null) {
							// Built only if ewo was null. When the cached delegate is used,
							// __that._component_7 is still set whenever that handler is applied.
							ewo = a = new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0((@global::Microsoft.UI.Xaml.Setter d) =>
							{
								@__that._component_7 =d;
								@global::Microsoft.UI.Xaml.NameScope.SetNameScope(@__that._component_7, @ewa.__nameScope);
								d.Value = @global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
									key: "HD_MarginBrush",
									targetType: typeof(object),
									parseContext: @GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext()
									);
							});
							i = a;
						}
						// c, m and t are again the same Setters collection, so the order is
						// handle, then description, then grid.
						c.Add(@global::GlobalStaticResources.__PreserveProperties<@global::Microsoft.UI.Xaml.Setter>(@global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(e, i)));
						@global::Microsoft.UI.Xaml.SetterBaseCollection m = __p1.Setters;
						@global::Microsoft.UI.Xaml.Setter o = new global::Microsoft.UI.Xaml.Setter() {Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(@ewa._PART_GripperDescriptionSubject, @"Background")}.ApplyThemeResourceUpdateValues("HD_MarginBrush", @GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext(),true,false);
						global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0 s = ewp;
						global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0 b;
						if(s == null) {
							ewp = b = new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0((@global::Microsoft.UI.Xaml.Setter f) =>
							{
								@__that._component_8 =f;
								@global::Microsoft.UI.Xaml.NameScope.SetNameScope(@__that._component_8, @ewa.__nameScope);
								f.Value = @global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
									key: "HD_MarginBrush",
									targetType: typeof(object),
									parseContext: @GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext()
									);
							});
							s = b;
						}
						m.Add(@global::GlobalStaticResources.__PreserveProperties<@global::Microsoft.UI.Xaml.Setter>(@global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(o, s)));
						@global::Microsoft.UI.Xaml.SetterBaseCollection t = __p1.Setters;
						// Background grid setter for Margin. Its key differs from the gripper
						// brush key used in the two setters above.
						@global::Microsoft.UI.Xaml.Setter y = new global::Microsoft.UI.Xaml.Setter() {Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(@ewa._PART_BackgroundGridSubject, @"Background")}.ApplyThemeResourceUpdateValues("HD_MarginBackgroundBrush", @GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext(),true,false);
						global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0 ct = ewq;
						if(ct == null) {
							// As in exh, a is reused as scratch, and ct ends up with the cached
							// ewq delegate or the new one.
							ewq = a = new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0((@global::Microsoft.UI.Xaml.Setter g) =>
							{
								@__that._component_9 =g;
								@global::Microsoft.UI.Xaml.NameScope.SetNameScope(@__that._component_9, @ewa.__nameScope);
								g.Value = @global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
									key: "HD_MarginBackgroundBrush",
									targetType: typeof(object),
									parseContext: @GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext()
									);
							});
							ct = a;
						}
						t.Add(@global::GlobalStaticResources.__PreserveProperties<@global::Microsoft.UI.Xaml.Setter>(@global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(y, ct)));
					});
				}
				/// <summary>
				/// Only makes the GripperType group findable by name and keeps it on __that. No
				/// states or setters are attached here.
				/// </summary>
				internal void exp(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
				{
					ewa.__nameScope.RegisterName("GripperType", __p1);
					__that.GripperType = __p1;
				}
				/// <summary>
				/// Sets up the TextBlock held in __that._component_10. The field is assigned first,
				/// so it is filled even before the binding and resources are applied.
				/// </summary>
				internal void exq(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
				{
					// The binding gives only a Path, so Text reads Description from the
					// TextBlock's DataContext.
					@__that._component_10 = __p1;
					((global::Microsoft.UI.Xaml.UIElement) __p1).SetBinding(
						dp: @global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
						binding: new global::Microsoft.UI.Xaml.Data.Binding(){Path=("Description")}
					);
					// The Style is applied with isThemeResourceExtension false, while the
					// Foreground below passes true. Only the Foreground is flagged as a theme
					// resource.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_AdornmentDescriptionTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, parseContext: @GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					// Foreground comes from TextOnAccentFillColorPrimaryBrush. Because it is
					// applied after the Style, this value is set after the style's own values are
					// in place.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "TextOnAccentFillColorPrimaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, parseContext: @GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					// Tags the element with the Generic.xaml base URI before CreationComplete, so
					// the URI is already set when creation is marked as done.
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, @__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					// Called last, after the binding, style, foreground and base URI have all been
					// applied.
					@__p1.CreationComplete();
				}
				/// <summary>
				/// Sets up the description Border. Unlike the TextBlock, it is registered by name
				/// and stored as __that.PART_GripperDescription, and no style or binding is applied
				/// here.
				/// </summary>
				internal void exr(global::Microsoft.UI.Xaml.Controls.Border __p1)
				{
					ewa.__nameScope.RegisterName("PART_GripperDescription", __p1);
					__that.PART_GripperDescription = __p1;
					// Same base URI and completion order as in exq: the URI first, then
					// CreationComplete.
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, @__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					@__p1.CreationComplete();
				}
			}
		}
	}
	partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification="Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
		public partial class __ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem
		{
			/// <summary>
			/// Prefix of the document URI. Appending Themes/Generic.xaml to it gives the full URI
			/// in the next constant.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";
			/// <summary>
			/// Full document URI, the prefix followed by Themes/Generic.xaml.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";
			
			private object __ResourceOwner_1;
			private global::Microsoft.UI.Xaml.UIElement __rootInstance;
		}
	}
}
