/*
 * Builds the visual tree for a 44 by 44 transparent Grid holding one Rectangle named
 * PART_GripperLine, in two orientations: the first builder makes a vertical 3 by 40 line and the
 * second a horizontal 40 by 3 line. Each Build call creates the Grid and Rectangle, registers the
 * named parts in the builder's own name scope, and attaches a CommonStates group. In that group,
 * PointerOver and Normal switch the line's fill between two theme brushes and its opacity between
 * 1.0 and 0.7. Named parts live in ElementNameSubject fields, and visual-state setters target the
 * line through those subjects. The second builder runs its element callbacks through a
 * BuildClosure object instead of inline lambdas.
 */
namespace Uno.UI.HotDesign.Client.__Resources
{
	#pragma warning disable 169 // Suppress warnings about fields that are never used. In Xamarin they are bind fields.

	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ65_StyΞ0_Set_ValΞ0_ConTemΞ0_Gri_ResΞ0_ConTem
		{
			/// <summary>
			/// Returns the root Grid for one materialization of this template. The owner argument
			/// is stored on the instance, so each call overwrites what an earlier Build on the same
			/// object left there.
			/// </summary>
			public global::Microsoft.UI.Xaml.UIElement Build(global::System.Object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				// The lambdas below set fields both through __that and through this; both refer to
				// the same builder.
				var __that = this;
				this.__ResourceOwner_1 = (object) __ResourceOwner_1;
				// The Rectangle's apply handler runs while its expression is evaluated, so the
				// line is registered and themed before the Grid's own handler adds the visual
				// states. Centering a 3-wide, 40-high line in the 44 by 44 Grid leaves 20.5 on the
				// left and right and 2 on the top and bottom. The starting opacity of 0.7 matches
				// what the Normal state sets.
				__rootInstance = GlobalStaticResources.__PreserveProperties< global::Microsoft.UI.Xaml.Controls.Grid>(new global::Microsoft.UI.Xaml.Controls.Grid{IsParsing = true, Background = (global::Microsoft.UI.Xaml.Media.Brush) new global::Microsoft.UI.Xaml.Media.SolidColorBrush(Microsoft.UI.Colors.Transparent) /* "Transparent" */, Width = (double) 44.0, Height = (double) 44.0, Children = {(global::Microsoft.UI.Xaml.UIElement) GlobalStaticResources.__PreserveProperties< global::Microsoft.UI.Xaml.Shapes.Rectangle>(new global::Microsoft.UI.Xaml.Shapes.Rectangle{IsParsing = true, Name = "PART_GripperLine", Opacity = (double) 0.7 /* "0.7" */, HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center, VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center, Width = (double) 3.0, Height = (double) 40.0}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler32(__p1 => { 
				    // The rectangle is kept in a ComponentHolder-backed property so that
				    // __UpdateBindingsAndResources can reach it later.
				    __that._component_0 = __p1;
					// Registering under the same name as the Name property lets name lookups in
					// this template's scope find the line.
					this.__nameScope.RegisterName("PART_GripperLine", __p1);
					__that.PART_GripperLine = __p1;
					// Fill comes from the HD_LabelBrush key as a theme resource, resolved in the
					// parse context of the shared resource dictionary, so it can follow theme
					// changes.
					ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, (object)(global::System.String) "HD_LabelBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					// CreationComplete is called only after the name, fill and base URI are set,
					// so it runs once the element is fully configured.
					__p1.CreationComplete();
				})))}}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(__p1 => {
					// The group array is built inside the Grid's handler, after the Rectangle
					// exists and PART_GripperLine has been filled in.
					global::Microsoft.UI.Xaml.VisualStateManager.SetVisualStateGroups(__p1, new global::Microsoft.UI.Xaml.VisualStateGroup[]
					{
						GlobalStaticResources.__PreserveProperties< global::Microsoft.UI.Xaml.VisualStateGroup>(new global::Microsoft.UI.Xaml.VisualStateGroup{Name = "CommonStates", States =
						{
							GlobalStaticResources.__PreserveProperties< global::Microsoft.UI.Xaml.VisualState>(new global::Microsoft.UI.Xaml.VisualState{Name = "PointerOver"}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(__p2 => {
								// Each state is registered by name in the same scope as the line
								// and stored in its subject-backed property.
								this.__nameScope.RegisterName("PointerOver", __p2);
								__that.PointerOver = __p2;
								// The setters are added inside the lambda given to
								// SetVisualStateLazy, so they are built when that helper invokes
								// it, not during Build. Until then, _component_1 and _component_2
								// stay unset.
								global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p2, () => {
									__p2.Name = "PointerOver";
									// This setter targets the line's Fill through the subject
									// rather than the Rectangle itself, so it resolves to whatever
									// element the subject holds when applied. It is registered for
									// theme updates under HD_PrimaryBrush.
									__p2.Setters.Add(GlobalStaticResources.__PreserveProperties< global::Microsoft.UI.Xaml.Setter>(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter{Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_PART_GripperLineSubject, (global::Microsoft.UI.Xaml.PropertyPath)"Fill")}, "HD_PrimaryBrush", GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext(), true, false).Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0(__p3 => {
										__that._component_1 = __p3;
										// Giving the setter this builder's name scope lets it
										// resolve names in the same scope as the template's parts.
										global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_1, this.__nameScope);
										// The value is also resolved immediately, so the setter
										// carries a brush even before any theme update is applied
										// to it.
										__p3.Value = ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_PrimaryBrush", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
									}))));
									// Hover raises the line from its resting 0.7 to full opacity.
									// The value is a string, like a markup attribute.
									__p2.Setters.Add(GlobalStaticResources.__PreserveProperties< global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter{Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_PART_GripperLineSubject, (global::Microsoft.UI.Xaml.PropertyPath)"Opacity"), Value = "1.0"}));
								});
							}))),
							GlobalStaticResources.__PreserveProperties< global::Microsoft.UI.Xaml.VisualState>(new global::Microsoft.UI.Xaml.VisualState{Name = "Normal"}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(__p2 => {
								// Normal mirrors PointerOver but restores the resting look, so
								// leaving hover returns Fill to HD_LabelBrush and Opacity to 0.7.
								this.__nameScope.RegisterName("Normal", __p2);
								__that.Normal = __p2;
								global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p2, () => {
									__p2.Name = "Normal";
									// Same pattern as the PointerOver fill setter, but keyed to
									// HD_LabelBrush, the brush the Rectangle received when it was
									// built.
									__p2.Setters.Add(GlobalStaticResources.__PreserveProperties< global::Microsoft.UI.Xaml.Setter>(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter{Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_PART_GripperLineSubject, (global::Microsoft.UI.Xaml.PropertyPath)"Fill")}, "HD_LabelBrush", GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext(), true, false).Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0(__p3 => {
										__that._component_2 = __p3;
										global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_2, this.__nameScope);
										__p3.Value = ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_LabelBrush", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
									}))));
									// 0.7 equals the Rectangle's initial Opacity, so entering
									// Normal from the start leaves the line visually unchanged.
									__p2.Setters.Add(GlobalStaticResources.__PreserveProperties< global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter{Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_PART_GripperLineSubject, (global::Microsoft.UI.Xaml.PropertyPath)"Opacity"), Value = "0.7"}));
								});
							})))
						}}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8(__p2 => {
							// The group's handler runs after both states are created, so the group
							// is registered last among the state objects.
							this.__nameScope.RegisterName("CommonStates", __p2);
							__that.CommonStates = __p2;
						})))
					});
					// The Grid gets the same base URI as the line, and CreationComplete again runs
					// only after its states are attached.
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				})));
				// Loading and Unloaded are hooked only when the root is a FrameworkElement; for
				// the Grid built here, that cast succeeds.
				global::Microsoft.UI.Xaml.FrameworkElement __rootInstanceFE = __rootInstance as global::Microsoft.UI.Xaml.FrameworkElement;
				if ( __rootInstanceFE != null)
				{
					// Each Loading refreshes the resource bindings of the line and both setters.
					__rootInstanceFE.Loading += __UpdateBindingsAndResources;
					// The Unloaded handler has an empty body, so unloading currently does nothing.
					__rootInstanceFE.Unloaded += __StopTracking;
				}
				global::Microsoft.UI.Xaml.DependencyObject __rootInstanceDO = __rootInstance as global::Microsoft.UI.Xaml.DependencyObject;

				if ( __rootInstanceDO is object )
				{

					// The builder's scope is attached only when the root has none yet, so a scope
					// already present is kept, and then Owner is left unset.
					if(Microsoft.UI.Xaml.NameScope.GetNameScope(__rootInstanceDO) is null)
					{
						Microsoft.UI.Xaml.NameScope.SetNameScope(__rootInstanceDO, __nameScope);
						__nameScope.Owner = __rootInstanceDO;
					}

					// The builder is recorded as an object reference on the root, which keeps this
					// instance, with its subjects, holders and name scope, tied to the root it
					// built.
					Uno.UI.FrameworkElementHelper.AddObjectReference(__rootInstanceDO, this);
				}
				// The returned Grid is the same object stored in __rootInstance.
				return __rootInstance;
			}

			/// <summary>
			/// The rectangle is stored in a ComponentHolder and cast back to Rectangle on read.
			/// </summary>
			private Microsoft.UI.Xaml.Shapes.Rectangle _component_0 { get => (Microsoft.UI.Xaml.Shapes.Rectangle)_component_0_Holder.Instance; set => _component_0_Holder.Instance = value; }

			private Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(isTopLevel: true);

			/// <summary>
			/// Readonly, so the Fill and Opacity setters created during Build keep targeting this
			/// one subject even when PART_GripperLine is assigned later.
			/// </summary>
			private readonly Microsoft.UI.Xaml.Data.ElementNameSubject _PART_GripperLineSubject = new Microsoft.UI.Xaml.Data.ElementNameSubject();

			/// <summary>
			/// Reading returns null until the apply handler assigns the line to the subject.
			/// </summary>
			private Microsoft.UI.Xaml.Shapes.Rectangle PART_GripperLine { get => (Microsoft.UI.Xaml.Shapes.Rectangle) _PART_GripperLineSubject.ElementInstance; set => _PART_GripperLineSubject.ElementInstance = value; }

			private Microsoft.UI.Xaml.Setter _component_1 { get => (Microsoft.UI.Xaml.Setter)_component_1_Holder.Instance; set => _component_1_Holder.Instance = value; }

			private Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(isTopLevel: true);

			private Microsoft.UI.Xaml.Setter _component_2 { get => (Microsoft.UI.Xaml.Setter)_component_2_Holder.Instance; set => _component_2_Holder.Instance = value; }

			private Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(isTopLevel: true);

			private readonly Microsoft.UI.Xaml.Data.ElementNameSubject _NormalSubject = new Microsoft.UI.Xaml.Data.ElementNameSubject();

			private Microsoft.UI.Xaml.VisualState Normal { get => (Microsoft.UI.Xaml.VisualState) _NormalSubject.ElementInstance; set => _NormalSubject.ElementInstance = value; }

			private readonly Microsoft.UI.Xaml.Data.ElementNameSubject _PointerOverSubject = new Microsoft.UI.Xaml.Data.ElementNameSubject();

			private Microsoft.UI.Xaml.VisualState PointerOver { get => (Microsoft.UI.Xaml.VisualState) _PointerOverSubject.ElementInstance; set => _PointerOverSubject.ElementInstance = value; }

			private readonly Microsoft.UI.Xaml.Data.ElementNameSubject _CommonStatesSubject = new Microsoft.UI.Xaml.Data.ElementNameSubject();

			private Microsoft.UI.Xaml.VisualStateGroup CommonStates { get => (Microsoft.UI.Xaml.VisualStateGroup) _CommonStatesSubject.ElementInstance; set => _CommonStatesSubject.ElementInstance = value; }

			/// <summary>
			/// One scope per builder instance; every RegisterName call in Build writes into it.
			/// </summary>
			private Microsoft.UI.Xaml.NameScope __nameScope = new Microsoft.UI.Xaml.NameScope();
			/// <summary>
			/// Refreshes resource bindings on the three held components in a fixed order: the line,
			/// then the PointerOver setter, then the Normal setter. The setters are assigned only
			/// after their state's lazy lambda has run.
			/// </summary>
			private void __UpdateBindingsAndResources(Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_2);
			}
			private void __StopTracking(object s, Microsoft.UI.Xaml.RoutedEventArgs e)
			{

			}
		}
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
		public partial class __ResDicΞ65_StyΞ0_Set_ValΞ0_ConTemΞ0_Gri_ResΞ1_ConTem
		{
			/// <summary>
			/// Holds the owner passed to the most recent Build call.
			/// </summary>
			private global::System.Object __ResourceOwner_1;
			private global::Microsoft.UI.Xaml.UIElement __rootInstance;
			/// <summary>
			/// Matches the first builder step by step, but swaps the line to 40 wide by 3 high and
			/// runs the element handlers through methods on a BuildClosure.
			/// </summary>
			public global::Microsoft.UI.Xaml.UIElement Build(global::System.Object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				// The closure carries two references to this builder, one for component fields and
				// one for the name scope, which replace the lambdas' captures of __that and this.
				var __closure = new BuildClosure();
				__closure.__instance = this;
				__closure.__that = this;
				this.__ResourceOwner_1 = (object) __ResourceOwner_1;
				// Centering a 40-wide, 3-high line in the 44 by 44 Grid leaves 2 on the left and
				// right and 20.5 on the top and bottom. As before, the Rectangle's handler runs
				// before the Grid's.
				__rootInstance = GlobalStaticResources.__PreserveProperties< global::Microsoft.UI.Xaml.Controls.Grid>(new global::Microsoft.UI.Xaml.Controls.Grid{IsParsing = true, Background = (global::Microsoft.UI.Xaml.Media.Brush) new global::Microsoft.UI.Xaml.Media.SolidColorBrush(Microsoft.UI.Colors.Transparent) /* "Transparent" */, Width = (double) 44.0, Height = (double) 44.0, Children = {(global::Microsoft.UI.Xaml.UIElement) GlobalStaticResources.__PreserveProperties< global::Microsoft.UI.Xaml.Shapes.Rectangle>(new global::Microsoft.UI.Xaml.Shapes.Rectangle{IsParsing = true, Name = "PART_GripperLine", Opacity = (double) 0.7 /* "0.7" */, HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center, VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center, Width = (double) 40.0, Height = (double) 3.0}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler32(__closure.ApplyGripperLine)))}}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(__closure.ApplyVisualStates)));
				global::Microsoft.UI.Xaml.FrameworkElement __rootInstanceFE = __rootInstance as global::Microsoft.UI.Xaml.FrameworkElement;
				if ( __rootInstanceFE != null)
				{
					__rootInstanceFE.Loading += __UpdateBindingsAndResources;
					__rootInstanceFE.Unloaded += __StopTracking;
				}
				global::Microsoft.UI.Xaml.DependencyObject __rootInstanceDO = __rootInstance as global::Microsoft.UI.Xaml.DependencyObject;

				if ( __rootInstanceDO is object )
				{

					if(Microsoft.UI.Xaml.NameScope.GetNameScope(__rootInstanceDO) is null)
					{
						Microsoft.UI.Xaml.NameScope.SetNameScope(__rootInstanceDO, __nameScope);
						__nameScope.Owner = __rootInstanceDO;
					}

					// Same lifetime link as in the first builder: the root keeps a reference to
					// this builder.
					Uno.UI.FrameworkElementHelper.AddObjectReference(__rootInstanceDO, this);
				}
				return __rootInstance;
			}

			private Microsoft.UI.Xaml.Shapes.Rectangle _component_0 { get => (Microsoft.UI.Xaml.Shapes.Rectangle)_component_0_Holder.Instance; set => _component_0_Holder.Instance = value; }

			private Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(isTopLevel: true);

			private readonly Microsoft.UI.Xaml.Data.ElementNameSubject _PART_GripperLineSubject = new Microsoft.UI.Xaml.Data.ElementNameSubject();

			private Microsoft.UI.Xaml.Shapes.Rectangle PART_GripperLine { get => (Microsoft.UI.Xaml.Shapes.Rectangle) _PART_GripperLineSubject.ElementInstance; set => _PART_GripperLineSubject.ElementInstance = value; }

			private Microsoft.UI.Xaml.Setter _component_1 { get => (Microsoft.UI.Xaml.Setter)_component_1_Holder.Instance; set => _component_1_Holder.Instance = value; }

			private Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(isTopLevel: true);

			private Microsoft.UI.Xaml.Setter _component_2 { get => (Microsoft.UI.Xaml.Setter)_component_2_Holder.Instance; set => _component_2_Holder.Instance = value; }

			private Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(isTopLevel: true);

			private readonly Microsoft.UI.Xaml.Data.ElementNameSubject _NormalSubject = new Microsoft.UI.Xaml.Data.ElementNameSubject();

			private Microsoft.UI.Xaml.VisualState Normal { get => (Microsoft.UI.Xaml.VisualState) _NormalSubject.ElementInstance; set => _NormalSubject.ElementInstance = value; }

			private readonly Microsoft.UI.Xaml.Data.ElementNameSubject _PointerOverSubject = new Microsoft.UI.Xaml.Data.ElementNameSubject();

			private Microsoft.UI.Xaml.VisualState PointerOver { get => (Microsoft.UI.Xaml.VisualState) _PointerOverSubject.ElementInstance; set => _PointerOverSubject.ElementInstance = value; }

			private readonly Microsoft.UI.Xaml.Data.ElementNameSubject _CommonStatesSubject = new Microsoft.UI.Xaml.Data.ElementNameSubject();

			private Microsoft.UI.Xaml.VisualStateGroup CommonStates { get => (Microsoft.UI.Xaml.VisualStateGroup) _CommonStatesSubject.ElementInstance; set => _CommonStatesSubject.ElementInstance = value; }

			/// <summary>
			/// Fixed prefix for base URIs in this assembly's package.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";
			/// <summary>
			/// Joins the prefix with the theme file's relative path. The result is passed to
			/// SetBaseUri for both the line and its container.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 + "Themes/Generic.xaml";

			/// <summary>
			/// Shared by the closure methods through __instance, so names they register end up in
			/// the scope Build attaches to the root.
			/// </summary>
			private Microsoft.UI.Xaml.NameScope __nameScope = new Microsoft.UI.Xaml.NameScope();
			/// <summary>
			/// Same refresh as in the first builder, covering the line and both state setters in
			/// the same order.
			/// </summary>
			private void __UpdateBindingsAndResources(Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_2);
			}
			private void __StopTracking(object s, Microsoft.UI.Xaml.RoutedEventArgs e)
			{

			}

			internal sealed partial class BuildClosure
			{
				/// <summary>
				/// Set to the owning builder in Build, before any handler on this closure can run.
				/// </summary>
				public __ResDicΞ65_StyΞ0_Set_ValΞ0_ConTemΞ0_Gri_ResΞ1_ConTem __that;
				public __ResDicΞ65_StyΞ0_Set_ValΞ0_ConTemΞ0_Gri_ResΞ1_ConTem __instance;
				/// <summary>
				/// Slots for one setter handler and one state handler per visual state, plus one
				/// for the group, typed to the matching XamlApply handler delegates.
				/// </summary>
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0 __setterHandler1;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 __stateHandler1;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0 __setterHandler2;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 __stateHandler2;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8 __groupHandler;

				/// <summary>
				/// Handler for the Rectangle, with the same steps and order as the inline lambda in
				/// the first builder, but reaching the builder through __that and __instance.
				/// </summary>
				internal void ApplyGripperLine(global::Microsoft.UI.Xaml.Shapes.Rectangle __p1)
				{
				    // Holding the line here is what lets __UpdateBindingsAndResources refresh its
				    // Fill on Loading.
				    __that._component_0 = __p1;
					__instance.__nameScope.RegisterName("PART_GripperLine", __p1);
					__that.PART_GripperLine = __p1;
					// Fill starts from the HD_LabelBrush theme resource, the same brush that the
					// Normal state later restores.
					ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, (object)(global::System.String) "HD_LabelBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					// Called last, once the name, fill and base URI have been applied.
					__p1.CreationComplete();
				}
			}
		}
	}
}
