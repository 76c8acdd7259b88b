/*
 * Finishes setting up the buttons of the InputTextPage dialog, with one method per button. Each
 * method takes a button its caller has already created and stores it in a page field reached
 * through __that. It then binds the button's Command to a property of the data context the button
 * inherits, applies the shared TouchButtonAlpha style, sets the page's base URI, and calls
 * CreationComplete as its last step. Twenty-four buttons bind AlphaCommand; _component_49 binds
 * ClearCommand, the ButtonSecondary _component_60 binds DeleteCommand with ClearCommand as its
 * SecondaryCommand, and _component_71 binds EnterCommand. None of the methods calls another, and
 * the only state they share is the page and its base URI field.
 */
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace JalneTec.RalriTia.Views
{
    public sealed partial class InputTextPage : global::Microsoft.UI.Xaml.Controls.ContentDialog
    {
        private sealed partial class ds
        {
        #pragma warning disable 597 // The event could not be found
        /// <summary>
        /// Runs a fixed sequence for _component_45: store the button, bind Command, set Style, set
        /// the base URI, then call CreationComplete. The binding has only a Path, so AlphaCommand
        /// is looked up on whatever DataContext the button inherits, and that lookup happens at run
        /// time. The field is assigned first, so a null __p1 would be stored and would then throw
        /// at the SetBinding call.
        /// </summary>
        internal void ctz(global::Microsoft.UI.Xaml.Controls.Button __p1)
        {
            // Initialization of Button (x:Name='_component_45')
            __that._component_45 = __p1;
            ((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding( global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, (global::Microsoft.UI.Xaml.Data.BindingBase)new global::Microsoft.UI.Xaml.Data.Binding 
			{ Path="AlphaCommand"}			);
			// Looks up TouchButtonAlpha in the app-wide resources given by
			// GlobalStaticResources.__ParseContext_ and assigns it as Style. With
			// isThemeResourceExtension false, this is a static lookup rather than a ThemeResource
			// one, so the style is not re-resolved when the theme changes. The Command value is a
			// local binding, so it outranks any Command setter the style might carry, whichever of
			// the two is applied first.
			Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "TouchButtonAlpha", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::JalneTec.RalriTia.UnoHost.GlobalStaticResources.__ParseContext_);
			
            // Gives the button the page's base URI, so any relative URI resolved inside it is read
            // against this page. Every button in this file uses the same field.
            Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_InputTextPage_ffb1bea45d88cd7d65601b9ca180fa96);
			// Stays last, so the binding, style and base URI are already in place when the element
			// is told its creation is complete.
			__p1.CreationComplete();
        }
        #pragma warning restore 597

        #pragma warning disable 597 // The event could not be found
        /// <summary>
        /// Runs the same sequence as ctz, for _component_46. No CommandParameter is set, so this
        /// binding by itself gives AlphaCommand no way to tell _component_46 apart from
        /// _component_45.
        /// </summary>
        internal void cua(global::Microsoft.UI.Xaml.Controls.Button __p1)
        {
            // Initialization of Button (x:Name='_component_46')
            __that._component_46 = __p1;
            ((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding( global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, (global::Microsoft.UI.Xaml.Data.BindingBase)new global::Microsoft.UI.Xaml.Data.Binding 
			{ Path="AlphaCommand"}			);
			Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "TouchButtonAlpha", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::JalneTec.RalriTia.UnoHost.GlobalStaticResources.__ParseContext_);
			
            Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_InputTextPage_ffb1bea45d88cd7d65601b9ca180fa96);
			__p1.CreationComplete();
        }
        #pragma warning restore 597

        #pragma warning disable 597 // The event could not be found
        /// <summary>
        /// Runs the ctz steps unchanged for _component_47. The binding path and the style key are
        /// plain strings, so the compiler cannot check them. A misspelt "AlphaCommand" leaves
        /// Command unset, and the build still succeeds.
        /// </summary>
        internal void cub(global::Microsoft.UI.Xaml.Controls.Button __p1)
        {
            // Initialization of Button (x:Name='_component_47')
            __that._component_47 = __p1;
            ((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding( global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, (global::Microsoft.UI.Xaml.Data.BindingBase)new global::Microsoft.UI.Xaml.Data.Binding 
			{ Path="AlphaCommand"}			);
			Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "TouchButtonAlpha", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::JalneTec.RalriTia.UnoHost.GlobalStaticResources.__ParseContext_);
			
            Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_InputTextPage_ffb1bea45d88cd7d65601b9ca180fa96);
			__p1.CreationComplete();
        }
        #pragma warning restore 597

        #pragma warning disable 597 // The event could not be found
        /// <summary>
        /// Sets up _component_48, the last of the first four AlphaCommand buttons before the Clear
        /// button. It differs from ctz only in the field it fills.
        /// </summary>
        internal void cuc(global::Microsoft.UI.Xaml.Controls.Button __p1)
        {
            // Initialization of Button (x:Name='_component_48')
            __that._component_48 = __p1;
            ((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding( global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, (global::Microsoft.UI.Xaml.Data.BindingBase)new global::Microsoft.UI.Xaml.Data.Binding 
			{ Path="AlphaCommand"}			);
			Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "TouchButtonAlpha", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::JalneTec.RalriTia.UnoHost.GlobalStaticResources.__ParseContext_);
			
            Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_InputTextPage_ffb1bea45d88cd7d65601b9ca180fa96);
			__p1.CreationComplete();
        }
        #pragma warning restore 597

        #pragma warning disable 597 // The event could not be found
        /// <summary>
        /// Sets up _component_49 like the others, with two differences: it binds ClearCommand
        /// instead of AlphaCommand, and it applies the style before the binding. The reversed order
        /// has no effect on the result, because Style and Command are separate properties and a
        /// local Command binding outranks a style setter either way.
        /// </summary>
        internal void cud(global::Microsoft.UI.Xaml.Controls.Button __p1)
        {
            // Initialization of Button (x:Name='_component_49')
            __that._component_49 = __p1;
            Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "TouchButtonAlpha", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::JalneTec.RalriTia.UnoHost.GlobalStaticResources.__ParseContext_);
			
            ((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding( global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, (global::Microsoft.UI.Xaml.Data.BindingBase)new global::Microsoft.UI.Xaml.Data.Binding 
			{ Path="ClearCommand"}			);
			Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_InputTextPage_ffb1bea45d88cd7d65601b9ca180fa96);
			// Still the final call, even though the style and binding above were applied in the
			// reverse order.
			__p1.CreationComplete();
        }
        #pragma warning restore 597

        #pragma warning disable 597 // The event could not be found
        /// <summary>
        /// Sets up _component_50, which opens the second run of AlphaCommand buttons, _component_50
        /// through _component_59. Each method in that run repeats the ctz steps, and only the
        /// target field changes.
        /// </summary>
        internal void cuf(global::Microsoft.UI.Xaml.Controls.Button __p1)
        {
            // Initialization of Button (x:Name='_component_50')
            __that._component_50 = __p1;
            ((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding( global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, (global::Microsoft.UI.Xaml.Data.BindingBase)new global::Microsoft.UI.Xaml.Data.Binding 
			{ Path="AlphaCommand"}			);
			Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "TouchButtonAlpha", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::JalneTec.RalriTia.UnoHost.GlobalStaticResources.__ParseContext_);
			
            Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_InputTextPage_ffb1bea45d88cd7d65601b9ca180fa96);
			__p1.CreationComplete();
        }
        #pragma warning restore 597

        #pragma warning disable 597 // The event could not be found
        /// <summary>
        /// Sets up _component_51 with the ctz steps. A button disables itself while its bound
        /// command's CanExecute returns false. So if AlphaCommand reports false, this button is
        /// disabled together with every other button bound to it.
        /// </summary>
        internal void cug(global::Microsoft.UI.Xaml.Controls.Button __p1)
        {
            // Initialization of Button (x:Name='_component_51')
            __that._component_51 = __p1;
            ((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding( global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, (global::Microsoft.UI.Xaml.Data.BindingBase)new global::Microsoft.UI.Xaml.Data.Binding 
			{ Path="AlphaCommand"}			);
			Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "TouchButtonAlpha", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::JalneTec.RalriTia.UnoHost.GlobalStaticResources.__ParseContext_);
			
            Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_InputTextPage_ffb1bea45d88cd7d65601b9ca180fa96);
			__p1.CreationComplete();
        }
        #pragma warning restore 597

        #pragma warning disable 597 // The event could not be found
        /// <summary>
        /// Sets up _component_52. Buttons that share a data context resolve AlphaCommand to the
        /// same object, so one CanExecuteChanged event refreshes all of them at once.
        /// </summary>
        internal void cuh(global::Microsoft.UI.Xaml.Controls.Button __p1)
        {
            // Initialization of Button (x:Name='_component_52')
            __that._component_52 = __p1;
            ((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding( global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, (global::Microsoft.UI.Xaml.Data.BindingBase)new global::Microsoft.UI.Xaml.Data.Binding 
			{ Path="AlphaCommand"}			);
			Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "TouchButtonAlpha", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::JalneTec.RalriTia.UnoHost.GlobalStaticResources.__ParseContext_);
			
            Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_InputTextPage_ffb1bea45d88cd7d65601b9ca180fa96);
			__p1.CreationComplete();
        }
        #pragma warning restore 597

        #pragma warning disable 597 // The event could not be found
        /// <summary>
        /// Sets up _component_53, with the ctz steps unchanged.
        /// </summary>
        internal void cui(global::Microsoft.UI.Xaml.Controls.Button __p1)
        {
            // Initialization of Button (x:Name='_component_53')
            __that._component_53 = __p1;
            ((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding( global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, (global::Microsoft.UI.Xaml.Data.BindingBase)new global::Microsoft.UI.Xaml.Data.Binding 
			{ Path="AlphaCommand"}			);
			Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "TouchButtonAlpha", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::JalneTec.RalriTia.UnoHost.GlobalStaticResources.__ParseContext_);
			
            Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_InputTextPage_ffb1bea45d88cd7d65601b9ca180fa96);
			__p1.CreationComplete();
        }
        #pragma warning restore 597

        #pragma warning disable 597 // The event could not be found
        /// <summary>
        /// Sets up _component_54. If the inherited data context is null or has no AlphaCommand, the
        /// binding yields no command. Pressing the button then does nothing, and no exception is
        /// thrown.
        /// </summary>
        internal void cuj(global::Microsoft.UI.Xaml.Controls.Button __p1)
        {
            // Initialization of Button (x:Name='_component_54')
            __that._component_54 = __p1;
            ((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding( global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, (global::Microsoft.UI.Xaml.Data.BindingBase)new global::Microsoft.UI.Xaml.Data.Binding 
			{ Path="AlphaCommand"}			);
			Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "TouchButtonAlpha", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::JalneTec.RalriTia.UnoHost.GlobalStaticResources.__ParseContext_);
			
            Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_InputTextPage_ffb1bea45d88cd7d65601b9ca180fa96);
			__p1.CreationComplete();
        }
        #pragma warning restore 597

        #pragma warning disable 597 // The event could not be found
        /// <summary>
        /// Sets up _component_55. The binding follows the DataContext, so if the dialog's context
        /// is replaced later, Command is re-read from the new object.
        /// </summary>
        internal void cuk(global::Microsoft.UI.Xaml.Controls.Button __p1)
        {
            // Initialization of Button (x:Name='_component_55')
            __that._component_55 = __p1;
            ((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding( global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, (global::Microsoft.UI.Xaml.Data.BindingBase)new global::Microsoft.UI.Xaml.Data.Binding 
			{ Path="AlphaCommand"}			);
			Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "TouchButtonAlpha", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::JalneTec.RalriTia.UnoHost.GlobalStaticResources.__ParseContext_);
			
            Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_InputTextPage_ffb1bea45d88cd7d65601b9ca180fa96);
			__p1.CreationComplete();
        }
        #pragma warning restore 597

        #pragma warning disable 597 // The event could not be found
        /// <summary>
        /// Sets up _component_56 with the ctz steps. Calling this method a second time with a
        /// different button would overwrite the field, and the earlier button would keep its
        /// binding and style.
        /// </summary>
        internal void cul(global::Microsoft.UI.Xaml.Controls.Button __p1)
        {
            // Initialization of Button (x:Name='_component_56')
            __that._component_56 = __p1;
            ((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding( global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, (global::Microsoft.UI.Xaml.Data.BindingBase)new global::Microsoft.UI.Xaml.Data.Binding 
			{ Path="AlphaCommand"}			);
			Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "TouchButtonAlpha", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::JalneTec.RalriTia.UnoHost.GlobalStaticResources.__ParseContext_);
			
            Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_InputTextPage_ffb1bea45d88cd7d65601b9ca180fa96);
			__p1.CreationComplete();
        }
        #pragma warning restore 597

        #pragma warning disable 597 // The event could not be found
        /// <summary>
        /// Sets up _component_57 with the ctz steps, bound to AlphaCommand.
        /// </summary>
        internal void cum(global::Microsoft.UI.Xaml.Controls.Button __p1)
        {
            // Initialization of Button (x:Name='_component_57')
            __that._component_57 = __p1;
            ((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding( global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, (global::Microsoft.UI.Xaml.Data.BindingBase)new global::Microsoft.UI.Xaml.Data.Binding 
			{ Path="AlphaCommand"}			);
			Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "TouchButtonAlpha", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::JalneTec.RalriTia.UnoHost.GlobalStaticResources.__ParseContext_);
			
            Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_InputTextPage_ffb1bea45d88cd7d65601b9ca180fa96);
			__p1.CreationComplete();
        }
        #pragma warning restore 597

        #pragma warning disable 597 // The event could not be found
        /// <summary>
        /// Sets up _component_58 with the ctz steps, bound to AlphaCommand.
        /// </summary>
        internal void cun(global::Microsoft.UI.Xaml.Controls.Button __p1)
        {
            // Initialization of Button (x:Name='_component_58')
            __that._component_58 = __p1;
            ((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding( global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, (global::Microsoft.UI.Xaml.Data.BindingBase)new global::Microsoft.UI.Xaml.Data.Binding 
			{ Path="AlphaCommand"}			);
			Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "TouchButtonAlpha", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::JalneTec.RalriTia.UnoHost.GlobalStaticResources.__ParseContext_);
			
            Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_InputTextPage_ffb1bea45d88cd7d65601b9ca180fa96);
			__p1.CreationComplete();
        }
        #pragma warning restore 597

        #pragma warning disable 597 // The event could not be found
        /// <summary>
        /// Sets up _component_59, the last button of the second AlphaCommand run before the
        /// ButtonSecondary.
        /// </summary>
        internal void cuo(global::Microsoft.UI.Xaml.Controls.Button __p1)
        {
            // Initialization of Button (x:Name='_component_59')
            __that._component_59 = __p1;
            ((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding( global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, (global::Microsoft.UI.Xaml.Data.BindingBase)new global::Microsoft.UI.Xaml.Data.Binding 
			{ Path="AlphaCommand"}			);
			Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "TouchButtonAlpha", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::JalneTec.RalriTia.UnoHost.GlobalStaticResources.__ParseContext_);
			
            Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_InputTextPage_ffb1bea45d88cd7d65601b9ca180fa96);
			__p1.CreationComplete();
        }
        #pragma warning restore 597

        #pragma warning disable 597 // The event could not be found
        /// <summary>
        /// Sets up _component_60, the only ButtonSecondary. It gets two bindings: Command to
        /// DeleteCommand and SecondaryCommand to ClearCommand, both read from the same inherited
        /// data context. SecondaryCommand is bound by its string name, which the compiler cannot
        /// check, so renaming that property on ButtonSecondary means changing this string too.
        /// </summary>
        internal void cup(global::JalneTec.RalriTia.Controls.ButtonSecondary __p1)
        {
            // Initialization of ButtonSecondary (x:Name='_component_60')
            __that._component_60 = __p1;
            ((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding( global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, (global::Microsoft.UI.Xaml.Data.BindingBase)new global::Microsoft.UI.Xaml.Data.Binding 
			{ Path="DeleteCommand"}			);
			// Applied between the two bindings. Neither binding depends on the style, so this
			// position has no effect on the result.
			Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "TouchButtonAlpha", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::JalneTec.RalriTia.UnoHost.GlobalStaticResources.__ParseContext_);
			
			((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding( "SecondaryCommand", (global::Microsoft.UI.Xaml.Data.BindingBase)new global::Microsoft.UI.Xaml.Data.Binding 
			{ Path="ClearCommand"}			);
			// Closes in the same order as the plain buttons, with the base URI and
			// CreationComplete coming only after both bindings.
			Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_InputTextPage_ffb1bea45d88cd7d65601b9ca180fa96);
			__p1.CreationComplete();
		}
		#pragma warning restore 597

		#pragma warning disable 597 // The event could not be found
		/// <summary>
		/// Sets up _component_61, which starts the third AlphaCommand run, _component_61 through
		/// _component_70. Each method in that run copies the ctz steps for its own field.
		/// </summary>
		internal void cuq(global::Microsoft.UI.Xaml.Controls.Button __p1)
		{
			// Initialization of Button (x:Name='_component_61')
			__that._component_61 = __p1;
			((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding( global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, (global::Microsoft.UI.Xaml.Data.BindingBase)new global::Microsoft.UI.Xaml.Data.Binding 
			{ Path="AlphaCommand"}			);
			Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "TouchButtonAlpha", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::JalneTec.RalriTia.UnoHost.GlobalStaticResources.__ParseContext_);
			
            Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_InputTextPage_ffb1bea45d88cd7d65601b9ca180fa96);
			__p1.CreationComplete();
        }
        #pragma warning restore 597

        #pragma warning disable 597 // The event could not be found
        /// <summary>
        /// Sets up _component_62. The field is assigned before the other steps, so the page can
        /// reach the button even if a later step throws.
        /// </summary>
        internal void cur(global::Microsoft.UI.Xaml.Controls.Button __p1)
        {
            // Initialization of Button (x:Name='_component_62')
            __that._component_62 = __p1;
            ((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding( global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, (global::Microsoft.UI.Xaml.Data.BindingBase)new global::Microsoft.UI.Xaml.Data.Binding 
			{ Path="AlphaCommand"}			);
			Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "TouchButtonAlpha", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::JalneTec.RalriTia.UnoHost.GlobalStaticResources.__ParseContext_);
			
            Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_InputTextPage_ffb1bea45d88cd7d65601b9ca180fa96);
			__p1.CreationComplete();
        }
        #pragma warning restore 597

        #pragma warning disable 597 // The event could not be found
        /// <summary>
        /// Sets up _component_63. The cast to UIElement only selects the SetBinding overload and
        /// does not change the object.
        /// </summary>
        internal void cus(global::Microsoft.UI.Xaml.Controls.Button __p1)
        {
            // Initialization of Button (x:Name='_component_63')
            __that._component_63 = __p1;
            ((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding( global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, (global::Microsoft.UI.Xaml.Data.BindingBase)new global::Microsoft.UI.Xaml.Data.Binding 
			{ Path="AlphaCommand"}			);
			Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "TouchButtonAlpha", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::JalneTec.RalriTia.UnoHost.GlobalStaticResources.__ParseContext_);
			
            Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_InputTextPage_ffb1bea45d88cd7d65601b9ca180fa96);
			__p1.CreationComplete();
        }
        #pragma warning restore 597

        #pragma warning disable 597 // The event could not be found
        /// <summary>
        /// Sets up _component_64. Each method creates a new Binding, so no two buttons share a
        /// Binding instance.
        /// </summary>
        internal void cut(global::Microsoft.UI.Xaml.Controls.Button __p1)
        {
            // Initialization of Button (x:Name='_component_64')
            __that._component_64 = __p1;
            ((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding( global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, (global::Microsoft.UI.Xaml.Data.BindingBase)new global::Microsoft.UI.Xaml.Data.Binding 
			{ Path="AlphaCommand"}			);
			Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "TouchButtonAlpha", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::JalneTec.RalriTia.UnoHost.GlobalStaticResources.__ParseContext_);
			
            Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_InputTextPage_ffb1bea45d88cd7d65601b9ca180fa96);
			__p1.CreationComplete();
        }
        #pragma warning restore 597

        #pragma warning disable 597 // The event could not be found
        /// <summary>
        /// Sets up _component_65. Like every button here, it passes isHotReloadSupported false when
        /// applying its style.
        /// </summary>
        internal void cuu(global::Microsoft.UI.Xaml.Controls.Button __p1)
        {
            // Initialization of Button (x:Name='_component_65')
            __that._component_65 = __p1;
            ((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding( global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, (global::Microsoft.UI.Xaml.Data.BindingBase)new global::Microsoft.UI.Xaml.Data.Binding 
			{ Path="AlphaCommand"}			);
			Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "TouchButtonAlpha", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::JalneTec.RalriTia.UnoHost.GlobalStaticResources.__ParseContext_);
			
            Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_InputTextPage_ffb1bea45d88cd7d65601b9ca180fa96);
			__p1.CreationComplete();
        }
        #pragma warning restore 597

        #pragma warning disable 597 // The event could not be found
        /// <summary>
        /// Sets up _component_66 with the ctz steps, bound to AlphaCommand.
        /// </summary>
        internal void cuv(global::Microsoft.UI.Xaml.Controls.Button __p1)
        {
            // Initialization of Button (x:Name='_component_66')
            __that._component_66 = __p1;
            ((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding( global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, (global::Microsoft.UI.Xaml.Data.BindingBase)new global::Microsoft.UI.Xaml.Data.Binding 
			{ Path="AlphaCommand"}			);
			Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "TouchButtonAlpha", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::JalneTec.RalriTia.UnoHost.GlobalStaticResources.__ParseContext_);
			
            Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_InputTextPage_ffb1bea45d88cd7d65601b9ca180fa96);
			__p1.CreationComplete();
        }
        #pragma warning restore 597

        #pragma warning disable 597 // The event could not be found
        /// <summary>
        /// Sets up _component_67 with the ctz steps, bound to AlphaCommand.
        /// </summary>
        internal void cuw(global::Microsoft.UI.Xaml.Controls.Button __p1)
        {
            // Initialization of Button (x:Name='_component_67')
            __that._component_67 = __p1;
            ((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding( global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, (global::Microsoft.UI.Xaml.Data.BindingBase)new global::Microsoft.UI.Xaml.Data.Binding 
			{ Path="AlphaCommand"}			);
			Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "TouchButtonAlpha", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::JalneTec.RalriTia.UnoHost.GlobalStaticResources.__ParseContext_);
			
            Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_InputTextPage_ffb1bea45d88cd7d65601b9ca180fa96);
			__p1.CreationComplete();
        }
        #pragma warning restore 597

        #pragma warning disable 597 // The event could not be found
        /// <summary>
        /// Sets up _component_68 with the ctz steps, bound to AlphaCommand.
        /// </summary>
        internal void cux(global::Microsoft.UI.Xaml.Controls.Button __p1)
        {
            // Initialization of Button (x:Name='_component_68')
            __that._component_68 = __p1;
            ((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding( global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, (global::Microsoft.UI.Xaml.Data.BindingBase)new global::Microsoft.UI.Xaml.Data.Binding 
			{ Path="AlphaCommand"}			);
			Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "TouchButtonAlpha", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::JalneTec.RalriTia.UnoHost.GlobalStaticResources.__ParseContext_);
			
            Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_InputTextPage_ffb1bea45d88cd7d65601b9ca180fa96);
			__p1.CreationComplete();
        }
        #pragma warning restore 597

        #pragma warning disable 597 // The event could not be found
        /// <summary>
        /// Sets up _component_69 with the ctz steps, bound to AlphaCommand.
        /// </summary>
        internal void cuy(global::Microsoft.UI.Xaml.Controls.Button __p1)
        {
            // Initialization of Button (x:Name='_component_69')
            __that._component_69 = __p1;
            ((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding( global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, (global::Microsoft.UI.Xaml.Data.BindingBase)new global::Microsoft.UI.Xaml.Data.Binding 
			{ Path="AlphaCommand"}			);
			Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "TouchButtonAlpha", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::JalneTec.RalriTia.UnoHost.GlobalStaticResources.__ParseContext_);
			
            Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_InputTextPage_ffb1bea45d88cd7d65601b9ca180fa96);
			__p1.CreationComplete();
        }
        #pragma warning restore 597

        #pragma warning disable 597 // The event could not be found
        /// <summary>
        /// Sets up _component_70, the last AlphaCommand button. That brings the AlphaCommand total
        /// to 24: fields 45 to 48, 50 to 59 and 61 to 70.
        /// </summary>
        internal void cuz(global::Microsoft.UI.Xaml.Controls.Button __p1)
        {
            // Initialization of Button (x:Name='_component_70')
            __that._component_70 = __p1;
            ((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding( global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, (global::Microsoft.UI.Xaml.Data.BindingBase)new global::Microsoft.UI.Xaml.Data.Binding 
			{ Path="AlphaCommand"}			);
			Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "TouchButtonAlpha", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::JalneTec.RalriTia.UnoHost.GlobalStaticResources.__ParseContext_);
			
            Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_InputTextPage_ffb1bea45d88cd7d65601b9ca180fa96);
			__p1.CreationComplete();
        }
        #pragma warning restore 597

        #pragma warning disable 597 // The event could not be found
        /// <summary>
        /// Sets up _component_71, the only button bound to EnterCommand. Apart from the command,
        /// its steps match ctz.
        /// </summary>
        internal void cva(global::Microsoft.UI.Xaml.Controls.Button __p1)
        {
            // Initialization of Button (x:Name='_component_71')
            __that._component_71 = __p1;
            ((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding( global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, (global::Microsoft.UI.Xaml.Data.BindingBase)new global::Microsoft.UI.Xaml.Data.Binding 
			{ Path="EnterCommand"}			);
			// Uses the same TouchButtonAlpha style, so nothing in this method gives it a different
			// look from the other buttons.
			Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "TouchButtonAlpha", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::JalneTec.RalriTia.UnoHost.GlobalStaticResources.__ParseContext_);
			
            Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_InputTextPage_ffb1bea45d88cd7d65601b9ca180fa96);
			// Last call of the last setup method. Once every method here has run, every field from
			// _component_45 to _component_71 holds its button.
			__p1.CreationComplete();
		}
		#pragma warning restore 597
        }
	}
}
