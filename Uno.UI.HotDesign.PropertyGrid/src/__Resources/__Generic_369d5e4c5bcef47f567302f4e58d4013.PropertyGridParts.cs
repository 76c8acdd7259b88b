/*
 * Builds and tracks the pieces of the property grid's control template. Each named element sits
 * behind an ElementNameSubject and is read back through a typed property. Instances of ly carry
 * references to the owning instance in dai and __that, and their setup methods register each panel
 * in the shared NameScope, store it in its property, then set its grid row, DataContext binding
 * and base URI. The single lx instance binds state triggers to flags on the DataContext.
 * __UpdateBindingsAndResources later refreshes resource bindings on the captured text and border
 * components.
 */
using global::Microsoft.UI.Xaml;
using global::Microsoft.UI.Xaml.Markup;
using global::System;
using global::System.Collections.Generic;
using global::System.Linq;
using global::Uno.UI.Xaml;
using global::Microsoft.UI.Xaml.Data;
using global::Microsoft.UI.Xaml.Media;
using global::Uno.UI;
using __Resources = global::Uno.UI.HotDesign.PropertyGrid.__Resources;
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 162 // unreachable code
#pragma warning disable 219 // constant assigned but not used
#pragma warning disable 414 // private field assigned but not used
#pragma warning disable CS0114 // hides inherited member
namespace Uno.UI.HotDesign.PropertyGrid.__Resources
{
	partial class __Generic_369d5e4c5bcef47f567302f4e58d4013 
	{
		public partial class __ResDicΞ41_StyΞ1_Set_ValΞ0_ConTem
		{
			/// <summary>
			/// Like every element property below, the getter hard-casts whatever the subject
			/// currently holds, so a subject holding an object of another type throws
			/// InvalidCastException instead of yielding null, and the setter only replaces the
			/// subject's ElementInstance.
			/// </summary>
			private global::Microsoft.UI.Xaml.VisualState NotHostedToolState
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)_NotHostedToolStateSubject.ElementInstance;
				}
				set
				{
					_NotHostedToolStateSubject.ElementInstance = value;
				}
			}
			/// <summary>
			/// Filled by ly.dbi when the collection editor is configured; reads made before that
			/// call return whatever the subject held beforehand.
			/// </summary>
			private global::Uno.UI.HotDesign.PropertyGrid.CollectionEditor PART_CollectionEditor
			{
				get
				{
					return (global::Uno.UI.HotDesign.PropertyGrid.CollectionEditor)_PART_CollectionEditorSubject.ElementInstance;
				}
				set
				{
					_PART_CollectionEditorSubject.ElementInstance = value;
				}
			}
			/// <summary>
			/// Filled by ly.dbh, which also places this panel in grid row 2, the same row the
			/// collection editor starts in.
			/// </summary>
			private global::Uno.UI.HotDesign.PropertyGrid.IdentityProperties PART_IdentityProperties
			{
				get
				{
					return (global::Uno.UI.HotDesign.PropertyGrid.IdentityProperties)_PART_IdentityPropertiesSubject.ElementInstance;
				}
				set
				{
					_PART_IdentityPropertiesSubject.ElementInstance = value;
				}
			}
			/// <summary>
			/// Filled by ly.dbf, which puts the breadcrumb in the first grid row.
			/// </summary>
			private global::Uno.UI.HotDesign.PropertyGrid.SelectionBreadcrumb PART_SelectionBreadcrumb
			{
				get
				{
					return (global::Uno.UI.HotDesign.PropertyGrid.SelectionBreadcrumb)_PART_SelectionBreadcrumbSubject.ElementInstance;
				}
				set
				{
					_PART_SelectionBreadcrumbSubject.ElementInstance = value;
				}
			}
			/// <summary>
			/// Filled by ly.dbj, which places this panel in row 3, a cell it shares with the
			/// EmptyMessage border and the lower half of the collection editor.
			/// </summary>
			private global::Uno.UI.HotDesign.PropertyGrid.SelectionProperties PART_SelectionProperties
			{
				get
				{
					return (global::Uno.UI.HotDesign.PropertyGrid.SelectionProperties)_PART_SelectionPropertiesSubject.ElementInstance;
				}
				set
				{
					_PART_SelectionPropertiesSubject.ElementInstance = value;
				}
			}
			/// <summary>
			/// Follows the same subject-backed pattern, but no setup method here assigns it, so its
			/// value depends on whatever sets the subject's ElementInstance.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.Border PreviewNoAvailablePropertiesMessageBorder
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Border)_PreviewNoAvailablePropertiesMessageBorderSubject.ElementInstance;
				}
				set
				{
					_PreviewNoAvailablePropertiesMessageBorderSubject.ElementInstance = value;
				}
			}
			/// <summary>
			/// Filled by ly.dbg, which places the preview panel in row 1.
			/// </summary>
			private global::Uno.UI.HotDesign.PropertyGrid.PreviewProperties PreviewProperties
			{
				get
				{
					return (global::Uno.UI.HotDesign.PropertyGrid.PreviewProperties)_PreviewPropertiesSubject.ElementInstance;
				}
				set
				{
					_PreviewPropertiesSubject.ElementInstance = value;
				}
			}
			/// <summary>
			/// The three VisualStateGroup properties are read through their subjects like the
			/// panels, and none of the ly methods here assign them.
			/// </summary>
			private global::Microsoft.UI.Xaml.VisualStateGroup PreviewStates
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualStateGroup)_PreviewStatesSubject.ElementInstance;
				}
				set
				{
					_PreviewStatesSubject.ElementInstance = value;
				}
			}
			/// <summary>
			/// Same cast-on-read pattern as PreviewStates; the getter fails only if the subject
			/// holds a non-VisualStateGroup object.
			/// </summary>
			private global::Microsoft.UI.Xaml.VisualStateGroup SelectionStates
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualStateGroup)_SelectionStatesSubject.ElementInstance;
				}
				set
				{
					_SelectionStatesSubject.ElementInstance = value;
				}
			}
			/// <summary>
			/// Same cast-on-read pattern as the other state groups.
			/// </summary>
			private global::Microsoft.UI.Xaml.VisualStateGroup TypeSelectionStates
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualStateGroup)_TypeSelectionStatesSubject.ElementInstance;
				}
				set
				{
					_TypeSelectionStatesSubject.ElementInstance = value;
				}
			}
			/// <summary>
			/// Per-instance scope, so two template instances can each register the same element
			/// names without meeting; the ly methods register panels here through dai, and dbk and
			/// dbn attach it to their Run elements with SetNameScope.
			/// </summary>
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			/// <summary>
			/// The holders are declared in text order of their names (0, 1, 10 to 13, then 2 to 9),
			/// not numeric order, and each is built independently with isWeak set to true, so their
			/// order has no effect.
			/// </summary>
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_10_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_11_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_12_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_13_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_3_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_4_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_5_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_6_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_7_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_8_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_9_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			/// <summary>
			/// One readonly subject per named template element; the subject reference itself never
			/// changes, only its ElementInstance, which the typed properties read and write.
			/// Declarations follow alphabetical order of the element names.
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DefaultNoSelectionMessageBorderSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DisableOverlaySubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DisableOverlayCollapsedStateSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DisableOverlayStatesSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DisableOverlayVisibleStateSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ElementNotSelectedStateSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ElementNotSelectedStatesSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _EmptyMessageSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _HostedToolStatesSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _IsEditingCollectionStateSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _IsEditingElementStateSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _IsEditingSinglePropertyStateSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _IsHostedToolStateSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _IsPreviewPanelVisibleStateSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _IsSinglePropertyAndTypeIsNotSelectedSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _MainGridSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NoSelectionMessageSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NotHostedToolStateSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_CollectionEditorSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_IdentityPropertiesSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_SelectionBreadcrumbSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_SelectionPropertiesSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PreviewNoAvailablePropertiesMessageBorderSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PreviewPropertiesSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PreviewStatesSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _SelectionStatesSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _TypeSelectionStatesSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			/// <summary>
			/// Takes the signature of a FrameworkElement event handler but uses neither argument;
			/// it reapplies resource bindings to the fourteen components in sequence, and the order
			/// of calls has no dependency between them as written.
			/// </summary>
			private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				// A Run is refreshed together with the TextBlock set up right after it in ly:
				// _component_0 with _component_1 here, and _component_3 with _component_4 below,
				// matching the dbk/dbl and dbn/dbo pairs.
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0, _component_1);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
				// _component_2 is the EmptyMessage border from dbm, whose Background comes from a
				// theme resource, so this call is what reapplies that brush.
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_2);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_3, _component_4);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_4);
				// Same Run-with-companion pairing as above, here for _component_5 with
				// _component_6.
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_5, _component_6);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_6);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_7);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_8);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_9);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_10);
				// Components 11, 12 and 13 are each refreshed with _component_8 as the second
				// argument, after _component_8 itself has been refreshed alone.
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_11, _component_8);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_12, _component_8);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_13, _component_8);
			}
			/// <summary>
			/// Has the RoutedEventHandler shape and an empty body, so attaching it to an event has
			/// no effect.
			/// </summary>
			private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}
			/// <summary>
			/// Does nothing itself; the name scope, holders and subjects all come from field
			/// initializers, which run before this body.
			/// </summary>
			public __ResDicΞ41_StyΞ1_Set_ValΞ0_ConTem()
			{
			}

            /// <summary>
            /// Its methods read no instance state, so any instance gives the same results; the
            /// static czn instance exists so callers need not create one.
            /// </summary>
            [global::System.Serializable]
            internal sealed class lx
            {
				/// <summary>
				/// Static, mutable delegate fields typed by handler delegates from
				/// Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions; being static, each
				/// value is shared across every template instance.
				/// </summary>
				public static Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler8 czo;
				public static Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler11 czp;
				public static Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler21 czq;
				public static Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler21 czr;
				public static Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler21 czs;
				public static Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler21 czt;
				public static Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler21 czu;
				public static Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler21 czv;
				public static Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler21 czw;
				public static Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler54 czx;

				/// <summary>
				/// Created once during type initialization and readonly, so every caller shares
				/// this same object.
				/// </summary>
				public static readonly __ResDicΞ41_StyΞ1_Set_ValΞ0_ConTem.lx czn = new __ResDicΞ41_StyΞ1_Set_ValΞ0_ConTem.lx();

                public lx()
                {
                }

                /// <summary>
                /// A Binding with only a Path resolves against the trigger's DataContext, so
                /// IsActive follows the IsHostedTool flag: when the flag becomes true, IsActive
                /// becomes true and the visual state owning this trigger can apply.
                /// </summary>
                internal void daa(global::Microsoft.UI.Xaml.StateTrigger __p1)
                {
                    __p1.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding{ Path = "IsHostedTool" });
                }

                /// <summary>
                /// Same shape as daa, keyed to ElementNotSelected; if the DataContext lacks that
                /// property, the binding produces no value and IsActive is left unset.
                /// </summary>
                internal void dab(global::Microsoft.UI.Xaml.StateTrigger __p1)
                {
                    __p1.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding{ Path = "ElementNotSelected" });
                }

                /// <summary>
                /// Keyed to IsEditingElement; this and the next two methods bind three separate
                /// editing flags, each driving its own trigger.
                /// </summary>
                internal void dac(global::Microsoft.UI.Xaml.StateTrigger __p1)
                {
                    __p1.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding{ Path = "IsEditingElement" });
                }

                /// <summary>
                /// Keyed to IsEditingSingleProperty.
                /// </summary>
                internal void dad(global::Microsoft.UI.Xaml.StateTrigger __p1)
                {
                    __p1.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding{ Path = "IsEditingSingleProperty" });
                }

                /// <summary>
                /// Keyed to IsEditingCollection.
                /// </summary>
                internal void dae(global::Microsoft.UI.Xaml.StateTrigger __p1)
                {
                    __p1.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding{ Path = "IsEditingCollection" });
                }

                /// <summary>
                /// The only nested path in this class: it walks IdentityPropertiesViewModel first,
                /// so while that property is null the trigger gets no value from this binding,
                /// whatever the inner flag would be.
                /// </summary>
                internal void daf(global::Microsoft.UI.Xaml.StateTrigger __p1)
                {
                    __p1.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding{ Path = "IdentityPropertiesViewModel.IsSinglePropertyAndTypeIsNotSelected" });
                }

                /// <summary>
                /// Keyed to IsPreviewPanelVisible, the flag for the preview panel that ly.dbg
                /// places in row 1.
                /// </summary>
                internal void dag(global::Microsoft.UI.Xaml.StateTrigger __p1)
                {
                    __p1.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding{ Path = "IsPreviewPanelVisible" });
                }

                /// <summary>
                /// Unlike the other methods in this class, binds the custom trigger's
                /// ValueProperty, not IsActive, to IsOverlayVisible; the trigger type decides what
                /// counts as equal.
                /// </summary>
                internal void dah(global::Uno.UI.HotDesign.Client.Core.StateTriggers.IsEqualStateTrigger __p1)
                {
                    __p1.SetBinding(global::Uno.UI.HotDesign.Client.Core.StateTriggers.IsEqualStateTrigger.ValueProperty, new global::Microsoft.UI.Xaml.Data.Binding{ Path = "IsOverlayVisible" });
                }
            }

            internal sealed partial class ly
            {
				/// <summary>
				/// dai and __that are both typed as the owning template class; the setup methods
				/// use dai for the shared name scope and __that for the element properties and
				/// components, so both must be assigned before any method runs or the first access
				/// throws NullReferenceException.
				/// </summary>
				public __Generic_369d5e4c5bcef47f567302f4e58d4013.__ResDicΞ41_StyΞ1_Set_ValΞ0_ConTem dai;
				public __Generic_369d5e4c5bcef47f567302f4e58d4013.__ResDicΞ41_StyΞ1_Set_ValΞ0_ConTem __that;
				/// <summary>
				/// Instance delegate fields typed by handler delegates from the XamlApplyExtensions
				/// class; none of the methods shown here read them.
				/// </summary>
				public Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler22 daj;
				public Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler22 dak;
				public Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler23 dal;
				public Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler22 dam;
				public Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler23 dan;
				public Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler22 dao;
				public Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler22 dap;
				public Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler0 daq;
				public Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler22 dar;
				public Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler23 das;
				public Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler22 dat;
				public Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler23 dau;
				public Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler22 dav;
				public Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler23 daw;
				public Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler51 dax;
				public Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler52 day;
				public Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler53 daz;
				public Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler50 dba;
				public Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler22 dbb;
				public Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler51 dbc;
				public Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler22 dbd;
				public Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler23 dbe;

                /// <summary>
                /// Leaves every field at its default; dai and __that must be assigned after
                /// construction and before any setup method is called.
                /// </summary>
                public ly()
                {
                }

                /// <summary>
                /// Each panel method follows the same order: register the name, store the element
                /// in its typed property, bind DataContext to a sub-view-model of the inherited
                /// DataContext, set the grid row and base URI, then call CreationComplete last,
                /// after every property is set. The breadcrumb goes to row 0 and binds to
                /// SelectionBreadcrumbViewModel.
                /// </summary>
                internal void dbf(global::Uno.UI.HotDesign.PropertyGrid.SelectionBreadcrumb __p1)
                {
                    dai.__nameScope.RegisterName("PART_SelectionBreadcrumb", __p1);
                    __that.PART_SelectionBreadcrumb = __p1;
                    __p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.DataContextProperty, new global::Microsoft.UI.Xaml.Data.Binding{ Path = "SelectionBreadcrumbViewModel" });
                    global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 0);
                    global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_369d5e4c5bcef47f567302f4e58d4013);
                    __p1.CreationComplete();
                }

                /// <summary>
                /// Sets the row before the DataContext binding, unlike its siblings; the two steps
                /// touch different properties, so either order gives the same element state.
                /// </summary>
                internal void dbg(global::Uno.UI.HotDesign.PropertyGrid.PreviewProperties __p1)
                {
                    dai.__nameScope.RegisterName("PreviewProperties", __p1);
                    __that.PreviewProperties = __p1;
                    global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
                    __p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.DataContextProperty, new global::Microsoft.UI.Xaml.Data.Binding{ Path = "PreviewPropertiesViewModel" });
                    global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_369d5e4c5bcef47f567302f4e58d4013);
                    __p1.CreationComplete();
                }

                /// <summary>
                /// Row 2 here is also the first row of the collection editor's span, so both panels
                /// occupy that cell.
                /// </summary>
                internal void dbh(global::Uno.UI.HotDesign.PropertyGrid.IdentityProperties __p1)
                {
                    dai.__nameScope.RegisterName("PART_IdentityProperties", __p1);
                    __that.PART_IdentityProperties = __p1;
                    __p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.DataContextProperty, new global::Microsoft.UI.Xaml.Data.Binding{ Path = "IdentityPropertiesViewModel" });
                    global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 2);
                    global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_369d5e4c5bcef47f567302f4e58d4013);
                    __p1.CreationComplete();
                }

                /// <summary>
                /// SetRow 2 with SetRowSpan 2 stretches the editor over rows 2 and 3, for example
                /// covering both the identity panel (row 2) and the selection panel (row 3) in the
                /// same grid.
                /// </summary>
                internal void dbi(global::Uno.UI.HotDesign.PropertyGrid.CollectionEditor __p1)
                {
                    dai.__nameScope.RegisterName("PART_CollectionEditor", __p1);
                    __that.PART_CollectionEditor = __p1;
                    __p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.DataContextProperty, new global::Microsoft.UI.Xaml.Data.Binding{ Path = "CollectionEditorViewModel" });
                    global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 2);
                    global::Microsoft.UI.Xaml.Controls.Grid.SetRowSpan(__p1, 2);
                    global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_369d5e4c5bcef47f567302f4e58d4013);
                    __p1.CreationComplete();
                }

                /// <summary>
                /// Last of the panel methods; row 3 is shared with the EmptyMessage border from dbm
                /// and the lower half of the collection editor.
                /// </summary>
                internal void dbj(global::Uno.UI.HotDesign.PropertyGrid.SelectionProperties __p1)
                {
                    dai.__nameScope.RegisterName("PART_SelectionProperties", __p1);
                    __that.PART_SelectionProperties = __p1;
                    __p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.DataContextProperty, new global::Microsoft.UI.Xaml.Data.Binding{ Path = "SelectionPropertiesViewModel" });
                    global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 3);
                    global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_369d5e4c5bcef47f567302f4e58d4013);
                    __p1.CreationComplete();
                }

                /// <summary>
                /// Stores the Run as _component_0 and attaches the name scope directly with
                /// SetNameScope instead of registering a name. FontWeight comes from
                /// HD_TitleFontWeight as a non-theme resource through the parse context. It gets no
                /// base URI or CreationComplete call, unlike the FrameworkElements set up here.
                /// </summary>
                internal void dbk(global::Microsoft.UI.Xaml.Documents.Run __p1)
                {
                    __that._component_0 = __p1;
                    global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_0, dai.__nameScope);
                    global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Documents.TextElement.FontWeightProperty, "HD_TitleFontWeight", isThemeResourceExtension:false, isHotReloadSupported: false, GlobalStaticResources.ResourceDictionarySingleton__Generic_369d5e4c5bcef47f567302f4e58d4013.GetParseContext());
                }

                /// <summary>
                /// Stores the TextBlock as _component_1, the partner of the Run from dbk in
                /// __UpdateBindingsAndResources, and styles it from HD_TitleStrongTextBlockStyle
                /// before setting the base URI and completing creation.
                /// </summary>
                internal void dbl(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
                {
                    __that._component_1 = __p1;
                    global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_TitleStrongTextBlockStyle", isThemeResourceExtension:false, isHotReloadSupported: false, GlobalStaticResources.ResourceDictionarySingleton__Generic_369d5e4c5bcef47f567302f4e58d4013.GetParseContext());
                    global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_369d5e4c5bcef47f567302f4e58d4013);
                    __p1.CreationComplete();
                }

                /// <summary>
                /// Stores the Border both as _component_2 and, after registering it under
                /// EmptyMessage, in the EmptyMessage property. It sits in row 3, and its Background
                /// is applied with isThemeResourceExtension set to true, unlike the title
                /// resources, so the border's brush is the resource that follows theme changes.
                /// </summary>
                internal void dbm(global::Microsoft.UI.Xaml.Controls.Border __p1)
                {
                    __that._component_2 = __p1;
                    dai.__nameScope.RegisterName("EmptyMessage", __p1);
                    __that.EmptyMessage = __p1;
                    global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 3);
                    global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Border.BackgroundProperty, "SolidBackgroundFillColorTertiaryBrush", isThemeResourceExtension:true, isHotReloadSupported: false, GlobalStaticResources.ResourceDictionarySingleton__Generic_369d5e4c5bcef47f567302f4e58d4013.GetParseContext());
                    global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_369d5e4c5bcef47f567302f4e58d4013);
                    __p1.CreationComplete();
                }

                /// <summary>
                /// Repeats dbk for the second title, storing the Run as _component_3 with the same
                /// name scope and HD_TitleFontWeight resource.
                /// </summary>
                internal void dbn(global::Microsoft.UI.Xaml.Documents.Run __p1)
                {
                    __that._component_3 = __p1;
                    global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_3, dai.__nameScope);
                    global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Documents.TextElement.FontWeightProperty, "HD_TitleFontWeight", isThemeResourceExtension:false, isHotReloadSupported: false, GlobalStaticResources.ResourceDictionarySingleton__Generic_369d5e4c5bcef47f567302f4e58d4013.GetParseContext());
                }

                /// <summary>
                /// Repeats dbl for the second title, storing the TextBlock as _component_4, which
                /// __UpdateBindingsAndResources refreshes together with _component_3.
                /// </summary>
                internal void dbo(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
                {
                    __that._component_4 = __p1;
                    global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_TitleStrongTextBlockStyle", isThemeResourceExtension:false, isHotReloadSupported: false, GlobalStaticResources.ResourceDictionarySingleton__Generic_369d5e4c5bcef47f567302f4e58d4013.GetParseContext());
                    global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_369d5e4c5bcef47f567302f4e58d4013);
                    __p1.CreationComplete();
                }
            }
        }
	}
}
