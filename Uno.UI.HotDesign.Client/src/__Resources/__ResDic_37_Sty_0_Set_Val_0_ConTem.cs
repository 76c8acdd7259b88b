/*
 * Configures elements of a template tree (rectangles, borders, grids, a shadow control and visual
 * states) as each one is created. Most Apply methods receive a single new element, store it in a
 * field on __that, then set brushes, grid cell and base URI, and call CreationComplete last. Named
 * elements are also registered in eqc.__nameScope, so a lookup by name and the matching field on
 * __that reach the same instance. Brushes are resolved by key through ResourceResolverSingleton
 * using the shared resource dictionary's parse context. ApplyFormFactorsGrid builds the grid's one
 * visual state group, whose states, triggers and group are finished by handler delegates cached on
 * first use.
 */
using global::System;
using global::System.IO;
using global::System.Linq;
using global::System.Text;
using global::System.Xml;
using global::System.Xml.Linq;
using global::System.Diagnostics;
using global::System.Collections;
using global::System.Windows.Input;
using global::System.ComponentModel;
using global::System.Collections.Generic;

#pragma warning disable 0105
#pragma warning disable 219
#pragma warning disable 414

namespace Uno.UI.HotDesign.Client.__Resources
{
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ37_StyΞ0_Set_ValΞ0_ConTem
		{
			internal sealed partial class te
			{
				/// <summary>
				/// Fills the rectangle with HD_FixDeviceAntennaBrush and puts it in row 0, column
				/// 2. Components 5 to 9 differ only in that cell: 5 and 6 at (0,2), 7 at (2,2), 8
				/// and 9 at (2,0).
				/// </summary>
				internal void Apply_component_5(global::Microsoft.UI.Xaml.Shapes.Rectangle __p1)
				{
					__that._component_5 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "HD_FixDeviceAntennaBrush", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					// Row 0 is already the attached property's default, so this line only makes
					// the placement explicit. A parent grid with fewer than three columns would
					// clamp column 2 to its last column.
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 0);
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 2);
					// SetBaseUri gives the element the dictionary's base URI, which relative URIs
					// on it are resolved against.
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					// CreationComplete comes after every property above is set, so creation is
					// signalled only on a fully configured element; each method below keeps this
					// order.
					__p1.CreationComplete();
				}

				/// <summary>
				/// Same brush and cell as component 5, so both rectangles occupy row 0, column 2.
				/// </summary>
				internal void Apply_component_6(global::Microsoft.UI.Xaml.Shapes.Rectangle __p1)
				{
					__that._component_6 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "HD_FixDeviceAntennaBrush", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 0);
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 2);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				/// <summary>
				/// Row 2, column 2: the opposite corner from components 8 and 9 on the same row.
				/// </summary>
				internal void Apply_component_7(global::Microsoft.UI.Xaml.Shapes.Rectangle __p1)
				{
					__that._component_7 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "HD_FixDeviceAntennaBrush", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 2);
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 2);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				/// <summary>
				/// Row 2, column 0; component 9 uses the identical cell.
				/// </summary>
				internal void Apply_component_8(global::Microsoft.UI.Xaml.Shapes.Rectangle __p1)
				{
					__that._component_8 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "HD_FixDeviceAntennaBrush", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 2);
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 0);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				internal void Apply_component_9(global::Microsoft.UI.Xaml.Shapes.Rectangle __p1)
				{
					__that._component_9 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "HD_FixDeviceAntennaBrush", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 2);
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 0);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				internal void ApplyGridAntennas(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					// Registration comes before the field is set, and both hold this grid, so a
					// name lookup in this scope and __that.GridAntennas agree.
					eqc.__nameScope.RegisterName("GridAntennas", __p1);
					__that.GridAntennas = __p1;
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				internal void ApplyDeviceDeviceOuterEdgeBackground(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					eqc.__nameScope.RegisterName("DeviceDeviceOuterEdgeBackground", __p1);
					__that.DeviceDeviceOuterEdgeBackground = __p1;
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				/// <summary>
				/// Only name, field and base URI are set, with no grid cell, so inside a grid the
				/// shadow control stays at the default row 0, column 0.
				/// </summary>
				internal void ApplyDeviceDeviceOuterEdgeShadow(global::Uno.UI.HotDesign.Controls.ShadowControl __p1)
				{
					eqc.__nameScope.RegisterName("DeviceDeviceOuterEdgeShadow", __p1);
					__that.DeviceDeviceOuterEdgeShadow = __p1;
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				/// <summary>
				/// The border is stored twice on __that, as _component_10 and as
				/// MetalEdgeStrokeOutSide. Its only resource-driven value is BorderBrush, from
				/// HD_FixDeviceBlackBrush.
				/// </summary>
				internal void ApplyMetalEdgeStrokeOutSide(global::Microsoft.UI.Xaml.Controls.Border __p1)
				{
					__that._component_10 = __p1;
					eqc.__nameScope.RegisterName("MetalEdgeStrokeOutSide", __p1);
					__that.MetalEdgeStrokeOutSide = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Border.BorderBrushProperty, "HD_FixDeviceBlackBrush", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				/// <summary>
				/// Takes BorderBrush from HD_FixDeviceOutEdgeBrush and moves only the column to 1.
				/// Row stays at its default 0.
				/// </summary>
				internal void ApplyDeviceOutSide(global::Microsoft.UI.Xaml.Controls.Border __p1)
				{
					__that._component_11 = __p1;
					eqc.__nameScope.RegisterName("DeviceOutSide", __p1);
					__that.DeviceOutSide = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Border.BorderBrushProperty, "HD_FixDeviceOutEdgeBrush", false, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				/// <summary>
				/// Unlike the antenna rectangles, the brush key is resolved with the first
				/// ApplyResource flag set to true. No cell is set, so the rectangle sits at row 0,
				/// column 0 of whatever grid holds it. Component 13 is configured identically.
				/// </summary>
				internal void Apply_component_12(global::Microsoft.UI.Xaml.Shapes.Rectangle __p1)
				{
					__that._component_12 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "DeviceFrameButtonsBrush", true, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				internal void Apply_component_13(global::Microsoft.UI.Xaml.Shapes.Rectangle __p1)
				{
					__that._component_13 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "DeviceFrameButtonsBrush", true, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				/// <summary>
				/// BottomButtons sits in the middle cell, row 1, column 1, while LeftButtons and
				/// RightButtons take row 0 at columns 0 and 2.
				/// </summary>
				internal void ApplyBottomButtons(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					eqc.__nameScope.RegisterName("BottomButtons", __p1);
					__that.BottomButtons = __p1;
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				/// <summary>
				/// Components 14, 15 and 16 all use DeviceFrameVerticalButtonsBrush, with the same
				/// true/false flags as components 12 and 13, and none sets a grid cell.
				/// </summary>
				internal void Apply_component_14(global::Microsoft.UI.Xaml.Shapes.Rectangle __p1)
				{
					__that._component_14 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "DeviceFrameVerticalButtonsBrush", true, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				/// <summary>
				/// Places the grid at row 0, column 0, the left edge of the three-column layout
				/// that RightButtons closes at column 2.
				/// </summary>
				internal void ApplyLeftButtons(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					eqc.__nameScope.RegisterName("LeftButtons", __p1);
					__that.LeftButtons = __p1;
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 0);
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 0);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				internal void Apply_component_15(global::Microsoft.UI.Xaml.Shapes.Rectangle __p1)
				{
					__that._component_15 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "DeviceFrameVerticalButtonsBrush", true, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				internal void Apply_component_16(global::Microsoft.UI.Xaml.Shapes.Rectangle __p1)
				{
					__that._component_16 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "DeviceFrameVerticalButtonsBrush", true, false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				internal void ApplyRightButtons(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					eqc.__nameScope.RegisterName("RightButtons", __p1);
					__that.RightButtons = __p1;
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 0);
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 2);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				/// <summary>
				/// Builds one VisualStateGroup named FormFactorsStates with three states in this
				/// order: IsDeviceBorderCollapsed, IsSmallDevicesBorderEnabledState and
				/// IsLargerDevicesBorderEnabledState. The group is then attached to the grid before
				/// CreationComplete.
				/// </summary>
				internal void ApplyFormFactorsGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					// Sized for exactly one group. The array reaches SetVisualStateGroups only
					// after slot 0 is filled.
					var groups = new global::Microsoft.UI.Xaml.VisualStateGroup[1];
					var formFactorsGroup = new global::Microsoft.UI.Xaml.VisualStateGroup { Name = "FormFactorsStates" };

					var collapsedState = new global::Microsoft.UI.Xaml.VisualState { Name = "IsDeviceBorderCollapsed" };
					// Each handler delegate is created only while its field is still null, so
					// later calls on this instance reuse the same delegate instead of allocating a
					// new one.
					eqd ??= new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(ApplyIsDeviceBorderCollapsed);
					// The collapsed state gets no trigger here. Its handler,
					// ApplyIsDeviceBorderCollapsed, registers the state by name and stores it on
					// __that.
					formFactorsGroup.States.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualState>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(collapsedState, eqd)));

					var smallDevicesState = new global::Microsoft.UI.Xaml.VisualState { Name = "IsSmallDevicesBorderEnabledState" };
					// The small-devices state receives a new StateTrigger configured by the cached
					// td.eps handler. The state itself is then finished by erj before it joins the
					// group.
					td.eps ??= new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33(td.epl.eqa);
					smallDevicesState.StateTriggers.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.StateTrigger>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.StateTrigger(), td.eps)));
					eqe ??= new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(erj);
					formFactorsGroup.States.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualState>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(smallDevicesState, eqe)));

					var largerDevicesState = new global::Microsoft.UI.Xaml.VisualState { Name = "IsLargerDevicesBorderEnabledState" };
					// Mirrors the small-devices state, but the trigger is configured through
					// td.ept and the state through erk.
					td.ept ??= new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33(td.epl.eqb);
					largerDevicesState.StateTriggers.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.StateTrigger>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.StateTrigger(), td.ept)));
					eqf ??= new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(erk);
					formFactorsGroup.States.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualState>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(largerDevicesState, eqf)));

					// The group handler runs only after all three states are in its States
					// collection, so it sees the complete group.
					eqg ??= new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8(erl);
					groups[0] = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualStateGroup>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(formFactorsGroup, eqg));

					global::Microsoft.UI.Xaml.VisualStateManager.SetVisualStateGroups(__p1, groups);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				/// <summary>
				/// Registers and stores the state but skips SetBaseUri and CreationComplete, which
				/// the other methods call on elements. VisualState is not a FrameworkElement.
				/// </summary>
				internal void ApplyIsDeviceBorderCollapsed(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					eqc.__nameScope.RegisterName("IsDeviceBorderCollapsed", __p1);
					__that.IsDeviceBorderCollapsed = __p1;
				}
			}
		}
	}
}
