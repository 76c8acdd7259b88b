/*
 * Builds the visual tree for one data template: an outer Grid wrapping an inner Grid with two
 * auto-sized rows, where a title TextBlock bound to Title sits above a multiline TextBlock bound
 * to Text. Build creates the tree, keeps both text blocks in component holders and hooks the
 * root's Loading event so their resource bindings are updated through those holders. Build also
 * gives the root a name scope when it has none and ties this builder object to the root. A second
 * nested class holds the owner and root fields and the base-URI constants that the element setup
 * passes to SetBaseUri.
 */
#pragma warning disable
using System.Xml.Serialization;
using Windows.Foundation;
using Windows.Storage;
using Windows.System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Automation.Provider;
using Microsoft.UI.Xaml.Automation.Text;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Interop;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Navigation;
using Uno;
using Uno.UI;
using Uno.UI.Xaml;
using Uno.UI.Xaml.Core;
using Uno.Foundation.Logging;
using Uno.Disposables;
using Uno.UI.Xaml.Data;

namespace Uno.UI.HotDesign.Client.__Resources {
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
			#region Template 69 (Uno.UI.HotDesign.Client.Themes.Generic)
			public partial class __ResDicΞ69_DatTem
			{
				/// <summary>
				/// Returns a fresh tree on each call, and the instance fields are overwritten each
				/// time, so one builder object tracks only the latest tree it made. Each element
				/// starts with IsParsing set, and its handler ends with CreationComplete after its
				/// bindings, styles and base URI are applied.
				/// </summary>
				public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
				{
					// Stores the owner passed in by the caller, which shadows the field of the
					// same name.
					this.__ResourceOwner_1 = __ResourceOwner_1;
					// The inner Grid's padding is Thickness(12,7,40,16), meaning 12 left, 7 top,
					// 40 right and 16 bottom. Both rows use GridUnitType.Auto, so the 1 is ignored
					// and each row takes its content's height. The title TextBlock never has
					// SetRow called on it, so it stays in row 0, and its bottom margin of 5 spaces
					// it from the text below.
					__rootInstance = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid() {IsParsing = true,Children = {(global::Microsoft.UI.Xaml.Controls.Grid)GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid() {IsParsing = true,RowDefinitions = {new global::Microsoft.UI.Xaml.Controls.RowDefinition() {Height = new global::Microsoft.UI.Xaml.GridLength(1, Microsoft.UI.Xaml.GridUnitType.Auto),},new global::Microsoft.UI.Xaml.Controls.RowDefinition() {Height = new global::Microsoft.UI.Xaml.GridLength(1, Microsoft.UI.Xaml.GridUnitType.Auto),},},Margin = new global::Microsoft.UI.Xaml.Thickness(0,0,0,0),Padding = new global::Microsoft.UI.Xaml.Thickness(12,7,40,16),Children = {(global::Microsoft.UI.Xaml.Controls.TextBlock)GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.TextBlock>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock() {IsParsing = true,Margin = new global::Microsoft.UI.Xaml.Thickness(0,0,0,5),},new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler12(r => {
								var that = this;
								that._component_0 = r;
								// The binding path is relative to the template's DataContext,
								// which must expose Title; the second block needs Text.
								r.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "Title" });
								 Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(r, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_BodySemiBoldTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
								 // The style is applied as a static resource, but the foreground
								 // is applied with isThemeResourceExtension set to true. The title
								 // takes the secondary text brush, while the body below takes the
								 // primary one.
								 Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(r, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "TextFillColorSecondaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
								Uno.UI.FrameworkElementHelper.SetBaseUri(r, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
								r.CreationComplete();
							}))),(global::Microsoft.UI.Xaml.Controls.TextBlock)GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.TextBlock>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock() {IsParsing = true,},new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler12(r => {
								var that = this;
								that._component_1 = r;
								r.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "Text" });
								// Moves the body text into the second Auto row, directly under the
								// title.
								global::Microsoft.UI.Xaml.Controls.Grid.SetRow(r, 1);
								 Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(r, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_LabelMultilineTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
								 Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(r, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "TextFillColorPrimaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
								Uno.UI.FrameworkElementHelper.SetBaseUri(r, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
								r.CreationComplete();
							}))),},},new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(r => {
								// The inner and outer grids only need a base URI and completion,
								// because they have no bindings of their own.
								Uno.UI.FrameworkElementHelper.SetBaseUri(r, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
								r.CreationComplete();
							}))),},},new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(r => {
								Uno.UI.FrameworkElementHelper.SetBaseUri(r, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
								r.CreationComplete();
							})));
					// Loading fires before each load, so resource bindings on both text blocks are
					// updated every time the tree is loaded again, not just once.
					if (__rootInstance is FrameworkElement fe)
					{
						fe.Loading+= __UpdateBindingsAndResources;
						fe.Unloaded+= __StopTracking;
					}
					var instance = __rootInstance as DependencyObject;
					// An existing name scope is kept. A new one is set only when the root has
					// none, and in that case this builder's scope becomes owned by the root.
					if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(instance) == null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(instance, __nameScope);
						__nameScope.Owner = instance;
					}
					// Attaches this builder to the root instance, so the holders and handlers stay
					// reachable for as long as the root is.
					Uno.UI.FrameworkElementHelper.AddObjectReference(instance, this);
					return __rootInstance;
				}
				/// <summary>
				/// Reads and writes go through a component holder created with isWeak set to true,
				/// rather than through a plain field.
				/// </summary>
				private global::Microsoft.UI.Xaml.Controls.TextBlock _component_0

				{
					get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_0_Holder.Instance;
					set => _component_0_Holder.Instance = value;
				}
				private global::Microsoft.UI.Xaml.Controls.TextBlock _component_1

				{
					get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_1_Holder.Instance;
					set => _component_1_Holder.Instance = value;
				}
				/// <summary>
				/// Runs on Loading and updates the resource bindings of both text blocks, in the
				/// same order in which they were created.
				/// </summary>
				private void __UpdateBindingsAndResources(FrameworkElement s, object e)
				{
					Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
					Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
				}
				private void __StopTracking(object s, RoutedEventArgs e)
				{
				}
				/// <summary>
				/// This scope is assigned to the root in Build, but only when the root has no scope
				/// yet.
				/// </summary>
				private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
				private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new(isWeak: true);
				private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new(isWeak: true);
			}
			#endregion
	}
}

namespace Uno.UI.HotDesign.Client.__Resources
{
	partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
#region Template 72 (Uno.UI.HotDesign.Client.Themes.Generic)
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification="Generated code")]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
			public partial class __ResDicΞ72_StyΞ5_Set_ValΞ0_ConTem
			{
				/// <summary>
				/// Assigned in Build from its parameter, so it holds the owner of the most recent
				/// build.
				/// </summary>
				private object __ResourceOwner_1;
				global::Microsoft.UI.Xaml.UIElement __rootInstance;
				/// <summary>
				/// This prefix is the assembly root. The full URI below appends
				/// Themes/Generic.xaml, the resource file these templates come from.
				/// </summary>
				[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
				private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";
				[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
				private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";
}
#endregion
	}
}
