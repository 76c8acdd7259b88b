/*
 * Builds small vector icons as element trees. Each nested builder, __ResDicΞ9_DatTem and
 * __ResDicΞ10_DatTem, has a Build method that creates a Grid with three overlapping Path shapes
 * and returns that Grid as the root. The first and third paths take their Fill from named brush
 * resources resolved through ResourceResolverSingleton, and the middle path uses a fixed white
 * brush. The two resource-filled paths are stored in component holders so that a Loading handler
 * on the root can refresh their resource bindings later. Every element starts with IsParsing set
 * and is finished by CreationComplete inside its apply handler.
 */
namespace Uno.UI.HotDesign.Client.__Resources
{
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		/// <summary>
		/// The class suppresses trimming warnings IL2026 and IL2111, is hidden from IntelliSense by
		/// EditorBrowsable(Never), and is marked CreateNewOnMetadataUpdate, so a hot reload
		/// metadata update creates a new type rather than patching this one in place.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
		public class __ResDicΞ9_DatTem
		{
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";
			/// <summary>
			/// This is the full ms-appx URI of the theme file. Every element built in Build is
			/// stamped with it through FrameworkElementHelper.SetBaseUri.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";
			/// <summary>
			/// Holds the owner object passed to the most recent Build call, because each call
			/// overwrites it.
			/// </summary>
			private object __ResourceOwner_1;
			/// <summary>
			/// Holds the root of the latest Build. A builder instance keeps only one root, one name
			/// scope and one pair of component holders, so calling Build twice on the same instance
			/// leaves the fields pointing at the second tree.
			/// </summary>
			private global::Microsoft.UI.Xaml.UIElement __rootInstance;
			/// <summary>
			/// Steps run in a fixed order. The Grid is created first, then its three Paths are
			/// appended, then the Grid is finished, and last the events, name scope and object
			/// reference are attached to the root. In a single Grid cell, later children paint
			/// above earlier ones, so the order of the Add calls sets the stacking of the three
			/// shapes.
			/// </summary>
			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				// __that and __instance are both just this. The apply lambdas capture __that to
				// store the component paths, and __instance is used to assign the root.
				var __that = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;
				var __instance = this;
				// The Grid keeps IsParsing true until its own CreationComplete, which runs only
				// after all three children are in Children.
				var __grid_0_i = new global::Microsoft.UI.Xaml.Controls.Grid()
				{
					IsParsing = true,
				};
				// This is the bottom layer. XamlApply hands the new Path to the handler below, and
				// its result is wrapped by __PreserveProperties before being added.
				__grid_0_i.Children.Add(global::GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Shapes.Path()
				{
					IsParsing = true,
					Data = (global::Microsoft.UI.Xaml.Media.Geometry)"M0.00390625 9.79883C0.00390625 9.26237 0.0664063 8.73372 0.191406 8.21289C0.321615 7.69206 0.516927 7.19466 0.777344 6.7207C0.81901 6.64779 0.860677 6.57227 0.902344 6.49414C0.949219 6.41602 0.998698 6.3431 1.05078 6.27539C1.10807 6.20247 1.16797 6.14779 1.23047 6.11133C1.29297 6.06966 1.3737 6.04883 1.47266 6.04883C1.55599 6.04883 1.63672 6.06966 1.71484 6.11133C1.79297 6.153 1.85286 6.21029 1.89453 6.2832L2.93359 7.97852C2.98047 8.05664 3.04297 8.11914 3.12109 8.16602C3.20443 8.20768 3.29297 8.22852 3.38672 8.22852C3.5638 8.22852 3.70182 8.16341 3.80078 8.0332C3.90495 7.903 3.95703 7.75456 3.95703 7.58789C3.95703 7.51497 3.94661 7.44987 3.92578 7.39258C3.91016 7.33008 3.88932 7.26758 3.86328 7.20508C3.64974 6.74675 3.47526 6.29622 3.33984 5.85352C3.20443 5.4056 3.13672 4.92383 3.13672 4.4082C3.13672 3.75195 3.24609 3.17643 3.46484 2.68164C3.6888 2.18685 3.99349 1.76237 4.37891 1.4082C4.76953 1.05404 5.22526 0.767578 5.74609 0.548828C6.26693 0.330078 6.82422 0.166016 7.41797 0.0566406C7.4388 0.0514323 7.46745 0.0488281 7.50391 0.0488281C7.6237 0.0488281 7.73047 0.0878906 7.82422 0.166016C7.94401 0.270182 8.00391 0.397786 8.00391 0.548828C8.00391 1.33008 8.13672 2.07747 8.40234 2.79102C8.66797 3.49935 9.03516 4.16081 9.50391 4.77539C9.79036 5.15039 10.0794 5.5306 10.3711 5.91602C9.8434 5.76397 9.25193 5.77421 9.02216 5.79834C8.91076 5.65153 8.80312 5.50846 8.69922 5.36914C8.23047 4.74935 7.85287 4.08789 7.56641 3.38477C7.27995 2.67643 7.10026 1.93424 7.02734 1.1582C6.60547 1.26237 6.21745 1.4056 5.86328 1.58789C5.51432 1.77018 5.20964 1.99674 4.94922 2.26758C4.69401 2.5332 4.49349 2.8457 4.34766 3.20508C4.20703 3.55925 4.13672 3.96549 4.13672 4.42383C4.13672 4.84049 4.19141 5.23893 4.30078 5.61914C4.41536 5.99935 4.5638 6.37435 4.74609 6.74414C4.8138 6.87956 4.86328 7.01758 4.89453 7.1582C4.93099 7.29883 4.94922 7.44466 4.94922 7.5957C4.94922 7.81445 4.91016 8.02539 4.83203 8.22852C4.75911 8.42643 4.65234 8.60091 4.51172 8.75195C4.3763 8.89779 4.21224 9.01497 4.01953 9.10352C3.83203 9.19206 3.6237 9.23633 3.39453 9.23633C3.11849 9.23633 2.86589 9.17383 2.63672 9.04883C2.41276 8.91862 2.22786 8.73633 2.08203 8.50195C1.97786 8.3405 1.8763 8.18164 1.77734 8.02539C1.68359 7.86393 1.58724 7.70247 1.48828 7.54102C1.16536 8.25977 1.00391 9.01237 1.00391 9.79883C1.00391 10.2676 1.0612 10.7233 1.17578 11.166C1.29036 11.6035 1.45182 12.0176 1.66016 12.4082C1.8737 12.7936 2.12891 13.1504 2.42578 13.4785C2.72786 13.8014 3.0638 14.0801 3.43359 14.3145C3.80339 14.5436 4.20443 14.7233 4.63672 14.8535C4.88124 14.9272 5.13327 14.98 5.39279 15.012C5.48742 15.0236 5.58304 15.0325 5.67966 15.0387C6.09905 15.4264 6.50479 15.6857 7.0105 15.9512C6.97326 15.9572 6.92082 15.9677 6.86776 15.9782C6.79664 15.9924 6.7244 16.0068 6.68607 16.0111C6.46302 16.0362 6.23563 16.0488 6.00391 16.0488C5.43099 16.0488 4.88672 15.9733 4.37109 15.8223C3.85547 15.666 3.3737 15.4499 2.92578 15.1738C2.48307 14.8926 2.08203 14.5618 1.72266 14.1816C1.36328 13.7962 1.05599 13.3717 0.800781 12.9082C0.545573 12.4447 0.347656 11.9499 0.207031 11.4238C0.0716146 10.8978 0.00390625 10.3561 0.00390625 9.79883Z",
				},
				new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler9((p1)=>
				{
					// The path is stored before anything else so that __UpdateBindingsAndResources
					// can later reach it through _component_0.
					@__that._component_0 = p1;
					// Fill is bound to the HotDesignPathFillBrush key using the Generic parse
					// context. It is flagged as a theme resource extension and has hot reload
					// support turned off.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "HotDesignPathFillBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(
						p1,
						__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7
					);
					// CreationComplete comes last, after Fill and the base URI are set on the
					// element. Every handler in this document keeps that same order.
					p1.CreationComplete();
				})
				)));
				// This is the same Children collection as __grid_0_i.Children, so the next Add
				// still appends to the Grid and becomes the second layer.
				var collection_0_collection_0 = __grid_0_i.Children;
				// The middle path is never stored in a holder, so the Loading refresh does not
				// touch it.
				var xContent_0_Binding = new global::Microsoft.UI.Xaml.Shapes.Path()
				{
					IsParsing = true,
					Data = (global::Microsoft.UI.Xaml.Media.Geometry)"M13.5 11.1689C13.5 13.3781 11.7091 15.1689 9.5 15.1689C7.29086 15.1689 5.5 13.3781 5.5 11.1689C5.5 8.95981 7.29086 7.16895 9.5 7.16895C11.7091 7.16895 13.5 8.95981 13.5 11.1689Z",
				};
				// A literal white brush is assigned directly instead of through a resource key, so
				// theme changes leave this layer white.
				xContent_0_Binding.Fill = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.White);
				collection_0_collection_0.Add((global::GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(xContent_0_Binding,
				new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler9((p1)=>
				{
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(
						p1,
						__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7
					);
					p1.CreationComplete();
				})
				))));
				// This third layer is added last, so it paints over both earlier layers wherever
				// they overlap.
				__grid_0_i.Children.Add(global::GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Shapes.Path()
				{
					IsParsing = true,
					Data = (global::Microsoft.UI.Xaml.Media.Geometry)"M9.49609 15.666C11.9813 15.666 13.9961 13.6513 13.9961 11.166C13.9961 8.68073 11.9813 6.66602 9.49609 6.66602C7.01086 6.66602 4.99609 8.68073 4.99609 11.166C4.99609 13.6513 7.01086 15.666 9.49609 15.666ZM8.99609 8.2486V11.7531C8.99609 11.9109 9.05383 12.0475 9.16931 12.1628C9.28467 12.2781 9.42139 12.3357 9.57947 12.3357C9.73743 12.3357 9.87415 12.2781 9.98962 12.1628C10.105 12.0475 10.1627 11.9109 10.1627 11.7531V8.2486C10.1627 8.09082 10.105 7.95428 9.98962 7.83899C9.87415 7.72369 9.73743 7.66602 9.57947 7.66602C9.42139 7.66602 9.28467 7.72369 9.16931 7.83899C9.05383 7.95428 8.99609 8.09082 8.99609 8.2486ZM9.16016 13.6738C9.05078 13.7831 8.99609 13.9196 8.99609 14.0834C8.99609 14.2412 9.05383 14.3777 9.16931 14.493C9.28467 14.6083 9.42139 14.666 9.57947 14.666C9.73743 14.666 9.87415 14.6083 9.98962 14.493C10.105 14.3777 10.1627 14.2412 10.1627 14.0834C10.1627 13.9257 10.105 13.7891 9.98962 13.6738C9.87415 13.5585 9.73743 13.5009 9.57947 13.5009C9.41541 13.5009 9.27563 13.5585 9.16016 13.6738Z",
				},
				new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler9((p1)=>
				{
					// Stored in _component_1 so that the Loading handler can refresh this path's
					// resource binding.
					@__that._component_1 = p1;
					// Fill comes from the FixHDProcessingFillBrush key. Unlike the first path,
					// this lookup uses isThemeResourceExtension false.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "FixHDProcessingFillBrush", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(
						p1,
						__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7
					);
					p1.CreationComplete();
				})
				)));
				// The Grid is finished last, with XamlApplyHandler6 instead of the
				// XamlApplyHandler9 used for the Paths. By now its children have completed, and
				// the wrapped result becomes __rootInstance.
				__instance.__rootInstance = global::GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__grid_0_i,
				new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6((p1)=>
				{
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(
						p1,
						__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7
					);
					p1.CreationComplete();
				})
				));
				// Each Build subscribes on the new root it just created, so a single root never
				// receives these handlers twice from one builder. Loading triggers the resource
				// refresh every time that root starts loading.
				if (__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement fe)
				{
					fe.Loading += __UpdateBindingsAndResources;
					fe.Unloaded += __StopTracking;
				}
				if (__rootInstance is global::Microsoft.UI.Xaml.DependencyObject dependencyObject)
				{
					// __nameScope is installed only when the root has no name scope yet, so an
					// existing scope is never replaced. Its Owner is then pointed back at the
					// root.
					if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(dependencyObject) is null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(dependencyObject, __nameScope);
						__nameScope.Owner = dependencyObject;
					}
					// This runs for any DependencyObject root, whether or not the name scope was
					// installed above, and registers this builder on the root.
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(dependencyObject, this);
				}
			// The caller receives the Grid built above, typed as UIElement.
			return __rootInstance;
			}

			/// <summary>
			/// Reads and writes go through _component_0_Holder. The getter casts the stored
			/// instance back to Path. The setter is called from the first path's apply handler
			/// during Build.
			/// </summary>
			private global::Microsoft.UI.Xaml.Shapes.Path _component_0
			{
				get { return (global::Microsoft.UI.Xaml.Shapes.Path)_component_0_Holder.Instance; }
				set { _component_0_Holder.Instance = value; }
			}
			/// <summary>
			/// Works the same way for the third path, backed by _component_1_Holder.
			/// </summary>
			private global::Microsoft.UI.Xaml.Shapes.Path _component_1
			{
				get { return (global::Microsoft.UI.Xaml.Shapes.Path)_component_1_Holder.Instance; }
				set { _component_1_Holder.Instance = value; }
			}

/// <summary>
/// Asks BindingHelper to update resource bindings on both resource-filled paths, so their Fill can
/// be re-evaluated when the root loads. It reads through the holders, so it acts on the paths from
/// the latest Build.
/// </summary>
private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, global::System.Object e)
{
	global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
	global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
}
private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
{
}


/// <summary>
/// Each builder instance has one name scope, handed to the root in Build only when the root lacks a
/// scope.
/// </summary>
private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
/// <summary>
/// Each holder is created with its builder, constructed with true, and filled during Build by the
/// apply handlers.
/// </summary>
private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
		}
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
		public partial class __ResDicΞ10_DatTem
		{
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";
			/// <summary>
			/// Holds the owner passed to the latest Build call of this builder.
			/// </summary>
			private object __ResourceOwner_1;
			/// <summary>
			/// Holds the root of the latest Build, overwritten on each call just like in the other
			/// builder.
			/// </summary>
			private global::Microsoft.UI.Xaml.UIElement __rootInstance;
			/// <summary>
			/// Builds the same three-layer Grid as __ResDicΞ9_DatTem.Build. The differences are the
			/// coordinate values of the first path, and the geometry and brush key of the third
			/// path. A change to the shared layering or handler order usually has to be made in
			/// both builders.
			/// </summary>
			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				// Both locals alias this. The lambdas use __that to fill the component holders.
				var __that = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;
				var __instance = this;
				// The Grid stays in its IsParsing state until its CreationComplete, which runs
				// after all three children are added.
				var __grid_0_i = new global::Microsoft.UI.Xaml.Controls.Grid()
				{
					IsParsing = true,
				};
				__grid_0_i.Children.Add(global::GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Shapes.Path()
				{
					IsParsing = true,
					Data = (global::Microsoft.UI.Xaml.Media.Geometry)"M0.00390625 9.79883C0.00390625 9.26237 0.0664401 8.73372 0.191508 8.21289C0.321786 7.69206 0.517205 7.19466 0.777762 6.7207C0.819451 6.64779 0.86114 6.57227 0.90283 6.49414C0.94973 6.41602 0.999236 6.3431 1.05135 6.27539C1.10867 6.20247 1.1686 6.14779 1.23113 6.11133C1.29367 6.06966 1.37444 6.04883 1.47345 6.04883C1.55683 6.04883 1.6376 6.06966 1.71577 6.11133C1.79394 6.153 1.85386 6.21029 1.89555 6.2832L2.93518 7.97852C2.98208 8.05664 3.04461 8.11914 3.12278 8.16602C3.20616 8.20768 3.29475 8.22852 3.38855 8.22852C3.56573 8.22852 3.70382 8.16341 3.80283 8.0332C3.90706 7.903 3.95917 7.75456 3.95917 7.58789C3.95917 7.51497 3.94875 7.44987 3.9279 7.39258C3.91227 7.33008 3.89142 7.26758 3.86537 7.20508C3.65171 6.74675 3.47714 6.29622 3.34165 5.85352C3.20616 5.4056 3.13841 4.92383 3.13841 4.4082C3.13841 3.75195 3.24785 3.17643 3.46672 2.68164C3.6908 2.18685 3.99565 1.76237 4.38127 1.4082C4.77211 1.05404 5.22808 0.767578 5.7492 0.548828C6.27032 0.330078 6.82791 0.166016 7.42198 0.0566406C7.44282 0.0514323 7.47149 0.0488281 7.50796 0.0488281C7.62782 0.0488281 7.73465 0.0878906 7.82845 0.166016C7.94831 0.270182 8.00823 0.397786 8.00823 0.548828C8.00823 1.33008 8.14112 2.07747 8.40689 2.79102C8.67266 3.49935 9.04004 4.16081 9.50904 4.77539C9.79566 5.15039 10.0849 5.5306 10.3767 5.91602C9.84872 5.76397 9.25693 5.77421 9.02703 5.79834C8.91558 5.65153 8.80788 5.50846 8.70392 5.36914C8.23492 4.74935 7.85711 4.08789 7.5705 3.38477C7.28388 2.67643 7.1041 1.93424 7.03114 1.1582C6.60904 1.26237 6.22081 1.4056 5.86645 1.58789C5.5173 1.77018 5.21245 1.99674 4.95189 2.26758C4.69655 2.5332 4.49592 2.8457 4.35001 3.20508C4.2093 3.55925 4.13895 3.96549 4.13895 4.42383C4.13895 4.84049 4.19367 5.23893 4.30311 5.61914C4.41775 5.99935 4.56627 6.37435 4.74866 6.74414C4.8164 6.87956 4.86591 7.01758 4.89718 7.1582C4.93365 7.29883 4.95189 7.44466 4.95189 7.5957C4.95189 7.81445 4.91281 8.02539 4.83464 8.22852C4.76169 8.42643 4.65486 8.60091 4.51416 8.75195C4.37867 8.89779 4.21452 9.01497 4.0217 9.10352C3.8341 9.19206 3.62566 9.23633 3.39637 9.23633C3.12017 9.23633 2.86743 9.17383 2.63814 9.04883C2.41406 8.91862 2.22907 8.73633 2.08316 8.50195C1.97893 8.3405 1.87731 8.18164 1.7783 8.02539C1.6845 7.86393 1.5881 7.70247 1.48908 7.54102C1.16599 8.25977 1.00445 9.01237 1.00445 9.79883C1.00445 10.2676 1.06177 10.7233 1.17642 11.166C1.29106 11.6035 1.45261 12.0176 1.66105 12.4082C1.87471 12.7936 2.13006 13.1504 2.42709 13.4785C2.72934 13.8014 3.06546 14.0801 3.43545 14.3145C3.80544 14.5436 4.2067 14.7233 4.63922 14.8535C4.88388 14.9272 5.13604 14.98 5.39571 15.012C5.49039 15.0236 5.58606 15.0325 5.68273 15.0387C6.10235 15.4264 6.50831 15.6857 7.01429 15.9512C6.97702 15.9572 6.92456 15.9677 6.87147 15.9782C6.80032 15.9924 6.72803 16.0068 6.68968 16.0111C6.46651 16.0362 6.239 16.0488 6.00715 16.0488C5.43393 16.0488 4.88936 15.9733 4.37346 15.8223C3.85755 15.666 3.37552 15.4499 2.92736 15.1738C2.48441 14.8926 2.08316 14.5618 1.72359 14.1816C1.36402 13.7962 1.05656 13.3717 0.801212 12.9082C0.545866 12.4447 0.347842 11.9499 0.207141 11.4238C0.0716512 10.8978 0.00390625 10.3561 0.00390625 9.79883Z",
				},
				new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler9((p1)=>
				{
					// The first path is stored so the Loading handler can refresh its
					// theme-resource Fill.
					@__that._component_0 = p1;
					// This uses the same key and theme-resource flag as the first path of the
					// other builder.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "HotDesignPathFillBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(
						p1,
						__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7
					);
					p1.CreationComplete();
				})
				)));
				// This alias is the Grid's Children collection, so the white layer is appended
				// second.
				var collection_0_collection_0 = __grid_0_i.Children;
				// The middle path has the same geometry as in the other builder and is not kept in
				// a holder.
				var xContent_0_Binding = new global::Microsoft.UI.Xaml.Shapes.Path()
				{
					IsParsing = true,
					Data = (global::Microsoft.UI.Xaml.Media.Geometry)"M13.5 11.1689C13.5 13.3781 11.7091 15.1689 9.5 15.1689C7.29086 15.1689 5.5 13.3781 5.5 11.1689C5.5 8.95981 7.29086 7.16895 9.5 7.16895C11.7091 7.16895 13.5 8.95981 13.5 11.1689Z",
				};
				// The fixed white fill is not resource-driven, so it does not change with theme.
				xContent_0_Binding.Fill = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.White);
				collection_0_collection_0.Add((global::GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(xContent_0_Binding,
				new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler9((p1)=>
				{
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(
						p1,
						__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7
					);
					p1.CreationComplete();
				})
				))));
				// The third layer is painted topmost, above the white and first layers.
				__grid_0_i.Children.Add(global::GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Shapes.Path()
				{
					IsParsing = true,
					Data = (global::Microsoft.UI.Xaml.Media.Geometry)"M4.99902 11.166C4.99902 10.5462 5.11627 9.96289 5.35078 9.41602C5.59049 8.86914 5.91358 8.39258 6.32005 7.98633C6.72652 7.58008 7.20334 7.25977 7.75051 7.02539C8.29768 6.78581 8.88133 6.66602 9.50146 6.66602C9.91314 6.66602 10.3092 6.7207 10.6896 6.83008C11.0752 6.93424 11.4348 7.08529 11.7683 7.2832C12.1018 7.47591 12.4067 7.71029 12.6829 7.98633C12.9591 8.26237 13.1936 8.56706 13.3864 8.90039C13.5844 9.23372 13.7355 9.5931 13.8397 9.97852C13.9492 10.3587 14.0039 10.7546 14.0039 11.166C14.0039 11.7858 13.884 12.3691 13.6443 12.916C13.4098 13.4629 13.0893 13.9395 12.6829 14.3457C12.2764 14.752 11.7996 15.0749 11.2524 15.3145C10.7052 15.5488 10.1216 15.666 9.50146 15.666C8.87612 15.666 8.28986 15.5488 7.74269 15.3145C7.19552 15.0801 6.7187 14.7598 6.31223 14.3535C5.90576 13.9473 5.58528 13.4707 5.35078 12.9238C5.11627 12.377 4.99902 11.791 4.99902 11.166ZM8.50092 13.7285C8.65725 13.7285 8.79014 13.6738 8.89957 13.5645L12.4015 10.0645C12.5109 9.95508 12.5656 9.82227 12.5656 9.66602C12.5656 9.50977 12.5109 9.37695 12.4015 9.26758C12.292 9.1582 12.1591 9.10352 12.0028 9.10352C11.8465 9.10352 11.7136 9.1582 11.6042 9.26758L8.50092 12.3691L7.39876 11.2676C7.28932 11.1582 7.15644 11.1035 7.00011 11.1035C6.84377 11.1035 6.71089 11.1582 6.60145 11.2676C6.49202 11.377 6.4373 11.5098 6.4373 11.666C6.4373 11.8223 6.49202 11.9551 6.60145 12.0645L8.10226 13.5645C8.2117 13.6738 8.34458 13.7285 8.50092 13.7285Z",
				},
				new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler9((p1)=>
				{
					// Kept in _component_1 so its resource binding can be refreshed on Loading.
					@__that._component_1 = p1;
					// Fill uses the FixHDPositiveFillBrush key, also with isThemeResourceExtension
					// false. This key is the only resource difference from the other builder.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "FixHDPositiveFillBrush", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(
						p1,
						__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7
					);
					p1.CreationComplete();
				})
				)));
				// The Grid is completed after its children through XamlApplyHandler6, and the
				// wrapped result becomes the root.
				__instance.__rootInstance = global::GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(__grid_0_i,
				new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6((p1)=>
				{
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(
						p1,
						__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7
					);
					p1.CreationComplete();
				})
				));
				// Subscriptions are attached to the fresh root of this call. Loading refreshes
				// both resource-filled paths.
				if (__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement fe)
				{
					fe.Loading += __UpdateBindingsAndResources;
					fe.Unloaded += __StopTracking;
				}
				if (__rootInstance is global::Microsoft.UI.Xaml.DependencyObject dependencyObject)
				{
					// An existing name scope on the root is left in place. Otherwise this
					// builder's scope is installed and owned by the root.
					if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(dependencyObject) is null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(dependencyObject, __nameScope);
						__nameScope.Owner = dependencyObject;
					}
					// The builder is registered on the root for any DependencyObject root.
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(dependencyObject, this);
				}
			// Returns the Grid from this call, typed as UIElement.
			return __rootInstance;
			}

			/// <summary>
			/// The first path's holder property, cast back to Path on read.
			/// </summary>
			private global::Microsoft.UI.Xaml.Shapes.Path _component_0
			{
				get { return (global::Microsoft.UI.Xaml.Shapes.Path)_component_0_Holder.Instance; }
				set { _component_0_Holder.Instance = value; }
			}
			/// <summary>
			/// The third path's holder property, set inside its apply handler during Build.
			/// </summary>
			private global::Microsoft.UI.Xaml.Shapes.Path _component_1
			{
				get { return (global::Microsoft.UI.Xaml.Shapes.Path)_component_1_Holder.Instance; }
				set { _component_1_Holder.Instance = value; }
			}

		}
	}
}
