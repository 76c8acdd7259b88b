/*
 * Builds the toolbar section of a control template and the state-trigger bindings that go with it.
 * Each `ToolbarBuilder` Initialize method receives one element that already exists, configures it
 * and finishes with `CreationComplete`. Along the way it may store the element on `__that`,
 * register its name in `Owner`'s name scope, bind properties to paths on the inherited
 * `DataContext` and apply style or theme resources. `StateTriggerBinders` is a shared singleton
 * whose methods bind a given `StateTrigger`'s activation to a boolean path on the same
 * `DataContext`. `__that`, `Owner` and, for the image, `__ResourceOwner_1` must be assigned before
 * the Initialize methods run, because they are dereferenced or consulted without checks.
 */
using global::System;
using global::System.Collections.Generic;
using global::System.Globalization;
using global::System.Linq;
using global::System.ComponentModel;
using global::Microsoft.UI.Xaml;
using global::Microsoft.UI.Xaml.Controls;
using global::Microsoft.UI.Xaml.Media;
using global::Microsoft.UI.Xaml.Data;
using global::Uno;
using global::Uno.Disposables;
using global::Uno.Extensions;
using global::Uno.Extensions.Specialized;
using global::Uno.Foundation.Logging;
using global::Uno.Logging;
using global::Uno.UI;
using global::Uno.UI.Extensions;
using global::Uno.UI.DataBinding;
using global::Uno.UI.Media;
using global::Microsoft.UI.Xaml.Markup;
using global::Uno.UI.Xaml.Core;
using global::Uno.Diagnostics.Eventing;
using global::Microsoft.UI.Xaml.Shapes;
using global::Windows.UI;
using global::Windows.UI.Text;
using global::Windows.Graphics.Display;

namespace Uno.UI.HotDesign.Client.__Resources
{
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ72_StyΞ5_Set_ValΞ0_ConTem
		{
			/// <summary>
			/// One name scope per template instance. `ToolbarBuilder` registers element names into
			/// `Owner.__nameScope`, so names resolve within this instance and not across other
			/// instances built from the same template.
			/// </summary>
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			/// <summary>
			/// Holders are created eagerly with every instance and all receive `true`. Their
			/// declaration order follows a string sort of the numbers (0, 1, 10, 11, …, 2, 20, …),
			/// so position in this list is not numeric order.
			/// </summary>
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_10_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_11_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_12_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_13_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_14_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_15_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_16_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_17_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_18_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_19_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_20_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_21_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_22_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_23_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_24_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_25_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_26_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_27_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_28_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_29_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_3_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_30_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_31_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_32_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_33_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_34_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_35_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_36_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_37_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_38_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_4_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_5_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_6_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_7_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_8_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_9_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			/// <summary>
			/// Each readonly subject is created once per instance and is never replaced. Its name
			/// matches an element name used in the template; for example,
			/// `_PART_ExitHotDesignButtonSubject` pairs with the "PART_ExitHotDesignButton" name
			/// registered in `InitializeExitButton`.
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AgentButtonSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AgentButtonHiddenSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AgentButtonStatesSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AgentButtonVisibleSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AllMenusSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AllToolbuttonsVisibleSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _HostedToolStatesSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _HotDesignActiveSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _HotDesignActiveStatesSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _HotDesignInactiveSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _InteractiveModeButtonSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _IsHostedToolStateSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _LimitedMenusSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _LimitedToolbuttonsSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _MenuStatesSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ModeToggleInteractivityOverlaySubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ModeToggleOverlayCollapsedStateSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ModeToggleOverlayStatesSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ModeToggleOverlayVisibleStateSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _MoreMenuButtonSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _MoreMenuGridSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NotHostedToolStateSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_ExitHotDesignButtonSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_HotReloadStatusPresenterSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_RestoreButtonSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_RevertButtonSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PreviewIntroHiddenStateSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PreviewIntroStatesSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PreviewIntroVisibleStateSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _RootGridSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ToggleAllMenuItemSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ToggleElementsMenuItemSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _TogglePropertiesMenuItemSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ToggleToolboxMenuItemSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ToolbarButtonsContainerSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ToolbuttonStatesSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _VisualButtonSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ZoomFlyoutButtonSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			/// <summary>
			/// Deliberately empty: the name scope, holders and subjects all come from field
			/// initializers, which C# runs before this body.
			/// </summary>
			public __ResDicΞ72_StyΞ5_Set_ValΞ0_ConTem()
			{
			}

			/// <summary>
			/// Marked `[Serializable]` and sealed. It carries no instance state, so the single
			/// static `Instance` can be shared by every template instance.
			/// </summary>
			[global::System.Serializable]
			internal sealed class StateTriggerBinders
			{
				/// <summary>
				/// Shared singleton created when the type is first initialized; callers use this
				/// instead of constructing their own binder.
				/// </summary>
				public static readonly __Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ72_StyΞ5_Set_ValΞ0_ConTem.StateTriggerBinders Instance = new __Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ72_StyΞ5_Set_ValΞ0_ConTem.StateTriggerBinders();
				/// <summary>
				/// These delegate slots are static, so one assignment is seen by every template
				/// instance and thread. Slots declared with the same delegate type (for example
				/// `Handler1` and `Handler2`) share a signature and can hold interchangeable
				/// callbacks.
				/// </summary>
				public static Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler21 Handler1;
				public static Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler21 Handler2;
				public static Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler75 Handler3;
				public static Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler75 Handler4;
				public static Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler75 Handler5;
				public static Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler75 Handler6;
				public static Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler75 Handler7;
				public static Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler75 Handler8;
				public static Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler75 Handler9;
				public static Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler75 Handler10;
				public static Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler76 Handler11;
				public static Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6 Handler12;
				public static Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33 Handler13;
				public static Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33 Handler14;
				public static Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33 Handler15;
				public static Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33 Handler16;
				public static Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33 Handler17;
				public static Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler78 Handler18;
				public static Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33 Handler19;

				/// <summary>
				/// Empty, like the outer constructor. `StateTriggerBinders` keeps no per-instance
				/// data, so all its state lives in the static fields above.
				/// </summary>
				public StateTriggerBinders()
				{
				}

				/// <summary>
				/// The binding sets only `Path`, with no `Source`, `ElementName` or
				/// `RelativeSource`, so it resolves against the trigger's inherited `DataContext`.
				/// No `Mode` is set, so WinUI's default of one-way applies: when the context's
				/// `IsHotDesignActive` becomes true, `IsActive` follows and the owning visual state
				/// can apply.
				/// </summary>
				internal void BindIsHotDesignActive(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					((global::Microsoft.UI.Xaml.StateTriggerBase)__p1).SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding()
					{
					Path = (global::Microsoft.UI.Xaml.PropertyPath)"IsHotDesignActive"});
				}
				/// <summary>
				/// Same pattern as `BindIsHotDesignActive`, but the trigger's `IsActive` tracks the
				/// context's `IsHostedTool` value.
				/// </summary>
				internal void BindIsHostedTool(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					((global::Microsoft.UI.Xaml.StateTriggerBase)__p1).SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding()
					{
					Path = (global::Microsoft.UI.Xaml.PropertyPath)"IsHostedTool"});
				}
				/// <summary>
				/// Ties the trigger to `ShowToolbarContent`. If the `DataContext` lacks that
				/// property, the binding yields no value and the trigger stays at its default,
				/// inactive.
				/// </summary>
				internal void BindShowToolbarContent(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					((global::Microsoft.UI.Xaml.StateTriggerBase)__p1).SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding()
					{
					Path = (global::Microsoft.UI.Xaml.PropertyPath)"ShowToolbarContent"});
				}
				/// <summary>
				/// Activates the trigger whenever the context's `ShowAgentButton` is true and
				/// deactivates it when that value turns false.
				/// </summary>
				internal void BindShowAgentButton(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					((global::Microsoft.UI.Xaml.StateTriggerBase)__p1).SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding()
					{
					Path = (global::Microsoft.UI.Xaml.PropertyPath)"ShowAgentButton"});
				}
				/// <summary>
				/// Drives `IsActive` from the context's `ShowToolsInApp` boolean in the same
				/// one-way fashion as the other bind methods.
				/// </summary>
				internal void BindShowToolsInApp(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					((global::Microsoft.UI.Xaml.StateTriggerBase)__p1).SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding()
					{
					Path = (global::Microsoft.UI.Xaml.PropertyPath)"ShowToolsInApp"});
				}
				/// <summary>
				/// Unlike the other bind methods, this one targets
				/// `IsEqualStateTrigger.ValueProperty`, not `IsActive`. `IsInteractivityDisabled`
				/// only feeds the trigger's `Value`, and whether the state activates is decided by
				/// that trigger's own logic. The cast to `StateTriggerBase` compiles only because
				/// the two types are related by inheritance.
				/// </summary>
				internal void BindIsInteractivityDisabled(Uno.UI.HotDesign.Client.Core.StateTriggers.IsEqualStateTrigger __p1)
				{
					((global::Microsoft.UI.Xaml.StateTriggerBase)__p1).SetBinding(Uno.UI.HotDesign.Client.Core.StateTriggers.IsEqualStateTrigger.ValueProperty, new global::Microsoft.UI.Xaml.Data.Binding()
					{
					Path = (global::Microsoft.UI.Xaml.PropertyPath)"IsInteractivityDisabled"});
				}
				/// <summary>
				/// Binds `IsActive` to the context's `IsPreviewIntroVisible`, following the
				/// one-way, `DataContext`-sourced pattern of the earlier methods.
				/// </summary>
				internal void BindIsPreviewIntroVisible(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					((global::Microsoft.UI.Xaml.StateTriggerBase)__p1).SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding()
					{
					Path = (global::Microsoft.UI.Xaml.PropertyPath)"IsPreviewIntroVisible"});
				}
			}

			internal sealed partial class ToolbarBuilder
			{
				/// <summary>
				/// Resource lookup owner used when building the parser context in
				/// `InitializeExitImage`. If it provides a resource dictionary through
				/// `IXamlResourceDictionaryProvider`, that dictionary is used; otherwise the object
				/// itself is passed, including when it is null.
				/// </summary>
				public object __ResourceOwner_1;
				/// <summary>
				/// Target instance that receives each configured element in its component and named
				/// fields. Every Initialize method except `InitializeExitImage` writes to it, so it
				/// must be set first.
				/// </summary>
				public __Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ72_StyΞ5_Set_ValΞ0_ConTem __that;
				/// <summary>
				/// Supplies the name scope for `RegisterName` calls. It is kept separate from
				/// `__that`, so the scope used and the fields written can belong to different
				/// instances if callers assign them so.
				/// </summary>
				public __Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ72_StyΞ5_Set_ValΞ0_ConTem Owner;
				/// <summary>
				/// Per-builder delegate slots, unlike the static ones in `StateTriggerBinders`.
				/// Each builder instance keeps its own callbacks, and slots sharing a delegate type
				/// share a signature.
				/// </summary>
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler15 Handler1;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 Handler2;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 Handler3;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8 Handler4;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 Handler5;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 Handler6;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8 Handler7;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 Handler8;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 Handler9;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8 Handler10;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 Handler11;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 Handler12;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8 Handler13;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 Handler14;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 Handler15;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8 Handler16;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler19 Handler17;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler28 Handler18;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler29 Handler19;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler67 Handler20;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 Handler21;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler19 Handler22;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 Handler23;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8 Handler24;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 Handler25;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 Handler26;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8 Handler27;

				/// <summary>
				/// Does nothing itself; callers fill the public fields after construction and
				/// before any Initialize call.
				/// </summary>
				public ToolbarBuilder()
				{
				}

				/// <summary>
				/// `InitializeExitImage` stores nothing on `__that` and registers no name. It only
				/// sets the image source, the base URI and completion.
				/// </summary>
				internal void InitializeExitImage(global::Microsoft.UI.Xaml.Controls.Image __p1)
				{
					// Builds a parser context that describes the target as `Image.Source` of type
					// `ImageSource` and passes it to the embedded-image extension's
					// `ProvideValue`. The double cast through `object` throws
					// `InvalidCastException` if a non-null result is not an `ImageSource`; a null
					// result passes through and leaves the image without a source.
					__p1.Source = (global::Microsoft.UI.Xaml.Media.ImageSource)(object)((global::Microsoft.UI.Xaml.Markup.IMarkupExtensionOverrides)new global::Uno.UI.HotDesign.Client.Controls.MarkupExtensions.EmbeddedImageExtension(){ResourcePath = "Uno.UI.HotDesign.Client.Core.Assets.ExitHotDesignMode.png"}).ProvideValue(global::Uno.UI.Helpers.MarkupHelper.CreateParserContext(__p1, typeof(global::Microsoft.UI.Xaml.Controls.Image), "Source", typeof(global::Microsoft.UI.Xaml.Media.ImageSource), (__ResourceOwner_1 as global::Uno.UI.IXamlResourceDictionaryProvider)?.GetResourceDictionary() ?? __ResourceOwner_1));
					// Base URI is set before `CreationComplete` so that any relative resolution
					// during completion sees it.
					global::Uno.UI.FrameworkElementHelper.SetBaseUri((Microsoft.UI.Xaml.FrameworkElement)__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
				}

				/// <summary>
				/// Order matters here: the element is stored and named first, then bound and
				/// styled, and `CreationComplete` runs last, after every property is in place.
				/// </summary>
				internal void InitializeExitButton(global::Microsoft.UI.Xaml.Controls.Button __p1)
				{
					// Stored both as a numbered component and, two lines below, under its part
					// name, so code using either field reaches the same button.
					__that._component_0 = __p1;
					// Registers the button under "PART_ExitHotDesignButton" in `Owner`'s scope,
					// making it findable by that name within this template instance.
					Owner.__nameScope.RegisterName("PART_ExitHotDesignButton", __p1);
					__that.PART_ExitHotDesignButton = __p1;
					((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding()
					{
					// Command comes from the `DataContext`'s `StopHotDesignCommand`; the binding
					// sets no `CommandParameter`, so clicking invokes it without one.
					Path = (global::Microsoft.UI.Xaml.PropertyPath)"StopHotDesignCommand"});
					// Style is looked up by key as a non-theme resource, resolved through the
					// shared resource dictionary's parse context.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((Microsoft.UI.Xaml.DependencyObject)__p1, Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "EntryToolingButtonStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context:  GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					// `BorderBrush` is requested with `isThemeResourceExtension` set to true,
					// unlike the style lookup, so it is resolved as a theme resource by key.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((Microsoft.UI.Xaml.DependencyObject)__p1, Microsoft.UI.Xaml.Controls.Control.BorderBrushProperty, "ControlStrokeColorDefaultBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context:  GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					// Tooltip is a plain string set directly, with no binding or resource lookup.
					global::Microsoft.UI.Xaml.Controls.ToolTipService.SetToolTip((Microsoft.UI.Xaml.DependencyObject)__p1, (object) "Exit Hot Design");
					// Same closing steps as `InitializeExitImage`: base URI first, then
					// `CreationComplete`.
					global::Uno.UI.FrameworkElementHelper.SetBaseUri((Microsoft.UI.Xaml.FrameworkElement)__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
				}

				/// <summary>
				/// One of two mode checkboxes configured the same way. `InitializeAgentButton` and
				/// `InitializeVisualButton` differ only in component slot, registered name, the
				/// boolean their `IsChecked` follows and the tooltip text.
				/// </summary>
				internal void InitializeAgentButton(global::Microsoft.UI.Xaml.Controls.CheckBox __p1)
				{
					// Uses slot 1; `InitializeExitButton` takes slot 0 and
					// `InitializeVisualButton` takes slot 2, so each element has its own field.
					__that._component_1 = __p1;
					Owner.__nameScope.RegisterName("AgentButton", __p1);
					__that.AgentButton = __p1;
					((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(Microsoft.UI.Xaml.Controls.Primitives.ToggleButton.IsCheckedProperty, new global::Microsoft.UI.Xaml.Data.Binding()
					{
					// With no `Mode` given, the binding is one-way: the checkbox shows the
					// context's `IsAgentMode`, and user toggles are not written back through this
					// binding.
					Path = (global::Microsoft.UI.Xaml.PropertyPath)"IsAgentMode"});
					((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding()
					{
					// Shares `SelectVisualModeCommand` with `VisualButton`, so either checkbox
					// invokes the same command; nothing in this binding tells the command which
					// checkbox was clicked.
					Path = (global::Microsoft.UI.Xaml.PropertyPath)"SelectVisualModeCommand"});
					global::Microsoft.UI.Xaml.Controls.ToolTipService.SetToolTip((Microsoft.UI.Xaml.DependencyObject)__p1, (object) "Agent mode");
					// Both mode checkboxes get the same style key, "HD_SegmentedCheckboxStyle",
					// resolved as a non-theme resource.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((Microsoft.UI.Xaml.DependencyObject)__p1, Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_SegmentedCheckboxStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context:  GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri((Microsoft.UI.Xaml.FrameworkElement)__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
				}

				/// <summary>
				/// Mirror of `InitializeAgentButton` for the design-mode checkbox, following the
				/// same store, register, bind, style, complete sequence.
				/// </summary>
				internal void InitializeVisualButton(global::Microsoft.UI.Xaml.Controls.CheckBox __p1)
				{
					__that._component_2 = __p1;
					Owner.__nameScope.RegisterName("VisualButton", __p1);
					__that.VisualButton = __p1;
					((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(Microsoft.UI.Xaml.Controls.Primitives.ToggleButton.IsCheckedProperty, new global::Microsoft.UI.Xaml.Data.Binding()
					{
					// Reflects the context's `IsDesignMode` one way; for example, when
					// `IsDesignMode` is true and `IsAgentMode` is false, this box shows checked
					// and `AgentButton` shows unchecked.
					Path = (global::Microsoft.UI.Xaml.PropertyPath)"IsDesignMode"});
					((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding()
					{
					// Same command path as `AgentButton`; the two checkboxes differ only in the
					// boolean their check state follows.
					Path = (global::Microsoft.UI.Xaml.PropertyPath)"SelectVisualModeCommand"});
					global::Microsoft.UI.Xaml.Controls.ToolTipService.SetToolTip((Microsoft.UI.Xaml.DependencyObject)__p1, (object) "Design mode");
					// Shares the segmented style with `AgentButton` so the two checkboxes are
					// styled alike.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((Microsoft.UI.Xaml.DependencyObject)__p1, Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_SegmentedCheckboxStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context:  GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					// Finishing steps match the other Initialize methods, with `CreationComplete`
					// called only after the style and bindings are applied.
					global::Uno.UI.FrameworkElementHelper.SetBaseUri((Microsoft.UI.Xaml.FrameworkElement)__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
				}
			}
		}
	}
}
