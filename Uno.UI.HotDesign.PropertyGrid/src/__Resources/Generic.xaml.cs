/*
 * Builds the parts of a preview-item template: three icon buttons (edit component, copy, delete),
 * a display-name TextBox, a properties StackPanel and a root Border that holds a validity visual
 * state. Each Apply method receives a newly constructed element and stores it in a numbered
 * component holder, a named subject, or both. It then sets bindings and keyed resources from the
 * Generic dictionary's parse context, stamps the theme base URI and calls CreationComplete last.
 * Named elements go into one NameScope per instance. __UpdateBindingsAndResources later refreshes
 * resource bindings across the seven numbered component slots.
 */
namespace Uno.UI.HotDesign.PropertyGrid.__Resources
{
	internal partial class __Generic_369d5e4c5bcef47f567302f4e58d4013
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
		public partial class __ResDicΞ8_StyΞ0_Set_ValΞ0_ConTem
		{
			/// <summary>
			/// Const concatenation joins this prefix with the theme path below at compile time, so
			/// the combined URI costs nothing at run time.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_369d5e4c5bcef47f567302f4e58d4013 = "ms-appx:///Uno.UI.HotDesign.PropertyGrid/";

			/// <summary>
			/// Every Apply method except the two visual-state ones passes this value to SetBaseUri,
			/// so the elements built here carry the theme file's location as their base URI.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_369d5e4c5bcef47f567302f4e58d4013 = __baseUri_prefix_Generic_369d5e4c5bcef47f567302f4e58d4013 + "Themes/Generic.xaml";

			private object __ResourceOwner_1;
			private global::Microsoft.UI.Xaml.UIElement __rootInstance = default;
		}

		public partial class __ResDicΞ6_StyΞ1_Set_ValΞ0_ConTem
		{
			/// <summary>
			/// Each template instance owns its own scope, so two expansions of the template can
			/// both register "PreviewsCopyButton" and the other names without clashing.
			/// </summary>
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();

			/// <summary>
			/// The slot numbers follow the order in which the Apply methods fill them: 0 is the
			/// edit icon, 1 the edit button, 2 the copy icon, 3 the copy button, 4 the delete icon,
			/// 5 the delete button and 6 the display-name TextBox. The properties container and
			/// root Border take no slot. Strong references keep each element alive for as long as
			/// this instance lives.
			/// </summary>
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isStrongReferenced: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isStrongReferenced: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isStrongReferenced: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_3_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isStrongReferenced: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_4_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isStrongReferenced: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_5_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isStrongReferenced: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_6_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isStrongReferenced: true);
			/// <summary>
			/// The holder stores a plain object, so the getter casts it. It throws
			/// InvalidCastException if the slot holds anything other than a TextBox.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.TextBox _component_6 { get => (global::Microsoft.UI.Xaml.Controls.TextBox)_component_6_Holder.Instance; set => _component_6_Holder.Instance = value; }
			/// <summary>
			/// The subject is created once and never replaced; only its ElementInstance changes.
			/// Anything that captured the subject early therefore still sees the element assigned
			/// later by the matching Apply method.
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _IsValidPreviewStateSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualState IsValidPreviewState
			{
				// The getter casts the stored instance back to VisualState. The setter is used
				// only by ApplyIsValidPreviewState.
				get => (global::Microsoft.UI.Xaml.VisualState)_IsValidPreviewStateSubject.ElementInstance;
				set => _IsValidPreviewStateSubject.ElementInstance = value;
			}
			/// <summary>
			/// This field backs the state group that ApplyIsValidPreviewStates stores once the
			/// group's name and states are in place.
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _IsValidPreviewStatesSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualStateGroup IsValidPreviewStates
			{
				get => (global::Microsoft.UI.Xaml.VisualStateGroup)_IsValidPreviewStatesSubject.ElementInstance;
				set => _IsValidPreviewStatesSubject.ElementInstance = value;
			}
			/// <summary>
			/// The display-name TextBox is reachable both through this subject and through
			/// component slot 6. ApplyPreviewDisplayNameEditor sets both, so the two always refer
			/// to the same instance.
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PreviewDisplayNameEditorSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.Controls.TextBox PreviewDisplayNameEditor
			{
				get => (global::Microsoft.UI.Xaml.Controls.TextBox)_PreviewDisplayNameEditorSubject.ElementInstance;
				set => _PreviewDisplayNameEditorSubject.ElementInstance = value;
			}
			/// <summary>
			/// Only ApplyPreviewPropertiesContainer writes this subject. The StackPanel is
			/// reachable by name but not through any component slot.
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PreviewPropertiesContainerSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.Controls.StackPanel PreviewPropertiesContainer
			{
				get => (global::Microsoft.UI.Xaml.Controls.StackPanel)_PreviewPropertiesContainerSubject.ElementInstance;
				set => _PreviewPropertiesContainerSubject.ElementInstance = value;
			}
			/// <summary>
			/// The three button subjects below are set alongside slots 3, 5 and 1 by their
			/// respective Apply methods.
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PreviewsCopyButtonSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.Controls.Button PreviewsCopyButton
			{
				get => (global::Microsoft.UI.Xaml.Controls.Button)_PreviewsCopyButtonSubject.ElementInstance;
				set => _PreviewsCopyButtonSubject.ElementInstance = value;
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PreviewsDeleteButtonSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.Controls.Button PreviewsDeleteButton
			{
				get => (global::Microsoft.UI.Xaml.Controls.Button)_PreviewsDeleteButtonSubject.ElementInstance;
				set => _PreviewsDeleteButtonSubject.ElementInstance = value;
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PreviewsEditComponentButtonSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.Controls.Button PreviewsEditComponentButton
			{
				get => (global::Microsoft.UI.Xaml.Controls.Button)_PreviewsEditComponentButtonSubject.ElementInstance;
				set => _PreviewsEditComponentButtonSubject.ElementInstance = value;
			}
			/// <summary>
			/// The signature matches a FrameworkElement event handler, but neither argument is
			/// read. The calls run in slot order 0 to 6, so only elements that went through a
			/// slot-filling Apply method are refreshed. The container and the Border are not.
			/// </summary>
			private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_2);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_3);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_4);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_5);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_6);
			}
			private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}

			/// <summary>
			/// This method is static because it touches no instance state. A Binding with only a
			/// Path resolves against the trigger's DataContext and defaults to one-way, so IsActive
			/// follows the source's IsValidPreview value and turns IsValidPreviewState on or off.
			/// </summary>
			private static void ApplyIsValidPreviewTrigger(global::Microsoft.UI.Xaml.StateTrigger __p1)
			{
				__p1.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "IsValidPreview", });
			}

			/// <summary>
			/// The icon gets its geometry (the Data property) and its 24x24 style by resource key.
			/// With isThemeResourceExtension set to false, each key is resolved as a static lookup
			/// in the Generic dictionary's parse context rather than tracked as a theme resource.
			/// </summary>
			internal void ApplyPreviewsEditComponentIcon(global::Microsoft.UI.Xaml.Controls.PathIcon __p1)
			{
				_component_0 = __p1;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
					__p1, global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, "HR_Icon_PreviewEditComponents", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::Uno.UI.HotDesign.PropertyGrid.__Resources.GlobalStaticResources.ResourceDictionarySingleton__Generic_369d5e4c5bcef47f567302f4e58d4013.GetParseContext());
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
					__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "PathIcon24x24Style", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::Uno.UI.HotDesign.PropertyGrid.__Resources.GlobalStaticResources.ResourceDictionarySingleton__Generic_369d5e4c5bcef47f567302f4e58d4013.GetParseContext());
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_369d5e4c5bcef47f567302f4e58d4013);
				// CreationComplete comes after every property, resource and base-URI assignment,
				// so the element is marked complete only once it is fully configured.
				__p1.CreationComplete();
			}

			/// <summary>
			/// The button is stored in slot 1, named in the scope, stored in its subject and
			/// styled. It then gets a behavior chain: a tap fires the EventTriggerBehavior, which
			/// runs an InvokeCommandAction whose Command is bound to PreviewsEditComponentCommand
			/// on the DataContext.
			/// </summary>
			internal void ApplyPreviewsEditComponentButton(global::Microsoft.UI.Xaml.Controls.Button __p1)
			{
				_component_1 = __p1;
				this.__nameScope.RegisterName("PreviewsEditComponentButton", __p1);
				this.PreviewsEditComponentButton = __p1;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
					__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "BorderlessIconButtonStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::Uno.UI.HotDesign.PropertyGrid.__Resources.GlobalStaticResources.ResourceDictionarySingleton__Generic_369d5e4c5bcef47f567302f4e58d4013.GetParseContext());
				// GetBehaviors returns the collection attached to this button. Adding to it is
				// what attaches the behavior to the button.
				global::Uno.UI.HotDesign.Xaml.Interactivity.BehaviorCollection interactivity_BehaviorCollection_1 = global::Uno.UI.HotDesign.Xaml.Interactivity.Interaction
					.GetBehaviors(__p1);
				global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior interactivity_EventTriggerBehavior_2 = new global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior()
				{
					EventName = "Tapped",
				};
				// XamlApply runs the lambda on the new action before returning it, so the action's
				// Command binding already exists by the time the action enters the Actions list.
				interactivity_EventTriggerBehavior_2.Actions.Add(global::Uno.UI.HotDesign.PropertyGrid.__Resources.GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction>(
					Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(
						new global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction(),
						new Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler11(action =>
						{
							action.SetBinding(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "PreviewsEditComponentCommand", });
						}))));
				// The behavior is added only after its Actions list has been filled, so it reaches
				// the button complete, with its single action already in place.
				interactivity_BehaviorCollection_1.Add(global::Uno.UI.HotDesign.PropertyGrid.__Resources.GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior>(interactivity_EventTriggerBehavior_2));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_369d5e4c5bcef47f567302f4e58d4013);
				__p1.CreationComplete();
			}

			/// <summary>
			/// This follows the same steps as ApplyPreviewsEditComponentIcon but uses the copy
			/// glyph key and fills slot 2.
			/// </summary>
			internal void ApplyPreviewsCopyIcon(global::Microsoft.UI.Xaml.Controls.PathIcon __p1)
			{
				_component_2 = __p1;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
					__p1, global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, "HR_Icon_PreviewCopy", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::Uno.UI.HotDesign.PropertyGrid.__Resources.GlobalStaticResources.ResourceDictionarySingleton__Generic_369d5e4c5bcef47f567302f4e58d4013.GetParseContext());
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
					__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "PathIcon24x24Style", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::Uno.UI.HotDesign.PropertyGrid.__Resources.GlobalStaticResources.ResourceDictionarySingleton__Generic_369d5e4c5bcef47f567302f4e58d4013.GetParseContext());
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_369d5e4c5bcef47f567302f4e58d4013);
				__p1.CreationComplete();
			}

			/// <summary>
			/// This follows the same steps as ApplyPreviewsEditComponentButton, except that the
			/// slot is 3, the registered name is "PreviewsCopyButton" and Tapped invokes the
			/// command bound at PreviewsCopyCommand.
			/// </summary>
			internal void ApplyPreviewsCopyButton(global::Microsoft.UI.Xaml.Controls.Button __p1)
			{
				_component_3 = __p1;
				this.__nameScope.RegisterName("PreviewsCopyButton", __p1);
				this.PreviewsCopyButton = __p1;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
					__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "BorderlessIconButtonStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::Uno.UI.HotDesign.PropertyGrid.__Resources.GlobalStaticResources.ResourceDictionarySingleton__Generic_369d5e4c5bcef47f567302f4e58d4013.GetParseContext());
				global::Uno.UI.HotDesign.Xaml.Interactivity.BehaviorCollection interactivity_BehaviorCollection_3 = global::Uno.UI.HotDesign.Xaml.Interactivity.Interaction
					.GetBehaviors(__p1);
				global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior interactivity_EventTriggerBehavior_4 = new global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior()
				{
					EventName = "Tapped",
				};
				interactivity_EventTriggerBehavior_4.Actions.Add(global::Uno.UI.HotDesign.PropertyGrid.__Resources.GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction>(
					Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(
						new global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction(),
						new Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler11(action =>
						{
							action.SetBinding(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "PreviewsCopyCommand", });
						}))));
				interactivity_BehaviorCollection_3.Add(global::Uno.UI.HotDesign.PropertyGrid.__Resources.GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior>(interactivity_EventTriggerBehavior_4));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_369d5e4c5bcef47f567302f4e58d4013);
				__p1.CreationComplete();
			}

			/// <summary>
			/// The delete icon uses the trash glyph key with the shared 24x24 icon style and fills
			/// slot 4.
			/// </summary>
			internal void ApplyPreviewsDeleteIcon(global::Microsoft.UI.Xaml.Controls.PathIcon __p1)
			{
				_component_4 = __p1;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
					__p1, global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, "HR_Icon_PreviewTrash", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::Uno.UI.HotDesign.PropertyGrid.__Resources.GlobalStaticResources.ResourceDictionarySingleton__Generic_369d5e4c5bcef47f567302f4e58d4013.GetParseContext());
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
					__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "PathIcon24x24Style", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::Uno.UI.HotDesign.PropertyGrid.__Resources.GlobalStaticResources.ResourceDictionarySingleton__Generic_369d5e4c5bcef47f567302f4e58d4013.GetParseContext());
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_369d5e4c5bcef47f567302f4e58d4013);
				__p1.CreationComplete();
			}

			/// <summary>
			/// This follows the same steps as the other two buttons, except that the slot is 5 and
			/// the tap command binds to PreviewsDeleteCommand. Apart from the slot and name, the
			/// three button methods differ only in that command path.
			/// </summary>
			internal void ApplyPreviewsDeleteButton(global::Microsoft.UI.Xaml.Controls.Button __p1)
			{
				_component_5 = __p1;
				this.__nameScope.RegisterName("PreviewsDeleteButton", __p1);
				this.PreviewsDeleteButton = __p1;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
					__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "BorderlessIconButtonStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::Uno.UI.HotDesign.PropertyGrid.__Resources.GlobalStaticResources.ResourceDictionarySingleton__Generic_369d5e4c5bcef47f567302f4e58d4013.GetParseContext());
				global::Uno.UI.HotDesign.Xaml.Interactivity.BehaviorCollection interactivity_BehaviorCollection_5 = global::Uno.UI.HotDesign.Xaml.Interactivity.Interaction
					.GetBehaviors(__p1);
				global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior interactivity_EventTriggerBehavior_6 = new global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior()
				{
					EventName = "Tapped",
				};
				interactivity_EventTriggerBehavior_6.Actions.Add(global::Uno.UI.HotDesign.PropertyGrid.__Resources.GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction>(
					Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(
						new global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction(),
						new Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler11(action =>
						{
							action.SetBinding(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "PreviewsDeleteCommand", });
						}))));
				interactivity_BehaviorCollection_5.Add(global::Uno.UI.HotDesign.PropertyGrid.__Resources.GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior>(interactivity_EventTriggerBehavior_6));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_369d5e4c5bcef47f567302f4e58d4013);
				__p1.CreationComplete();
			}

			/// <summary>
			/// The TextBox fills slot 6 and is also registered by name. Its Text is bound two-way
			/// to DisplayName, so typing writes back to the source and source changes show in the
			/// box. PlaceholderText is bound one-way from Placeholder.
			/// </summary>
			internal void ApplyPreviewDisplayNameEditor(global::Microsoft.UI.Xaml.Controls.TextBox __p1)
			{
				_component_6 = __p1;
				this.__nameScope.RegisterName("PreviewDisplayNameEditor", __p1);
				this.PreviewDisplayNameEditor = __p1;
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBox.TextProperty,
					new global::Microsoft.UI.Xaml.Data.Binding { Path = "DisplayName", Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay, });
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBox.PlaceholderTextProperty,
					new global::Microsoft.UI.Xaml.Data.Binding { Path = "Placeholder", });
				// Row indices start at 0, so 1 places the TextBox in the second row of a parent
				// Grid. The setting has no effect on other panel types.
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
					__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_TitleStrongTextBoxStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::Uno.UI.HotDesign.PropertyGrid.__Resources.GlobalStaticResources.ResourceDictionarySingleton__Generic_369d5e4c5bcef47f567302f4e58d4013.GetParseContext());
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_369d5e4c5bcef47f567302f4e58d4013);
				__p1.CreationComplete();
			}

			/// <summary>
			/// The StackPanel only needs a name and a base URI here. Its children are not set in
			/// this method.
			/// </summary>
			internal void ApplyPreviewPropertiesContainer(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
			{
				this.__nameScope.RegisterName("PreviewPropertiesContainer", __p1);
				this.PreviewPropertiesContainer = __p1;
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_369d5e4c5bcef47f567302f4e58d4013);
				__p1.CreationComplete();
			}

			/// <summary>
			/// Object initializers evaluate from the inside out, which fixes the build order. First
			/// a StateTrigger is created and ApplyIsValidPreviewTrigger binds it. Next that trigger
			/// goes into the state's StateTriggers, the state's Name is set, and
			/// ApplyIsValidPreviewState runs. The state is then added to the group, the group's
			/// Name is set, and ApplyIsValidPreviewStates runs. Only after all of that is the
			/// one-element group array attached to the Border.
			/// </summary>
			internal void ApplyRootBorder(global::Microsoft.UI.Xaml.Controls.Border __p1)
			{
				// The array holds exactly one group containing one state with one trigger. That
				// trigger is therefore the only thing in this method that can activate the state.
				global::Microsoft.UI.Xaml.VisualStateManager.SetVisualStateGroups(__p1, new global::Microsoft.UI.Xaml.VisualStateGroup[]
				{
					global::Uno.UI.HotDesign.PropertyGrid.__Resources.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualStateGroup>(
						Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(
							new global::Microsoft.UI.Xaml.VisualStateGroup
							{
								Name = "IsValidPreviewStates",
								States =
								{
									global::Uno.UI.HotDesign.PropertyGrid.__Resources.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualState>(
										Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(
											new global::Microsoft.UI.Xaml.VisualState
											{
												Name = "IsValidPreviewState",
												StateTriggers =
												{
													global::Uno.UI.HotDesign.PropertyGrid.__Resources.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.StateTrigger>(
														Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(
															new global::Microsoft.UI.Xaml.StateTrigger(),
															new Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler21(ApplyIsValidPreviewTrigger))),
												},
											},
											new Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler22(ApplyIsValidPreviewState))),
								},
							},
							new Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler23(ApplyIsValidPreviewStates))),
				});
				// The base URI and CreationComplete are applied to the Border after the visual
				// state groups are attached, matching the order used by the other Apply methods.
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_369d5e4c5bcef47f567302f4e58d4013);
				__p1.CreationComplete();
			}

			/// <summary>
			/// This method is called from inside ApplyRootBorder after the initializer has already
			/// set Name. It registers the state and stores it in its subject, then hands the rest
			/// of the work to SetVisualStateLazy.
			/// </summary>
			internal void ApplyIsValidPreviewState(global::Microsoft.UI.Xaml.VisualState __p1)
			{
				this.__nameScope.RegisterName("IsValidPreviewState", __p1);
				this.IsValidPreviewState = __p1;
				global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1,
					applyValueAction: () =>
					{
						// The deferred action assigns the same name the initializer already set,
						// so the state's Name is unchanged whether or not the action runs.
						__p1.Name = "IsValidPreviewState";
					}
				);
			}

			/// <summary>
			/// Unlike the state, the group needs no deferred action. Registering it and storing it
			/// in its subject are its only steps, and both happen after the initializer has filled
			/// the group's Name and States.
			/// </summary>
			internal void ApplyIsValidPreviewStates(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
			{
				this.__nameScope.RegisterName("IsValidPreviewStates", __p1);
				this.IsValidPreviewStates = __p1;
			}
		}
	}
}
