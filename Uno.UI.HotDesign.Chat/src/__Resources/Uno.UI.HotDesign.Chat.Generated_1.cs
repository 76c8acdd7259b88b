/*
 * Configures, one by one, the elements of a chat data template as they are created: apply methods
 * set bindings, theme and static resources, grid placement and base URI on each element, then call
 * CreationComplete. StaticApplyMethods handles elements that need no template instance and is
 * reached through one shared Instance. InstanceApplyMethods writes each element back into a
 * template instance through __that and registers names through NameScopeOwner. Thirteen component
 * holders keep the created elements so __UpdateBindingsAndResources can re-resolve their resource
 * bindings later. Two static builders create nested items-panel templates, each from a fresh
 * builder instance.
 */
#pragma warning disable 1591

namespace Uno.UI.HotDesign.Chat.__Resources
{
    partial class __Generic_23ded0e731d3e87d606c60ebf42e05aa
    {
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
        public partial class __ResDicΞ16_DatTemΞ0_AniCon_ConTemΞ0_DatTem
        {
            /// <summary>
            /// Each ComponentHolder keeps one materialized element of this data template so that
            /// __UpdateBindingsAndResources can reach it later; the typed _component_N properties
            /// below cast the holder's Instance back to the element type.
            /// </summary>
            private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
            /// <summary>
            /// Holders 1 to 12 follow the pattern of holder 0. The N in each _component_N_Holder
            /// must match the _component_N property that casts its Instance, so renumbering one
            /// without the other breaks that cast.
            /// </summary>
            private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
            private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
            private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_3_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
            private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_4_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
            private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_5_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
            private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_6_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
            private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_7_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
            private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_8_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
            private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_9_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
            private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_10_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
            private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_11_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
            private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_12_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
            /// <summary>
            /// The getter is a plain reference cast. It yields null while the holder is empty and
            /// throws InvalidCastException if the holder was given an element of another type. The
            /// setter stores the element without checking its type.
            /// </summary>
            private global::Microsoft.UI.Xaml.Shapes.Rectangle _component_0
            {
                get
                {
                    return (global::Microsoft.UI.Xaml.Shapes.Rectangle)_component_0_Holder.Instance;
                }
            	set
                {
                    _component_0_Holder.Instance = value;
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
                    _component_1_Holder.Instance = value;
                }
            }
            private global::Uno.Toolkit.UI.ChipGroup _component_2
            {
                get
                {
                    return (global::Uno.Toolkit.UI.ChipGroup)_component_2_Holder.Instance;
                }
            	set
                {
                    _component_2_Holder.Instance = value;
                }
            }
            private global::Microsoft.UI.Xaml.Controls.TextBlock _component_3
            {
                get
                {
                    return (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_3_Holder.Instance;
                }
            	set
                {
                    _component_3_Holder.Instance = value;
                }
            }
            private global::Microsoft.UI.Xaml.Controls.TextBlock _component_4
            {
                get
                {
                    return (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_4_Holder.Instance;
                }
            	set
                {
                    _component_4_Holder.Instance = value;
                }
            }
            /// <summary>
            /// The repeat button is stored here by ApplyRepeatButton, and
            /// __UpdateBindingsAndResources later reads it back through this getter to refresh its
            /// DefaultButtonStyle.
            /// </summary>
            private global::Microsoft.UI.Xaml.Controls.Button _component_5
            {
                get
                {
                    return (global::Microsoft.UI.Xaml.Controls.Button)_component_5_Holder.Instance;
                }
            	set
                {
                    _component_5_Holder.Instance = value;
                }
            }
            private global::Microsoft.UI.Xaml.Controls.Grid _component_6
            {
                get
                {
                    return (global::Microsoft.UI.Xaml.Controls.Grid)_component_6_Holder.Instance;
                }
            	set
                {
                    _component_6_Holder.Instance = value;
                }
            }
            private global::Microsoft.UI.Xaml.Controls.Grid _component_7
            {
                get
                {
                    return (global::Microsoft.UI.Xaml.Controls.Grid)_component_7_Holder.Instance;
                }
            	set
                {
                    _component_7_Holder.Instance = value;
                }
            }
            private global::Uno.Toolkit.UI.ChipGroup _component_8
            {
                get
                {
                    return (global::Uno.Toolkit.UI.ChipGroup)_component_8_Holder.Instance;
                }
            	set
                {
                    _component_8_Holder.Instance = value;
                }
            }
            private global::Microsoft.UI.Xaml.Controls.TextBlock _component_9
            {
                get
                {
                    return (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_9_Holder.Instance;
                }
            	set
                {
                    _component_9_Holder.Instance = value;
                }
            }
            private global::Microsoft.UI.Xaml.Controls.Grid _component_10
            {
                get
                {
                    return (global::Microsoft.UI.Xaml.Controls.Grid)_component_10_Holder.Instance;
                }
            	set
                {
                    _component_10_Holder.Instance = value;
                }
            }
            private global::Microsoft.UI.Xaml.Controls.TeachingTip _component_11
            {
                get
                {
                    return (global::Microsoft.UI.Xaml.Controls.TeachingTip)_component_11_Holder.Instance;
                }
            	set
                {
                    _component_11_Holder.Instance = value;
                }
            }
            private global::Uno.UI.HotDesign.Controls.ShadowControl _component_12
            {
                get
                {
                    return (global::Uno.UI.HotDesign.Controls.ShadowControl)_component_12_Holder.Instance;
                }
            	set
                {
                    _component_12_Holder.Instance = value;
                }
            }

    		/// <summary>
    		/// Reads go through the subject rather than a holder, so the value is whatever was last
    		/// assigned to _PromptTextBlockSubject.ElementInstance, and the cast gives null until
    		/// then.
    		/// </summary>
    		private global::Microsoft.UI.Xaml.Controls.TextBlock PromptTextBlock
    		{
    			get
    			{
    				return (global::Microsoft.UI.Xaml.Controls.TextBlock)_PromptTextBlockSubject.ElementInstance;
    			}
    			set
    			{
    				_PromptTextBlockSubject.ElementInstance = value;
    			}
    		}

    		/// <summary>
    		/// The repeat button's Command binding uses this subject as its ElementName. The
    		/// command therefore stays unresolved until an element is assigned here, and it then
    		/// comes from that element's Tag.
    		/// </summary>
    		private global::Microsoft.UI.Xaml.Controls.TeachingTip PromptTeachingTip
    		{
    			get
    			{
    				return (global::Microsoft.UI.Xaml.Controls.TeachingTip)_PromptTeachingTipSubject.ElementInstance;
    			}
    			set
    			{
    				_PromptTeachingTipSubject.ElementInstance = value;
    			}
    		}

            /// <summary>
            /// Each template instance owns one NameScope. When each instance is its own
            /// NameScopeOwner, two materializations can each register a "PromptTextBlock" without
            /// the names clashing.
            /// </summary>
            private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
            /// <summary>
            /// The subjects let bindings declared before an element exists, such as the repeat
            /// button's ElementName binding, resolve once the element is assigned through
            /// PromptTextBlock or PromptTeachingTip.
            /// </summary>
            private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PromptTextBlockSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
            private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PromptTeachingTipSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
            /// <summary>
            /// Resolves the element named "ChatPanel" by name lookup outside this template's own
            /// name scope, unlike the two subjects above, which are filled when their elements are
            /// registered here.
            /// </summary>
            private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ChatPanelSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject(true, "ChatPanel");
    		/// <summary>
    		/// Builds the items panel template of the context chip group that sits in the prompt
    		/// stack panel; each call creates a new builder instance so no state is shared between
    		/// materializations.
    		/// </summary>
    		private static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ16_DatTemΞ0_AniCon_ConTemΞ0_DatTemΞ0_GriΞ1_ShaConΞ0_GriΞ0_StaPanΞ1_ChiGro_ItePanΞ0_ItePanTem(object __owner, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
    		{
    			// The owner and settings pass straight through to the nested builder's Build, and
    			// its returned element is the root of the items panel.
    			return new __ResDicΞ16_DatTemΞ0_AniCon_ConTemΞ0_DatTemΞ0_GriΞ1_ShaConΞ0_GriΞ0_StaPanΞ1_ChiGro_ItePanΞ0_ItePanTem().Build(__owner, __settings);
    		}
    		/// <summary>
    		/// Builds the items panel template of the chip group inside the teaching tip; it
    		/// mirrors the builder above but belongs to a different element path, so the two must
    		/// not be swapped.
    		/// </summary>
    		private static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ16_DatTemΞ0_AniCon_ConTemΞ0_DatTemΞ0_GriΞ1_ShaConΞ0_GriΞ1_TeaTipΞ0_GriΞ2_GriΞ0_ChiGro_ItePanΞ0_ItePanTem(object __owner, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
    		{
    			return new __ResDicΞ16_DatTemΞ0_AniCon_ConTemΞ0_DatTemΞ0_GriΞ1_ShaConΞ0_GriΞ1_TeaTipΞ0_GriΞ2_GriΞ0_ChiGro_ItePanΞ0_ItePanTem().Build(__owner, __settings);
    		}
    		/// <summary>
    		/// Refreshes resource bindings on every held component, for example after a theme
    		/// change; a new _component_N must also be listed here or its theme brushes will not
    		/// update.
    		/// </summary>
    		private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
    		{
    			// Each call reads the element through its typed property. A holder that holds an
    			// element of the wrong type throws here, and the components after it in this list
    			// are then not refreshed.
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
    			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_10);
    			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_11);
    			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_12);
    		}
    		private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
    		{
    		}
            /// <summary>
            /// The constructor does no work itself. The holders, the name scope and the three
            /// subjects all come from field initializers, so they exist before any apply method can
            /// use them.
            /// </summary>
            public __ResDicΞ16_DatTemΞ0_AniCon_ConTemΞ0_DatTem() 
            {
            }

			#pragma warning disable 219
			#pragma warning disable 657
			[global::System.Serializable]
			internal sealed class StaticApplyMethods
			{
				/// <summary>
				/// The handler fields are static and shared by every instance of this template.
				/// </summary>
				public static Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler15 ApplyHandler0;
				/// <summary>
				/// ApplyHandler0 and ApplyHandler1 share the XamlApplyHandler15 delegate type used
				/// by the inline command actions in ApplyPromptStackPanel. The later fields use
				/// other handler types, each fixing what its handler can configure.
				/// </summary>
				public static Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler15 ApplyHandler1;
				public static Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler10 ApplyHandler2;
				public static Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler7 ApplyHandler3;
				public static Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler18 ApplyHandler4;
				public static Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler7 ApplyHandler5;
				public static Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler7 ApplyHandler6;
				/// <summary>
				/// One shared Instance serves every materialization, since these apply methods keep
				/// no per-instance state.
				/// </summary>
				public static readonly global::Uno.UI.HotDesign.Chat.__Resources.__Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ16_DatTemΞ0_AniCon_ConTemΞ0_DatTem.StaticApplyMethods Instance = new StaticApplyMethods();
				public StaticApplyMethods()
				{
				}
				/// <summary>
				/// Hovering the prompt only opens the tip, while tapping toggles it; both commands
				/// are looked up by name on the data context, so a renamed view model command
				/// silently stops working.
				/// </summary>
				internal void ApplyPromptStackPanel(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
				{
					// The collection returned by GetBehaviors belongs to the stack panel passed
					// in, so each trigger added below becomes a behavior of that panel.
					global::Uno.UI.HotDesign.Xaml.Interactivity.BehaviorCollection behaviors;
					behaviors = global::Uno.UI.HotDesign.Xaml.Interactivity.Interaction.GetBehaviors((global::Microsoft.UI.Xaml.DependencyObject)__p1);
					// The EventName string must match a routed event on the stack panel exactly; a
					// misspelled name means the trigger never fires.
					var pointerEnteredTrigger = new global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior { EventName = "PointerEntered" };
					((global::Uno.UI.HotDesign.Xaml.Interactivity.Trigger)pointerEnteredTrigger).Actions.Add(global::GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction>(Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction(), new Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler15(action => { action.SetBinding(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "OpenTeachingTipCommand" }); }))));
					// Each trigger receives its InvokeCommandAction before it is added to
					// behaviors, so its action list is complete by the time the trigger joins the
					// panel.
					behaviors/*Behaviors*/.Add(global::GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior>(pointerEnteredTrigger));
					// A second trigger is needed because one EventTriggerBehavior listens to a
					// single EventName. Here Tapped invokes a different command from the
					// PointerEntered trigger above.
					var tappedTrigger = new global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior { EventName = "Tapped" };
					((global::Uno.UI.HotDesign.Xaml.Interactivity.Trigger)tappedTrigger).Actions.Add(global::GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction>(Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction(), new Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler15(action => { action.SetBinding(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "ToggleTeachingTipCommand" }); }))));
					behaviors/*Behaviors*/.Add(global::GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior>(tappedTrigger));
					// Setting the base URI before CreationComplete lets relative URIs used by this
					// element resolve against this resource dictionary's location.
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					// CreationComplete is called last so that behaviors, bindings and the base URI
					// are all in place before the element reports itself as built.
					__p1.CreationComplete();
				}
				internal void ApplyContentGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					// The rows here are fixed: the header grid goes in row 0, the content grid in
					// row 2 and the prompt scroll viewer in row 3, so any rows added to the parent
					// grid must keep these indices valid.
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow((global::Microsoft.UI.Xaml.UIElement)__p1, 2);
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}
				internal void ApplyPromptScrollViewer(global::Microsoft.UI.Xaml.Controls.ScrollViewer __p1)
				{
					// Row 3 places the scroll viewer under the content grid. The view model's
					// IsOpenTeachingTip value drives the attached RefreshOnTrue property of
					// ScrollViewerRefreshBehavior on it.
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow((global::Microsoft.UI.Xaml.UIElement)__p1, 3);
					((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(global::Uno.UI.HotDesign.Chat.ScrollViewerRefreshBehavior.RefreshOnTrueProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "IsOpenTeachingTip" });
					// Auto shows a scroll bar only when the content overflows in that direction.
					global::Microsoft.UI.Xaml.Controls.ScrollViewer.SetHorizontalScrollBarVisibility((global::Microsoft.UI.Xaml.DependencyObject)__p1, global::Microsoft.UI.Xaml.Controls.ScrollBarVisibility.Auto);
					global::Microsoft.UI.Xaml.Controls.ScrollViewer.SetVerticalScrollBarVisibility((global::Microsoft.UI.Xaml.DependencyObject)__p1, global::Microsoft.UI.Xaml.Controls.ScrollBarVisibility.Auto);
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}
				/// <summary>
				/// This method and ApplyOuterGrid set no row, column, bindings or resources, so
				/// their grids keep Grid's default row 0 and column 0 in any parent Grid.
				/// </summary>
				internal void ApplyInnerGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}
				internal void ApplyOuterGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}
			}

			internal sealed partial class InstanceApplyMethods
			{
				/// <summary>
				/// __that receives the element references, while NameScopeOwner supplies the name
				/// scope and subjects; they are separate fields so nested templates can point them
				/// at different owners.
				/// </summary>
				public __Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ16_DatTemΞ0_AniCon_ConTemΞ0_DatTem __that;
				/// <summary>
				/// Both are public fields with no null check. They must be assigned before any
				/// apply method runs, or the first access to __that or NameScopeOwner throws
				/// NullReferenceException.
				/// </summary>
				public __Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ16_DatTemΞ0_AniCon_ConTemΞ0_DatTem NameScopeOwner;
				public InstanceApplyMethods()
				{
				}
				internal void ApplyDividerRectangle(global::Microsoft.UI.Xaml.Shapes.Rectangle __p1)
				{
					// The element is stored in its holder before any resource lookup below, so the
					// holder already has it even if a later lookup fails.
					__that._component_0 = __p1;
					// isThemeResourceExtension true marks this as a theme lookup.
					// isHotReloadSupported is false for every ApplyResource call in this class.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "DividerStrokeColorDefaultBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					// Spanning 2 columns lets the divider stretch across both the header text
					// column and the column before it.
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumnSpan((global::Microsoft.UI.Xaml.UIElement)__p1, 2);
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}
				internal void ApplyPromptTextBlock(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
				{
					// After this method, _component_1 and PromptTextBlock refer to the same
					// TextBlock: one through the component holder and one through the element-name
					// subject.
					__that._component_1 = __p1;
					// Registering the name makes PromptTextBlock findable by ElementName within
					// this template; the assignment after it fills the subject that pending
					// bindings wait on.
					NameScopeOwner.__nameScope.RegisterName("PromptTextBlock", __p1);
					__that.PromptTextBlock = __p1;
					((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "ChatViewMessage.Text", FallbackValue = "No prompt entered", TargetNullValue = "No prompt entered" });
					// The tooltip is a fixed string rather than a binding, so it reads the same
					// for every prompt.
					global::Microsoft.UI.Xaml.Controls.ToolTipService.SetToolTip((global::Microsoft.UI.Xaml.DependencyObject)__p1, "User prompt");
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "TextFillColorPrimaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					// Both the foreground brush and the style pass isThemeResourceExtension true
					// here, unlike the header block, whose style is a static lookup.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_LabelMultilineTextBlockStyle", isThemeResourceExtension: true, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}
				internal void ApplyContextChipGroup(global::Uno.Toolkit.UI.ChipGroup __p1)
				{
					__that._component_2 = __p1;
					((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsControl.ItemsSourceProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "ContextOptions" });
					((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "HasContextOptions" });
					// These selectors are resolved once, as static resources rather than theme
					// resources, so they do not change when the theme switches.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.ItemsControl.ItemContainerStyleSelectorProperty, "ContextChipStyleSelector", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.ItemsControl.ItemTemplateSelectorProperty, "SelectionContextTemplateSelector", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}
				internal void ApplyPromptHeaderTextBlock(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
				{
					__that._component_3 = __p1;
					// In the header grid, the header text sits in column 1 and the repeat button
					// in column 2; changing one index without the other makes them overlap.
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn((global::Microsoft.UI.Xaml.UIElement)__p1, 1);
					// Only this block's foreground is a theme lookup. Its style is resolved once,
					// so a theme change refreshes the brush but not the style.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_BodySemiBoldTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "PromptHeaderText" });
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "TextFillColorPrimaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}
				internal void ApplyBodyTextBlock(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
				{
					// This method sets no Text, row or column. In a Grid parent the block
					// therefore sits at row 0, column 0 unless something else places it.
					__that._component_4 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "TextFillColorPrimaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_BodyTextBlockStyle", isThemeResourceExtension: true, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}
				internal void ApplyRepeatButton(global::Microsoft.UI.Xaml.Controls.Button __p1)
				{
					__that._component_5 = __p1;
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn((global::Microsoft.UI.Xaml.UIElement)__p1, 2);
					// Column 2 puts the button beside the header text. Its style is a theme
					// lookup, so it is refreshed together with the other held components.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "DefaultButtonStyle", isThemeResourceExtension: true, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "Tag.RepeatUserMessageCommand", ElementName = NameScopeOwner._PromptTeachingTipSubject });
					((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandParameterProperty, new global::Microsoft.UI.Xaml.Data.Binding());
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}
				internal void ApplyHeaderGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					__that._component_6 = __p1;
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow((global::Microsoft.UI.Xaml.UIElement)__p1, 0);
					// The header background is a theme brush, so it is among the resources
					// __UpdateBindingsAndResources refreshes through _component_6.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Panel.BackgroundProperty, "ControlFillColorDefaultBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					// As in every apply method here, CreationComplete comes after the row,
					// background and base URI have been set.
					__p1.CreationComplete();
				}
			}
        } // ResDicΞ16_DatTemΞ0_AniCon_ConTemΞ0_DatTem
    }
}
