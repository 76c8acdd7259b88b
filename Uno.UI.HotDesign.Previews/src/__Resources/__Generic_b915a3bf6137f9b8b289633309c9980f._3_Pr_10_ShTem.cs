/*
 * Builds the visual for one node of a previews tree. Build creates a TreeViewItem named TVI and
 * merges the control resources and a Generic.xaml dictionary into it. It binds the item's content,
 * children, expansion, selection and visibility to the node, applies a style and a content
 * template selector by key, and attaches Tapped, PointerEntered and PointerExited triggers. Those
 * triggers invoke commands found on the DataContext of the element named PreviewsRoot. The item
 * and the three command actions are kept in holders so their resource bindings can be refreshed
 * when the item starts Loading, which means Build must run before the _component_ properties are
 * read.
 */
#pragma warning disable 108, 114
using System;
using Uno;
using Uno.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media.Imaging;
using Windows.UI.Text;
using Windows.Foundation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Shapes;
using Uno.UI;
using Microsoft.UI.Xaml.Media.Animation;
using Windows.UI.Core;


namespace Uno.UI.HotDesign.Previews.__Resources
{
		internal partial class __Generic_b915a3bf6137f9b8b289633309c9980f
		{
			public partial class __ResDicΞ7_DatTem
			{
				/// <summary>
				/// The item is built in one expression: the object initializer sets fixed layout
				/// values (height 28, margin 2, corner radius 4, border 1), and the callback passed
				/// to XamlApply wires names, bindings, resources and behaviors on the new instance
				/// before __PreserveProperties wraps it and __rootInstance stores it.
				/// </summary>
				public global::Microsoft.UI.Xaml.UIElement Build(
							object __ResourceOwner_1,
								global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings
							)
				{
					// The nested lambdas below write through __that, so every callback fills this
					// builder's holders.
					var __that = this;
					this.__ResourceOwner_1 = __ResourceOwner_1;
					this.__rootInstance = GlobalStaticResources.__PreserveProperties(
						Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(
						new global::Microsoft.UI.Xaml.Controls.TreeViewItem()
{IsParsing = true,
Resources = 
{
MergedDictionaries =
{
new global::Microsoft.UI.Xaml.Controls.XamlControlsResources 
							{

							},
(global::Uno.UI.ResourceResolver.RetrieveDictionaryForSource("ms-appx:///Uno.UI.HotDesign.Client.Core/Themes/Generic.xaml", "Themes/Generic.xaml"))
},
},
									Name = "TVI",
VerticalContentAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch,
HorizontalContentAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
AllowDrop = true,
Height = 28,
Margin = new global::Microsoft.UI.Xaml.Thickness(2, 2, 2, 2),
CornerRadius = new global::Microsoft.UI.Xaml.CornerRadius(4, 4, 4, 4),
BorderThickness = new global::Microsoft.UI.Xaml.Thickness(1, 1, 1, 1),
}, __p1 => {
							// The same item is recorded three ways: as _component_0 for resource
							// refresh, in the name scope under "TVI", and in TVISubject through
							// the TVI property.
							__that._component_0 = __p1;
							__that.__nameScope.RegisterName("TVI", __p1);
							__that.TVI = __p1;

							// A Binding with no Path uses the DataContext itself as its source, so
							// the node object becomes the item's Content and is then rendered
							// through the template selector applied below.
							__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty, new global::Microsoft.UI.Xaml.Data.Binding 
							{

							});
							__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TreeViewItem.ItemsSourceProperty, new global::Microsoft.UI.Xaml.Data.Binding{Path = @"Children"} );
							// TwoWay means expanding or collapsing in the UI writes back to the
							// node's IsExpanded, and changes to IsExpanded on the node open or
							// close the item.
							__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TreeViewItem.IsExpandedProperty, new global::Microsoft.UI.Xaml.Data.Binding{Path = @"IsExpanded",Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay} );
							// OneWay means selection follows the node's IsSelected, but a
							// selection made in the UI is not written back to the node.
							__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.SelectorItem.IsSelectedProperty, new global::Microsoft.UI.Xaml.Data.Binding{Path = @"IsSelected",Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay} );
							global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.ContentControl.ContentTemplateSelectorProperty, "PreviewsTemplateSelector" /* OwnerOrString:=DynamicObjectValue{Type=StaticResource Value=PreviewsTemplateSelector} */, false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_b915a3bf6137f9b8b289633309c9980f.GetParseContext());
							// Values set directly on the item above, such as Height 28 and the
							// margin, take precedence over setters in HD_PreviewsTreeViewItemStyle
							// under normal dependency-property precedence.
							global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_PreviewsTreeViewItemStyle" /* OwnerOrString:=DynamicObjectValue{Type=StaticResource Value=HD_PreviewsTreeViewItemStyle} */, false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_b915a3bf6137f9b8b289633309c9980f.GetParseContext());
							__p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, new global::Microsoft.UI.Xaml.Data.Binding{Path = @"IsVisible"} );

							// Each trigger below is built together with its action and only then
							// added to this behaviors collection.
							var behaviors = global::Uno.UI.HotDesign.Xaml.Interactivity.Interaction.GetBehaviors(__p1);

							// Tapped runs ItemTappedCommand without a parameter binding, unlike
							// the two pointer triggers, which pass the node.
							var tappedTrigger = new global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior
{
EventName = "Tapped",
};
							tappedTrigger.Actions.Add(GlobalStaticResources.__PreserveProperties(
								Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(
										new global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction(), action => {
											__that._component_1 = action;
											global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_1, __nameScope);

											// The path starts at the element named PreviewsRoot,
											// so the command comes from that element's DataContext
											// and not from the node bound to this item.
											action.SetBinding(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding{Path = @"DataContext.ItemTappedCommand",ElementName = _PreviewsRootSubject} );
									}
						)));
							behaviors.Add(GlobalStaticResources.__PreserveProperties(tappedTrigger));

							var pointerEnteredTrigger = new global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior
{
EventName = "PointerEntered",
};
							pointerEnteredTrigger.Actions.Add(GlobalStaticResources.__PreserveProperties(
								Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(
										new global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction(), action => {
											__that._component_2 = action;
											global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_2, __nameScope);

											action.SetBinding(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding{Path = @"DataContext.PointerEnteredCommand",ElementName = _PreviewsRootSubject} );
											// An empty Binding passes the node itself as the
											// command parameter, so the command receives the
											// object whose item the pointer entered.
											action.SetBinding(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction.CommandParameterProperty, new global::Microsoft.UI.Xaml.Data.Binding 
									{

													});
									}
						)));
							behaviors.Add(GlobalStaticResources.__PreserveProperties(pointerEnteredTrigger));

							var pointerExitedTrigger = new global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior
{
EventName = "PointerExited",
};
							pointerExitedTrigger.Actions.Add(GlobalStaticResources.__PreserveProperties(
								Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(
										new global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction(), action => {
											__that._component_3 = action;
											global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_3, __nameScope);

											action.SetBinding(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding{Path = @"DataContext.PointerExitedCommand",ElementName = _PreviewsRootSubject} );
											// Uses the same node-as-parameter binding as
											// PointerEntered, so the enter and exit commands for
											// one item receive the same object.
											action.SetBinding(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction.CommandParameterProperty, new global::Microsoft.UI.Xaml.Data.Binding 
									{

													});
									}
						)));
							behaviors.Add(GlobalStaticResources.__PreserveProperties(pointerExitedTrigger));

							global::Uno.UI.FrameworkElementHelper.SetBaseUri(
								__p1,
								__baseUri_Generic_b915a3bf6137f9b8b289633309c9980f
							);
							// This is the last step of the callback: the item was created with
							// IsParsing = true, and every binding, resource, behavior and the base
							// URI have been applied before this call.
							__p1.CreationComplete();
						})
					);

					// Each time the item raises Loading, the resource bindings on the item and its
					// three actions are refreshed.
					if (__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement rootElement)
					{
						rootElement.Loading += __UpdateBindingsAndResources;
						rootElement.Unloaded += __StopTracking;
					}

					if (__rootInstance is global::Microsoft.UI.Xaml.DependencyObject rootObject)
					{
						// An existing name scope on the root is left in place. Only when none is
						// set does the builder's scope, which already holds "TVI", become the
						// root's, with the root recorded as its owner.
						if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(rootObject) == null)
						{
							global::Microsoft.UI.Xaml.NameScope.SetNameScope(rootObject, __nameScope);
							__nameScope.Owner = rootObject;
						}
						global::Uno.UI.FrameworkElementHelper.AddObjectReference(rootObject, this);
					}

					return __rootInstance;
				}

				/// <summary>
				/// Each _component_ property casts its holder's Instance to the element type. Build
				/// assigns all four, and __UpdateBindingsAndResources reads them back.
				/// </summary>
				private global::Microsoft.UI.Xaml.Controls.TreeViewItem _component_0 {
					get
					{
						return (global::Microsoft.UI.Xaml.Controls.TreeViewItem)(object)_component_0_Holder.Instance;
					}
					set
					{
						_component_0_Holder.Instance = (object)value;
					}
				}
				private global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction _component_1 {
					get
					{
						return (global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction)(object)_component_1_Holder.Instance;
					}
					set
					{
						_component_1_Holder.Instance = (object)value;
					}
				}
				private global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction _component_2 {
					get
					{
						return (global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction)(object)_component_2_Holder.Instance;
					}
					set
					{
						_component_2_Holder.Instance = (object)value;
					}
				}
				private global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction _component_3 {
					get
					{
						return (global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction)(object)_component_3_Holder.Instance;
					}
					set
					{
						_component_3_Holder.Instance = (object)value;
					}
				}
				/// <summary>
				/// TVI reads and writes the same TreeViewItem as _component_0, but stores it in
				/// TVISubject, an ElementNameSubject, instead of a component holder.
				/// </summary>
				private global::Microsoft.UI.Xaml.Controls.TreeViewItem TVI {
					get
					{
						return (global::Microsoft.UI.Xaml.Controls.TreeViewItem)TVISubject.ElementInstance;
					}
					set
					{
						TVISubject.ElementInstance = (object)value;
					}
				}



				/// <summary>
				/// Refreshes resource bindings in a fixed order: first the item, then the Tapped,
				/// PointerEntered and PointerExited actions.
				/// </summary>
				private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
				{
					global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
					global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
					global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_2);
					global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_3);
				}

				private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
				{
				}
				/// <summary>
				/// There is one name scope per builder. Build registers "TVI" in it, shares it with
				/// the three actions, and gives it to the root when the root has none.
				/// </summary>
				private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();

				/// <summary>
				/// These holders are created with isWeak: true, while _PreviewsRootSubject below is
				/// created with isHardRef: true.
				/// </summary>
				private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
				private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
				private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
				private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_3_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
				private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject TVISubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
				/// <summary>
				/// Names the element PreviewsRoot as the source of the paths used by all three
				/// command bindings.
				/// </summary>
				private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PreviewsRootSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject(isHardRef: true, "PreviewsRoot");
			}
		}
}
