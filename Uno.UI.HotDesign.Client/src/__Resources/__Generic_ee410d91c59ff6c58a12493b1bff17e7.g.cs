#pragma warning disable 108

namespace Uno.UI.HotDesign.Client.__Resources
{
    internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
    {
        public partial class __ResDicΞ72_StyΞ5_Set_ValΞ0_ConTem
        {
            private void ApplyInteractiveModeButton(global::Microsoft.UI.Xaml.Controls.CheckBox __instance)
            {
                _component_3 = __instance;
                __nameScope.RegisterName("InteractiveModeButton", __instance);
                InteractiveModeButton = __instance;
                __instance.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton.IsCheckedProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "IsInteractiveMode" });
                __instance.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "SelectVisualModeCommand" });
                global::Microsoft.UI.Xaml.Controls.ToolTipService.SetToolTip(__instance, "Enter Interactive Mode");
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__instance, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_SegmentedCheckboxStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());

                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__instance, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                __instance.CreationComplete();
            }

            private void ApplyButtonsPanel(global::Microsoft.UI.Xaml.Controls.StackPanel __instance)
            {
                _component_4 = __instance;
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__instance, global::Microsoft.UI.Xaml.Controls.StackPanel.BorderBrushProperty, "ControlStrokeColorDefaultBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__instance, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "ControlAltFillColorSecondaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());

                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__instance, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                __instance.CreationComplete();
            }

            private void ApplyUndoIcon(global::Microsoft.UI.Xaml.Controls.PathIcon __instance)
            {
                _component_5 = __instance;
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__instance, global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, "HD_Icon_Undo", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());

                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__instance, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                __instance.CreationComplete();
            }

            private void ApplyRevertButton(global::Microsoft.UI.Xaml.Controls.Button __instance)
            {
                _component_6 = __instance;
                __nameScope.RegisterName("PART_RevertButton", __instance);
                PART_RevertButton = __instance;
                __instance.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "RevertLastChangeCommand" });
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__instance, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "SecondaryToolingButtonStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
                __instance.SetBinding(global::Microsoft.UI.Xaml.Controls.Control.IsEnabledProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "CanRevert" });
                global::Microsoft.UI.Xaml.Controls.ToolTipService.SetToolTip(__instance, "Undo");

                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__instance, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                __instance.CreationComplete();
            }

            private void ApplyRedoIcon(global::Microsoft.UI.Xaml.Controls.PathIcon __instance)
            {
                _component_7 = __instance;
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__instance, global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, "HD_Icon_Redo", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());

                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__instance, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                __instance.CreationComplete();
            }

            private void ApplyRestoreButton(global::Microsoft.UI.Xaml.Controls.Button __instance)
            {
                _component_8 = __instance;
                __nameScope.RegisterName("PART_RestoreButton", __instance);
                PART_RestoreButton = __instance;
                __instance.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "RestoreLastChangeCommand" });
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__instance, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "SecondaryToolingButtonStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
                __instance.SetBinding(global::Microsoft.UI.Xaml.Controls.Control.IsEnabledProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "CanRestore" });
                global::Microsoft.UI.Xaml.Controls.ToolTipService.SetToolTip(__instance, "Redo");

                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__instance, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                __instance.CreationComplete();
            }

            private void ApplyZoomSizeFlyout(global::Uno.UI.HotDesign.Client.Controls.ZoomSizeFlyout __instance)
            {
                _component_9 = __instance;
                global::Microsoft.UI.Xaml.NameScope.SetNameScope(this._component_9, __nameScope);
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__instance, global::Microsoft.UI.Xaml.Controls.Flyout.FlyoutPresenterStyleProperty, "HD_FlyoutToolBarPresenterStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
            }

            private void ApplyZoomSizeFlyoutIcon(global::Microsoft.UI.Xaml.Controls.PathIcon __instance)
            {
                _component_11 = __instance;
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__instance, global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, "HD_Icon_ZoomSizeFlyout", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());

                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__instance, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                __instance.CreationComplete();
            }

            private void ApplyZoomFlyoutButton(global::Microsoft.UI.Xaml.Controls.Button __instance)
            {
                _component_10 = __instance;
                __nameScope.RegisterName("ZoomFlyoutButton", __instance);
                ZoomFlyoutButton = __instance;
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__instance, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "SecondaryToolingButtonStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
                __instance.SetBinding(global::Microsoft.UI.Xaml.UIElement.DataContextProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "ZoomFlyoutViewModel" });
                global::Microsoft.UI.Xaml.Controls.ToolTipService.SetToolTip(__instance, "Form factor and Zoom");

                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__instance, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                __instance.CreationComplete();
            }

            private void ApplyThemeSwitcherMoonIcon(global::Microsoft.UI.Xaml.Controls.PathIcon __instance)
            {
                _component_12 = __instance;
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__instance, global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, "HD_Icon_ThemeSwitcherMoon", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());

                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__instance, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                __instance.CreationComplete();
            }

            private void ApplyThemeToggleButton(global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton __instance)
            {
                _component_13 = __instance;
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__instance, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ToolingToggleButtonStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
                __instance.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton.IsCheckedProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "ZoomFlyoutViewModel.IsDark", Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay });
                global::Microsoft.UI.Xaml.Controls.ToolTipService.SetToolTip(__instance, "Toggle Theme");
                global::Uno.Themes.ControlExtensions.SetAlternateContent(__instance, GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.PathIcon()
                {
                    IsParsing = true
                }, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler15(ApplyThemeSwitcherSunIcon))));

                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__instance, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                __instance.CreationComplete();
            }

            private void ApplyThemeSwitcherSunIcon(global::Microsoft.UI.Xaml.Controls.PathIcon __instance)
            {
                _component_14 = __instance;
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__instance, global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, "HD_Icon_ThemeSwitcherSun", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__instance, global::Microsoft.UI.Xaml.Controls.IconElement.ForegroundProperty, "TextFillColorPrimaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());

                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__instance, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                __instance.CreationComplete();
            }

            private void ApplyToolbarButtonsContainer(global::Microsoft.UI.Xaml.Controls.Grid __instance)
            {
                __nameScope.RegisterName("ToolbarButtonsContainer", __instance);
                ToolbarButtonsContainer = __instance;

                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__instance, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                __instance.CreationComplete();
            }

            private void ApplyHotReloadStatusPresenter(global::Microsoft.UI.Xaml.Controls.ContentPresenter __instance)
            {
                __nameScope.RegisterName("PART_HotReloadStatusPresenter", __instance);
                PART_HotReloadStatusPresenter = __instance;
                global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__instance, 1);

                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__instance, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                __instance.CreationComplete();
            }

            private void ApplyShowToolsInAppMenuItem(global::Microsoft.UI.Xaml.Controls.ToggleMenuFlyoutItem __instance)
            {
                _component_15 = __instance;
                __instance.SetBinding(global::Microsoft.UI.Xaml.Controls.ToggleMenuFlyoutItem.IsCheckedProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "ShowToolsInApp", Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay });
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__instance, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_ToggleMenuFlyoutItemStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());

                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__instance, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                __instance.CreationComplete();
            }

            private void ApplyPanelsMenuSeparator(global::Microsoft.UI.Xaml.Controls.MenuFlyoutSeparator __instance)
            {
                _component_16 = __instance;
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__instance, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_MenuFlyoutSeparatorStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());

                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__instance, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                __instance.CreationComplete();
            }

            private void ApplyToggleAllMenuItem(global::Microsoft.UI.Xaml.Controls.ToggleMenuFlyoutItem __instance)
            {
                _component_17 = __instance;
                __nameScope.RegisterName("ToggleAllMenuItem", __instance);
                ToggleAllMenuItem = __instance;
                __instance.SetBinding(global::Microsoft.UI.Xaml.Controls.ToggleMenuFlyoutItem.IsCheckedProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "AllVisible", Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay });
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__instance, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_ToggleMenuFlyoutItemStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());

                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__instance, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                __instance.CreationComplete();
            }

            private void ApplyToggleToolboxMenuItem(global::Microsoft.UI.Xaml.Controls.ToggleMenuFlyoutItem __instance)
            {
                _component_18 = __instance;
                __nameScope.RegisterName("ToggleToolboxMenuItem", __instance);
                ToggleToolboxMenuItem = __instance;
                __instance.SetBinding(global::Microsoft.UI.Xaml.Controls.ToggleMenuFlyoutItem.IsCheckedProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "ToolboxVisible", Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay });
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__instance, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_ToggleMenuFlyoutItemStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());

                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__instance, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                __instance.CreationComplete();
            }

            private void ApplyToggleElementsMenuItem(global::Microsoft.UI.Xaml.Controls.ToggleMenuFlyoutItem __instance)
            {
                _component_19 = __instance;
                __nameScope.RegisterName("ToggleElementsMenuItem", __instance);
                ToggleElementsMenuItem = __instance;
                __instance.SetBinding(global::Microsoft.UI.Xaml.Controls.ToggleMenuFlyoutItem.IsCheckedProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "TreeVisible", Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay });
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__instance, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_ToggleMenuFlyoutItemStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());

                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__instance, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                __instance.CreationComplete();
            }

            private void ApplyTogglePropertiesMenuItem(global::Microsoft.UI.Xaml.Controls.ToggleMenuFlyoutItem __instance)
            {
                _component_20 = __instance;
                __nameScope.RegisterName("TogglePropertiesMenuItem", __instance);
                TogglePropertiesMenuItem = __instance;
                __instance.SetBinding(global::Microsoft.UI.Xaml.Controls.ToggleMenuFlyoutItem.IsCheckedProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "PropertiesVisible", Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay });
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__instance, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_ToggleMenuFlyoutItemStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());

                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__instance, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                __instance.CreationComplete();
            }

            private void ApplyWebsiteMenuSeparator(global::Microsoft.UI.Xaml.Controls.MenuFlyoutSeparator __instance)
            {
                _component_21 = __instance;
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__instance, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_MenuFlyoutSeparatorStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());

                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__instance, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                __instance.CreationComplete();
            }

            private void ApplyLaunchWebsiteMenuItem(global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem __instance)
            {
                _component_22 = __instance;
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__instance, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_DefaultMenuFlyoutItemStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
                __instance.SetBinding(global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "LaunchWebsiteCommand" });

                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__instance, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                __instance.CreationComplete();
            }

            private void ApplyFirstSubMenu(global::Microsoft.UI.Xaml.Controls.MenuFlyoutSubItem __instance)
            {
                _component_23 = __instance;
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__instance, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_DefaultMenuFlyoutSubItemStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());

                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__instance, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                __instance.CreationComplete();
            }

            private void ApplySubMenuSeparator(global::Microsoft.UI.Xaml.Controls.MenuFlyoutSeparator __instance)
            {
                _component_24 = __instance;
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__instance, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_MenuFlyoutSeparatorStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());

                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__instance, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                __instance.CreationComplete();
            }

            private void ApplySecondSubMenu(global::Microsoft.UI.Xaml.Controls.MenuFlyoutSubItem __instance)
            {
                _component_25 = __instance;
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__instance, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_DefaultMenuFlyoutSubItemStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());

                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__instance, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                __instance.CreationComplete();
            }
        }
    }
}
