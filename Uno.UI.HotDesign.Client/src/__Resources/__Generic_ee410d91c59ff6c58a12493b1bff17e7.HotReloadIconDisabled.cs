/*
 * Builds, on each call to Build, a small Grid of seven overlaid vector Path shapes and returns it
 * as the root of a data template. Two paths get a fixed white fill when they are created. The
 * other five take their fill from named resources, and Build keeps each of them in a component
 * field. When the root raises Loading, the handler re-applies the resource bindings of those five
 * stored paths. Build also gives the root a name scope if it has none, and ties the builder
 * instance to the root.
 */
using System.ComponentModel;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Shapes;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Text;
using Windows.UI;
#pragma warning disable CS0105 // WUX and System.ComponentModel
using Microsoft.UI.Xaml;
#pragma warning restore CS0105
namespace Uno.UI.HotDesign.Client.__Resources;

    internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
{
            public partial class __ResDicΞ16_DatTem
    {
        /// <summary>
        /// Stores the resource owner in an instance field, then builds the children in declaration
        /// order so that later paths draw over earlier ones. Every element is created with
        /// IsParsing set, and CreationComplete is the last call in its apply callback, after the
        /// fill and base URI are set. __that and __this both refer to this builder; the callbacks
        /// use __that to fill the component slots. Each call makes new elements, brushes and
        /// name-scope wiring, so separate template instances share no element.
        /// </summary>
        public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings) { var __that = this;this.__ResourceOwner_1 = __ResourceOwner_1; var __this = this;var __rootGrid = new global::Microsoft.UI.Xaml.Controls.Grid() { IsParsing = true };
// First child: the fill is a new white SolidColorBrush set in the initializer, so no resource
// lookup happens and the path is not stored in a component slot.
__rootGrid.Children.Add(
GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
new global::Microsoft.UI.Xaml.Shapes.Path() { IsParsing = true, Data = (global::Microsoft.UI.Xaml.Media.Geometry)@"M3.15967 4.31157C3.71195 4.31157 4.15967 3.86385 4.15967 3.31157C4.15967 2.75928 3.71195 2.31157 3.15967 2.31157C2.60738 2.31157 2.15967 2.75928 2.15967 3.31157C2.15967 3.86385 2.60738 4.31157 3.15967 4.31157Z", Fill = (global::Microsoft.UI.Xaml.Media.Brush)new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.White) }
, __p1 =>
{
Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
__p1.CreationComplete();
}))
);
// Fill comes from the "HotReloadPathFillBrush" resource, applied as a theme resource. The path is
// stored in _component_0 so the Loading handler can refresh that fill later.
__rootGrid.Children.Add(
GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
new global::Microsoft.UI.Xaml.Shapes.Path() { IsParsing = true, Data = (global::Microsoft.UI.Xaml.Media.Geometry)@"M13.41 0.702305C13.23 0.532305 13.02 0.382305 12.79 0.272305C12.55 0.162305 12.3 0.112305 12.04 0.112305H1.96C1.7 0.112305 1.45 0.162305 1.21 0.272305C0.97 0.382305 0.76 0.522305 0.59 0.702305C0.42 0.882305 0.27 1.0923 0.16 1.3223C0.0499998 1.5623 0 1.8123 0 2.0723V4.5893C0 4.8493 0.0499998 5.0993 0.16 5.3393C0.27 5.5793 0.41 5.78929 0.59 5.95929C0.77 6.12929 0.98 6.27929 1.21 6.3893C1.45 6.4993 1.7 6.54929 1.96 6.54929H6.87227C7.65898 6.1451 8.55102 5.91698 9.49634 5.91698C10.4392 5.91698 11.3292 6.14394 12.1144 6.54621C12.3411 6.5338 12.5542 6.4836 12.76 6.3893C13 6.27929 13.21 6.1393 13.4 5.9693C13.59 5.79929 13.73 5.58929 13.84 5.34929C13.95 5.10929 14 4.8593 14 4.5893V2.0623C14 1.8023 13.9607 1.58638 13.84 1.3123C13.7225 1.04557 13.4548 0.744597 13.41 0.702305ZM13 4.53929C13 4.67929 12.97 4.80929 12.92 4.92929C12.87 5.04929 12.8 5.1593 12.71 5.2493C12.62 5.3393 12.51 5.40929 12.39 5.45929C12.27 5.50929 12.14 5.53929 12 5.53929H2C1.86 5.53929 1.73 5.50929 1.61 5.45929C1.49 5.40929 1.38 5.3393 1.29 5.2493C1.2 5.1593 1.13 5.05929 1.08 4.92929C1.03 4.80929 1 4.67929 1 4.53929V2.1023C1 1.9623 1.03 1.8423 1.08 1.7123C1.13 1.5923 1.2 1.4823 1.29 1.3923C1.38 1.3023 1.49 1.2323 1.61 1.1823C1.73 1.1323 1.86 1.1023 2 1.1023H12C12.14 1.1023 12.26 1.1323 12.39 1.1823C12.51 1.2323 12.62 1.3023 12.71 1.3923C12.8 1.4823 12.87 1.5923 12.92 1.7123C12.97 1.8323 13 1.9623 13 2.1023V4.53929Z" }
, __p1 =>
{
// Must run before the Loading handler fires, or UpdateResourceBindings would receive whatever the
// holder returns before a value is set.
__that._component_0 = __p1;
Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "HotReloadPathFillBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
__p1.CreationComplete();
}))
);
// Same fill resource and theme flag as the previous path, kept in _component_1.
__rootGrid.Children.Add(
GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
new global::Microsoft.UI.Xaml.Shapes.Path() { IsParsing = true, Data = (global::Microsoft.UI.Xaml.Media.Geometry)@"M5.48296 7.54929H1.96C1.7 7.54929 1.45 7.59929 1.21 7.70929C0.97 7.81929 0.76 7.95929 0.59 8.13929C0.42 8.31929 0.27 8.52929 0.16 8.75929C0.0499998 8.99929 0 9.24929 0 9.50929L0 12.0435C0 12.3035 0.0499998 12.5535 0.16 12.7935C0.27 13.0335 0.41 13.2435 0.59 13.4135C0.77 13.5835 0.98 13.7335 1.21 13.8435C1.45 13.9535 1.7 14.0035 1.96 14.0035H4.06151C3.94915 13.679 3.86503 13.3414 3.81208 12.9935H2C1.86 12.9935 1.73 12.9635 1.61 12.9135C1.49 12.8635 1.38 12.7935 1.29 12.7035C1.2 12.6135 1.13 12.5135 1.08 12.3835C1.03 12.2635 1 12.1335 1 11.9935V9.53929C1 9.39929 1.03 9.27929 1.08 9.14929C1.13 9.02929 1.2 8.91929 1.29 8.8293C1.38 8.7393 1.49 8.66929 1.61 8.61929C1.73 8.56929 1.86 8.53929 2 8.53929H4.67058C4.90424 8.17951 5.17705 7.8475 5.48296 7.54929Z" }
, __p1 =>
{
__that._component_1 = __p1;
Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "HotReloadPathFillBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
__p1.CreationComplete();
}))
);
// Kept in _component_2 and filled from the same theme resource as the two paths before it.
__rootGrid.Children.Add(
GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
new global::Microsoft.UI.Xaml.Shapes.Path() { IsParsing = true, Data = (global::Microsoft.UI.Xaml.Media.Geometry)@"M3.99286 10.2365C3.81369 9.96717 3.50741 9.78967 3.15967 9.78967C2.60738 9.78967 2.15967 10.2374 2.15967 10.7897C2.15967 11.342 2.60738 11.7897 3.15967 11.7897C3.38259 11.7897 3.58848 11.7167 3.75476 11.5934C3.78003 11.1239 3.86161 10.6694 3.99286 10.2365Z" }
, __p1 =>
{
__that._component_2 = __p1;
Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "HotReloadPathFillBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
__p1.CreationComplete();
}))
);
// Same geometry string and fill resource as the previous child, but stored in its own slot,
// _component_3, so each instance is refreshed on its own.
__rootGrid.Children.Add(
GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
new global::Microsoft.UI.Xaml.Shapes.Path() { IsParsing = true, Data = (global::Microsoft.UI.Xaml.Media.Geometry)@"M3.99286 10.2365C3.81369 9.96717 3.50741 9.78967 3.15967 9.78967C2.60738 9.78967 2.15967 10.2374 2.15967 10.7897C2.15967 11.342 2.60738 11.7897 3.15967 11.7897C3.38259 11.7897 3.58848 11.7167 3.75476 11.5934C3.78003 11.1239 3.86161 10.6694 3.99286 10.2365Z" }
, __p1 =>
{
__that._component_3 = __p1;
Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "HotReloadPathFillBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
__p1.CreationComplete();
}))
);
// Unlike the four theme-filled paths, this one applies "FixHDBrandBlueFillBrush" with
// isThemeResourceExtension false. It is still kept in _component_4, so the Loading handler
// includes it too.
__rootGrid.Children.Add(
GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
new global::Microsoft.UI.Xaml.Shapes.Path() { IsParsing = true, Data = (global::Microsoft.UI.Xaml.Media.Geometry)@"M9.49609 7.16699C11.9813 7.16699 13.9961 9.1817 13.9961 11.667C13.9961 14.1523 11.9813 16.167 9.49609 16.167C7.01086 16.167 4.99609 14.1523 4.99609 11.667C4.99609 9.1817 7.01086 7.16699 9.49609 7.16699Z" }
, __p1 =>
{
__that._component_4 = __p1;
Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "FixHDBrandBlueFillBrush", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
__p1.CreationComplete();
}))
);
// Last child, so it draws on top of every other path. Like the first child, it has a fixed white
// brush and no stored reference.
__rootGrid.Children.Add(
GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
new global::Microsoft.UI.Xaml.Shapes.Path() { IsParsing = true, Data = (global::Microsoft.UI.Xaml.Media.Geometry)@"M12.606 13.1575C12.606 13.2225 12.5927 13.2847 12.5661 13.3438C12.5424 13.4 12.5084 13.4503 12.464 13.4946C12.4226 13.536 12.3724 13.57 12.3132 13.5967C12.257 13.6203 12.1964 13.6321 12.1313 13.6321C12.0515 13.6321 11.9746 13.6114 11.9007 13.57L9.971 12.4788V14.6968C9.971 14.7618 9.95769 14.8239 9.93108 14.8831C9.90742 14.9393 9.87341 14.9881 9.82905 15.0295C9.78765 15.0709 9.73737 15.1049 9.67823 15.1315C9.62204 15.1552 9.56141 15.167 9.49635 15.167C9.43129 15.167 9.36919 15.1552 9.31004 15.1315C9.25385 15.1049 9.20358 15.0709 9.15922 15.0295C9.11781 14.9881 9.0838 14.9393 9.05719 14.8831C9.03353 14.8239 9.0217 14.7618 9.0217 14.6968V12.4788L7.09204 13.57C7.01811 13.6114 6.94122 13.6321 6.86137 13.6321C6.79631 13.6321 6.73421 13.6203 6.67506 13.5967C6.61887 13.57 6.56859 13.536 6.52423 13.4946C6.48283 13.4503 6.44882 13.4 6.42221 13.3438C6.39855 13.2847 6.38672 13.2225 6.38672 13.1575C6.38672 13.0747 6.4089 12.9963 6.45326 12.9224C6.49762 12.8455 6.55529 12.7863 6.62626 12.7449L8.53374 11.667L6.62626 10.589C6.55529 10.5476 6.49762 10.49 6.45326 10.416C6.4089 10.3392 6.38672 10.2593 6.38672 10.1765C6.38672 10.1114 6.39855 10.0508 6.42221 9.99462C6.44882 9.93548 6.48283 9.8852 6.52423 9.8438C6.56859 9.79944 6.61887 9.76543 6.67506 9.74177C6.73421 9.71515 6.79631 9.70185 6.86137 9.70185C6.94713 9.70185 7.02402 9.72255 7.09204 9.76395L9.0217 10.8552V8.63721C9.0217 8.57215 9.03353 8.51152 9.05719 8.45533C9.0838 8.39619 9.11781 8.34591 9.15922 8.30451C9.20358 8.26311 9.25385 8.23057 9.31004 8.20692C9.36919 8.1803 9.43129 8.16699 9.49635 8.16699C9.56141 8.16699 9.62204 8.1803 9.67823 8.20692C9.73737 8.23057 9.78765 8.26311 9.82905 8.30451C9.87341 8.34591 9.90742 8.39619 9.93108 8.45533C9.95769 8.51152 9.971 8.57215 9.971 8.63721V10.8552L11.9007 9.76395C11.9746 9.72255 12.0515 9.70185 12.1313 9.70185C12.1964 9.70185 12.257 9.71515 12.3132 9.74177C12.3724 9.76543 12.4226 9.79944 12.464 9.8438C12.5084 9.8852 12.5424 9.93548 12.5661 9.99462C12.5927 10.0508 12.606 10.1114 12.606 10.1765C12.606 10.2593 12.5838 10.3392 12.5394 10.416C12.4951 10.49 12.4374 10.5476 12.3664 10.589L10.459 11.667L12.3664 12.7449C12.4374 12.7863 12.4951 12.8455 12.5394 12.9224C12.5838 12.9963 12.606 13.0747 12.606 13.1575Z" , Fill = (global::Microsoft.UI.Xaml.Media.Brush)new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.White) }
, __p1 =>
{
Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
__p1.CreationComplete();
}))
);
// The root Grid goes through the same preserve-and-apply wrapper as its children. Its callback
// sets only the base URI and ends parsing, after all seven children are already added.
__this.__rootInstance = GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__rootGrid, __p1 =>
{
Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
__p1.CreationComplete();
}));
// The as-cast yields null when the root is not a FrameworkElement. In that case no Loading or
// Unloaded handler is attached, and the stored paths are never refreshed.
var __localResourceContext = (__this.__rootInstance as global::Microsoft.UI.Xaml.FrameworkElement);
if (__localResourceContext != null)
{
// Subscribes the instance method, so the root's event keeps this builder reachable for as long as
// the element is alive.
__localResourceContext.Loading += __UpdateBindingsAndResources;
// The handler attached here has an empty body.
__localResourceContext.Unloaded += __StopTracking;
}
// The root is a DependencyObject, so the null check below is what guards the name-scope wiring and
// the object reference.
global::Microsoft.UI.Xaml.DependencyObject __rootDependencyObject = __this.__rootInstance;
if(__rootDependencyObject != null)
{
// An existing name scope on the root is left unchanged. This instance's __nameScope is attached,
// and given an owner, only when the root has none.
if(global::Microsoft.UI.Xaml.NameScope.GetNameScope(__rootDependencyObject) == null)
{
global::Microsoft.UI.Xaml.NameScope.SetNameScope(__rootDependencyObject, __nameScope);
// The owner is set only on this branch. If the root already had a scope, __nameScope keeps
// whatever owner it had before.
__nameScope.Owner = __rootDependencyObject;
}
// Hands this builder instance to the helper together with the root element it built.
Uno.UI.FrameworkElementHelper.AddObjectReference(__rootDependencyObject, this);
}
// Returns the field rather than the local Grid, so the caller receives the preserved and applied
// instance.
return __rootInstance; }
		/// <summary>
		/// Typed view of a ComponentHolder slot. The getter casts the stored object to Path through
		/// object, and the setter writes straight into the holder. _component_1 to _component_4
		/// follow the same pattern.
		/// </summary>
		private global::Microsoft.UI.Xaml.Shapes.Path _component_0
		{
			get => (global::Microsoft.UI.Xaml.Shapes.Path)(object)_component_0_Holder.Instance;
			set => _component_0_Holder.Instance = value;
		}
		private global::Microsoft.UI.Xaml.Shapes.Path _component_1
		{
			get => (global::Microsoft.UI.Xaml.Shapes.Path)(object)_component_1_Holder.Instance;
			set => _component_1_Holder.Instance = value;
		}
		private global::Microsoft.UI.Xaml.Shapes.Path _component_2
		{
			get => (global::Microsoft.UI.Xaml.Shapes.Path)(object)_component_2_Holder.Instance;
			set => _component_2_Holder.Instance = value;
		}
		private global::Microsoft.UI.Xaml.Shapes.Path _component_3
		{
			get => (global::Microsoft.UI.Xaml.Shapes.Path)(object)_component_3_Holder.Instance;
			set => _component_3_Holder.Instance = value;
		}
		private global::Microsoft.UI.Xaml.Shapes.Path _component_4
		{
			get => (global::Microsoft.UI.Xaml.Shapes.Path)(object)_component_4_Holder.Instance;
			set => _component_4_Holder.Instance = value;
		}
		/// <summary>
		/// Runs on every Loading event of the root, not only the first one. It re-applies resource
		/// bindings on all five stored paths in slot order. The two white paths are skipped because
		/// they have no resource binding.
		/// </summary>
		private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
		{
			// Each call refers only to its own slot. Removing a line leaves that path's resource
			// fill unrefreshed on later loads.
			Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
			Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
			Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_2);
			Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_3);
			Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_4);
		}
		private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
		{
		}
        /// <summary>
        /// One scope per builder instance. Build attaches it to the root only when the root has
        /// none.
        /// </summary>
        private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
        /// <summary>
        /// Backing storage for _component_0. Each of the five paths has its own holder, and all
        /// five are created with the same constructor argument.
        /// </summary>
        private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_3_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
		private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_4_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
		}

    [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="Generated code")]
    [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification="Generated code")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute()]

            public partial class __ResDicΞ17_DatTem
    {
        

        /// <summary>
        /// Hidden from editor completion. It holds the package-relative prefix shared by the base
        /// URI below.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7=@"ms-appx:///Uno.UI.HotDesign.Client/";

        /// <summary>
        /// A compile-time concatenation of the prefix and "Themes/Generic.xaml". It gives the theme
        /// dictionary path that each element's base URI is set to.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7=__baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 + @"Themes/Generic.xaml";
        /// <summary>
        /// Set by Build from its first argument on every call, so a builder that is reused keeps
        /// the most recent owner.
        /// </summary>
        private object __ResourceOwner_1;
        
        /// <summary>
        /// Holds the root returned by the last call to Build. The name scope and the object
        /// reference are attached to this root.
        /// </summary>
        private global::Microsoft.UI.Xaml.UIElement __rootInstance;
    }
}
