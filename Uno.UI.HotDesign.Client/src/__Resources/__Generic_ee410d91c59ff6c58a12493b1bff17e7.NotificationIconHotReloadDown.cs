/*
 * Builds a small visual tree in code for template classes nested in
 * __Generic_ee410d91c59ff6c58a12493b1bff17e7. __ResDicΞ11_DatTem.Build creates a Grid with two
 * Path children. Each Path has a fixed geometry string and a Fill looked up by resource key, and
 * every element gets the Generic.xaml base URI. The Path objects are kept in
 * ComponentHolder-backed properties, so the Loading handler can reach them after Build returns and
 * refresh their resource bindings. __ResDicΞ10_DatTem and __ResDicΞ12_DatTem repeat the same field
 * layout.
 */
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Resources;
using Uno;
using Uno.Foundation;
using Uno.Foundation.Logging;
using Uno.Extensions;
using Uno.Disposables;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Interop;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Navigation;
#pragma warning disable 219

#pragma warning disable 105

#pragma warning disable 162

#pragma warning disable 414
#pragma warning disable 436
namespace Uno.UI.HotDesign.Client.__Resources
{
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ10_DatTem
		{
			/// <summary>
			/// Refreshes the resource bindings of both stored components. It reads them through
			/// their holders, so it depends on a Build call having filled those holders first.
			/// </summary>
			private void __UpdateBindingsAndResources(Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
			}

			private void __StopTracking(object s, Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}

			/// <summary>
			/// Per-instance name scope, handed to the built root only when that root has none of
			/// its own.
			/// </summary>
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			/// <summary>
			/// Each holder is created with isTemplate: true and backs one of the instance's
			/// component properties.
			/// </summary>
			private Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(isTemplate: true);
			private Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(isTemplate: true);
		}

		/// <summary>
		/// CreateNewOnMetadataUpdate makes a .NET hot-reload metadata update produce a new type
		/// rather than patch this one in place. EditorBrowsable(Never) hides the type from
		/// IntelliSense.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
		public class __ResDicΞ11_DatTem
		{
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";
			/// <summary>
			/// Base URI given to the Grid and both Paths through FrameworkElementHelper.SetBaseUri.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";

			/// <summary>
			/// Set from Build's first argument on each call.
			/// </summary>
			private object __ResourceOwner_1;
			/// <summary>
			/// Stays null until Build runs, and is replaced on every later call.
			/// </summary>
			private Microsoft.UI.Xaml.UIElement __rootInstance = null;

			/// <summary>
			/// Each element is created with IsParsing = true. Its apply handler then sets the
			/// resource and base URI, and only after that calls CreationComplete. The Paths are
			/// finished inside the Grid's initializer, so both are complete before the Grid's own
			/// handler runs.
			/// </summary>
			public Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				// The lambdas below capture __that. This lets them store each created Path into
				// this instance's component holders.
				var __that = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;
				// The Path's geometry comes from a string cast to Geometry. The XamlApplyHandler9
				// callback runs on the new Path and records it as _component_0.
				__rootInstance = global::GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid()
				{ IsParsing = true, Children = { (Microsoft.UI.Xaml.UIElement) global::GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Shapes.Path()
				{ IsParsing = true, Data = (global::Microsoft.UI.Xaml.Media.Geometry)"M0.00390625 9.79883C0.00390625 9.26237 0.0664063 8.73372 0.191406 8.21289C0.321615 7.69206 0.516927 7.19466 0.777344 6.7207C0.81901 6.64779 0.860677 6.57227 0.902344 6.49414C0.949219 6.41602 0.998698 6.3431 1.05078 6.27539C1.10807 6.20247 1.16797 6.14779 1.23047 6.11133C1.29297 6.06966 1.3737 6.04883 1.47266 6.04883C1.55599 6.04883 1.63672 6.06966 1.71484 6.11133C1.79297 6.153 1.85286 6.21029 1.89453 6.2832L2.93359 7.97852C2.98047 8.05664 3.04297 8.11914 3.12109 8.16602C3.20443 8.20768 3.29297 8.22852 3.38672 8.22852C3.5638 8.22852 3.70182 8.16341 3.80078 8.0332C3.90495 7.903 3.95703 7.75456 3.95703 7.58789C3.95703 7.51497 3.94661 7.44987 3.92578 7.39258C3.91016 7.33008 3.88932 7.26758 3.86328 7.20508C3.64974 6.74675 3.47526 6.29622 3.33984 5.85352C3.20443 5.4056 3.13672 4.92383 3.13672 4.4082C3.13672 3.75195 3.24609 3.17643 3.46484 2.68164C3.6888 2.18685 3.99349 1.76237 4.37891 1.4082C4.76953 1.05404 5.22526 0.767578 5.74609 0.548828C6.26693 0.330078 6.82422 0.166016 7.41797 0.0566406C7.4388 0.0514323 7.46745 0.0488281 7.50391 0.0488281C7.6237 0.0488281 7.73047 0.0878906 7.82422 0.166016C7.94401 0.270182 8.00391 0.397786 8.00391 0.548828C8.00391 1.33008 8.13672 2.07747 8.40234 2.79102C8.66797 3.49935 9.03516 4.16081 9.50391 4.77539C9.79036 5.15039 10.0794 5.5306 10.3711 5.91602C9.8434 5.76397 9.25193 5.77421 9.02216 5.79834C8.91076 5.65153 8.80312 5.50846 8.69922 5.36914C8.23047 4.74935 7.85287 4.08789 7.56641 3.38477C7.27995 2.67643 7.10026 1.93424 7.02734 1.1582C6.60547 1.26237 6.21745 1.4056 5.86328 1.58789C5.51432 1.77018 5.20964 1.99674 4.94922 2.26758C4.69401 2.5332 4.49349 2.8457 4.34766 3.20508C4.20703 3.55925 4.13672 3.96549 4.13672 4.42383C4.13672 4.84049 4.19141 5.23893 4.30078 5.61914C4.41536 5.99935 4.5638 6.37435 4.74609 6.74414C4.8138 6.87956 4.86328 7.01758 4.89453 7.1582C4.93099 7.29883 4.94922 7.44466 4.94922 7.5957C4.94922 7.81445 4.91016 8.02539 4.83203 8.22852C4.75911 8.42643 4.65234 8.60091 4.51172 8.75195C4.3763 8.89779 4.21224 9.01497 4.01953 9.10352C3.83203 9.19206 3.6237 9.23633 3.39453 9.23633C3.11849 9.23633 2.86589 9.17383 2.63672 9.04883C2.41276 8.91862 2.22786 8.73633 2.08203 8.50195C1.97786 8.3405 1.8763 8.18164 1.77734 8.02539C1.68359 7.86393 1.58724 7.70247 1.48828 7.54102C1.16536 8.25977 1.00391 9.01237 1.00391 9.79883C1.00391 10.2676 1.0612 10.7233 1.17578 11.166C1.29036 11.6035 1.45182 12.0176 1.66016 12.4082C1.8737 12.7936 2.12891 13.1504 2.42578 13.4785C2.72786 13.8014 3.0638 14.0801 3.43359 14.3145C3.80339 14.5436 4.20443 14.7233 4.63672 14.8535C4.88124 14.9272 5.13327 14.98 5.39279 15.012C5.48742 15.0236 5.58304 15.0325 5.67966 15.0387C6.09905 15.4264 6.50479 15.6857 7.0105 15.9512C6.97326 15.9572 6.92082 15.9677 6.86776 15.9782C6.79664 15.9924 6.7244 16.0068 6.68607 16.0111C6.46302 16.0362 6.23563 16.0488 6.00391 16.0488C5.43099 16.0488 4.88672 15.9733 4.37109 15.8223C3.85547 15.666 3.3737 15.4499 2.92578 15.1738C2.48307 14.8926 2.08203 14.5618 1.72266 14.1816C1.36328 13.7962 1.05599 13.3717 0.800781 12.9082C0.545573 12.4447 0.347656 11.9499 0.207031 11.4238C0.0716146 10.8978 0.00390625 10.3561 0.00390625 9.79883Z" }, new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler9((global::Microsoft.UI.Xaml.Shapes.Path __p1) => { __that._component_0 = __p1;
				// The Fill comes from the key HotDesignPathDisabledFillBrush with
				// isThemeResourceExtension: true. The second Path's Fill is not flagged this way.
				// The parse context comes from the Generic dictionary singleton.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "HotDesignPathDisabledFillBrush", isThemeResourceExtension: true, isDictionaryLevelResource: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__p1.CreationComplete(); } ))), (Microsoft.UI.Xaml.UIElement) global::GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Shapes.Path()
				{ IsParsing = true, Data = (global::Microsoft.UI.Xaml.Media.Geometry)"M13.5 11.1689C13.5 13.3781 11.7091 15.1689 9.5 15.1689C7.29086 15.1689 5.5 13.3781 5.5 11.1689C5.5 8.95981 7.29086 7.16895 9.5 7.16895C11.7091 7.16895 13.5 8.95981 13.5 11.1689Z" }, new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler9((global::Microsoft.UI.Xaml.Shapes.Path __p1) => { __that._component_1 = __p1;
				// The Fill uses the SystemFillColorCritical key with isThemeResourceExtension:
				// false, unlike the first Path.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "SystemFillColorCritical", isThemeResourceExtension: false, isDictionaryLevelResource: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				// The Grid's own apply handler sets only the base URI and completes creation. The
				// Grid takes no Fill or other resource.
				__p1.CreationComplete(); } ))) } }, new global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6((global::Microsoft.UI.Xaml.Controls.Grid __p1) => {
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__p1.CreationComplete(); } )));
				// A Grid is a FrameworkElement, so this branch runs for the root built above. Each
				// Build call attaches both handlers to its new root.
				if(__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement s)
				{
					// On every Loading of the root, both Paths get their resource bindings updated
					// again.
					s.Loading += __UpdateBindingsAndResources;
					s.Unloaded += __StopTracking;
				}
				if(__rootInstance is global::Microsoft.UI.Xaml.DependencyObject d2)
				{
					// An existing name scope on the root is kept. Only a root without one gets
					// __nameScope, and the scope's Owner is then set to that root.
					if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(d2) == null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(d2, __nameScope);
						__nameScope.Owner = d2;
					}
					// Passes this builder to FrameworkElementHelper.AddObjectReference together
					// with the root. The Loading handler attached above is an instance method of
					// this object.
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(d2, this);
				}
				return __rootInstance;
			}

			/// <summary>
			/// Reads and writes go through _component_0_Holder. The getter casts the held object
			/// back to Path.
			/// </summary>
			private Microsoft.UI.Xaml.Shapes.Path _component_0
				 { get => (Microsoft.UI.Xaml.Shapes.Path) _component_0_Holder.Instance; set => _component_0_Holder.Instance = value; }

			/// <summary>
			/// Same holder-backed pattern for the second Path. It is assigned in Build's second
			/// Path callback.
			/// </summary>
			private Microsoft.UI.Xaml.Shapes.Path _component_1
				 { get => (Microsoft.UI.Xaml.Shapes.Path) _component_1_Holder.Instance; set => _component_1_Holder.Instance = value; }

			/// <summary>
			/// Runs when the root starts loading. It updates resource bindings on both Paths, which
			/// are set by the time Build returns.
			/// </summary>
			private void __UpdateBindingsAndResources(Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
			}

			private void __StopTracking(object s, Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}

			/// <summary>
			/// Reused for every Build call on this instance, and assigned only to roots that lack a
			/// name scope.
			/// </summary>
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			/// <summary>
			/// The holders are created with the instance, so the component properties can be
			/// written during Build's callbacks.
			/// </summary>
			private Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(isTemplate: true);
			private Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(isTemplate: true);
		}

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
		public partial class __ResDicΞ12_DatTem
		{
			/// <summary>
			/// Same base-URI prefix constant as in __ResDicΞ11_DatTem.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";
			/// <summary>
			/// Full base URI of Themes/Generic.xaml, matching the value used in __ResDicΞ11_DatTem.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";

			/// <summary>
			/// Holds the resource owner, in the same layout as __ResDicΞ11_DatTem.
			/// </summary>
			private object __ResourceOwner_1;
			/// <summary>
			/// Null when the object is created.
			/// </summary>
			private Microsoft.UI.Xaml.UIElement __rootInstance = null;
		}
	}
}
