/*
 * Builds the visual tree for a control template: a Grid whose single ContentPresenter mirrors the
 * templated control's background, border, content, padding and alignment through TemplatedParent
 * bindings, plus a CommonStates visual state group holding Normal, PointerOver, Pressed and
 * Disabled states. Build creates the tree and stores each named element in a typed property. It
 * registers the presenter and the four states in a private NameScope, then hooks Loading and
 * Unloaded on the root. When the root raises Loading, __UpdateBindingsAndResources passes each
 * keyframe holder property, paired with the Grid holder property, to the binding helper. Calling
 * Build again on the same instance overwrites the owner and element fields, so each instance
 * tracks only its most recent root.
 */
namespace Uno.UI.HotDesign.Client.__Resources
{
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7 {
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		public partial class __ResDicΞ25_StyΞ17_Set_ValΞ0_ConTem {
			/// <summary>
			/// Receives the names registered during Build: the ContentPresenter and the four visual
			/// states, but not the CommonStates group, which is only stored in its property. The
			/// scope exists from instance creation, so the registrations inside the construction
			/// callbacks succeed before the scope is attached to the root at the end of Build.
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			/// <summary>
			/// Owner object handed to Build. It shares the parameter's name, which is why Build
			/// must assign it through this.
			/// </summary>
			private object __ResourceOwner_1;
			/// <summary>
			/// Root of the tree most recently built. Build returns it after attaching events and
			/// the name scope.
			/// </summary>
			private global::Microsoft.UI.Xaml.UIElement __rootInstance;
			/// <summary>
			/// Constructs the tree first and only then wires events and the name scope to the
			/// finished root. Reversing that order would leave nothing to attach to. The settings
			/// argument is not read here.
			/// </summary>
			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings? __settings) {
				// Without the this qualifier the parameter would shadow the field, and the
				// assignment would only write the parameter back to itself.
				this.__ResourceOwner_1 = __ResourceOwner_1;
				// Construction runs inner to outer. The ContentPresenter's callback runs first: it
				// registers the name, adds twelve TemplatedParent bindings, sets the Raw
				// accessibility view to keep the presenter out of the control and content
				// automation views, sets the base URI and calls CreationComplete. Only then is the
				// presenter added to the Grid's Children. The Grid's callback binds Margin, builds
				// CommonStates with each state registered and stored as it is created, attaches
				// the group through VisualStateManager and completes the Grid last. The
				// BrushTransition lasts 830000 ticks, which at 100 ns per tick is 83 ms.
				__rootInstance = global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.__PreserveProperties((new global::Microsoft.UI.Xaml.Controls.Grid{IsParsing = true,Children = { (global::Microsoft.UI.Xaml.UIElement)global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.__PreserveProperties((new global::Microsoft.UI.Xaml.Controls.ContentPresenter{IsParsing = true,Name = "ContentPresenter",BackgroundTransition = global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.BrushTransition{Duration = global::System.TimeSpan.FromTicks(830000)})}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__that=>{__nameScope.RegisterName("ContentPresenter", __that);this.ContentPresenter = __that;__that.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentPresenter.BackgroundProperty, new global::Microsoft.UI.Xaml.Data.Binding {Path = "Background",RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});__that.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentPresenter.BackgroundSizingProperty, new global::Microsoft.UI.Xaml.Data.Binding {Path = "BackgroundSizing",RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});__that.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentPresenter.BorderBrushProperty, new global::Microsoft.UI.Xaml.Data.Binding {Path = "BorderBrush",RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});__that.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentPresenter.BorderThicknessProperty, new global::Microsoft.UI.Xaml.Data.Binding {Path = "BorderThickness",RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});__that.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentPresenter.ContentProperty, new global::Microsoft.UI.Xaml.Data.Binding {Path = "Content",RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});__that.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentPresenter.ContentTemplateProperty, new global::Microsoft.UI.Xaml.Data.Binding {Path = "ContentTemplate",RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});__that.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentPresenter.ContentTemplateSelectorProperty, new global::Microsoft.UI.Xaml.Data.Binding {Path = "ContentTemplateSelector",RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});__that.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentPresenter.ContentTransitionsProperty, new global::Microsoft.UI.Xaml.Data.Binding {Path = "ContentTransitions",RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});__that.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentPresenter.CornerRadiusProperty, new global::Microsoft.UI.Xaml.Data.Binding {Path = "CornerRadius",RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});__that.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentPresenter.PaddingProperty, new global::Microsoft.UI.Xaml.Data.Binding {Path = "Padding",RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});__that.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentPresenter.HorizontalContentAlignmentProperty, new global::Microsoft.UI.Xaml.Data.Binding {Path = "HorizontalContentAlignment",RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});__that.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentPresenter.VerticalContentAlignmentProperty, new global::Microsoft.UI.Xaml.Data.Binding {Path = "VerticalContentAlignment",RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});global::Microsoft.UI.Xaml.Automation.AutomationProperties.SetAccessibilityView( __that, global::Microsoft.UI.Xaml.Automation.Peers.AccessibilityView.Raw);global::Uno.UI.FrameworkElementHelper.SetBaseUri( __that, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);__that.CreationComplete();}))) }}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__that=>{__that.SetBinding(global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty, new global::Microsoft.UI.Xaml.Data.Binding {Path = "Margin",RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});global::Microsoft.UI.Xaml.VisualStateGroup[] VisualStateGroups_1={(global::Microsoft.UI.Xaml.VisualStateGroup)global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.__PreserveProperties((new global::Microsoft.UI.Xaml.VisualStateGroup{Name = "CommonStates",States = { (global::Microsoft.UI.Xaml.VisualState)global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.__PreserveProperties((new global::Microsoft.UI.Xaml.VisualState{Name = "Normal"}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__that=>{__nameScope.RegisterName("Normal", __that);this.Normal = __that;}))),(global::Microsoft.UI.Xaml.VisualState)global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.__PreserveProperties((new global::Microsoft.UI.Xaml.VisualState{Name = "PointerOver"}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__that=>{__nameScope.RegisterName("PointerOver", __that);this.PointerOver = __that;}))),(global::Microsoft.UI.Xaml.VisualState)global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.__PreserveProperties((new global::Microsoft.UI.Xaml.VisualState{Name = "Pressed"}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__that=>{__nameScope.RegisterName("Pressed", __that);this.Pressed = __that;}))),(global::Microsoft.UI.Xaml.VisualState)global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.__PreserveProperties((new global::Microsoft.UI.Xaml.VisualState{Name = "Disabled"}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__that=>{__nameScope.RegisterName("Disabled", __that);this.Disabled = __that;})))}}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__that=>{this.CommonStates = __that;})))};global::Microsoft.UI.Xaml.VisualStateManager.SetVisualStateGroups(__that,VisualStateGroups_1);global::Uno.UI.FrameworkElementHelper.SetBaseUri( __that, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);__that.CreationComplete();})));
				// Event hookup needs a FrameworkElement. A root that is not one gets no Loading
				// refresh and no Unloaded handler.
				if (__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement __fe)
				{
					// Loading fires before Loaded, so resource bindings are refreshed before the
					// element finishes loading. Each handler is bound to this builder instance.
					__fe.Loading += __UpdateBindingsAndResources;
					// Pairs with the Loading subscription above. This handler is the one that runs
					// when the root leaves the tree.
					__fe.Unloaded += __StopTracking;
				}
				// Name scope and object reference work is done for any DependencyObject root,
				// independent of the FrameworkElement check above.
				if (__rootInstance is global::Microsoft.UI.Xaml.DependencyObject __depObj)
				{
					// An existing scope on the root is left in place. In that case names
					// registered in __nameScope are not reachable through the root.
					if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(__depObj) is null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__depObj, __nameScope);
						// Setting Owner after attaching makes the scope and the root refer to each
						// other.
						__nameScope.Owner = __depObj;
					}
					// Runs whether or not the private scope was adopted, recording this builder on
					// the root as an object reference.
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(__depObj, this);
				}
				// The same instance is also kept in __rootInstance.
				return __rootInstance;
			}
			/// <summary>
			/// Each _component_N property reads and writes through its ComponentHolder's Instance.
			/// The getter casts, so storing an object of another type surfaces as an
			/// InvalidCastException on the next read, while null passes through. Slot 1 is typed as
			/// a Grid and all others as DiscreteObjectKeyFrame.
			/// </summary>
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new(true);
			private global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame _component_0
			{
				get => (global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame)_component_0_Holder.Instance;
				set => _component_0_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new(true);
			/// <summary>
			/// Grid-typed slot. __UpdateBindingsAndResources passes it as the second argument with
			/// every keyframe.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.Grid _component_1
			{
				get => (global::Microsoft.UI.Xaml.Controls.Grid)_component_1_Holder.Instance;
				set => _component_1_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new(true);
			private global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame _component_2
			{
				get => (global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame)_component_2_Holder.Instance;
				set => _component_2_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_3_Holder = new(true);
			private global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame _component_3
			{
				get => (global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame)_component_3_Holder.Instance;
				set => _component_3_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_4_Holder = new(true);
			private global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame _component_4
			{
				get => (global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame)_component_4_Holder.Instance;
				set => _component_4_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_5_Holder = new(true);
			private global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame _component_5
			{
				get => (global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame)_component_5_Holder.Instance;
				set => _component_5_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_6_Holder = new(true);
			private global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame _component_6
			{
				get => (global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame)_component_6_Holder.Instance;
				set => _component_6_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_7_Holder = new(true);
			private global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame _component_7
			{
				get => (global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame)_component_7_Holder.Instance;
				set => _component_7_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_8_Holder = new(true);
			private global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame _component_8
			{
				get => (global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame)_component_8_Holder.Instance;
				set => _component_8_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_9_Holder = new(true);
			private global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame _component_9
			{
				get => (global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame)_component_9_Holder.Instance;
				set => _component_9_Holder.Instance = value;
			}
			/// <summary>
			/// Each named element is held in an ElementNameSubject and exposed through a typed
			/// property whose getter casts ElementInstance. Build assigns these properties inside
			/// the construction callbacks, so they stay empty until Build runs. CommonStates is
			/// assigned through its callback but, unlike the presenter and states, is never
			/// registered in __nameScope.
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _CommonStatesSubject = new();
			private global::Microsoft.UI.Xaml.VisualStateGroup CommonStates
			{
				get => (global::Microsoft.UI.Xaml.VisualStateGroup)_CommonStatesSubject.ElementInstance;
				set => _CommonStatesSubject.ElementInstance = value;
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ContentPresenterSubject = new();
			/// <summary>
			/// Assigned in the presenter's callback right after its name is registered, before the
			/// presenter joins the Grid.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.ContentPresenter ContentPresenter
			{
				get => (global::Microsoft.UI.Xaml.Controls.ContentPresenter)_ContentPresenterSubject.ElementInstance;
				set => _ContentPresenterSubject.ElementInstance = value;
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DisabledSubject = new();
			/// <summary>
			/// Disabled, Normal, PointerOver and Pressed are assigned in creation order: Normal,
			/// PointerOver, Pressed, then Disabled. That is also their order within CommonStates.
			/// </summary>
			private global::Microsoft.UI.Xaml.VisualState Disabled
			{
				get => (global::Microsoft.UI.Xaml.VisualState)_DisabledSubject.ElementInstance;
				set => _DisabledSubject.ElementInstance = value;
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NormalSubject = new();
			private global::Microsoft.UI.Xaml.VisualState Normal
			{
				get => (global::Microsoft.UI.Xaml.VisualState)_NormalSubject.ElementInstance;
				set => _NormalSubject.ElementInstance = value;
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PointerOverSubject = new();
			private global::Microsoft.UI.Xaml.VisualState PointerOver
			{
				get => (global::Microsoft.UI.Xaml.VisualState)_PointerOverSubject.ElementInstance;
				set => _PointerOverSubject.ElementInstance = value;
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PressedSubject = new();
			private global::Microsoft.UI.Xaml.VisualState Pressed
			{
				get => (global::Microsoft.UI.Xaml.VisualState)_PressedSubject.ElementInstance;
				set => _PressedSubject.ElementInstance = value;
			}
			/// <summary>
			/// Handles the root's Loading event. It passes each keyframe property, in the order 0
			/// and then 2 through 9, to BindingHelper.UpdateResourceBindings, always with the Grid
			/// property _component_1 as the second argument. That makes nine calls, one per
			/// keyframe slot. The sender and event arguments are not read. The calls read the
			/// holders' current contents each time Loading fires.
			/// </summary>
			private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0, _component_1);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_2, _component_1);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_3, _component_1);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_4, _component_1);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_5, _component_1);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_6, _component_1);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_7, _component_1);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_8, _component_1);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_9, _component_1);
			}
			/// <summary>
			/// Subscribed to the root's Unloaded event in Build. Its body performs no work, so
			/// nothing held by this builder changes when the root unloads.
			/// </summary>
			private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}
		}
	}
}
