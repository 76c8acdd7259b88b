/*
 * Builds three small templates, each a Border holding a 30 by 30 centered Button whose content is
 * a PathIcon, and wires that button to a command on a bound Node object. Each nested type's Build
 * creates the elements and then configures them innermost first: the icon is filled and completed,
 * then the button, then the Border, which becomes the returned root. Resources are looked up by
 * key through the shared resolver with this dictionary's parse context, and every element receives
 * the Generic.xaml base URI before CreationComplete. The icon and button are kept in holders so
 * that a Loading handler on the root can refresh their resource bindings. The templates differ
 * only in icon key and command path; the second and third both bind ToggleVisibilityCommand and
 * differ just in their icon.
 */
namespace Uno.UI.HotDesign.Hierarchy.__Resources {
    internal partial class __Generic_d0ef3d83cb2ba38400925c98d2bcb12d
    {

        public   partial class __ResDicΞ2_ActButTemSel_EdiUseConTemΞ0_DatTem
        {
            /// <summary>
            /// Builds one copy of the template and records its root and both components on this
            /// instance. Calling Build twice on the same instance overwrites __rootInstance and
            /// both components, so the first tree's Loading handler would then refresh the second
            /// tree's elements; the shared __nameScope would also be offered to the new root.
            /// </summary>
            public global::Microsoft.UI.Xaml.UIElement Build(object @__ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings @__settings)
            {
                var @__that = this;
                this.__ResourceOwner_1 = @__ResourceOwner_1;
                // The Border is created first but configured last. Its apply callback runs only
                // after the button, and through it the icon, have been completed and set as its
                // child.
                var @__rootGrid_1 = new global::Microsoft.UI.Xaml.Controls.Border() 
                {
                    // IsParsing is raised on every element when it is constructed. Each element
                    // stays in that state until its own CreationComplete at the end of its apply
                    // callback, so all bindings and resource lookups below happen inside that
                    // window.
                    IsParsing = true,
                };
                // The button has a fixed size with centered content. Inside the Border it is
                // centered vertically, and horizontally it keeps the default alignment.
                var @__button_1 = new global::Microsoft.UI.Xaml.Controls.Button()
                {
                    IsParsing = true,
                    HorizontalContentAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
                    VerticalContentAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
                    VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
                    Height = 30d,
                    Width = 30d,
                };
                // The icon is fully configured and completed here, before the button it sits in
                // runs its own callback, so children finish before their parents.
                @__button_1.Content = global::GlobalStaticResources.__PreserveProperties(
new global::Microsoft.UI.Xaml.Controls.PathIcon() { IsParsing = true }.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(
(global::Microsoft.UI.Xaml.Controls.PathIcon __p1) => {
                    // The icon is stored through the holder-backed property so that
                    // __UpdateBindingsAndResources can reach it later.
                    @__that._component_0 = __p1;
                    global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, "HR_Icon_EditUserControl", false, false, global::GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext());
                    global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "PathIcon24x24Style", false, false, global::GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext());
                    // Foreground is the only lookup on this icon that passes true as the first
                    // flag; the Data and Style lookups pass false.
                    global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.IconElement.ForegroundProperty, "TextFillColorSecondaryBrush", true, false, global::GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext());
                    // Every element in the tree receives the same Generic.xaml base URI before it
                    // is completed.
                    global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
                    __p1.CreationComplete();
}
)
);
                // Setting Child attaches the already completed button, because the button's own
                // callback runs first as part of this expression.
                @__rootGrid_1.Child = global::GlobalStaticResources.__PreserveProperties(
@__button_1.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(
(global::Microsoft.UI.Xaml.Controls.Button __p1) => {
                    @__that._component_1 = __p1;
                    // DataContext narrows to the Node property of the inherited data context, and
                    // the Command and CommandParameter bindings resolve against that Node.
                    // Example: if the item has Node = n, the button's DataContext is n and its
                    // Command is n.EditUserControlCommand.
                    __p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.DataContextProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = new global::Microsoft.UI.Xaml.PropertyPath("Node") });
                    global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "BorderlessIconButtonStyle", false, false, global::GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext());
                    __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = new global::Microsoft.UI.Xaml.PropertyPath("EditUserControlCommand") });
                    // A Binding with no Path yields the DataContext itself, so the command
                    // receives the Node object (n in the example above) as its parameter.
                    __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandParameterProperty, new global::Microsoft.UI.Xaml.Data.Binding());
                    global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
                    __p1.CreationComplete();
}
)
);

                // The Border's callback runs last, and its result is both stored and returned, so
                // __rootInstance is always the Border.
                __rootInstance = global::GlobalStaticResources.__PreserveProperties(
@__rootGrid_1.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(
(global::Microsoft.UI.Xaml.Controls.Border __p1) => {
                    global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
                    __p1.CreationComplete();
}
)
);
                // The root is a Border, so this cast yields a FrameworkElement and the handlers
                // get attached. The null check only matters for a root of another type.
                global::Microsoft.UI.Xaml.FrameworkElement r = __rootInstance as global::Microsoft.UI.Xaml.FrameworkElement;
                if(r != null)
                {
                    // When the root starts loading, resource bindings are refreshed on both stored
                    // components.
                    r.Loading += __UpdateBindingsAndResources;
                    r.Unloaded += __StopTracking;
                }
                global::Microsoft.UI.Xaml.DependencyObject s = __rootInstance;
                if(s != null)
                {
                    // A name scope already present on the root is kept. Only a root without one
                    // receives this instance's scope and becomes its owner.
                    if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(s) == null)
                    {
                        global::Microsoft.UI.Xaml.NameScope.SetNameScope(s, __nameScope);
                        __nameScope.Owner = s;
                    }
                    global::Uno.UI.FrameworkElementHelper.AddObjectReference(s, this);
                }
                return __rootInstance;
            }
            /// <summary>
            /// There is one name scope per builder instance, and it is handed to the root only when
            /// that root has none.
            /// </summary>
            global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
            /// <summary>
            /// The property below casts whatever the holder returns. It yields null if the holder
            /// is empty and throws if the holder contains something other than a PathIcon.
            /// </summary>
            global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
            private global::Microsoft.UI.Xaml.Controls.PathIcon _component_0 { 
                get { return (global::Microsoft.UI.Xaml.Controls.PathIcon) _component_0_Holder.Instance; }
                set { _component_0_Holder.Instance = value; }
            }
            /// <summary>
            /// This uses the same holder pattern as _component_0, here for the Button.
            /// </summary>
            global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
            private global::Microsoft.UI.Xaml.Controls.Button _component_1 { 
                get { return (global::Microsoft.UI.Xaml.Controls.Button) _component_1_Holder.Instance; }
                set { _component_1_Holder.Instance = value; }
            }
            /// <summary>
            /// Runs on the root's Loading event and refreshes resource bindings on the icon, then
            /// the button. Both components are assigned during Build, so Build must have run first.
            /// </summary>
            private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
            {
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
            }
            private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
            {
            }
        }

        /// <summary>
        /// The trimming warnings IL2026 and IL2111 are suppressed for the whole type, and the type
        /// is hidden from editor completion. CreateNewOnMetadataUpdate makes a metadata update
        /// replace the type with a new one instead of editing it in place.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification="Generated code")]
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification="Generated code")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
        public   class __ResDicΞ2_ActButTemSel_VisTemΞ0_DatTem
        {
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            private const string __baseUri_prefix_Generic_d0ef3d83cb2ba38400925c98d2bcb12d="ms-appx:///Uno.UI.HotDesign.Hierarchy/";
            /// <summary>
            /// This full Generic.xaml URI is what SetBaseUri receives for every element this
            /// template builds.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            private const string __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d="ms-appx:///Uno.UI.HotDesign.Hierarchy/Themes/Generic.xaml";
            private object __ResourceOwner_1;
            /// <summary>
            /// Holds the root from the most recent Build. The handler and name-scope wiring at the
            /// end of Build read it.
            /// </summary>
            private global::Microsoft.UI.Xaml.UIElement __rootInstance;

            /// <summary>
            /// Uses the same construction as the first template (Border, 30 by 30 Button,
            /// PathIcon). Only the icon key and the command path differ.
            /// </summary>
            public global::Microsoft.UI.Xaml.UIElement Build(object @__ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings @__settings)
            {
                var @__that = this;
                this.__ResourceOwner_1 = @__ResourceOwner_1;
                var @__rootGrid_1 = new global::Microsoft.UI.Xaml.Controls.Border() 
                {
                    IsParsing = true,
                };
                var @__button_1 = new global::Microsoft.UI.Xaml.Controls.Button()
                {
                    IsParsing = true,
                    HorizontalContentAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
                    VerticalContentAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
                    VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
                    Height = 30d,
                    Width = 30d,
                };
                @__button_1.Content = global::GlobalStaticResources.__PreserveProperties(
new global::Microsoft.UI.Xaml.Controls.PathIcon() { IsParsing = true }.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(
(global::Microsoft.UI.Xaml.Controls.PathIcon __p1) => {
                    @__that._component_0 = __p1;
                    // HR_Icon_Visible is this template's icon key. The Style and Foreground
                    // lookups that follow are the same in all three templates.
                    global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, "HR_Icon_Visible", false, false, global::GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext());
                    global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "PathIcon24x24Style", false, false, global::GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext());
                    global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.IconElement.ForegroundProperty, "TextFillColorSecondaryBrush", true, false, global::GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext());
                    global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
                    __p1.CreationComplete();
}
)
);
                @__rootGrid_1.Child = global::GlobalStaticResources.__PreserveProperties(
@__button_1.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(
(global::Microsoft.UI.Xaml.Controls.Button __p1) => {
                    // The button is stored through its holder before its bindings are set, so the
                    // Loading handler can later find it.
                    @__that._component_1 = __p1;
                    // DataContext becomes the item's Node. With Node = n, the command below
                    // resolves as n.ToggleVisibilityCommand.
                    __p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.DataContextProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = new global::Microsoft.UI.Xaml.PropertyPath("Node") });
                    global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "BorderlessIconButtonStyle", false, false, global::GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext());
                    __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = new global::Microsoft.UI.Xaml.PropertyPath("ToggleVisibilityCommand") });
                    // The path-less binding passes the Node itself to the command as its
                    // parameter.
                    __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandParameterProperty, new global::Microsoft.UI.Xaml.Data.Binding());
                    global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
                    __p1.CreationComplete();
}
)
);

                // The Border completes last and becomes the returned root, as in the first
                // template.
                __rootInstance = global::GlobalStaticResources.__PreserveProperties(
@__rootGrid_1.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(
(global::Microsoft.UI.Xaml.Controls.Border __p1) => {
                    global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
                    __p1.CreationComplete();
}
)
);
                global::Microsoft.UI.Xaml.FrameworkElement r = __rootInstance as global::Microsoft.UI.Xaml.FrameworkElement;
                if(r != null)
                {
                    // These handlers are attached only to a FrameworkElement root, which a Border
                    // always is.
                    r.Loading += __UpdateBindingsAndResources;
                    r.Unloaded += __StopTracking;
                }
                global::Microsoft.UI.Xaml.DependencyObject s = __rootInstance;
                if(s != null)
                {
                    // An existing scope on the root wins; otherwise this builder's scope is
                    // installed and takes the root as owner.
                    if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(s) == null)
                    {
                        global::Microsoft.UI.Xaml.NameScope.SetNameScope(s, __nameScope);
                        __nameScope.Owner = s;
                    }
                    global::Uno.UI.FrameworkElementHelper.AddObjectReference(s, this);
                }
                return __rootInstance;
            }
            /// <summary>
            /// This name scope belongs to this builder instance and is reused by every Build call
            /// made on it.
            /// </summary>
            global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
            /// <summary>
            /// The cast in the property below returns null for an empty holder and throws for a
            /// non-PathIcon value.
            /// </summary>
            global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
            private global::Microsoft.UI.Xaml.Controls.PathIcon _component_0 { 
                get { return (global::Microsoft.UI.Xaml.Controls.PathIcon) _component_0_Holder.Instance; }
                set { _component_0_Holder.Instance = value; }
            }
            global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
            private global::Microsoft.UI.Xaml.Controls.Button _component_1 { 
                get { return (global::Microsoft.UI.Xaml.Controls.Button) _component_1_Holder.Instance; }
                set { _component_1_Holder.Instance = value; }
            }
            /// <summary>
            /// Refreshes resource bindings on the icon, then the button, reading both through their
            /// holders at the moment the root starts loading.
            /// </summary>
            private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
            {
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
            }
            private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
            {
            }
        }

        /// <summary>
        /// The attributes are the same as on the previous template: two trimming warnings are
        /// suppressed, the type is hidden from completion, and it is replaced with a new type on
        /// metadata update.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification="Generated code")]
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification="Generated code")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
        public   class __ResDicΞ2_ActButTemSel_ColTemΞ0_DatTem
        {
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            private const string __baseUri_prefix_Generic_d0ef3d83cb2ba38400925c98d2bcb12d="ms-appx:///Uno.UI.HotDesign.Hierarchy/";
            /// <summary>
            /// This is the base URI applied to every element this template creates.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            private const string __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d="ms-appx:///Uno.UI.HotDesign.Hierarchy/Themes/Generic.xaml";
            private object __ResourceOwner_1;
            private global::Microsoft.UI.Xaml.UIElement __rootInstance;

            /// <summary>
            /// Identical to the previous template except for the icon key. Both bind
            /// ToggleVisibilityCommand, so the icon is the only difference between them.
            /// </summary>
            public global::Microsoft.UI.Xaml.UIElement Build(object @__ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings @__settings)
            {
                var @__that = this;
                this.__ResourceOwner_1 = @__ResourceOwner_1;
                var @__rootGrid_1 = new global::Microsoft.UI.Xaml.Controls.Border() 
                {
                    IsParsing = true,
                };
                var @__button_1 = new global::Microsoft.UI.Xaml.Controls.Button()
                {
                    IsParsing = true,
                    HorizontalContentAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
                    VerticalContentAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
                    VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
                    Height = 30d,
                    Width = 30d,
                };
                @__button_1.Content = global::GlobalStaticResources.__PreserveProperties(
new global::Microsoft.UI.Xaml.Controls.PathIcon() { IsParsing = true }.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(
(global::Microsoft.UI.Xaml.Controls.PathIcon __p1) => {
                    @__that._component_0 = __p1;
                    // HR_Icon_Collapsed is this template's icon key; the other icon lookups match
                    // the other two templates.
                    global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, "HR_Icon_Collapsed", false, false, global::GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext());
                    global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "PathIcon24x24Style", false, false, global::GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext());
                    global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.IconElement.ForegroundProperty, "TextFillColorSecondaryBrush", true, false, global::GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext());
                    global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
                    __p1.CreationComplete();
}
)
);
                @__rootGrid_1.Child = global::GlobalStaticResources.__PreserveProperties(
@__button_1.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(
(global::Microsoft.UI.Xaml.Controls.Button __p1) => {
                    @__that._component_1 = __p1;
                    // Binds DataContext to the item's Node, which the Command and CommandParameter
                    // bindings below then resolve against.
                    __p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.DataContextProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = new global::Microsoft.UI.Xaml.PropertyPath("Node") });
                    global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "BorderlessIconButtonStyle", false, false, global::GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext());
                    // The command path is the same as in the previous template, so both templates
                    // invoke ToggleVisibilityCommand on the Node.
                    __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = new global::Microsoft.UI.Xaml.PropertyPath("ToggleVisibilityCommand") });
                    // With no Path, the parameter is the Node object itself.
                    __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandParameterProperty, new global::Microsoft.UI.Xaml.Data.Binding());
                    global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
                    __p1.CreationComplete();
}
)
);

                // The Border's callback finishes the tree, and the returned element is stored as
                // this instance's root.
                __rootInstance = global::GlobalStaticResources.__PreserveProperties(
@__rootGrid_1.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(
(global::Microsoft.UI.Xaml.Controls.Border __p1) => {
                    global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
                    __p1.CreationComplete();
}
)
);
                global::Microsoft.UI.Xaml.FrameworkElement r = __rootInstance as global::Microsoft.UI.Xaml.FrameworkElement;
                if(r != null)
                {
                    // Loading triggers the resource-binding refresh for the icon and button built
                    // above.
                    r.Loading += __UpdateBindingsAndResources;
                    r.Unloaded += __StopTracking;
                }
                global::Microsoft.UI.Xaml.DependencyObject s = __rootInstance;
                if(s != null)
                {
                    // A scope already on the root is left in place; only a root without one gets
                    // __nameScope.
                    if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(s) == null)
                    {
                        global::Microsoft.UI.Xaml.NameScope.SetNameScope(s, __nameScope);
                        __nameScope.Owner = s;
                    }
                    global::Uno.UI.FrameworkElementHelper.AddObjectReference(s, this);
                }
                return __rootInstance;
            }
            /// <summary>
            /// There is one scope per builder, shared by all Build calls on the same instance.
            /// </summary>
            global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
            /// <summary>
            /// The cast in the property below yields null for an empty holder and throws if the
            /// value is not a PathIcon.
            /// </summary>
            global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
            private global::Microsoft.UI.Xaml.Controls.PathIcon _component_0 { 
                get { return (global::Microsoft.UI.Xaml.Controls.PathIcon) _component_0_Holder.Instance; }
                set { _component_0_Holder.Instance = value; }
            }
            /// <summary>
            /// This holds the Button for the Loading handler.
            /// </summary>
            global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
            private global::Microsoft.UI.Xaml.Controls.Button _component_1 { 
                get { return (global::Microsoft.UI.Xaml.Controls.Button) _component_1_Holder.Instance; }
                set { _component_1_Holder.Instance = value; }
            }
            /// <summary>
            /// Refreshes the icon first and then the button, through their holders. This relies on
            /// Build having assigned both components.
            /// </summary>
            private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
            {
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
            }
            private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
            {
            }
        }
    }
}
