/*
 * Builds the visual-state setup for a Grid named "Root" inside a template. The Grid gets two state
 * groups, "Status" and "Result". Each state and group is passed through an Apply* handler that
 * registers it by name in the shared scope `eff.__nameScope` and stores it on `__that`. The seven
 * Status states each set `ContentTemplate` on `eff._HotReloadIconSubject` to an icon resource.
 * Their setters are built inside a lambda handed to `MarkupHelper.SetVisualStateLazy` rather than
 * being built directly in `egp`. The second partial class holds the base URI constants for
 * Themes/Generic.xaml and two fields.
 */
#pragma warning disable CS0108

namespace Uno.UI.HotDesign.Client.__Resources
{
	#pragma warning disable
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ24_StyΞ3_Set_ValΞ0_ConTem
		{
			internal sealed partial class rw
			{
				/// <summary>
				/// Sets up the Grid passed in: registers it as "Root", attaches both state groups,
				/// sets its base URI and then calls `CreationComplete`. Each `efn ??= ...` style
				/// field caches its handler delegate, so repeated calls reuse one delegate per
				/// state instead of allocating a new one each time.
				/// </summary>
				internal void egp(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					// The Grid is reachable two ways: by name lookup in the shared scope, and
					// directly through `__that.Root`. Both must refer to the same object.
					eff.__nameScope.RegisterName("Root", __p1);
					__that.Root = __p1;
					var contentOfRoot = __p1;
					// The groups are listed in this order: Status, then Result. VisualStateManager
					// keeps at most one active state per group, so the icon state in Status and
					// the outcome state in Result change independently of each other.
					global::Microsoft.UI.Xaml.VisualStateManager.SetVisualStateGroups(contentOfRoot, new global::Microsoft.UI.Xaml.VisualStateGroup[]
					{
						GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.VisualStateGroup()
						{
							// The seven states map to icon resource keys as follows. Unknown and
							// Initializing map to HotReloadIconProgress, Unlicenced to
							// HotReloadIconDisabled, Ready to HotReloadIconPositive, Warning to
							// HotReloadIconCaution, Error to HotReloadIconCritical, and Down to
							// HotReloadIconHotReloadDown.
							Name = "Status",
							States =
							{
								GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.VisualState()
								{
									Name = "Unknown",
								}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(efn ??= new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(ApplyUnknownState))),
								GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.VisualState()
								{
									Name = "Initializing",
								}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(efp ??= new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(ApplyInitializingState))),
								GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.VisualState()
								{
									Name = "Unlicenced",
								}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(efr ??= new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(ApplyUnlicencedState))),
								GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.VisualState()
								{
									Name = "Ready",
								}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(eft ??= new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(ApplyReadyState))),
								GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.VisualState()
								{
									Name = "Warning",
								}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(efv ??= new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(ApplyWarningState))),
								GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.VisualState()
								{
									Name = "Error",
								}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(efx ??= new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(ApplyErrorState))),
								GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.VisualState()
								{
									Name = "Down",
								}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(efz ??= new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(ApplyDownState)))
							},
						}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(ega ??= new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8(ApplyStatusGroup))),
						GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.VisualStateGroup()
						{
							// None, Success and Failed get handlers that only register and store
							// the state. They have no setters, so entering them changes no
							// property through the code here.
							Name = "Result",
							States =
							{
								GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.VisualState()
								{
									Name = "None",
								}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(egb ??= new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(ApplyNoneState))),
								GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.VisualState()
								{
									Name = "Success",
								}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(egc ??= new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(ApplySuccessState))),
								GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.VisualState()
								{
									Name = "Failed",
								}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(egd ??= new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(ApplyFailedState)))
							},
						}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(ege ??= new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8(ApplyResultGroup)))
					});
					// Gives the Grid its base URI after the state groups are attached. The value
					// comes from the `__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7` constant
					// in scope.
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					// Called last, once the name, state groups and base URI are all in place on
					// the Grid.
					contentOfRoot.CreationComplete();
				}
				/// <summary>
				/// Registers and stores the Unknown state, then hands `SetVisualStateLazy` a
				/// builder that adds one setter. The setter puts the progress icon into
				/// `ContentTemplate`. The other six Status handlers follow the same pattern and
				/// differ only in state name, component field and resource key.
				/// </summary>
				internal void ApplyUnknownState(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					eff.__nameScope.RegisterName("Unknown", __p1);
					__that.Unknown = __p1;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
					{
						// The builder assigns the name again, so the state carries "Unknown" even
						// if the builder runs on a state whose name was not set from the
						// initializer.
						__p1.Name = "Unknown";
						__p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
						{
							// The property is named by the string "ContentTemplate", so renaming
							// that property on the target breaks this setter without any compile
							// error.
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(eff._HotReloadIconSubject, "ContentTemplate"),
						}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(efm ??= new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0(__setter =>
						{
							// Each Status setter is stored in its own numbered field:
							// `_component_8` for Unknown through `_component_14` for Down. Adding
							// a state therefore needs a new field. The setter shares the
							// template's name scope, so names it looks up resolve there.
							__that._component_8 = __setter;
							global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_8, eff.__nameScope);
							// The key is looked up once, when this handler body runs, using this
							// dictionary's parse context. The setter keeps whatever value was
							// resolved at that point.
							__setter.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HotReloadIconProgress", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
						}))));
					});
				}
				/// <summary>
				/// Uses the same HotReloadIconProgress key as Unknown, so the two states show the
				/// same icon and differ only in name and setter field (`_component_9`).
				/// </summary>
				internal void ApplyInitializingState(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					eff.__nameScope.RegisterName("Initializing", __p1);
					__that.Initializing = __p1;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
					{
						__p1.Name = "Initializing";
						__p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(eff._HotReloadIconSubject, "ContentTemplate"),
						}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(efo ??= new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0(__setter =>
						{
							__that._component_9 = __setter;
							global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_9, eff.__nameScope);
							__setter.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HotReloadIconProgress", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
						}))));
					});
				}
				/// <summary>
				/// The state name is spelled "Unlicenced", and that spelling is also used for
				/// `__that.Unlicenced`. A lookup using any other spelling will not find it.
				/// </summary>
				internal void ApplyUnlicencedState(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					eff.__nameScope.RegisterName("Unlicenced", __p1);
					__that.Unlicenced = __p1;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
					{
						__p1.Name = "Unlicenced";
						__p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(eff._HotReloadIconSubject, "ContentTemplate"),
						}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(efq ??= new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0(__setter =>
						{
							__that._component_10 = __setter;
							global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_10, eff.__nameScope);
							__setter.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HotReloadIconDisabled", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
						}))));
					});
				}
				/// <summary>
				/// Ready shows HotReloadIconPositive through `_component_11`.
				/// </summary>
				internal void ApplyReadyState(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					eff.__nameScope.RegisterName("Ready", __p1);
					__that.Ready = __p1;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
					{
						__p1.Name = "Ready";
						__p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(eff._HotReloadIconSubject, "ContentTemplate"),
						}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(efs ??= new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0(__setter =>
						{
							__that._component_11 = __setter;
							global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_11, eff.__nameScope);
							__setter.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HotReloadIconPositive", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
						}))));
					});
				}
				/// <summary>
				/// Warning shows HotReloadIconCaution through `_component_12`.
				/// </summary>
				internal void ApplyWarningState(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					eff.__nameScope.RegisterName("Warning", __p1);
					__that.Warning = __p1;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
					{
						__p1.Name = "Warning";
						__p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(eff._HotReloadIconSubject, "ContentTemplate"),
						}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(efu ??= new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0(__setter =>
						{
							__that._component_12 = __setter;
							global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_12, eff.__nameScope);
							__setter.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HotReloadIconCaution", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
						}))));
					});
				}
				/// <summary>
				/// Error shows HotReloadIconCritical through `_component_13`.
				/// </summary>
				internal void ApplyErrorState(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					eff.__nameScope.RegisterName("Error", __p1);
					__that.Error = __p1;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
					{
						__p1.Name = "Error";
						__p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(eff._HotReloadIconSubject, "ContentTemplate"),
						}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(efw ??= new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0(__setter =>
						{
							__that._component_13 = __setter;
							global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_13, eff.__nameScope);
							__setter.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HotReloadIconCritical", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
						}))));
					});
				}
				/// <summary>
				/// Down shows HotReloadIconHotReloadDown through `_component_14`, the last Status
				/// setter field.
				/// </summary>
				internal void ApplyDownState(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					eff.__nameScope.RegisterName("Down", __p1);
					__that.Down = __p1;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
					{
						__p1.Name = "Down";
						__p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(eff._HotReloadIconSubject, "ContentTemplate"),
						}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(efy ??= new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0(__setter =>
						{
							__that._component_14 = __setter;
							global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_14, eff.__nameScope);
							__setter.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HotReloadIconHotReloadDown", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
						}))));
					});
				}
				/// <summary>
				/// Registers the Status group under its name and stores it on `__that`. Unlike the
				/// Status states, it adds no setters of its own.
				/// </summary>
				internal void ApplyStatusGroup(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
				{
					eff.__nameScope.RegisterName("Status", __p1);
					__that.Status = __p1;
				}
				/// <summary>
				/// None is only registered and stored. It has no lazy builder and no setter.
				/// </summary>
				internal void ApplyNoneState(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					eff.__nameScope.RegisterName("None", __p1);
					__that.None = __p1;
				}
				/// <summary>
				/// Success is handled exactly like None: it is registered and stored, with nothing
				/// else attached.
				/// </summary>
				internal void ApplySuccessState(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					eff.__nameScope.RegisterName("Success", __p1);
					__that.Success = __p1;
				}
				/// <summary>
				/// Failed is registered and stored like the other Result states, with no visual
				/// change attached here.
				/// </summary>
				internal void ApplyFailedState(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					eff.__nameScope.RegisterName("Failed", __p1);
					__that.Failed = __p1;
				}
				/// <summary>
				/// Registers the Result group under its name and stores it on `__that`, in the same
				/// way `ApplyStatusGroup` handles Status.
				/// </summary>
				internal void ApplyResultGroup(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
				{
					eff.__nameScope.RegisterName("Result", __p1);
					__that.Result = __p1;
				}
			}
		}

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
		public partial class __ResDicΞ25_StyΞ17_Set_ValΞ0_ConTem
		{
			/// <summary>
			/// Root URI of this assembly's package content. The full base URI below extends this
			/// prefix.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/" + "Themes/Generic.xaml";
			/// <summary>
			/// Typed as object, so this field can hold any resource owner instance.
			/// </summary>
			private object __ResourceOwner_1;
			/// <summary>
			/// Typed as UIElement, so this field can hold any UI element as the root instance.
			/// </summary>
			private global::Microsoft.UI.Xaml.UIElement __rootInstance;
		}
	}
	#pragma warning restore
}
