/*
 * Builds the visual tree and the visual states for a template with a launch button and a gripper.
 * In the `tv` part, `ApplyRoot` receives the root grid and attaches one `HotDesignStatus` group
 * holding eight states. Each Apply…State method registers its state by name and defers creation of
 * its setters until the lazy body runs. Most states swap the `ContentTemplate` of the launch
 * button's content presenter for an icon resource; `HotDesignIsActive` hides that presenter and
 * shows the active image. `__ResDicΞ51…Build` creates a main grid with a background grid and a
 * gripper border, hooks load and unload tracking, and gives the root a name scope.
 */
namespace Uno.UI.HotDesign.Client.__Resources
{
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ50_StyΞ0_Set_ValΞ0_ConTem
		{
			internal sealed partial class tv
			{
				/// <summary>
				/// Runs against the root grid: it registers the grid as "Root", builds the status
				/// group, attaches the group and only then calls `CreationComplete`, so the grid is
				/// finished last.
				/// </summary>
				internal void ApplyRoot(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					eti.__nameScope.RegisterName("Root", __p1);
					__that.Root = __p1;
					// The group's name is set here, but `ApplyHotDesignStatusGroup` below
					// registers that name in the scope.
					var statusGroup = new global::Microsoft.UI.Xaml.VisualStateGroup { Name = "HotDesignStatus" };
					// Each handler field is filled with `??=` on first use, so later calls reuse
					// the same delegate bound to this instance. States are added in a fixed order,
					// and each name must match the one its Apply method registers.
					statusGroup.States.Add(CreateStatusState("Initializing", etk ??= new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(ApplyInitializingState)));
					statusGroup.States.Add(CreateStatusState("Ready", etn ??= new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(ApplyReadyState)));
					statusGroup.States.Add(CreateStatusState("TrialPeriod", etp ??= new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(ApplyTrialPeriodState)));
					statusGroup.States.Add(CreateStatusState("TrialExpired", etr ??= new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(ApplyTrialExpiredState)));
					statusGroup.States.Add(CreateStatusState("Unlicensed", ett ??= new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(ApplyUnlicensedState)));
					statusGroup.States.Add(CreateStatusState("SignedOut", etv ??= new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(ApplySignedOutState)));
					statusGroup.States.Add(CreateStatusState("Disabled", etx ??= new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(ApplyDisabledState)));
					statusGroup.States.Add(CreateStatusState("HotDesignIsActive", ety ??= new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(ApplyHotDesignIsActiveState)));
					// The group is passed through its own apply handler only after all eight
					// states are in it, so it is registered complete.
					global::Microsoft.UI.Xaml.VisualStateGroup[] visualStateGroups = new global::Microsoft.UI.Xaml.VisualStateGroup[]
					{
						GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualStateGroup>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(statusGroup, etz ??= new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8(ApplyHotDesignStatusGroup)))
					};
					// Attaching the groups to the grid is what lets the visual state manager find
					// these states by name on this element.
					global::Microsoft.UI.Xaml.VisualStateManager.SetVisualStateGroups(__p1, visualStateGroups);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();

					// A static local function, so it cannot capture instance state. It wraps a new
					// named `VisualState` in the given apply handler and the property-preservation
					// call that every state shares.
					static global::Microsoft.UI.Xaml.VisualState CreateStatusState(string name, Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 apply)
						=> GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualState>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.VisualState { Name = name }, apply));
				}
				/// <summary>
				/// Registers the state and stores it on `__that` right away, so it can be looked up
				/// by name before its setters exist.
				/// </summary>
				internal void ApplyInitializingState(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					eti.__nameScope.RegisterName("Initializing", __p1);
					__that.Initializing = __p1;
					// The setters are built only inside the delegate given to
					// `SetVisualStateLazy`, so nothing below runs until that delegate is invoked.
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
					{
						__p1.Name = "Initializing";
						var setter = new global::Microsoft.UI.Xaml.Setter
						{
							// Each status setter targets the same presenter through `eti`, so any
							// of these states can replace the template that a previous one set.
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(eti._PART_LaunchHotDesignButtonContentPresenterSubject, new global::Microsoft.UI.Xaml.PropertyPath("ContentTemplate"))
						};
						// The handler keeps the setter on `__that._component_3` and puts it in the
						// shared name scope before setting its value. The resource is looked up
						// only when the handler runs, not when the state is declared.
						etj ??= new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0(f =>
						{
							__that._component_3 = f;
							global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_3, eti.__nameScope);
							// The key is resolved statically against the parse context of this
							// resource dictionary, so the value is fixed once and does not track
							// later changes to the resource.
							f.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic((object)"HotDesignIconInitializing", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
						});
						__p1.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(setter, etj)));
					});
				}
				/// <summary>
				/// Same pattern as `Initializing`, but the setter is stored in `_component_4` and
				/// the handler is cached in `etl`.
				/// </summary>
				internal void ApplyReadyState(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					eti.__nameScope.RegisterName("Ready", __p1);
					__that.Ready = __p1;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
					{
						__p1.Name = "Ready";
						var setter = new global::Microsoft.UI.Xaml.Setter
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(eti._PART_LaunchHotDesignButtonContentPresenterSubject, new global::Microsoft.UI.Xaml.PropertyPath("ContentTemplate"))
						};
						etl ??= new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0(f =>
						{
							__that._component_4 = f;
							global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_4, eti.__nameScope);
							// The `Ready` state uses the `HotDesignIconPositive` key. Its key does
							// not follow the state's name.
							f.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic((object)"HotDesignIconPositive", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
						});
						__p1.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(setter, etl)));
					});
				}
				/// <summary>
				/// Same pattern, with the setter in `_component_5` and the handler cached in `eto`.
				/// </summary>
				internal void ApplyTrialPeriodState(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					eti.__nameScope.RegisterName("TrialPeriod", __p1);
					__that.TrialPeriod = __p1;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
					{
						__p1.Name = "TrialPeriod";
						var setter = new global::Microsoft.UI.Xaml.Setter
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(eti._PART_LaunchHotDesignButtonContentPresenterSubject, new global::Microsoft.UI.Xaml.PropertyPath("ContentTemplate"))
						};
						eto ??= new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0(f =>
						{
							__that._component_5 = f;
							global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_5, eti.__nameScope);
							f.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic((object)"HotDesignIconTrialPeriod", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
						});
						__p1.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(setter, eto)));
					});
				}
				/// <summary>
				/// Same pattern, with the setter in `_component_6` and the handler cached in `etq`.
				/// </summary>
				internal void ApplyTrialExpiredState(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					eti.__nameScope.RegisterName("TrialExpired", __p1);
					__that.TrialExpired = __p1;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
					{
						__p1.Name = "TrialExpired";
						var setter = new global::Microsoft.UI.Xaml.Setter
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(eti._PART_LaunchHotDesignButtonContentPresenterSubject, new global::Microsoft.UI.Xaml.PropertyPath("ContentTemplate"))
						};
						etq ??= new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0(f =>
						{
							__that._component_6 = f;
							global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_6, eti.__nameScope);
							// `TrialExpired`, `Unlicensed` and `SignedOut` all resolve
							// `HotDesignIconUnlicensed`, so changing that resource changes all
							// three states together.
							f.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic((object)"HotDesignIconUnlicensed", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
						});
						__p1.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(setter, etq)));
					});
				}
				/// <summary>
				/// Same pattern, with the setter in `_component_7` and the handler cached in `ets`.
				/// </summary>
				internal void ApplyUnlicensedState(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					eti.__nameScope.RegisterName("Unlicensed", __p1);
					__that.Unlicensed = __p1;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
					{
						__p1.Name = "Unlicensed";
						var setter = new global::Microsoft.UI.Xaml.Setter
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(eti._PART_LaunchHotDesignButtonContentPresenterSubject, new global::Microsoft.UI.Xaml.PropertyPath("ContentTemplate"))
						};
						ets ??= new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0(f =>
						{
							__that._component_7 = f;
							global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_7, eti.__nameScope);
							f.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic((object)"HotDesignIconUnlicensed", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
						});
						__p1.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(setter, ets)));
					});
				}
				/// <summary>
				/// Same pattern, with the setter in `_component_8` and the handler cached in `etu`.
				/// </summary>
				internal void ApplySignedOutState(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					eti.__nameScope.RegisterName("SignedOut", __p1);
					__that.SignedOut = __p1;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
					{
						__p1.Name = "SignedOut";
						var setter = new global::Microsoft.UI.Xaml.Setter
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(eti._PART_LaunchHotDesignButtonContentPresenterSubject, new global::Microsoft.UI.Xaml.PropertyPath("ContentTemplate"))
						};
						etu ??= new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0(f =>
						{
							__that._component_8 = f;
							global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_8, eti.__nameScope);
							f.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic((object)"HotDesignIconUnlicensed", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
						});
						__p1.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(setter, etu)));
					});
				}
				/// <summary>
				/// Same pattern, with the setter in `_component_9` and the handler cached in `etw`.
				/// </summary>
				internal void ApplyDisabledState(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					eti.__nameScope.RegisterName("Disabled", __p1);
					__that.Disabled = __p1;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
					{
						__p1.Name = "Disabled";
						var setter = new global::Microsoft.UI.Xaml.Setter
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(eti._PART_LaunchHotDesignButtonContentPresenterSubject, new global::Microsoft.UI.Xaml.PropertyPath("ContentTemplate"))
						};
						etw ??= new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0(f =>
						{
							__that._component_9 = f;
							global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_9, eti.__nameScope);
							// `Disabled` uses the `HotDesignIconDown` key.
							f.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic((object)"HotDesignIconDown", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
						});
						__p1.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(setter, etw)));
					});
				}
				/// <summary>
				/// Unlike the other states, this one changes no template. Its setters have no apply
				/// handler and are not stored on `__that`.
				/// </summary>
				internal void ApplyHotDesignIsActiveState(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					eti.__nameScope.RegisterName("HotDesignIsActive", __p1);
					__that.HotDesignIsActive = __p1;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
					{
						__p1.Name = "HotDesignIsActive";
						// Collapses the launch button's presenter instead of changing its icon.
						// The value is given as the string "Collapsed".
						__p1.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(eti._PART_LaunchHotDesignButtonContentPresenterSubject, new global::Microsoft.UI.Xaml.PropertyPath("Visibility")), Value = "Collapsed" }));
						// Raises the active image's opacity to "1", also given as a string, so the
						// image shows while the presenter is collapsed.
						__p1.Setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(eti._HotDesignActiveImageSubject, new global::Microsoft.UI.Xaml.PropertyPath("Opacity")), Value = "1" }));
					});
				}
				/// <summary>
				/// Called once the group holds all its states. It registers the group as
				/// "HotDesignStatus" and stores it on `__that`.
				/// </summary>
				internal void ApplyHotDesignStatusGroup(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
				{
					eti.__nameScope.RegisterName("HotDesignStatus", __p1);
					__that.HotDesignStatus = __p1;
				}
			}
		}

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
		public partial class __ResDicΞ51_StyΞ0_Set_ValΞ0_ConTem
		{
			/// <summary>
			/// Combined with "Themes/Generic.xaml" in the next constant to form the base URI for
			/// this template.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 =  __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 + "Themes/Generic.xaml";
			/// <summary>
			/// Filled from the parameter of the same name in `Build`, so the field and the argument
			/// need `this.` to tell them apart.
			/// </summary>
			private object __ResourceOwner_1;
			/// <summary>
			/// Keeps the root built by the last `Build` call, which is also the value that call
			/// returns.
			/// </summary>
			private global::Microsoft.UI.Xaml.UIElement __rootInstance;
			/// <summary>
			/// Creates a fresh `uf` scope on each call and points both `ewa` and `__that` at this
			/// instance before building, so the handlers passed below see this instance.
			/// </summary>
			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				var scope = new uf();
				scope.ewa = this;
				scope.__that = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;
				// The main grid has a Transparent brush instead of none, which in WinUI lets its
				// empty area receive pointer input. The gripper border starts collapsed and the
				// background grid starts at opacity 0, so something outside this method must
				// change them to show either one.
				__rootInstance = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid
					{IsParsing = true,Name = "PART_MainGrid",Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent), Children =
					{ (global::Microsoft.UI.Xaml.UIElement)GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid
						{IsParsing = true,Name = "PART_BackgroundGrid",Opacity = 0},
						new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(scope.ewv))),
					(global::Microsoft.UI.Xaml.UIElement)GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Border>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Border
						{IsParsing = true,Name = "PART_GripperHandle",Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,BorderThickness = new global::Microsoft.UI.Xaml.Thickness(1),HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center},
						new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler5(scope.eww))) } },
					new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(scope.ewx)));
				// Hooks `Loading` and `Unloaded` on the root, so bindings and resources update as
				// the element starts loading and tracking stops when it leaves the tree.
				if (__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement __fe)
				{
					__fe.Loading += __UpdateBindingsAndResources;
					__fe.Unloaded += __StopTracking;
				}
				global::Microsoft.UI.Xaml.DependencyObject __rootObject = __rootInstance;
				if (__rootObject != null)
				{
					// Keeps a name scope the root already has. Only when it has none does it take
					// this instance's scope and become that scope's owner.
					if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(__rootObject) == null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__rootObject, __nameScope);
						__nameScope.Owner = __rootObject;
					}
					// Links this instance to the root object, which keeps this instance reachable
					// while the root is.
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(__rootObject, this);
				}
				// The caller gets the root grid; the same reference stays in `__rootInstance`.
				return __rootInstance;
			}
			/// <summary>
			/// Reads and writes go through `_component_0_Holder.Instance`, and the getter casts the
			/// value to `Border`, so a value of another type stored in the holder fails on read.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.Border _component_0
			{
				get {return(global::Microsoft.UI.Xaml.Controls.Border)_component_0_Holder.Instance;}
				set {_component_0_Holder.Instance = value!;}
			}
		}

	}
}
