/*
 * Holds the parts of one adornment control template: named parts such as PART_MainBorder and
 * PART_MarginArea, visual states, state-trigger bindings and three styles for lines, rectangles
 * and borders. Named parts and states are stored in ElementNameSubject objects, while setters and
 * other pieces sit in ComponentHolder slots numbered 0 to 11. Each style factory builds a setter
 * tied to a theme brush, and a handler then stores that setter in its slot, attaches the shared
 * name scope and resolves the brush. __UpdateBindingsAndResources later walks all twelve slots to
 * refresh resource bindings, so a slot is only refreshed once its handler has filled it.
 */
using Windows.UI;
using System.IO;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using Uno.Extensions;
using Uno;
using Uno.Disposables;
using Uno.Foundation.Logging;
namespace Uno.UI.HotDesign.Client.__Resources
{
	partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{

		public partial class __ResDicΞ27_StyΞ0_Set_ValΞ0_ConTem
		{
			/// <summary>
			/// Name scope shared by this template instance: ApplyMarginAreaName registers
			/// PART_MarginArea here, and each setter handler attaches its setter to it, so names
			/// resolve against this instance and not against another copy of the template.
			/// </summary>
			private Microsoft.UI.Xaml.NameScope __nameScope = new Microsoft.UI.Xaml.NameScope();
			/// <summary>
			/// One holder per numbered component. Typed accessors such as _component_4 cast
			/// Instance on every read. An empty slot reads as null, and an instance of another type
			/// makes the cast throw InvalidCastException.
			/// </summary>
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_10_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_11_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_3_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_4_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			/// <summary>
			/// Setting this property replaces whatever the holder had before, so the slot always
			/// reflects the last assignment.
			/// </summary>
			private Microsoft.UI.Xaml.Controls.Border _component_4 { get => (Microsoft.UI.Xaml.Controls.Border)_component_4_Holder.Instance; set => _component_4_Holder.Instance = value; }
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_5_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private Microsoft.UI.Xaml.Setter _component_5 { get => (Microsoft.UI.Xaml.Setter)_component_5_Holder.Instance; set => _component_5_Holder.Instance = value; }
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_6_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private Microsoft.UI.Xaml.Setter _component_6 { get => (Microsoft.UI.Xaml.Setter)_component_6_Holder.Instance; set => _component_6_Holder.Instance = value; }
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_7_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private Microsoft.UI.Xaml.Setter _component_7 { get => (Microsoft.UI.Xaml.Setter)_component_7_Holder.Instance; set => _component_7_Holder.Instance = value; }
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_8_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private Microsoft.UI.Xaml.Setter _component_8 { get => (Microsoft.UI.Xaml.Setter)_component_8_Holder.Instance; set => _component_8_Holder.Instance = value; }
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_9_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private Microsoft.UI.Xaml.Setter _component_9 { get => (Microsoft.UI.Xaml.Setter)_component_9_Holder.Instance; set => _component_9_Holder.Instance = value; }
			/// <summary>
			/// Named parts and visual states are stored in subjects instead of plain fields. Each
			/// getter casts ElementInstance to the declared type, so the same null and wrong-type
			/// rules apply as for the component holders.
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AdornmentStatesSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualStateGroup AdornmentStates{ get => (Microsoft.UI.Xaml.VisualStateGroup)_AdornmentStatesSubject.ElementInstance; set => _AdornmentStatesSubject.ElementInstance = value; }
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DefaultSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualState Default{ get => (Microsoft.UI.Xaml.VisualState)_DefaultSubject.ElementInstance; set => _DefaultSubject.ElementInstance = value; }
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _HoverSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualState Hover{ get => (Microsoft.UI.Xaml.VisualState)_HoverSubject.ElementInstance; set => _HoverSubject.ElementInstance = value; }
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _LoadedSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualState Loaded{ get => (Microsoft.UI.Xaml.VisualState)_LoadedSubject.ElementInstance; set => _LoadedSubject.ElementInstance = value; }
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _LoadedStatesSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualStateGroup LoadedStates{ get => (Microsoft.UI.Xaml.VisualStateGroup)_LoadedStatesSubject.ElementInstance; set => _LoadedStatesSubject.ElementInstance = value; }
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _MainBorderRectangleSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.Shapes.Rectangle MainBorderRectangle{ get => (Microsoft.UI.Xaml.Shapes.Rectangle)_MainBorderRectangleSubject.ElementInstance; set => _MainBorderRectangleSubject.ElementInstance = value; }
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NotLoadedSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualState NotLoaded{ get => (Microsoft.UI.Xaml.VisualState)_NotLoadedSubject.ElementInstance; set => _NotLoadedSubject.ElementInstance = value; }
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_AdornedElementDescriptionSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			/// <summary>
			/// Border that the template exposes under the PART_ prefix, like the grids below. Its
			/// value is only as current as the last assignment through this setter.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.Border PART_AdornedElementDescription{ get => (Microsoft.UI.Xaml.Controls.Border)_PART_AdornedElementDescriptionSubject.ElementInstance; set => _PART_AdornedElementDescriptionSubject.ElementInstance = value; }
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_GridInternalAdornmentsSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.Controls.Grid PART_GridInternalAdornments{ get => (Microsoft.UI.Xaml.Controls.Grid)_PART_GridInternalAdornmentsSubject.ElementInstance; set => _PART_GridInternalAdornmentsSubject.ElementInstance = value; }
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_MainBorderSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.Controls.Border PART_MainBorder{ get => (Microsoft.UI.Xaml.Controls.Border)_PART_MainBorderSubject.ElementInstance; set => _PART_MainBorderSubject.ElementInstance = value; }
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_MainGridSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.Controls.Grid PART_MainGrid{ get => (Microsoft.UI.Xaml.Controls.Grid)_PART_MainGridSubject.ElementInstance; set => _PART_MainGridSubject.ElementInstance = value; }
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_MarginAreaSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.Controls.Grid PART_MarginArea{ get => (Microsoft.UI.Xaml.Controls.Grid)_PART_MarginAreaSubject.ElementInstance; set => _PART_MarginAreaSubject.ElementInstance = value; }
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_MarginContentSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.Controls.Grid PART_MarginContent{ get => (Microsoft.UI.Xaml.Controls.Grid)_PART_MarginContentSubject.ElementInstance; set => _PART_MarginContentSubject.ElementInstance = value; }
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_PaddingAreaSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.Controls.Grid PART_PaddingArea{ get => (Microsoft.UI.Xaml.Controls.Grid)_PART_PaddingAreaSubject.ElementInstance; set => _PART_PaddingAreaSubject.ElementInstance = value; }
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PreviewSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualState Preview{ get => (Microsoft.UI.Xaml.VisualState)_PreviewSubject.ElementInstance; set => _PreviewSubject.ElementInstance = value; }
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _SelectionItemSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualState SelectionItem{ get => (Microsoft.UI.Xaml.VisualState)_SelectionItemSubject.ElementInstance; set => _SelectionItemSubject.ElementInstance = value; }
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _TargetSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualState Target{ get => (Microsoft.UI.Xaml.VisualState)_TargetSubject.ElementInstance; set => _TargetSubject.ElementInstance = value; }
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _TemplateElementSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualState TemplateElement{ get => (Microsoft.UI.Xaml.VisualState)_TemplateElementSubject.ElementInstance; set => _TemplateElementSubject.ElementInstance = value; }
			/// <summary>
			/// Refreshes resource bindings on every slotted component in index order, 0 through 11.
			/// The sender and argument are not read, so any caller with this signature can use it.
			/// If a setter handler has not run yet, its slot is passed on as null.
			/// </summary>
			private void __UpdateBindingsAndResources(Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_2);
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_3);
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_4);
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_5);
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_6);
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_7);
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_8);
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_9);
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_10);
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_11);
			}
			/// <summary>
			/// Takes a sender and routed-event arguments but does nothing with them.
			/// </summary>
			private void __StopTracking(object s, Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}
			public __ResDicΞ27_StyΞ0_Set_ValΞ0_ConTem()
			{
			}
			/// <summary>
			/// Binds IsActive on the given StateTrigger to the IsLoaded property of the trigger's
			/// data context. The Binding sets no Source, so the path is read from whatever
			/// DataContext the trigger inherits. The state tied to the trigger becomes active while
			/// that property is true.
			/// </summary>
			void BindIsLoadedTrigger(global::Microsoft.UI.Xaml.StateTrigger __p1) => __p1.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding
				{
					Path = (global::Microsoft.UI.Xaml.PropertyPath) @"IsLoaded",
				}
			);
			/// <summary>
			/// Same binding pattern with the IsDefault path. The siblings below use IsHover,
			/// IsTemplateElement, IsPreview, IsTarget and IsSelectionItem, so each visual state
			/// follows one boolean on the data context.
			/// </summary>
			void BindIsDefaultTrigger(global::Microsoft.UI.Xaml.StateTrigger __p1) => __p1.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding
				{
					Path = (global::Microsoft.UI.Xaml.PropertyPath) @"IsDefault",
				}
			);
			void BindIsHoverTrigger(global::Microsoft.UI.Xaml.StateTrigger __p1) => __p1.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding
				{
					Path = (global::Microsoft.UI.Xaml.PropertyPath) @"IsHover",
				}
			);
			void BindIsTemplateElementTrigger(global::Microsoft.UI.Xaml.StateTrigger __p1) => __p1.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding
				{
					Path = (global::Microsoft.UI.Xaml.PropertyPath) @"IsTemplateElement",
				}
			);
			/// <summary>
			/// If the data context has no IsPreview property, the binding has no value to supply,
			/// and IsActive keeps its default.
			/// </summary>
			void BindIsPreviewTrigger(global::Microsoft.UI.Xaml.StateTrigger __p1) => __p1.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding
				{
					Path = (global::Microsoft.UI.Xaml.PropertyPath) @"IsPreview",
				}
			);
			void BindIsTargetTrigger(global::Microsoft.UI.Xaml.StateTrigger __p1) => __p1.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding
				{
					Path = (global::Microsoft.UI.Xaml.PropertyPath) @"IsTarget",
				}
			);
			void BindIsSelectionItemTrigger(global::Microsoft.UI.Xaml.StateTrigger __p1) => __p1.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding
				{
					Path = (global::Microsoft.UI.Xaml.PropertyPath) @"IsSelectionItem",
				}
			);
			/// <summary>
			/// Wires up the grid created for PART_MarginArea. It registers the name, stores the
			/// instance, sets the base URI used to resolve relative resource references, and marks
			/// creation as complete.
			/// </summary>
			void ApplyMarginAreaName(global::Microsoft.UI.Xaml.Controls.Grid __p1)
			{
				// Registering in the shared scope makes the grid findable by name from other
				// elements of this template instance. Assigning the property then makes it
				// reachable from code through the subject.
				this.__nameScope.RegisterName("PART_MarginArea", __p1);
				this.PART_MarginArea = __p1;
				Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				// Runs last, after the name and base URI are in place, so any work triggered by
				// completion already sees a fully set-up element.
				__p1.CreationComplete();
			}
			/// <summary>
			/// Builds a new Style for Line on each call. The style turns off hit testing, takes its
			/// stroke from the HD_SeparatorsBrush theme resource and draws a dashed stroke. Every
			/// call creates fresh setters, and each time the handler runs it overwrites slot 0 with
			/// the newest stroke setter.
			/// </summary>
			object CreateSeparatorLineStyle(object __ResourceOwner_2)
			{
				var s = new global::Microsoft.UI.Xaml.Style();
				s.TargetType = typeof (global::Microsoft.UI.Xaml.Shapes.Line);
				// With hit testing off, the styled shapes never take pointer input, so clicks and
				// hovers reach whatever lies underneath them.
				s.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
					{
						Property = global::Microsoft.UI.Xaml.UIElement.IsHitTestVisibleProperty,
						Value = (object) false,
					}));
				var c = s.Setters;
				// The stroke setter has no fixed Value. The theme-resource call registers
				// HD_SeparatorsBrush against the setter and returns that same setter. XamlApply
				// then hands it to ApplySeparatorStrokeSetter, which records it and fills in the
				// first value. The setter is added to the collection only after that chain has
				// run.
				var c_FillΞ11 = Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter
					{
						Property = Microsoft.UI.Xaml.Shapes.Shape.StrokeProperty,
					}, "HD_SeparatorsBrush", GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext(), true, false).Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
						new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0(ApplySeparatorStrokeSetter)
					);
				c.Add(GlobalStaticResources.__PreserveProperties(c_FillΞ11));
				// The dash pattern is given as the string "4,2". In the usual StrokeDashArray
				// meaning, that is dashes 4 stroke-thicknesses long followed by gaps of 2. With a
				// thickness of 1, that gives 4 units drawn and 2 skipped, repeating.
				s.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
					{
						Property = global::Microsoft.UI.Xaml.Shapes.Shape.StrokeDashArrayProperty,
						Value = (object) @"4,2",
					}));
				return GlobalStaticResources.__PreserveProperties(s);
			}
			/// <summary>
			/// Records the separator stroke setter in slot 0, so that __UpdateBindingsAndResources
			/// can refresh it later, and attaches it to the template's name scope.
			/// </summary>
			void ApplySeparatorStrokeSetter(global::Microsoft.UI.Xaml.Setter __p1)
			{
				_component_0 = __p1;
				Microsoft.UI.Xaml.NameScope.SetNameScope(_component_0, __nameScope);
				// Resolves HD_SeparatorsBrush once through the static resolver, using this
				// dictionary's parse context, so the setter has a concrete brush before any theme
				// update happens. The lookup asks for typeof(object), so whatever object the key
				// maps to is stored as is.
				__p1.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"HD_SeparatorsBrush", typeof (object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
			}
			/// <summary>
			/// Builds a Rectangle style the same way as the separator style, with hit testing off
			/// and the stroke taken from HD_PrimaryBrush, but without a dash pattern, so the
			/// outline is solid. Its stroke setter lands in slot 1.
			/// </summary>
			object CreatePrimaryRectangleStyle(object __ResourceOwner_2)
			{
				var s = new global::Microsoft.UI.Xaml.Style();
				s.TargetType = typeof (global::Microsoft.UI.Xaml.Shapes.Rectangle);
				s.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
					{
						Property = global::Microsoft.UI.Xaml.UIElement.IsHitTestVisibleProperty,
						Value = (object) false,
					}));
				var c = s.Setters;
				var c_FillΞ11 = Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter
					{
						Property = Microsoft.UI.Xaml.Shapes.Shape.StrokeProperty,
					}, "HD_PrimaryBrush", GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext(), true, false).Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
						new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0(ApplyPrimaryStrokeSetter)
					);
				c.Add(GlobalStaticResources.__PreserveProperties(c_FillΞ11));
				return GlobalStaticResources.__PreserveProperties(s);
			}
			/// <summary>
			/// Handler for the primary stroke setter. It overwrites slot 1, attaches the shared
			/// name scope and resolves HD_PrimaryBrush statically as the setter's first value. A
			/// second call to CreatePrimaryRectangleStyle replaces the earlier setter in the slot.
			/// </summary>
			void ApplyPrimaryStrokeSetter(global::Microsoft.UI.Xaml.Setter __p1)
			{
				_component_1 = __p1;
				Microsoft.UI.Xaml.NameScope.SetNameScope(_component_1, __nameScope);
				__p1.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"HD_PrimaryBrush", typeof (object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
			}
			/// <summary>
			/// Builds a Border style with hit testing off and a background from
			/// HD_PrimarySelectedStateBrush. The brush goes to Background, not Stroke, because
			/// Border is not a Shape. The setter names the property through FrameworkElement, and
			/// the handler stores the setter in slot 2.
			/// </summary>
			object CreateSelectedBorderStyle(object __ResourceOwner_2)
			{
				var s = new global::Microsoft.UI.Xaml.Style();
				s.TargetType = typeof (global::Microsoft.UI.Xaml.Controls.Border);
				s.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
					{
						Property = global::Microsoft.UI.Xaml.UIElement.IsHitTestVisibleProperty,
						Value = (object) false,
					}));
				var c = s.Setters;
				var c_FillΞ11 = Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter
					{
						Property = Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty,
					}, "HD_PrimarySelectedStateBrush", GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext(), true, false).Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
						new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0(ApplySelectedBackgroundSetter)
					);
				c.Add(GlobalStaticResources.__PreserveProperties(c_FillΞ11));
				return GlobalStaticResources.__PreserveProperties(s);
			}
			/// <summary>
			/// Handler for the selected-background setter. It stores the setter in slot 2, attaches
			/// the shared name scope and resolves HD_PrimarySelectedStateBrush with the same parse
			/// context as the other two style handlers. The later refresh in
			/// __UpdateBindingsAndResources then sees this setter at index 2.
			/// </summary>
			void ApplySelectedBackgroundSetter(global::Microsoft.UI.Xaml.Setter __p1)
			{
				_component_2 = __p1;
				Microsoft.UI.Xaml.NameScope.SetNameScope(_component_2, __nameScope);
				__p1.Value = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"HD_PrimarySelectedStateBrush", typeof (object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
			}
		}
	}
}
#pragma warning restore 108, 114, 1591, 0169, 0649
