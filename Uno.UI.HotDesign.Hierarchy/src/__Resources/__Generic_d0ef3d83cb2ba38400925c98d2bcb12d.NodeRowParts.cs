/*
 * Builds the visual pieces of one row in a hierarchy tree and wires them to the row's data. The
 * outer class holds one shared NameScope, eighteen component holders and a set of
 * ElementNameSubject instances. The nested class bs binds StateTrigger.IsActive to boolean paths
 * on the row's DataContext, so visual states switch as the bound values change. The nested class
 * bt receives each freshly created element, registers it in the shared name scope, stores it on
 * the owning instance, and applies theme or static resources. A bt instance needs both of its
 * context fields set before any of its methods run.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using Uno.UI;

#pragma warning disable 105

namespace Uno.UI.HotDesign.Hierarchy.__Resources
{
	partial class __Generic_d0ef3d83cb2ba38400925c98d2bcb12d
	{
		public partial class __ResDicΞ5_StyΞ1_Set_ValΞ0_ConTemΞ0_GriΞ0_SeaConConΞ0_GriΞ2_TreVie_IteTemΞ0_DatTemΞ0_TreVieIte_ConTemΞ0_DatTem
		{
			/// <summary>
			/// Every element that bt registers by name goes into this single scope, so names such
			/// as NodeLabel and RootNodeLabel must be unique within one instance.
			/// </summary>
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			/// <summary>
			/// Eighteen holders numbered 0 to 17, each built with the argument true; they are
			/// declared in string order, so 10 through 17 come between 1 and 2.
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
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_3_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_4_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_5_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_6_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_7_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_8_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_9_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			/// <summary>
			/// One subject per named element in the row; an ElementName binding goes through a
			/// subject instead of holding the element directly, as rs does with
			/// _RootNodeLabelSubject.
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _InsertAfterAdornerSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _InsertAfterStateSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _InsertAsChildAdornerSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _InsertAsChildStateSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _InsertBeforeAdornerSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _InsertBeforeStateSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _IsInTemplateAndReadOnlyStateSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _IsInTemplateStateSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _IsReadOnlySubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _IsTeachingTipDisplayedStateSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _IsUserControlSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NodeLabelSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NotSetBorderSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NotSetStateSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _RootNodeLabelSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _TeachingTipHierarchyViewSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _UserControlLeadingIconSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			/// <summary>
			/// Does no work of its own; every field above is set by its initializer before this
			/// body runs.
			/// </summary>
			public __ResDicΞ5_StyΞ1_Set_ValΞ0_ConTemΞ0_GriΞ0_SeaConConΞ0_GriΞ2_TreVie_IteTemΞ0_DatTemΞ0_TreVieIte_ConTemΞ0_DatTem() : base()
			{
			}

			/// <summary>
			/// The attribute marks the class for serialization; its only instance state is what the
			/// constructor leaves, which is nothing beyond defaults.
			/// </summary>
			[global::System.Serializable]
			internal sealed class bs
			{
				#pragma warning disable CS0169
				public static global::Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler26 pu;
				
				
				public static global::Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler26 pv;
				
				
				public static global::Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler9 pw;
				
				
				public static global::Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler18 px;
				
				
				public static global::Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler18 py;
				
				
				public static global::Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler18 pz;
				
				
				public static global::Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler18 qa;
				
				
				public static global::Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler18 qb;
				
				
				public static global::Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler18 qc;
				
				
				public static global::Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler18 qd;
				
				
				public static global::Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler18 qe;
				
				
				public static global::Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler18 qf;
				
				#pragma warning restore CS0169
				
				/// <summary>
				/// A single instance created when the class is first used and never replaced, since
				/// the field is static and readonly.
				/// </summary>
				public static readonly global::Uno.UI.HotDesign.Hierarchy.__Resources.__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.__ResDicΞ5_StyΞ1_Set_ValΞ0_ConTemΞ0_GriΞ0_SeaConConΞ0_GriΞ2_TreVie_IteTemΞ0_DatTemΞ0_TreVieIte_ConTemΞ0_DatTem.bs pt = new Uno.UI.HotDesign.Hierarchy.__Resources.__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.__ResDicΞ5_StyΞ1_Set_ValΞ0_ConTemΞ0_GriΞ0_SeaConConΞ0_GriΞ2_TreVie_IteTemΞ0_DatTemΞ0_TreVieIte_ConTemΞ0_DatTem.bs();
				
				public bs()
				{
				}

				/// <summary>
				/// Each method in this class does the same thing: it binds the IsActive of the
				/// given trigger to one property on the trigger's DataContext. While that value is
				/// true, the trigger's visual state is active. When it turns false, or the path
				/// does not resolve, the trigger goes inactive.
				/// </summary>
				internal void qj(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					// A Binding with only a Path and no Source or ElementName resolves against the
					// target's DataContext, so the trigger follows whichever row item it is
					// attached to.
					__p1.SetBinding(
						global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty,
						new global::Microsoft.UI.Xaml.Data.Binding() { Path="IsTeachingTipDisplayed" }
					);
				}

				/// <summary>
				/// Same pattern as qj, tied to IsInTemplateAndReadOnly, which is a separate
				/// property and not derived here from IsInTemplate and IsReadOnly.
				/// </summary>
				internal void qk(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding(
						global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty,
						new global::Microsoft.UI.Xaml.Data.Binding() { Path="IsInTemplateAndReadOnly" }
					);
				}

				/// <summary>
				/// Binds to IsReadOnly; the state it drives can be active together with the
				/// IsInTemplate state when both values are true.
				/// </summary>
				internal void ql(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding(
						global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty,
						new global::Microsoft.UI.Xaml.Data.Binding() { Path="IsReadOnly" }
					);
				}

				/// <summary>
				/// Binds to IsInTemplate on the DataContext.
				/// </summary>
				internal void qm(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding(
						global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty,
						new global::Microsoft.UI.Xaml.Data.Binding() { Path="IsInTemplate" }
					);
				}

				/// <summary>
				/// Binds to HasDesignTimeData, so the trigger is active only while the row item
				/// reports design-time data.
				/// </summary>
				internal void qn(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding(
						global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty,
						new global::Microsoft.UI.Xaml.Data.Binding() { Path="HasDesignTimeData" }
					);
				}

				/// <summary>
				/// Binds to IsUserControl on the DataContext.
				/// </summary>
				internal void qo(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding(
						global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty,
						new global::Microsoft.UI.Xaml.Data.Binding() { Path="IsUserControl" }
					);
				}

				/// <summary>
				/// The three drop-target triggers (qp, qq, qr) each bind to their own property, so
				/// nothing here prevents two of them from being active at once if the data reports
				/// both.
				/// </summary>
				internal void qp(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding(
						global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty,
						new global::Microsoft.UI.Xaml.Data.Binding() { Path="IsInsertBeforeDropTarget" }
					);
				}

				/// <summary>
				/// Binds to IsInsertAfterDropTarget, the counterpart of qp for the position after
				/// the row.
				/// </summary>
				internal void qq(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding(
						global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty,
						new global::Microsoft.UI.Xaml.Data.Binding() { Path="IsInsertAfterDropTarget" }
					);
				}

				/// <summary>
				/// Binds to IsInsertAsChildDropTarget, the third drop position.
				/// </summary>
				internal void qr(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding(
						global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty,
						new global::Microsoft.UI.Xaml.Data.Binding() { Path="IsInsertAsChildDropTarget" }
					);
				}
			}

			internal sealed partial class bt
			{
				#pragma warning disable CS0169
				/// <summary>
				/// The instance whose element fields, such as NotSetBorder and NodeLabel, receive
				/// each created element.
				/// </summary>
				public global::Uno.UI.HotDesign.Hierarchy.__Resources.__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.__ResDicΞ5_StyΞ1_Set_ValΞ0_ConTemΞ0_GriΞ0_SeaConConΞ0_GriΞ2_TreVie_IteTemΞ0_DatTemΞ0_TreVieIte_ConTemΞ0_DatTem __that;
				/// <summary>
				/// The instance whose __nameScope and subjects are used for name registration and
				/// ElementName bindings; it can be the same object as __that or a different one.
				/// </summary>
				public global::Uno.UI.HotDesign.Hierarchy.__Resources.__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.__ResDicΞ5_StyΞ1_Set_ValΞ0_ConTemΞ0_GriΞ0_SeaConConΞ0_GriΞ2_TreVie_IteTemΞ0_DatTemΞ0_TreVieIte_ConTemΞ0_DatTem ___ctx;
				public global::Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler19 qt;
				public global::Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler2 qu;
				public global::Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler2 qv;
				public global::Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler2 qw;
				public global::Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler2 qx;
				public global::Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler2 qy;
				public global::Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler19 qz;
				public global::Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler2 ra;
				public global::Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler19 rb;
				public global::Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler2 rc;
				public global::Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler2 rd;
				public global::Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler2 re;
				public global::Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler2 rf;
				public global::Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler19 rg;
				public global::Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler19 rh;
				public global::Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler19 ri;
				public global::Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler19 rj;
				public global::Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler19 rk;
				public global::Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler19 rl;
				#pragma warning restore CS0169
				/// <summary>
				/// Leaves __that and ___ctx null. Both must be assigned before calling any method
				/// below, because every method dereferences __that and most also dereference
				/// ___ctx; a missing one throws NullReferenceException.
				/// </summary>
				public bt()
				{
				}

				/// <summary>
				/// Stores the badge as component 0, styles it, colors it, and gives it a tooltip.
				/// It never touches ___ctx, so it only needs __that.
				/// </summary>
				internal void rm(global::Microsoft.UI.Xaml.Controls.InfoBadge __p1)
				{
					__that._component_0 = __p1;
					// isThemeResourceExtension true marks a ThemeResource lookup, which resolves
					// again when the theme changes; false (as in ro for the icon data) is a static
					// lookup.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "AttentionDotInfoBadgeStyle", isThemeResourceExtension: true, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext());
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Control.BackgroundProperty, "HD_WarningBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext());
					// The tooltip is a plain string, so it is shown as text and never localized or
					// bound.
					global::Microsoft.UI.Xaml.Controls.ToolTipService.SetToolTip(__p1, "There are some properties that have design time values that need replacing");
					// Each FrameworkElement in this class gets the same base URI, so relative URIs
					// inside it resolve from one place.
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
					((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();

				}

				/// <summary>
				/// Registers the border under NotSetBorder and stores it; it is not kept in any
				/// numbered component slot.
				/// </summary>
				internal void rn(global::Microsoft.UI.Xaml.Controls.Border __p1)
				{
					___ctx.__nameScope.RegisterName("NotSetBorder", __p1);
					__that.NotSetBorder = __p1;
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
					((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();

				}

				/// <summary>
				/// Stores the icon as component 1 and registers it as UserControlLeadingIcon, so
				/// the same element can be reached by field and by name.
				/// </summary>
				internal void ro(global::Microsoft.UI.Xaml.Controls.PathIcon __p1)
				{
					__that._component_1 = __p1;
					___ctx.__nameScope.RegisterName("UserControlLeadingIcon", __p1);
					__that.UserControlLeadingIcon = __p1;
					// Column 0 of the parent grid; the label from rq sits in column 1, so the icon
					// leads the text.
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 0);
					// The icon geometry is a static lookup and does not follow theme changes,
					// while the foreground on the next line is a theme lookup and does.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, "HR_Icon_UserControl", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext());
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.IconElement.ForegroundProperty, "TextFillColorSecondaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
					((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();

				}

				/// <summary>
				/// A Run is a text element, not a FrameworkElement, so it gets no base URI and no
				/// CreationComplete call. Instead it is attached to the shared scope directly with
				/// SetNameScope.
				/// </summary>
				internal void rp(global::Microsoft.UI.Xaml.Documents.Run __p1)
				{
					__that._component_2 = __p1;
					// Uses the component_2 field just assigned, so it refers to the same object as
					// __p1.
					global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_2, ___ctx.__nameScope);
					// The Run's text follows DisplayNameMatch on its DataContext; with no value
					// there, the Run shows empty text.
					__p1.SetBinding(
						global::Microsoft.UI.Xaml.Documents.Run.TextProperty,
						new global::Microsoft.UI.Xaml.Data.Binding() { Path="DisplayNameMatch" }
					);
					// Accent foreground and the strong font weight make the matched text stand out
					// from the rest of the label.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Documents.TextElement.ForegroundProperty, "AccentTextFillColorTertiaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext());
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Documents.TextElement.FontWeightProperty, "HD_LabelStrongFontWeight", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext());

				}

				/// <summary>
				/// Stores the label as component 3 and registers it as NodeLabel in the shared
				/// scope.
				/// </summary>
				internal void rq(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
				{
					__that._component_3 = __p1;
					___ctx.__nameScope.RegisterName("NodeLabel", __p1);
					__that.NodeLabel = __p1;
					// Sits next to the leading icon, which ro placed in column 0.
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_BodyTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
					((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();

				}

				/// <summary>
				/// Registers the grid as RootNodeLabel. The teaching tip in rs targets this name
				/// through _RootNodeLabelSubject.
				/// </summary>
				internal void rr(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					___ctx.__nameScope.RegisterName("RootNodeLabel", __p1);
					__that.RootNodeLabel = __p1;
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
					((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();

				}

				/// <summary>
				/// Stores the tip as component 4, registers it as TeachingTipHierarchyView, and
				/// styles it before binding its target.
				/// </summary>
				internal void rs(global::Microsoft.UI.Xaml.Controls.TeachingTip __p1)
				{
					__that._component_4 = __p1;
					___ctx.__nameScope.RegisterName("TeachingTipHierarchyView", __p1);
					__that.TeachingTipHierarchyView = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "DirectMessageTeachingTipStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext());
					// The Target comes through the ElementName subject for RootNodeLabel, not from
					// a direct reference, so the tip points at whatever element the subject holds
					// at the time the binding resolves.
					__p1.SetBinding(
						global::Microsoft.UI.Xaml.Controls.TeachingTip.TargetProperty,
						new global::Microsoft.UI.Xaml.Data.Binding() { ElementName = ___ctx._RootNodeLabelSubject }
					);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
					((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();

				}

				/// <summary>
				/// rt, ru and rv differ only in the component slot (5, 6, 7) and the registered
				/// name; all three use the same hovered-row border brush as a theme lookup.
				/// </summary>
				internal void rt(global::Microsoft.UI.Xaml.Controls.Border __p1)
				{
					__that._component_5 = __p1;
					___ctx.__nameScope.RegisterName("InsertBeforeAdorner", __p1);
					__that.InsertBeforeAdorner = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Border.BorderBrushProperty, "HD_HoveredRowBorderBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
					((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();

				}

				/// <summary>
				/// Adorner for the position after the row; the name it registers matches the
				/// _InsertAfterAdornerSubject field.
				/// </summary>
				internal void ru(global::Microsoft.UI.Xaml.Controls.Border __p1)
				{
					__that._component_6 = __p1;
					___ctx.__nameScope.RegisterName("InsertAfterAdorner", __p1);
					__that.InsertAfterAdorner = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Border.BorderBrushProperty, "HD_HoveredRowBorderBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
					((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();

				}

				/// <summary>
				/// Adorner for dropping as a child. It ends the set of named elements that bt fills
				/// in this class.
				/// </summary>
				internal void rv(global::Microsoft.UI.Xaml.Controls.Border __p1)
				{
					__that._component_7 = __p1;
					___ctx.__nameScope.RegisterName("InsertAsChildAdorner", __p1);
					__that.InsertAsChildAdorner = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Border.BorderBrushProperty, "HD_HoveredRowBorderBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
					((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();

				}
			}

		}
	}
}
