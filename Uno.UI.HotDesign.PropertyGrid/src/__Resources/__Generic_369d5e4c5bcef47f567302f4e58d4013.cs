/*
 * Callbacks that configure elements of a text editor template: two TextBoxes are bound two-way to
 * TextValue, one writing back on every change and one on lost focus. Both send focus events to
 * commands and select all text on focus. A visual state swaps which box is shown, and two borders
 * show the IsNotValid and PropertyIsDesignTimeValue flags. Each callback first registers the
 * element in the shared name scope and stores it on the owning template (__that), then sets
 * bindings and resources, and ends with the base URI and CreationComplete.
 */
#nullable disable
#pragma warning disable 1591
namespace Uno.UI.HotDesign.PropertyGrid.__Resources
{
	internal partial class __Generic_369d5e4c5bcef47f567302f4e58d4013
	{
		public partial class __ResDicΞ27_DatTem
		{
			internal sealed partial class kt
			{
				/// <summary>
				/// Sets up the box that writes back on every change; the steps match cul except for
				/// the Text update trigger.
				/// </summary>
				internal void cuj(global::Microsoft.UI.Xaml.Controls.TextBox __p1)
				{
					// Registering the name and storing the element come before the bindings, so
					// the element can be found by name while it is still being configured.
					ctw.__nameScope.RegisterName("PropertyChangedTextBox", __p1);
					__that.PropertyChangedTextBox = __p1;
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Control.IsEnabledProperty, new global::Microsoft.UI.Xaml.Data.Binding
					{
						Path = (string) ("IsEnabled")
					});
					// With the PropertyChanged trigger, each edit reaches the source at once:
					// typing "42" writes "4" and then "42" to TextValue.
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBox.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding
					{
						Path = (string) ("TextValue"),
						Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay,
						UpdateSourceTrigger = global::Microsoft.UI.Xaml.Data.UpdateSourceTrigger.PropertyChanged
					});
					// Behaviors are taken from the Interaction attached collection and filled with
					// two EventTriggerBehaviors, one for LostFocus and one for GotFocus.
					var Behaviors = global::Uno.UI.HotDesign.Xaml.Interactivity.Interaction.GetBehaviors(__p1);
					Behaviors.Add(GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior>(new global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior
					{
						// The command is bound, not given directly, so it resolves against the
						// box's DataContext when the event fires.
						EventName = (string) ("LostFocus"),
						Actions = { (global::Microsoft.UI.Xaml.DependencyObject) GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction>(global::Uno.UI.HotDesign.PropertyGrid.__Resources.__Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(new global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction(), new global::Uno.UI.HotDesign.PropertyGrid.__Resources.__Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler11(b=>
					{
						b.SetBinding(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding
						{
							Path = (string) ("EditorLostFocusCommand")
						});
					}))) },
					}));
					Behaviors.Add(GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior>(new global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior
					{
						// GotFocus holds two actions: the bound EditorGotFocusCommand first, then
						// a SelectAll call listed after it in the Actions collection.
						EventName = (string) ("GotFocus"),
						Actions = { (global::Microsoft.UI.Xaml.DependencyObject) GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction>(global::Uno.UI.HotDesign.PropertyGrid.__Resources.__Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(new global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction(), new global::Uno.UI.HotDesign.PropertyGrid.__Resources.__Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler11(c=>
					{
						c.SetBinding(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding
						{
							Path = (string) ("EditorGotFocusCommand")
						});
					}))),
							(global::Microsoft.UI.Xaml.DependencyObject) GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Xaml.Interactions.Core.CallMethodAction>(new global::Uno.UI.HotDesign.Xaml.Interactions.Core.CallMethodAction
							{
								MethodName = (string) ("SelectAll")
							})
								},
					}));
					// The base URI is set and CreationComplete is called only after every binding
					// and behavior is attached.
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_369d5e4c5bcef47f567302f4e58d4013);
					__p1.CreationComplete();
				}

				/// <summary>
				/// Creates the LostFocusTextBox already collapsed, so it stays hidden unless a
				/// setter makes it visible; the apply handler is cached in cub, so repeat calls
				/// reuse one delegate that points to cul.
				/// </summary>
				internal object cuk()
				{
					return global::Uno.UI.HotDesign.PropertyGrid.__Resources.__Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBox
					{
						IsParsing = true,
						Name = (string) ("LostFocusTextBox"),
						Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
					}, cub ?? (cub = new global::Uno.UI.HotDesign.PropertyGrid.__Resources.__Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler25(cul)));
				}

				/// <summary>
				/// Mirrors cuj for the lost-focus box, with the same IsEnabled binding, behaviors
				/// and SelectAll on focus.
				/// </summary>
				internal void cul(global::Microsoft.UI.Xaml.Controls.TextBox __p1)
				{
					ctw.__nameScope.RegisterName("LostFocusTextBox", __p1);
					__that.LostFocusTextBox = __p1;
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Control.IsEnabledProperty, new global::Microsoft.UI.Xaml.Data.Binding
					{
						Path = (string) ("IsEnabled")
					});
					// With the LostFocus trigger, typing "42" leaves TextValue unchanged until
					// focus leaves the box, and then writes "42" once.
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBox.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding
					{
						Path = (string) ("TextValue"),
						Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay,
						UpdateSourceTrigger = global::Microsoft.UI.Xaml.Data.UpdateSourceTrigger.LostFocus
					});
					// The focus commands fire for this box too, so the view model receives the
					// same events whichever box is visible.
					var Behaviors = global::Uno.UI.HotDesign.Xaml.Interactivity.Interaction.GetBehaviors(__p1);
					Behaviors.Add(GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior>(new global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior
					{
						EventName = (string) ("LostFocus"),
						Actions = { (global::Microsoft.UI.Xaml.DependencyObject) GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction>(global::Uno.UI.HotDesign.PropertyGrid.__Resources.__Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(new global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction(), new global::Uno.UI.HotDesign.PropertyGrid.__Resources.__Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler11(b=>
					{
						b.SetBinding(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding
						{
							Path = (string) ("EditorLostFocusCommand")
						});
					}))) },
					}));
					Behaviors.Add(GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior>(new global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior
					{
						EventName = (string) ("GotFocus"),
						Actions = { (global::Microsoft.UI.Xaml.DependencyObject) GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction>(global::Uno.UI.HotDesign.PropertyGrid.__Resources.__Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(new global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction(), new global::Uno.UI.HotDesign.PropertyGrid.__Resources.__Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler11(c=>
					{
						c.SetBinding(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding
						{
							Path = (string) ("EditorGotFocusCommand")
						});
					}))),
							(global::Microsoft.UI.Xaml.DependencyObject) GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Xaml.Interactions.Core.CallMethodAction>(new global::Uno.UI.HotDesign.Xaml.Interactions.Core.CallMethodAction
							{
								MethodName = (string) ("SelectAll")
							})
								},
					}));
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_369d5e4c5bcef47f567302f4e58d4013);
					__p1.CreationComplete();
				}

				/// <summary>
				/// The stub takes the LostFocusTextBox name and goes into the subject that the
				/// visual state setter targets, so the setter resolves to whatever the subject
				/// holds when it is applied.
				/// </summary>
				internal void cum(global::Microsoft.UI.Xaml.ElementStub __p1)
				{
					__p1.Name = (string) ("LostFocusTextBox");
					ctw._LostFocusTextBoxSubject.ElementInstance = __p1;
				}

				/// <summary>
				/// Border for the invalid case: the critical fill brush and the control corner
				/// radius come from theme resources, and Visibility follows IsNotValid through
				/// BoolToVisibilityConverter.
				/// </summary>
				internal void cun(global::Microsoft.UI.Xaml.Controls.Border __p1)
				{
					__that._component_4 = __p1;
					// Theme resources are applied with hot reload support turned off and resolved
					// against this dictionary's parse context.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Border.BorderBrushProperty, "SystemFillColorCriticalBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_369d5e4c5bcef47f567302f4e58d4013.GetParseContext());
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Border.CornerRadiusProperty, "ControlCornerRadius", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_369d5e4c5bcef47f567302f4e58d4013.GetParseContext());
					__p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, new global::Microsoft.UI.Xaml.Data.Binding
					{
						Path = (string) ("IsNotValid"),
						Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter) global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("BoolToVisibilityConverter", typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), GlobalStaticResources.ResourceDictionarySingleton__Generic_369d5e4c5bcef47f567302f4e58d4013.GetParseContext())
					});
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_369d5e4c5bcef47f567302f4e58d4013);
					__p1.CreationComplete();
				}

				/// <summary>
				/// Same layout as cun, but uses the warning brush and makes Visibility follow
				/// PropertyIsDesignTimeValue.
				/// </summary>
				internal void cuo(global::Microsoft.UI.Xaml.Controls.Border __p1)
				{
					__that._component_5 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Border.BorderBrushProperty, "HD_WarningBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_369d5e4c5bcef47f567302f4e58d4013.GetParseContext());
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Border.CornerRadiusProperty, "ControlCornerRadius", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_369d5e4c5bcef47f567302f4e58d4013.GetParseContext());
					__p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, new global::Microsoft.UI.Xaml.Data.Binding
					{
						Path = (string) ("PropertyIsDesignTimeValue"),
						Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter) global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("BoolToVisibilityConverter", typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), GlobalStaticResources.ResourceDictionarySingleton__Generic_369d5e4c5bcef47f567302f4e58d4013.GetParseContext())
					});
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_369d5e4c5bcef47f567302f4e58d4013);
					__p1.CreationComplete();
				}

				/// <summary>
				/// The Binding has no Path, so it takes the inherited DataContext itself and passes
				/// it through ValidateViewModelConverter with the parameter TextEditorViewModel;
				/// the children then bind against the converter's result.
				/// </summary>
				internal void cup(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					__p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.DataContextProperty, new global::Microsoft.UI.Xaml.Data.Binding
					{
						Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter) global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ValidateViewModelConverter", typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), GlobalStaticResources.ResourceDictionarySingleton__Generic_369d5e4c5bcef47f567302f4e58d4013.GetParseContext()),
						ConverterParameter = (string) ("TextEditorViewModel"),
					});
					// One group, TextUpdateStates, holds one state, UpdateOnLostFocusState, which
					// is turned on by a StateTrigger. The trigger's handler is cached in a static
					// field and shared by every instance, while the state and group handlers are
					// cached per instance in cuc and cud.
					global::Microsoft.UI.Xaml.VisualStateManager.SetVisualStateGroups(__p1, new global::Microsoft.UI.Xaml.VisualStateGroup[] { GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualStateGroup>(global::Uno.UI.HotDesign.PropertyGrid.__Resources.__Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(new global::Microsoft.UI.Xaml.VisualStateGroup
					{
						Name = (string) ("TextUpdateStates"),
						States = { GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualState>(global::Uno.UI.HotDesign.PropertyGrid.__Resources.__Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(new global::Microsoft.UI.Xaml.VisualState
						{
							Name = (string) ("UpdateOnLostFocusState"),
							StateTriggers = { (global::Microsoft.UI.Xaml.StateTriggerBase) GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.StateTrigger>(global::Uno.UI.HotDesign.PropertyGrid.__Resources.__Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(new global::Microsoft.UI.Xaml.StateTrigger(), global::Uno.UI.HotDesign.PropertyGrid.__Resources.__Generic_369d5e4c5bcef47f567302f4e58d4013.__ResDicΞ27_DatTem.ks.ctp ?? (global::Uno.UI.HotDesign.PropertyGrid.__Resources.__Generic_369d5e4c5bcef47f567302f4e58d4013.__ResDicΞ27_DatTem.ks.ctp = new global::Uno.UI.HotDesign.PropertyGrid.__Resources.__Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler21(global::Uno.UI.HotDesign.PropertyGrid.__Resources.__Generic_369d5e4c5bcef47f567302f4e58d4013.__ResDicΞ27_DatTem.ks.ctj.ctv)))) },
							}, cuc ?? (cuc = new global::Uno.UI.HotDesign.PropertyGrid.__Resources.__Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler22(cuq)))) },
						}, cud ?? (cud = new global::Uno.UI.HotDesign.PropertyGrid.__Resources.__Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler23(cur)))) });
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_369d5e4c5bcef47f567302f4e58d4013);
					__p1.CreationComplete();
				}

				/// <summary>
				/// Registers the state and stores it on the template; its setters are added inside
				/// the SetVisualStateLazy callback instead of here.
				/// </summary>
				internal void cuq(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					ctw.__nameScope.RegisterName("UpdateOnLostFocusState", __p1);
					__that.UpdateOnLostFocusState = __p1;
					// When the state's content is produced, it hides the PropertyChangedTextBox
					// and shows the LostFocusTextBox, so text is written back on lost focus while
					// the state is active.
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
					{
						__p1.Name = (string) ("UpdateOnLostFocusState");
						__p1.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
						{
							// Setters target the subjects rather than the elements, so the target
							// is looked up from whatever each subject holds when the setter runs.
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath((object) ctw._PropertyChangedTextBoxSubject, (global::Microsoft.UI.Xaml.PropertyPath) "Visibility"),
							Value = (object) "Collapsed",
						}));
						__p1.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath((object) ctw._LostFocusTextBoxSubject, (global::Microsoft.UI.Xaml.PropertyPath) "Visibility"),
							Value = (object) "Visible",
						}));
					});
				}

				/// <summary>
				/// Registers the group by name and stores it on the template, in the same way cuq
				/// does for the state it contains.
				/// </summary>
				internal void cur(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
				{
					ctw.__nameScope.RegisterName("TextUpdateStates", __p1);
					__that.TextUpdateStates = __p1;
				}
			}
		}
	}
}
