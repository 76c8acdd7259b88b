/*
 * Builds the parts of a drill-down card data template. A TemplateBuilder receives each element as
 * it is created, stores it on the template instance, gives it bindings and resources, and
 * registers the named elements in the instance's shared NameScope. The root grid gets one visual
 * state group, PreviewDisplayStates, whose states are switched by StateTriggers bound to
 * HasChildCards, IsMultiPreview and IsSinglePreview on the data context. Those states do not hold
 * direct element references. Their setters are added lazily and reach the panels and the subtitle
 * through the ElementNameSubject fields, so a builder's __that and owner must be set before any
 * Apply method runs.
 */
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace Uno.UI.HotDesign.Client.Controls
{
    partial class PreviewsSummaryView 
	{
		private partial class __PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904
		{
			public partial class __UseCon_ResΞ1_DatTem
			{

				/// <summary>
				/// Default constructor
				/// </summary>
				public __UseCon_ResΞ1_DatTem()
				{
				}

				/// <summary>
				/// Holds the names registered by the Apply methods (the panels, the subtitle, the
				/// four states and the group) for this template instance. The two StackLayouts do
				/// not register a name; they are instead given this scope through
				/// NameScope.SetNameScope.
				/// </summary>
				private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
				/// <summary>
				/// The eight holders are all created with the same true argument when the instance
				/// is constructed. They therefore exist before any builder method runs.
				/// </summary>
				readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
				readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
				readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
				readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_3_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
				readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_4_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
				readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_5_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
				readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_6_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
				readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_7_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
				/// <summary>
				/// Targets for visual state setters, created empty with the parameterless
				/// constructor. The grouped, multi-preview and single-preview states read the
				/// GroupedPreviewsPanel, MultiPreviewPanel, SinglePreviewBorder and
				/// DrilldownSubtitle subjects when their lazy setters are built.
				/// </summary>
				private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DrilldownDefaultStateSubject = new();
				private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DrilldownGroupedStateSubject = new();
				private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DrilldownMultiPreviewStateSubject = new();
				private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DrilldownSinglePreviewStateSubject = new();
				private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DrilldownSubtitleSubject = new();
				private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _GroupedPreviewsPanelSubject = new();
				private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _MultiPreviewPanelSubject = new();
				private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PreviewDisplayStatesSubject = new();
				private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _SinglePreviewBorderSubject = new();
				/// <summary>
				/// Unlike the other subjects, this one is constructed with a flag and the element
				/// name SummaryRoot.
				/// </summary>
				private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _SummaryRootSubject = new(true, "SummaryRoot");

				internal sealed partial class TemplateBuilder
				{
					/// <summary>
					/// Apply methods write element references into __that, and read the name scope
					/// and subjects from owner. Both must be assigned before the first Apply call,
					/// or the first dereference throws a NullReferenceException.
					/// </summary>
					public __UseCon_ResΞ1_DatTem __that;
					public __UseCon_ResΞ1_DatTem owner;

					/// <summary>
					/// Stores the layout as _component_0 and attaches the owner's name scope
					/// instead of registering a name. Spacing is looked up as a static, not theme,
					/// resource under ThumbnailSpacing.
					/// </summary>
					internal void ApplyChildCardsLayout(global::Microsoft.UI.Xaml.Controls.StackLayout __p1)
					{
						__that._component_0 = __p1;
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_0, owner.__nameScope);
						// ApplyVisiblePreviewsLayout uses the same ThumbnailSpacing key, so the
						// child-card and visible-preview rows keep matching spacing unless one key
						// is changed.
						global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.StackLayout.SpacingProperty, "ThumbnailSpacing", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
					}

					internal void ApplyChildCardsRepeater(global::Microsoft.UI.Xaml.Controls.ItemsRepeater __p1)
					{
						__that._component_1 = __p1;
						// The binding has a path but no Source, so ItemsSource follows ChildCards
						// on the repeater's data context and updates whenever that context
						// changes.
						__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsRepeater.ItemsSourceProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "ChildCards" });
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Uno.UI.HotDesign.Client/Controls/PreviewsSummaryView.xaml");
						// CreationComplete comes after the binding and the base URI are set, in
						// keeping with the other Apply methods that call it.
						__p1.CreationComplete();
					}

					internal void ApplyGroupedPreviewsPanel(global::Microsoft.UI.Xaml.Controls.Grid __p1)
					{
						// The name is registered before the field is assigned. Later lookups of
						// GroupedPreviewsPanel in owner's scope find this grid.
						owner.__nameScope.RegisterName("GroupedPreviewsPanel", __p1);
						__that.GroupedPreviewsPanel = __p1;
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Uno.UI.HotDesign.Client/Controls/PreviewsSummaryView.xaml");
						__p1.CreationComplete();
					}

					/// <summary>
					/// Same pattern as ApplyChildCardsLayout, stored as _component_2, for the
					/// repeater that lists VisiblePreviews.
					/// </summary>
					internal void ApplyVisiblePreviewsLayout(global::Microsoft.UI.Xaml.Controls.StackLayout __p1)
					{
						__that._component_2 = __p1;
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_2, owner.__nameScope);
						global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.StackLayout.SpacingProperty, "ThumbnailSpacing", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
					}

					internal void ApplyVisiblePreviewsRepeater(global::Microsoft.UI.Xaml.Controls.ItemsRepeater __p1)
					{
						__that._component_3 = __p1;
						// ItemsSource follows VisiblePreviews on the data context, while the
						// grouped repeater follows ChildCards.
						__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsRepeater.ItemsSourceProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "VisiblePreviews" });
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Uno.UI.HotDesign.Client/Controls/PreviewsSummaryView.xaml");
						__p1.CreationComplete();
					}

					internal void ApplyMultiPreviewPanel(global::Microsoft.UI.Xaml.Controls.Grid __p1)
					{
						// MultiPreviewPanel is made visible only by the DrilldownMultiPreviewState
						// setters.
						owner.__nameScope.RegisterName("MultiPreviewPanel", __p1);
						__that.MultiPreviewPanel = __p1;
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Uno.UI.HotDesign.Client/Controls/PreviewsSummaryView.xaml");
						__p1.CreationComplete();
					}

					internal void ApplySinglePreviewBorder(global::Microsoft.UI.Xaml.Controls.Border __p1)
					{
						// SinglePreviewBorder is made visible only by the
						// DrilldownSinglePreviewState setters.
						owner.__nameScope.RegisterName("SinglePreviewBorder", __p1);
						__that.SinglePreviewBorder = __p1;
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Uno.UI.HotDesign.Client/Controls/PreviewsSummaryView.xaml");
						__p1.CreationComplete();
					}

					/// <summary>
					/// Places the area in grid row 0. The background is applied as a theme
					/// resource, while corner radius, margin, padding and minimum height come from
					/// static resources.
					/// </summary>
					internal void ApplyPreviewArea(global::Microsoft.UI.Xaml.Controls.Border __p1)
					{
						__that._component_4 = __p1;
						global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 0);
						// The theme flag is true only for this brush, so the canvas background is
						// resolved as a theme resource and the layout values are not.
						global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "HD_CanvasBackgroundBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
						global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Border.CornerRadiusProperty, "ChildrenContainerCornerRadius", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
						global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty, "ChildrenContainerMargin", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
						global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Border.PaddingProperty, "ChildrenContainerPadding", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
						global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.MinHeightProperty, "PreviewAreaMinHeight", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Uno.UI.HotDesign.Client/Controls/PreviewsSummaryView.xaml");
						__p1.CreationComplete();
					}

					internal void ApplyTitleText(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
					{
						__that._component_5 = __p1;
						// Text follows Title on the data context. Style and foreground are applied
						// after the binding, and the foreground is a theme brush.
						__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "Title" });
						global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_BodyTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
						global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "TextFillColorPrimaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Uno.UI.HotDesign.Client/Controls/PreviewsSummaryView.xaml");
						__p1.CreationComplete();
					}

					/// <summary>
					/// The subtitle is the only element here that is both stored as a component
					/// (_component_6) and registered by name, because the grouped and multi-preview
					/// states target it.
					/// </summary>
					internal void ApplyDrilldownSubtitle(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
					{
						__that._component_6 = __p1;
						owner.__nameScope.RegisterName("DrilldownSubtitle", __p1);
						__that.DrilldownSubtitle = __p1;
						// The subtitle text is bound to Subtitle, but whether it shows depends on
						// the active visual state.
						__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "Subtitle" });
						global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_HintTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
						global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "TextFillColorSecondaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Uno.UI.HotDesign.Client/Controls/PreviewsSummaryView.xaml");
						__p1.CreationComplete();
					}

					/// <summary>
					/// Builds the PreviewDisplayStates group with four states in this order:
					/// default, grouped, multi-preview and single-preview. Each state passes
					/// through XamlApply with its matching Apply method, which registers its name.
					/// The finished group then passes through ApplyPreviewDisplayStates, and the
					/// group array is attached to this grid.
					/// </summary>
					internal void ApplyRootGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1)
					{
						var displayStates = new global::Microsoft.UI.Xaml.VisualStateGroup { Name = "PreviewDisplayStates" };

						// The default state gets no trigger and, in ApplyDrilldownDefaultState, no
						// setters. While it is current, none of the Visible overrides from the
						// other states apply.
						var defaultState = new global::Microsoft.UI.Xaml.VisualState();
						defaultState.Name = "DrilldownDefaultState";
						displayStates.States.Add(GlobalStaticResources.__PreserveProperties(PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904_XamlApply(defaultState, ApplyDrilldownDefaultState)));

						var groupedState = new global::Microsoft.UI.Xaml.VisualState { Name = "DrilldownGroupedState" };
						// The trigger lambda is static and captures nothing. IsActive binds to
						// HasChildCards on the data context, so the grouped state is activated
						// when that value is true.
						groupedState.StateTriggers.Add(GlobalStaticResources.__PreserveProperties(PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904_XamlApply(new global::Microsoft.UI.Xaml.StateTrigger(), static trigger =>
						{
							trigger.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "HasChildCards" });
						})));
						displayStates.States.Add(GlobalStaticResources.__PreserveProperties(PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904_XamlApply(groupedState, ApplyDrilldownGroupedState)));

						var multiPreviewState = new global::Microsoft.UI.Xaml.VisualState { Name = "DrilldownMultiPreviewState" };
						// IsMultiPreview drives this trigger in the same way.
						multiPreviewState.StateTriggers.Add(GlobalStaticResources.__PreserveProperties(PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904_XamlApply(new global::Microsoft.UI.Xaml.StateTrigger(), static trigger =>
						{
							trigger.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "IsMultiPreview" });
						})));
						displayStates.States.Add(GlobalStaticResources.__PreserveProperties(PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904_XamlApply(multiPreviewState, ApplyDrilldownMultiPreviewState)));

						var singlePreviewState = new global::Microsoft.UI.Xaml.VisualState { Name = "DrilldownSinglePreviewState" };
						// IsSinglePreview drives this trigger.
						singlePreviewState.StateTriggers.Add(GlobalStaticResources.__PreserveProperties(PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904_XamlApply(new global::Microsoft.UI.Xaml.StateTrigger(), static trigger =>
						{
							trigger.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "IsSinglePreview" });
						})));
						displayStates.States.Add(GlobalStaticResources.__PreserveProperties(PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904_XamlApply(singlePreviewState, ApplyDrilldownSinglePreviewState)));

						// The array holds one group, PreviewDisplayStates, so every state switch
						// on this grid happens within that single group.
						var visualStateGroups = new global::Microsoft.UI.Xaml.VisualStateGroup[]
						{
							GlobalStaticResources.__PreserveProperties(PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904_XamlApply(displayStates, ApplyPreviewDisplayStates)),
						};
						global::Microsoft.UI.Xaml.VisualStateManager.SetVisualStateGroups(__p1, visualStateGroups);
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Uno.UI.HotDesign.Client/Controls/PreviewsSummaryView.xaml");
						__p1.CreationComplete();
					}

					/// <summary>
					/// Only registers the name and stores the state. No setters are attached, so
					/// this state leaves element visibility at its base values.
					/// </summary>
					internal void ApplyDrilldownDefaultState(global::Microsoft.UI.Xaml.VisualState __p1)
					{
						owner.__nameScope.RegisterName("DrilldownDefaultState", __p1);
						__that.DrilldownDefaultState = __p1;
					}

					internal void ApplyDrilldownGroupedState(global::Microsoft.UI.Xaml.VisualState __p1)
					{
						owner.__nameScope.RegisterName("DrilldownGroupedState", __p1);
						__that.DrilldownGroupedState = __p1;
						// The setters are built inside a lazy callback rather than immediately,
						// and the callback sets the Name again before adding them. Example: with
						// HasChildCards true, this state's setters set both GroupedPreviewsPanel
						// and DrilldownSubtitle to Visible.
						global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
						{
							__p1.Name = "DrilldownGroupedState";
							// The setter targets the panel through owner's subject and the
							// Visibility property path, with the value given as the string
							// Visible.
							__p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(owner._GroupedPreviewsPanelSubject, "Visibility"), Value = "Visible" }));
							__p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(owner._DrilldownSubtitleSubject, "Visibility"), Value = "Visible" }));
						});
					}

					internal void ApplyDrilldownMultiPreviewState(global::Microsoft.UI.Xaml.VisualState __p1)
					{
						owner.__nameScope.RegisterName("DrilldownMultiPreviewState", __p1);
						__that.DrilldownMultiPreviewState = __p1;
						// Built lazily like the grouped state. It shows MultiPreviewPanel and the
						// subtitle, so the subtitle appears in both the grouped and the
						// multi-preview layouts.
						global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
						{
							__p1.Name = "DrilldownMultiPreviewState";
							__p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(owner._MultiPreviewPanelSubject, "Visibility"), Value = "Visible" }));
							__p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(owner._DrilldownSubtitleSubject, "Visibility"), Value = "Visible" }));
						});
					}

					internal void ApplyDrilldownSinglePreviewState(global::Microsoft.UI.Xaml.VisualState __p1)
					{
						owner.__nameScope.RegisterName("DrilldownSinglePreviewState", __p1);
						__that.DrilldownSinglePreviewState = __p1;
						// Built lazily like the other triggered states. This state adds one
						// setter, which shows SinglePreviewBorder and leaves the subtitle
						// untouched.
						global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
						{
							__p1.Name = "DrilldownSinglePreviewState";
							__p1.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(owner._SinglePreviewBorderSubject, "Visibility"), Value = "Visible" }));
						});
					}

					/// <summary>
					/// Called on the group after its four states have been added in ApplyRootGrid.
					/// It registers the group under PreviewDisplayStates and stores it on __that.
					/// </summary>
					internal void ApplyPreviewDisplayStates(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
					{
						owner.__nameScope.RegisterName("PreviewDisplayStates", __p1);
						__that.PreviewDisplayStates = __p1;
					}
				}
			}
		}
    }
}
