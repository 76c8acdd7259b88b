/*
 * Builds the element trees for data templates defined in Themes/Generic.xaml. The first two
 * classes each show one single-line label made of three Runs bound to DisplayNamePrefix,
 * DisplayNameMatch and DisplayNameSuffix, with the middle Run drawn in an accent brush and a
 * strong font weight. Build creates each element flagged IsParsing, sets its bindings and
 * resources in a handler lambda, calls CreationComplete, and then attaches the root: it hooks
 * Loading to refresh resource bindings, gives the root a name scope if it has none, and registers
 * the builder on it. The first class hosts the label in a transparent Grid, the second in a
 * horizontal StackPanel, and the third holds only fields and constants.
 */
#pragma warning disable 169     // The field '...' is never used
#pragma warning disable 219     // The variable '...' is assigned but its value is never used
#pragma warning disable 414     // The field '...' is assigned but its value is never used
#pragma warning disable 472     // The result of the expression is always 'true' since a value of type 'bool' is never equal to 'null' of type 'bool?'                                                                      
#pragma warning disable 649     // Field '...' is never assigned to, and will always have its default value
#pragma warning disable 657     // Attribute is not valid; it will be ignored
#pragma warning disable 1591    // Missing XML comment for publicly visible type or member '...'
#pragma warning disable 1998    // Async method lacks 'await' operators and will run synchronously                                                                                                                          

namespace Uno.UI.HotDesign.Previews.__Resources
{
	using global::System;
	using global::System.ComponentModel;
	using global::System.Runtime.CompilerServices;
	using global::System.Collections.Generic;
	using global::System.Diagnostics.CodeAnalysis;
	using global::Microsoft.UI.Xaml;
	using global::Microsoft.UI.Xaml.Controls;
	using global::Microsoft.UI.Xaml.Data;
	using global::Microsoft.UI.Xaml.Markup;
	using global::Microsoft.UI.Xaml.Media;
	using global::Microsoft.UI.Xaml.Media.Animation;
	using global::Microsoft.UI.Xaml.Shapes;
	using global::Microsoft.UI.Xaml.Documents;
	using global::System.Reflection;

	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
	partial class __Generic_b915a3bf6137f9b8b289633309c9980f
	{
		/// <summary>
		/// Builds the Grid-hosted variant of the highlighted name label; a new instance is meant to
		/// back each materialized tree, because Build stores the named elements in instance
		/// members.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		public class __ResDicΞ0_DatTem
		{
			/// <summary>
			/// Name scope shared by the named Run and, when it has no scope of its own, by the
			/// root, so names inside this template resolve within this tree.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			/// <summary>
			/// Set from Build's first argument on each call.
			/// </summary>
			object __ResourceOwner_1;
			/// <summary>
			/// Root element produced by Build; it is also the value Build returns.
			/// </summary>
			global::Microsoft.UI.Xaml.UIElement __rootInstance;
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_b915a3bf6137f9b8b289633309c9980f = "ms-appx:///Uno.UI.HotDesign.Previews/";
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_b915a3bf6137f9b8b289633309c9980f = __baseUri_prefix_Generic_b915a3bf6137f9b8b289633309c9980f + "Themes/Generic.xaml";
			/// <summary>
			/// Builds from the inside out: the three Runs go into the TextBlock, the TextBlock goes
			/// into the Grid, and only then is the Grid finished and wired to this instance's
			/// handlers. The settings argument is not read here.
			/// </summary>
			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				this.__ResourceOwner_1 = __ResourceOwner_1;
				// The lambdas capture __that to write the component properties; p is used to
				// assign the root.
				var __that = this;
				var p = this;
				// IsParsing marks the Grid as still being built until CreationComplete runs in its
				// handler. The transparent brush gives the Grid a non-null background over its
				// whole area.
				var r = new global::Microsoft.UI.Xaml.Controls.Grid() { IsParsing = true, Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent) };
				var c = r.Children;
				// The top margin of -4 pulls the text up four pixels. NoWrap with
				// CharacterEllipsis keeps the label on one line and cuts long text with an
				// ellipsis instead of wrapping.
				var t = new global::Microsoft.UI.Xaml.Controls.TextBlock() { IsParsing = true, Margin = new global::Microsoft.UI.Xaml.Thickness(0, -4, 0, 0), VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center, TextTrimming = global::Microsoft.UI.Xaml.TextTrimming.CharacterEllipsis, TextWrapping = global::Microsoft.UI.Xaml.TextWrapping.NoWrap };
				// Inlines render in the order they are added, so prefix, match and suffix read as
				// one string: with "ab", "cd" and "ef" the label shows "abcdef" and only "cd"
				// takes the accent styling.
				t.Inlines.Add((global::Microsoft.UI.Xaml.Documents.Inline)(global::Uno.UI.HotDesign.Previews.__Resources.GlobalStaticResources.__PreserveProperties((global::Microsoft.UI.Xaml.Documents.Run)(Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(new global::Microsoft.UI.Xaml.Documents.Run(), new Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.XamlApplyHandler4((__p1)=>
				{
					// The binding has no Source, so it resolves against the DataContext the
					// template is applied to.
					__p1.SetBinding(global::Microsoft.UI.Xaml.Documents.Run.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)("DisplayNamePrefix") });
				}
				))))));
				// The middle Run is the only inline given a name and styling of its own.
				t.Inlines.Add((global::Microsoft.UI.Xaml.Documents.Inline)(global::Uno.UI.HotDesign.Previews.__Resources.GlobalStaticResources.__PreserveProperties((global::Microsoft.UI.Xaml.Documents.Run)(Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(new global::Microsoft.UI.Xaml.Documents.Run(), new Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.XamlApplyHandler4((__p1)=>
				{
					// Stored so __UpdateBindingsAndResources can reach this Run when the root
					// loads.
					__that._component_0 = __p1;
					// Gives the Run the template's name scope directly, since at this point it is
					// not yet attached to the root.
					global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_0, __nameScope);
					__p1.SetBinding(global::Microsoft.UI.Xaml.Documents.Run.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)("DisplayNameMatch") });
					// A theme resource, looked up by key in this dictionary's parse context, so
					// the accent brush can follow theme changes instead of being fixed at build
					// time.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource( __p1, global::Microsoft.UI.Xaml.Documents.TextElement.ForegroundProperty, "AccentTextFillColorTertiaryBrush", isThemeResourceExtension: true, isHotReloadSupported:false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_b915a3bf6137f9b8b289633309c9980f.GetParseContext());;
					// Applied without the theme-resource flag, unlike the foreground above, so the
					// weight is resolved as a static resource by key.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource( __p1, global::Microsoft.UI.Xaml.Documents.TextElement.FontWeightProperty, "HD_LabelStrongFontWeight", isThemeResourceExtension: false, isHotReloadSupported:false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_b915a3bf6137f9b8b289633309c9980f.GetParseContext());;
				}
				))))));
				// The suffix Run has neither a name nor styling of its own, so it takes the
				// TextBlock's style and foreground.
				t.Inlines.Add((global::Microsoft.UI.Xaml.Documents.Inline)(global::Uno.UI.HotDesign.Previews.__Resources.GlobalStaticResources.__PreserveProperties((global::Microsoft.UI.Xaml.Documents.Run)(Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(new global::Microsoft.UI.Xaml.Documents.Run(), new Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.XamlApplyHandler4((__p1)=>
				{
					__p1.SetBinding(global::Microsoft.UI.Xaml.Documents.Run.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)("DisplayNameSuffix") });
				}
				))))));
				// The TextBlock's handler runs after its three Runs are already in its Inlines, so
				// its style and CreationComplete apply to a fully populated element.
				c.Add(global::Uno.UI.HotDesign.Previews.__Resources.GlobalStaticResources.__PreserveProperties((global::Microsoft.UI.Xaml.Controls.TextBlock)(Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(t, new Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.XamlApplyHandler5((__p1)=>
				{
					__that._component_1 = __p1;
					// Places the TextBlock in Grid column 1; the Grid here defines no columns in
					// this code.
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
					// The style is resolved by key from this dictionary. Properties set directly
					// on the TextBlock when it was created take precedence over values the style
					// sets for the same properties.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource( __p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_LabelStrongTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported:false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_b915a3bf6137f9b8b289633309c9980f.GetParseContext());;
					// Stamps the Generic.xaml base URI on the element so relative resource
					// references resolve against that file.
					global::Uno.UI.FrameworkElementHelper.SetBaseUri( __p1, __baseUri_Generic_b915a3bf6137f9b8b289633309c9980f);
					// Ends the IsParsing phase begun when the TextBlock was created.
					__p1.CreationComplete();
				}
				)))));
				// The root's handler runs last, after the whole subtree has been added, so
				// CreationComplete on the Grid sees all of its children.
				p.__rootInstance = global::Uno.UI.HotDesign.Previews.__Resources.GlobalStaticResources.__PreserveProperties((global::Microsoft.UI.Xaml.Controls.Grid)(Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(r, new Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.XamlApplyHandler6((__p1)=>
				{
					global::Uno.UI.FrameworkElementHelper.SetBaseUri( __p1, __baseUri_Generic_b915a3bf6137f9b8b289633309c9980f);
					__p1.CreationComplete();
				}
				))));
				// The Grid is always a FrameworkElement, so both handlers are attached on every
				// Build.
				if (__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement __fe)
				{
					// Each time the root raises Loading, the named Run and TextBlock refresh their
					// resource bindings, so resources can re-resolve once the tree is connected.
					__fe.Loading += __UpdateBindingsAndResources;
					__fe.Unloaded += __StopTracking;
				}
				// An existing name scope on the root is kept; the template's scope is set only
				// when GetNameScope returns null, and only then does the scope take the root as
				// its Owner.
				if (__rootInstance is Microsoft.UI.Xaml.DependencyObject __do)
				{
					if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(__do) == null)
					{
						Microsoft.UI.Xaml.NameScope.SetNameScope(__do, __nameScope);
						__nameScope.Owner = __do;
					}
					// Registers this builder on the root through Uno's FrameworkElementHelper; the
					// Loading and Unloaded handlers on the root also point at this instance's
					// methods.
					Uno.UI.FrameworkElementHelper.AddObjectReference(__do, this);
				}
				// The caller receives the finished Grid with its handlers, name scope and base URI
				// already set.
				return __rootInstance;
			}

			/// <summary>
			/// The named Run is held through a ComponentHolder rather than a plain field; the
			/// property below reads and writes its Instance.
			/// </summary>
			global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isManaged:true);
			/// <summary>
			/// The getter casts Instance back to Run, so the holder must only ever receive a Run
			/// through this setter.
			/// </summary>
			private global::Microsoft.UI.Xaml.Documents.Run _component_0
				{
				get { return (global::Microsoft.UI.Xaml.Documents.Run) _component_0_Holder.Instance; }
				set { _component_0_Holder.Instance = value; }
			}
			/// <summary>
			/// Same holder pattern for the named TextBlock; its getter casts Instance back to
			/// TextBlock.
			/// </summary>
			global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isManaged:true);
			private global::Microsoft.UI.Xaml.Controls.TextBlock _component_1
				{
				get { return (global::Microsoft.UI.Xaml.Controls.TextBlock) _component_1_Holder.Instance; }
				set { _component_1_Holder.Instance = value; }
			}

			/// <summary>
			/// Called on Loading, which fires on each load, so the refresh can run more than once
			/// per tree. Both components are set during Build, before the root can raise Loading.
			/// </summary>
			void __UpdateBindingsAndResources(Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				// The Run is passed together with its host TextBlock as the second argument.
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0, _component_1);
				// The TextBlock is refreshed on its own afterwards, so its style resource is
				// updated as well.
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
			}
			/// <summary>
			/// Attached to Unloaded, but its body is empty in this class.
			/// </summary>
			void __StopTracking(object s, Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}
		}

		/// <summary>
		/// Builds the StackPanel-hosted variant of the same label; the Runs, bindings, resources
		/// and attach steps match the Grid variant, and only the root panel and the TextBlock
		/// margin differ.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		public class __ResDicΞ1_DatTem
		{
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			object __ResourceOwner_1;
			global::Microsoft.UI.Xaml.UIElement __rootInstance;
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_b915a3bf6137f9b8b289633309c9980f = "ms-appx:///Uno.UI.HotDesign.Previews/";
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_b915a3bf6137f9b8b289633309c9980f = __baseUri_prefix_Generic_b915a3bf6137f9b8b289633309c9980f + "Themes/Generic.xaml";
			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				this.__ResourceOwner_1 = __ResourceOwner_1;
				var __that = this;
				var p = this;
				// A horizontal StackPanel with a -2 top margin replaces the Grid; here the shift
				// is on the panel, whereas the Grid variant shifts the TextBlock by -4.
				var r = new global::Microsoft.UI.Xaml.Controls.StackPanel() { IsParsing = true, Margin = new global::Microsoft.UI.Xaml.Thickness(0, -2, 0, 0), Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent), Orientation = global::Microsoft.UI.Xaml.Controls.Orientation.Horizontal };
				var c = r.Children;
				// No margin is set on the TextBlock in this variant; the other text settings match
				// the Grid variant's, keeping the label on one line with a character ellipsis.
				var t = new global::Microsoft.UI.Xaml.Controls.TextBlock() { IsParsing = true, VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center, TextTrimming = global::Microsoft.UI.Xaml.TextTrimming.CharacterEllipsis, TextWrapping = global::Microsoft.UI.Xaml.TextWrapping.NoWrap };
				t.Inlines.Add((global::Microsoft.UI.Xaml.Documents.Inline)(global::Uno.UI.HotDesign.Previews.__Resources.GlobalStaticResources.__PreserveProperties((global::Microsoft.UI.Xaml.Documents.Run)(Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(new global::Microsoft.UI.Xaml.Documents.Run(), new Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.XamlApplyHandler4((__p1)=>
				{
					__p1.SetBinding(global::Microsoft.UI.Xaml.Documents.Run.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)("DisplayNamePrefix") });
				}
				))))));
				// As in the Grid variant, only this middle Run is named, placed in the template's
				// name scope and given the accent foreground and strong weight.
				t.Inlines.Add((global::Microsoft.UI.Xaml.Documents.Inline)(global::Uno.UI.HotDesign.Previews.__Resources.GlobalStaticResources.__PreserveProperties((global::Microsoft.UI.Xaml.Documents.Run)(Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(new global::Microsoft.UI.Xaml.Documents.Run(), new Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.XamlApplyHandler4((__p1)=>
				{
					__that._component_0 = __p1;
					global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_0, __nameScope);
					__p1.SetBinding(global::Microsoft.UI.Xaml.Documents.Run.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)("DisplayNameMatch") });
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource( __p1, global::Microsoft.UI.Xaml.Documents.TextElement.ForegroundProperty, "AccentTextFillColorTertiaryBrush", isThemeResourceExtension: true, isHotReloadSupported:false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_b915a3bf6137f9b8b289633309c9980f.GetParseContext());;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource( __p1, global::Microsoft.UI.Xaml.Documents.TextElement.FontWeightProperty, "HD_LabelStrongFontWeight", isThemeResourceExtension: false, isHotReloadSupported:false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_b915a3bf6137f9b8b289633309c9980f.GetParseContext());;
				}
				))))));
				t.Inlines.Add((global::Microsoft.UI.Xaml.Documents.Inline)(global::Uno.UI.HotDesign.Previews.__Resources.GlobalStaticResources.__PreserveProperties((global::Microsoft.UI.Xaml.Documents.Run)(Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(new global::Microsoft.UI.Xaml.Documents.Run(), new Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.XamlApplyHandler4((__p1)=>
				{
					__p1.SetBinding(global::Microsoft.UI.Xaml.Documents.Run.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)("DisplayNameSuffix") });
				}
				))))));
				c.Add(global::Uno.UI.HotDesign.Previews.__Resources.GlobalStaticResources.__PreserveProperties((global::Microsoft.UI.Xaml.Controls.TextBlock)(Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(t, new Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.XamlApplyHandler5((__p1)=>
				{
					__that._component_1 = __p1;
					// Sets the Grid column attached property even though the parent here is a
					// StackPanel.
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource( __p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_LabelStrongTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported:false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_b915a3bf6137f9b8b289633309c9980f.GetParseContext());;
					global::Uno.UI.FrameworkElementHelper.SetBaseUri( __p1, __baseUri_Generic_b915a3bf6137f9b8b289633309c9980f);
					__p1.CreationComplete();
				}
				)))));
				// The root is cast to StackPanel and uses its own handler type, but the steps
				// match the Grid variant: base URI and then CreationComplete.
				p.__rootInstance = global::Uno.UI.HotDesign.Previews.__Resources.GlobalStaticResources.__PreserveProperties((global::Microsoft.UI.Xaml.Controls.StackPanel)(Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(r, new Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.XamlApplyHandler7((__p1)=>
				{
					global::Uno.UI.FrameworkElementHelper.SetBaseUri( __p1, __baseUri_Generic_b915a3bf6137f9b8b289633309c9980f);
					__p1.CreationComplete();
				}
				))));
				if (__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement __fe)
				{
					__fe.Loading += __UpdateBindingsAndResources;
					__fe.Unloaded += __StopTracking;
				}
				// Same name-scope rule as the Grid variant: an existing scope on the root is left
				// in place, and the builder is registered on the root either way.
				if (__rootInstance is Microsoft.UI.Xaml.DependencyObject __do)
				{
					if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(__do) == null)
					{
						Microsoft.UI.Xaml.NameScope.SetNameScope(__do, __nameScope);
						__nameScope.Owner = __do;
					}
					Uno.UI.FrameworkElementHelper.AddObjectReference(__do, this);
				}
				return __rootInstance;
			}

			global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isManaged:true);
			private global::Microsoft.UI.Xaml.Documents.Run _component_0
				{
				get { return (global::Microsoft.UI.Xaml.Documents.Run) _component_0_Holder.Instance; }
				set { _component_0_Holder.Instance = value; }
			}
			global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isManaged:true);
			private global::Microsoft.UI.Xaml.Controls.TextBlock _component_1
				{
				get { return (global::Microsoft.UI.Xaml.Controls.TextBlock) _component_1_Holder.Instance; }
				set { _component_1_Holder.Instance = value; }
			}

			/// <summary>
			/// Same refresh as in the Grid variant: the Run with its host TextBlock, then the
			/// TextBlock alone.
			/// </summary>
			void __UpdateBindingsAndResources(Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0, _component_1);
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
			}
			void __StopTracking(object s, Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}
		}

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		public partial class __ResDicΞ2_DatTem
		{
			/// <summary>
			/// Holds the same owner, root and base-URI members as the two builders above, but
			/// declares no name scope or component holders.
			/// </summary>
			object __ResourceOwner_1;
			global::Microsoft.UI.Xaml.UIElement __rootInstance;
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_b915a3bf6137f9b8b289633309c9980f = "ms-appx:///Uno.UI.HotDesign.Previews/";
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_b915a3bf6137f9b8b289633309c9980f = __baseUri_prefix_Generic_b915a3bf6137f9b8b289633309c9980f + "Themes/Generic.xaml";
		}
	}
}
