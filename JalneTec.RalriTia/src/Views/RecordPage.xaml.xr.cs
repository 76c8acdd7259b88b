/*
 * Sets up the named controls of a record page, one element per Initialize method. Each method
 * receives an element that already exists, and registers it by name in the name scope reached
 * through dsd when the element has a name. It keeps the element on one or more fields of __that,
 * places it in a grid cell, binds its properties to paths that resolve against the data context,
 * and applies named style, font or brush resources. The methods share no state beyond __that and
 * that name scope. Inside each method that finishes with CreationComplete, that call comes last,
 * after every binding and resource has been set.
 */
using System;
using Windows.UI;
using Windows.UI.Text;
using Microsoft.UI.Xaml;

namespace JalneTec.RalriTia.Views {
    public sealed partial class RecordPage : global::Microsoft.UI.Xaml.Controls.Page, global::JalneTec.RalriTia.Services.IFocusableItemsProvider {
        /// <summary>
        /// Declares the operations a bindings object for this page exposes: initialize, update,
        /// refresh resources, stop tracking, and a load notice that takes an element name.
        /// </summary>
        private interface IRecordPage_Bindings {
            void Initialize();
            void Update();
            void UpdateResources();
            void StopTracking();
            void NotifyXLoad(string name);
        }
        private sealed partial class fu {
            /// <summary>
            /// The button's Command binds to the path ChangeTrigger, while the other buttons bind
            /// to paths ending in Command, so the data context must expose a property with exactly
            /// this name.
            /// </summary>
            internal void InitializeChangeTriggerButton(global::Microsoft.UI.Xaml.Controls.Button __p1)
            {
            dsd.__nameScope.RegisterName("ChangeTriggerButton", __p1 );
            __that.ChangeTriggerButton = __p1;
            // A Binding given only a Path reads from the element's DataContext, so the command is
            // resolved whenever that context is set or changes.
            __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, (global::Microsoft.UI.Xaml.Data.BindingBase) new global::Microsoft.UI.Xaml.Data.Binding { Path = "ChangeTrigger" });
            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_RecordPage_2e363986f88ba94078a028ea56ecb877); __p1.CreationComplete();
            }
            /// <summary>
            /// This element lands in two fields, _component_8 and InputMappingContainer, and its
            /// name is registered in between, so both fields refer to the same instance.
            /// </summary>
            internal void InitializeInputMappingContainer(global::Microsoft.UI.Xaml.Controls.ContentControl __p1)
            {
            __that._component_8 = __p1;
            dsd.__nameScope.RegisterName("InputMappingContainer", __p1 );
            __that.InputMappingContainer = __p1;
            // Grid indices are zero-based, so column 2 with row 1 puts the container in the third
            // column of the second row of its parent grid.
            global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 2);
            global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
            ((global::Microsoft.UI.Xaml.FrameworkElement)__p1).Tapped += new __RecordPage_2e363986f88ba94078a028ea56ecb877.__PagΞ0_GriΞ1_GriΞ5_ConCon_Tap_Tapped_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)dsd).WeakReference).Invoke;
            // The style is looked up by the key FocusVisualContentControl as a static resource,
            // not a theme resource, within the shared parse context.
            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "FocusVisualContentControl", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::JalneTec.RalriTia.UnoHost.GlobalStaticResources.__ParseContext_);
            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_RecordPage_2e363986f88ba94078a028ea56ecb877); __p1.CreationComplete();
            }
            /// <summary>
            /// The preview, stop and record buttons follow the same pattern: a name, a field on
            /// __that, and a Command binding to their own path.
            /// </summary>
            internal void InitializePreviewButton(global::Microsoft.UI.Xaml.Controls.Button __p1)
            {
            dsd.__nameScope.RegisterName("PreviewButton", __p1 );
            __that.PreviewButton = __p1;
            __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, (global::Microsoft.UI.Xaml.Data.BindingBase) new global::Microsoft.UI.Xaml.Data.Binding { Path = "PreviewCommand" });
            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_RecordPage_2e363986f88ba94078a028ea56ecb877); __p1.CreationComplete();
            }
            internal void InitializeStopButton(global::Microsoft.UI.Xaml.Controls.Button __p1)
            {
            dsd.__nameScope.RegisterName("StopButton", __p1 );
            __that.StopButton = __p1;
            __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, (global::Microsoft.UI.Xaml.Data.BindingBase) new global::Microsoft.UI.Xaml.Data.Binding { Path = "StopCommand" });
            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_RecordPage_2e363986f88ba94078a028ea56ecb877); __p1.CreationComplete();
            }
            internal void InitializeRecordButton(global::Microsoft.UI.Xaml.Controls.Button __p1)
            {
            dsd.__nameScope.RegisterName("RecordButton", __p1 );
            __that.RecordButton = __p1;
            __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, (global::Microsoft.UI.Xaml.Data.BindingBase) new global::Microsoft.UI.Xaml.Data.Binding { Path = "RecordCommand" });
            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_RecordPage_2e363986f88ba94078a028ea56ecb877); __p1.CreationComplete();
            }
            /// <summary>
            /// Besides its command, this button binds Visibility directly to SaveCueVisible with no
            /// converter, so that property must yield a value Visibility accepts.
            /// </summary>
            internal void InitializeSaveCueButton(global::Microsoft.UI.Xaml.Controls.Button __p1)
            {
            dsd.__nameScope.RegisterName("SaveCueButton", __p1 );
            __that.SaveCueButton = __p1;
            __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, (global::Microsoft.UI.Xaml.Data.BindingBase) new global::Microsoft.UI.Xaml.Data.Binding { Path = "SaveCueCommand" });
            __p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, (global::Microsoft.UI.Xaml.Data.BindingBase) new global::Microsoft.UI.Xaml.Data.Binding { Path = "SaveCueVisible" });
            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_RecordPage_2e363986f88ba94078a028ea56ecb877); __p1.CreationComplete();
            }
            /// <summary>
            /// Same shape as the save cue button, with its command and visibility coming from the
            /// SaveSnapshot paths.
            /// </summary>
            internal void InitializeSaveSnapshotButton(global::Microsoft.UI.Xaml.Controls.Button __p1)
            {
            dsd.__nameScope.RegisterName("SaveSnapshotButton", __p1 );
            __that.SaveSnapshotButton = __p1;
            __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, (global::Microsoft.UI.Xaml.Data.BindingBase) new global::Microsoft.UI.Xaml.Data.Binding { Path = "SaveSnapshotCommand" });
            __p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, (global::Microsoft.UI.Xaml.Data.BindingBase) new global::Microsoft.UI.Xaml.Data.Binding { Path = "SaveSnapshotVisible" });
            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_RecordPage_2e363986f88ba94078a028ea56ecb877); __p1.CreationComplete();
            }
            /// <summary>
            /// A Run gets no base URI or CreationComplete call here; it only receives its text
            /// binding to MonitorIP and the bold font family resource.
            /// </summary>
            internal void InitializeMonitorIPRun(global::Microsoft.UI.Xaml.Documents.Run __p1)
            {
            __that._component_9 = __p1;
            __p1.SetBinding(global::Microsoft.UI.Xaml.Documents.Run.TextProperty, (global::Microsoft.UI.Xaml.Data.BindingBase) new global::Microsoft.UI.Xaml.Data.Binding { Path = "MonitorIP" });
            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Documents.TextElement.FontFamilyProperty, "MaterialBoldFontFamily", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::JalneTec.RalriTia.UnoHost.GlobalStaticResources.__ParseContext_);
            }
            /// <summary>
            /// The text block that contains the MonitorIP run is stored in _component_10 and is not
            /// registered by name.
            /// </summary>
            internal void InitializeMonitorIPText(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
            {
            __that._component_10 = __p1;
            // Visibility binds to the same MonitorIP path as the run's text, passed through the
            // StringToVisibilityConverter resource, so the block's visibility follows the same
            // string it displays.
            __p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, (global::Microsoft.UI.Xaml.Data.BindingBase) new global::Microsoft.UI.Xaml.Data.Binding { Path = "MonitorIP" , Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)(object)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("StringToVisibilityConverter", typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), global::JalneTec.RalriTia.UnoHost.GlobalStaticResources.__ParseContext_) });
            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "MaterialWeightLightTextStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::JalneTec.RalriTia.UnoHost.GlobalStaticResources.__ParseContext_);
            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_RecordPage_2e363986f88ba94078a028ea56ecb877); __p1.CreationComplete();
            }
            internal void InitializeMonitorSourceRun(global::Microsoft.UI.Xaml.Documents.Run __p1)
            {
            __that._component_11 = __p1;
            __p1.SetBinding(global::Microsoft.UI.Xaml.Documents.Run.TextProperty, (global::Microsoft.UI.Xaml.Data.BindingBase) new global::Microsoft.UI.Xaml.Data.Binding { Path = "MonitorSource" });
            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Documents.TextElement.FontFamilyProperty, "MaterialBoldFontFamily", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::JalneTec.RalriTia.UnoHost.GlobalStaticResources.__ParseContext_);
            }
            /// <summary>
            /// Mirrors the MonitorIP text block, with the MonitorSource path driving both the run
            /// text and this block's visibility through the same converter and light text style.
            /// </summary>
            internal void InitializeMonitorSourceText(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
            {
            __that._component_12 = __p1;
            __p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, (global::Microsoft.UI.Xaml.Data.BindingBase) new global::Microsoft.UI.Xaml.Data.Binding { Path = "MonitorSource" , Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)(object)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("StringToVisibilityConverter", typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), global::JalneTec.RalriTia.UnoHost.GlobalStaticResources.__ParseContext_) });
            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "MaterialWeightLightTextStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::JalneTec.RalriTia.UnoHost.GlobalStaticResources.__ParseContext_);
            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_RecordPage_2e363986f88ba94078a028ea56ecb877); __p1.CreationComplete();
            }
            /// <summary>
            /// This border is neither registered by name nor stored on __that. It only gets column
            /// 1, that is the second column, a Tapped handler, and a Visibility binding.
            /// </summary>
            internal void InitializeTriggerButtonBorder(global::Microsoft.UI.Xaml.Controls.Border __p1)
            {
            global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
            ((global::Microsoft.UI.Xaml.FrameworkElement)__p1).Tapped += new __RecordPage_2e363986f88ba94078a028ea56ecb877.__PagΞ0_GriΞ1_GriΞ9_GriΞ2_GriΞ1_Bor_Tap_Tapped_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)dsd).WeakReference).Invoke;
            // TriggerButtonVisibility is bound directly to Visibility without a converter.
            __p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, (global::Microsoft.UI.Xaml.Data.BindingBase) new global::Microsoft.UI.Xaml.Data.Binding { Path = "TriggerButtonVisibility" });
            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_RecordPage_2e363986f88ba94078a028ea56ecb877); __p1.CreationComplete();
            }
            /// <summary>
            /// The list sits in column 1, row 1, which is the second column of the second row,
            /// beside the input container in the third column of that row.
            /// </summary>
            internal void InitializeUniverseDataList(global::Microsoft.UI.Xaml.Controls.ListView __p1)
            {
            dsd.__nameScope.RegisterName("UniverseDataList", __p1 );
            __that.UniverseDataList = __p1;
            global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
            global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
            // ItemsSource binds to UniverseItems, so the list shows whatever collection the data
            // context exposes under that path.
            __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsControl.ItemsSourceProperty, (global::Microsoft.UI.Xaml.Data.BindingBase) new global::Microsoft.UI.Xaml.Data.Binding { Path = "UniverseItems" });
            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_RecordPage_2e363986f88ba94078a028ea56ecb877); __p1.CreationComplete();
            }
            internal void InitializeFontIcon(global::Microsoft.UI.Xaml.Controls.FontIcon __p1)
            {
            __that._component_13 = __p1;
            // The font family is applied as a theme resource (isThemeResourceExtension true),
            // unlike the static lookups used for styles elsewhere in this class.
            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.FontIcon.FontFamilyProperty, "SymbolThemeFontFamily", isThemeResourceExtension: true, isHotReloadSupported: false, context: global::JalneTec.RalriTia.UnoHost.GlobalStaticResources.__ParseContext_);
            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_RecordPage_2e363986f88ba94078a028ea56ecb877); __p1.CreationComplete();
            }
            /// <summary>
            /// The footer is the only custom control here; it is named, stored on __that, and given
            /// no bindings.
            /// </summary>
            internal void InitializeFooter(global::JalneTec.RalriTia.Controls.FooterControl __p1)
            {
            dsd.__nameScope.RegisterName("Footer", __p1 );
            __that.Footer = __p1;
            // Row 2 is the third row, below the list and input container, which both sit in row 1.
            global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 2);
            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_RecordPage_2e363986f88ba94078a028ea56ecb877); __p1.CreationComplete();
            }
            internal void InitializePage(global::Microsoft.UI.Xaml.Controls.Page __p1)
            {
            __that._component_14 = __p1;
            // The page background comes from ApplicationPageBackgroundThemeBrush as a theme
            // resource and is applied before CreationComplete, like every other resource in this
            // class.
            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "ApplicationPageBackgroundThemeBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: global::JalneTec.RalriTia.UnoHost.GlobalStaticResources.__ParseContext_);
            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_RecordPage_2e363986f88ba94078a028ea56ecb877); __p1.CreationComplete();
            }
        }
    }
}
