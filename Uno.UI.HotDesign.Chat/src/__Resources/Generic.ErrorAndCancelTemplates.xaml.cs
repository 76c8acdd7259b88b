/*
 * Builds the element trees for two nested data templates of a chat resource dictionary. The outer
 * template's root is an AnimatedContainer. It gets offset and duration resources and a binding to
 * the item's IsBeingRemoved flag. Its ContentTemplate calls a static factory that makes a fresh
 * inner builder for every item. The inner Build lays out an error row: an icon and wrapped text,
 * both with the SystemFillColorCriticalBrush foreground. It also adds a Tapped trigger that sends
 * the item to a command on the element named ChatPanel. Each builder keeps its elements in
 * component holders so a Loading handler can refresh their resource bindings, and gives its root a
 * name scope before returning it.
 */
using global::System;
using global::System.Collections.Generic;
using global::System.Collections.ObjectModel;
using global::System.Diagnostics.CodeAnalysis;
using global::System.IO;
using global::System.Linq;
using global::System.Runtime;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.InteropServices;
using global::Uno;
using global::Uno.UI;
using global::Uno.UI.Xaml;
using global::Uno.UI.Xaml.Controls;
using global::Uno.UI.Xaml.Core;
using global::Uno.UI.Xaml.Input;
using global::Uno.UI.Xaml.Markup;
using global::Uno.UI.Extensions;
using global::Uno.UI.DataBinding;
using global::Uno.UI.Xaml.Media;
using global::Microsoft.UI.Xaml;
using global::Microsoft.UI.Xaml.Automation;
using global::Microsoft.UI.Xaml.Controls;
using global::Microsoft.UI.Xaml.Controls.Primitives;
using global::Microsoft.UI.Xaml.Data;
using global::Microsoft.UI.Xaml.Documents;
using global::Microsoft.UI.Xaml.Input;
using global::Microsoft.UI.Xaml.Interop;
using global::Microsoft.UI.Xaml.Media;
using global::Microsoft.UI.Xaml.Media.Animation;

namespace Uno.UI.HotDesign.Chat.__Resources
{
	internal partial class __Generic_23ded0e731d3e87d606c60ebf42e05aa
	{
		public partial class __ResDicΞ18_DatTemΞ0_AniCon_ConTemΞ0_DatTem
		{
			/// <summary>
			/// Builds the tree from the inside out. Each leaf is created, configured in its
			/// XamlApply callback and added to its parent before that parent is configured and
			/// added to the level above. The root grid is finished last, stored in __rootInstance
			/// and returned.
			/// </summary>
			public global::Microsoft.UI.Xaml.UIElement Build(
				object __ResourceOwner_1,
				global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				// The lambdas capture __that so they can store created elements in this instance's
				// component holders.
				var __that = this;
				// Keeps the owner passed in by the DataTemplate; the field is declared in the
				// other part of this partial class further down.
				this.__ResourceOwner_1 = __ResourceOwner_1;
				var __dataTemplateContext = this;
				// MinHeight of 40 keeps the row at least 40 units tall even when the message is a
				// single short line.
				var __rootGrid = new global::Microsoft.UI.Xaml.Controls.Grid
				{
					// Every element starts with IsParsing set. Its apply callback ends with
					// CreationComplete once all resources and bindings are in place.
					IsParsing = true,
					MinHeight = 40d,
					Margin = new global::Microsoft.UI.Xaml.Thickness(0d,0d,0d,0d)
				};
				var child_1 = new global::Microsoft.UI.Xaml.Controls.Grid
				{
					IsParsing = true
				};
				// Star columns split the width 1:3, so a 400-unit row gives 100 to column 0 and
				// 300 to column 1. Only column 1 receives content, which leaves the first quarter
				// empty.
				child_1.ColumnDefinitions.Add(new global::Microsoft.UI.Xaml.Controls.ColumnDefinition
				{
					Width = new global::Microsoft.UI.Xaml.GridLength(1d, global::Microsoft.UI.Xaml.GridUnitType.Star)
				});
				child_1.ColumnDefinitions.Add(new global::Microsoft.UI.Xaml.Controls.ColumnDefinition
				{
					Width = new global::Microsoft.UI.Xaml.GridLength(3d, global::Microsoft.UI.Xaml.GridUnitType.Star)
				});
				// Top alignment keeps this grid at the top of the root when the root is taller
				// than its content, for example because of MinHeight.
				child_1.VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Top;
				child_1.HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch;
				// Right alignment pushes icon and text against the right edge of the 3* column.
				// Its first column is sized to the icon and the second takes what is left for the
				// text.
				var child_4 = new global::Microsoft.UI.Xaml.Controls.Grid
				{
					IsParsing = true,
					HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Right
				};
				child_4.ColumnDefinitions.Add(new global::Microsoft.UI.Xaml.Controls.ColumnDefinition
				{
					Width = new global::Microsoft.UI.Xaml.GridLength(1d, global::Microsoft.UI.Xaml.GridUnitType.Auto)
				});
				child_4.ColumnDefinitions.Add(new global::Microsoft.UI.Xaml.Controls.ColumnDefinition
				{
					Width = new global::Microsoft.UI.Xaml.GridLength(1d, global::Microsoft.UI.Xaml.GridUnitType.Star)
				});
				child_4.Children.Add(
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.PathIcon>(
						Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(
							new global::Microsoft.UI.Xaml.Controls.PathIcon
							{
								// The negative top and right margins shift the icon 6 units up and
								// 3 units right of its cell, so it sits higher than the text's
								// first line.
								IsParsing = true,
								VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Top,
								Margin = new global::Microsoft.UI.Xaml.Thickness(0d,-6d,-3d,0d)
							},
							new Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler5(
								__task_0_p2 => 
								{
									// Storing the icon in the holder lets the Loading handler
									// refresh its resource bindings later.
									__that._component_0 = __task_0_p2;
									global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__task_0_p2, 0);
									// Data and Style are resolved once as static resources, while
									// Foreground is applied as a theme resource.
									global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__task_0_p2, global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, "HD_Icon_Error_outline_small", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
									global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__task_0_p2, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "PathIcon24x24Style", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
									// The same critical brush is used for the text foreground
									// below, so icon and message share one colour.
									global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__task_0_p2, global::Microsoft.UI.Xaml.Controls.IconElement.ForegroundProperty, "SystemFillColorCriticalBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
									global::Uno.UI.FrameworkElementHelper.SetBaseUri(__task_0_p2, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
									// Called only after column, resources and base URI are set,
									// which ends the parsing phase begun by IsParsing.
									__task_0_p2.CreationComplete();
								}))));
				child_4.Children.Add(
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.TextBlock>(
						Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(
							new global::Microsoft.UI.Xaml.Controls.TextBlock
							{
								// Wrapping whole words with right alignment lets long messages
								// break onto more lines while staying flush with the icon.
								IsParsing = true,
								VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Top,
								TextAlignment = global::Microsoft.UI.Xaml.TextAlignment.Right,
								TextWrapping = global::Microsoft.UI.Xaml.TextWrapping.WrapWholeWords
							},
							new Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler6(
								__task_0_p2 => 
								{
									__that._component_1 = __task_0_p2;
									// Column 1 is the star column of the inner grid. The Text
									// binding on the next line reads ChatViewMessage.Text from the
									// item in the DataContext.
									global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__task_0_p2, 1);
									((global::Microsoft.UI.Xaml.UIElement)__task_0_p2).SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "ChatViewMessage.Text",  RelativeSource = null });
									// The style is applied before Foreground. The explicit
									// critical brush is still set on the element itself,
									// independent of what the style's setters contain.
									global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__task_0_p2, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_SmallestTextBlockStyle", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
									global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__task_0_p2, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "SystemFillColorCriticalBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
									global::Uno.UI.FrameworkElementHelper.SetBaseUri(__task_0_p2, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
									__task_0_p2.CreationComplete();
								}))));
				child_1.Children.Add(
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(
						Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(
							child_4,
							new Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler7(
								__task_0_p2 => 
								{
									global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__task_0_p2, 1);
									global::Uno.UI.FrameworkElementHelper.SetBaseUri(__task_0_p2, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
									__task_0_p2.CreationComplete();
								}))));
				// The outer grid's callback attaches the tap behavior, so the trigger listens on
				// the whole grid, including the empty left quarter.
				__rootGrid.Children.Add(
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(
						Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(
							child_1,
							new Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler7(
								__task_0_p1 => 
								{
									// Gets the attached behavior collection of the outer grid,
									// which the trigger is added to after its action is built.
									var child_6 = global::Uno.UI.HotDesign.Xaml.Interactivity.Interaction.GetBehaviors((global::Microsoft.UI.Xaml.DependencyObject)__task_0_p1);
									// The trigger handles the grid's Tapped event and runs the
									// actions in its Actions collection.
									var child_7 = new global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior
									{
										EventName = "Tapped"
									};
									var objectCollection_8 =
									GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction>(
										Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(
											new global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction(),
											new Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler15(
												(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction __task_0_p2) => 
												{
													// The action gets this template's name scope so the
													// ElementName binding below has a scope to search
													// from.
													__that._component_2 = __task_0_p2;
													global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_2, __nameScope);
													// The command comes from the DataContext of the
													// element named ChatPanel, via the _ChatPanelSubject
													// field, not from the row's own item.
													__task_0_p2.SetBinding(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "DataContext.CopyExceptionToClipboardCommand", ElementName = _ChatPanelSubject,  RelativeSource = null });
													// A Binding with no path takes the action's
													// DataContext itself, so the command receives the
													// row's item as its parameter.
													__task_0_p2.SetBinding(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction.CommandParameterProperty, new global::Microsoft.UI.Xaml.Data.Binding());
												}
											)
										)
									);
									((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.DependencyObject>)child_7.Actions).Add(objectCollection_8);
									((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.DependencyObject>)child_6).Add(GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior>(child_7));
									global::Uno.UI.FrameworkElementHelper.SetBaseUri(__task_0_p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
									__task_0_p1.CreationComplete();
								}))));
				// The root grid is the last element completed, after every child has been added
				// and configured.
				__dataTemplateContext.__rootInstance =
				GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(
					Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(
						__rootGrid,
						new Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler7(
							__task_0_p1 => 
							{
								global::Uno.UI.FrameworkElementHelper.SetBaseUri(__task_0_p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
								__task_0_p1.CreationComplete();
							})));
				// Loading refreshes the resource bindings of the held components. The Unloaded
				// handler has an empty body.
				if(__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement __fe)
				{
					__fe.Loading += __UpdateBindingsAndResources;
					__fe.Unloaded += __StopTracking;
				}
				global::Microsoft.UI.Xaml.DependencyObject __rootInstanceAsDO = __rootInstance;
				// The root already has a name scope when the returned element brings its own, so
				// the builder's scope is attached and owned only when none is present.
				if(__rootInstanceAsDO != null)
				{
					if(global::Microsoft.UI.Xaml.NameScope.GetNameScope(__rootInstanceAsDO) == null) // Setting an existing namescope could cause issues
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__rootInstanceAsDO, __nameScope);
						// The owner is recorded only together with attaching the scope, so a scope
						// never claims a root it is not set on.
						__nameScope.Owner = __rootInstanceAsDO;
					}
					// Registers this builder instance on the root element. The Loading and
					// Unloaded subscriptions above already point back at it.
					Uno.UI.FrameworkElementHelper.AddObjectReference(__rootInstanceAsDO, this);
				}
				return __rootInstance;
			}
			/// <summary>
			/// The typed property casts whatever the holder contains, so the getter returns the
			/// element stored by the apply callback.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.PathIcon _component_0
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.PathIcon)_component_0_Holder.Instance;
				}
				set
				{
					_component_0_Holder.Instance = (object)value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.TextBlock _component_1
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_1_Holder.Instance;
				}
				set
				{
					_component_1_Holder.Instance = (object)value;
				}
			}
			/// <summary>
			/// Holds the InvokeCommandAction, which is not a UIElement but still gets its resource
			/// bindings refreshed on Loading.
			/// </summary>
			private global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction _component_2
			{
				get
				{
					return (global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction)_component_2_Holder.Instance;
				}
				set
				{
					_component_2_Holder.Instance = (object)value;
				}
			}
			/* dependencyobject.Loading handler (hoisted to the class instance to avoid closure allocation) */
			private void __UpdateBindingsAndResources(
				global::Microsoft.UI.Xaml.FrameworkElement s,
				object e)
			{
				// Runs when the root starts loading and refreshes the resource bindings on the
				// icon, the text and the command action, in that order.
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_2);
			}
			/* dependencyobject.Unloaded handler (hoisted to the class instance to avoid closure allocation) */
			void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}
			// Name scope field member (field initializer)
			global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			/// <summary>
			/// Resolves the element named ChatPanel for the command binding. There is one subject
			/// per builder instance.
			/// </summary>
			readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ChatPanelSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject(true, "ChatPanel");
		}

		/// <summary>
		/// The trimming warnings are suppressed for this class. CreateNewOnMetadataUpdate makes a
		/// metadata update replace the type with a new one instead of editing it in place.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
		public class __ResDicΞ19_DatTem
		{
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_23ded0e731d3e87d606c60ebf42e05aa = "ms-appx:///Uno.UI.HotDesign.Chat/";
			/// <summary>
			/// This full URI is what SetBaseUri assigns to each element built here.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa = "ms-appx:///Uno.UI.HotDesign.Chat/Themes/Generic.xaml";
			/// <summary>
			/// Set by Build and passed on to the nested DataTemplate as its owner.
			/// </summary>
			object __ResourceOwner_1;
			global::Microsoft.UI.Xaml.UIElement __rootInstance;
			/// <summary>
			/// Builds the item container, a single AnimatedContainer, and follows the same Loading,
			/// name-scope and object-reference steps as the inner template's Build.
			/// </summary>
			public global::Microsoft.UI.Xaml.UIElement Build(
				object __ResourceOwner_1,
				global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				var __that = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;
				var __dataTemplateContext = this;
				__dataTemplateContext.__rootInstance =
				GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Chat.Controls.AnimatedContainer>(
					Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(
						new global::Uno.UI.HotDesign.Chat.Controls.AnimatedContainer
						{
							// The ContentTemplate is created with this template's owner and the
							// static factory below. Each time the content is shown, a fresh inner
							// builder is constructed.
							IsParsing = true,
							ContentTemplate =
							GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.DataTemplate>(
								new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1,Build_ResDicΞ19_DatTemΞ0_AniCon_ConTemΞ0_DatTem))
						},
						new Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler8(
							__task_0_p1 => 
							{
								// Keeping the container in the holder lets the Loading handler
								// refresh its static resource values.
								__that._component_0 = __task_0_p1;
								// The entry offset, exit offset and duration string are all static
								// resources of the dictionary, so changing them affects every
								// cancel-style item.
								global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__task_0_p1, global::Uno.UI.HotDesign.Chat.Controls.AnimatedContainer.InitialOffsetProperty, "ChatCancelTemplateInitialOffset", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
								global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__task_0_p1, global::Uno.UI.HotDesign.Chat.Controls.AnimatedContainer.DurationStringProperty, "ChatEntranceDurationString", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
								// IsBeingRemoved follows the item's own IsBeingRemoved property
								// and is set between the resource lookups, before
								// CreationComplete.
								__task_0_p1.SetBinding(global::Uno.UI.HotDesign.Chat.Controls.AnimatedContainer.IsBeingRemovedProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "IsBeingRemoved",  RelativeSource = null });
								global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__task_0_p1, global::Uno.UI.HotDesign.Chat.Controls.AnimatedContainer.ExitOffsetProperty, "ChatCancelTemplateExitOffset", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
								global::Uno.UI.FrameworkElementHelper.SetBaseUri(__task_0_p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
								__task_0_p1.CreationComplete();
							})));
				// The same Loading and Unloaded wiring as the inner template, scoped to this
				// builder's single component.
				if(__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement __fe)
				{
					__fe.Loading += __UpdateBindingsAndResources;
					__fe.Unloaded += __StopTracking;
				}
				global::Microsoft.UI.Xaml.DependencyObject __rootInstanceAsDO = __rootInstance;
				if(__rootInstanceAsDO != null)
				{
					// Attaches this builder's scope only when the container has none.
					if(global::Microsoft.UI.Xaml.NameScope.GetNameScope(__rootInstanceAsDO) == null) // Setting an existing namescope could cause issues
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__rootInstanceAsDO, __nameScope);
						__nameScope.Owner = __rootInstanceAsDO;
					}
					Uno.UI.FrameworkElementHelper.AddObjectReference(__rootInstanceAsDO, this);
				}
				return __rootInstance;
			}
			private global::Uno.UI.HotDesign.Chat.Controls.AnimatedContainer _component_0
			{
				get
				{
					return (global::Uno.UI.HotDesign.Chat.Controls.AnimatedContainer)_component_0_Holder.Instance;
				}
				set
				{
					_component_0_Holder.Instance = (object)value;
				}
			}
			/// <summary>
			/// Static factory handed to the DataTemplate. It creates a new inner builder on every
			/// call, so no holder, name scope or ElementName subject is shared between items.
			/// </summary>
			private static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ19_DatTemΞ0_AniCon_ConTemΞ0_DatTem(
				object __owner,
				global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				return new __Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ19_DatTemΞ0_AniCon_ConTemΞ0_DatTem().Build(__owner,__settings);
			}
			/* dependencyobject.Loading handler (hoisted to the class instance to avoid closure allocation) */
			private void __UpdateBindingsAndResources(
				global::Microsoft.UI.Xaml.FrameworkElement s,
				object e)
			{
				// Only the container is held here; the inner template's components are refreshed
				// by the inner builder's own handler.
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
			}
			/* dependencyobject.Unloaded handler (hoisted to the class instance to avoid closure allocation) */
			void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}
			// Name scope field member (field initializer)
			global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			/// <summary>
			/// One holder per outer builder instance, matching the single _component_0 property
			/// above.
			/// </summary>
			global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
		}

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
		public partial class __ResDicΞ19_DatTemΞ0_AniCon_ConTemΞ0_DatTem
		{
			/// <summary>
			/// This partial part of the inner builder supplies the base URI constant and the owner
			/// and root fields that the inner Build method uses.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_23ded0e731d3e87d606c60ebf42e05aa = "ms-appx:///Uno.UI.HotDesign.Chat/";
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa = "ms-appx:///Uno.UI.HotDesign.Chat/Themes/Generic.xaml";
			/// <summary>
			/// __ResourceOwner_1 is set at the start of the inner Build, and __rootInstance holds
			/// the finished root grid that Build returns.
			/// </summary>
			object __ResourceOwner_1;
			global::Microsoft.UI.Xaml.UIElement __rootInstance;
		}
	}
}
