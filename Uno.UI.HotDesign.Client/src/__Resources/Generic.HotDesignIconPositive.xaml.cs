/*
 * Builds the visual trees for icon data templates held in a resource dictionary. Each Build call
 * creates a Grid holding one or more Path shapes, fills every path from a theme brush looked up by
 * key, and returns the Grid as the template root. The builder keeps each created path in a
 * component holder, so that when the root raises Loading the resource bindings of those paths are
 * updated again. Build also gives the root a name scope when it has none and registers the builder
 * as an object reference on the root. Build stores the owner, root and paths in instance fields,
 * replacing whatever a previous call stored.
 */
namespace Uno.UI.HotDesign.Client.__Resources
{
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7 
	{
		#region Resource ResourceDictionary

		public partial class __ResDicΞ46_DatTem
		{
			/// <summary>
			/// Name scope handed to the root in Build only when the root does not already carry
			/// one; each builder instance creates its own.
			/// </summary>
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			/// <summary>
			/// Typed view over _component_0_Holder: the getter casts the holder's Instance back to
			/// Path and the setter stores into the holder, so every read and write of the path goes
			/// through the holder.
			/// </summary>
			private global::Microsoft.UI.Xaml.Shapes.Path _component_0 
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Shapes.Path)_component_0_Holder.Instance;
				}
				set
				{
					_component_0_Holder.Instance = value;
				}
			}
			/// <summary>
			/// Holder behind _component_0; it is filled inside Build's path callback and read by
			/// __UpdateBindingsAndResources.
			/// </summary>
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);

			/// <summary>
			/// Because the Path expression sits inside the Grid's Children initializer, it is
			/// evaluated, including its XamlApply call with the path callback, before the Grid is
			/// passed to its own XamlApply. Only after both does Build wire the root's events and
			/// name scope and return it. __that captures this for use inside the callbacks.
			/// </summary>
			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				var __that = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;

				// Grid and Path are both constructed with IsParsing set to true. Each callback
				// then finishes its element by applying resources and the base URI and calling
				// CreationComplete. The path data string becomes a Geometry through an explicit
				// cast.
				__rootInstance = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid {IsParsing = true, Children =
				{ (global::Microsoft.UI.Xaml.UIElement)GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Shapes.Path>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Shapes.Path {IsParsing = true, Data = (global::Microsoft.UI.Xaml.Media.Geometry)"M 12.8039 4.13465 C 11.616 4.51344 10.9643 5.14245 10.5303 5.98065 C 10.3032 6.41933 10.2501 6.96848 10.2675 7.44502 C 10.2892 8.03811 10.4292 8.61295 10.6558 9.16101 C 10.8629 9.6621 11.1434 10.1301 11.2201 10.676 C 11.34 11.4216 11.0764 12.2299 10.5411 12.7617 C 9.98626 13.313 9.1901 13.5504 8.42278 13.4059 C 7.6505 13.2604 7.10578 12.733 6.69761 12.0953 C 6.30005 13.5765 6.49968 15.1416 7.32101 16.5584 C 7.52621 16.9064 7.79001 17.2362 8.09284 17.5583 C 8.38097 17.8647 8.7085 18.1298 9.08022 18.3717 L 9.08303 18.3735 C 9.31935 18.5295 9.59709 18.6751 9.87516 18.7936 C 9.88607 18.521 9.91959 18.1954 10.0011 17.8613 C 10.1076 17.4254 10.3031 16.9451 10.6659 16.5549 C 11.0937 16.0949 11.677 15.8688 12.2946 15.8191 C 12.8937 15.8684 13.4645 16.0779 13.8936 16.5104 C 14.2575 16.8772 14.4605 17.3292 14.5748 17.7412 C 14.6491 18.009 14.689 18.2708 14.7093 18.5009 C 15.096 18.2745 15.3945 18.0506 15.8604 17.6037 C 16.4794 16.9828 16.9488 16.1823 17.2677 15.1744 C 17.4855 14.3073 17.5308 13.7074 17.4825 13.2298 C 17.4345 12.7543 17.2906 12.3657 17.0772 11.9147 C 16.6575 11.0278 15.739 9.85416 15.1916 9.17436 C 14.9139 8.82951 14.638 8.47897 14.3955 8.1079 C 13.6131 6.96551 13.199 5.82818 12.9801 4.97652 C 12.8961 4.65006 12.8406 4.36432 12.8039 4.13465 Z M 15.9705 8.5472 C 16.5021 9.2074 17.5016 10.4737 17.9811 11.4869 C 18.2172 11.9859 18.4131 12.4923 18.4774 13.1293 C 18.5562 13.9084 18.4204 14.6935 18.2302 15.4471 C 17.8948 16.5134 17.3588 17.5188 16.5641 18.3142 C 16.166 18.7127 15.7167 19.0579 15.2362 19.3512 C 14.7283 19.6516 14.1688 19.8439 13.6208 20.0562 C 13.6664 19.659 13.735 19.2629 13.7276 18.8619 C 13.7232 18.624 13.6962 18.3149 13.6112 18.0086 C 13.5259 17.7011 13.3894 17.4221 13.1837 17.2147 C 12.9926 17.0221 12.7172 16.8657 12.2938 16.8228 C 11.8657 16.8657 11.5898 17.0298 11.3983 17.2359 C 11.1906 17.4592 11.0547 17.7624 10.9726 18.0985 C 10.8911 18.4324 10.87 18.7694 10.8708 19.0283 C 10.8719 19.4117 10.9379 19.7885 10.9872 20.1676 C 10.1236 19.9473 9.28826 19.7069 8.5334 19.2089 C 8.10645 18.931 7.71518 18.6164 7.36432 18.2433 C 7.02817 17.8858 6.71283 17.4961 6.4586 17.0646 L 6.45688 17.0617 C 5.29696 15.0621 5.19819 12.7816 6.12451 10.7439 L 6.55844 9.78931 L 7.02517 10.7237 C 7.43057 11.3578 7.78771 12.2687 8.60787 12.4232 C 9.05469 12.5073 9.51287 12.3737 9.83632 12.0523 C 10.1504 11.7403 10.3028 11.255 10.2302 10.8191 C 10.1681 10.3687 9.90317 9.95799 9.73164 9.54305 C 9.46012 8.88626 9.29415 8.19143 9.2682 7.48154 C 9.24816 6.93308 9.29993 6.18223 9.64229 5.52091 C 10.2855 4.27837 11.3239 3.42287 13.1222 3.01327 L 13.7079 2.87988 L 13.7328 3.47902 L 13.7329 3.48113 C 13.7392 3.58972 13.7517 3.69799 13.7662 3.80576 C 13.7956 4.02524 13.8498 4.34344 13.9486 4.72754 C 14.2074 5.73453 14.6404 6.69717 15.2288 7.55478 C 15.4513 7.90259 15.7118 8.22599 15.9705 8.5472 Z"}, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler9((__p1) =>
{
// Stores the path in the holder so the Loading handler can reach it later; without this,
// __UpdateBindingsAndResources would read whatever the holder last held.
__that._component_0 = __p1;
// Fill comes from the resource key HotDesignPathFillBrush. It is applied as a theme resource with
// hot reload disabled and resolved in the parse context of this dictionary's singleton.
global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "HotDesignPathFillBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
// Called last, once the fill and base URI of the path have been applied.
__p1.CreationComplete();
return;
}))) }}, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6((__p1) =>
{
// The root Grid gets the same base URI and completion step as its path, with no resource of its
// own to apply.
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
__p1.CreationComplete();
return;
})));

				// Loading and Unloaded are FrameworkElement events, so they are wired only when
				// the root is one.
				if(__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement fe)
				{
					// Each time the root starts loading, the stored paths have their resource
					// bindings refreshed.
					fe.Loading += __UpdateBindingsAndResources;
					// __StopTracking has an empty body, so unloading runs no work here beyond this
					// subscription.
					fe.Unloaded += __StopTracking;
				}
				if(__rootInstance is global::Microsoft.UI.Xaml.DependencyObject dependencyObject)
				{
					// A scope is set only when none exists, so a scope already attached to the
					// root is left in place and __nameScope then stays without an owner.
					if(global::Microsoft.UI.Xaml.NameScope.GetNameScope(dependencyObject) is null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(dependencyObject, __nameScope);
						__nameScope.Owner = dependencyObject;
					}
					// Registers this builder, and with it its holders, as an object reference on
					// the root it built.
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(dependencyObject, this);
				}
				return __rootInstance;
			}

			/// <summary>
			/// Loading handler. It ignores its sender and arguments and works on the path stored by
			/// Build.
			/// </summary>
			private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
			}
			private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}
		}
		/// <summary>
		/// Template builder with two overlaid paths. It follows the same flow as the single-path
		/// template, but the Grid holds two Path children, each with its own holder and fill key,
		/// and the Loading handler refreshes both. The attributes suppress trimming warnings IL2026
		/// and IL2111 and hide the type from editor completion. CreateNewOnMetadataUpdate makes a
		/// metadata update create a new type rather than edit this one in place.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
		public class __ResDicΞ47_DatTem
		{
			/// <summary>
			/// Package URI root for this assembly's content; Build in this class uses only the full
			/// URI below.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";
			/// <summary>
			/// Base URI given to every element this template creates, pointing at the
			/// Themes/Generic.xaml resource.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";
			/// <summary>
			/// Owner object passed into Build and kept as is.
			/// </summary>
			private object __ResourceOwner_1;
			/// <summary>
			/// Root element of the latest Build call, which is also the value it returns.
			/// </summary>
			private global::Microsoft.UI.Xaml.UIElement __rootInstance;
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			/// <summary>
			/// First Path child; it comes first in the Grid's Children, so it is drawn underneath
			/// the second where they overlap.
			/// </summary>
			private global::Microsoft.UI.Xaml.Shapes.Path _component_0 
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Shapes.Path)_component_0_Holder.Instance;
				}
				set
				{
					_component_0_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			/// <summary>
			/// Second Path child, added after the first and so rendered above it where they
			/// overlap.
			/// </summary>
			private global::Microsoft.UI.Xaml.Shapes.Path _component_1 
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Shapes.Path)_component_1_Holder.Instance;
				}
				set
				{
					_component_1_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);

			/// <summary>
			/// Same steps as the single-path Build. The first child's initializer and callback run
			/// before the second's, and both run before the Grid's own callback.
			/// </summary>
			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				var __that = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;

				__rootInstance = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid {IsParsing = true, Children =
				{ (global::Microsoft.UI.Xaml.UIElement)GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Shapes.Path>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Shapes.Path {IsParsing = true, Data = (global::Microsoft.UI.Xaml.Media.Geometry)"M14.4961 12.1201C16.9813 12.1201 18.9961 14.1348 18.9961 16.6201C18.9961 19.1054 16.9813 21.1201 14.4961 21.1201C12.0109 21.1201 9.99609 19.1054 9.99609 16.6201C9.99609 14.1348 12.0109 12.1201 14.4961 12.1201Z"}, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler9((__p1) =>
{
__that._component_0 = __p1;
// The first path's fill uses SystemFillColorCriticalBrush, a different key from the second path's.
global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "SystemFillColorCriticalBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
__p1.CreationComplete();
return;
}))),
					(global::Microsoft.UI.Xaml.UIElement)GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Shapes.Path>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Shapes.Path {IsParsing = true, Data = (global::Microsoft.UI.Xaml.Media.Geometry)"M10.5675 5.98065C11.0014 5.14245 11.6531 4.51344 12.841 4.13465C12.8777 4.36432 12.9332 4.65006 13.0172 4.97652C13.4195 6.54154 14.2235 7.92597 15.2287 9.17436C15.7344 9.80247 16.5571 10.8522 17.0103 11.7077C17.552 11.9813 18.0422 12.3419 18.4627 12.7711C18.3724 12.2954 18.2084 11.8887 18.0182 11.4869C17.5387 10.4737 16.5392 9.2074 16.0076 8.5472C15.7435 8.21927 15.5567 7.96903 15.4372 7.80272C14.7727 6.87821 14.2693 5.83099 13.9857 4.72754C13.8869 4.34344 13.8327 4.02524 13.8033 3.80576C13.7699 3.55687 13.7608 3.3062 13.7517 3.0555C13.7495 2.99695 13.7474 2.93841 13.745 2.87988L13.1594 3.01327C11.361 3.42287 10.3226 4.27837 9.67939 5.52091C9.33704 6.18223 9.28527 6.93308 9.30531 7.48154C9.31556 7.76183 9.3452 8.00397 9.3724 8.1769C9.44622 8.64626 9.58746 9.10453 9.76875 9.54305C9.8806 9.81361 10.0057 10.0787 10.1315 10.3431C10.2023 10.492 10.2448 10.6561 10.2673 10.8191C10.3793 11.4919 9.96645 12.1949 9.31027 12.3919C8.87566 12.5224 8.37492 12.427 8.02675 12.1335C7.48426 11.6762 7.13979 10.9409 6.82358 10.266C6.74671 10.1019 6.67151 9.94139 6.59555 9.78931L6.16162 10.7439C5.2353 12.7816 5.33407 15.0621 6.49399 17.0617L6.49571 17.0646C6.74994 17.4961 7.06528 17.8858 7.40143 18.2433C7.75229 18.6164 8.14356 18.931 8.57051 19.2089C9.0369 19.5166 9.623 19.7862 10.1494 19.9412C9.82572 19.5146 9.56289 19.0393 9.37382 18.5283C9.28555 18.4784 9.20045 18.4265 9.12013 18.3735L9.11733 18.3717C8.74561 18.1298 8.41807 17.8647 8.12995 17.5583C7.82712 17.2362 7.56332 16.9064 7.35811 16.5584C6.53679 15.1416 6.33716 13.5765 6.73472 12.0953C6.91794 12.3815 7.12108 12.6779 7.38225 12.8981C7.98635 13.4073 8.84279 13.5764 9.59787 13.3497C10.25 13.1538 10.799 12.6654 11.0703 12.0414C11.2079 11.7247 11.2738 11.3803 11.279 11.0359C11.2832 10.7607 11.2361 10.4898 11.1563 10.2268C11.0866 9.99695 10.9814 9.7787 10.8764 9.56085C10.8125 9.42826 10.7486 9.29583 10.6929 9.16101C10.5414 8.79462 10.422 8.41384 10.3603 8.02154C10.3378 7.87884 10.3131 7.67723 10.3046 7.44502C10.2872 6.96848 10.3404 6.41933 10.5675 5.98065Z"}, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler9((__p1) =>
{
__that._component_1 = __p1;
// The second path's fill uses HotDesignPathDisabledFillBrush, so the two shapes are coloured
// independently.
global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "HotDesignPathDisabledFillBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
__p1.CreationComplete();
return;
}))) }}, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6((__p1) =>
{
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
__p1.CreationComplete();
return;
})));

				// Same event wiring as the single-path template; both paths are refreshed through
				// the one Loading handler.
				if(__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement fe)
				{
					fe.Loading += __UpdateBindingsAndResources;
					fe.Unloaded += __StopTracking;
				}
				if(__rootInstance is global::Microsoft.UI.Xaml.DependencyObject dependencyObject)
				{
					if(global::Microsoft.UI.Xaml.NameScope.GetNameScope(dependencyObject) is null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(dependencyObject, __nameScope);
						__nameScope.Owner = dependencyObject;
					}
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(dependencyObject, this);
				}
				return __rootInstance;
			}

			/// <summary>
			/// Refreshes both stored paths in child order. If a path component is added to Build,
			/// it also needs a line here, or its resource bindings are not updated on Loading.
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
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
		public partial class __ResDicΞ48_DatTem
		{
			/// <summary>
			/// Same URI constants as the two-path template; this type declares only these constants
			/// and its owner and root fields.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";
			/// <summary>
			/// Fields matching those that Build fills in the other templates; no code in this class
			/// assigns them.
			/// </summary>
			private object __ResourceOwner_1;
			private global::Microsoft.UI.Xaml.UIElement __rootInstance;
		}
		#endregion
	}
}
