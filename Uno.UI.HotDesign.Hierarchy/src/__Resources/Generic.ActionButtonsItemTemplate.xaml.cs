/*
 * Builds, in code, the visual tree for one item of an action-buttons template. The tree is a
 * 32-high grid that layers three things: a right-aligned row of action buttons, a 12-wide fade
 * strip over the right margin, and three nested borders for drag, selection and hover outlines.
 * Build creates each element, passes most of them to an Apply… method right after creating them,
 * and wires pointer enter and exit on the actions border to commands bound through the data
 * context. It then hooks load and unload handlers and a name scope onto the root. The private
 * properties give typed access to components and named parts stored in holder and subject objects,
 * and each getter casts whatever those objects currently hold.
 */
namespace Uno.UI.HotDesign.Hierarchy.__Resources
{
    internal partial class __Generic_d0ef3d83cb2ba38400925c98d2bcb12d
    {
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
        public partial class __ResDicΞ3_DatTem
        {
            /// <summary>
            /// Base location of this assembly's packaged content; appending "Themes/Generic.xaml"
            /// gives exactly the value of the constant below.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            private const string __baseUri_prefix_Generic_d0ef3d83cb2ba38400925c98d2bcb12d = "ms-appx:///Uno.UI.HotDesign.Hierarchy/";

            /// <summary>
            /// Full packaged URI of Themes/Generic.xaml in this assembly, kept as a constant so
            /// building costs no string allocation for it.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            private const string __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d = "ms-appx:///Uno.UI.HotDesign.Hierarchy/Themes/Generic.xaml";

            /// <summary>
            /// Set from the first argument on each Build call, so a builder that is built more than
            /// once keeps only the most recent owner.
            /// </summary>
            private object __ResourceOwner_1;

            /// <summary>
            /// Root of the tree made by the latest Build call; Build both stores it here and
            /// returns it.
            /// </summary>
            private global::Microsoft.UI.Xaml.UIElement __rootInstance;

            /// <summary>
            /// Elements are created bottom-up: each part is built, passed to its Apply… method and
            /// added to its parent before that parent is attached further up, and the root reaches
            /// ApplyRootGrid only once every layer is in place. Reordering these steps changes what
            /// each Apply… call sees when it runs, such as whether its element already has a parent
            /// or children.
            /// </summary>
            public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
            {
                // Stored first so the field already holds this call's owner when the Apply… calls
                // below run on this same instance.
                this.__ResourceOwner_1 = __ResourceOwner_1;

                // Fixed height of 32 for the item; the 30-high button row below is centred inside
                // it, which leaves (32 − 30) / 2 = 1 unit above and below.
                var rootGrid = new global::Microsoft.UI.Xaml.Controls.Grid()
                {
                    Height = 32.0
                };

                // Right alignment makes the border size to its content and hug the right edge; the
                // right margin of 12 leaves a 12-wide strip that the margin fade grid added later
                // fills exactly.
                var actionsBorder = new global::Microsoft.UI.Xaml.Controls.Border()
                {
                    Margin = new global::Microsoft.UI.Xaml.Thickness(0.0, 0.0, 12.0, 0.0),
                    HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Right
                };

                // Starts collapsed, so the whole button row takes no space until its visibility is
                // changed; the ButtonsRepeater property further down is typed as this StackPanel.
                var buttonsPanel = new global::Microsoft.UI.Xaml.Controls.StackPanel()
                {
                    Name = "ButtonsRepeater",
                    Orientation = global::Microsoft.UI.Xaml.Controls.Orientation.Horizontal,
                    Height = 30.0,
                    VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
                    Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed
                };

                // Leading 12-wide strip of the row; with hit testing off it is never the target of
                // pointer input, which goes to what lies beneath it.
                var fadeGrid = new global::Microsoft.UI.Xaml.Controls.Grid()
                {
                    Width = 12.0,
                    IsHitTestVisible = false
                };

                // One of two fade layers that share the strip: this one is visible from the start,
                // while the template variant below starts collapsed.
                var fadeInGrid = new global::Microsoft.UI.Xaml.Controls.Grid()
                {
                    Name = "FadeInGrid"
                };
                var fadeInBorder = new global::Microsoft.UI.Xaml.Controls.Border()
                {
                    Name = "FadeInBorder"
                };
                // Applied before the border is added to its grid; every Apply… call in Build
                // likewise runs before its element gets a parent.
                ApplyFadeInBorder(fadeInBorder);
                fadeInGrid.Children.Add(fadeInBorder);
                ApplyFadeInGrid(fadeInGrid);
                fadeGrid.Children.Add(fadeInGrid);

                // Collapsed on creation, so at first only the plain fade layer shows in the strip.
                var fadeInTemplateGrid = new global::Microsoft.UI.Xaml.Controls.Grid()
                {
                    Name = "FadeInTemplateGrid",
                    Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed
                };
                var fadeInTemplateBorder = new global::Microsoft.UI.Xaml.Controls.Border()
                {
                    Name = "FadeInTemplateBorder"
                };
                ApplyFadeInTemplateBorder(fadeInTemplateBorder);
                fadeInTemplateGrid.Children.Add(fadeInTemplateBorder);
                ApplyFadeInTemplateGrid(fadeInTemplateGrid);
                fadeGrid.Children.Add(fadeInTemplateGrid);

                // The fade strip is added first, so the horizontal stack places it to the left of
                // the buttons.
                buttonsPanel.Children.Add(fadeGrid);

                // Unnamed grid that stacks a plain background, a selected background and the
                // repeater in one cell, with later children drawn over earlier ones.
                var buttonsGrid = new global::Microsoft.UI.Xaml.Controls.Grid();

                var buttonBackgroundBorder = new global::Microsoft.UI.Xaml.Controls.Border()
                {
                    Name = "ButtonBackgroundBorder"
                };
                ApplyButtonBackgroundBorder(buttonBackgroundBorder);
                buttonsGrid.Children.Add(buttonBackgroundBorder);

                // Collapsed counterpart of the plain background; both sit in the same cell beneath
                // the repeater, which is added last and so draws above them.
                var selectedButtonBackgroundBorder = new global::Microsoft.UI.Xaml.Controls.Border()
                {
                    Name = "SelectedButtonBackgroundBorder",
                    Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed
                };
                ApplySelectedButtonBackgroundBorder(selectedButtonBackgroundBorder);
                buttonsGrid.Children.Add(selectedButtonBackgroundBorder);

                // Lays its items out side by side through a horizontal StackLayout; this method
                // sets no items source or item template on it.
                var buttonsItemsRepeater = new global::Microsoft.UI.Xaml.Controls.ItemsRepeater()
                {
                    Layout = new global::Microsoft.UI.Xaml.Controls.StackLayout()
                    {
                        Orientation = global::Microsoft.UI.Xaml.Controls.Orientation.Horizontal
                    }
                };
                ApplyButtonsItemsRepeater(buttonsItemsRepeater);
                buttonsGrid.Children.Add(buttonsItemsRepeater);

                buttonsPanel.Children.Add(buttonsGrid);

                // Called only after both the fade strip and the button grid are inside the panel,
                // and before the panel becomes the border's child.
                ApplyButtonsRepeater(buttonsPanel);
                actionsBorder.Child = buttonsPanel;

                // Behaviour collection of the actions border itself; both triggers below watch
                // this border, not the inner panel.
                var behaviors = global::Uno.UI.HotDesign.Xaml.Interactivity.Interaction.GetBehaviors(actionsBorder);

                // Reacts to the border's PointerEntered event, which is named here by string.
                var pointerEnteredBehavior = new global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior()
                {
                    EventName = "PointerEntered"
                };
                var pointerEnteredAction = new global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction();
                // Resolved against the data context in two steps: its Hierarchy member, then that
                // object's ActionsPointerEnteredCommand; if either step fails, the binding
                // supplies no command.
                pointerEnteredAction.SetBinding(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding
                {
                    Path = new global::Microsoft.UI.Xaml.PropertyPath("Hierarchy.ActionsPointerEnteredCommand")
                });
                // A Binding with no path binds to the data context object itself, so that object
                // becomes the command parameter.
                pointerEnteredAction.SetBinding(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction.CommandParameterProperty, new global::Microsoft.UI.Xaml.Data.Binding());
                pointerEnteredBehavior.Actions.Add(pointerEnteredAction);
                behaviors.Add(pointerEnteredBehavior);

                // Same shape as the entered trigger, bound to ActionsPointerExitedCommand with the
                // same data-context parameter.
                var pointerExitedBehavior = new global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior()
                {
                    EventName = "PointerExited"
                };
                var pointerExitedAction = new global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction();
                pointerExitedAction.SetBinding(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding
                {
                    Path = new global::Microsoft.UI.Xaml.PropertyPath("Hierarchy.ActionsPointerExitedCommand")
                });
                pointerExitedAction.SetBinding(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction.CommandParameterProperty, new global::Microsoft.UI.Xaml.Data.Binding());
                pointerExitedBehavior.Actions.Add(pointerExitedAction);
                behaviors.Add(pointerExitedBehavior);

                // First child of the root, so in the shared cell it is drawn beneath the margin
                // fade and the outline stack added after it.
                rootGrid.Children.Add(actionsBorder);

                // Same width and right alignment as the actions border's right margin, so it
                // covers exactly that 12-wide strip; with hit testing off, it never takes pointer
                // input there.
                var marginFadeGrid = new global::Microsoft.UI.Xaml.Controls.Grid()
                {
                    Width = 12.0,
                    IsHitTestVisible = false,
                    HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Right
                };

                var marginFadeInBorder = new global::Microsoft.UI.Xaml.Controls.Border()
                {
                    Name = "MarginFadeInBorder"
                };
                ApplyMarginFadeInBorder(marginFadeInBorder);
                marginFadeGrid.Children.Add(marginFadeInBorder);

                // Collapsed on creation; it shares the strip with the plain margin fade, the same
                // pairing as the plain and selected button backgrounds.
                var marginFadeInSelectedBorder = new global::Microsoft.UI.Xaml.Controls.Border()
                {
                    Name = "MarginFadeInSelectedBorder",
                    Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed
                };
                ApplyMarginFadeInSelectedBorder(marginFadeInSelectedBorder);
                marginFadeGrid.Children.Add(marginFadeInSelectedBorder);

                rootGrid.Children.Add(marginFadeGrid);

                // Innermost of the three nested outlines, with a 1-unit stroke on every side and
                // collapsed until shown.
                var hoverBorder = new global::Microsoft.UI.Xaml.Controls.Border()
                {
                    Name = "HoverBorder",
                    BorderThickness = new global::Microsoft.UI.Xaml.Thickness(1.0),
                    Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed
                };
                ApplyHoverBorder(hoverBorder);

                // Wraps the hover border; because Child is set in this initializer, hoverBorder is
                // attached only after ApplyHoverBorder has already run on it.
                var selectionBorder = new global::Microsoft.UI.Xaml.Controls.Border()
                {
                    Name = "SelectionBorder",
                    Child = hoverBorder
                };
                ApplySelectionBorder(selectionBorder);

                // Outermost outline layer, wrapping the selection border, which already holds the
                // hover border.
                var dragBorder = new global::Microsoft.UI.Xaml.Controls.Border()
                {
                    Name = "DragBorder",
                    Child = selectionBorder
                };
                ApplyDragBorder(dragBorder);

                // Added last, so in the root's single cell this outline stack draws above the
                // action buttons and the margin fade.
                rootGrid.Children.Add(dragBorder);

                // Runs last, once the complete tree hangs under the root.
                ApplyRootGrid(rootGrid);
                this.__rootInstance = rootGrid;

                // The handlers are instance methods, so while these subscriptions last, the root's
                // events hold a reference to this builder.
                if (__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement __rootAsFE)
                {
                    __rootAsFE.Loading += __UpdateBindingsAndResources;
                    __rootAsFE.Unloaded += __StopTracking;
                }

                // Implicit upcast of the root; the null check guards the name-scope and reference
                // steps below.
                global::Microsoft.UI.Xaml.DependencyObject __rootAsDO = __rootInstance;
                if (__rootAsDO != null)
                {
                    // A name scope already on the root is left untouched; only a root without one
                    // receives this builder's scope and becomes that scope's owner.
                    if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(__rootAsDO) == null)
                    {
                        global::Microsoft.UI.Xaml.NameScope.SetNameScope(__rootAsDO, __nameScope);
                        __nameScope.Owner = __rootAsDO;
                    }

                    // Runs for every non-null root, whether or not the scope was set just above.
                    global::Uno.UI.FrameworkElementHelper.AddObjectReference(__rootAsDO, this);
                }

                // Returns the same object stored in __rootInstance, so the caller and this builder
                // share one root.
                return __rootInstance;
            }

            /// <summary>
            /// Typed view over a holder: the getter casts the holder's Instance to Border, so null
            /// reads as null and an object of any other type throws InvalidCastException; the
            /// setter stores the value without a check.
            /// </summary>
            private global::Microsoft.UI.Xaml.Controls.Border _component_0
            {
                get => (global::Microsoft.UI.Xaml.Controls.Border)_component_0_Holder.Instance;
                set => _component_0_Holder.Instance = value;
            }

            private global::Microsoft.UI.Xaml.Controls.Border _component_1
            {
                get => (global::Microsoft.UI.Xaml.Controls.Border)_component_1_Holder.Instance;
                set => _component_1_Holder.Instance = value;
            }

            /// <summary>
            /// Same holder pattern typed as Setter; components 8 to 12 are Setters, component 4 is
            /// an ItemsRepeater and the rest are Borders.
            /// </summary>
            private global::Microsoft.UI.Xaml.Setter _component_10
            {
                get => (global::Microsoft.UI.Xaml.Setter)_component_10_Holder.Instance;
                set => _component_10_Holder.Instance = value;
            }

            private global::Microsoft.UI.Xaml.Setter _component_11
            {
                get => (global::Microsoft.UI.Xaml.Setter)_component_11_Holder.Instance;
                set => _component_11_Holder.Instance = value;
            }

            private global::Microsoft.UI.Xaml.Setter _component_12
            {
                get => (global::Microsoft.UI.Xaml.Setter)_component_12_Holder.Instance;
                set => _component_12_Holder.Instance = value;
            }

            private global::Microsoft.UI.Xaml.Controls.Border _component_2
            {
                get => (global::Microsoft.UI.Xaml.Controls.Border)_component_2_Holder.Instance;
                set => _component_2_Holder.Instance = value;
            }

            private global::Microsoft.UI.Xaml.Controls.Border _component_3
            {
                get => (global::Microsoft.UI.Xaml.Controls.Border)_component_3_Holder.Instance;
                set => _component_3_Holder.Instance = value;
            }

            private global::Microsoft.UI.Xaml.Controls.ItemsRepeater _component_4
            {
                get => (global::Microsoft.UI.Xaml.Controls.ItemsRepeater)_component_4_Holder.Instance;
                set => _component_4_Holder.Instance = value;
            }

            private global::Microsoft.UI.Xaml.Controls.Border _component_5
            {
                get => (global::Microsoft.UI.Xaml.Controls.Border)_component_5_Holder.Instance;
                set => _component_5_Holder.Instance = value;
            }

            private global::Microsoft.UI.Xaml.Controls.Border _component_6
            {
                get => (global::Microsoft.UI.Xaml.Controls.Border)_component_6_Holder.Instance;
                set => _component_6_Holder.Instance = value;
            }

            private global::Microsoft.UI.Xaml.Controls.Border _component_7
            {
                get => (global::Microsoft.UI.Xaml.Controls.Border)_component_7_Holder.Instance;
                set => _component_7_Holder.Instance = value;
            }

            private global::Microsoft.UI.Xaml.Setter _component_8
            {
                get => (global::Microsoft.UI.Xaml.Setter)_component_8_Holder.Instance;
                set => _component_8_Holder.Instance = value;
            }

            private global::Microsoft.UI.Xaml.Setter _component_9
            {
                get => (global::Microsoft.UI.Xaml.Setter)_component_9_Holder.Instance;
                set => _component_9_Holder.Instance = value;
            }

            /// <summary>
            /// Named-part accessors read and write the ElementInstance of a per-name subject and
            /// cast it to the part's type, with the same cast rule as the component properties.
            /// </summary>
            private global::Microsoft.UI.Xaml.Controls.Border ButtonBackgroundBorder
            {
                get => (global::Microsoft.UI.Xaml.Controls.Border)_ButtonBackgroundBorderSubject.ElementInstance;
                set => _ButtonBackgroundBorderSubject.ElementInstance = value;
            }

            private global::Microsoft.UI.Xaml.Controls.StackPanel ButtonsRepeater
            {
                get => (global::Microsoft.UI.Xaml.Controls.StackPanel)_ButtonsRepeaterSubject.ElementInstance;
                set => _ButtonsRepeaterSubject.ElementInstance = value;
            }

            private global::Microsoft.UI.Xaml.Controls.Border DragBorder
            {
                get => (global::Microsoft.UI.Xaml.Controls.Border)_DragBorderSubject.ElementInstance;
                set => _DragBorderSubject.ElementInstance = value;
            }

            /// <summary>
            /// Unlike the elements above, the visual states and their group are not created in
            /// Build; these properties only read and write whatever their subjects hold.
            /// </summary>
            private global::Microsoft.UI.Xaml.VisualState DragInProgress
            {
                get => (global::Microsoft.UI.Xaml.VisualState)_DragInProgressSubject.ElementInstance;
                set => _DragInProgressSubject.ElementInstance = value;
            }

            private global::Microsoft.UI.Xaml.Controls.Border FadeInBorder
            {
                get => (global::Microsoft.UI.Xaml.Controls.Border)_FadeInBorderSubject.ElementInstance;
                set => _FadeInBorderSubject.ElementInstance = value;
            }

            private global::Microsoft.UI.Xaml.Controls.Grid FadeInGrid
            {
                get => (global::Microsoft.UI.Xaml.Controls.Grid)_FadeInGridSubject.ElementInstance;
                set => _FadeInGridSubject.ElementInstance = value;
            }

            private global::Microsoft.UI.Xaml.Controls.Border FadeInTemplateBorder
            {
                get => (global::Microsoft.UI.Xaml.Controls.Border)_FadeInTemplateBorderSubject.ElementInstance;
                set => _FadeInTemplateBorderSubject.ElementInstance = value;
            }

            private global::Microsoft.UI.Xaml.Controls.Grid FadeInTemplateGrid
            {
                get => (global::Microsoft.UI.Xaml.Controls.Grid)_FadeInTemplateGridSubject.ElementInstance;
                set => _FadeInTemplateGridSubject.ElementInstance = value;
            }

            private global::Microsoft.UI.Xaml.VisualState HotDesignInTemplate
            {
                get => (global::Microsoft.UI.Xaml.VisualState)_HotDesignInTemplateSubject.ElementInstance;
                set => _HotDesignInTemplateSubject.ElementInstance = value;
            }

            private global::Microsoft.UI.Xaml.VisualState HotDesignNotTemplate
            {
                get => (global::Microsoft.UI.Xaml.VisualState)_HotDesignNotTemplateSubject.ElementInstance;
                set => _HotDesignNotTemplateSubject.ElementInstance = value;
            }

            private global::Microsoft.UI.Xaml.VisualStateGroup HotDesignTemplateStates
            {
                get => (global::Microsoft.UI.Xaml.VisualStateGroup)_HotDesignTemplateStatesSubject.ElementInstance;
                set => _HotDesignTemplateStatesSubject.ElementInstance = value;
            }

            private global::Microsoft.UI.Xaml.Controls.Border HoverBorder
            {
                get => (global::Microsoft.UI.Xaml.Controls.Border)_HoverBorderSubject.ElementInstance;
                set => _HoverBorderSubject.ElementInstance = value;
            }

            private global::Microsoft.UI.Xaml.Controls.Border MarginFadeInBorder
            {
                get => (global::Microsoft.UI.Xaml.Controls.Border)_MarginFadeInBorderSubject.ElementInstance;
                set => _MarginFadeInBorderSubject.ElementInstance = value;
            }

            private global::Microsoft.UI.Xaml.Controls.Border MarginFadeInSelectedBorder
            {
                get => (global::Microsoft.UI.Xaml.Controls.Border)_MarginFadeInSelectedBorderSubject.ElementInstance;
                set => _MarginFadeInSelectedBorderSubject.ElementInstance = value;
            }

            private global::Microsoft.UI.Xaml.VisualState NoDragInProgress
            {
                get => (global::Microsoft.UI.Xaml.VisualState)_NoDragInProgressSubject.ElementInstance;
                set => _NoDragInProgressSubject.ElementInstance = value;
            }

            /// <summary>
            /// One of the named visual states; Build never assigns its subject.
            /// </summary>
            private global::Microsoft.UI.Xaml.VisualState NotSelectable
            {
                get => (global::Microsoft.UI.Xaml.VisualState)_NotSelectableSubject.ElementInstance;
                set => _NotSelectableSubject.ElementInstance = value;
            }

            /// <summary>
            /// Accessor for the selected-background border that Build creates collapsed inside the
            /// button grid.
            /// </summary>
            private global::Microsoft.UI.Xaml.Controls.Border SelectedButtonBackgroundBorder
            {
                get => (global::Microsoft.UI.Xaml.Controls.Border)_SelectedButtonBackgroundBorderSubject.ElementInstance;
                set => _SelectedButtonBackgroundBorderSubject.ElementInstance = value;
            }

            private global::Microsoft.UI.Xaml.Controls.Border SelectionBorder
            {
                get => (global::Microsoft.UI.Xaml.Controls.Border)_SelectionBorderSubject.ElementInstance;
                set => _SelectionBorderSubject.ElementInstance = value;
            }
        }
    }
}
