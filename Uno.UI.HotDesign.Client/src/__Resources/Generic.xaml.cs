/*
 * Builds the visual tree for a control template: a transparent grid that holds a thin, centred
 * bar, plus a visual state group whose hover and pressed states show the grid and recolour it.
 * Build is the only entry point. It creates the elements and registers each named one in a shared
 * NameScope. It also stores each named element in a property backed by an ElementNameSubject, and
 * the state setters point at those subjects instead of at the elements themselves. The border and
 * the four resource-driven setters are kept in ComponentHolder slots so that their resource
 * bindings can be refreshed each time the root raises Loading.
 */
#region Designer generated code

#pragma warning disable CS9113, CS8019, CS0169, CS0414, CS8632, CS8618
#nullable enable

namespace Uno.UI.HotDesign.Client.__Resources
{
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public __Generic_ee410d91c59ff6c58a12493b1bff17e7()
		{
		}

		/// <summary>
		/// Holds the state of the tree that Build creates: the name scope, the component holders
		/// and the element subjects all describe that one tree, and the event handlers read them
		/// after Build returns.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		public class __ResDicΞ0_StyΞ9_Set_ValΞ0_ConTem
		{
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";
			/// <summary>
			/// Passed to SetBaseUri on both the border and the grid, so relative URIs inside this
			/// template resolve against the Generic.xaml theme file.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";
			private object __ResourceOwner_1;
			private global::Microsoft.UI.Xaml.UIElement __rootInstance;

			/// <summary>
			/// Every named element and visual state is registered here by name; Build attaches this
			/// scope to the root only when the root has none yet.
			/// </summary>
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new()
		;
			/// <summary>
			/// Slot 0 holds the SelectionIndicator border. Slots 1 and 2 hold the PointerOver
			/// setters for the indicator background and the grid background, and slots 3 and 4 hold
			/// the matching Pressed setters.
			/// </summary>
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_3_Holder = new(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_4_Holder = new(true);
			/// <summary>
			/// The setters below target these subjects through TargetPropertyPath. They reach the
			/// real element only through ElementInstance, which the named properties set during
			/// Build.
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _GridSplitterStatesSubject = new()
		;
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NormalSubject = new()
		;
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PointerOverSubject = new()
		;
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PressedSubject = new()
		;
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _RootGridSubject = new()
		;
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _SelectionIndicatorSubject = new()
		;
			/// <summary>
			/// Returns the root Grid. The child Border is built and configured inside the grid's
			/// object initializer, so the border's apply callback runs before the grid's own
			/// callback registers RootGrid and its visual states.
			/// </summary>
			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				this.__ResourceOwner_1 = __ResourceOwner_1;
				// The grid starts at Opacity 0, so the whole template is invisible until a state
				// setter raises the opacity. The border is 2 wide and 24 tall with a corner radius
				// of 2, which makes a short vertical bar centred in the grid.
				__rootInstance = global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(new global::Microsoft.UI.Xaml.Controls.Grid { IsParsing = true, Name = "RootGrid", Opacity = 0, Children = { global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Border>(new global::Microsoft.UI.Xaml.Controls.Border { IsParsing = true, Name = "SelectionIndicator", CornerRadius = new global::Microsoft.UI.Xaml.CornerRadius(2), VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center, HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center, Height = 24, Margin = new global::Microsoft.UI.Xaml.Thickness(0, 0, 0, 0), Width = 2}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply((global::Microsoft.UI.Xaml.Controls.Border __p1) => {
						// The border goes into holder slot 0 first, so
						// __UpdateBindingsAndResources can find it later on Loading.
						_component_0 = __p1;
						__nameScope.RegisterName("SelectionIndicator", __p1);
						// Assigning this property fills _SelectionIndicatorSubject. The hover and
						// pressed setters that change the indicator background depend on it.
						SelectionIndicator = __p1;
						// The border background comes from the HD_LabelBrush resource, which is
						// looked up through the shared resource resolver with this dictionary's
						// parse context.
						global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "HD_LabelBrush", true, false, global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
						Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);

						// CreationComplete is called only after the name, resource and base URI
						// have been applied to the border.
						__p1.CreationComplete();
					}))} }.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply((global::Microsoft.UI.Xaml.Controls.Grid __p1) => {
						__nameScope.RegisterName("RootGrid", __p1);
						RootGrid = __p1;
						// By default the grid takes its Background from the templated parent. Both
						// the hover and pressed states replace it with HD_PrimaryBrush.
						__p1.SetBinding(global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "Background", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
						global::Microsoft.UI.Xaml.Controls.Grid that = __p1;
						// The group holds three states. Normal has no setters, so moving back to
						// Normal removes the hover or pressed values and the grid returns to
						// Opacity 0 and its bound background.
						global::Microsoft.UI.Xaml.VisualStateManager.SetVisualStateGroups(that, new[] { global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualStateGroup>(new global::Microsoft.UI.Xaml.VisualStateGroup {Name = "GridSplitterStates"}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply((global::Microsoft.UI.Xaml.VisualStateGroup __p1) => {
						__p1.States.Add(global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualState>(new global::Microsoft.UI.Xaml.VisualState { Name = "Normal"}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(((global::Microsoft.UI.Xaml.VisualState __p1) =>
					{
						__nameScope.RegisterName("Normal", __p1);
						Normal = __p1;
					}))));
						__p1.States.Add(global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualState>(new global::Microsoft.UI.Xaml.VisualState { Name = "PointerOver"}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(((global::Microsoft.UI.Xaml.VisualState __p1) =>
					{
						__nameScope.RegisterName("PointerOver", __p1);
						PointerOver = __p1;
						// The PointerOver setters are built only when the state is first needed,
						// not during Build. The closures use the subjects, not the elements, so a
						// late build still reaches the registered elements.
						global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () => {
							__p1.Name = "PointerOver";
							// Example: on hover the grid's Opacity goes from the initial 0 to "1",
							// which makes the bar and background visible.
							__p1.Setters.Add(global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_RootGridSubject, "Opacity"), Value = "1"}));
							global::Microsoft.UI.Xaml.SetterBaseCollection that = __p1.Setters;
							// Targets the indicator background. The key
							// TextOnAccentFillColorPrimaryBrush goes to
							// ApplyThemeResourceUpdateValues, and the callback stores the setter
							// in holder slot 1 and gives it the name scope.
							that.Add(global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_SelectionIndicatorSubject, "Background")}, "TextOnAccentFillColorPrimaryBrush", global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext(), true, false).Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply((global::Microsoft.UI.Xaml.Setter c) => {
								_component_1 = c;
								global::Microsoft.UI.Xaml.NameScope.SetNameScope(_component_1, __nameScope);
								// The starting Value comes from resolving the same key once
								// through ResolveResourceStatic.
								c.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TextOnAccentFillColorPrimaryBrush", typeof(object), global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
							})));
							that = __p1.Setters;
							// Sets the grid background to HD_PrimaryBrush, overriding the
							// templated-parent binding while the state is active. It is stored in
							// holder slot 2.
							that.Add(global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_RootGridSubject, "Background")}, "HD_PrimaryBrush", global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext(), true, false).Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply((global::Microsoft.UI.Xaml.Setter d) => {
								_component_2 = d;
								global::Microsoft.UI.Xaml.NameScope.SetNameScope(_component_2, __nameScope);
								d.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_PrimaryBrush", typeof(object), global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
							})));
						});
					}))));
						// Pressed repeats PointerOver with three setters: Opacity 1, the indicator
						// brush and the grid brush. Only the holder slots differ (3 and 4), so a
						// change to one state normally needs the same change in the other.
						__p1.States.Add(global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualState>(new global::Microsoft.UI.Xaml.VisualState { Name = "Pressed"}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(((global::Microsoft.UI.Xaml.VisualState __p1) =>
					{
						__nameScope.RegisterName("Pressed", __p1);
						Pressed = __p1;
						global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () => {
							__p1.Name = "Pressed";
							__p1.Setters.Add(global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_RootGridSubject, "Opacity"), Value = "1"}));
							global::Microsoft.UI.Xaml.SetterBaseCollection that = __p1.Setters;
							that.Add(global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_SelectionIndicatorSubject, "Background")}, "TextOnAccentFillColorPrimaryBrush", global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext(), true, false).Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply((global::Microsoft.UI.Xaml.Setter c) => {
								_component_3 = c;
								global::Microsoft.UI.Xaml.NameScope.SetNameScope(_component_3, __nameScope);
								c.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TextOnAccentFillColorPrimaryBrush", typeof(object), global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
							})));
							that = __p1.Setters;
							that.Add(global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_RootGridSubject, "Background")}, "HD_PrimaryBrush", global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext(), true, false).Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply((global::Microsoft.UI.Xaml.Setter d) => {
								_component_4 = d;
								global::Microsoft.UI.Xaml.NameScope.SetNameScope(_component_4, __nameScope);
								d.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_PrimaryBrush", typeof(object), global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
							})));
						});
					}))));
					}).Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply((global::Microsoft.UI.Xaml.VisualStateGroup __p1) =>
					{
						// The group is named and registered only after its three states have been
						// added inside the preceding callback.
						__nameScope.RegisterName("GridSplitterStates", __p1);
						GridSplitterStates = __p1;
					})) });
						Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);

						__p1.CreationComplete();
					}));
				// On each Loading, the five held components get their resource bindings refreshed,
				// so resource values are re-applied each time the tree loads.
				if (__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement __fe)
				{
					__fe.Loading += __UpdateBindingsAndResources;
					__fe.Unloaded += __StopTracking;
				}
				if ( __rootInstance is global::Microsoft.UI.Xaml.DependencyObject __dependencyObject)
				{
					// An existing name scope on the root is kept. Only a root without one gets
					// this builder's scope and becomes its owner.
					if(global::Microsoft.UI.Xaml.NameScope.GetNameScope(__dependencyObject) == null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__dependencyObject, __nameScope);
						__nameScope.Owner = __dependencyObject;
					}
					// Records a reference to this builder on the root element through
					// AddObjectReference.
					Uno.UI.FrameworkElementHelper.AddObjectReference(__dependencyObject, this);
				}
				return __rootInstance;
			}

			/// <summary>
			/// Read and written only through holder slot 0. The cast assumes the slot holds a
			/// Border, which is true after Build has run.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.Border _component_0
			{
				get => (global::Microsoft.UI.Xaml.Controls.Border)_component_0_Holder.Instance;
				set => _component_0_Holder.Instance = value;

			}

			/// <summary>
			/// Holder slot 1 holds the PointerOver setter for the indicator background. It is empty
			/// until that state's lazy setters are built.
			/// </summary>
			private global::Microsoft.UI.Xaml.Setter _component_1
			{
				get => (global::Microsoft.UI.Xaml.Setter)_component_1_Holder.Instance;
				set => _component_1_Holder.Instance = value;

			}

			/// <summary>
			/// Holder slot 2 holds the PointerOver setter for the grid background. It is empty
			/// until that state's lazy setters are built.
			/// </summary>
			private global::Microsoft.UI.Xaml.Setter _component_2
			{
				get => (global::Microsoft.UI.Xaml.Setter)_component_2_Holder.Instance;
				set => _component_2_Holder.Instance = value;

			}

			/// <summary>
			/// Holder slot 3 holds the Pressed setter for the indicator background. It is empty
			/// until that state's lazy setters are built.
			/// </summary>
			private global::Microsoft.UI.Xaml.Setter _component_3
			{
				get => (global::Microsoft.UI.Xaml.Setter)_component_3_Holder.Instance;
				set => _component_3_Holder.Instance = value;

			}

			/// <summary>
			/// Holder slot 4 holds the Pressed setter for the grid background. It is empty until
			/// that state's lazy setters are built.
			/// </summary>
			private global::Microsoft.UI.Xaml.Setter _component_4
			{
				get => (global::Microsoft.UI.Xaml.Setter)_component_4_Holder.Instance;
				set => _component_4_Holder.Instance = value;

			}

			/// <summary>
			/// Each named property stores its value in the matching subject. Setting the property
			/// is what makes setters that target that subject reach the element.
			/// </summary>
			private global::Microsoft.UI.Xaml.VisualStateGroup GridSplitterStates
			{
				get => (global::Microsoft.UI.Xaml.VisualStateGroup)_GridSplitterStatesSubject.ElementInstance;
				set => _GridSplitterStatesSubject.ElementInstance = value;				
			}

			private global::Microsoft.UI.Xaml.VisualState Normal
			{
				get => (global::Microsoft.UI.Xaml.VisualState)_NormalSubject.ElementInstance;
				set => _NormalSubject.ElementInstance = value;				
			}

			private global::Microsoft.UI.Xaml.VisualState PointerOver
			{
				get => (global::Microsoft.UI.Xaml.VisualState)_PointerOverSubject.ElementInstance;
				set => _PointerOverSubject.ElementInstance = value;				
			}

			private global::Microsoft.UI.Xaml.VisualState Pressed
			{
				get => (global::Microsoft.UI.Xaml.VisualState)_PressedSubject.ElementInstance;
				set => _PressedSubject.ElementInstance = value;				
			}

			/// <summary>
			/// Assigned in the grid's apply callback. The setters that change Opacity and
			/// Background target the subject that backs this property.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.Grid RootGrid
			{
				get => (global::Microsoft.UI.Xaml.Controls.Grid)_RootGridSubject.ElementInstance;
				set => _RootGridSubject.ElementInstance = value;				
			}

			/// <summary>
			/// Assigned in the border's apply callback. The state setters change its Background
			/// through the subject behind this property.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.Border SelectionIndicator
			{
				get => (global::Microsoft.UI.Xaml.Controls.Border)_SelectionIndicatorSubject.ElementInstance;
				set => _SelectionIndicatorSubject.ElementInstance = value;				
			}


			/// <summary>
			/// Called for every Loading event on the root. It passes all five held components to
			/// UpdateResourceBindings in slot order. The setter slots are still empty if neither
			/// PointerOver nor Pressed has built its setters yet.
			/// </summary>
			private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_2);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_3);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_4);
			}

			private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		public partial class __ResDicΞ1_StyΞ9_Set_ValΞ0_ConTem
		{
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";
			private object __ResourceOwner_1;
			private global::Microsoft.UI.Xaml.UIElement __rootInstance;


		}
		#pragma warning restore CS0169
	}

}
#nullable disable
#pragma warning restore CS9113, CS8019, CS0169, CS0414, CS8632, CS8618

#endregion
