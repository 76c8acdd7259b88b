/*
 * Configures a tree of XAML elements (rectangles, borders, grids, shadow controls and visual
 * states) and keeps references to them for later lookup and resource refresh. Each setup method in
 * __Resources receives a new element and may store it in a numbered component slot and a named
 * property. It may register the element's name in the scope owner's NameScope, resolve brush or
 * opacity resources through ResourceResolverSingleton, and set its base URI. Each of these methods
 * calls CreationComplete as its last step. __UpdateBindingsAndResources later re-applies resource
 * bindings on all seventeen numbered slots, and the nested __c class binds state triggers to
 * IsSmallDevicesBorderEnabled and IsLargerDevicesBorderEnabled.
 */
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace Uno.UI.HotDesign.Client.__Resources
{
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ37_StyΞ0_Set_ValΞ0_ConTem
		{
			/// <summary>
			/// Numbered slots keep their element in a ComponentHolder instead of a backing field,
			/// and the getter casts Instance back to Rectangle. An empty holder therefore reads as
			/// null, while a holder carrying a non-Rectangle throws InvalidCastException on read.
			/// </summary>
			private global::Microsoft.UI.Xaml.Shapes.Rectangle _component_0
			{
				get => (global::Microsoft.UI.Xaml.Shapes.Rectangle)_component_0_Holder.Instance;
				set => _component_0_Holder.Instance = value;
			}
			/// <summary>
			/// Filled by __SurfaceBackgroundSolid_Set_1, which stores the same Rectangle under
			/// SurfaceBackgroundSolid as well.
			/// </summary>
			private global::Microsoft.UI.Xaml.Shapes.Rectangle _component_1
			{
				get => (global::Microsoft.UI.Xaml.Shapes.Rectangle)_component_1_Holder.Instance;
				set => _component_1_Holder.Instance = value;
			}
			/// <summary>
			/// _component_3, _component_10 and _component_11 are the only Border slots; every other
			/// numbered slot is typed Rectangle, so a replacement element must match the slot's
			/// cast.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.Border _component_10
			{
				get => (global::Microsoft.UI.Xaml.Controls.Border)_component_10_Holder.Instance;
				set => _component_10_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Controls.Border _component_11
			{
				get => (global::Microsoft.UI.Xaml.Controls.Border)_component_11_Holder.Instance;
				set => _component_11_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Shapes.Rectangle _component_12
			{
				get => (global::Microsoft.UI.Xaml.Shapes.Rectangle)_component_12_Holder.Instance;
				set => _component_12_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Shapes.Rectangle _component_13
			{
				get => (global::Microsoft.UI.Xaml.Shapes.Rectangle)_component_13_Holder.Instance;
				set => _component_13_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Shapes.Rectangle _component_14
			{
				get => (global::Microsoft.UI.Xaml.Shapes.Rectangle)_component_14_Holder.Instance;
				set => _component_14_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Shapes.Rectangle _component_15
			{
				get => (global::Microsoft.UI.Xaml.Shapes.Rectangle)_component_15_Holder.Instance;
				set => _component_15_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Shapes.Rectangle _component_16
			{
				get => (global::Microsoft.UI.Xaml.Shapes.Rectangle)_component_16_Holder.Instance;
				set => _component_16_Holder.Instance = value;
			}
			/// <summary>
			/// Filled by __SurfaceBackgroundGradient_Set_2, the one setup method that resolves two
			/// resources (Fill and Opacity) on its element.
			/// </summary>
			private global::Microsoft.UI.Xaml.Shapes.Rectangle _component_2
			{
				get => (global::Microsoft.UI.Xaml.Shapes.Rectangle)_component_2_Holder.Instance;
				set => _component_2_Holder.Instance = value;
			}
			/// <summary>
			/// Filled by __BlackScreenEdge_Set_3, so after that call _component_3 and
			/// BlackScreenEdge refer to the same Border.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.Border _component_3
			{
				get => (global::Microsoft.UI.Xaml.Controls.Border)_component_3_Holder.Instance;
				set => _component_3_Holder.Instance = value;
			}
			/// <summary>
			/// Filled by __GridAntennas_Set_17 rather than a method numbered 4, because slot
			/// numbers and setup-method numbers follow separate sequences.
			/// </summary>
			private global::Microsoft.UI.Xaml.Shapes.Rectangle _component_4
			{
				get => (global::Microsoft.UI.Xaml.Shapes.Rectangle)_component_4_Holder.Instance;
				set => _component_4_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Shapes.Rectangle _component_5
			{
				get => (global::Microsoft.UI.Xaml.Shapes.Rectangle)_component_5_Holder.Instance;
				set => _component_5_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Shapes.Rectangle _component_6
			{
				get => (global::Microsoft.UI.Xaml.Shapes.Rectangle)_component_6_Holder.Instance;
				set => _component_6_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Shapes.Rectangle _component_7
			{
				get => (global::Microsoft.UI.Xaml.Shapes.Rectangle)_component_7_Holder.Instance;
				set => _component_7_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Shapes.Rectangle _component_8
			{
				get => (global::Microsoft.UI.Xaml.Shapes.Rectangle)_component_8_Holder.Instance;
				set => _component_8_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Shapes.Rectangle _component_9
			{
				get => (global::Microsoft.UI.Xaml.Shapes.Rectangle)_component_9_Holder.Instance;
				set => _component_9_Holder.Instance = value;
			}
			/// <summary>
			/// Named properties keep their element in an ElementNameSubject's ElementInstance
			/// instead of a ComponentHolder. As with the slots, the getter casts, so only a Border
			/// or null may be stored here.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.Border BlackScreenEdge
			{
				get => (global::Microsoft.UI.Xaml.Controls.Border)_BlackScreenEdgeSubject.ElementInstance;
				set => _BlackScreenEdgeSubject.ElementInstance = value;
			}
			private global::Microsoft.UI.Xaml.Controls.Grid BottomButtons
			{
				get => (global::Microsoft.UI.Xaml.Controls.Grid)_BottomButtonsSubject.ElementInstance;
				set => _BottomButtonsSubject.ElementInstance = value;
			}
			private global::Microsoft.UI.Xaml.Controls.Grid DeviceDeviceOuterEdgeBackground
			{
				get => (global::Microsoft.UI.Xaml.Controls.Grid)_DeviceDeviceOuterEdgeBackgroundSubject.ElementInstance;
				set => _DeviceDeviceOuterEdgeBackgroundSubject.ElementInstance = value;
			}
			/// <summary>
			/// Typed as the ShadowControl from Uno.UI.HotDesign.Controls. A plain FrameworkElement
			/// placed in the subject would fail the cast in this getter.
			/// </summary>
			private global::Uno.UI.HotDesign.Controls.ShadowControl DeviceDeviceOuterEdgeShadow
			{
				get => (global::Uno.UI.HotDesign.Controls.ShadowControl)_DeviceDeviceOuterEdgeShadowSubject.ElementInstance;
				set => _DeviceDeviceOuterEdgeShadowSubject.ElementInstance = value;
			}
			private global::Microsoft.UI.Xaml.Controls.Border DeviceOutSide
			{
				get => (global::Microsoft.UI.Xaml.Controls.Border)_DeviceOutSideSubject.ElementInstance;
				set => _DeviceOutSideSubject.ElementInstance = value;
			}
			/// <summary>
			/// Visual state groups and visual states are stored in subjects exactly like visual
			/// elements, so they share the same get and set path and the same cast rule.
			/// </summary>
			private global::Microsoft.UI.Xaml.VisualStateGroup FormFactorsStates
			{
				get => (global::Microsoft.UI.Xaml.VisualStateGroup)_FormFactorsStatesSubject.ElementInstance;
				set => _FormFactorsStatesSubject.ElementInstance = value;
			}
			/// <summary>
			/// Typed Grid, whereas __GridAntennas_Set_17 receives a Rectangle and leaves this
			/// property and its subject untouched.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.Grid GridAntennas
			{
				get => (global::Microsoft.UI.Xaml.Controls.Grid)_GridAntennasSubject.ElementInstance;
				set => _GridAntennasSubject.ElementInstance = value;
			}
			/// <summary>
			/// The two StateTriggers of this state are bound by the __c methods, one to
			/// IsSmallDevicesBorderEnabled and one to IsLargerDevicesBorderEnabled.
			/// </summary>
			private global::Microsoft.UI.Xaml.VisualState IsDeviceBorderCollapsed
			{
				get => (global::Microsoft.UI.Xaml.VisualState)_IsDeviceBorderCollapsedSubject.ElementInstance;
				set => _IsDeviceBorderCollapsedSubject.ElementInstance = value;
			}
			private global::Microsoft.UI.Xaml.VisualState IsLargerDevicesBorderEnabledState
			{
				get => (global::Microsoft.UI.Xaml.VisualState)_IsLargerDevicesBorderEnabledStateSubject.ElementInstance;
				set => _IsLargerDevicesBorderEnabledStateSubject.ElementInstance = value;
			}
			private global::Microsoft.UI.Xaml.VisualState IsSmallDevicesBorderEnabledState
			{
				get => (global::Microsoft.UI.Xaml.VisualState)_IsSmallDevicesBorderEnabledStateSubject.ElementInstance;
				set => _IsSmallDevicesBorderEnabledStateSubject.ElementInstance = value;
			}
			private global::Microsoft.UI.Xaml.Controls.Grid LeftButtons
			{
				get => (global::Microsoft.UI.Xaml.Controls.Grid)_LeftButtonsSubject.ElementInstance;
				set => _LeftButtonsSubject.ElementInstance = value;
			}
			/// <summary>
			/// After __MetalEdgeBackground_Set_0 runs, this property and _component_0 hold the same
			/// Rectangle. Replacing one without the other would let name lookups and resource
			/// refresh act on different elements.
			/// </summary>
			private global::Microsoft.UI.Xaml.Shapes.Rectangle MetalEdgeBackground
			{
				get => (global::Microsoft.UI.Xaml.Shapes.Rectangle)_MetalEdgeBackgroundSubject.ElementInstance;
				set => _MetalEdgeBackgroundSubject.ElementInstance = value;
			}
			private global::Microsoft.UI.Xaml.Controls.Grid MetalEdgeSpace
			{
				get => (global::Microsoft.UI.Xaml.Controls.Grid)_MetalEdgeSpaceSubject.ElementInstance;
				set => _MetalEdgeSpaceSubject.ElementInstance = value;
			}
			private global::Microsoft.UI.Xaml.Controls.Border MetalEdgeStrokeOutSide
			{
				get => (global::Microsoft.UI.Xaml.Controls.Border)_MetalEdgeStrokeOutSideSubject.ElementInstance;
				set => _MetalEdgeStrokeOutSideSubject.ElementInstance = value;
			}
			private global::Microsoft.UI.Xaml.Controls.Grid RightButtons
			{
				get => (global::Microsoft.UI.Xaml.Controls.Grid)_RightButtonsSubject.ElementInstance;
				set => _RightButtonsSubject.ElementInstance = value;
			}
			/// <summary>
			/// Set by __SurfaceBackground_Set_6, which only registers the name and gives this Grid
			/// no component slot, so __UpdateBindingsAndResources does not refresh it directly.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.Grid SurfaceBackground
			{
				get => (global::Microsoft.UI.Xaml.Controls.Grid)_SurfaceBackgroundSubject.ElementInstance;
				set => _SurfaceBackgroundSubject.ElementInstance = value;
			}
			private global::Microsoft.UI.Xaml.Shapes.Rectangle SurfaceBackgroundGradient
			{
				get => (global::Microsoft.UI.Xaml.Shapes.Rectangle)_SurfaceBackgroundGradientSubject.ElementInstance;
				set => _SurfaceBackgroundGradientSubject.ElementInstance = value;
			}
			private global::Uno.UI.HotDesign.Controls.ShadowControl SurfaceBackgroundShadow
			{
				get => (global::Uno.UI.HotDesign.Controls.ShadowControl)_SurfaceBackgroundShadowSubject.ElementInstance;
				set => _SurfaceBackgroundShadowSubject.ElementInstance = value;
			}
			private global::Microsoft.UI.Xaml.Shapes.Rectangle SurfaceBackgroundSolid
			{
				get => (global::Microsoft.UI.Xaml.Shapes.Rectangle)_SurfaceBackgroundSolidSubject.ElementInstance;
				set => _SurfaceBackgroundSolidSubject.ElementInstance = value;
			}
			/// <summary>
			/// Walks the numbered slots from 0 to 16 in ascending order and calls
			/// UpdateResourceBindings on each, so elements whose brushes or opacity came from
			/// ApplyResource get their resource-backed values re-applied. The parameters s and e
			/// are not read; they only give the method the shape of a handler taking a
			/// FrameworkElement and an object.
			/// </summary>
			private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				// Numeric order here differs from the declaration order of the holder fields,
				// which only matters if one slot's refresh depends on another's.
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_2);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_3);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_4);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_5);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_6);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_7);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_8);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_9);
				// Slots 10 and 11 are Borders, so these calls refresh Border resource bindings,
				// such as the BorderBrush that __BlackScreenEdge_Set_3 sets on slot 3.
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_10);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_11);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_12);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_13);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_14);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_15);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_16);
			}
			private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}
			/// <summary>
			/// Each instance starts with its own empty NameScope. The setup methods, however,
			/// register names in __scopeOwner's scope, which need not be this instance's.
			/// </summary>
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			/// <summary>
			/// Every holder is created eagerly with the same constructor argument true. The
			/// numbered properties therefore never meet a null holder, although the holder's
			/// Instance starts empty until a setup method assigns it.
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
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_3_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_4_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_5_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_6_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_7_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_8_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_9_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			/// <summary>
			/// Subjects are readonly, so each named property keeps the same subject object for the
			/// instance's lifetime and only ElementInstance changes.
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _BlackScreenEdgeSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _BottomButtonsSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DeviceDeviceOuterEdgeBackgroundSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DeviceDeviceOuterEdgeShadowSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DeviceOutSideSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _FormFactorsStatesSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _GridAntennasSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _IsDeviceBorderCollapsedSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _IsLargerDevicesBorderEnabledStateSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _IsSmallDevicesBorderEnabledStateSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _LeftButtonsSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _MetalEdgeBackgroundSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _MetalEdgeSpaceSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _MetalEdgeStrokeOutSideSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _RightButtonsSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _SurfaceBackgroundSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _SurfaceBackgroundGradientSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _SurfaceBackgroundShadowSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _SurfaceBackgroundSolidSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			/// <summary>
			/// Marked Serializable and holding only static delegate slots plus two binding helpers,
			/// this class keeps state shared by every instance of the enclosing type.
			/// </summary>
			[global::System.Serializable]
			internal sealed class __c
			{
				/// <summary>
				/// Holds a single __c instance created at type initialization, through which the
				/// instance methods below can be reached without allocating again.
				/// </summary>
				public static readonly global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ37_StyΞ0_Set_ValΞ0_ConTem.__c __9 = new();
				/// <summary>
				/// Static delegate fields of handler types from
				/// Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions. Being static, any
				/// value stored in one is shared by all template instances.
				/// </summary>
				public static Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler27 __IsDeviceBorderCollapsed_set_StateTriggers_0_item_player_0;
				public static Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6 __IsDeviceBorderCollapsed_set_StateTriggers_1_item_player_1;
				public static Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6 __IsSmallDevicesBorderEnabledState_set_StateTriggers_0_item_player_0;
				public static Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6 __IsLargerDevicesBorderEnabledState_set_StateTriggers_0_item_player_0;
				public static Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6 __FormFactorsStates_set_States_0_item_player_0;
				public static Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6 __FormFactorsStates_set_States_1_item_player_1;
				public static Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33 __IsSmallDevicesBorderEnabledState_set_StateTriggers_0_builder;
				public static Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33 __IsLargerDevicesBorderEnabledState_set_StateTriggers_0_builder;
				/// <summary>
				/// Binds the first trigger's IsActive to IsSmallDevicesBorderEnabled. A Binding
				/// with only a Path resolves against the trigger's DataContext, so the trigger
				/// follows that property on whatever object is the current data context.
				/// </summary>
				internal void __IsDeviceBorderCollapsed_set_StateTriggers_0_item_Apply(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "IsSmallDevicesBorderEnabled" } );
				}
				/// <summary>
				/// Binds the second trigger's IsActive to IsLargerDevicesBorderEnabled. Since WinUI
				/// applies a state when any of its triggers is active, the state becomes applicable
				/// when either bound property is true.
				/// </summary>
				internal void __IsDeviceBorderCollapsed_set_StateTriggers_1_item_Apply(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "IsLargerDevicesBorderEnabled" } );
				}
			}
			internal sealed partial class __Resources
			{
				/// <summary>
				/// The object whose slots and named properties the setup methods fill. Every setup
				/// method dereferences it or __scopeOwner, so both must be assigned before the
				/// first call or it throws NullReferenceException.
				/// </summary>
				public __Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ37_StyΞ0_Set_ValΞ0_ConTem __that;
				/// <summary>
				/// Supplies the NameScope used for registration. It is kept separate from __that,
				/// so names can be registered in a different instance's scope from the one
				/// receiving the element references.
				/// </summary>
				public __Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ37_StyΞ0_Set_ValΞ0_ConTem __scopeOwner;
				/// <summary>
				/// Instance delegate slots, two handler types between them, named after
				/// MetalEdgeBackground, SurfaceBackgroundSolid, SurfaceBackgroundGradient and
				/// SurfaceBackground. They are separate from the static delegates held by __c.
				/// </summary>
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 __MetalEdgeBackground_1_Initialize;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 __SurfaceBackgroundSolid_2_Initialize;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 __SurfaceBackgroundGradient_3_Initialize;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8 __SurfaceBackground_6_Initialize;
				/// <summary>
				/// Registers the Rectangle under the name MetalEdgeBackground, stores it in both
				/// _component_0 and the named property, and resolves its Fill from
				/// DeviceMetalBrush.
				/// </summary>
				internal void __MetalEdgeBackground_Set_0(global::Microsoft.UI.Xaml.Shapes.Rectangle __p1)
				{
					__that._component_0 = __p1;
					__scopeOwner.__nameScope.RegisterName("MetalEdgeBackground", __p1);
					__that.MetalEdgeBackground = __p1;
					// Only this call and the Fill of __SurfaceBackgroundGradient_Set_2 pass
					// isThemeResourceExtension true. All HD_ and Fix_ keys in this file pass
					// false, and every call passes isHotReloadSupported false.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "DeviceMetalBrush", isThemeResourceExtension: true, isHotReloadSupported: false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					// CreationComplete is the final step in every setup method, after slots,
					// names, resources and base URI are in place. New property assignments belong
					// before it.
					__p1.CreationComplete();
				}
				/// <summary>
				/// Same sequence as __MetalEdgeBackground_Set_0, but it targets slot 1 and resolves
				/// Fill from HD_FixDeviceSurfaceBaseBrush with the theme flag off.
				/// </summary>
				internal void __SurfaceBackgroundSolid_Set_1(global::Microsoft.UI.Xaml.Shapes.Rectangle __p1)
				{
					__that._component_1 = __p1;
					__scopeOwner.__nameScope.RegisterName("SurfaceBackgroundSolid", __p1);
					__that.SurfaceBackgroundSolid = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "HD_FixDeviceSurfaceBaseBrush", isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				/// <summary>
				/// Worked case: the Rectangle ends up in slot 2 and registered as
				/// SurfaceBackgroundGradient. Its Fill comes from DeviceSurfaceBrush with the theme
				/// flag on, and its Opacity from Fix_DeviceSurfaceOpacity with the flag off.
				/// </summary>
				internal void __SurfaceBackgroundGradient_Set_2(global::Microsoft.UI.Xaml.Shapes.Rectangle __p1)
				{
					__that._component_2 = __p1;
					__scopeOwner.__nameScope.RegisterName("SurfaceBackgroundGradient", __p1);
					__that.SurfaceBackgroundGradient = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "DeviceSurfaceBrush", isThemeResourceExtension: true, isHotReloadSupported: false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					// The second ApplyResource targets OpacityProperty on UIElement instead of a
					// Shape property, so this element draws both its brush and its opacity from
					// resources.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.UIElement.OpacityProperty, "Fix_DeviceSurfaceOpacity", isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				/// <summary>
				/// The only setup method for a Border. It stores the element in slot 3, registers
				/// it as BlackScreenEdge and resolves BorderBrush from HD_FixDeviceBlackBrush.
				/// </summary>
				internal void __BlackScreenEdge_Set_3(global::Microsoft.UI.Xaml.Controls.Border __p1)
				{
					__that._component_3 = __p1;
					__scopeOwner.__nameScope.RegisterName("BlackScreenEdge", __p1);
					__that.BlackScreenEdge = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Border.BorderBrushProperty, "HD_FixDeviceBlackBrush", isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				/// <summary>
				/// Registers and stores the Grid by name only. No component slot and no resource
				/// are set, so the element is reachable by name but not covered by
				/// __UpdateBindingsAndResources.
				/// </summary>
				internal void __SurfaceBackground_Set_6(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					__scopeOwner.__nameScope.RegisterName("SurfaceBackground", __p1);
					__that.SurfaceBackground = __p1;
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				/// <summary>
				/// Same name-only sequence as __SurfaceBackground_Set_6, applied to a
				/// ShadowControl, whose named property casts to that exact type.
				/// </summary>
				internal void __SurfaceBackgroundShadow_Set_7(global::Uno.UI.HotDesign.Controls.ShadowControl __p1)
				{
					__scopeOwner.__nameScope.RegisterName("SurfaceBackgroundShadow", __p1);
					__that.SurfaceBackgroundShadow = __p1;
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				/// <summary>
				/// Same name-only sequence for the MetalEdgeSpace Grid; like the other name-only
				/// methods, it gives the element a base URI and completes creation without any
				/// resource lookup.
				/// </summary>
				internal void __MetalEdgeSpace_Set_11(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					__scopeOwner.__nameScope.RegisterName("MetalEdgeSpace", __p1);
					__that.MetalEdgeSpace = __p1;
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
				/// <summary>
				/// Configures an unnamed Rectangle. It fills slot 4 and resolves Fill from
				/// HD_FixDeviceAntennaBrush, but it registers no name and assigns no named
				/// property.
				/// </summary>
				internal void __GridAntennas_Set_17(global::Microsoft.UI.Xaml.Shapes.Rectangle __p1)
				{
					__that._component_4 = __p1;
					// Because this Rectangle sits in _component_4, the loop in
					// __UpdateBindingsAndResources refreshes its antenna brush even though it has
					// no name in the scope.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "HD_FixDeviceAntennaBrush", isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
			}
		}
	}
}
