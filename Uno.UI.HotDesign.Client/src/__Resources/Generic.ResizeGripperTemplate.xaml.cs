/*
 * Builds the visual tree for a resize gripper template: a transparent Grid named RootGrid that
 * holds a stretched Thumb named PART_GripperThumb, plus two thumb ControlTemplates stored as
 * lazily created resources. A VisualStateGroup with Horizontal and Vertical states switches the
 * thumb's cursor, size, alignment and template. Each state turns on through a StateTrigger bound
 * to the templated parent's IsHorizontal or IsVertical. Named elements are registered in one
 * NameScope and stored through ElementNameSubject holders, which the state setters target. Build
 * must run first, and its Loading handler then refreshes resource bindings on the two Template
 * setters.
 */
#pragma warning disable 1591

namespace Uno.UI.HotDesign.Client.__Resources
{
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		#pragma warning disable 1998

		public partial class __ResDicΞ65_StyΞ0_Set_ValΞ0_ConTem
		{
			/// <summary>
			/// Creates the root Grid, its resources, the thumb child and the visual states. It then
			/// hooks lifetime events, assigns a name scope and returns the root. The returned
			/// element is also kept in this.__rootInstance.
			/// </summary>
			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				// Holds this under a local name so the many nested initializer lambdas can reach
				// the instance's fields and name scope.
				var __that = this;
				// Stores the owner because both WeakResourceInitializer entries below are created
				// against it.
				this.__ResourceOwner_1 = __ResourceOwner_1;
				// IsParsing is set at construction and stays in effect until CreationComplete runs
				// at the end of the apply callback. Property setup in between happens in that
				// parsing phase.
				global::Microsoft.UI.Xaml.Controls.Grid __rootInstance = new global::Microsoft.UI.Xaml.Controls.Grid(){IsParsing = true};

				// The key string here must match the one resolved in the Horizontal state's
				// Template setter. If either is renamed alone, the lookup by key no longer finds
				// this template. The initializer only runs when the resource is materialized, and
				// its ControlTemplate builds content through the static Build_...Ξ0 factory.
				__rootInstance.Resources["HorizontalThumbTemplate"] = new global::Uno.UI.Xaml.WeakResourceInitializer(
					owner: __ResourceOwner_1,
					initializer: (__ResourceOwner_2) => global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ControlTemplate>(
						new global::Microsoft.UI.Xaml.Controls.ControlTemplate(
							__ResourceOwner_2,
							Build_ResDicΞ65_StyΞ0_Set_ValΞ0_ConTemΞ0_Gri_ResΞ0_ConTem)));
				// Same pattern as the horizontal entry. It pairs with the "VerticalThumbTemplate"
				// lookup in the Vertical state and uses the Build_...Ξ1 factory.
				__rootInstance.Resources["VerticalThumbTemplate"] = new global::Uno.UI.Xaml.WeakResourceInitializer(
					owner: __ResourceOwner_1,
					initializer: (__ResourceOwner_2) => global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ControlTemplate>(
						new global::Microsoft.UI.Xaml.Controls.ControlTemplate(
							__ResourceOwner_2,
							Build_ResDicΞ65_StyΞ0_Set_ValΞ0_ConTemΞ0_Gri_ResΞ1_ConTem)));
				__rootInstance.Name = "RootGrid";
				__rootInstance.Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent);
				// The thumb is added before the root's apply callback runs. This way
				// PART_GripperThumb is registered and its subject filled by the time the state
				// group and its setters are attached.
				__rootInstance.Children.Add(
					global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Primitives.Thumb>(
					Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Primitives.Thumb(){IsParsing = true, Name = "PART_GripperThumb", HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch, VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch}, (__c_g_Controls_Primitives_Thumb) =>
					{
						// Registering under the same name as the Name property lets lookups
						// through the shared scope find the thumb. The assignment on the next line
						// fills the subject the setters target.
						__that.__nameScope.RegisterName("PART_GripperThumb", __c_g_Controls_Primitives_Thumb);
						__that.PART_GripperThumb = __c_g_Controls_Primitives_Thumb;
						// Sets the base URI first, then calls CreationComplete, so the element
						// leaves its parsing phase fully configured.
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__c_g_Controls_Primitives_Thumb, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7); ((global::Microsoft.UI.Xaml.FrameworkElement)__c_g_Controls_Primitives_Thumb).CreationComplete();})));
				// The apply callback finishes the root. It registers RootGrid, attaches the
				// OrientationStates group and only then sets the base URI and calls
				// CreationComplete.
				this.__rootInstance = global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(
					Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__rootInstance, (__rootInstance) => {
						__that.__nameScope.RegisterName("RootGrid", __rootInstance);
						__that.RootGrid = __rootInstance;
						// Only one group is attached. Its two states come from bindings on the
						// templated parent, not from GoToState calls in this code.
						global::Microsoft.UI.Xaml.VisualStateManager.SetVisualStateGroups(
	(global::Microsoft.UI.Xaml.FrameworkElement)__rootInstance,
	new global::Microsoft.UI.Xaml.VisualStateGroup[] {global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualStateGroup>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.VisualStateGroup()
			{
				Name = "OrientationStates",
				States =
				{
				global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualState>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.VisualState()
					{
						Name = "Horizontal",
						StateTriggers =
						{
						global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.StateTrigger>(
							Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.StateTrigger(), (__c_g_StateTrigger) =>
							{
								// IsActive follows the templated parent's IsHorizontal through a
								// TemplatedParent binding. For example, a parent with IsHorizontal
								// true activates this trigger and so the Horizontal state.
								__c_g_StateTrigger.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "IsHorizontal", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
							}))
						}
					}
					, (__c_g_Controls_VisualState) =>
					{
						__that.__nameScope.RegisterName("Horizontal", __c_g_Controls_VisualState);
						__that.Horizontal = __c_g_Controls_VisualState;
						// The setters are built inside a deferred body handed to
						// SetVisualStateLazy instead of during Build. So _component_0 and these
						// setters exist only once that body has run.
						global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__c_g_Controls_VisualState, () => 
						{
							__c_g_Controls_VisualState.Name = "Horizontal";
							// Setter targets go through _PART_GripperThumbSubject rather than the
							// thumb object itself, so each setter resolves against whatever
							// instance the subject holds.
							__c_g_Controls_VisualState.Setters.Add(global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(
								new global::Microsoft.UI.Xaml.Setter() { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(__that._PART_GripperThumbSubject, "Cursor") { }, Value = "SizeWE" }));
							__c_g_Controls_VisualState.Setters.Add(global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(
								new global::Microsoft.UI.Xaml.Setter() { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(__that._PART_GripperThumbSubject, "Width") { }, Value = "44" }));
							__c_g_Controls_VisualState.Setters.Add(global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(
								new global::Microsoft.UI.Xaml.Setter() { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(__that._PART_GripperThumbSubject, "Height") { }, Value = "44" }));
							__c_g_Controls_VisualState.Setters.Add(global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(
								new global::Microsoft.UI.Xaml.Setter() { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(__that._PART_GripperThumbSubject, "HorizontalAlignment") { }, Value = "Center" }));
							// Unlike the literal-valued setters above, the Template value is a
							// resource. It is attached in the callback by key lookup instead of in
							// the initializer.
							__c_g_Controls_VisualState.Setters.Add(global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(
								Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Setter() { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(__that._PART_GripperThumbSubject, "Template") { }}, (__c_g_Controls_Setter) =>
								{
									// Kept so __UpdateBindingsAndResources can refresh this
									// setter's resource binding when the root starts loading.
									__that._component_0 = __c_g_Controls_Setter;
									global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_0, __that.__nameScope);
									// Resolves the template by key through the resolver singleton
									// with this dictionary's parse context. The key must match the
									// entry added to RootGrid's Resources.
									__c_g_Controls_Setter.Value=global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HorizontalThumbTemplate",typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
								})));
						});
					})),
				global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualState>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.VisualState()
						{
							Name = "Vertical",
							StateTriggers =
							{
							global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.StateTrigger>(
								Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.StateTrigger(), (__c_g_StateTrigger) =>
								{
									// Mirror of the horizontal trigger. IsActive follows the
									// templated parent's IsVertical.
									__c_g_StateTrigger.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "IsVertical", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
								}))
							}
						}
						, (__c_g_Controls_VisualState) =>
						{
							__that.__nameScope.RegisterName("Vertical", __c_g_Controls_VisualState);
							__that.Vertical = __c_g_Controls_VisualState;
							global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__c_g_Controls_VisualState, () => 
							{
								__c_g_Controls_VisualState.Name = "Vertical";
								__c_g_Controls_VisualState.Setters.Add(global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(
									new global::Microsoft.UI.Xaml.Setter() { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(__that._PART_GripperThumbSubject, "Cursor") { }, Value = "SizeNS" }));
								__c_g_Controls_VisualState.Setters.Add(global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(
									new global::Microsoft.UI.Xaml.Setter() { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(__that._PART_GripperThumbSubject, "Width") { }, Value = "44" }));
								__c_g_Controls_VisualState.Setters.Add(global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(
									new global::Microsoft.UI.Xaml.Setter() { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(__that._PART_GripperThumbSubject, "Height") { }, Value = "44" }));
								// The Vertical state centers the thumb vertically, and the
								// Horizontal state centers it horizontally. Each state leaves the
								// other axis stretched as set on the thumb.
								__c_g_Controls_VisualState.Setters.Add(global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(
									new global::Microsoft.UI.Xaml.Setter() { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(__that._PART_GripperThumbSubject, "VerticalAlignment") { }, Value = "Center" }));
								__c_g_Controls_VisualState.Setters.Add(global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(
									Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Setter() { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(__that._PART_GripperThumbSubject, "Template") { }}, (__c_g_Controls_Setter) =>
									{
										// Kept for the same Loading-time refresh as _component_0.
										__that._component_1 = __c_g_Controls_Setter;
										global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_1, __that.__nameScope);
										// This lookup must use the same key as the
										// VerticalThumbTemplate resource entry.
										__c_g_Controls_Setter.Value=global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("VerticalThumbTemplate",typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
									})));
							});
						}))
				}
			}, (__c_g_Controls_VisualStateGroup) =>
			{
				__that.__nameScope.RegisterName("OrientationStates", __c_g_Controls_VisualStateGroup);
				__that.OrientationStates = __c_g_Controls_VisualStateGroup;
			}))}
	);
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__rootInstance, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7); ((global::Microsoft.UI.Xaml.FrameworkElement)__rootInstance).CreationComplete();
					}));

				// Subscribes Loading so the Template setters get their resource bindings refreshed
				// before the tree is shown.
				if (this.__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement fe)
				{
					fe.Loading += __UpdateBindingsAndResources;
					fe.Unloaded += __StopTracking;
				}

				if (this.__rootInstance is global::Microsoft.UI.Xaml.DependencyObject __depObject)
				{
					// Attaches this builder's scope only if the root has none yet, and makes the
					// root its owner. An existing scope is left as it is.
					if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(__depObject) == null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__depObject, __nameScope);
						__nameScope.Owner = __depObject;
					}
					
					// Links this instance to the root element, whose Loading and Unloaded handlers
					// point back to it.
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(__depObject, this);
				}
				return this.__rootInstance;
			}

			/// <summary>
			/// Backed by a ComponentHolder instead of a plain field, so reads and writes go through
			/// the holder's Instance.
			/// </summary>
			private global::Microsoft.UI.Xaml.Setter _component_0
			{
				get => (global::Microsoft.UI.Xaml.Setter)_component_0_Holder.Instance;
				set => _component_0_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Setter _component_1
			{
				get => (global::Microsoft.UI.Xaml.Setter)_component_1_Holder.Instance;
				set => _component_1_Holder.Instance = value;
			}
			/// <summary>
			/// Both holders are created with isWeak set to true and live for the life of this
			/// instance.
			/// </summary>
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder { get; } = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder { get; } = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			/// <summary>
			/// The subjects exist from construction, before Build fills them. Setters can capture a
			/// subject early, and the element instance is stored in it later.
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _HorizontalSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _OrientationStatesSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_GripperThumbSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _RootGridSubject = new();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _VerticalSubject = new();
			private global::Microsoft.UI.Xaml.VisualState Horizontal
			{
				get => (global::Microsoft.UI.Xaml.VisualState)_HorizontalSubject.ElementInstance;
				set => _HorizontalSubject.ElementInstance = value;
			}
			private global::Microsoft.UI.Xaml.VisualStateGroup OrientationStates
			{
				get => (global::Microsoft.UI.Xaml.VisualStateGroup)_OrientationStatesSubject.ElementInstance;
				set => _OrientationStatesSubject.ElementInstance = value;
			}
			/// <summary>
			/// The thumb that both visual states retarget. Reads cast the subject's stored instance
			/// back to Thumb.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.Primitives.Thumb PART_GripperThumb
			{
				get => (global::Microsoft.UI.Xaml.Controls.Primitives.Thumb)_PART_GripperThumbSubject.ElementInstance;
				set => _PART_GripperThumbSubject.ElementInstance = value;
			}
			private global::Microsoft.UI.Xaml.Controls.Grid RootGrid
			{
				get => (global::Microsoft.UI.Xaml.Controls.Grid)_RootGridSubject.ElementInstance;
				set => _RootGridSubject.ElementInstance = value;
			}
			private global::Microsoft.UI.Xaml.VisualState Vertical
			{
				get => (global::Microsoft.UI.Xaml.VisualState)_VerticalSubject.ElementInstance;
				set => _VerticalSubject.ElementInstance = value;
			}
			/// <summary>
			/// Factory given to the horizontal ControlTemplate. Each call creates a new builder
			/// instance and returns the tree it builds.
			/// </summary>
			private static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ65_StyΞ0_Set_ValΞ0_ConTemΞ0_Gri_ResΞ0_ConTem(object __owner, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				return new __ResDicΞ65_StyΞ0_Set_ValΞ0_ConTemΞ0_Gri_ResΞ0_ConTem().Build(__owner, __settings);
			}
			/// <summary>
			/// Factory for the vertical ControlTemplate, following the same fresh-instance-per-call
			/// pattern.
			/// </summary>
			private static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ65_StyΞ0_Set_ValΞ0_ConTemΞ0_Gri_ResΞ1_ConTem(object __owner, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				return new __ResDicΞ65_StyΞ0_Set_ValΞ0_ConTemΞ0_Gri_ResΞ1_ConTem().Build(__owner, __settings);
			}
			/// <summary>
			/// Shared by every RegisterName call in Build and by the Template setters. It is
			/// attached to the root if the root has no scope of its own.
			/// </summary>
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			/// <summary>
			/// Runs on the root's Loading event. It asks BindingHelper to update resource bindings
			/// on both Template setters captured by the lazy state bodies.
			/// </summary>
			private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
			}
			private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
		public partial class __ResDicΞ65_StyΞ0_Set_ValΞ0_ConTemΞ0_Gri_ResΞ0_ConTem
		{
			/// <summary>
			/// Prefix of the resource locations used by this template content.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";
			
			/// <summary>
			/// Full location of the resource file, used as the base URI recorded on built elements.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml" ;

			/// <summary>
			/// Owner passed into this class's Build, kept as instance state.
			/// </summary>
			private object __ResourceOwner_1;
			/// <summary>
			/// The element tree this class's Build produces, kept on the instance.
			/// </summary>
			private global::Microsoft.UI.Xaml.UIElement __rootInstance;
		}
	}
}

#pragma warning restore 1591
