namespace Uno.UI.HotDesign.PropertyGrid
{
    /// <summary>
    /// AdvancedPropertyEditor
    /// </summary>
    internal sealed partial class AdvancedPropertyEditor : global::Microsoft.UI.Xaml.Controls.UserControl
    {
        partial class __AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73
        {
            public partial class __UseConΞ0_Gri_ResΞ0_ResDicΞ2_DatTem
            {
            }
            [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
            [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
            public class __UseConΞ0_GriΞ2_GriΞ0_TabBar_ItePanΞ0_ItePanTem
            {
                private global::Microsoft.UI.Xaml.UIElement __rootInstance = null;

                /// <summary>
                /// Create an instance of the Microsoft.UI.Xaml.UIElement from the GriΞ2_GriΞ0_TabBar_ItePanΞ0_ItePanTem template
                /// </summary>
                /// <returns>Microsoft.UI.Xaml.UIElement</returns>
                public global::Microsoft.UI.Xaml.UIElement Build(
                    object __ResourceOwner_1,
                    global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
                {
                    _ = this;
                    this.__ResourceOwner_1 = __ResourceOwner_1;
                    __rootInstance =
                        GlobalStaticResources.__PreserveProperties(
                            global::Uno.UI.HotDesign.PropertyGrid.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.@AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(
                                new global::Uno.UI.HotDesign.CommunityToolkit.Controls.UniformGrid()
                                {
                                    Rows = 1,
                                    Orientation = global::Microsoft.UI.Xaml.Controls.Orientation.Horizontal,
                                    IsParsing = true,
                                },
                                (@__p1) =>
                                {
                                    global::Uno.UI.FrameworkElementHelper.SetBaseUri(@__p1, "ms-appx:///Uno.UI.HotDesign.PropertyGrid/AdvancedPropertyEditor.xaml");
                                    @__p1.CreationComplete();
                                }
                            )
                        );
                    var @__rootInstance_nameScope = global::Microsoft.UI.Xaml.NameScope.GetNameScope(__rootInstance);
                    if (@__rootInstance_nameScope == null)
                    {
                        global::Microsoft.UI.Xaml.NameScope.SetNameScope(__rootInstance, __nameScope);
                        __nameScope.Owner = __rootInstance;
                    }
                    global::Uno.UI.FrameworkElementHelper.AddObjectReference(__rootInstance, this);
                    return __rootInstance;
                }

                private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();

                [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
                private const string __baseUri_prefix_AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73 = "ms-appx:///Uno.UI.HotDesign.PropertyGrid/";
                [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
                private const string __baseUri_AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73 = "ms-appx:///Uno.UI.HotDesign.PropertyGrid/AdvancedPropertyEditor.xaml";
                private object __ResourceOwner_1;
            }
            [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
            [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
            public class __UseConΞ0_GriΞ2_GriΞ0_TabBar_IteTemΞ0_DatTem
            {
                private global::Microsoft.UI.Xaml.UIElement __rootInstance = null;

                /// <summary>
                /// Create an instance of the Microsoft.UI.Xaml.UIElement from the GriΞ2_GriΞ0_TabBar_IteTemΞ0_DatTem template
                /// </summary>
                /// <returns>Microsoft.UI.Xaml.UIElement</returns>
                public global::Microsoft.UI.Xaml.UIElement Build(
                    object __ResourceOwner_1,
                    global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
                {
                    _ = this;
                    this.__ResourceOwner_1 = __ResourceOwner_1;
                    _ = this;
                    __rootInstance =
                        GlobalStaticResources.__PreserveProperties(
                            global::Uno.UI.HotDesign.PropertyGrid.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.@AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(
                                new global::Uno.Toolkit.UI.TabBarItem()
                                {
                                    IsParsing = true,
                                    Content = GlobalStaticResources.__PreserveProperties(
                                        global::Uno.UI.HotDesign.PropertyGrid.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.@AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(
                                            new global::Microsoft.UI.Xaml.Controls.Grid()
                                            {
                                                IsParsing = true,
                                                Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent),
                                                Children =
                                                {
                                                    GlobalStaticResources.__PreserveProperties(
                                                        global::Uno.UI.HotDesign.PropertyGrid.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.@AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(
                                                            new global::Microsoft.UI.Xaml.Controls.StackPanel()
                                                            {
                                                                IsParsing = true,
                                                                Orientation = global::Microsoft.UI.Xaml.Controls.Orientation.Horizontal,
                                                                Spacing = 3D,
                                                                Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent),
                                                                HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
                                                                VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
                                                                Children =
                                                                {
                                                                    GlobalStaticResources.__PreserveProperties(
                                                                        global::Uno.UI.HotDesign.PropertyGrid.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.@AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(
                                                                            new global::Microsoft.UI.Xaml.Controls.PathIcon()
                                                                            {
                                                                                VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
                                                                                Height = 24D,
                                                                                Width = 24D,
                                                                                Margin = new global::Microsoft.UI.Xaml.Thickness(0D, -8D, 0D, -8D),
                                                                                IsParsing = true,
                                                                            },
                                                                            (@__p1) =>
                                                                            {
                                                                                @__p1.SetBinding(
                                                                                    global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty,
                                                                                    new global::Microsoft.UI.Xaml.Data.Binding()
                                                                                        {
                                                                                            Path = new global::Microsoft.UI.Xaml.PropertyPath(
                                                                                                "IconPath"
                                                                                            ),
                                                                                        }
                                                                                );
                                                                                global::Uno.UI.FrameworkElementHelper.SetBaseUri(@__p1, "ms-appx:///Uno.UI.HotDesign.PropertyGrid/AdvancedPropertyEditor.xaml");
                                                                                @__p1.CreationComplete();
                                                                            }
                                                                        )
                                                                    ),
                                                                    GlobalStaticResources.__PreserveProperties(
                                                                        global::Uno.UI.HotDesign.PropertyGrid.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.@AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(
                                                                            new global::Microsoft.UI.Xaml.Controls.TextBlock()
                                                                            {
                                                                                VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Top,
                                                                                Margin = new global::Microsoft.UI.Xaml.Thickness(0D, 3D, 0D, 0D),
                                                                                IsParsing = true,
                                                                            },
                                                                            (@__p1) =>
                                                                            {
                                                                                _component_0 = @__p1;
                                                                                @__p1.SetBinding(
                                                                                    global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
                                                                                    new global::Microsoft.UI.Xaml.Data.Binding()
                                                                                        {
                                                                                            Path = new global::Microsoft.UI.Xaml.PropertyPath(
                                                                                                "Text"
                                                                                            ),
                                                                                        }
                                                                                );
                                                                                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
                                                                                    @__p1,
                                                                                    Microsoft.UI.Xaml.FrameworkElement.StyleProperty,
                                                                                    "HD_BodyTextBlockStyle",
                                                                                    isThemeResourceExtension: false,
                                                                                    isHotReloadSupported: false,
                                                                                    context: GlobalStaticResources.__ParseContext_
                                                                                );
                                                                                global::Uno.UI.FrameworkElementHelper.SetBaseUri(@__p1, "ms-appx:///Uno.UI.HotDesign.PropertyGrid/AdvancedPropertyEditor.xaml");
                                                                                @__p1.CreationComplete();
                                                                            }
                                                                        )
                                                                    )
                                                                },
                                                            },
                                                            (@__p1) =>
                                                            {
                                                                global::Uno.UI.FrameworkElementHelper.SetBaseUri(@__p1, "ms-appx:///Uno.UI.HotDesign.PropertyGrid/AdvancedPropertyEditor.xaml");
                                                                @__p1.CreationComplete();
                                                            }
                                                        )
                                                    )
                                                },
                                            },
                                            (@__p1) =>
                                            {
                                                global::Uno.UI.HotDesign.Xaml.Interactivity.BehaviorCollection @___2_1 = global::Uno.UI.HotDesign.Xaml.Interactivity.Interaction.GetBehaviors(@__p1);
                                                @___2_1.Add(
                                                    GlobalStaticResources.__PreserveProperties(
                                                        new global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior()
                                                        {
                                                            EventName = "PointerEntered",
                                                            Actions =
                                                            {
                                                                GlobalStaticResources.__PreserveProperties(
                                                                    global::Uno.UI.HotDesign.PropertyGrid.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.@AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(
                                                                        new global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction(),
                                                                        (@b) =>
                                                                        {
                                                                            _component_1 = @b;
                                                                            global::Microsoft.UI.Xaml.NameScope.SetNameScope(_component_1, __nameScope);
                                                                            @b.SetBinding(
                                                                                global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction.CommandProperty,
                                                                                new global::Microsoft.UI.Xaml.Data.Binding()
                                                                                    {
                                                                                        Path = new global::Microsoft.UI.Xaml.PropertyPath(
                                                                                            "ViewModel.BindingPointerEnteredCommand"
                                                                                        ),
                                                                                        ElementName = _AdvancedPropertySubject
                                                                                    }
                                                                            );
                                                                        }
                                                                    )
                                                                )
                                                            }
                                                        }
                                                    )
                                                );
                                                global::Uno.UI.FrameworkElementHelper.SetBaseUri(@__p1, "ms-appx:///Uno.UI.HotDesign.PropertyGrid/AdvancedPropertyEditor.xaml");
                                                @__p1.CreationComplete();
                                            }
                                        )
                                    ),
                                },
                                (@__p1) =>
                                {
                                    _component_2 = @__p1;
                                    @__p1.SetBinding(
                                        global::Microsoft.UI.Xaml.Controls.Control.IsEnabledProperty,
                                        new global::Microsoft.UI.Xaml.Data.Binding()
                                            {
                                                Path = new global::Microsoft.UI.Xaml.PropertyPath(
                                                    "Enabled"
                                                ),
                                            }
                                    );
                                    global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(@__p1, Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_SegmentedTabBarItemStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
                                    global::Uno.UI.FrameworkElementHelper.SetBaseUri(@__p1, "ms-appx:///Uno.UI.HotDesign.PropertyGrid/AdvancedPropertyEditor.xaml");
                                    @__p1.CreationComplete();
                                }
                            )
                        );
                    if ((__rootInstance as global::Microsoft.UI.Xaml.FrameworkElement) is { } __rootInstance_fe0)
                    {
                        __rootInstance_fe0.Loading += __UpdateBindingsAndResources;
                        __rootInstance_fe0.Unloaded += __StopTracking;
                    }
                    var @__rootInstance_nameScope = global::Microsoft.UI.Xaml.NameScope.GetNameScope(__rootInstance);
                    if (@__rootInstance_nameScope == null)
                    {
                        global::Microsoft.UI.Xaml.NameScope.SetNameScope(__rootInstance, __nameScope);
                        __nameScope.Owner = __rootInstance;
                    }
                    global::Uno.UI.FrameworkElementHelper.AddObjectReference(__rootInstance, this);
                    return __rootInstance;
                }
                private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AdvancedPropertySubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject(true, "AdvancedProperty");
                private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
                private global::Microsoft.UI.Xaml.Controls.TextBlock _component_0
                {
                    get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_0_Holder.Instance;
                    set => _component_0_Holder.Instance = value;
                }
                private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
                private global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction _component_1
                {
                    get => (global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction)_component_1_Holder.Instance;
                    set => _component_1_Holder.Instance = value;
                }
                private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
                private global::Uno.Toolkit.UI.TabBarItem _component_2
                {
                    get => (global::Uno.Toolkit.UI.TabBarItem)_component_2_Holder.Instance;
                    set => _component_2_Holder.Instance = value;
                }
                private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);

                /// <summary>
                /// Update resource bindings in response to resource changes
                /// </summary>
                void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
                {
                    global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
                    global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
                    global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_2);
                }

                /// <summary>
                /// Stop tracking resource changes
                /// </summary>
                void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
                {
                }

                [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
                private const string __baseUri_prefix_AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73 = "ms-appx:///Uno.UI.HotDesign.PropertyGrid/";
                [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
                private const string __baseUri_AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73 = "ms-appx:///Uno.UI.HotDesign.PropertyGrid/AdvancedPropertyEditor.xaml";
                private object __ResourceOwner_1;
            }
            [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
            [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
            public partial class __UseConΞ0_GriΞ3_GriΞ1_ConConΞ0_GriΞ0_ScrVieΞ0_GriΞ0_GriΞ1_ComBox_IteTemΞ0_DatTem
            {
                private global::Microsoft.UI.Xaml.UIElement __rootInstance = null;
                private global::Microsoft.UI.Xaml.Controls.TextBlock _component_0
                {
                    get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_0_Holder.Instance;
                    set => _component_0_Holder.Instance = value;
                }

                /// <summary>
                /// Create an instance of the Microsoft.UI.Xaml.UIElement from the GriΞ3_GriΞ1_ConConΞ0_GriΞ0_ScrVieΞ0_GriΞ0_GriΞ1_ComBox_IteTemΞ0_DatTem template
                /// </summary>
                /// <returns>Microsoft.UI.Xaml.UIElement</returns>
                public global::Microsoft.UI.Xaml.UIElement Build(
                    object __ResourceOwner_1,
                    global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
                {
                    _ = this;
                    this.__ResourceOwner_1 = __ResourceOwner_1;
                    _ = this;
                    __rootInstance =
                        GlobalStaticResources.__PreserveProperties(
                            global::Uno.UI.HotDesign.PropertyGrid.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.@AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(
                                new global::Microsoft.UI.Xaml.Controls.Grid()
                                {
                                    IsParsing = true,
                                    ColumnDefinitions =
                                    {
                                        GlobalStaticResources.__PreserveProperties(
                                            new global::Microsoft.UI.Xaml.Controls.ColumnDefinition()
                                            {
                                                Width = new global::Microsoft.UI.Xaml.GridLength(1D, global::Microsoft.UI.Xaml.GridUnitType.Star),
                                            }
                                        ), GlobalStaticResources.__PreserveProperties(
                                            new global::Microsoft.UI.Xaml.Controls.ColumnDefinition()
                                            {
                                                Width = new global::Microsoft.UI.Xaml.GridLength(1D, global::Microsoft.UI.Xaml.GridUnitType.Auto),
                                            }
                                        )
                                    },
                                    ColumnSpacing = 16D,
                                    Height = 20D,
                                    VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Top,
                                    MinWidth = 263D,
                                    Children =
                                    {
                                        GlobalStaticResources.__PreserveProperties(
                                            global::Uno.UI.HotDesign.PropertyGrid.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.@AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(
                                                new global::Microsoft.UI.Xaml.Controls.TextBlock()
                                                {
                                                    VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Top,
                                                    IsParsing = true,
                                                },
                                                (@__p1) =>
                                                {
                                                    _component_0 = @__p1;
                                                    @__p1.SetBinding(
                                                        global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
                                                        new global::Microsoft.UI.Xaml.Data.Binding()
                                                            {
                                                                Path = new global::Microsoft.UI.Xaml.PropertyPath(
                                                                    "Name"
                                                                ),
                                                            }
                                                    );
                                                    global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(@__p1, Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_BodyTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
                                                    global::Uno.UI.FrameworkElementHelper.SetBaseUri(@__p1, "ms-appx:///Uno.UI.HotDesign.PropertyGrid/AdvancedPropertyEditor.xaml");
                                                    @__p1.CreationComplete();
                                                }
                                            )
                                        ), GlobalStaticResources.__PreserveProperties(
                                            global::Uno.UI.HotDesign.PropertyGrid.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.@AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(
                                                new global::Microsoft.UI.Xaml.Controls.TextBlock()
                                                {
                                                    VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Top,
                                                    HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Right,
                                                    Margin = new global::Microsoft.UI.Xaml.Thickness(0D, 0D, 16D, 0D),
                                                    TextAlignment = global::Microsoft.UI.Xaml.TextAlignment.Right,
                                                    IsParsing = true,
                                                },
                                                (@__p1) =>
                                                {
                                                    _component_1 = @__p1;
                                                    @__p1.SetBinding(
                                                        global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
                                                        new global::Microsoft.UI.Xaml.Data.Binding()
                                                            {
                                                                Path = new global::Microsoft.UI.Xaml.PropertyPath(
                                                                    "HintText"
                                                                ),
                                                            }
                                                    );
                                                    global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(@__p1, 0);
                                                    global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(@__p1, Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_HintTextTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
                                                    global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(@__p1, Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "TextFillColorSecondaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
                                                    global::Uno.UI.FrameworkElementHelper.SetBaseUri(@__p1, "ms-appx:///Uno.UI.HotDesign.PropertyGrid/AdvancedPropertyEditor.xaml");
                                                    @__p1.CreationComplete();
                                                }
                                            )
                                        )
                                    },
                                },
                                (@__p1) =>
                                {
                                    global::Uno.UI.FrameworkElementHelper.SetBaseUri(@__p1, "ms-appx:///Uno.UI.HotDesign.PropertyGrid/AdvancedPropertyEditor.xaml");
                                    @__p1.CreationComplete();
                                }
                            )
                        );
                    if ((__rootInstance as global::Microsoft.UI.Xaml.FrameworkElement) is { } __rootInstance_fe0)
                    {
                        __rootInstance_fe0.Loading += __UpdateBindingsAndResources;
                        __rootInstance_fe0.Unloaded += __StopTracking;
                    }
                    var @__rootInstance_nameScope = global::Microsoft.UI.Xaml.NameScope.GetNameScope(__rootInstance);
                    if (@__rootInstance_nameScope == null)
                    {
                        global::Microsoft.UI.Xaml.NameScope.SetNameScope(__rootInstance, __nameScope);
                        __nameScope.Owner = __rootInstance;
                    }
                    global::Uno.UI.FrameworkElementHelper.AddObjectReference(__rootInstance, this);
                    return __rootInstance;
                }

                [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
                private const string __baseUri_prefix_AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73 = "ms-appx:///Uno.UI.HotDesign.PropertyGrid/";
                [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
                private const string __baseUri_AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73 = "ms-appx:///Uno.UI.HotDesign.PropertyGrid/AdvancedPropertyEditor.xaml";
                private object __ResourceOwner_1;
            }
        }
    }
}
