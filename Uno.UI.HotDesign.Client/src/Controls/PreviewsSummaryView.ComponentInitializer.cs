#pragma warning disable 108 // new keyword hiding
namespace Uno.UI.HotDesign.Client.Controls
{
    internal sealed partial class PreviewsSummaryView : global::Microsoft.UI.Xaml.Controls.UserControl
    {
        private partial class __PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904
        {
            public partial class __UseConΞ0_GriΞ3_ScrVieΞ0_IteRep_IteTemΞ0_DatTemΞ0_ButΞ0_Gri_PoiWheCha_PointerWheelChanged_Handler 
            {
                /// <summary>
                /// Forwards pointer-wheel events to the view's CarouselArea_PointerWheelChanged,
                /// passing sender and args through unchanged. The as cast and ?. mean that when
                /// Target is null or is not a PreviewsSummaryView, the event is dropped without
                /// throwing.
                /// </summary>
                public void Invoke(object sender, global::Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e) => (gsz.Target as PreviewsSummaryView)?.CarouselArea_PointerWheelChanged(sender, e);
            }
        }
        /// <summary>
        /// IL2026 and IL2111 are trimming-analysis warnings, and these attributes suppress them for
        /// the whole class. DebuggerNonUserCode makes the debugger step over this class.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        private class PreviewsSummaryView_Bindings : global::Uno.UI.HotDesign.Client.Controls.PreviewsSummaryView.IPreviewsSummaryView_Bindings
        {
            /// <summary>
            /// Owner is the only state this class holds. Every interface method reads the view
            /// through it, so it must be the same instance whose _component_ fields the Apply
            /// methods filled.
            /// </summary>
            private global::Uno.UI.HotDesign.Client.Controls.PreviewsSummaryView Owner { get; set; }

            public PreviewsSummaryView_Bindings(global::Uno.UI.HotDesign.Client.Controls.PreviewsSummaryView owner)
            {
                Owner = owner;
            }

            void global::Uno.UI.HotDesign.Client.Controls.PreviewsSummaryView.IPreviewsSummaryView_Bindings.NotifyXLoad(string name)
            {
            }

            void global::Uno.UI.HotDesign.Client.Controls.PreviewsSummaryView.IPreviewsSummaryView_Bindings.Initialize()
            {
            }

            void global::Uno.UI.HotDesign.Client.Controls.PreviewsSummaryView.IPreviewsSummaryView_Bindings.Update()
            {
                PreviewsSummaryView that = Owner;
            }

            /// <summary>
            /// Walks the stored elements in index order and asks BindingHelper to refresh their
            /// resource-backed values, such as the brushes and styles set in the Apply methods
            /// below.
            /// </summary>
            void global::Uno.UI.HotDesign.Client.Controls.PreviewsSummaryView.IPreviewsSummaryView_Bindings.UpdateResources()
            {
                PreviewsSummaryView that = Owner;
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(that._component_0);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(that._component_1);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(that._component_2);
                // _component_3 is the StaggeredLayout and _component_4 the mosaic ItemsRepeater.
                // The layout is passed together with that repeater, and the next line then
                // refreshes the repeater on its own.
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(that._component_3, that._component_4);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(that._component_4);
                // Same pairing for the UniformGridLayout (_component_5) and the drilldown repeater
                // (_component_6).
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(that._component_5, that._component_6);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(that._component_6);
                // Same pairing for the StackLayout (_component_7) and the carousel repeater
                // (_component_8).
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(that._component_7, that._component_8);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(that._component_9);
            }

            void global::Uno.UI.HotDesign.Client.Controls.PreviewsSummaryView.IPreviewsSummaryView_Bindings.StopTracking()
            {
                PreviewsSummaryView that = Owner;
            }
        }

        private sealed partial class XamlComponentInitializer
        {
            public XamlComponentInitializer()
            {
            }

            /// <summary>
            /// Binds Text to BackLabel on the inherited DataContext, since the Binding gives only a
            /// Path with no source. Applies the multiline label style with isThemeResourceExtension
            /// false. The element goes into _component_0 but is not registered by name.
            /// </summary>
            internal void ApplyBackLabel(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
            {
                __that._component_0 = __p1;
                __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "BackLabel" });
                ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_LabelMultilineTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
                // Gives the element the base Uri shared by every element of this view, against
                // which its relative resource references resolve.
                FrameworkElementHelper.SetBaseUri(__p1, __baseUri_PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904);
                // Called last in each element's Apply method, once bindings, resources and base
                // Uri are set. The layout Apply methods have no such call because layouts are not
                // FrameworkElements.
                __p1.CreationComplete();
            }

            /// <summary>
            /// Registers the button under BackButton in the owner's name scope and also assigns the
            /// BackButton field, so a lookup by name and direct field access return the same
            /// instance. Column 0 places it beside HeaderTitle in column 1. Command follows
            /// NavigateBackCommand on the DataContext, so no command runs when the view model lacks
            /// that property.
            /// </summary>
            internal void ApplyBackButton(global::Microsoft.UI.Xaml.Controls.Button __p1)
            {
                __that._component_1 = __p1;
                NameScopeOwner.__nameScope.RegisterName("BackButton", __p1);
                __that.BackButton = __p1;
                global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 0);
                __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "NavigateBackCommand" });
                // These three brushes are applied with isThemeResourceExtension true. The styles
                // in this file are applied with it false.
                ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Control.BackgroundProperty, "HD_BackgroundBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
                ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Control.BorderBrushProperty, "SurfaceStrokeColorFlyoutBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
                ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Control.ForegroundProperty, "TextFillColorPrimaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
                FrameworkElementHelper.SetBaseUri(__p1, __baseUri_PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904);
                __p1.CreationComplete();
            }

            /// <summary>
            /// Registered by name and on its field like BackButton. Text follows the view model's
            /// Title, and the medium title style and the primary text brush are applied from
            /// resources.
            /// </summary>
            internal void ApplyHeaderTitle(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
            {
                __that._component_2 = __p1;
                NameScopeOwner.__nameScope.RegisterName("HeaderTitle", __p1);
                __that.HeaderTitle = __p1;
                global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
                __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "Title" });
                ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_TitleMediumTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
                ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "TextFillColorPrimaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
                FrameworkElementHelper.SetBaseUri(__p1, __baseUri_PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904);
                __p1.CreationComplete();
            }

            /// <summary>
            /// MinCardWidth drives the desired column width and CardSpacing drives both spacings.
            /// UniformGridLayout reads the same keys, so changing either resource changes both
            /// layouts. No name, base Uri or CreationComplete applies here.
            /// </summary>
            internal void ApplyStaggeredLayout(global::Uno.UI.HotDesign.CommunityToolkit.Controls.StaggeredLayout __p1)
            {
                __that._component_3 = __p1;
                ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Uno.UI.HotDesign.CommunityToolkit.Controls.StaggeredLayout.DesiredColumnWidthProperty, "MinCardWidth", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
                ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Uno.UI.HotDesign.CommunityToolkit.Controls.StaggeredLayout.ColumnSpacingProperty, "CardSpacing", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
                ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Uno.UI.HotDesign.CommunityToolkit.Controls.StaggeredLayout.RowSpacingProperty, "CardSpacing", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
            }

            /// <summary>
            /// Shows SummaryCards with CompactMosaicCardTemplate. The drilldown and carousel
            /// repeaters bind the same SummaryCards path, so all three show one collection and
            /// differ in template and layout.
            /// </summary>
            internal void ApplyMosaicRepeater(global::Microsoft.UI.Xaml.Controls.ItemsRepeater __p1)
            {
                __that._component_4 = __p1;
                __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsRepeater.ItemsSourceProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "SummaryCards" });
                ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.ItemsRepeater.ItemTemplateProperty, "CompactMosaicCardTemplate", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
                FrameworkElementHelper.SetBaseUri(__p1, __baseUri_PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904);
                __p1.CreationComplete();
            }

            /// <summary>
            /// Registers GridPanel by name and on its field but stores no _component_ entry, so
            /// UpdateResources never touches the panel itself. Row 1 is shared with
            /// DrilldownGridPanel and CarouselPanel. With horizontal scrolling disabled, the
            /// ScrollViewer measures its content against the viewport width, and only vertical
            /// scrolling appears, when the content is taller than the viewport.
            /// </summary>
            internal void ApplyGridPanel(global::Microsoft.UI.Xaml.Controls.ScrollViewer __p1)
            {
                NameScopeOwner.__nameScope.RegisterName("GridPanel", __p1);
                __that.GridPanel = __p1;
                global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
                global::Microsoft.UI.Xaml.Controls.ScrollViewer.SetVerticalScrollBarVisibility(__p1, global::Microsoft.UI.Xaml.Controls.ScrollBarVisibility.Auto);
                global::Microsoft.UI.Xaml.Controls.ScrollViewer.SetHorizontalScrollBarVisibility(__p1, global::Microsoft.UI.Xaml.Controls.ScrollBarVisibility.Disabled);
                FrameworkElementHelper.SetBaseUri(__p1, __baseUri_PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904);
                __p1.CreationComplete();
            }

            /// <summary>
            /// Each card is at least MinCardWidth wide and MinCardHeight tall. Both minimum
            /// spacings use CardSpacing, as in StaggeredLayout.
            /// </summary>
            internal void ApplyUniformGridLayout(global::Microsoft.UI.Xaml.Controls.UniformGridLayout __p1)
            {
                __that._component_5 = __p1;
                ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.UniformGridLayout.MinItemWidthProperty, "MinCardWidth", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
                ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.UniformGridLayout.MinItemHeightProperty, "MinCardHeight", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
                ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.UniformGridLayout.MinColumnSpacingProperty, "CardSpacing", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
                ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.UniformGridLayout.MinRowSpacingProperty, "CardSpacing", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
            }

            /// <summary>
            /// Same SummaryCards source as the mosaic repeater, but each card is rendered with
            /// DrilldownCardTemplate.
            /// </summary>
            internal void ApplyDrilldownRepeater(global::Microsoft.UI.Xaml.Controls.ItemsRepeater __p1)
            {
                __that._component_6 = __p1;
                __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsRepeater.ItemsSourceProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "SummaryCards" });
                ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.ItemsRepeater.ItemTemplateProperty, "DrilldownCardTemplate", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
                FrameworkElementHelper.SetBaseUri(__p1, __baseUri_PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904);
                __p1.CreationComplete();
            }

            /// <summary>
            /// Configured like GridPanel, in row 1 with automatic vertical and disabled horizontal
            /// scrolling. Only the registered name and the target field differ.
            /// </summary>
            internal void ApplyDrilldownGridPanel(global::Microsoft.UI.Xaml.Controls.ScrollViewer __p1)
            {
                NameScopeOwner.__nameScope.RegisterName("DrilldownGridPanel", __p1);
                __that.DrilldownGridPanel = __p1;
                global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
                global::Microsoft.UI.Xaml.Controls.ScrollViewer.SetVerticalScrollBarVisibility(__p1, global::Microsoft.UI.Xaml.Controls.ScrollBarVisibility.Auto);
                global::Microsoft.UI.Xaml.Controls.ScrollViewer.SetHorizontalScrollBarVisibility(__p1, global::Microsoft.UI.Xaml.Controls.ScrollBarVisibility.Disabled);
                FrameworkElementHelper.SetBaseUri(__p1, __baseUri_PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904);
                __p1.CreationComplete();
            }

            /// <summary>
            /// Sets only the spacing between stacked cards, from the same CardSpacing key the other
            /// two layouts use.
            /// </summary>
            internal void ApplyStackLayout(global::Microsoft.UI.Xaml.Controls.StackLayout __p1)
            {
                __that._component_7 = __p1;
                ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.StackLayout.SpacingProperty, "CardSpacing", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
            }

            /// <summary>
            /// Unlike the mosaic and drilldown repeaters, this method applies no ItemTemplate
            /// resource. It only binds SummaryCards and completes creation.
            /// </summary>
            internal void ApplyCarouselRepeater(global::Microsoft.UI.Xaml.Controls.ItemsRepeater __p1)
            {
                __that._component_8 = __p1;
                __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsRepeater.ItemsSourceProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "SummaryCards" });
                FrameworkElementHelper.SetBaseUri(__p1, __baseUri_PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904);
                __p1.CreationComplete();
            }

            /// <summary>
            /// Same row and scroll settings as GridPanel and DrilldownGridPanel, registered as
            /// CarouselPanel.
            /// </summary>
            internal void ApplyCarouselPanel(global::Microsoft.UI.Xaml.Controls.ScrollViewer __p1)
            {
                NameScopeOwner.__nameScope.RegisterName("CarouselPanel", __p1);
                __that.CarouselPanel = __p1;
                global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
                global::Microsoft.UI.Xaml.Controls.ScrollViewer.SetVerticalScrollBarVisibility(__p1, global::Microsoft.UI.Xaml.Controls.ScrollBarVisibility.Auto);
                global::Microsoft.UI.Xaml.Controls.ScrollViewer.SetHorizontalScrollBarVisibility(__p1, global::Microsoft.UI.Xaml.Controls.ScrollBarVisibility.Disabled);
                FrameworkElementHelper.SetBaseUri(__p1, __baseUri_PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904);
                __p1.CreationComplete();
            }

            /// <summary>
            /// __that is dereferenced by every Apply method, so it must be assigned before the
            /// first Apply call. The Apply methods do not check it for null.
            /// </summary>
            public global::Uno.UI.HotDesign.Client.Controls.PreviewsSummaryView __that;
            /// <summary>
            /// Supplies the name scope where BackButton, HeaderTitle and the three panels are
            /// registered. Like __that, it must be set before any Apply method that registers a
            /// name.
            /// </summary>
            public global::Uno.UI.HotDesign.Client.Controls.PreviewsSummaryView NameScopeOwner;
            public global::Uno.UI.HotDesign.Client.Controls.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.XamlApplyHandler12 ApplyHandler1;
            public global::Uno.UI.HotDesign.Client.Controls.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.XamlApplyHandler12 ApplyHandler2;
            public global::Uno.UI.HotDesign.Client.Controls.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.XamlApplyHandler12 ApplyHandler3;
            public global::Uno.UI.HotDesign.Client.Controls.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.XamlApplyHandler15 ApplyHandler4;
            public global::Uno.UI.HotDesign.Client.Controls.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.XamlApplyHandler12 ApplyHandler5;
            public global::Uno.UI.HotDesign.Client.Controls.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.XamlApplyHandler12 ApplyHandler6;
            public global::Uno.UI.HotDesign.Client.Controls.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.XamlApplyHandler15 ApplyHandler7;
        }

        [global::System.Serializable]
        private sealed class StaticXamlHelpers
        {
            /// <summary>
            /// The helpers use only their parameter and keep no instance state, so one shared
            /// instance serves every trigger.
            /// </summary>
            public static readonly StaticXamlHelpers Instance = new();

            public StaticXamlHelpers()
            {
            }

            /// <summary>
            /// Ties the trigger's IsActive to IsCarouselLayout on the trigger's DataContext, so the
            /// trigger follows that flag as it changes.
            /// </summary>
            internal void BindCarouselLayoutTrigger(global::Microsoft.UI.Xaml.StateTrigger __p1)
            {
                __p1.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "IsCarouselLayout" });
            }

            /// <summary>
            /// Same pattern, with IsActive following IsDrilldownLevel.
            /// </summary>
            internal void BindDrilldownLevelTrigger(global::Microsoft.UI.Xaml.StateTrigger __p1)
            {
                __p1.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "IsDrilldownLevel" });
            }

            /// <summary>
            /// Same pattern, with IsActive following HasBackButton.
            /// </summary>
            internal void BindBackButtonTrigger(global::Microsoft.UI.Xaml.StateTrigger __p1)
            {
                __p1.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "HasBackButton" });
            }

            public static global::Uno.UI.Xaml.WeakResourceInitializer.ResourceInitializerWithOwner ResourceInitializer1;
            public static global::Uno.UI.Xaml.WeakResourceInitializer.ResourceInitializerWithOwner ResourceInitializer2;
            public static global::Uno.UI.HotDesign.Client.Controls.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.XamlApplyHandler2 ApplyHandler1;
            public static global::Uno.UI.HotDesign.Client.Controls.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.XamlApplyHandler4 ApplyHandler2;
            public static global::Uno.UI.HotDesign.Client.Controls.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.XamlApplyHandler6 ApplyHandler3;
            public static global::Uno.UI.HotDesign.Client.Controls.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.XamlApplyHandler13 ApplyHandler4;
            public static global::Uno.UI.HotDesign.Client.Controls.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.XamlApplyHandler13 ApplyHandler5;
            public static global::Uno.UI.HotDesign.Client.Controls.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.XamlApplyHandler13 ApplyHandler6;
            public static global::Uno.UI.HotDesign.Client.Controls.PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904XamlApplyExtensions.XamlApplyHandler16 ApplyHandler7;
        }
    }
}
