/*
 * Builds parts of two control templates for a design-time preview editor. In the first template,
 * xe's Build methods each take a ready element and register its name in gfy's name scope. They
 * also store the element on __that, bind its properties to the templated parent and attach two
 * visual state groups that show, hide or stretch the preview host. In the second template, Build
 * creates an overlay grid with two hidden button rows labelled "Edit Component" and "Back to
 * preview". It then hooks Loading and Unloaded on that root and installs its own name scope when
 * the root has none.
 */
namespace Uno.UI.HotDesign.Client.__Resources
{
	#pragma warning disable 1591

	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ61_StyΞ0_Set_ValΞ0_ConTem
		{
			internal sealed partial class xe
			{
				/// <summary>
				/// Sets up the ContentPresenter that displays the previewed content. The name is
				/// registered and the element stored on __that before any binding is added, so
				/// lookups by "PART_PreviewHost" succeed even while the bindings are being
				/// attached. All four bindings use the templated parent as their source, so the
				/// presenter follows that control's current values rather than copies.
				/// </summary>
				internal void BuildPreviewHost(global::Microsoft.UI.Xaml.Controls.ContentPresenter __instance)
				{
					// Registering under the exact part name is what lets code that looks the part
					// up by name find this presenter; a different spelling leaves that lookup
					// empty.
					gfy.__nameScope.RegisterName("PART_PreviewHost", __instance);
					__that.PART_PreviewHost = __instance;
					((global::Microsoft.UI.Xaml.UIElement)__instance).SetBinding(global::Microsoft.UI.Xaml.Controls.ContentPresenter.ContentProperty, new global::Microsoft.UI.Xaml.Data.Binding {Path = (global::Microsoft.UI.Xaml.PropertyPath)"Content", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
					((global::Microsoft.UI.Xaml.UIElement)__instance).SetBinding(global::Microsoft.UI.Xaml.Controls.ContentPresenter.ContentTemplateProperty, new global::Microsoft.UI.Xaml.Data.Binding {Path = (global::Microsoft.UI.Xaml.PropertyPath)"ContentTemplate", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
					((global::Microsoft.UI.Xaml.UIElement)__instance).SetBinding(global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty, new global::Microsoft.UI.Xaml.Data.Binding {Path = (global::Microsoft.UI.Xaml.PropertyPath)"Padding", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
					((global::Microsoft.UI.Xaml.UIElement)__instance).SetBinding(global::Microsoft.UI.Xaml.Controls.ContentPresenter.ContentTransitionsProperty, new global::Microsoft.UI.Xaml.Data.Binding {Path = (global::Microsoft.UI.Xaml.PropertyPath)"ContentTransitions", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
					// Relative resource paths used by this element resolve against the shared base
					// URI.
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__instance, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					// Called only after the name, the field and every binding are in place, so
					// creation finishes on a fully configured element.
					__instance.CreationComplete();
				}

				/// <summary>
				/// The overlay grid gets no bindings; it is only named, stored on __that and
				/// finished.
				/// </summary>
				internal void BuildPreviewOverlay(global::Microsoft.UI.Xaml.Controls.Grid __instance)
				{
					gfy.__nameScope.RegisterName("PART_PreviewOverlay", __instance);
					__that.PART_PreviewOverlay = __instance;
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__instance, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__instance.CreationComplete();
				}

				/// <summary>
				/// Both bindings read from the templated parent. Setting the control's Visibility
				/// to Collapsed therefore collapses this background grid too, and changing the
				/// control's Background repaints it.
				/// </summary>
				internal void BuildRootBackground(global::Microsoft.UI.Xaml.Controls.Grid __instance)
				{
					gfy.__nameScope.RegisterName("RootBackground", __instance);
					__that.RootBackground = __instance;
					((global::Microsoft.UI.Xaml.UIElement)__instance).SetBinding(global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, new global::Microsoft.UI.Xaml.Data.Binding {Path = (global::Microsoft.UI.Xaml.PropertyPath)"Background", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
					((global::Microsoft.UI.Xaml.UIElement)__instance).SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, new global::Microsoft.UI.Xaml.Data.Binding {Path = (global::Microsoft.UI.Xaml.PropertyPath)"Visibility", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__instance, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__instance.CreationComplete();
				}

				/// <summary>
				/// Builds both visual state groups for this grid and attaches them in one call at
				/// the end. Each state and group is first handed to XamlApply with a handler that
				/// names it and stores it. Only then is it added to its parent collection, so a
				/// group holds states that are already set up. Handlers kept in fields with ??= are
				/// created on the first call and reused on later calls.
				/// </summary>
				internal void BuildPreviewStatesHost(global::Microsoft.UI.Xaml.Controls.Grid __instance)
				{
					// Exactly two slots: index 0 holds the intro group and index 1 holds the page
					// group.
					var __groups = new global::Microsoft.UI.Xaml.VisualStateGroup[2];

					var __introStates = new global::Microsoft.UI.Xaml.VisualStateGroup { Name = "PreviewIntroStates" };
					var __introVisible = new global::Microsoft.UI.Xaml.VisualState { Name = "PreviewIntroVisible" };
					// A StateTrigger set up by a handler from xd is what can activate
					// PreviewIntroVisible without an explicit state change.
					__introVisible.StateTriggers.Add(GlobalStaticResources.__PreserveProperties(
						Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
							new global::Microsoft.UI.Xaml.StateTrigger(),
							xd.gfu ??= new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33(xd.gft.gfw))));
					gfz ??= new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(BuildPreviewIntroVisible);
					__introStates.States.Add(GlobalStaticResources.__PreserveProperties(
						Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__introVisible, gfz)));
					gga ??= new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8(BuildPreviewIntroStates);
					__groups[0] = GlobalStaticResources.__PreserveProperties(
						Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__introStates, gga));

					// ControlPreviewState has no trigger and no setters. When it is the current
					// state, the preview host keeps its own alignment instead of the stretched one
					// that PagePreviewState applies.
					var __pageStates = new global::Microsoft.UI.Xaml.VisualStateGroup { Name = "PagePreviewStates" };
					var __controlState = new global::Microsoft.UI.Xaml.VisualState { Name = "ControlPreviewState" };
					ggb ??= new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(BuildControlPreviewState);
					__pageStates.States.Add(GlobalStaticResources.__PreserveProperties(
						Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__controlState, ggb)));
					var __pageState = new global::Microsoft.UI.Xaml.VisualState { Name = "PagePreviewState" };
					// Only PagePreviewState carries a trigger in this group, so whether the page
					// layout applies depends on that trigger's condition.
					__pageState.StateTriggers.Add(GlobalStaticResources.__PreserveProperties(
						Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
							new global::Microsoft.UI.Xaml.StateTrigger(),
							xd.gfv ??= new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33(xd.gft.gfx))));
					ggc ??= new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7(BuildPagePreviewState);
					__pageStates.States.Add(GlobalStaticResources.__PreserveProperties(
						Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__pageState, ggc)));
					ggd ??= new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8(BuildPagePreviewStates);
					__groups[1] = GlobalStaticResources.__PreserveProperties(
						Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__pageStates, ggd));

					// Attaching both groups at once means they exist before the grid finishes
					// creation on the next lines.
					global::Microsoft.UI.Xaml.VisualStateManager.SetVisualStateGroups(__instance, __groups);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__instance, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__instance.CreationComplete();
				}

				/// <summary>
				/// The state's setters are not added right away. They are built inside a callback
				/// handed to SetVisualStateLazy, so a state that is never used never has its setter
				/// created.
				/// </summary>
				internal void BuildPreviewIntroVisible(global::Microsoft.UI.Xaml.VisualState __instance)
				{
					gfy.__nameScope.RegisterName("PreviewIntroVisible", __instance);
					__that.PreviewIntroVisible = __instance;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__instance, () =>
					{
						// The Name is set again inside the callback so the state still carries its
						// name when the callback fills it.
						__instance.Name = "PreviewIntroVisible";
						((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__instance.Setters).Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter 
										{ 
											// Targets the preview host through its subject rather
											// than the element itself, so the setter can point at
											// the presenter even if the presenter is created after
											// this state. While this state is active, the
											// previewed content is hidden.
											Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(gfy._PART_PreviewHostSubject, (global::Microsoft.UI.Xaml.PropertyPath)"Visibility"), 
											Value = (object)"Collapsed", 
										}));
						return;
					});
				}

				/// <summary>
				/// The group is only named and stored; its single state was added before this
				/// handler runs.
				/// </summary>
				internal void BuildPreviewIntroStates(global::Microsoft.UI.Xaml.VisualStateGroup __instance)
				{
					gfy.__nameScope.RegisterName("PreviewIntroStates", __instance);
					__that.PreviewIntroStates = __instance;
				}

				/// <summary>
				/// No setters are added, so this state only needs a name and a stored reference.
				/// </summary>
				internal void BuildControlPreviewState(global::Microsoft.UI.Xaml.VisualState __instance)
				{
					gfy.__nameScope.RegisterName("ControlPreviewState", __instance);
					__that.ControlPreviewState = __instance;
				}

				/// <summary>
				/// Like PreviewIntroVisible, this state fills its setters inside a callback handed
				/// to SetVisualStateLazy instead of at build time.
				/// </summary>
				internal void BuildPagePreviewState(global::Microsoft.UI.Xaml.VisualState __instance)
				{
					gfy.__nameScope.RegisterName("PagePreviewState", __instance);
					__that.PagePreviewState = __instance;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__instance, () =>
					{
						__instance.Name = "PagePreviewState";
						((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__instance.Setters).Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter 
										{ 
											// The two Stretch setters make the preview host fill
											// the space given to it on both axes while the page
											// state is active. Leaving this state drops both
											// setters together.
											Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(gfy._PART_PreviewHostSubject, (global::Microsoft.UI.Xaml.PropertyPath)"HorizontalAlignment"), 
											Value = (object)"Stretch", 
										}));
						((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__instance.Setters).Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter 
										{ 
											Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(gfy._PART_PreviewHostSubject, (global::Microsoft.UI.Xaml.PropertyPath)"VerticalAlignment"), 
											Value = (object)"Stretch", 
										}));
						return;
					});
				}

				/// <summary>
				/// Named and stored only; both of its states were added in BuildPreviewStatesHost
				/// before this handler was applied.
				/// </summary>
				internal void BuildPagePreviewStates(global::Microsoft.UI.Xaml.VisualStateGroup __instance)
				{
					gfy.__nameScope.RegisterName("PagePreviewStates", __instance);
					__that.PagePreviewStates = __instance;
				}
			}
		}

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
		public partial class __ResDicΞ63_StyΞ0_Set_ValΞ0_ConTem
		{
			/// <summary>
			/// Holds the assembly root prefix; the full base URI below extends it with the theme
			/// file path.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";
			/// <summary>
			/// Set from the Build parameter, so it holds whichever resource owner the most recent
			/// Build call passed.
			/// </summary>
			private object __ResourceOwner_1;
			/// <summary>
			/// Stays null until Build runs and is replaced on each later call.
			/// </summary>
			private global::Microsoft.UI.Xaml.UIElement? __rootInstance = null;
			/// <summary>
			/// Creates the template's visual tree and returns its root grid. A fresh scope object
			/// is given this instance as both ggy and __that, so its handlers store named elements
			/// back on this builder. Each element is created with IsParsing set and then passed to
			/// XamlApply with a handler from that scope.
			/// </summary>
			public global::Microsoft.UI.Xaml.UIElement? Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				var __scope = new xi();
				__scope.ggy = this;
				__scope.__that = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;
				// The root grid's two children are the edit-component row and the back-to-preview
				// row. Both start Collapsed, so nothing in the overlay shows until something
				// changes their Visibility.
				__rootInstance = GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid
				{
					IsParsing = true,
					Name = "PART_OverlayBackground",
					Children =
					{
						GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid
						{
							IsParsing = true,
							Name = "EditPreviewComponentGrid",
							Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
							ColumnDefinitions =
							{
								new global::Microsoft.UI.Xaml.Controls.ColumnDefinition { Width = new global::Microsoft.UI.Xaml.GridLength(1d, global::Microsoft.UI.Xaml.GridUnitType.Auto) },
								new global::Microsoft.UI.Xaml.Controls.ColumnDefinition { Width = new global::Microsoft.UI.Xaml.GridLength(1d, global::Microsoft.UI.Xaml.GridUnitType.Auto) },
								new global::Microsoft.UI.Xaml.Controls.ColumnDefinition { Width = new global::Microsoft.UI.Xaml.GridLength(2d, global::Microsoft.UI.Xaml.GridUnitType.Pixel) },
							},
							Children =
							{
								GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Button
								{
									IsParsing = true,
									Content = GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.PathIcon { IsParsing = true }, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler15(__scope.ghe))),
								}, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler16(__scope.ghf))),
								GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock
								{
									IsParsing = true,
									Text = "Edit Component",
								}, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler12(__scope.ghg))),
							}
						}, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(__scope.ghh))),
						GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid
						{
							IsParsing = true,
							Name = "BackToPreviewGrid",
							Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
							ColumnDefinitions =
							{
								new global::Microsoft.UI.Xaml.Controls.ColumnDefinition { Width = new global::Microsoft.UI.Xaml.GridLength(1d, global::Microsoft.UI.Xaml.GridUnitType.Auto) },
								new global::Microsoft.UI.Xaml.Controls.ColumnDefinition { Width = new global::Microsoft.UI.Xaml.GridLength(1d, global::Microsoft.UI.Xaml.GridUnitType.Auto) },
								new global::Microsoft.UI.Xaml.Controls.ColumnDefinition { Width = new global::Microsoft.UI.Xaml.GridLength(2d, global::Microsoft.UI.Xaml.GridUnitType.Pixel) },
							},
							Children =
							{
								GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Button
								{
									IsParsing = true,
									Content = GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.PathIcon { IsParsing = true }, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler15(__scope.ghi))),
								}, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler16(__scope.ghj))),
								GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock
								{
									IsParsing = true,
									Text = "Back to preview",
								}, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler12(__scope.ghk))),
							}
						}, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(__scope.ghl))),
					}
				}, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(__scope.ghm)));
				// The root is always a Grid and therefore a FrameworkElement, so both event
				// handlers are always attached. Loading refreshes resource bindings before each
				// display.
				if (__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement __fe)
				{
					__fe.Loading += __UpdateBindingsAndResources;
					__fe.Unloaded += __StopTracking;
				}
				if (__rootInstance is global::Microsoft.UI.Xaml.DependencyObject __d)
				{
					// An existing name scope on the root is kept. In that case this builder's
					// scope is not installed and its Owner stays unset.
					if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(__d) is null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__d, __nameScope);
						__nameScope.Owner = __d;
					}
					// Attaches a reference to this builder on the root element, tying the builder
					// and its handlers to the tree it produced.
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(__d, this);
				}
				return __rootInstance;
			}
			// Helper fields used by bindings
			private global::Microsoft.UI.Xaml.Controls.PathIcon _component_0
			{
				get => (global::Microsoft.UI.Xaml.Controls.PathIcon)_component_0_Holder.Instance;
				set => _component_0_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Controls.Button _component_1
			{
				get => (global::Microsoft.UI.Xaml.Controls.Button)_component_1_Holder.Instance;
				set => _component_1_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Controls.TextBlock _component_2
			{
				get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_2_Holder.Instance;
				set => _component_2_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Controls.Grid _component_3
			{
				get => (global::Microsoft.UI.Xaml.Controls.Grid)_component_3_Holder.Instance;
				set => _component_3_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Controls.PathIcon _component_4
			{
				get => (global::Microsoft.UI.Xaml.Controls.PathIcon)_component_4_Holder.Instance;
				set => _component_4_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Controls.Button _component_5
			{
				get => (global::Microsoft.UI.Xaml.Controls.Button)_component_5_Holder.Instance;
				set => _component_5_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Controls.TextBlock _component_6
			{
				get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_6_Holder.Instance;
				set => _component_6_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Controls.Grid _component_7
			{
				get => (global::Microsoft.UI.Xaml.Controls.Grid)_component_7_Holder.Instance;
				set => _component_7_Holder.Instance = value;
			}
			/// <summary>
			/// Each named element is reached through its subject's ElementInstance, and the cast
			/// fixes the expected type. BackToPreviewGrid, EditPreviewComponentGrid and
			/// PART_OverlayBackground match names given in Build.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.Grid BackToPreviewGrid
			{
				get => (global::Microsoft.UI.Xaml.Controls.Grid)_BackToPreviewGridSubject.ElementInstance;
				set => _BackToPreviewGridSubject.ElementInstance = value;
			}
			private global::Microsoft.UI.Xaml.VisualState BackToPreviewGridVisible
			{
				get => (global::Microsoft.UI.Xaml.VisualState)_BackToPreviewGridVisibleSubject.ElementInstance;
				set => _BackToPreviewGridVisibleSubject.ElementInstance = value;
			}
			private global::Microsoft.UI.Xaml.VisualStateGroup BackgroundOverlayBrushes
			{
				get => (global::Microsoft.UI.Xaml.VisualStateGroup)_BackgroundOverlayBrushesSubject.ElementInstance;
				set => _BackgroundOverlayBrushesSubject.ElementInstance = value;
			}
			private global::Microsoft.UI.Xaml.Controls.Grid EditPreviewComponentGrid
			{
				get => (global::Microsoft.UI.Xaml.Controls.Grid)_EditPreviewComponentGridSubject.ElementInstance;
				set => _EditPreviewComponentGridSubject.ElementInstance = value;
			}
			private global::Microsoft.UI.Xaml.VisualState EditPreviewComponentGridVisible
			{
				get => (global::Microsoft.UI.Xaml.VisualState)_EditPreviewComponentGridVisibleSubject.ElementInstance;
				set => _EditPreviewComponentGridVisibleSubject.ElementInstance = value;
			}
			private global::Microsoft.UI.Xaml.VisualStateGroup OverlayButtons
			{
				get => (global::Microsoft.UI.Xaml.VisualStateGroup)_OverlayButtonsSubject.ElementInstance;
				set => _OverlayButtonsSubject.ElementInstance = value;
			}
			private global::Microsoft.UI.Xaml.VisualState OverlayVisible
			{
				get => (global::Microsoft.UI.Xaml.VisualState)_OverlayVisibleSubject.ElementInstance;
				set => _OverlayVisibleSubject.ElementInstance = value;
			}
			private global::Microsoft.UI.Xaml.Controls.Grid PART_OverlayBackground
			{
				get => (global::Microsoft.UI.Xaml.Controls.Grid)_PART_OverlayBackgroundSubject.ElementInstance;
				set => _PART_OverlayBackgroundSubject.ElementInstance = value;
			}
			/// <summary>
			/// Runs on every Loading of the root, not just the first. It refreshes resource-based
			/// values on all eight component elements, so a resource that changed while the tree
			/// was detached is picked up when the tree returns.
			/// </summary>
			private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_2);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_3);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_4);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_5);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_6);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_7);
			}
			private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}
		}
	}
}
