/*
 * Two template classes nested in the Generic resource class build part of the designer's visual
 * tree. The first sets up adornment visual states. Each state method registers its state in the
 * shared __nameScope, stores it in a property, and puts off building its setters until
 * MarkupHelper.SetVisualStateLazy runs a callback. Those setters restyle the main border rectangle
 * and show or hide the description, margin and padding parts. The second class's Build creates a
 * Grid holding an in-place editor, a designer overlay and an adorners layer, attaches an
 * AgentStates group, hooks Loading and Unloaded, and gives the root its name scope. The named
 * elements are read back through Subject and Holder objects, so those properties return values
 * only after Build's apply callbacks have run.
 */
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace Uno.UI.HotDesign.Client.__Resources
{
    partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
    {
		public partial class __ResDicΞ27_StyΞ0_Set_ValΞ0_ConTem
        {
            /// <summary>
            /// Builds the Hover state: stroke thickness 1, primary brush outline, description
            /// hidden. The state is registered and stored at once, but its setters are created only
            /// inside the callback passed to SetVisualStateLazy. They do not exist when this method
            /// returns, only once that helper runs the callback.
            /// </summary>
            private void __ApplyHover(global::Microsoft.UI.Xaml.VisualState visualState)
            {
                // Registering under "Hover" makes the state findable by name in __nameScope.
                // Assigning the Hover property stores it in its subject, so later code can reach
                // the same instance either way.
                __nameScope.RegisterName("Hover", visualState);
                Hover = visualState;
                global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(visualState, () =>
                {
                    // The name is set again inside the callback, so it is in place whenever the
                    // setters are built.
                    visualState.Name = "Hover";
                    // The value is given as the string "1", which the setter must convert to the
                    // target property's type when applied.
                    visualState.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
                    {
                        // The target is built from _MainBorderRectangleSubject rather than from an
                        // element. The setter refers to the holder object, which names the element
                        // through its ElementInstance, as the properties of the second class show
                        // for their own subjects.
                        Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_MainBorderRectangleSubject, "StrokeThickness"),
                        Value = "1",
                    }));
                    // The Stroke setter is built in two steps. ApplyThemeResourceUpdateValues ties
                    // the setter to the "HD_PrimaryBrush" theme resource key with the dictionary's
                    // parse context. The apply handler then keeps the setter, attaches the name
                    // scope and resolves the brush once so the setter starts with a value.
                    visualState.Setters.Add(GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
                        global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter()
                        {
                            Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_MainBorderRectangleSubject, "Stroke"),
                        }, "HD_PrimaryBrush", GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext(), true, false),
                        new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0(c =>
                        {
                            // The setter is kept in _component_6, one field for each theme-bound
                            // setter (6 to 11 across these states), so each stays reachable after
                            // the callback returns.
                            _component_6 = c;

                            // Binding owner in nested themes
                            global::Microsoft.UI.Xaml.NameScope.SetNameScope((global::Microsoft.UI.Xaml.DependencyObject)_component_6, __nameScope);

                            // The key is resolved with typeof(object), so no conversion to a brush
                            // type is asked for here. Whatever the dictionary holds under
                            // "HD_PrimaryBrush" becomes the setter's value.
                            c.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_PrimaryBrush", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
                        }))));
                    // Hover hides the description element. Every state method in this class except
                    // the group method collapses it.
                    visualState.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
                    {
                        Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_PART_AdornedElementDescriptionSubject, "Visibility"),
                        Value = "Collapsed",
                    }));
                });
            }

            /// <summary>
            /// Builds the TemplateElement state, the most heavily styled one. It hides the
            /// description and draws a thin dashed outline in the warning brush over the warning
            /// background. It is the only state here that sets Fill, StrokeDashArray and Margin.
            /// The other states do not set these, so those values take effect only while
            /// TemplateElement is the current state in its group.
            /// </summary>
            private void __ApplyTemplateElement(global::Microsoft.UI.Xaml.VisualState visualState)
            {
                __nameScope.RegisterName("TemplateElement", visualState);
                TemplateElement = visualState;
                global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(visualState, () =>
                {
                    visualState.Name = "TemplateElement";
                    visualState.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
                    {
                        Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_PART_AdornedElementDescriptionSubject, "Visibility"),
                        Value = "Collapsed",
                    }));
                    visualState.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
                    {
                        Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_MainBorderRectangleSubject, "StrokeThickness"),
                        Value = "1",
                    }));
                    // Same two-step theme binding as in Hover, but with the "HD_WarningBrush" key.
                    // The setter is kept in _component_7.
                    visualState.Setters.Add(GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
                        global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter()
                        {
                            Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_MainBorderRectangleSubject, "Stroke"),
                        }, "HD_WarningBrush", GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext(), true, false),
                        new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0(c =>
                        {
                            _component_7 = c;

                            // Binding owner in nested themes
                            global::Microsoft.UI.Xaml.NameScope.SetNameScope((global::Microsoft.UI.Xaml.DependencyObject)_component_7, __nameScope);

                            c.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_WarningBrush", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
                        }))));
                    // A second theme-bound setter in the same state, this time for Fill with
                    // "HD_WarningBackgroundBrush". It is kept in _component_8. Its handler
                    // parameter is named d instead of c, but it works the same way.
                    visualState.Setters.Add(GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
                        global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter()
                        {
                            Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_MainBorderRectangleSubject, "Fill"),
                        }, "HD_WarningBackgroundBrush", GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext(), true, false),
                        new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0(d =>
                        {
                            _component_8 = d;

                            // Binding owner in nested themes
                            global::Microsoft.UI.Xaml.NameScope.SetNameScope((global::Microsoft.UI.Xaml.DependencyObject)_component_8, __nameScope);

                            d.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_WarningBackgroundBrush", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
                        }))));
                    visualState.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
                    {
                        // "4,4" gives dashes and gaps of 4 each, measured in stroke thicknesses.
                        // With StrokeThickness 1 from the setter above, that makes 4-pixel dashes
                        // with 4-pixel gaps.
                        Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_MainBorderRectangleSubject, "StrokeDashArray"),
                        Value = "4,4",
                    }));
                    visualState.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
                    {
                        // A uniform margin of 1 on every side pulls the dashed rectangle inward by
                        // one unit.
                        Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_MainBorderRectangleSubject, "Margin"),
                        Value = "1",
                    }));
                });
            }

            /// <summary>
            /// Builds the Preview state. Its setters match Hover's except for a thicker stroke of
            /// 2, so Preview's outline is heavier but uses the same primary brush.
            /// </summary>
            private void __ApplyPreview(global::Microsoft.UI.Xaml.VisualState visualState)
            {
                __nameScope.RegisterName("Preview", visualState);
                Preview = visualState;
                global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(visualState, () =>
                {
                    visualState.Name = "Preview";
                    visualState.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
                    {
                        Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_MainBorderRectangleSubject, "StrokeThickness"),
                        Value = "2",
                    }));
                    visualState.Setters.Add(GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
                        global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter()
                        {
                            Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_MainBorderRectangleSubject, "Stroke"),
                        }, "HD_PrimaryBrush", GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext(), true, false),
                        new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0(c =>
                        {
                            // The Preview stroke setter is kept in _component_9, separate from
                            // Hover's _component_6, even though both bind to the same key.
                            _component_9 = c;

                            // Binding owner in nested themes
                            global::Microsoft.UI.Xaml.NameScope.SetNameScope((global::Microsoft.UI.Xaml.DependencyObject)_component_9, __nameScope);

                            c.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_PrimaryBrush", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
                        }))));
                    visualState.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
                    {
                        Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_PART_AdornedElementDescriptionSubject, "Visibility"),
                        Value = "Collapsed",
                    }));
                });
            }

            /// <summary>
            /// Builds the Target state: a Hover-style outline (thickness 1, primary brush,
            /// description hidden). It is also the only state here that shows the margin and
            /// padding area elements.
            /// </summary>
            private void __ApplyTarget(global::Microsoft.UI.Xaml.VisualState visualState)
            {
                __nameScope.RegisterName("Target", visualState);
                Target = visualState;
                global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(visualState, () =>
                {
                    visualState.Name = "Target";
                    visualState.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
                    {
                        Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_MainBorderRectangleSubject, "StrokeThickness"),
                        Value = "1",
                    }));
                    visualState.Setters.Add(GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
                        global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter()
                        {
                            Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_MainBorderRectangleSubject, "Stroke"),
                        }, "HD_PrimaryBrush", GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext(), true, false),
                        new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0(c =>
                        {
                            _component_10 = c;

                            // Binding owner in nested themes
                            global::Microsoft.UI.Xaml.NameScope.SetNameScope((global::Microsoft.UI.Xaml.DependencyObject)_component_10, __nameScope);

                            c.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_PrimaryBrush", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
                        }))));
                    visualState.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
                    {
                        Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_PART_AdornedElementDescriptionSubject, "Visibility"),
                        Value = "Collapsed",
                    }));
                    visualState.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
                    {
                        // Setting these two parts to Visible is what marks out Target. When the
                        // group leaves this state, the setters stop applying and both parts go
                        // back to their non-state value.
                        Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_PART_MarginAreaSubject, "Visibility"),
                        Value = "Visible",
                    }));
                    visualState.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
                    {
                        Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_PART_PaddingAreaSubject, "Visibility"),
                        Value = "Visible",
                    }));
                });
            }

            /// <summary>
            /// Builds the SelectionItem state. Its three setters match Preview's: thickness 2,
            /// "HD_PrimaryBrush" stroke kept in _component_11, and the description collapsed.
            /// </summary>
            private void __ApplySelectionItem(global::Microsoft.UI.Xaml.VisualState visualState)
            {
                __nameScope.RegisterName("SelectionItem", visualState);
                SelectionItem = visualState;
                global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(visualState, () =>
                {
                    visualState.Name = "SelectionItem";
                    visualState.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
                    {
                        Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_MainBorderRectangleSubject, "StrokeThickness"),
                        Value = "2",
                    }));
                    visualState.Setters.Add(GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
                        global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter()
                        {
                            Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_MainBorderRectangleSubject, "Stroke"),
                        }, "HD_PrimaryBrush", GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext(), true, false),
                        new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0(c =>
                        {
                            _component_11 = c;

                            // Binding owner in nested themes
                            global::Microsoft.UI.Xaml.NameScope.SetNameScope((global::Microsoft.UI.Xaml.DependencyObject)_component_11, __nameScope);

                            c.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_PrimaryBrush", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
                        }))));
                    visualState.Setters.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
                    {
                        Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_PART_AdornedElementDescriptionSubject, "Visibility"),
                        Value = "Collapsed",
                    }));
                });
            }

            /// <summary>
            /// Unlike the state methods, this one leaves the group's contents alone. It only makes
            /// the AdornmentStates group reachable by name in __nameScope and through the
            /// AdornmentStates property.
            /// </summary>
            private void __ApplyAdornmentStates(global::Microsoft.UI.Xaml.VisualStateGroup visualStateGroup)
            {
                __nameScope.RegisterName("AdornmentStates", visualStateGroup);
                AdornmentStates = visualStateGroup;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
		public partial class __ResDicΞ29_StyΞ0_Set_ValΞ0_ConTem
        {
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";
            /// <summary>
            /// The full ms-appx URI of Themes/Generic.xaml. Build uses it to fetch the resource
            /// dictionary for the root Grid.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";
            /// <summary>
            /// Build stores its first argument here, replacing whatever a previous call left.
            /// </summary>
            private object __ResourceOwner_1;

            /// <summary>
            /// Holds the root of the tree Build creates. Build returns it and uses it to hook
            /// events and attach the name scope.
            /// </summary>
            private global::Microsoft.UI.Xaml.UIElement __rootInstance;
            
            /// <summary>
            /// Builds and returns a new root Grid. Its three children are an in-place editor, a
            /// designer overlay and an adorners layer. The Grid gets the AgentStates visual state
            /// group, its Loading and Unloaded handlers, and the name scope. Each named child
            /// registers itself in __nameScope through its apply handler, which also fills its
            /// subject.
            /// </summary>
            public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1,
                global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings
            )
            {
                // The owner is stored before the tree is built.
                this.__ResourceOwner_1=__ResourceOwner_1;
                
                // The Grid's Resources come from RetrieveDictionaryForSource with the Generic.xaml
                // URI. A Grid draws later children above earlier ones, so the adorners layer is on
                // top, the overlay below it, and the editor at the bottom.
                __rootInstance = global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid()
                {
                    IsParsing = true,
                    Resources = global::Uno.UI.ResourceResolver.RetrieveDictionaryForSource(__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7, "Themes/Generic.xaml"),
                    Children = {global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Uno.UI.HotDesign.Client.Controls.InPlaceEditor()
                    {
                        // The in-place editor starts collapsed, so it takes no space and is not
                        // drawn until something makes it visible.
                        IsParsing = true,
                        Name = "PART_InPlaceEditor",

                        Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,

                    }, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler34(frameworkElement =>
                    {
                        // The handler runs on the editor itself. It registers the editor as
                        // "PART_InPlaceEditor" and stores it in the subject behind
                        // PART_InPlaceEditor.
                        __nameScope.RegisterName("PART_InPlaceEditor", frameworkElement);
                        PART_InPlaceEditor = frameworkElement;
                    }))),global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Uno.UI.HotDesign.Client.Controls.DesignerOverlay()
                    {
                        // The overlay stretches both ways to fill the Grid cell, so it covers the
                        // same area as the root.
                        IsParsing = true,
                        Name = "PART_DesignerOverlay",

                        HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
                        VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch,

                    }, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler35(frameworkElement =>
                    {
                        __nameScope.RegisterName("PART_DesignerOverlay", frameworkElement);
                        PART_DesignerOverlay = frameworkElement;
                        
                        // The overlay is also stored in _component_0. That is the element
                        // __UpdateBindingsAndResources refreshes on each Loading event.
                        _component_0 = PART_DesignerOverlay;
                    }))),global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Uno.UI.HotDesign.Client.Adorners.AdornersLayer()
                    {
                        IsParsing = true,
                        Name = "PART_AdornersLayer",

                    }, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler36(frameworkElement =>
                    {
                        __nameScope.RegisterName("PART_AdornersLayer", frameworkElement);
                        PART_AdornersLayer = frameworkElement;
                    })))}
                }, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(frameworkElement =>
                {
                    // The visual state groups are attached to the Grid passed in. A null owner
                    // throws InvalidOperationException instead of attaching the groups to nothing.
                    global::Microsoft.UI.Xaml.VisualStateManager.SetVisualStateGroups(frameworkElement ?? throw new global::System.InvalidOperationException("Invalid owner for visual state."), new[]
                    {
                        GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.VisualStateGroup()
                        {
                            // AgentStates holds two states, AgentDisabled and
                            // AgentModeActiveState, neither with setters. Going to either one
                            // changes no property here. They are named and stored only so code can
                            // reach them or switch between them.
                            Name = "AgentStates",
                            States =
                            {
                                GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.VisualState()
                                {
                                    Name = "AgentDisabled",
                                }, (global::Microsoft.UI.Xaml.VisualState visualState) =>
                                {
                                    // Same register-then-store pattern as the adornment states,
                                    // done right away rather than inside a lazy callback.
                                    __nameScope.RegisterName("AgentDisabled", visualState);
                                    AgentDisabled = visualState;
                                })),
                                GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.VisualState()
                                {
                                    Name = "AgentModeActiveState",
                                }, (global::Microsoft.UI.Xaml.VisualState visualState) =>
                                {
                                    __nameScope.RegisterName("AgentModeActiveState", visualState);
                                    AgentModeActiveState = visualState;
                                }))
                            },
                        }, (global::Microsoft.UI.Xaml.VisualStateGroup visualStateGroup) =>
                        {
                            // The group itself is registered after its states are stored, under
                            // "AgentStates".
                            __nameScope.RegisterName("AgentStates", visualStateGroup);
                            AgentStates = visualStateGroup;
                        }))
                    });
                })));

                // The handlers need a FrameworkElement, so a root of any other UIElement type gets
                // neither handler.
                var rootElement = __rootInstance as global::Microsoft.UI.Xaml.FrameworkElement;
                if (rootElement != null)
                {
                    // Each time the root starts loading, the overlay's resource bindings are
                    // refreshed, including when it loads again after being unloaded.
                    rootElement.Loading += __UpdateBindingsAndResources;
                    rootElement.Unloaded += __StopTracking;
                }
				
                global::Microsoft.UI.Xaml.DependencyObject __rootAsDO = __rootInstance;
                
                if (__rootAsDO != null)
				{
                    // __nameScope is attached, and made its own Owner, only when the root has no
                    // name scope yet. If the root already has one, that scope is kept and
                    // __nameScope's Owner is left unchanged.
                    if(global::Microsoft.UI.Xaml.NameScope.GetNameScope(__rootAsDO) == null)
                    {
                        global::Microsoft.UI.Xaml.NameScope.SetNameScope(__rootAsDO, __nameScope);
                        __nameScope.Owner = __rootAsDO;
                    }
					// AddObjectReference links this builder to the root, so the name scope,
					// subjects and handlers it owns stay tied to the returned element.
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(__rootAsDO, this);
				}
                return __rootInstance;
            }
            
            /// <summary>
            /// Unlike the named parts, _component_0 goes through _component_0_Holder.Instance, not
            /// a subject's ElementInstance. The getter casts whatever the holder contains to
            /// DesignerOverlay.
            /// </summary>
            private global::Uno.UI.HotDesign.Client.Controls.DesignerOverlay _component_0
            {
                get => (global::Uno.UI.HotDesign.Client.Controls.DesignerOverlay)this._component_0_Holder.Instance;
                set => this._component_0_Holder.Instance = value;
            }
            /// <summary>
            /// Each named property reads and writes the ElementInstance of its own subject. Before
            /// the matching apply handler has run, the getter returns null, since casting a null
            /// reference gives null.
            /// </summary>
            private global::Microsoft.UI.Xaml.VisualState AgentDisabled
            {
                get => (global::Microsoft.UI.Xaml.VisualState)this._AgentDisabledSubject.ElementInstance;
                set => this._AgentDisabledSubject.ElementInstance = value;
            }
            private global::Microsoft.UI.Xaml.VisualState AgentModeActiveState
            {
                get => (global::Microsoft.UI.Xaml.VisualState)this._AgentModeActiveStateSubject.ElementInstance;
                set => this._AgentModeActiveStateSubject.ElementInstance = value;
            }
            private global::Microsoft.UI.Xaml.VisualStateGroup AgentStates
            {
                get => (global::Microsoft.UI.Xaml.VisualStateGroup)this._AgentStatesSubject.ElementInstance;
                set => this._AgentStatesSubject.ElementInstance = value;
            }
            /// <summary>
            /// Setting PART_AdornersLayer and the other PART_ properties replaces the subject's
            /// instance. Anything that holds the subject, rather than the element, sees the new
            /// value.
            /// </summary>
            private global::Uno.UI.HotDesign.Client.Adorners.AdornersLayer PART_AdornersLayer
            {
                get => (global::Uno.UI.HotDesign.Client.Adorners.AdornersLayer)this._PART_AdornersLayerSubject.ElementInstance;
                set => this._PART_AdornersLayerSubject.ElementInstance = value;
            }
            private global::Uno.UI.HotDesign.Client.Controls.DesignerOverlay PART_DesignerOverlay
            {
                get => (global::Uno.UI.HotDesign.Client.Controls.DesignerOverlay)this._PART_DesignerOverlaySubject.ElementInstance;
                set => this._PART_DesignerOverlaySubject.ElementInstance = value;
            }
            private global::Uno.UI.HotDesign.Client.Controls.InPlaceEditor PART_InPlaceEditor
            {
                get => (global::Uno.UI.HotDesign.Client.Controls.InPlaceEditor)this._PART_InPlaceEditorSubject.ElementInstance;
                set => this._PART_InPlaceEditorSubject.ElementInstance = value;
            }
            /// <summary>
            /// Handles the root's Loading event. It refreshes resource bindings only on
            /// _component_0, the designer overlay, and leaves the other children alone.
            /// </summary>
            void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
            {
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
            }
            void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
            {
                
            }
            
        }
}
}
