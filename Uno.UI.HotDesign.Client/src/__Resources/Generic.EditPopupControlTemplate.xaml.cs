/*
 * Builds element trees for entries of a theme resource dictionary, one builder class per entry.
 * The first entry is a Canvas holding a transparent 32x32 edit button with a path icon; the second
 * is a Grid that stacks three Path shapes. Each Build call creates its elements with IsParsing
 * set, then runs a callback per element that stores references, registers names, looks up
 * resources by key, sets the base URI and calls CreationComplete. After that it hooks Loading and
 * Unloaded on the root and attaches its name scope to the root. The Loading handler refreshes
 * resource bindings on elements kept in holder fields, and only Build assigns those fields.
 */
namespace Uno.UI.HotDesign.Client.__Resources
{
	using Uno.UI.Xaml;
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		/// <summary>
		/// Builds the Canvas-rooted edit button tree. EditorBrowsable(Never) hides the type from
		/// IntelliSense, CreateNewOnMetadataUpdate has a metadata update during hot reload create a
		/// new type instead of patching this one, and the two suppressions silence the trimming
		/// warnings IL2026 and IL2111.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification="Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification="Generated code")]
		public class __ResDicΞ39_StyΞ0_Set_ValΞ0_ConTem
		{
			/// <summary>
			/// Holds the PathIcon that serves as the button's content, so the Loading handler can
			/// reach it after Build returns.
			/// </summary>
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isInline: true);
			/// <summary>
			/// The cast throws InvalidCastException if the holder contains anything other than a
			/// PathIcon, while a null instance passes through as null.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.PathIcon _component_0
			{
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				get => (global::Microsoft.UI.Xaml.Controls.PathIcon)_component_0_Holder.Instance;
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				set => _component_0_Holder.Instance = value;
			}
		
			/// <summary>
			/// Holds the edit Button itself, which is the same element that PART_EditButton
			/// exposes.
			/// </summary>
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isInline: true);
			private global::Microsoft.UI.Xaml.Controls.Button _component_1
			{
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				get => (global::Microsoft.UI.Xaml.Controls.Button)_component_1_Holder.Instance;
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				set => _component_1_Holder.Instance = value;
			}
			
				/// <summary>
				/// Package root of the base URI declared below.
				/// </summary>
				[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
				private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";
			/// <summary>
			/// Passed to RetrieveDictionaryForSource and to SetBaseUri on every element built here,
			/// so all of them resolve relative to the same theme file.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";
			/// <summary>
			/// Build's parameter has the same name, so Build assigns this field through an explicit
			/// this.
			/// </summary>
			private object __ResourceOwner_1;
			private global::Microsoft.UI.Xaml.UIElement __rootInstance;
			/// <summary>
			/// Stays the same object for the builder's whole life, while the PART_EditButton
			/// property reads and writes only its ElementInstance.
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_EditButtonSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.Controls.Button PART_EditButton
			{
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				get => (global::Microsoft.UI.Xaml.Controls.Button)_PART_EditButtonSubject.ElementInstance;
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				set => _PART_EditButtonSubject.ElementInstance = value;
			}
		
			/// <summary>
			/// One scope per builder instance; Build registers the edit button in it under the name
			/// PART_EditButton.
			/// </summary>
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			/// <summary>
			/// Returns the root Canvas. Each element's initializer runs before its XamlApply call,
			/// and the child Button expression, with its own XamlApply, is fully evaluated inside
			/// the Canvas initializer. So inner callbacks finish before the Canvas callback is
			/// passed.
			/// </summary>
			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1,global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				// Local alias for the builder that the element callbacks use to store components
				// into its fields.
				var __that = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;
				// Only this root sets Resources, and it takes the dictionary that
				// RetrieveDictionaryForSource returns for the Themes/Generic.xaml source.
				__rootInstance = global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Canvas>(new global::Microsoft.UI.Xaml.Controls.Canvas() /* _rootInstance */
		{
			// Every element here starts with IsParsing true, and each one's callback ends with
			// CreationComplete, which closes that parsing phase.
			IsParsing = true
		
			, Resources=Uno.UI.ResourceResolver.RetrieveDictionaryForSource(__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7, "Themes/Generic.xaml")
			,Children = 
			{
				(global::Microsoft.UI.Xaml.UIElement)global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(new global::Microsoft.UI.Xaml.Controls.Button() /* PART_EditButton */
		{
			// A 32 by 32 button with a transparent background and zero border, whose look comes
			// from the style applied in its callback.
			IsParsing = true
		
			, Name="PART_EditButton"
			, Width=32.0
			, Height=32.0
			, Background=new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent)
			, BorderThickness=new global::Microsoft.UI.Xaml.Thickness(0.0)
			,Content = global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.PathIcon>(new global::Microsoft.UI.Xaml.Controls.PathIcon() /* _component_0 */
					{
						IsParsing = true
					
					}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler15(__p1 => {
					// Keeps the icon in the holder so __UpdateBindingsAndResources can refresh it
					// on Loading.
					__that._component_0 = __p1;
					// The icon's Data geometry is looked up by resource key rather than written
					// inline, using the dictionary singleton's parse context.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, "HR_Icon_EditUserControl", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					// Style lookup by key, done with the same non-theme flag as the Data lookup
					// above.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "PathIcon24x24Style", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					// Runs after the resources and base URI are set, so the element leaves parsing
					// fully configured.
					__p1.CreationComplete();
				})))
		}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler16(__p1 => {
			// The button is stored three ways: in the component holder, in the name scope, and in
			// the element-name subject.
			__that._component_1 = __p1;
			// The registered name must match the Name set in the initializer above, or lookups by
			// name and by the Name property would disagree.
			__nameScope.RegisterName("PART_EditButton", __p1);
			__that.PART_EditButton = __p1;
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "BorderlessIconButtonStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
			Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
			__p1.CreationComplete();
		})))
			}
		
		}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler38(__p1 => {
			// The root Canvas gets only its base URI; it has no name, stored reference or keyed
			// resource.
			Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
			__p1.CreationComplete();
		})));
				// Canvas is a FrameworkElement, so this branch runs, subscribing once per Build
				// call to that call's own root.
				if (__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement fe)
				{
					fe.Loading += __UpdateBindingsAndResources;
		
					fe.Unloaded += __StopTracking;
				}
				
				if(__rootInstance is global::Microsoft.UI.Xaml.DependencyObject doType)
				{
					// The builder's scope is attached only when the root has none yet. Otherwise
					// __nameScope keeps no owner, and the PART_EditButton registration exists only
					// in that unattached scope.
					if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(doType) is null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(doType, __nameScope);
						__nameScope.Owner = doType;
					}
					// Passes this builder to AddObjectReference together with the root whose
					// events now point at its instance methods.
					Uno.UI.FrameworkElementHelper.AddObjectReference(doType, this);
				}
				return __rootInstance;
			}
			/// <summary>
			/// On Loading, refreshes resource bindings on the PathIcon (_component_0) and then the
			/// Button (_component_1), both set during Build.
			/// </summary>
			private void __UpdateBindingsAndResources( global::Microsoft.UI.Xaml.FrameworkElement s, object e )
			{
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
			}
			/// <summary>
			/// Subscribed to Unloaded but has an empty body, so unloading changes nothing here.
			/// </summary>
			private void __StopTracking( object s , global::Microsoft.UI.Xaml.RoutedEventArgs e )
			{
			}
			
		}
		/// <summary>
		/// Builds a Grid whose three Path children share one cell, so later children draw over
		/// earlier ones. Only the second and third Paths are kept in fields and refreshed on
		/// Loading.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification="Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification="Generated code")]
		public class __ResDicΞ45_DatTem
		{
			/// <summary>
			/// Holds the second Path, whose fill comes from a keyed resource.
			/// </summary>
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isInline: true);
			private global::Microsoft.UI.Xaml.Shapes.Path _component_0
			{
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				get => (global::Microsoft.UI.Xaml.Shapes.Path)_component_0_Holder.Instance;
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				set => _component_0_Holder.Instance = value;
			}
		
			/// <summary>
			/// Holds the third Path, the only element here whose fill lookup is passed
			/// isThemeResourceExtension: true.
			/// </summary>
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isInline: true);
			private global::Microsoft.UI.Xaml.Shapes.Path _component_1
			{
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				get => (global::Microsoft.UI.Xaml.Shapes.Path)_component_1_Holder.Instance;
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				set => _component_1_Holder.Instance = value;
			}
			
				[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
				private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";
			private object __ResourceOwner_1;
			private global::Microsoft.UI.Xaml.UIElement __rootInstance;
			/// <summary>
			/// Nothing is registered in this scope by this class, but Build still attaches it to
			/// the Grid when the Grid has no scope.
			/// </summary>
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			/// <summary>
			/// Same flow as the Canvas builder: child callbacks run inside the Grid initializer,
			/// then the Grid callback, then event hookup and scope attachment.
			/// </summary>
			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1,global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				var __that = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;
				// Unlike the Canvas root, this Grid sets no Resources of its own.
				__rootInstance = global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(new global::Microsoft.UI.Xaml.Controls.Grid() /* _rootInstance */
		{
			IsParsing = true
		
			,Children = 
			{
				(global::Microsoft.UI.Xaml.UIElement)global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Shapes.Path>(new global::Microsoft.UI.Xaml.Shapes.Path()
		{
			// The first Path has a fixed White fill and is stored nowhere, so the Loading handler
			// never touches it.
			IsParsing = true
		
			, Fill=new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.White)
			, Data="M18.5002 16.6224C18.5002 18.8316 16.7094 20.6224 14.5002 20.6224C12.2911 20.6224 10.5002 18.8316 10.5002 16.6224C10.5002 14.4133 12.2911 12.6224 14.5002 12.6224C16.7094 12.6224 18.5002 14.4133 18.5002 16.6224Z"
		}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler9(__p1 => {
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				})))
				,
				(global::Microsoft.UI.Xaml.UIElement)global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Shapes.Path>(new global::Microsoft.UI.Xaml.Shapes.Path() /* _component_0 */
		{
			// The second Path has no inline fill; its callback supplies one by resource key.
			IsParsing = true
		
			, Data="M18.9966 16.6201C18.9966 14.1348 16.9818 12.1201 14.4966 12.1201C12.0114 12.1201 9.99658 14.1348 9.99658 16.6201C9.99658 19.1054 12.0114 21.1201 14.4966 21.1201C16.9818 21.1201 18.9966 19.1054 18.9966 16.6201ZM12.7483 16.6201C12.7483 17.0343 12.4125 17.3701 11.9983 17.3701C11.5841 17.3701 11.2483 17.0343 11.2483 16.6201C11.2483 16.2059 11.5841 15.8701 11.9983 15.8701C12.4125 15.8701 12.7483 16.2059 12.7483 16.6201ZM14.4949 17.3701C14.9091 17.3701 15.2449 17.0343 15.2449 16.6201C15.2449 16.2059 14.9091 15.8701 14.4949 15.8701C14.0807 15.8701 13.7449 16.2059 13.7449 16.6201C13.7449 17.0343 14.0807 17.3701 14.4949 17.3701ZM16.9949 17.3701C17.4091 17.3701 17.7449 17.0343 17.7449 16.6201C17.7449 16.2059 17.4091 15.8701 16.9949 15.8701C16.5807 15.8701 16.2449 16.2059 16.2449 16.6201C16.2449 17.0343 16.5807 17.3701 16.9949 17.3701Z"
		}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler9(__p1 => {
			// Stored so its Fill resource binding can be refreshed when the Grid loads.
			__that._component_0 = __p1;
			// Fill is looked up under SystemFillColorSolidNeutralBrush with the non-theme flag.
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "SystemFillColorSolidNeutralBrush", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
			Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
			__p1.CreationComplete();
		})))
				,
				(global::Microsoft.UI.Xaml.UIElement)global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Shapes.Path>(new global::Microsoft.UI.Xaml.Shapes.Path() /* _component_1 */
		{
			// The third Path is drawn last and therefore sits on top of the other two.
			IsParsing = true
		
			, Data="M10.5675 5.98065C11.0014 5.14245 11.6531 4.51344 12.841 4.13465C12.8777 4.36432 12.9332 4.65006 13.0172 4.97652C13.4195 6.54154 14.2235 7.92597 15.2287 9.17436C15.7344 9.80247 16.5571 10.8522 17.0103 11.7077C17.552 11.9813 18.0422 12.3419 18.4627 12.7711C18.3724 12.2954 18.2084 11.8887 18.0182 11.4869C17.5387 10.4737 16.5392 9.2074 16.0076 8.5472C15.7435 8.21927 15.5567 7.96903 15.4372 7.80272C14.7727 6.87821 14.2693 5.83099 13.9857 4.72754C13.8869 4.34344 13.8327 4.02524 13.8033 3.80576C13.7699 3.55687 13.7608 3.3062 13.7517 3.0555C13.7495 2.99695 13.7474 2.93841 13.745 2.87988L13.1594 3.01327C11.361 3.42287 10.3226 4.27837 9.67939 5.52091C9.33704 6.18223 9.28527 6.93308 9.30531 7.48154C9.31556 7.76183 9.3452 8.00397 9.3724 8.1769C9.44622 8.64626 9.58746 9.10453 9.76875 9.54305C9.8806 9.81361 10.0057 10.0787 10.1315 10.3431C10.2023 10.492 10.2448 10.6561 10.2673 10.8191C10.3793 11.4919 9.96645 12.1949 9.31027 12.3919C8.87566 12.5224 8.37492 12.427 8.02675 12.1335C7.48426 11.6762 7.13979 10.9409 6.82358 10.266C6.74671 10.1019 6.67151 9.94139 6.59555 9.78931L6.16162 10.7439C5.2353 12.7816 5.33407 15.0621 6.49399 17.0617L6.49571 17.0646C6.74994 17.4961 7.06528 17.8858 7.40143 18.2433C7.75229 18.6164 8.14356 18.931 8.57051 19.2089C9.0369 19.5166 9.623 19.7862 10.1494 19.9412C9.82572 19.5146 9.56289 19.0393 9.37382 18.5283C9.28555 18.4784 9.20045 18.4265 9.12013 18.3735L9.11733 18.3717C8.74561 18.1298 8.41807 17.8647 8.12995 17.5583C7.82712 17.2362 7.56332 16.9064 7.35811 16.5584C6.53679 15.1416 6.33716 13.5765 6.73472 12.0953C6.91794 12.3815 7.12108 12.6779 7.38225 12.8981C7.98635 13.4073 8.84279 13.5764 9.59787 13.3497C10.25 13.1538 10.799 12.6654 11.0703 12.0414C11.2079 11.7247 11.2738 11.3803 11.279 11.0359C11.2832 10.7607 11.2361 10.4898 11.1563 10.2268C11.0866 9.99695 10.9814 9.7787 10.8764 9.56085C10.8125 9.42826 10.7486 9.29583 10.6929 9.16101C10.5414 8.79462 10.422 8.41384 10.3603 8.02154C10.3378 7.87884 10.3131 7.67723 10.3046 7.44502C10.2872 6.96848 10.3404 6.41933 10.5675 5.98065Z"
		}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler9(__p1 => {
			__that._component_1 = __p1;
			// The same lookup call as for the second Path, but with isThemeResourceExtension set
			// to true for HotDesignPathFillBrush.
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "HotDesignPathFillBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
			Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
			__p1.CreationComplete();
		})))
			}
		
		}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(__p1 => {
			// The Grid itself gets only a base URI and CreationComplete.
			Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
			__p1.CreationComplete();
		})));
				// Grid is a FrameworkElement, so Loading and Unloaded are hooked on every Build.
				if (__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement fe)
				{
					fe.Loading += __UpdateBindingsAndResources;
		
					fe.Unloaded += __StopTracking;
				}
				
				if(__rootInstance is global::Microsoft.UI.Xaml.DependencyObject doType)
				{
					// As in the Canvas builder, an existing scope on the root is left in place and
					// this builder's scope stays without an owner.
					if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(doType) is null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(doType, __nameScope);
						__nameScope.Owner = doType;
					}
					Uno.UI.FrameworkElementHelper.AddObjectReference(doType, this);
				}
				return __rootInstance;
			}
			/// <summary>
			/// Refreshes the two stored Paths; the first, unstored Path keeps its literal White
			/// fill.
			/// </summary>
			private void __UpdateBindingsAndResources( global::Microsoft.UI.Xaml.FrameworkElement s, object e )
			{
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
			}
			/// <summary>
			/// Empty, like the Canvas builder's Unloaded handler.
			/// </summary>
			private void __StopTracking( object s , global::Microsoft.UI.Xaml.RoutedEventArgs e )
			{
			}
			
		}
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification="Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification="Generated code")]
		public partial class __ResDicΞ46_DatTem
		{
				[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
				private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";
			/// <summary>
			/// In this partial declaration the class holds only the base URIs and these two fields;
			/// no builder logic appears here.
			/// </summary>
			private object __ResourceOwner_1;
			private global::Microsoft.UI.Xaml.UIElement __rootInstance;
		}
	}
}
