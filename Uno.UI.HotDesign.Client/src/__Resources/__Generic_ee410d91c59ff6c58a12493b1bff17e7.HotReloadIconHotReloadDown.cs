/*
 * Builds the visual tree for one icon template: a Grid whose five Path children are drawn in
 * declaration order, so later paths paint over earlier ones. Each Path gets its fill from a named
 * brush resource and is stored in its own component holder. Once the tree exists, Build hooks the
 * root's Loading event so those five fills are re-resolved every time the icon loads. It also
 * gives the root a name scope if it has none, and records a reference from the root back to this
 * builder object. The second nested class only declares the base URI constants and the owner and
 * root fields.
 */
using System.Runtime.CompilerServices;
using Windows.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using Windows.Foundation;

#nullable disable // Generated code
namespace Uno.UI.HotDesign.Client.__Resources
{
#pragma warning disable 105 //remove ambiguity with usings inside this file. 
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ17_DatTem
		{
			/// <summary>
			/// Creates a new Grid and five Paths on each call and returns the Grid. Every Path is
			/// created with IsParsing set, then configured inside its callback, and closed with
			/// CreationComplete.
			/// </summary>
			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				// The child callbacks capture this local so they can assign the component fields
				// on the instance that is building the tree.
				var __that = this;
				// The owner passed in is kept in a field, so it stays reachable after Build
				// returns.
				this.__ResourceOwner_1 = __ResourceOwner_1;
				__rootInstance = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid {IsParsing = true, Children = 
{
GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Shapes.Path>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Shapes.Path {IsParsing = true, Data =(global::Microsoft.UI.Xaml.Media.Geometry)"M9.49609 7.16699C11.9813 7.16699 13.9961 9.1817 13.9961 11.667C13.9961 14.1523 11.9813 16.167 9.49609 16.167C7.01086 16.167 4.99609 14.1523 4.99609 11.667C4.99609 9.1817 7.01086 7.16699 9.49609 7.16699Z"} , o =>
{
// The Path is saved through its holder here so that __UpdateBindingsAndResources can reach it
// later, after the Grid has been handed back.
__that._component_0 = o;
// Only this first, back-most path reads its fill from SystemFillColorCritical, and it does so as a
// non-theme lookup. The other four paths use a theme-resource lookup on a different key.
Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(o, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "SystemFillColorCritical", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
// The base URI is set before CreationComplete, so the element is fully configured when it is
// marked complete. Every path and the Grid repeat this same two-step ending.
Uno.UI.FrameworkElementHelper.SetBaseUri(o, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7); o.CreationComplete();
return;
}
)),
GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Shapes.Path>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Shapes.Path {IsParsing = true, Data =(global::Microsoft.UI.Xaml.Media.Geometry)"M3.15967 4.31819C3.71195 4.31819 4.15967 3.87047 4.15967 3.31819C4.15967 2.7659 3.71195 2.31819 3.15967 2.31819C2.60738 2.31819 2.15967 2.7659 2.15967 3.31819C2.15967 3.87047 2.60738 4.31819 3.15967 4.31819Z"} , o =>
{
// This path, and the three after it, all take their fill from the same key,
// HotReloadPathDisabledFillBrush, looked up as a theme resource.
__that._component_1 = o;
Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(o, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "HotReloadPathDisabledFillBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
Uno.UI.FrameworkElementHelper.SetBaseUri(o, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7); o.CreationComplete();
return;
}
)),
GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Shapes.Path>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Shapes.Path {IsParsing = true, Data =(global::Microsoft.UI.Xaml.Media.Geometry)"M13.41 0.670078C13.23 0.500078 13.02 0.350078 12.79 0.240078C12.55 0.130078 12.3 0.0800781 12.04 0.0800781H1.96C1.7 0.0800781 1.45 0.130078 1.21 0.240078C0.97 0.350078 0.76 0.490078 0.59 0.670078C0.42 0.850078 0.27 1.06008 0.16 1.29008C0.0499998 1.53008 0 1.78008 0 2.04008L0 4.5892C0 4.8492 0.0499998 5.0992 0.16 5.3392C0.27 5.5792 0.41 5.7892 0.59 5.9592C0.77 6.1292 0.98 6.2792 1.21 6.3892C1.45 6.4992 1.7 6.5492 1.96 6.5492H6.87227C7.65898 6.145 8.55102 5.91688 9.49634 5.91688C10.4392 5.91688 11.3292 6.14384 12.1144 6.54611C12.3411 6.53371 12.5542 6.4835 12.76 6.3892C13 6.2792 13.21 6.1392 13.4 5.9692C13.59 5.7992 13.73 5.5892 13.84 5.3492C13.95 5.1092 14 4.8592 14 4.5892V2.03008C14 1.77008 13.9607 1.55415 13.84 1.28008C13.7225 1.01335 13.4548 0.71237 13.41 0.670078ZM13 4.5392C13 4.6792 12.97 4.8092 12.92 4.9292C12.87 5.0492 12.8 5.1592 12.71 5.2492C12.62 5.3392 12.51 5.4092 12.39 5.4592C12.27 5.5092 12.14 5.5392 12 5.5392H2C1.86 5.5392 1.73 5.5092 1.61 5.4592C1.49 5.4092 1.38 5.3392 1.29 5.2492C1.2 5.1592 1.13 5.0592 1.08 4.9292C1.03 4.8092 1 4.6792 1 4.5392V2.07008C1 1.93008 1.03 1.81008 1.08 1.68008C1.13 1.56008 1.2 1.45008 1.29 1.36008C1.38 1.27008 1.49 1.20008 1.61 1.15008C1.73 1.10008 1.86 1.07008 2 1.07008H12C12.14 1.07008 12.26 1.10008 12.39 1.15008C12.51 1.20008 12.62 1.27008 12.71 1.36008C12.8 1.45008 12.87 1.56008 12.92 1.68008C12.97 1.80008 13 1.93008 13 2.07008V4.5392Z"} , o =>
{
// The third component slot holds the largest outline path.
__that._component_2 = o;
Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(o, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "HotReloadPathDisabledFillBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
Uno.UI.FrameworkElementHelper.SetBaseUri(o, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7); o.CreationComplete();
return;
}
)),
GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Shapes.Path>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Shapes.Path {IsParsing = true, Data =(global::Microsoft.UI.Xaml.Media.Geometry)"M5.48296 7.5492H1.96C1.7 7.5492 1.45 7.5992 1.21 7.7092C0.97 7.8192 0.76 7.9592 0.59 8.1392C0.42 8.3192 0.27 8.5292 0.16 8.7592C0.0499998 8.9992 0 9.2492 0 9.5092V12.0434C0 12.3034 0.0499998 12.5534 0.16 12.7934C0.27 13.0334 0.41 13.2434 0.59 13.4134C0.77 13.5834 0.98 13.7334 1.21 13.8434C1.45 13.9534 1.7 14.0034 1.96 14.0034H4.06151C3.94915 13.6789 3.86503 13.3413 3.81208 12.9934H2C1.86 12.9934 1.73 12.9634 1.61 12.9134C1.49 12.8634 1.38 12.7934 1.29 12.7034C1.2 12.6134 1.13 12.5134 1.08 12.3834C1.03 12.2634 1 12.1334 1 11.9934V9.5392C1 9.3992 1.03 9.2792 1.08 9.1492C1.13 9.0292 1.2 8.9192 1.29 8.8292C1.38 8.7392 1.49 8.6692 1.61 8.6192C1.73 8.5692 1.86 8.5392 2 8.5392H4.67058C4.90424 8.17942 5.17705 7.84741 5.48296 7.5492Z"} , o =>
{
// The fourth component slot holds the lower-left outline path.
__that._component_3 = o;
Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(o, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "HotReloadPathDisabledFillBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
Uno.UI.FrameworkElementHelper.SetBaseUri(o, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7); o.CreationComplete();
return;
}
)),
GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Shapes.Path>(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Shapes.Path {IsParsing = true, Data =(global::Microsoft.UI.Xaml.Media.Geometry)"M3.99286 10.2414C3.81369 9.97209 3.50741 9.7946 3.15967 9.7946C2.60738 9.7946 2.15967 10.2423 2.15967 10.7946C2.15967 11.3469 2.60738 11.7946 3.15967 11.7946C3.38259 11.7946 3.58848 11.7217 3.75476 11.5983C3.78003 11.1289 3.86161 10.6743 3.99286 10.2414Z"} , o =>
{
// The fifth and last slot holds the front-most path, which is drawn over all the others.
__that._component_4 = o;
Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(o, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "HotReloadPathDisabledFillBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
Uno.UI.FrameworkElementHelper.SetBaseUri(o, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7); o.CreationComplete();
return;
}
))
} } , p => { Uno.UI.FrameworkElementHelper.SetBaseUri(p, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7); p.CreationComplete(); return; }));
;
// The pattern match both checks the type and gives a typed reference. A Grid is always a
// FrameworkElement, so the event hooks are attached on every build.
if (__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement __groute)
{
    // Every Loading raise, not just the first one, re-runs the resource update for all five paths,
    // so the theme-based fills are looked up again.
    __groute.Loading += __UpdateBindingsAndResources;
    // The Unloaded handler's body is empty, so unloading runs no work here.
    __groute.Unloaded += __StopTracking;
}
if (__rootInstance is global::Microsoft.UI.Xaml.DependencyObject __groutd)
{
    // An existing name scope on the root is left in place. This builder's scope is installed only
    // when the root has none.
    if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(__groutd) is null)
        {
            global::Microsoft.UI.Xaml.NameScope.SetNameScope(__groutd, __nameScope);
            // The scope's Owner is set only together with installing it, so a scope that was never
            // attached keeps no owner.
            __nameScope.Owner = __groutd;
        }
    // A reference from the root element to this builder is recorded, so the builder stays tied to
    // the tree it produced.
    Uno.UI.FrameworkElementHelper.AddObjectReference(__groutd, this);
}
return __rootInstance;
}
			[global::System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			NameScope __nameScope = new NameScope();
			/// <summary>
			/// Each Path is kept inside a ComponentHolder instead of a plain field. The property
			/// below wraps the holder, casting its Instance back to Path on reads and replacing it
			/// on writes.
			/// </summary>
			Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			global::Microsoft.UI.Xaml.Shapes.Path _component_0
			{
				// This is a direct cast, so it throws if the holder ever contains a non-null
				// object that is not a Path.
				get => (global::Microsoft.UI.Xaml.Shapes.Path)_component_0_Holder.Instance; 
				set => _component_0_Holder.Instance = value;
			}
			Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			global::Microsoft.UI.Xaml.Shapes.Path _component_1
			{
				get => (global::Microsoft.UI.Xaml.Shapes.Path)_component_1_Holder.Instance; 
				set => _component_1_Holder.Instance = value;
			}
			Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			global::Microsoft.UI.Xaml.Shapes.Path _component_2
			{
				get => (global::Microsoft.UI.Xaml.Shapes.Path)_component_2_Holder.Instance; 
				set => _component_2_Holder.Instance = value;
			}
			Microsoft.UI.Xaml.Markup.ComponentHolder _component_3_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			global::Microsoft.UI.Xaml.Shapes.Path _component_3
			{
				get => (global::Microsoft.UI.Xaml.Shapes.Path)_component_3_Holder.Instance; 
				set => _component_3_Holder.Instance = value;
			}
			Microsoft.UI.Xaml.Markup.ComponentHolder _component_4_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			global::Microsoft.UI.Xaml.Shapes.Path _component_4
			{
				get => (global::Microsoft.UI.Xaml.Shapes.Path)_component_4_Holder.Instance; 
				set => _component_4_Holder.Instance = value;
			}
			/// <summary>
			/// Refreshes the resource bindings of the five paths in a fixed order, from 0 to 4. The
			/// sender and event arguments are not read.
			/// </summary>
			private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				// If a holder has not been filled yet, for example because Build has not run, the
				// value passed here is whatever the holder currently returns.
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_2);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_3);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_4);

            }
			/// <summary>
			/// Matches the Unloaded handler signature so it can be subscribed in Build. Its body is
			/// empty.
			/// </summary>
			private void __StopTracking(object s, Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}
		}
#pragma warning restore 105

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
		public partial class __ResDicΞ23_DatTem
		{
			/// <summary>
			/// The prefix is the package root. The full URI below is that prefix followed by
			/// Themes/Generic.xaml.
			/// </summary>
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";			object __ResourceOwner_1;
			/// <summary>
			/// Holds the root returned by the most recent Build call.
			/// </summary>
			global::Microsoft.UI.Xaml.UIElement __rootInstance;
		}
	}
}
