/*
 * Builds a data template's visual tree: a Grid holding six Path shapes with fixed geometry,
 * layered in the order they are added. Build creates each Path with IsParsing set and runs an
 * apply callback on it. In the callback, five of the paths are recorded in weakly held component
 * slots, get their Fill bound to a theme resource key, receive the base URI and finish with
 * CreationComplete. Those five are refreshed by __UpdateBindingsAndResources each time the root
 * raises Loading. The sixth path has a fixed white fill and is not tracked. The root Grid is
 * finished the same way and gets this builder's name scope if it has none.
 */
namespace Uno.UI.HotDesign.Client.__Resources
{
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ12_DatTem
		{
			/// <summary>
			/// Returns the root Grid as the template content and also stores it in __rootInstance.
			/// The tree has six Path children in this order: four filled from
			/// "HotReloadPathFillBrush", one with a fixed white fill, and one filled from
			/// "SystemFillColorSolidNeutral". A Grid draws later children over earlier ones, so the
			/// neutral-filled path sits on top of the white one. Every element is created with
			/// IsParsing set to true, and its callback ends with CreationComplete only after the
			/// fill and base URI are in place.
			/// </summary>
			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				// The callbacks capture __that, so each component assignment lands on this builder
				// instance.
				var __that = this;
				this .__ResourceOwner_1 = __ResourceOwner_1;
				var __instance = this;
				var __rootGrid_0 = new global::Microsoft.UI.Xaml.Controls.Grid() { IsParsing = true};
				// XamlApply hands the new Path to the callback as __p1. The result is then passed
				// through __PreserveProperties and added to the grid, so each child is fully set
				// up before it joins the tree.
				__rootGrid_0.Children.Add(global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Shapes.Path() { IsParsing = true,Data = (global::Microsoft.UI.Xaml.Media.Geometry)"M3.15967 4.32494C3.71195 4.32494 4.15967 3.87722 4.15967 3.32494C4.15967 2.77265 3.71195 2.32494 3.15967 2.32494C2.60738 2.32494 2.15967 2.77265 2.15967 3.32494C2.15967 3.87722 2.60738 4.32494 3.15967 4.32494Z"}
				.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler9(__p1 =>
				{
				// This reference is kept so the Loading handler can refresh the Path's resource
				// binding later. Only the paths stored this way are refreshed.
				__that._component_0 =
				__p1;
				// The Fill is resolved by key as a theme resource rather than set as a brush. The
				// parse context comes from the dictionary singleton, so the key is looked up
				// against that dictionary. Hot reload support is switched off for this binding.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1 , global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty ,"HotReloadPathFillBrush",isThemeResourceExtension: true, isHotReloadSupported: false, parseContext: global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
				// Every element in the tree gets the same base URI, so any relative references it
				// resolves point into the theme dictionary's location.
				Uno.UI.FrameworkElementHelper.SetBaseUri((global::Microsoft.UI.Xaml.FrameworkElement)__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__p1.CreationComplete();
				})
				)
				));
				// This is the second theme-filled path. It uses the same callback order as the
				// first: record the Path, bind Fill, set the base URI, then complete creation.
				__rootGrid_0.Children.Add(global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Shapes.Path() { IsParsing = true,Data = (global::Microsoft.UI.Xaml.Media.Geometry)"M13.41 0.702305C13.23 0.532305 13.02 0.382305 12.79 0.272305C12.55 0.162305 12.3 0.112305 12.04 0.112305H1.96C1.7 0.112305 1.45 0.162305 1.21 0.272305C0.97 0.382305 0.76 0.522305 0.59 0.702305C0.42 0.882305 0.27 1.0923 0.16 1.3223C0.0499998 1.5623 0 1.8123 0 2.0723V4.58929C0 4.84929 0.0499998 5.09929 0.16 5.33929C0.27 5.57929 0.41 5.78929 0.59 5.95929C0.77 6.12929 0.98 6.27929 1.21 6.38929C1.45 6.49929 1.7 6.54929 1.96 6.54929H6.87227C7.65898 6.14509 8.55102 5.91697 9.49634 5.91697C10.4392 5.91697 11.3292 6.14393 12.1144 6.5462C12.3411 6.53379 12.5542 6.48359 12.76 6.38929C13 6.27929 13.21 6.13929 13.4 5.96929C13.59 5.79929 13.73 5.58929 13.84 5.34929C13.95 5.10929 14 4.85929 14 4.58929V2.0623C14 1.8023 13.9607 1.58638 13.84 1.3123C13.7225 1.04557 13.4548 0.744597 13.41 0.702305ZM13 4.53929C13 4.67929 12.97 4.80929 12.92 4.92929C12.87 5.04929 12.8 5.15929 12.71 5.24929C12.62 5.33929 12.51 5.40929 12.39 5.45929C12.27 5.50929 12.14 5.53929 12 5.53929H2C1.86 5.53929 1.73 5.50929 1.61 5.45929C1.49 5.40929 1.38 5.33929 1.29 5.24929C1.2 5.15929 1.13 5.05929 1.08 4.92929C1.03 4.80929 1 4.67929 1 4.53929V2.1023C1 1.9623 1.03 1.8423 1.08 1.7123C1.13 1.5923 1.2 1.4823 1.29 1.3923C1.38 1.3023 1.49 1.2323 1.61 1.1823C1.73 1.1323 1.86 1.1023 2 1.1023H12C12.14 1.1023 12.26 1.1323 12.39 1.1823C12.51 1.2323 12.62 1.3023 12.71 1.3923C12.8 1.4823 12.87 1.5923 12.92 1.7123C12.97 1.8323 13 1.9623 13 2.1023V4.53929Z"}
				.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler9(__p1 =>
				{
				__that._component_1 =
				__p1;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1 , global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty ,"HotReloadPathFillBrush",isThemeResourceExtension: true, isHotReloadSupported: false, parseContext: global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
				Uno.UI.FrameworkElementHelper.SetBaseUri((global::Microsoft.UI.Xaml.FrameworkElement)__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__p1.CreationComplete();
				})
				)
				));
				// This third path shares the "HotReloadPathFillBrush" key and is tracked as
				// component 2.
				__rootGrid_0.Children.Add(global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Shapes.Path() { IsParsing = true,Data = (global::Microsoft.UI.Xaml.Media.Geometry)"M5.48296 7.54929H1.96C1.7 7.54929 1.45 7.59929 1.21 7.70929C0.97 7.81929 0.76 7.95929 0.59 8.13929C0.42 8.31929 0.27 8.52929 0.16 8.75929C0.0499998 8.99929 0 9.24929 0 9.50929V12.0406C0 12.3006 0.0499998 12.5506 0.16 12.7906C0.27 13.0306 0.41 13.2406 0.59 13.4106C0.77 13.5806 0.98 13.7306 1.21 13.8406C1.45 13.9506 1.7 14.0006 1.96 14.0006H4.06151C3.94915 13.6761 3.86503 13.3385 3.81208 12.9906H2C1.86 12.9906 1.73 12.9606 1.61 12.9106C1.49 12.8606 1.38 12.7906 1.29 12.7006C1.2 12.6106 1.13 12.5106 1.08 12.3806C1.03 12.2606 1 12.1306 1 11.9906V9.53929C1 9.39929 1.03 9.27929 1.08 9.14929C1.13 9.02929 1.2 8.91929 1.29 8.82929C1.38 8.73929 1.49 8.66929 1.61 8.61929C1.73 8.56929 1.86 8.53929 2 8.53929H4.67058C4.90424 8.17951 5.17705 7.8475 5.48296 7.54929Z"}
				.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler9(__p1 =>
				{
				__that._component_2 =
				__p1;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1 , global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty ,"HotReloadPathFillBrush",isThemeResourceExtension: true, isHotReloadSupported: false, parseContext: global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
				Uno.UI.FrameworkElementHelper.SetBaseUri((global::Microsoft.UI.Xaml.FrameworkElement)__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__p1.CreationComplete();
				})
				)
				));
				// This fourth theme-filled path is tracked as component 3. All four tracked so far
				// resolve the same brush key, so they switch brushes together.
				__rootGrid_0.Children.Add(global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Shapes.Path() { IsParsing = true,Data = (global::Microsoft.UI.Xaml.Media.Geometry)"M3.99286 10.2078C3.81369 9.93847 3.50741 9.76097 3.15967 9.76097C2.60738 9.76097 2.15967 10.2087 2.15967 10.761C2.15967 11.3133 2.60738 11.761 3.15967 11.761C3.38259 11.761 3.58848 11.688 3.75476 11.5647C3.78003 11.0952 3.86161 10.6407 3.99286 10.2078Z"}
				.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler9(__p1 =>
				{
				__that._component_3 =
				__p1;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1 , global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty ,"HotReloadPathFillBrush",isThemeResourceExtension: true, isHotReloadSupported: false, parseContext: global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
				Uno.UI.FrameworkElementHelper.SetBaseUri((global::Microsoft.UI.Xaml.FrameworkElement)__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__p1.CreationComplete();
				})
				)
				));
				// This is the same collection as __rootGrid_0.Children under another name. Adding
				// through it keeps the white path in sequence after the first four.
				var __rootCollection_0 = __rootGrid_0.Children;
				// This path has no resource binding, and it is never stored in a component slot.
				// Its white Fill is therefore fixed and is not touched when the root loads.
				var __child0_1 = new global::Microsoft.UI.Xaml.Shapes.Path() { IsParsing = true,Data = (global::Microsoft.UI.Xaml.Media.Geometry)"M13.4998 11.6693C13.4998 13.8784 11.7089 15.6693 9.49976 15.6693C7.29062 15.6693 5.49976 13.8784 5.49976 11.6693C5.49976 9.46017 7.29062 7.66931 9.49976 7.66931C11.7089 7.66931 13.4998 9.46017 13.4998 11.6693Z"};
				// The fill is assigned before XamlApply runs, unlike the other paths, which get
				// their fill inside the callback.
				__child0_1.Fill = (global::Microsoft.UI.Xaml.Media.Brush)new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.White);
				__rootCollection_0.Add(global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.__PreserveProperties(__child0_1
				.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler9(__p1 =>
				{
				// The callback only sets the base URI and completes creation, because the fill is
				// already set and there is no component to record.
				Uno.UI.FrameworkElementHelper.SetBaseUri((global::Microsoft.UI.Xaml.FrameworkElement)__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__p1.CreationComplete();
				})
				)));
				// This path is added last, so it is drawn over the white one. It takes the
				// "SystemFillColorSolidNeutral" theme key instead of the shared brush key.
				__rootGrid_0.Children.Add(global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Shapes.Path() { IsParsing = true,Data = (global::Microsoft.UI.Xaml.Media.Geometry)"M13.9961 11.667C13.9961 9.1817 11.9813 7.16699 9.49609 7.16699C7.01086 7.16699 4.99609 9.1817 4.99609 11.667C4.99609 14.1523 7.01086 16.167 9.49609 16.167C11.9813 16.167 13.9961 14.1523 13.9961 11.667ZM7.7478 11.667C7.7478 12.0812 7.41202 12.417 6.9978 12.417C6.58359 12.417 6.2478 12.0812 6.2478 11.667C6.2478 11.2528 6.58359 10.917 6.9978 10.917C7.41202 10.917 7.7478 11.2528 7.7478 11.667ZM9.49438 12.417C9.9086 12.417 10.2444 12.0812 10.2444 11.667C10.2444 11.2528 9.9086 10.917 9.49438 10.917C9.08017 10.917 8.74438 11.2528 8.74438 11.667C8.74438 12.0812 9.08017 12.417 9.49438 12.417ZM11.9944 12.417C12.4086 12.417 12.7444 12.0812 12.7444 11.667C12.7444 11.2528 12.4086 10.917 11.9944 10.917C11.5802 10.917 11.2444 11.2528 11.2444 11.667C11.2444 12.0812 11.5802 12.417 11.9944 12.417Z"}
				.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler9(__p1 =>
				{
				// Stored as the fifth tracked component, so __UpdateBindingsAndResources also
				// refreshes this fill.
				__that._component_4 =
				__p1;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1 , global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty ,"SystemFillColorSolidNeutral",isThemeResourceExtension: true, isHotReloadSupported: false, parseContext: global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
				Uno.UI.FrameworkElementHelper.SetBaseUri((global::Microsoft.UI.Xaml.FrameworkElement)__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__p1.CreationComplete();
				})
				)
				));
				// The root Grid gets its own apply step only after all children are added. Its
				// callback sets the base URI and completes creation, and the result becomes
				// __rootInstance.
				__instance.__rootInstance = global::Uno.UI.HotDesign.Client.__Resources.GlobalStaticResources.__PreserveProperties(__rootGrid_0
				.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(__p1 =>
				{
				Uno.UI.FrameworkElementHelper.SetBaseUri((global::Microsoft.UI.Xaml.FrameworkElement)__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
				__p1.CreationComplete();
				})
				));
				// A Grid is a FrameworkElement, so this cast succeeds for the tree built above.
				// The null check only matters if the root type ever changes.
				var __frameworkElement = __rootInstance as global::Microsoft.UI.Xaml.FrameworkElement;
				if (__frameworkElement != null)
				{
				// Subscribing to Loading makes the tracked paths re-evaluate their theme resources
				// each time the root is about to load, not only once at build time.
				__frameworkElement.Loading +=
				__UpdateBindingsAndResources;
				__frameworkElement.Unloaded += __StopTracking;
				}
				global::Microsoft.UI.Xaml.DependencyObject __dependencyObject = __rootInstance;
				if (__dependencyObject != null)
				{
				// An existing name scope on the root is left in place. Only a root without one
				// adopts this builder's scope and becomes its owner.
				if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(__dependencyObject) == null)
				{
				global::Microsoft.UI.Xaml.NameScope.SetNameScope(__dependencyObject, __nameScope);
				__nameScope.Owner = __dependencyObject;
				}
				// The root is linked to this builder object. The builder owns the name scope and
				// the component holders used by the Loading handler.
				Uno.UI.FrameworkElementHelper.AddObjectReference(__dependencyObject, this);
				}
				return __rootInstance;
			}
			/// <summary>
			/// The Path is read from and written to a holder created with isWeak set to true, so
			/// the builder holds the Path only weakly. All five component properties follow this
			/// pattern.
			/// </summary>
			private global::Microsoft.UI.Xaml.Shapes.Path _component_0
			{
				get{ return (global::Microsoft.UI.Xaml.Shapes.Path)_component_0_Holder.Instance; }
				set{ _component_0_Holder.Instance = value; }
			}
			private global::Microsoft.UI.Xaml.Shapes.Path _component_1
			{
				get{ return (global::Microsoft.UI.Xaml.Shapes.Path)_component_1_Holder.Instance; }
				set{ _component_1_Holder.Instance = value; }
			}
			private global::Microsoft.UI.Xaml.Shapes.Path _component_2
			{
				get{ return (global::Microsoft.UI.Xaml.Shapes.Path)_component_2_Holder.Instance; }
				set{ _component_2_Holder.Instance = value; }
			}
			private global::Microsoft.UI.Xaml.Shapes.Path _component_3
			{
				get{ return (global::Microsoft.UI.Xaml.Shapes.Path)_component_3_Holder.Instance; }
				set{ _component_3_Holder.Instance = value; }
			}
			private global::Microsoft.UI.Xaml.Shapes.Path _component_4
			{
				get{ return (global::Microsoft.UI.Xaml.Shapes.Path)_component_4_Holder.Instance; }
				set{ _component_4_Holder.Instance = value; }
			}
			/// <summary>
			/// Runs on the root's Loading event and calls UpdateResourceBindings on each of the
			/// five stored paths in component order. The white path is never stored, so it is
			/// skipped.
			/// </summary>
			private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_2);
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_3);
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_4);
			}
			/// <summary>
			/// Attached to the root's Unloaded event by Build. It takes no action, and the Loading
			/// subscription stays in place.
			/// </summary>
			private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}
			/// <summary>
			/// Each builder instance creates its own scope. Build attaches it to the root only when
			/// the root has no scope yet.
			/// </summary>
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			/// <summary>
			/// The holders are weak, so recording the paths in component slots does not by itself
			/// keep them alive.
			/// </summary>
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_3_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_4_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		}
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
		public partial class __ResDicΞ13_DatTem
		{
			/// <summary>
			/// This prefix is the start of the full base URI declared below, which adds the path of
			/// the theme dictionary.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";
			/// <summary>
			/// This constant names the theme dictionary's full URI, the value that SetBaseUri calls
			/// under this name pass for each element.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";
			/// <summary>
			/// Holds the resource owner object handed to this template. It stays null until
			/// something assigns it.
			/// </summary>
			private object __ResourceOwner_1;
			/// <summary>
			/// Holds the root element once the template has been built. It stays null before that.
			/// </summary>
			private global::Microsoft.UI.Xaml.UIElement __rootInstance;
		}
	}
}
