/*
 * Builds the element tree of a 24x24 control template and returns its root grid. The grid holds a
 * launch button, whose content stacks an image over a content presenter, and a sibling grid that
 * hosts a teaching tip aimed at that button. Named parts are registered in a name scope owned by
 * this builder and stored in element-name subjects. Several parts are also kept in component
 * holders, which a Loading handler walks to refresh resource bindings. Build has to run before
 * anything reads those parts, because it fills the holders and subjects, hooks the load events and
 * attaches the name scope and the builder to the root.
 */
namespace Uno.UI.HotDesign.Client.__Resources
{
    using global::System;
    using global::System.Collections.Generic;
    using global::Microsoft.UI.Xaml;
    using global::Microsoft.UI.Xaml.Controls;
    using Uno.UI;

    /// <summary>
    /// ResourceDictionary.
    /// </summary>
    internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
    {
        public partial class __ResDicΞ50_StyΞ0_Set_ValΞ0_ConTem
        {
            /// <summary>
            /// Creates the whole tree in one nested expression, so children exist and have run
            /// their XamlApply callbacks before the parent expression completes; it then wires the
            /// root's events and name scope and returns the root.
            /// </summary>
            public UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
            {
                // Keeps the resource owner on the instance; the same parameter is also captured
                // below to build the parser context for the image source.
                this.__ResourceOwner_1 = __ResourceOwner_1;
                __rootInstance =
        GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Grid()
        {
            // Each element is created with IsParsing set and gets CreationComplete at the end of
            // its XamlApply callback, after its resources, bindings and base URI are applied.
            IsParsing = true,
            Name = @"Root", Width = 24.0, Height = 24.0, Children =
            {
            (global::Microsoft.UI.Xaml.UIElement)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Button()
            {
            // The button's content is built inline as a 16x16 grid, so the button lays out inside
            // the 24x24 root.
            IsParsing = true,
            Name = @"PART_LaunchHotDesignButton", Content = (global::Microsoft.UI.Xaml.UIElement)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Grid()
            {
            IsParsing = true,
            Width = 16.0, Height = 16.0, Children =
            {
            (global::Microsoft.UI.Xaml.UIElement)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Grid()
            {
            // The negative uniform margin grows this grid past its 16x16 parent by 4 on every
            // side, so 16 + 4 + 4 = 24 in each direction, the same size as the root.
            IsParsing = true,
            Margin = new global::Microsoft.UI.Xaml.Thickness(uniformLength: -4.0), Children =
            {
            (global::Microsoft.UI.Xaml.UIElement)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Image()
            {
            // Opacity starts at 0, so the image is invisible after Build; nothing in this method
            // raises it.
            IsParsing = true,
            Name = @"HotDesignActiveImage"/* x:Name*/, Margin = new global::Microsoft.UI.Xaml.Thickness(uniformLength: 3.0), Opacity = 0.0
            }.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply((__p1)=>
            {
            // Registering the name here lets lookups through this builder's name scope find the
            // image under the same name as the element's own Name.
            __nameScope.RegisterName(@"HotDesignActiveImage", __p1);
            // Storing the image puts it into its element-name subject, so anything bound to that
            // subject sees this instance.
            this.HotDesignActiveImage = __p1;
            // The source comes from an embedded resource path through a markup extension instead
            // of a URI, and the value is cast to ImageSource before it is assigned.
            __p1.Source = (Microsoft.UI.Xaml.Media.ImageSource)((global::Microsoft.UI.Xaml.Markup.IMarkupExtensionOverrides)new global::Uno.UI.HotDesign.Client.Controls.MarkupExtensions.EmbeddedImageExtension()
            {
            // The parser context uses the dictionary from the owner when the owner is an
            // IXamlResourceDictionaryProvider, and otherwise falls back to the owner object
            // itself.
            ResourcePath = @"Uno.UI.HotDesign.Client.Core.Assets.ExitHotDesignMode.png"}).ProvideValue(parserContext: global::Uno.UI.Helpers.MarkupHelper.CreateParserContext(__p1, typeof(global::Microsoft.UI.Xaml.Controls.Image), @"Source", typeof(global::Microsoft.UI.Xaml.Media.ImageSource), (__ResourceOwner_1 as global::Uno.UI.IXamlResourceDictionaryProvider)?.GetResourceDictionary() ?? __ResourceOwner_1));
// The base URI is set before CreationComplete, so relative lookups made during completion resolve
// against the same base as the rest of this tree.
;Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);__p1.CreationComplete();
            })),
            (global::Microsoft.UI.Xaml.UIElement)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ContentPresenter()
            {
            // The presenter shares the 24x24 area with the image; with the image's 3 margin on
            // each side, the image gets 24 - 6 = 18 in each direction.
            IsParsing = true,
            Name = @"PART_LaunchHotDesignButtonContentPresenter"/* x:Name*/
            }.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply((__p1)=>
            {
            // Assigning the component first places the presenter in holder 0, which the Loading
            // handler later walks.
            _component_0 = __p1;

            __nameScope.RegisterName(@"PART_LaunchHotDesignButtonContentPresenter", __p1);
            this.PART_LaunchHotDesignButtonContentPresenter = __p1;
            // The content template comes from the resource key HotDesignIconInitializing, resolved
            // through this dictionary's parse context, with theme and hot-reload tracking both
            // off.
            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.ContentPresenter .ContentTemplateProperty, "HotDesignIconInitializing", isThemeResourceExtension: false, isHotReloadSupported: false, context:GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
// Same base URI and completion step as every other element in the tree.
;Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);__p1.CreationComplete();
            }))
            }
            }.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply((__p1)=>{Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);__p1.CreationComplete();}))
            }
            }.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply((__p1)=>{Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);__p1.CreationComplete();}))
            }.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply((__p1)=>
            {
            // The button goes into holder 1, so its style resource is refreshed on Loading along
            // with the other components.
            _component_1 = __p1;

            __nameScope.RegisterName(@"PART_LaunchHotDesignButton", __p1);
            // This assignment fills the button's subject, which the teaching tip's Target binding
            // further down points at.
            this.PART_LaunchHotDesignButton = __p1;
            // The button style comes from the key EntryButtonToolingStyle with the same lookup
            // settings as the presenter's template.
            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "EntryButtonToolingStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context:GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
// A Binding with only a Path resolves against the button's inherited DataContext, so the tooltip
// follows the TooltipMessage property of that object.
__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ToolTipService.ToolTipProperty, new global::Microsoft.UI.Xaml.Data.Binding()
{

Path = "TooltipMessage" /* x:Bind, Mode=OneWay, Path={Binding TooltipMessage} */});
;Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);__p1.CreationComplete();
            })),
            (global::Microsoft.UI.Xaml.UIElement)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Grid()
            {
            // The second grid is a sibling of the button inside the root, so the teaching tip sits
            // in the tree without taking part in the button's content layout.
            IsParsing = true,
            Resources =
            {
            MergedDictionaries = { 
            new global::Microsoft.UI.Xaml.Controls.XamlControlsResources()
            ,
            Uno.UI.ResourceResolver.RetrieveDictionaryForSource(__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7, @"Themes/Generic.xaml")} /* MergedDictionaries={StaticResource DefaultsResourceDictionary} */
            }, Children =
            {
            (global::Microsoft.UI.Xaml.UIElement)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.TeachingTip()
            {
            // Placement prefers the top-left of its target and keeps a uniform 16 margin from it.
            IsParsing = true,
            Name = @"PART_LaunchHotDesignTeachingTip", PreferredPlacement = global::Microsoft.UI.Xaml.Controls.TeachingTipPlacementMode.TopLeft, PlacementMargin = new global::Microsoft.UI.Xaml.Thickness(uniformLength: 16.0)
            }.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply((__p1)=>
            {
            // The teaching tip goes into holder 2 and joins the resource refresh on Loading.
            _component_2 = __p1;

            // Registering the tip lets lookups through this builder's name scope find it by its
            // part name.
            __nameScope.RegisterName(@"PART_LaunchHotDesignTeachingTip", __p1);
            this.PART_LaunchHotDesignTeachingTip = __p1;
            // The tip style comes from the key EntryButtonMessageTeachingTipStyle, looked up with
            // the same context as the other keyed resources.
            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "EntryButtonMessageTeachingTipStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context:GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
// Title, subtitle, content and both button captions are read from properties of StatusMessage on
// the DataContext, so a new StatusMessage object changes all five at once.
__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TeachingTip.TitleProperty, new global::Microsoft.UI.Xaml.Data.Binding()
{

Path = "StatusMessage.TipTitle" /* x:Bind, Mode=OneWay, Path=StatusMessage.TipTitle */});
__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TeachingTip.SubtitleProperty, new global::Microsoft.UI.Xaml.Data.Binding()
{

Path = "StatusMessage.TipDescription" /* x:Bind, Mode=OneWay, Path=StatusMessage.TipDescription */});
__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty, new global::Microsoft.UI.Xaml.Data.Binding()
{

Path = "StatusMessage.TipInstruction" /* x:Bind, Mode=OneWay, Path=StatusMessage.TipInstruction */});
__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TeachingTip.ActionButtonContentProperty, new global::Microsoft.UI.Xaml.Data.Binding()
{

Path = "StatusMessage.ActionButtonContent" /* x:Bind, Mode=OneWay, Path=StatusMessage.ActionButtonContent */});
__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TeachingTip.CloseButtonContentProperty, new global::Microsoft.UI.Xaml.Data.Binding()
{

Path = "StatusMessage.CloseButtonContent" /* x:Bind, Mode=OneWay, Path=StatusMessage.CloseButtonContent */});
// Binding to the subject instead of to the button object lets the target resolve whenever the
// button's subject holds an instance, whatever the order of construction.
__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TeachingTip.TargetProperty, new global::Microsoft.UI.Xaml.Data.Binding()
{
ElementName = _PART_LaunchHotDesignButtonSubject

/* ElementName={x:Reference PART_LaunchHotDesignButton} */});
;Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);__p1.CreationComplete();
            }))
            }
            }.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply((__p1)=>{Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);__p1.CreationComplete();}))
            }
            }.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply((__p1)=>InitializeRoot(__p1)));
            // Loading refreshes resource bindings on every component holder, and Unloaded is
            // routed to __StopTracking.
            if (__rootInstance is FrameworkElement fe)
            {
                fe.Loading += __UpdateBindingsAndResources;
                fe.Unloaded += __StopTracking;
            }

            if (__rootInstance is DependencyObject d)
            {
                // An existing name scope on the root is kept as it is; only a root without one
                // receives this builder's scope, with the root recorded as its owner.
                if (Microsoft.UI.Xaml.NameScope.GetNameScope(d) == null)
                {
                    Microsoft.UI.Xaml.NameScope.SetNameScope(d, __nameScope);
                    __nameScope.Owner = d;
                }
                
                // Adds a reference to this builder on the root, so the holders, subjects and
                // handlers owned by the builder stay linked to the element it built.
                Uno.UI.FrameworkElementHelper.AddObjectReference(d, this);
            }

            // The returned root is the grid after InitializeRoot has run on it inside its
            // XamlApply callback.
            return __rootInstance;
            }

            /// <summary>
            /// Components are held in ComponentHolder objects instead of plain fields; each getter
            /// casts the stored instance back to its element type through object.
            /// </summary>
            private global::Microsoft.UI.Xaml.Controls.ContentPresenter _component_0
            {
                get { return (global::Microsoft.UI.Xaml.Controls.ContentPresenter)(object)_component_0_Holder.Instance; }
                set { _component_0_Holder.Instance = value; }
            }
            private global::Microsoft.UI.Xaml.Controls.Button _component_1
            {
                get { return (global::Microsoft.UI.Xaml.Controls.Button)(object)_component_1_Holder.Instance; }
                set { _component_1_Holder.Instance = value; }
            }
            private global::Microsoft.UI.Xaml.Controls.TeachingTip _component_2
            {
                get { return (global::Microsoft.UI.Xaml.Controls.TeachingTip)(object)_component_2_Holder.Instance; }
                set { _component_2_Holder.Instance = value; }
            }
            /// <summary>
            /// Setter components 3 to 9 are read and written through their holders in the same way
            /// as the three element components.
            /// </summary>
            private global::Microsoft.UI.Xaml.Setter _component_3
            {
                get { return (global::Microsoft.UI.Xaml.Setter)(object)_component_3_Holder.Instance; }
                set { _component_3_Holder.Instance = value; }
            }
            private global::Microsoft.UI.Xaml.Setter _component_4
            {
                get { return (global::Microsoft.UI.Xaml.Setter)(object)_component_4_Holder.Instance; }
                set { _component_4_Holder.Instance = value; }
            }
            private global::Microsoft.UI.Xaml.Setter _component_5
            {
                get { return (global::Microsoft.UI.Xaml.Setter)(object)_component_5_Holder.Instance; }
                set { _component_5_Holder.Instance = value; }
            }
            private global::Microsoft.UI.Xaml.Setter _component_6
            {
                get { return (global::Microsoft.UI.Xaml.Setter)(object)_component_6_Holder.Instance; }
                set { _component_6_Holder.Instance = value; }
            }
            private global::Microsoft.UI.Xaml.Setter _component_7
            {
                get { return (global::Microsoft.UI.Xaml.Setter)(object)_component_7_Holder.Instance; }
                set { _component_7_Holder.Instance = value; }
            }
            private global::Microsoft.UI.Xaml.Setter _component_8
            {
                get { return (global::Microsoft.UI.Xaml.Setter)(object)_component_8_Holder.Instance; }
                set { _component_8_Holder.Instance = value; }
            }
            private global::Microsoft.UI.Xaml.Setter _component_9
            {
                get { return (global::Microsoft.UI.Xaml.Setter)(object)_component_9_Holder.Instance; }
                set { _component_9_Holder.Instance = value; }
            }

            /// <summary>
            /// Each named element, visual state and state group is read and written through its own
            /// element-name subject, so the subject and the property always refer to the same
            /// instance.
            /// </summary>
            private global::Microsoft.UI.Xaml.VisualState Disabled
            {
                get { return (global::Microsoft.UI.Xaml.VisualState)_DisabledSubject.ElementInstance; }
                set { _DisabledSubject.ElementInstance = value; }
            }

            private global::Microsoft.UI.Xaml.Controls.Image HotDesignActiveImage
            {
                get { return (global::Microsoft.UI.Xaml.Controls.Image)_HotDesignActiveImageSubject.ElementInstance; }
                set { _HotDesignActiveImageSubject.ElementInstance = value; }
            }

            private global::Microsoft.UI.Xaml.VisualState HotDesignIsActive
            {
                get { return (global::Microsoft.UI.Xaml.VisualState)_HotDesignIsActiveSubject.ElementInstance; }
                set { _HotDesignIsActiveSubject.ElementInstance = value; }
            }

            private global::Microsoft.UI.Xaml.VisualStateGroup HotDesignStatus
            {
                get { return (global::Microsoft.UI.Xaml.VisualStateGroup)_HotDesignStatusSubject.ElementInstance; }
                set { _HotDesignStatusSubject.ElementInstance = value; }
            }

            private global::Microsoft.UI.Xaml.VisualState Initializing
            {
                get { return (global::Microsoft.UI.Xaml.VisualState)_InitializingSubject.ElementInstance; }
                set { _InitializingSubject.ElementInstance = value; }
            }

            /// <summary>
            /// The teaching tip's Target binding reads the subject behind this property, so
            /// replacing the button here also moves what the tip points at.
            /// </summary>
            private global::Microsoft.UI.Xaml.Controls.Button PART_LaunchHotDesignButton
            {
                get { return (global::Microsoft.UI.Xaml.Controls.Button)_PART_LaunchHotDesignButtonSubject.ElementInstance; }
                set { _PART_LaunchHotDesignButtonSubject.ElementInstance = value; }
            }

            private global::Microsoft.UI.Xaml.Controls.ContentPresenter PART_LaunchHotDesignButtonContentPresenter
            {
                get { return (global::Microsoft.UI.Xaml.Controls.ContentPresenter)_PART_LaunchHotDesignButtonContentPresenterSubject.ElementInstance; }
                set { _PART_LaunchHotDesignButtonContentPresenterSubject.ElementInstance = value; }
            }

            private global::Microsoft.UI.Xaml.Controls.TeachingTip PART_LaunchHotDesignTeachingTip
            {
                get { return (global::Microsoft.UI.Xaml.Controls.TeachingTip)_PART_LaunchHotDesignTeachingTipSubject.ElementInstance; }
                set { _PART_LaunchHotDesignTeachingTipSubject.ElementInstance = value; }
            }

            private global::Microsoft.UI.Xaml.VisualState Ready
            {
                get { return (global::Microsoft.UI.Xaml.VisualState)_ReadySubject.ElementInstance; }
                set { _ReadySubject.ElementInstance = value; }
            }

            private global::Microsoft.UI.Xaml.Controls.Grid Root
            {
                get { return (global::Microsoft.UI.Xaml.Controls.Grid)_RootSubject.ElementInstance; }
                set { _RootSubject.ElementInstance = value; }
            }

            private global::Microsoft.UI.Xaml.VisualState SignedOut
            {
                get { return (global::Microsoft.UI.Xaml.VisualState)_SignedOutSubject.ElementInstance; }
                set { _SignedOutSubject.ElementInstance = value; }
            }

            private global::Microsoft.UI.Xaml.VisualState TrialExpired
            {
                get { return (global::Microsoft.UI.Xaml.VisualState)_TrialExpiredSubject.ElementInstance; }
                set { _TrialExpiredSubject.ElementInstance = value; }
            }

            private global::Microsoft.UI.Xaml.VisualState TrialPeriod
            {
                get { return (global::Microsoft.UI.Xaml.VisualState)_TrialPeriodSubject.ElementInstance; }
                set { _TrialPeriodSubject.ElementInstance = value; }
            }

            private global::Microsoft.UI.Xaml.VisualState Unlicensed
            {
                get { return (global::Microsoft.UI.Xaml.VisualState)_UnlicensedSubject.ElementInstance; }
                set { _UnlicensedSubject.ElementInstance = value; }
            }

            /// <summary>
            /// Runs on every Loading of the root and refreshes resource bindings on the ten holders
            /// in index order, from the presenter, button and tip to the seven setters.
            /// </summary>
            private void __UpdateBindingsAndResources(FrameworkElement s, object e)
            {
                Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
                Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
                Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_2);
                Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_3);
                Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_4);
                Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_5);
                Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_6);
                Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_7);
                Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_8);
                Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_9);
            }

            private void __StopTracking(object s, RoutedEventArgs e)
            {
            }

            /// <summary>
            /// One name scope per builder instance, so two builds from two instances keep separate
            /// registrations of the same part names.
            /// </summary>
            private Microsoft.UI.Xaml.NameScope __nameScope = new Microsoft.UI.Xaml.NameScope();

            /// <summary>
            /// One holder per component index, created together with the builder so the properties
            /// above can be assigned during Build.
            /// </summary>
            private Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(true);
private Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(true);
private Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(true);
private Microsoft.UI.Xaml.Markup.ComponentHolder _component_3_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(true);
private Microsoft.UI.Xaml.Markup.ComponentHolder _component_4_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(true);
private Microsoft.UI.Xaml.Markup.ComponentHolder _component_5_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(true);
private Microsoft.UI.Xaml.Markup.ComponentHolder _component_6_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(true);
private Microsoft.UI.Xaml.Markup.ComponentHolder _component_7_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(true);
private Microsoft.UI.Xaml.Markup.ComponentHolder _component_8_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(true);
private Microsoft.UI.Xaml.Markup.ComponentHolder _component_9_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(true);
        /// <summary>
        /// Subjects are readonly and created with the builder, so a binding that captures one keeps
        /// seeing later assignments to its element property.
        /// </summary>
        private readonly Microsoft.UI.Xaml.Data.ElementNameSubject _DisabledSubject = new Microsoft.UI.Xaml.Data.ElementNameSubject();
        private readonly Microsoft.UI.Xaml.Data.ElementNameSubject _HotDesignActiveImageSubject = new Microsoft.UI.Xaml.Data.ElementNameSubject();
        private readonly Microsoft.UI.Xaml.Data.ElementNameSubject _HotDesignIsActiveSubject = new Microsoft.UI.Xaml.Data.ElementNameSubject();
        private readonly Microsoft.UI.Xaml.Data.ElementNameSubject _HotDesignStatusSubject = new Microsoft.UI.Xaml.Data.ElementNameSubject();
        private readonly Microsoft.UI.Xaml.Data.ElementNameSubject _InitializingSubject = new Microsoft.UI.Xaml.Data.ElementNameSubject();
        private readonly Microsoft.UI.Xaml.Data.ElementNameSubject _PART_LaunchHotDesignButtonSubject = new Microsoft.UI.Xaml.Data.ElementNameSubject();
        private readonly Microsoft.UI.Xaml.Data.ElementNameSubject _PART_LaunchHotDesignButtonContentPresenterSubject = new Microsoft.UI.Xaml.Data.ElementNameSubject();
        private readonly Microsoft.UI.Xaml.Data.ElementNameSubject _PART_LaunchHotDesignTeachingTipSubject = new Microsoft.UI.Xaml.Data.ElementNameSubject();
        private readonly Microsoft.UI.Xaml.Data.ElementNameSubject _ReadySubject = new Microsoft.UI.Xaml.Data.ElementNameSubject();
        private readonly Microsoft.UI.Xaml.Data.ElementNameSubject _RootSubject = new Microsoft.UI.Xaml.Data.ElementNameSubject();
        private readonly Microsoft.UI.Xaml.Data.ElementNameSubject _SignedOutSubject = new Microsoft.UI.Xaml.Data.ElementNameSubject();
        private readonly Microsoft.UI.Xaml.Data.ElementNameSubject _TrialExpiredSubject = new Microsoft.UI.Xaml.Data.ElementNameSubject();
        private readonly Microsoft.UI.Xaml.Data.ElementNameSubject _TrialPeriodSubject = new Microsoft.UI.Xaml.Data.ElementNameSubject();
        private readonly Microsoft.UI.Xaml.Data.ElementNameSubject _UnlicensedSubject = new Microsoft.UI.Xaml.Data.ElementNameSubject();
        }
    }
}
