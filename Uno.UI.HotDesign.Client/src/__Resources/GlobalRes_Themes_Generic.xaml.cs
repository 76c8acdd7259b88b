/*
 * Builds a visual tree made of a transparent Grid whose only child is a Canvas named
 * PART_OverlayBackground, which takes its Style from the resource key OverlayBackgroundStyle.
 * Build creates both elements, and callbacks run on each one to register the Canvas by name, keep
 * a reference to it and set a base URI. The root is then wired so that each Loading event
 * refreshes the Canvas's resource bindings. A name scope is attached to the root if it has none,
 * and the builder object is tied to the root.
 */
namespace Uno.UI.HotDesign.Client.__Resources
{
    partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
    {
        public partial class __ResDicΞ34_StyΞ0_Set_ValΞ0_ConTem
        {
            /// <summary>
            /// One scope per builder instance. Build registers the Canvas in it and attaches it to
            /// the root only when the root has no scope of its own.
            /// </summary>
            private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
            
            public 
global::Microsoft.UI.Xaml.UIElement Build(
object __ResourceOwner_1,
global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
            {
                // The callbacks below write to this builder's fields through __that.
                var __that = this;
                this.__ResourceOwner_1 = __ResourceOwner_1;
                __rootInstance = global::Uno.UI.HotDesign.Client.GlobalStaticResources
                    .__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid() { 
                        IsParsing = true, 
                        Background = 
new global::Microsoft.UI.Xaml.Media.SolidColorBrush(Microsoft.UI.Colors.Transparent), 
                        Children = {
global::Uno.UI.HotDesign.Client.GlobalStaticResources
.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Canvas(){ IsParsing = true, Name = "PART_OverlayBackground"}, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler38(__rootInstance =>
{
    // Kept so that __UpdateBindingsAndResources can reach the Canvas later.
    __that._component_0 = __rootInstance;
    __nameScope.RegisterName("PART_OverlayBackground", __rootInstance);
    __that.PART_OverlayBackground = __rootInstance;
    // The style is looked up by the key "OverlayBackgroundStyle" as a static resource, not a theme
    // resource, using the parse context of the Generic dictionary.
    global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__rootInstance, global::Microsoft.UI.Xaml.Controls.Canvas.StyleProperty, "OverlayBackgroundStyle", isThemeResourceExtension: false, parse: false, parseContext: global::Uno.UI.HotDesign.Client.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());

    // Relative resource paths on the Canvas resolve against Themes/Generic.xaml.
    global::Uno.UI.FrameworkElementHelper.SetBaseUri(__rootInstance as global::Microsoft.UI.Xaml.FrameworkElement, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
    (__rootInstance as global::Microsoft.UI.Xaml.FrameworkElement)?.CreationComplete();
})))}
},
new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(__rootInstance =>
{
    // This callback gives the root Grid the same base URI as the Canvas and completes its
    // creation.
    global::Uno.UI.FrameworkElementHelper.SetBaseUri(__rootInstance as global::Microsoft.UI.Xaml.FrameworkElement, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
    (__rootInstance as global::Microsoft.UI.Xaml.FrameworkElement)?.CreationComplete();
})));
                
            // Every Loading event refreshes the Canvas's resource bindings, so resources are
            // applied again each time the tree reloads. The Unloaded handler does nothing.
            if (__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement __rootAsFE)
            {
                __rootAsFE.Loading += __UpdateBindingsAndResources;
                __rootAsFE.Unloaded += __StopTracking;
            }
            if (__rootInstance is global::Microsoft.UI.Xaml.DependencyObject __rootAsDO)
            {
                // If the root already has a name scope, that scope is kept, and
                // PART_OverlayBackground stays registered only in this builder's own scope.
                if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(__rootAsDO) is null)
                {
                    global::Microsoft.UI.Xaml.NameScope.SetNameScope(__rootAsDO, __nameScope);
                    __nameScope.Owner = __rootAsDO;
                }
                // Links this builder to the root as a referenced object, so the builder's fields
                // and event handlers are associated with the tree it built.
                global::Uno.UI.FrameworkElementHelper.AddObjectReference(__rootAsDO, this);
            }


                return __rootInstance;
            }
        /// <summary>
        /// Backing storage for _component_0. The Canvas is read and written through this holder
        /// instead of a plain field.
        /// </summary>
        global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
        private global::Microsoft.UI.Xaml.Controls.Canvas _component_0 {
            get => ((global::Microsoft.UI.Xaml.Controls.Canvas)_component_0_Holder.Instance);
            set => _component_0_Holder.Instance = value;
        }

        readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_OverlayBackgroundSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
        private global::Microsoft.UI.Xaml.Controls.Canvas PART_OverlayBackground {
            get => ((global::Microsoft.UI.Xaml.Controls.Canvas)_PART_OverlayBackgroundSubject.ElementInstance);
            set => _PART_OverlayBackgroundSubject.ElementInstance = value;
        }

        void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
        {

            global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
        }

        void __StopTracking(object sender, global::Microsoft.UI.Xaml.RoutedEventArgs e)
        {
        }
    }
    [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
    [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
    public partial class __ResDicΞ34_StyΞ0_Set_ValΞ0_ConTem
    {
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";
        object __ResourceOwner_1;
        /// <summary>
        /// Build assigns the Grid here and returns it.
        /// </summary>
        global::Microsoft.UI.Xaml.UIElement __rootInstance = null;
    }
    }
}
