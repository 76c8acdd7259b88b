/*
 * Builds a small status control's visual tree in code: a 24-by-24 root grid holding a button, plus
 * a second grid that merges three theme dictionaries and holds two teaching tips. Build creates
 * every element in one nested expression and passes each through an apply handler that finishes
 * it. It then hooks the root's Loading event to refresh resource bindings, gives the root a name
 * scope, and attaches the builder to the root. Named elements and numbered components sit behind
 * holder or subject objects, and typed properties cast them on access. A nested closure object
 * carries the builder and the handler delegates used during construction.
 */
namespace Uno.UI.HotDesign.Client.__Resources
{
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ24_StyΞ2_Set_ValΞ0_DiaVieNot_ConTemΞ0_DatTem
		{
			/// <summary>
			/// Runs when the root starts loading and refreshes resource bindings on this builder's
			/// two components, so references to theme resources resolve against the tree the
			/// element has just joined.
			/// </summary>
			private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
			}

			private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}

			/// <summary>
			/// Each builder instance owns one name scope, which Build attaches to the root only if
			/// the root has none yet.
			/// </summary>
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			/// <summary>
			/// The component properties read and write through this holder's Instance rather than a
			/// plain field.
			/// </summary>
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isParsing: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isParsing: true);
		}

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
		public partial class __ResDicΞ24_StyΞ3_Set_ValΞ0_ConTem
		{
			/// <summary>
			/// Package-root URI prefix; the full dictionary URI below extends it with the theme
			/// file's relative path.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";
			/// <summary>
			/// Serves both as the base URI set on the inner grid and as the source for retrieving
			/// this assembly's theme dictionary, so relative URIs inside the template resolve
			/// against the theme file.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";
			/// <summary>
			/// Set on each Build call and passed to the weak resource initializer of the button's
			/// flyout presenter style, which then has an owner to build against.
			/// </summary>
			private object __ResourceOwner_1;
			/// <summary>
			/// Holds the tree built by the most recent Build call; each call overwrites it.
			/// </summary>
			private global::Microsoft.UI.Xaml.UIElement __rootInstance = null;
			/// <summary>
			/// Builds and returns a new tree on every call, with its name scope and its Loading and
			/// Unloaded handlers already attached. The settings argument is not read in this method
			/// body.
			/// </summary>
			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				// One closure object per Build call; the delegates it supplies to the apply
				// handlers reach the builder through its two back references.
				var __closure = new rw();
				__closure.eff = this;
				__closure.__that = this;
				// The parameter has the same name as the field, so "this." is needed to store it;
				// without it the assignment would target the parameter and the field would stay
				// null.
				this.__ResourceOwner_1 = __ResourceOwner_1;
				// Each element is created with IsParsing set to true, then handed with an apply
				// handler to the XamlApply extension and wrapped in __PreserveProperties. The
				// button's style resource is a WeakResourceInitializer, so the style is produced
				// by the closure's initializer for the stored owner instead of being built here.
				// In the inner grid's MergedDictionaries, WinUI lookup checks the last dictionary
				// first. For example, a key defined in both Generic.xaml files resolves from the
				// Core one, and XamlControlsResources is used only for keys neither defines.
				__rootInstance = GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid() { IsParsing = true, Name = @"Root", Width = 24d, Height = 24d,
				Children =
				{
					GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Button() { IsParsing = true,
					Resources =
					{
						[@"HotReloadFlyoutPresenterStyle"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, new global::Uno.UI.Xaml.WeakResourceInitializer.ResourceInitializerWithOwner(__closure.egf))
					}
					, Name = @"HotReloadIcon" }, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler16(__closure.egh))),
					GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid() { IsParsing = true,
					Resources =
					{
						MergedDictionaries =
						{
							new global::Microsoft.UI.Xaml.Controls.XamlControlsResources(),
							global::Uno.UI.ResourceResolver.RetrieveDictionaryForSource(__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7, "Themes/Generic.xaml"),
							global::Uno.UI.ResourceResolver.RetrieveDictionaryForSource(@"ms-appx:///Uno.UI.HotDesign.Client.Core/Themes/Generic.xaml", "Themes/Generic.xaml"),
						}
					}
					,
					Children =
					{
						GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.TeachingTip() { IsParsing = true, Name = @"PART_LaunchHotReloadTeachingTip", Title = @"Uno Platform Studio", Content = @"Sign in or Sign up to access Hot Reload status.", ActionButtonContent = @"Open Uno Platform Studio" }, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler25(__closure.egn))),
						GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.TeachingTip() { IsParsing = true, Name = @"PART_MessageHotReloadTeachingTip" }, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler25(__closure.ego))),
					}
					}, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6((global::Microsoft.UI.Xaml.Controls.Grid __p1) => {
						// Sets the base URI before CreationComplete, so the grid's properties are
						// all in place when creation is marked complete.
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
						// Pairs with IsParsing = true in the initializer above and marks the end
						// of this grid's construction.
						__p1.CreationComplete();
					}
					))),
				}
				}, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(__closure.egp)));
				// Loading is hooked rather than Loaded, so resource bindings are refreshed before
				// the element finishes loading. Both handlers are attached on every Build call to
				// that call's new root.
				if(__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement s)
				{
					s.Loading += __UpdateBindingsAndResources;
					s.Unloaded += __StopTracking;
				}

				// Reuses a name scope the root may already carry from construction. The builder's
				// own scope is attached, with its owner set, only when GetNameScope returns null.
				if(__rootInstance is global::Microsoft.UI.Xaml.DependencyObject __depObj)
				{
					if(global::Microsoft.UI.Xaml.NameScope.GetNameScope(__depObj) is null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__depObj, __nameScope);
						__nameScope.Owner = __depObj;
					}

					// Gives the root a reference to this builder, so the builder's holders and
					// subjects can stay reachable from the root.
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(__depObj, this);
				}

				// The returned tree is the same object stored in __rootInstance, which is what the
				// Loading handler and name scope were attached to.
				return __rootInstance;
			}

			/// <summary>
			/// Each component property casts its holder's Instance to the declared type. A holder
			/// holding another type throws InvalidCastException on read, and a null Instance reads
			/// back as null.
			/// </summary>
			private global::Microsoft.UI.Xaml.Style _component_0
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Style)_component_0_Holder.Instance;
				}

				set
				{
					_component_0_Holder.Instance = value;
				}
			}

			private global::Microsoft.UI.Xaml.Controls.Button _component_1
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Button)_component_1_Holder.Instance;
				}

				set
				{
					_component_1_Holder.Instance = value;
				}
			}

			/// <summary>
			/// Components 8 through 14 are setters and follow the same holder pattern; they are
			/// refreshed in numeric order with the others on Loading.
			/// </summary>
			private global::Microsoft.UI.Xaml.Setter _component_10
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Setter)_component_10_Holder.Instance;
				}

				set
				{
					_component_10_Holder.Instance = value;
				}
			}

			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_10_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isParsing: true);
			private global::Microsoft.UI.Xaml.Setter _component_11
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Setter)_component_11_Holder.Instance;
				}

				set
				{
					_component_11_Holder.Instance = value;
				}
			}

			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_11_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isParsing: true);
			private global::Microsoft.UI.Xaml.Setter _component_12
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Setter)_component_12_Holder.Instance;
				}

				set
				{
					_component_12_Holder.Instance = value;
				}
			}

			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_12_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isParsing: true);
			private global::Microsoft.UI.Xaml.Setter _component_13
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Setter)_component_13_Holder.Instance;
				}

				set
				{
					_component_13_Holder.Instance = value;
				}
			}

			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_13_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isParsing: true);
			private global::Microsoft.UI.Xaml.Setter _component_14
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Setter)_component_14_Holder.Instance;
				}

				set
				{
					_component_14_Holder.Instance = value;
				}
			}

			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_14_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isParsing: true);
			private global::Microsoft.UI.Xaml.Controls.TextBlock _component_2
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_2_Holder.Instance;
				}

				set
				{
					_component_2_Holder.Instance = value;
				}
			}

			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isParsing: true);
			/// <summary>
			/// Typed as ItemsRepeater, so the holder's Instance must be one when this property is
			/// read.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.ItemsRepeater _component_3
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.ItemsRepeater)_component_3_Holder.Instance;
				}

				set
				{
					_component_3_Holder.Instance = value;
				}
			}

			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_3_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isParsing: true);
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

			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_4_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isParsing: true);
			/// <summary>
			/// The flyout is the one component refreshed together with another element; see the
			/// Loading handler below.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.Flyout _component_5
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Flyout)_component_5_Holder.Instance;
				}

				set
				{
					_component_5_Holder.Instance = value;
				}
			}

			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_5_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isParsing: true);
			private global::Microsoft.UI.Xaml.Controls.TeachingTip _component_6
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.TeachingTip)_component_6_Holder.Instance;
				}

				set
				{
					_component_6_Holder.Instance = value;
				}
			}

			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_6_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isParsing: true);
			private global::Microsoft.UI.Xaml.Controls.TeachingTip _component_7
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.TeachingTip)_component_7_Holder.Instance;
				}

				set
				{
					_component_7_Holder.Instance = value;
				}
			}

			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_7_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isParsing: true);
			private global::Microsoft.UI.Xaml.Setter _component_8
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Setter)_component_8_Holder.Instance;
				}

				set
				{
					_component_8_Holder.Instance = value;
				}
			}

			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_8_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isParsing: true);
			private global::Microsoft.UI.Xaml.Setter _component_9
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Setter)_component_9_Holder.Instance;
				}

				set
				{
					_component_9_Holder.Instance = value;
				}
			}

			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_9_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isParsing: true);
			/// <summary>
			/// Named elements are stored in a subject's ElementInstance instead of a field, and
			/// each subject is readonly and created with the builder. Anything given the subject
			/// object therefore sees the element once it is assigned, even if it took the subject
			/// before then.
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DownSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			/// <summary>
			/// Down, Error, Failed, Initializing, None, Ready, Success, Unknown, Unlicenced and
			/// Warning are VisualState entries. Result and Status are the VisualStateGroup entries;
			/// every one of them reads through its own subject.
			/// </summary>
			private global::Microsoft.UI.Xaml.VisualState Down
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)_DownSubject.ElementInstance;
				}

				set
				{
					_DownSubject.ElementInstance = value;
				}
			}

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ErrorSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualState Error
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)_ErrorSubject.ElementInstance;
				}

				set
				{
					_ErrorSubject.ElementInstance = value;
				}
			}

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _FailedSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualState Failed
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)_FailedSubject.ElementInstance;
				}

				set
				{
					_FailedSubject.ElementInstance = value;
				}
			}

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _FlyoutRootSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.Controls.Grid FlyoutRoot
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Grid)_FlyoutRootSubject.ElementInstance;
				}

				set
				{
					_FlyoutRootSubject.ElementInstance = value;
				}
			}

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _HotReloadIconSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			/// <summary>
			/// Button named HotReloadIcon in Build; its subject is distinct from the _component_1
			/// holder, although both are typed as Button.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.Button HotReloadIcon
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Button)_HotReloadIconSubject.ElementInstance;
				}

				set
				{
					_HotReloadIconSubject.ElementInstance = value;
				}
			}

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _InitializingSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualState Initializing
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)_InitializingSubject.ElementInstance;
				}

				set
				{
					_InitializingSubject.ElementInstance = value;
				}
			}

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NoEventsPlaceholderSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.Controls.TextBlock NoEventsPlaceholder
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.TextBlock)_NoEventsPlaceholderSubject.ElementInstance;
				}

				set
				{
					_NoEventsPlaceholderSubject.ElementInstance = value;
				}
			}

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NoneSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualState None
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)_NoneSubject.ElementInstance;
				}

				set
				{
					_NoneSubject.ElementInstance = value;
				}
			}

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_LaunchHotReloadTeachingTipSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			/// <summary>
			/// Matches the Name given to the first teaching tip in Build; the name string and this
			/// property's name must stay the same for name-based lookups to find it.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.TeachingTip PART_LaunchHotReloadTeachingTip
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.TeachingTip)_PART_LaunchHotReloadTeachingTipSubject.ElementInstance;
				}

				set
				{
					_PART_LaunchHotReloadTeachingTipSubject.ElementInstance = value;
				}
			}

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_MessageHotReloadTeachingTipSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			/// <summary>
			/// Matches the Name of the second teaching tip, which Build creates without a title or
			/// content of its own.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.TeachingTip PART_MessageHotReloadTeachingTip
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.TeachingTip)_PART_MessageHotReloadTeachingTipSubject.ElementInstance;
				}

				set
				{
					_PART_MessageHotReloadTeachingTipSubject.ElementInstance = value;
				}
			}

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ReadySubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualState Ready
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)_ReadySubject.ElementInstance;
				}

				set
				{
					_ReadySubject.ElementInstance = value;
				}
			}

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ResultSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			/// <summary>
			/// Typed as VisualStateGroup, unlike the VisualState properties around it; the cast
			/// fails if a state is stored here instead.
			/// </summary>
			private global::Microsoft.UI.Xaml.VisualStateGroup Result
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualStateGroup)_ResultSubject.ElementInstance;
				}

				set
				{
					_ResultSubject.ElementInstance = value;
				}
			}

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _RootSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			/// <summary>
			/// Matches the Name "Root" given to the outermost 24-by-24 grid in Build.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.Grid Root
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Grid)_RootSubject.ElementInstance;
				}

				set
				{
					_RootSubject.ElementInstance = value;
				}
			}

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _StatusSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualStateGroup Status
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualStateGroup)_StatusSubject.ElementInstance;
				}

				set
				{
					_StatusSubject.ElementInstance = value;
				}
			}

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _SuccessSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualState Success
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)_SuccessSubject.ElementInstance;
				}

				set
				{
					_SuccessSubject.ElementInstance = value;
				}
			}

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _UnknownSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualState Unknown
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)_UnknownSubject.ElementInstance;
				}

				set
				{
					_UnknownSubject.ElementInstance = value;
				}
			}

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _UnlicencedSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualState Unlicenced
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)_UnlicencedSubject.ElementInstance;
				}

				set
				{
					_UnlicencedSubject.ElementInstance = value;
				}
			}

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _WarningSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualState Warning
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)_WarningSubject.ElementInstance;
				}

				set
				{
					_WarningSubject.ElementInstance = value;
				}
			}

			/// <summary>
			/// Runs on the root's Loading event and refreshes resource bindings on all fifteen
			/// components, from 0 through 14. A component added later needs a line here, or its
			/// resource references are not refreshed on load.
			/// </summary>
			private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_2);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_3);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_4);
				// Unlike the other calls, the flyout's refresh passes the button component as a
				// second argument. That gives the flyout an element to resolve resources against.
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_5, _component_1);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_6);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_7);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_8);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_9);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_10);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_11);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_12);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_13);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_14);
			}

			private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}

			/// <summary>
			/// This builder's own name scope, kept separate from the other builder class's; Build
			/// attaches it to the root only when the root has none.
			/// </summary>
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			/// <summary>
			/// Backs the Style-typed component 0, which is refreshed first on Loading.
			/// </summary>
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isParsing: true);
			/// <summary>
			/// Backs the Button-typed component 1, which is refreshed on its own and again as the
			/// second argument of the flyout's refresh.
			/// </summary>
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isParsing: true);

			/// <summary>
			/// Holds one shared instance in efa and two static apply-handler delegate fields; its
			/// one method finishes a grid placed in a second row.
			/// </summary>
			[global::System.Serializable]
			internal sealed class rv
			{
				public static Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6 efb;
				public static Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6 efc;
				public static readonly rv efa = new rv();

				/// <summary>
				/// Places the grid in row 1 and sets its base URI before CreationComplete, as the
				/// inline handler in Build does. Rows count from zero, so row 1 is the second row
				/// of the parent grid.
				/// </summary>
				internal void efd(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
			}

			internal sealed partial class rw
			{
				/// <summary>
				/// Both back references are set to the building instance at the start of Build, so
				/// handlers can reach the builder's properties and resource owner from the closure.
				/// </summary>
				public __ResDicΞ24_StyΞ3_Set_ValΞ0_ConTem __that;
				public __ResDicΞ24_StyΞ3_Set_ValΞ0_ConTem eff;
				/// <summary>
				/// Delegate fields of the various XamlApplyHandler types that the closure can hold
				/// for use during construction; Build does not read them directly.
				/// </summary>
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler1 efg;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler12 efh;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler23 efi;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler12 efj;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6 efk;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler24 efl;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0 efm;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 efn;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0 efo;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 efp;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0 efq;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 efr;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0 efs;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 eft;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0 efu;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 efv;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0 efw;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 efx;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0 efy;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 efz;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8 ega;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 egb;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 egc;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 egd;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8 ege;
			}
		}
	}
}
