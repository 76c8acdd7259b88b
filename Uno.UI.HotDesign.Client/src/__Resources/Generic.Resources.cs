namespace Uno.UI.HotDesign.Client.__Resources {
    #pragma warning disable 169
    #pragma warning disable 649
    internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
    {
        public partial class __ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem
        {
            internal sealed partial class un
            {
                /// <summary>
                /// Handles the PreviewsSummaryCollapsed state. Its storyboard fades
                /// PART_PreviewsSummary from opacity 1 to 0 over LongAnimationDuration. It also
                /// makes the element Visible at time zero and Collapsed at a key time read from the
                /// same resource, so the element stays shown while it fades and collapses only when
                /// the fade ends.
                /// </summary>
                internal void fzq(global::Microsoft.UI.Xaml.VisualState __p1)
                {

                    // The state is registered and stored before the lazy builder has run, so a
                    // lookup by name finds it even while its Storyboard and Name are still unset.
                    fff.__nameScope.RegisterName(@"PreviewsSummaryCollapsed", (object)__p1);
                    __that.PreviewsSummaryCollapsed = __p1;
                    // Nothing inside stateBuilder runs here. It runs later through
                    // SetVisualStateLazy, and it reads __p1 and the fff subjects only at that
                    // point.
                    global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(
                        instance: __p1,
                        stateBuilder: () =>
                        {
                        __p1.Name = "PreviewsSummaryCollapsed";
                        global::Microsoft.UI.Xaml.VisualState @__P0 = __p1;
                        // A single Storyboard holds both animations. One drives Opacity and the
                        // other drives Visibility, and the two run side by side on the same
                        // target.
                        global::Microsoft.UI.Xaml.Media.Animation.Storyboard __rt0 = new();
                        global::Microsoft.UI.Xaml.Media.Animation.TimelineCollection @__rt1 = __rt0.Children;
                        global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation __rt2 = new();
                        __rt2.From = 1.0;
                        __rt2.To = 0.0;
                        // The ?? keeps whatever delegate fnh already holds, so a later run of the
                        // builder reuses the same callback instead of creating a new one.
                        fnh = fnh ?? ((global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation __task) =>
                        {
                            // The animation is kept as _component_122 and given the template's
                            // name scope, so its target name PART_PreviewsSummary resolves in the
                            // same scope where the named parts are registered.
                            __that._component_122 = __task;
                            Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_122, fff.__nameScope);
                            // The target is set two ways: by name, and directly to the element
                            // held by fff._PART_PreviewsSummarySubject. The property path is the
                            // plain string "Opacity".
                            Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(__task, "PART_PreviewsSummary");
                            Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(__task, fff._PART_PreviewsSummarySubject);
                            Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(__task, "Opacity");
                            // The Duration has no literal value here. It comes from the
                            // LongAnimationDuration resource, which is looked up through this
                            // dictionary's parse context as a static resource, not a theme
                            // resource.
                            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
                                context: __task,
                                property: global::Microsoft.UI.Xaml.Media.Animation.Timeline.DurationProperty,
                                resourceKey: "LongAnimationDuration",
                                isThemeResourceExtension: false,
                                isHotReloadSupported: false,
                                parseContext: global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext()
                            );
                        }
                        );
                        // __rt2 and the fnh callback go through XamlApply, which returns the
                        // animation. The result is passed through __PreserveProperties and then
                        // added to the Storyboard's children.
                        @__rt1.Add(global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.__PreserveProperties(
                            Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__rt2, fnh))
                        );
                        // __rt3 reads __rt0.Children again, so it is the same collection as __rt1.
                        // The second animation joins the first one in the same Storyboard.
                        global::Microsoft.UI.Xaml.Media.Animation.TimelineCollection @__rt3 = __rt0.Children;
                        global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames __rt4 = new();
                        global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrameCollection @__rt5 = __rt4.KeyFrames;
                        global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame __rt6 = new();
                        // A key frame at 0 ticks sets Visibility to Visible right away, so an
                        // element that was already collapsed still shows while its opacity runs
                        // from 1 down to 0.
                        __rt6.KeyTime = global::System.TimeSpan.FromTicks(0);
                        __rt6.Value = (object)((object)"Visible");
                        @__rt5.Add((global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame)global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.__PreserveProperties(__rt6));
                        global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrameCollection @__rt8 = __rt4.KeyFrames;
                        // __rt7 gets no KeyTime here. The fni callback sets KeyTime from
                        // LongAnimationDuration. For example, if that resource were 0.5 seconds,
                        // opacity would reach 0 at 0.5 s and Visibility would switch to Collapsed
                        // at that same moment.
                        global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame __rt7 = new();
                        __rt7.Value = (object)((object)"Collapsed");
                        // Like fnh, fni is created only when it is null. It stores the key frame
                        // as _component_123 and attaches the shared name scope before the resource
                        // is applied.
                        fni = fni ?? ((global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame __task) =>
                        {
                            __that._component_123 = __task;
                            Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_123, fff.__nameScope);
                            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
                                context: __task,
                                property: global::Microsoft.UI.Xaml.Media.Animation.ObjectKeyFrame.KeyTimeProperty,
                                resourceKey: "LongAnimationDuration",
                                isThemeResourceExtension: false,
                                isHotReloadSupported: false,
                                parseContext: global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext()
                            );
                        }
                        );
                        @__rt8.Add(global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.__PreserveProperties(
                            Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__rt7, fni))
                        );
                        // fnj is assigned inline with the same ?? caching. Its callback points the
                        // key-frame animation at PART_PreviewsSummary and its Visibility property,
                        // which is the same element the opacity animation targets.
                        @__rt3.Add(global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.__PreserveProperties(
                            Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__rt4, fnj = fnj ?? ((global::Microsoft.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames __task) =>
                            {
                                Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetName(__task, "PART_PreviewsSummary");
                                Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(__task, fff._PART_PreviewsSummarySubject);
                                Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(__task, "Visibility");
                            }
                            )))
                        );
                        // The Storyboard is assigned to the state only after both animations and
                        // all their key frames are in place.
                        @__P0.Storyboard = global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.__PreserveProperties(__rt0);
                        }
                    );
                }
                /// <summary>
                /// A group only needs registering and storing, so this callback has no lazy
                /// builder.
                /// </summary>
                internal void fzu(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
                {

                    fff.__nameScope.RegisterName(@"PreviewsSummaryStates", (object)__p1);
                    __that.PreviewsSummaryStates = __p1;
                }
                /// <summary>
                /// Handles the DesignAreaCollapsed state. Its single Setter collapses the element
                /// behind fff._DesignAreaSubject.
                /// </summary>
                internal void fzv(global::Microsoft.UI.Xaml.VisualState __p1)
                {

                    fff.__nameScope.RegisterName(@"DesignAreaCollapsed", (object)__p1);
                    __that.DesignAreaCollapsed = __p1;
                    global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(
                        instance: __p1,
                        stateBuilder: () =>
                        {
                        __p1.Name = "DesignAreaCollapsed";
                        // The Setter's target is a TargetPropertyPath built on the subject, not on
                        // the element itself. Its value is the string "Collapsed" rather than an
                        // enum value.
                        __p1.Setters.Add(global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
                        {
                        Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._DesignAreaSubject, "Visibility")
                        , Value = "Collapsed"}));
                        }
                    );
                }
                /// <summary>
                /// Registers and stores the DesignAreaStates group, with nothing else to build.
                /// </summary>
                internal void fzw(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
                {

                    fff.__nameScope.RegisterName(@"DesignAreaStates", (object)__p1);
                    __that.DesignAreaStates = __p1;
                }
                /// <summary>
                /// Wide gets no lazy builder and no Setters, so moving to it undoes whatever Narrow
                /// or Narrowest had set, and the template values apply again.
                /// </summary>
                internal void fzx(global::Microsoft.UI.Xaml.VisualState __p1)
                {

                    fff.__nameScope.RegisterName(@"Wide", (object)__p1);
                    __that.Wide = __p1;
                }
                /// <summary>
                /// Narrow changes the Text of the element behind
                /// fff._ApplicationTabTextBlockSubject to "App" and leaves its Visibility alone.
                /// </summary>
                internal void fzy(global::Microsoft.UI.Xaml.VisualState __p1)
                {

                    fff.__nameScope.RegisterName(@"Narrow", (object)__p1);
                    __that.Narrow = __p1;
                    global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(
                        instance: __p1,
                        stateBuilder: () =>
                        {
                        __p1.Name = "Narrow";
                        __p1.Setters.Add(global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
                        {
                        Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._ApplicationTabTextBlockSubject, "Text")
                        , Value = "App"}));
                        }
                    );
                }
                /// <summary>
                /// Narrowest collapses both the application tab text and the previews tab text, so
                /// the two setters together hide the tab labels.
                /// </summary>
                internal void fzz(global::Microsoft.UI.Xaml.VisualState __p1)
                {

                    fff.__nameScope.RegisterName(@"Narrowest", (object)__p1);
                    __that.Narrowest = __p1;
                    global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(
                        instance: __p1,
                        stateBuilder: () =>
                        {
                        __p1.Name = "Narrowest";
                        __p1.Setters.Add(global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
                        {
                        Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._ApplicationTabTextBlockSubject, "Visibility")
                        , Value = "Collapsed"}));
                        // This second Setter goes to the same Setters collection as the first, so
                        // one state applies both.
                        __p1.Setters.Add(global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
                        {
                        Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._PreviewsTabTextBlockSubject, "Visibility")
                        , Value = "Collapsed"}));
                        }
                    );
                }
                /// <summary>
                /// Registers and stores LeftSideWidthStates, the group that appears to hold Wide,
                /// Narrow and Narrowest. It has no builder.
                /// </summary>
                internal void gaa(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
                {

                    fff.__nameScope.RegisterName(@"LeftSideWidthStates", (object)__p1);
                    __that.LeftSideWidthStates = __p1;
                }
                /// <summary>
                /// SmallDeviceCornerRadius sets DeviceCornerRadius on the element behind
                /// fff._PART_InPlaceEditorSubject to "42". The value is a string, which is
                /// converted to the property's type.
                /// </summary>
                internal void gab(global::Microsoft.UI.Xaml.VisualState __p1)
                {

                    fff.__nameScope.RegisterName(@"SmallDeviceCornerRadius", (object)__p1);
                    __that.SmallDeviceCornerRadius = __p1;
                    global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(
                        instance: __p1,
                        stateBuilder: () =>
                        {
                        __p1.Name = "SmallDeviceCornerRadius";
                        __p1.Setters.Add(global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
                        {
                        Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._PART_InPlaceEditorSubject, "DeviceCornerRadius")
                        , Value = "42"}));
                        }
                    );
                }
                /// <summary>
                /// LargeDeviceCornerRadius sets the same property on the same target to "9". Only
                /// the value differs between this state and SmallDeviceCornerRadius.
                /// </summary>
                internal void gac(global::Microsoft.UI.Xaml.VisualState __p1)
                {

                    fff.__nameScope.RegisterName(@"LargeDeviceCornerRadius", (object)__p1);
                    __that.LargeDeviceCornerRadius = __p1;
                    global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(
                        instance: __p1,
                        stateBuilder: () =>
                        {
                        __p1.Name = "LargeDeviceCornerRadius";
                        __p1.Setters.Add(global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
                        {
                        Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._PART_InPlaceEditorSubject, "DeviceCornerRadius")
                        , Value = "9"}));
                        }
                    );
                }
                /// <summary>
                /// Registers and stores the group for the two corner-radius states, with nothing to
                /// build.
                /// </summary>
                internal void gad(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
                {

                    fff.__nameScope.RegisterName(@"DeviceCornerRadiusStates", (object)__p1);
                    __that.DeviceCornerRadiusStates = __p1;
                }
                /// <summary>
                /// InteractivityEnabled has no Setters, so moving to it removes the overlay that
                /// DisabledInteractivity shows.
                /// </summary>
                internal void gae(global::Microsoft.UI.Xaml.VisualState __p1)
                {

                    fff.__nameScope.RegisterName(@"InteractivityEnabled", (object)__p1);
                    __that.InteractivityEnabled = __p1;
                }
                /// <summary>
                /// DisabledInteractivity makes the element behind
                /// fff._InteractivityDisabledOverlaySubject Visible.
                /// </summary>
                internal void gaf(global::Microsoft.UI.Xaml.VisualState __p1)
                {

                    fff.__nameScope.RegisterName(@"DisabledInteractivity", (object)__p1);
                    __that.DisabledInteractivity = __p1;
                    global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(
                        instance: __p1,
                        stateBuilder: () =>
                        {
                        __p1.Name = "DisabledInteractivity";
                        __p1.Setters.Add(global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
                        {
                        Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._InteractivityDisabledOverlaySubject, "Visibility")
                        , Value = "Visible"}));
                        }
                    );
                }
                /// <summary>
                /// Registers and stores InteractivityStates. Like the other groups, it has no
                /// builder.
                /// </summary>
                internal void gag(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
                {

                    fff.__nameScope.RegisterName(@"InteractivityStates", (object)__p1);
                    __that.InteractivityStates = __p1;
                }
            }
        }

        /// <summary>
        /// Each instance builds a single template tree through Build and keeps the named parts and
        /// the name scope as fields. CreateNewOnMetadataUpdate makes a metadata update replace this
        /// type rather than patch it in place.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="Generated code")]
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification="Generated code")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
        public class __ResDicΞ57_StyΞ0_Set_ValΞ0_ConTem
        {
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";

            /// <summary>
            /// Full URI of the theme dictionary. Build passes it to SetBaseUri for every element it
            /// creates.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";
            /// <summary>
            /// Set from the Build argument of the same name before the tree is created.
            /// </summary>
            private object __ResourceOwner_1;
            /// <summary>
            /// Stays null until Build assigns the Canvas, and Build returns this same reference.
            /// </summary>
            private global::Microsoft.UI.Xaml.UIElement __rootInstance = null;

            /// <summary>
            /// The element tree is created inside out. The Path callback runs before the Border
            /// callback, and the Border callback runs before the Canvas callback. After that, Build
            /// hooks the root's events, sets a name scope if the root has none, and links this
            /// object to the root.
            /// </summary>
            public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
            {
                global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ57_StyΞ0_Set_ValΞ0_ConTem __that = this;
                this.__ResourceOwner_1 = __ResourceOwner_1;
                // Each element is created with IsParsing = true, and each callback ends with
                // CreationComplete. The Canvas has IsHitTestVisible = false, so pointer input is
                // not hit-tested against it.
                this.__rootInstance = global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.Client.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Canvas
                {IsParsing = true,
                    Name = "PART_Root",
                    IsHitTestVisible = false,
                    Children =
                    {
                        (global::Microsoft.UI.Xaml.UIElement)global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new Microsoft.UI.Xaml.Controls.Border{IsParsing = true, Child = (global::Microsoft.UI.Xaml.UIElement)global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new Microsoft.UI.Xaml.Shapes.Path{IsParsing = true, Name = "PART_Mask", UseLayoutRounding = true}, (Microsoft.UI.Xaml.Shapes.Path __p1) =>
                        {
                            // Storing the Path in _component_0 puts it in the holder that
                            // __UpdateBindingsAndResources later reads.
                            __that._component_0 = __p1;
                            __nameScope.RegisterName(@"PART_Mask", (object)__p1);
                            __that.PART_Mask = __p1;
                            // The Path's Style comes from the MaskOverlayStyle resource key
                            // instead of being set in code.
                            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
                                context: __p1,
                                property: global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty,
                                resourceKey: "MaskOverlayStyle",
                                isThemeResourceExtension: false,
                                isHotReloadSupported: false,
                                parseContext: global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext()
                            );
                            // The Path gets the base URI before CreationComplete runs, and the
                            // other two elements follow the same order.
                            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                            ((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
                        }))}, (Microsoft.UI.Xaml.Controls.Border __p1) =>
                        {
                            ((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(global::Microsoft.UI.Xaml.Controls.Border.CornerRadiusProperty, new global::Microsoft.UI.Xaml.Data.Binding
                            {Path = new global::Microsoft.UI.Xaml.PropertyPath(@"DeviceCornerRadius"),
                                RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)}
                             );
                            // The Border's CornerRadius is bound to DeviceCornerRadius on the
                            // templated parent, so the mask's rounding follows that property.
                            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                            ((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
                        }))}}, (Microsoft.UI.Xaml.Controls.Canvas __p1) =>
                        {
                            // The Canvas is registered as PART_Root, and its Visibility is bound
                            // to the templated parent's Visibility.
                            __nameScope.RegisterName(@"PART_Root", (object)__p1);
                            __that.PART_Root = __p1;
                            ((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, new global::Microsoft.UI.Xaml.Data.Binding
                            {Path = new global::Microsoft.UI.Xaml.PropertyPath(@"Visibility"),
                                RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)}
                             );
                            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
                            ((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
                        }));
                // Canvas is a FrameworkElement, so this pattern match succeeds and both the
                // Loading and Unloaded handlers are attached.
                if (this.__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement shiftΞr)
                {
                    shiftΞr.Loading += __UpdateBindingsAndResources;
                    shiftΞr.Unloaded += __StopTracking;
                }
                global::Microsoft.UI.Xaml.DependencyObject c = this.__rootInstance;
                if (c is not null)
                {
                    // The template's scope is attached only when the root has no name scope yet.
                    // The root then becomes the scope's Owner.
                    if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(c) is null)
                    {
                        global::Microsoft.UI.Xaml.NameScope.SetNameScope(c, this.__nameScope);
                        this.__nameScope.Owner = c;
                    }

                    // Links this builder object to the root element through
                    // FrameworkElementHelper.
                    global::Uno.UI.FrameworkElementHelper.AddObjectReference(c, this);
                }
                return this.__rootInstance;
            }
            /// <summary>
            /// The holder keeps the Path, so UpdateResourceBindings receives the Path itself.
            /// </summary>
            private global::Microsoft.UI.Xaml.Shapes.Path _component_0
            {
                get
                {
                    return (global::Microsoft.UI.Xaml.Shapes.Path)this._component_0_Holder.Instance;
                }
                set
                {
                    this._component_0_Holder.Instance = value;
                }
            }
            /// <summary>
            /// Both reads and writes go through _PART_MaskSubject. The getter casts ElementInstance
            /// to Path, so anything else stored there makes the cast throw.
            /// </summary>
            private global::Microsoft.UI.Xaml.Shapes.Path PART_Mask
            {
                get
                {
                    return (global::Microsoft.UI.Xaml.Shapes.Path)this._PART_MaskSubject.ElementInstance;
                }
                set
                {
                    this._PART_MaskSubject.ElementInstance = value;
                }
            }
            /// <summary>
            /// PART_Root works the same way through _PART_RootSubject, and its getter casts the
            /// stored instance to Canvas.
            /// </summary>
            private global::Microsoft.UI.Xaml.Controls.Canvas PART_Root
            {
                get
                {
                    return (global::Microsoft.UI.Xaml.Controls.Canvas)this._PART_RootSubject.ElementInstance;
                }
                set
                {
                    this._PART_RootSubject.ElementInstance = value;
                }
            }
            /// <summary>
            /// Runs on each Loading event of the root. It updates resource bindings on the Path
            /// held in _component_0, such as the one created for MaskOverlayStyle.
            /// </summary>
            private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
            {
                global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(
                            this._component_0
                        );

            }
            private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
            {
            }
            /// <summary>
            /// The field initializer creates this scope before Build runs, so the lambdas in Build
            /// can register names in it right away.
            /// </summary>
            private Microsoft.UI.Xaml.NameScope __nameScope = new Microsoft.UI.Xaml.NameScope();
            /// <summary>
            /// Holds the Path for _component_0. It is built with isNoOp: false.
            /// </summary>
            private Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(isNoOp: false);
            /// <summary>
            /// Readonly, so the subject object stays the same. Only its ElementInstance changes
            /// when PART_Mask is assigned.
            /// </summary>
            private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_MaskSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
            /// <summary>
            /// Readonly like the mask subject. It holds the Canvas that is assigned to PART_Root.
            /// </summary>
            private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_RootSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
        }

        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="Generated code")]
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification="Generated code")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
        public partial class __ResDicΞ59_StyΞ1_Set_ValΞ0_ConTem
        {
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";

            /// <summary>
            /// Same theme dictionary URI as the one used by __ResDicΞ57_StyΞ0_Set_ValΞ0_ConTem.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";
            /// <summary>
            /// Holds the resource owner for this template. It has no initializer, so it starts out
            /// null.
            /// </summary>
            private object __ResourceOwner_1;
            /// <summary>
            /// The root element of this template, null until it is assigned.
            /// </summary>
            private global::Microsoft.UI.Xaml.UIElement __rootInstance = null;
        }
    }
}
