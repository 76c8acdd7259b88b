/*
 * Builds the named parts of one data-template instance from a resource dictionary and keeps
 * references so their resource-backed values can be refreshed later. Each TemplateScope Apply
 * method receives an element as it is created. It stores the element in a numbered component slot
 * where needed, registers its name in the owner's NameScope, exposes it through a property,
 * resolves brushes or templates by key, sets the base URI and ends with CreationComplete.
 * TriggerBindings is a single shared object whose methods bind StateTrigger.IsActive to boolean
 * paths on the DataContext. __UpdateBindingsAndResources walks slots 0 to 12, so it depends on the
 * Apply methods having filled them first.
 */
using global::System;
using global::System.Collections.Generic;
using global::System.Linq;
using global::Microsoft.UI.Xaml;
using global::Microsoft.UI.Xaml.Controls;
using global::Microsoft.UI.Xaml.Data;
using global::Microsoft.UI.Xaml.Media;
using global::Microsoft.UI.Xaml.Media.Animation;
using global::Uno.Extensions;
using global::Uno.UI;
using global::Uno.UI.Xaml;
using ResourceResolverSingleton = global::Uno.UI.ResourceResolverSingleton;
namespace Uno.UI.HotDesign.Hierarchy.__Resources
{
	internal partial class __Generic_d0ef3d83cb2ba38400925c98d2bcb12d
	{
		public partial class __ResDicΞ3_DatTem
		{
			/// <summary>
			/// Has no backing field of its own: the group lives in _TreeViewDragStatesSubject, so
			/// anything else reading that subject sees the same value this property returns.
			/// </summary>
			private global::Microsoft.UI.Xaml.VisualStateGroup TreeViewDragStates
			{
				get
				{
					// The cast assumes the subject holds a VisualStateGroup or null; any other
					// stored type makes the getter throw InvalidCastException.
					return (global::Microsoft.UI.Xaml.VisualStateGroup)(object)this._TreeViewDragStatesSubject.ElementInstance;
				}
				set
				{
					// Stores through the subject rather than a field, so the new group becomes
					// visible to every reader of that subject at once; null is stored as is.
					this._TreeViewDragStatesSubject.ElementInstance = (object)value;
				}
			}

			/// <summary>
			/// Each template instance gets its own scope. The Apply methods register names into the
			/// nameScopeOwner's copy of this field, which keeps names from separate instances
			/// apart.
			/// </summary>
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();

			/// <summary>
			/// Thirteen holders, numbered 0 to 12 to match the component slots refreshed in
			/// __UpdateBindingsAndResources, all built with the same constructor flag.
			/// </summary>
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);

			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);

			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_10_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);

			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_11_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);

			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_12_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);

			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);

			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_3_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);

			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_4_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);

			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_5_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);

			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_6_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);

			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_7_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);

			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_8_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);

			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_9_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);

			/// <summary>
			/// One subject per named element of the template. As TreeViewDragStates shows, a
			/// subject carries the element through ElementInstance. Because the fields are
			/// readonly, each subject object stays fixed for the life of the instance while the
			/// element it carries can be replaced.
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ButtonBackgroundBorderSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ButtonsRepeaterSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DragBorderSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DragInProgressSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _FadeInBorderSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _FadeInGridSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _FadeInTemplateBorderSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _FadeInTemplateGridSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _HotDesignInTemplateSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _HotDesignNotTemplateSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _HotDesignTemplateStatesSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _HoverBorderSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _MarginFadeInBorderSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _MarginFadeInSelectedBorderSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NoDragInProgressSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NotSelectableSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _SelectedButtonBackgroundBorderSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _SelectionBorderSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _TreeViewDragStatesSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			/// <summary>
			/// Does nothing beyond the field initializers, which guarantees the name scope, holders
			/// and subjects exist before any TemplateScope method dereferences them.
			/// </summary>
			public __ResDicΞ3_DatTem()
			{
			}

			/// <summary>
			/// Re-evaluates resource-backed values on the stored components in slot order 0 to 12.
			/// Both parameters are ignored; the signature only has to take a FrameworkElement and
			/// an object.
			/// </summary>
			private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				// Slots 0 to 7 are filled by the TemplateScope Apply methods, for example slot 0
				// by ApplyFadeInBorder and slot 4 by ApplyActionButtonsRepeater, and each of those
				// resolved a value from a resource key.
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((global::Microsoft.UI.Xaml.DependencyObject)this._component_0);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((global::Microsoft.UI.Xaml.DependencyObject)this._component_1);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((global::Microsoft.UI.Xaml.DependencyObject)this._component_2);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((global::Microsoft.UI.Xaml.DependencyObject)this._component_3);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((global::Microsoft.UI.Xaml.DependencyObject)this._component_4);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((global::Microsoft.UI.Xaml.DependencyObject)this._component_5);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((global::Microsoft.UI.Xaml.DependencyObject)this._component_6);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((global::Microsoft.UI.Xaml.DependencyObject)this._component_7);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((global::Microsoft.UI.Xaml.DependencyObject)this._component_8);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((global::Microsoft.UI.Xaml.DependencyObject)this._component_9);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((global::Microsoft.UI.Xaml.DependencyObject)this._component_10);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((global::Microsoft.UI.Xaml.DependencyObject)this._component_11);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((global::Microsoft.UI.Xaml.DependencyObject)this._component_12);
			}

			private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}

			/// <summary>
			/// Holds the binding setup for the StateTriggers that drive the template's visual
			/// states. The methods touch only their argument and keep no instance state.
			/// </summary>
			[global::System.Serializable]
			internal sealed class TriggerBindings
			{
				/// <summary>
				/// Created once when the type initializes and shared by every template instance,
				/// which works because the Bind methods are stateless.
				/// </summary>
				public static readonly global::Uno.UI.HotDesign.Hierarchy.__Resources.__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.__ResDicΞ3_DatTem.TriggerBindings Instance = new global::Uno.UI.HotDesign.Hierarchy.__Resources.__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.__ResDicΞ3_DatTem.TriggerBindings();

				/// <summary>
				/// These twelve fields are static, so any delegate stored here is shared by every
				/// template instance rather than held per instance.
				/// </summary>
				public static Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler9 Handler0;

				public static Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler9 Handler1;

				public static Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler6 Handler2;

				public static Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler6 Handler3;

				public static Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler13 Handler4;

				public static Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler9 Handler5;

				public static Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler18 Handler6;

				public static Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler18 Handler7;

				public static Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler18 Handler8;

				public static Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler18 Handler9;

				public static Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler18 Handler10;

				public static Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler18 Handler11;

				/// <summary>
				/// Each Bind method sets a Binding with only a Path, so the value is read from the
				/// trigger's DataContext, and the trigger is active while that value is true. Here
				/// the source is IsPointerOver.
				/// </summary>
				internal void BindIsPointerOverTrigger(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, (global::Microsoft.UI.Xaml.Data.BindingBase)(new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)("IsPointerOver") }));
				}

				internal void BindButtonsAreDisplayedTrigger(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, (global::Microsoft.UI.Xaml.Data.BindingBase)(new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)("ButtonsAreDisplayed") }));
				}

				/// <summary>
				/// The same pattern applies with IsSelected as the source, so selection state comes
				/// from the data item, not from a control property.
				/// </summary>
				internal void BindIsSelectedTrigger(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, (global::Microsoft.UI.Xaml.Data.BindingBase)(new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)("IsSelected") }));
				}

				internal void BindIsInTemplateTrigger(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, (global::Microsoft.UI.Xaml.Data.BindingBase)(new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)("IsInTemplate") }));
				}

				internal void BindIsNotSelectableTrigger(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, (global::Microsoft.UI.Xaml.Data.BindingBase)(new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)("IsNotSelectable") }));
				}

				/// <summary>
				/// The dotted path first reads Hierarchy from the DataContext and then
				/// DragInProgress from that object. The trigger therefore follows a value held on
				/// the Hierarchy object, not on the item itself, and it updates when either step
				/// raises change notifications.
				/// </summary>
				internal void BindDragInProgressTrigger(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, (global::Microsoft.UI.Xaml.Data.BindingBase)(new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)("Hierarchy.DragInProgress") }));
				}
			}

			internal sealed partial class TemplateScope
			{
				/// <summary>
				/// The template instance whose component slots and named-element properties the
				/// Apply methods fill.
				/// </summary>
				public global::Uno.UI.HotDesign.Hierarchy.__Resources.__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.__ResDicΞ3_DatTem __that;

				/// <summary>
				/// The instance whose __nameScope receives registered names, kept separate from
				/// __that. Both must be set before any Apply method runs, since each method
				/// dereferences them and would throw NullReferenceException otherwise.
				/// </summary>
				public global::Uno.UI.HotDesign.Hierarchy.__Resources.__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.__ResDicΞ3_DatTem nameScopeOwner;

				/// <summary>
				/// Instance fields, unlike the static handlers in TriggerBindings, so each
				/// TemplateScope holds its own set of fifteen delegates.
				/// </summary>
				public Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler19 Handler0;

				public Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler19 Handler1;

				public Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler2 Handler2;

				public Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler2 Handler3;

				public Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler19 Handler4;

				public Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler19 Handler5;

				public Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler2 Handler6;

				public Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler2 Handler7;

				public Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler2 Handler8;

				public Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler19 Handler9;

				public Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler20 Handler10;

				public Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler19 Handler11;

				public Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler19 Handler12;

				public Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler19 Handler13;

				public Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler20 Handler14;

				/// <summary>
				/// Runs on a Border as it is created. The steps are: store it in slot 0 for later
				/// refresh, register its name, expose it through FadeInBorder, resolve
				/// UnselectedGradientBrush as a theme resource into Background, set the base URI,
				/// and call CreationComplete only after everything else is in place.
				/// </summary>
				internal void ApplyFadeInBorder(global::Microsoft.UI.Xaml.Controls.Border __p1)
				{
					this.__that._component_0 = __p1;
					// Registers into the owner's scope, not __that's. The difference matters only
					// when the two fields refer to different instances.
					this.nameScopeOwner.__nameScope.RegisterName("FadeInBorder", (object)__p1);
					this.__that.FadeInBorder = __p1;
					// Passes this dictionary's parse context as the lookup context, so the key is
					// resolved from the resource dictionary this file belongs to.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, (object)("UnselectedGradientBrush"), isThemeResourceExtension: true, false, context: global::Uno.UI.HotDesign.Hierarchy.__Resources.GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
					__p1.CreationComplete();
				}

				/// <summary>
				/// Takes no component slot and has no resource to resolve, so
				/// __UpdateBindingsAndResources never revisits it. It is only named, exposed and
				/// finished.
				/// </summary>
				internal void ApplyFadeInGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					this.nameScopeOwner.__nameScope.RegisterName("FadeInGrid", (object)__p1);
					this.__that.FadeInGrid = __p1;
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
					__p1.CreationComplete();
				}

				/// <summary>
				/// Follows the same steps as ApplyFadeInBorder, but uses slot 1. It uses the same
				/// UnselectedGradientBrush key, so both fade-in borders start from one brush.
				/// </summary>
				internal void ApplyFadeInTemplateBorder(global::Microsoft.UI.Xaml.Controls.Border __p1)
				{
					this.__that._component_1 = __p1;
					this.nameScopeOwner.__nameScope.RegisterName("FadeInTemplateBorder", (object)__p1);
					this.__that.FadeInTemplateBorder = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, (object)("UnselectedGradientBrush"), isThemeResourceExtension: true, false, context: global::Uno.UI.HotDesign.Hierarchy.__Resources.GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
					__p1.CreationComplete();
				}

				internal void ApplyFadeInTemplateGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					this.nameScopeOwner.__nameScope.RegisterName("FadeInTemplateGrid", (object)__p1);
					this.__that.FadeInTemplateGrid = __p1;
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
					__p1.CreationComplete();
				}

				/// <summary>
				/// Uses slot 2. Its Background comes from SolidBackgroundFillColorTertiaryBrush,
				/// the same key ApplyMarginFadeInBorder uses in slot 5, so the button background
				/// and margin fade match.
				/// </summary>
				internal void ApplyButtonBackgroundBorder(global::Microsoft.UI.Xaml.Controls.Border __p1)
				{
					this.__that._component_2 = __p1;
					this.nameScopeOwner.__nameScope.RegisterName("ButtonBackgroundBorder", (object)__p1);
					this.__that.ButtonBackgroundBorder = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, (object)("SolidBackgroundFillColorTertiaryBrush"), isThemeResourceExtension: true, false, context: global::Uno.UI.HotDesign.Hierarchy.__Resources.GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
					__p1.CreationComplete();
				}

				/// <summary>
				/// Uses slot 3 with HD_SelectedRowSolidFillBrush, a key shared with
				/// MarginFadeInSelectedBorder in slot 6, so the selected button background and
				/// selected margin use one brush.
				/// </summary>
				internal void ApplySelectedButtonBackgroundBorder(global::Microsoft.UI.Xaml.Controls.Border __p1)
				{
					this.__that._component_3 = __p1;
					this.nameScopeOwner.__nameScope.RegisterName("SelectedButtonBackgroundBorder", (object)__p1);
					this.__that.SelectedButtonBackgroundBorder = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, (object)("HD_SelectedRowSolidFillBrush"), isThemeResourceExtension: true, false, context: global::Uno.UI.HotDesign.Hierarchy.__Resources.GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
					__p1.CreationComplete();
				}

				/// <summary>
				/// Uses slot 4, but this element is neither registered in the name scope nor
				/// exposed through a property, so the slot is the only reference kept to it.
				/// </summary>
				internal void ApplyActionButtonsRepeater(global::Microsoft.UI.Xaml.Controls.ItemsRepeater __p1)
				{
					this.__that._component_4 = __p1;
					// ItemsSource follows ActionButtons on the DataContext, so the repeater's
					// items change with the bound data item.
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsRepeater.ItemsSourceProperty, (global::Microsoft.UI.Xaml.Data.BindingBase)(new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)("ActionButtons") }));
					// ItemTemplate is resolved from the ActionButtonsTemplateSelector key with
					// isThemeResourceExtension false, unlike every brush in this class, which is
					// resolved as a theme resource.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.ItemsRepeater.ItemTemplateProperty, (object)("ActionButtonsTemplateSelector"), isThemeResourceExtension: false, false, context: global::Uno.UI.HotDesign.Hierarchy.__Resources.GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
					__p1.CreationComplete();
				}

				/// <summary>
				/// This element is a StackPanel, not the ItemsRepeater handled above. It is
				/// registered and exposed as ButtonsRepeater but takes no slot and no resource.
				/// </summary>
				internal void ApplyButtonsRepeater(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
				{
					this.nameScopeOwner.__nameScope.RegisterName("ButtonsRepeater", (object)__p1);
					this.__that.ButtonsRepeater = __p1;
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
					__p1.CreationComplete();
				}

				/// <summary>
				/// Uses slot 5 with SolidBackgroundFillColorTertiaryBrush, the same key as
				/// ButtonBackgroundBorder in slot 2.
				/// </summary>
				internal void ApplyMarginFadeInBorder(global::Microsoft.UI.Xaml.Controls.Border __p1)
				{
					this.__that._component_5 = __p1;
					this.nameScopeOwner.__nameScope.RegisterName("MarginFadeInBorder", (object)__p1);
					this.__that.MarginFadeInBorder = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, (object)("SolidBackgroundFillColorTertiaryBrush"), isThemeResourceExtension: true, false, context: global::Uno.UI.HotDesign.Hierarchy.__Resources.GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
					__p1.CreationComplete();
				}

				/// <summary>
				/// Uses slot 6 with HD_SelectedRowSolidFillBrush, the same key as
				/// SelectedButtonBackgroundBorder in slot 3.
				/// </summary>
				internal void ApplyMarginFadeInSelectedBorder(global::Microsoft.UI.Xaml.Controls.Border __p1)
				{
					this.__that._component_6 = __p1;
					this.nameScopeOwner.__nameScope.RegisterName("MarginFadeInSelectedBorder", (object)__p1);
					this.__that.MarginFadeInSelectedBorder = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, (object)("HD_SelectedRowSolidFillBrush"), isThemeResourceExtension: true, false, context: global::Uno.UI.HotDesign.Hierarchy.__Resources.GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
					__p1.CreationComplete();
				}

				/// <summary>
				/// Uses slot 7. Unlike the other borders, its theme brush, HD_PrimaryBrush, goes to
				/// BorderBrush instead of Background, so only the border's outline takes that
				/// color.
				/// </summary>
				internal void ApplyHoverBorder(global::Microsoft.UI.Xaml.Controls.Border __p1)
				{
					this.__that._component_7 = __p1;
					this.nameScopeOwner.__nameScope.RegisterName("HoverBorder", (object)__p1);
					this.__that.HoverBorder = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Border.BorderBrushProperty, (object)("HD_PrimaryBrush"), isThemeResourceExtension: true, false, context: global::Uno.UI.HotDesign.Hierarchy.__Resources.GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
					__p1.CreationComplete();
				}

				/// <summary>
				/// Named and exposed only. With no slot and no resource, it is untouched by
				/// __UpdateBindingsAndResources.
				/// </summary>
				internal void ApplySelectionBorder(global::Microsoft.UI.Xaml.Controls.Border __p1)
				{
					this.nameScopeOwner.__nameScope.RegisterName("SelectionBorder", (object)__p1);
					this.__that.SelectionBorder = __p1;
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
					__p1.CreationComplete();
				}

				/// <summary>
				/// Follows the same steps as ApplySelectionBorder: the border is registered,
				/// exposed through DragBorder and finished, with nothing resolved from resources.
				/// </summary>
				internal void ApplyDragBorder(global::Microsoft.UI.Xaml.Controls.Border __p1)
				{
					this.nameScopeOwner.__nameScope.RegisterName("DragBorder", (object)__p1);
					this.__that.DragBorder = __p1;
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
					__p1.CreationComplete();
				}
			}
		}
	}
}
