/*
 * Builds one content template's element tree. Build calls BuildPublicTemplateFactory and invokes
 * the returned delegate at once. That lambda captures the owning instance as __that and declares
 * local setup functions for specific elements. Each function stores its element in a _component_N
 * field or a named property, registers names in the shared __nameScope, and resolves styles,
 * brushes, templates and font weights by key through ResourceResolverSingleton with this
 * dictionary's parse context. Several also attach event-to-command behaviors, and FrameworkElement
 * instances finish with SetBaseUri and CreationComplete. The lambda returns __that.PreviewsRoot,
 * and bindings that give only a Path resolve against the element's data context.
 */
#pragma warning disable 162, 219, 414 // unused

using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Uno;
using Uno.UI;
using Uno.UI.Xaml;
using Uno.UI.Converters;
using Uno.UI.DataBinding;
using Uno.UI.Xaml.Controls.Extensions;
using Uno.Disposables;
using Uno.Extensions;
using Uno.Foundation.Logging;
using Uno.Foundation;
using Uno.Foundation.Extensibility;
using Uno.Foundation.Diagnostics;
using Microsoft.Extensions.Logging;
using System.Runtime.CompilerServices;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Shapes;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml.Controls.Primitives;
using Windows.UI.ViewManagement;

namespace Uno.UI.HotDesign.Previews.__Resources
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	[CreateNewOnMetadataUpdate]
	internal partial class __Generic_b915a3bf6137f9b8b289633309c9980f
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		[CreateNewOnMetadataUpdate]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		public partial class __ResDicΞ8_StyΞ1_Set_ValΞ0_ConTem
		{
			/// <summary>
			/// Gets one element by creating the factory and invoking it immediately, so the result
			/// is exactly what the lambda returns: the value of PreviewsRoot at the moment it runs.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			[CreateNewOnMetadataUpdate]
			public global::Microsoft.UI.Xaml.UIElement Build()
			{
				return BuildPublicTemplateFactory()();
			}

			/// <summary>
			/// Returns a delegate instead of an element, so a caller can decide when and how often
			/// to build. Each invocation runs the same body against this one instance, so any
			/// fields assigned by a later run replace those from an earlier run.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			[CreateNewOnMetadataUpdate]
			public global::System.Func<global::Microsoft.UI.Xaml.UIElement> BuildPublicTemplateFactory()
			{
				return () => {
					// Local alias of this, shared by every setup function below. The fields they
					// assign (_component_N, PreviewsTabBar, PreviewsRoot and the others) live on
					// this template object, not on the elements being configured.
					var __that = this;
					
					// Configures a body TextBlock: keeps it in _component_2, applies
					// HD_BodyTextBlockStyle, sets its base URI, and calls CreationComplete last,
					// after the style has been applied.
					void __SetupInstanceRefs(TextBlock __p1) {
						__that._component_2 = __p1;
						// isThemeResourceExtension false makes this a plain keyed lookup. Compare
						// the brushes further down, which pass true because they are theme
						// resources.
						ResourceResolverSingleton.Instance.ApplyResource(__p1, FrameworkElement.StyleProperty, "HD_BodyTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_b915a3bf6137f9b8b289633309c9980f.GetParseContext());
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_b915a3bf6137f9b8b289633309c9980f);
						((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
					}
					
					// Configures a TabBarItem: stores it in _component_3 and gives it the
					// transparent segmented item style. It registers no name, so code can reach it
					// only through the field.
					void Generic_b915a3bf6137f9b8b289633309c9980f_XamlApplyHandler1(Uno.Toolkit.UI.TabBarItem __p1) {
						__that._component_3 = __p1;
						ResourceResolverSingleton.Instance.ApplyResource(__p1, FrameworkElement.StyleProperty, "HD_TransparentSegmentedTabBarItemStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_b915a3bf6137f9b8b289633309c9980f.GetParseContext());
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_b915a3bf6137f9b8b289633309c9980f);
						((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
					}
					
					// Configures the segmented TabBar. It is stored both in _component_4 and in
					// PreviewsTabBar, registered in __nameScope as PreviewsTabBar, and then styled
					// before its behavior is attached.
					void __SetupInstanceRefs1(Uno.Toolkit.UI.TabBar __p1) {
						__that._component_4 = __p1;
						__nameScope.RegisterName("PreviewsTabBar", __p1);
						__that.PreviewsTabBar = __p1;
						ResourceResolverSingleton.Instance.ApplyResource(__p1, FrameworkElement.StyleProperty, "HD_SegmentedTabBarStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_b915a3bf6137f9b8b289633309c9980f.GetParseContext());
						global::Uno.UI.HotDesign.Xaml.Interactivity.BehaviorCollection behaviorCollection2 = global::Uno.UI.HotDesign.Xaml.Interactivity.Interaction.GetBehaviors(__p1);
						// Each SelectionChanged event on the bar runs one InvokeCommandAction.
						// XamlApply passes that new action to Handler2 as __p1, which wires its
						// command and parameter.
						behaviorCollection2.Add(global::GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior>(new global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior {
							EventName = "SelectionChanged",
							Actions = {
								global::GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction>(new global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction().Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(Generic_b915a3bf6137f9b8b289633309c9980f_XamlApplyHandler2))
								,
							}
						}));
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_b915a3bf6137f9b8b289633309c9980f);
						((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
					}
					
					// Wires the tab-selection action. It joins __nameScope before its bindings are
					// set. Command binds to PreviewsTabSelectedIndexChangedCommand on the data
					// context, and CommandParameter binds to SelectedIndex of the element
					// referenced by _PreviewsTabBarSubject. Example: selecting the second tab
					// passes 1 to the command.
					void Generic_b915a3bf6137f9b8b289633309c9980f_XamlApplyHandler2(Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction __p1) {
						__that._component_5 = __p1;
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_5, __nameScope);
						__p1.SetBinding(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction.CommandProperty, new Binding { Path = "PreviewsTabSelectedIndexChangedCommand" });
						__p1.SetBinding(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction.CommandParameterProperty, new Binding { Path = "SelectedIndex", ElementName = _PreviewsTabBarSubject });
					}
					
					// Configures the PreviewsTabs grid: stores it in _component_6 and the
					// PreviewsTabs property, and registers its name. Its only resource is the
					// border brush.
					void Generic_b915a3bf6137f9b8b289633309c9980f_XamlApplyHandler3(Microsoft.UI.Xaml.Controls.Grid __p1) {
						__that._component_6 = __p1;
						__nameScope.RegisterName("PreviewsTabs", __p1);
						__that.PreviewsTabs = __p1;
						// Passing true marks CardStrokeColorDefaultBrush as a theme resource
						// lookup, unlike the style keys used elsewhere.
						ResourceResolverSingleton.Instance.ApplyResource(__p1, Grid.BorderBrushProperty, "CardStrokeColorDefaultBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_b915a3bf6137f9b8b289633309c9980f.GetParseContext());
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_b915a3bf6137f9b8b289633309c9980f);
						((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
					}
					
					// Configures ControlsItemsTreeView. It and AppPreviewsTreeView share
					// TreeViewNonVirtualizedPreviewsStyle and PreviewsTreeViewItemTemplate, and
					// differ only in name, field and ItemsSource: this one binds ControlPreviews
					// from the data context.
					void Generic_b915a3bf6137f9b8b289633309c9980f_XamlApplyHandler4(Microsoft.UI.Xaml.Controls.TreeView __p1) {
						__that._component_7 = __p1;
						__nameScope.RegisterName("ControlsItemsTreeView", __p1);
						__that.ControlsItemsTreeView = __p1;
						ResourceResolverSingleton.Instance.ApplyResource(__p1, FrameworkElement.StyleProperty, "TreeViewNonVirtualizedPreviewsStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_b915a3bf6137f9b8b289633309c9980f.GetParseContext());
						ResourceResolverSingleton.Instance.ApplyResource(__p1, Microsoft.UI.Xaml.Controls.TreeView.ItemTemplateProperty, "PreviewsTreeViewItemTemplate", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_b915a3bf6137f9b8b289633309c9980f.GetParseContext());
						((Microsoft.UI.Xaml.UIElement)__p1).SetBinding(Microsoft.UI.Xaml.Controls.TreeView.ItemsSourceProperty, new Binding { Path = "ControlPreviews" });
						// A new TreeViewHorizontalScrollBehavior instance is created for this
						// tree; the other tree gets its own instance rather than sharing one.
						global::Uno.UI.HotDesign.Xaml.Interactivity.BehaviorCollection behaviorCollection5 = global::Uno.UI.HotDesign.Xaml.Interactivity.Interaction.GetBehaviors(__p1);
						behaviorCollection5.Add(global::GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Client.Core.Behaviors.TreeViewHorizontalScrollBehavior>(new global::Uno.UI.HotDesign.Client.Core.Behaviors.TreeViewHorizontalScrollBehavior()));
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_b915a3bf6137f9b8b289633309c9980f);
						((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
					}
					
					// Same setup as ControlsItemsTreeView, except that it is stored in
					// _component_8 and AppPreviewsTreeView and lists AppPreviews from the data
					// context.
					void Generic_b915a3bf6137f9b8b289633309c9980f_XamlApplyHandler5(Microsoft.UI.Xaml.Controls.TreeView __p1) {
						__that._component_8 = __p1;
						__nameScope.RegisterName("AppPreviewsTreeView", __p1);
						__that.AppPreviewsTreeView = __p1;
						ResourceResolverSingleton.Instance.ApplyResource(__p1, FrameworkElement.StyleProperty, "TreeViewNonVirtualizedPreviewsStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_b915a3bf6137f9b8b289633309c9980f.GetParseContext());
						ResourceResolverSingleton.Instance.ApplyResource(__p1, Microsoft.UI.Xaml.Controls.TreeView.ItemTemplateProperty, "PreviewsTreeViewItemTemplate", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_b915a3bf6137f9b8b289633309c9980f.GetParseContext());
						((Microsoft.UI.Xaml.UIElement)__p1).SetBinding(Microsoft.UI.Xaml.Controls.TreeView.ItemsSourceProperty, new Binding { Path = "AppPreviews" });
						global::Uno.UI.HotDesign.Xaml.Interactivity.BehaviorCollection behaviorCollection6 = global::Uno.UI.HotDesign.Xaml.Interactivity.Interaction.GetBehaviors(__p1);
						behaviorCollection6.Add(global::GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Client.Core.Behaviors.TreeViewHorizontalScrollBehavior>(new global::Uno.UI.HotDesign.Client.Core.Behaviors.TreeViewHorizontalScrollBehavior()));
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_b915a3bf6137f9b8b289633309c9980f);
						((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
					}
					
					// Configures a PathIcon: its geometry comes from the HR_Icon_Search_Big
					// resource, and its foreground from the critical fill theme brush.
					void Generic_b915a3bf6137f9b8b289633309c9980f_XamlApplyHandler6(Microsoft.UI.Xaml.Controls.PathIcon __p1) {
						__that._component_9 = __p1;
						ResourceResolverSingleton.Instance.ApplyResource(__p1, Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, "HR_Icon_Search_Big", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_b915a3bf6137f9b8b289633309c9980f.GetParseContext());
						ResourceResolverSingleton.Instance.ApplyResource(__p1, Microsoft.UI.Xaml.Controls.IconElement.ForegroundProperty, "SystemFillColorCriticalBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_b915a3bf6137f9b8b289633309c9980f.GetParseContext());
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_b915a3bf6137f9b8b289633309c9980f);
						((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
					}
					
					// Configures a Border whose background is the critical-background theme brush.
					// It is kept only in _component_10.
					void Generic_b915a3bf6137f9b8b289633309c9980f_XamlApplyHandler7(Microsoft.UI.Xaml.Controls.Border __p1) {
						__that._component_10 = __p1;
						ResourceResolverSingleton.Instance.ApplyResource(__p1, FrameworkElement.BackgroundProperty, "SystemFillColorCriticalBackgroundBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_b915a3bf6137f9b8b289633309c9980f.GetParseContext());
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_b915a3bf6137f9b8b289633309c9980f);
						((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
					}
					
					// A Run is a text element, not a FrameworkElement, so it gets no SetBaseUri
					// and no CreationComplete. Instead it is placed into __nameScope and only its
					// FontWeight is resolved, from HD_TitleFontWeight.
					void Generic_b915a3bf6137f9b8b289633309c9980f_XamlApplyHandler8(Microsoft.UI.Xaml.Documents.Run __p1) {
						__that._component_11 = __p1;
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_11, __nameScope);
						ResourceResolverSingleton.Instance.ApplyResource(__p1, Microsoft.UI.Xaml.Documents.TextElement.FontWeightProperty, "HD_TitleFontWeight", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_b915a3bf6137f9b8b289633309c9980f.GetParseContext());
					}
					
					// Configures a title TextBlock with HD_TitleStrongTextBlockStyle and keeps it
					// in _component_12.
					void Generic_b915a3bf6137f9b8b289633309c9980f_XamlApplyHandler9(Microsoft.UI.Xaml.Controls.TextBlock __p1) {
						__that._component_12 = __p1;
						ResourceResolverSingleton.Instance.ApplyResource(__p1, FrameworkElement.StyleProperty, "HD_TitleStrongTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_b915a3bf6137f9b8b289633309c9980f.GetParseContext());
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_b915a3bf6137f9b8b289633309c9980f);
						((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
					}
					
					// __SetupInstanceRefs2 to 5 keep no _component_N field, so their elements are
					// reachable through the named property and __nameScope. NoResultFoundGrid
					// holds a StackPanel despite its name.
					void __SetupInstanceRefs2(Microsoft.UI.Xaml.Controls.StackPanel __p1) {
						__nameScope.RegisterName("NoResultFoundGrid", __p1);
						__that.NoResultFoundGrid = __p1;
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_b915a3bf6137f9b8b289633309c9980f);
						((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
					}
					
					// The factory returns __that.PreviewsRoot, so the grid assigned here is what
					// Build hands back. If this function has not run, the field's current value is
					// returned, which may be null.
					void __SetupInstanceRefs3(Microsoft.UI.Xaml.Controls.Grid __p1) {
						__nameScope.RegisterName("PreviewsRoot", __p1);
						__that.PreviewsRoot = __p1;
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_b915a3bf6137f9b8b289633309c9980f);
						((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
					}
					
					// Configures PreviewsSearchContent. SearchQuery is bound TwoWay to SearchTerm
					// with UpdateSourceTrigger.PropertyChanged, so each change is written back
					// immediately: changing SearchQuery from "bu" to "but" sets SearchTerm to
					// "but" at once, not only when focus leaves.
					void __SetupInstanceRefs4(Uno.UI.HotDesign.Controls.SearchContentControl __p1) {
						__nameScope.RegisterName("PreviewsSearchContent", __p1);
						__that.PreviewsSearchContent = __p1;
						((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(Uno.UI.HotDesign.Controls.SearchContentControl.SearchQueryProperty, new Binding { Path = "SearchTerm", Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay, UpdateSourceTrigger = global::Microsoft.UI.Xaml.Data.UpdateSourceTrigger.PropertyChanged });
						global::Uno.UI.HotDesign.Xaml.Interactivity.BehaviorCollection behaviorCollection8 = global::Uno.UI.HotDesign.Xaml.Interactivity.Interaction.GetBehaviors(__p1);
						// When the control loses focus, SearchLostFocusCommand runs. That action's
						// Command binding is set inline by a lambda rather than by a named
						// handler, and the action is not given a name scope.
						behaviorCollection8.Add(global::GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior>(new global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior {
							EventName = "LostFocus",
							Actions = {
								global::GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction>(new global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction().Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(e => e.SetBinding(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "SearchLostFocusCommand" })))
								,
							}
						}));
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_b915a3bf6137f9b8b289633309c9980f);
						((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
					}
					
					// Configures DisableOverlay. Its Background binds to OverlayBrush on the
					// templated parent rather than on the data context, while its Tapped trigger
					// invokes DisableOverlayTappedCommand from the data context.
					void __SetupInstanceRefs5(Microsoft.UI.Xaml.Controls.Grid __p1) {
						__nameScope.RegisterName("DisableOverlay", __p1);
						__that.DisableOverlay = __p1;
						((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, new Binding { Path = "OverlayBrush", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource { Mode = global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent } });
						global::Uno.UI.HotDesign.Xaml.Interactivity.BehaviorCollection behaviorCollection11 = global::Uno.UI.HotDesign.Xaml.Interactivity.Interaction.GetBehaviors(__p1);
						behaviorCollection11.Add(global::GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior>(new global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior {
							EventName = "Tapped",
							Actions = {
								global::GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction>(new global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction().Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(e => e.SetBinding(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "DisableOverlayTappedCommand" })))
								,
							}
						}));
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_b915a3bf6137f9b8b289633309c9980f);
						((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
					}
					
					// The lambda returns the root grid held on the template object, not a new
					// element created at this point.
					return __that.PreviewsRoot;
				};
			}
		}
	}
}
