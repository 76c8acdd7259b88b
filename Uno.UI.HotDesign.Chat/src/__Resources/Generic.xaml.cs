/*
 * Builds in code the visual tree of a data template from a resource dictionary: an
 * AnimatedContainer whose offsets and entrance duration come from keyed resources, whose
 * IsBeingRemoved follows the data item, and whose own ContentTemplate is produced by a second
 * builder class. Build creates and configures the container, then hooks Loading and Unloaded on
 * the root and gives it a name scope if it has none. Each builder reaches its named elements
 * through ComponentHolder instances created with isWeak: true. When an element starts loading, its
 * resource bindings are refreshed, and the Run elements of the other template are refreshed
 * together with the TextBlock that follows them.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using BindableAttribute = Uno.UI.Data.BindableAttribute;

namespace Uno.UI.HotDesign.Chat.__Resources
{
	internal partial class __Generic_23ded0e731d3e87d606c60ebf42e05aa
	{
		/// <summary>
		/// Builder for one materialization of the outer template: Build must run before Loading
		/// fires, because the Loading handler reads _component_0, which only the apply callback
		/// inside Build assigns.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
		public class __ResDicΞ16_DatTem
		{
			#region BaseUri

			/// <summary>
			/// Package root of the assembly's ms-appx URIs; the constant below appends the theme
			/// file path to it.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_23ded0e731d3e87d606c60ebf42e05aa = @"ms-appx:///Uno.UI.HotDesign.Chat/";

			/// <summary>
			/// The combined value, the prefix followed by "Themes/Generic.xaml", is the base URI
			/// that Build stamps on the container through SetBaseUri.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa = __baseUri_prefix_Generic_23ded0e731d3e87d606c60ebf42e05aa + "Themes/Generic.xaml";
			#endregion

			/// <summary>
			/// Filled from Build's argument and passed to the nested DataTemplate, so the inner
			/// template is created with the same resource owner the outer one received.
			/// </summary>
			private object __ResourceOwner_1;
			/// <summary>
			/// Stays null until Build assigns the result of the apply call; Build then returns this
			/// same value.
			/// </summary>
			private global::Microsoft.UI.Xaml.UIElement __rootInstance = null;

			/// <summary>
			/// Creates the container, assigns its content template, and applies resources and a
			/// binding in a callback. It then wires load and unload handlers and a name scope onto
			/// the result and returns it. The settings argument is not read here.
			/// </summary>
			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				__Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ16_DatTem __that = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;
				var s = this;
#pragma warning disable // Disable all warnings
				global::Uno.UI.HotDesign.Chat.Controls.AnimatedContainer __Generic_23ded0e731d3e87d606c60ebf42e05aa_0 = new global::Uno.UI.HotDesign.Chat.Controls.AnimatedContainer();
				// IsParsing is raised before any property is assigned; the apply callback ends by
				// calling CreationComplete on the same control.
				__Generic_23ded0e731d3e87d606c60ebf42e05aa_0.IsParsing = true;
				// The template's factory is the static Build_…DatTem method below, so each time
				// the content template is materialized a fresh inner builder is constructed and
				// its own Build runs.
				__Generic_23ded0e731d3e87d606c60ebf42e05aa_0.ContentTemplate = global::GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.DataTemplate(this.__ResourceOwner_1, Build_ResDicΞ16_DatTemΞ0_AniCon_ConTemΞ0_DatTem));
				// XamlApply runs the callback against the container, and the value it returns
				// becomes the root that the rest of Build works on.
				s.__rootInstance = global::GlobalStaticResources.__PreserveProperties(__Generic_23ded0e731d3e87d606c60ebf42e05aa_0.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(__control => 
				{
					// Stores the container in the weak holder so that __UpdateBindingsAndResources
					// can refresh it later.
					__that._component_0 = __control;
					// Each ApplyResource call looks up a key such as
					// "UserMessageTemplateInitialOffset" with the dictionary's parse context,
					// flagged as neither a theme resource nor hot-reload supported.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__control, global::Uno.UI.HotDesign.Chat.Controls.AnimatedContainer.InitialOffsetProperty, "UserMessageTemplateInitialOffset", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__control, global::Uno.UI.HotDesign.Chat.Controls.AnimatedContainer.DurationStringProperty, "ChatEntranceDurationString", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());;
					// The binding sets only a Path and no Source, so IsBeingRemoved follows the
					// IsBeingRemoved member of the container's DataContext, which is the templated
					// data item.
					__control.SetBinding(global::Uno.UI.HotDesign.Chat.Controls.AnimatedContainer.IsBeingRemovedProperty, new global::Microsoft.UI.Xaml.Data.Binding{Path = (global::Microsoft.UI.Xaml.PropertyPath)"IsBeingRemoved"});;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__control, global::Uno.UI.HotDesign.Chat.Controls.AnimatedContainer.ExitOffsetProperty, "UserMessageTemplateExitOffset", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());;
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__control, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__control.CreationComplete();
				}
					));


				// Only a FrameworkElement root gets the handlers. Loading refreshes resource
				// bindings, and the Unloaded handler has an empty body.
				if (__rootInstance is FrameworkElement __fe)
				{
					__fe.Loading += __UpdateBindingsAndResources;
					__fe.Unloaded += __StopTracking;
				}

				if (__rootInstance is not null)
				{
					// An existing name scope on the root is left in place; this builder's scope is
					// attached, and made owned by the root, only when none is set.
					if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(__rootInstance) == null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__rootInstance, __nameScope);
						__nameScope.Owner = __rootInstance;
					}

					// Registers this builder as an object referenced by the root element, after
					// the handlers above have been attached to its methods.
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(__rootInstance, this);
				}

#pragma warning restore
				// If the apply call yielded null, the handler, name-scope and reference steps were
				// all skipped, and null is returned.
				return __rootInstance;
			}


			/// <summary>
			/// Typed view over the weak holder; the getter casts whatever instance the holder
			/// currently has.
			/// </summary>
			private global::Uno.UI.HotDesign.Chat.Controls.AnimatedContainer _component_0 { 
				get => (global::Uno.UI.HotDesign.Chat.Controls.AnimatedContainer)_component_0_Holder.Instance; 
				set => _component_0_Holder.Instance = value; 
			}
			/// <summary>
			/// Created per builder instance, so separate materializations never share a scope.
			/// </summary>
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			/// <summary>
			/// Static factory handed to the DataTemplate: each call news up an inner builder and
			/// forwards the owner and settings to its Build.
			/// </summary>
			private static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ16_DatTemΞ0_AniCon_ConTemΞ0_DatTem(object __owner, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings) => new __Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ16_DatTemΞ0_AniCon_ConTemΞ0_DatTem().Build(__owner, __settings);


			/// <summary>
			/// Runs on the root's Loading event and refreshes resource bindings on the container
			/// obtained through _component_0.
			/// </summary>
			private void __UpdateBindingsAndResources(FrameworkElement s, object e)
			{
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
			}
			/// <summary>
			/// Subscribed to Unloaded but does no work, so unloading leaves the Loading
			/// subscription and stored references unchanged.
			/// </summary>
			private void __StopTracking(object sender, RoutedEventArgs e)
			{
			}
		}

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
		public partial class __ResDicΞ16_DatTemΞ0_AniCon_ConTemΞ0_DatTem
		{
			#region BaseUri

			/// <summary>
			/// Same package prefix as the outer builder, repeated here so this class has its own
			/// copy of the base URI.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_23ded0e731d3e87d606c60ebf42e05aa = @"ms-appx:///Uno.UI.HotDesign.Chat/";

			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa = __baseUri_prefix_Generic_23ded0e731d3e87d606c60ebf42e05aa + "Themes/Generic.xaml";
			#endregion

			/// <summary>
			/// Owner slot for the inner builder; Build_…DatTem passes the outer owner into this
			/// class's Build.
			/// </summary>
			private object __ResourceOwner_1;
			/// <summary>
			/// Root of the inner template's tree, null until that class's Build assigns it.
			/// </summary>
			private global::Microsoft.UI.Xaml.UIElement __rootInstance = null;
		}

		public partial class __ResDicΞ15_DatTemΞ0_AniCon_ConTemΞ0_DatTem
		{
			/// <summary>
			/// The builder for template 15's inner content keeps thirteen named components (0 to
			/// 12): TextBlocks, Runs and one Grid, each behind its own weak holder.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.TextBlock _component_0 { 
				get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_0_Holder.Instance; 
				set => _component_0_Holder.Instance = value; 
			}
			/// <summary>
			/// Name scope that belongs to this inner builder, separate from the outer builder's
			/// scope.
			/// </summary>
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Documents.Run _component_1 { 
				get => (global::Microsoft.UI.Xaml.Documents.Run)_component_1_Holder.Instance; 
				set => _component_1_Holder.Instance = value; 
			}
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Controls.Grid _component_10 { 
				get => (global::Microsoft.UI.Xaml.Controls.Grid)_component_10_Holder.Instance; 
				set => _component_10_Holder.Instance = value; 
			}
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_10_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Controls.TextBlock _component_11 { 
				get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_11_Holder.Instance; 
				set => _component_11_Holder.Instance = value; 
			}
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_11_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Controls.TextBlock _component_12 { 
				get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_12_Holder.Instance; 
				set => _component_12_Holder.Instance = value; 
			}
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_12_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Documents.Run _component_2 { 
				get => (global::Microsoft.UI.Xaml.Documents.Run)_component_2_Holder.Instance; 
				set => _component_2_Holder.Instance = value; 
			}
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Controls.TextBlock _component_3 { 
				get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_3_Holder.Instance; 
				set => _component_3_Holder.Instance = value; 
			}
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_3_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Controls.TextBlock _component_4 { 
				get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_4_Holder.Instance; 
				set => _component_4_Holder.Instance = value; 
			}
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_4_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Documents.Run _component_5 { 
				get => (global::Microsoft.UI.Xaml.Documents.Run)_component_5_Holder.Instance; 
				set => _component_5_Holder.Instance = value; 
			}
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_5_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Documents.Run _component_6 { 
				get => (global::Microsoft.UI.Xaml.Documents.Run)_component_6_Holder.Instance; 
				set => _component_6_Holder.Instance = value; 
			}
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_6_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Controls.TextBlock _component_7 { 
				get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_7_Holder.Instance; 
				set => _component_7_Holder.Instance = value; 
			}
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_7_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Controls.TextBlock _component_8 { 
				get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_8_Holder.Instance; 
				set => _component_8_Holder.Instance = value; 
			}
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_8_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Controls.TextBlock _component_9 { 
				get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_9_Holder.Instance; 
				set => _component_9_Holder.Instance = value; 
			}
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_9_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);


			/// <summary>
			/// Refreshes resource bindings for every component in index order, from 0 to 12, when
			/// the element begins loading.
			/// </summary>
			private void __UpdateBindingsAndResources(FrameworkElement s, object e)
			{
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
				// Run 2 is refreshed together with TextBlock 3, the element passed as the second
				// argument. TextBlock 3 is then refreshed on its own in the next call.
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_2, _component_3);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_3);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_4);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_5);
				// Same pairing as above: Run 6 is refreshed with TextBlock 7 as the second
				// argument, and then TextBlock 7 alone.
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_6, _component_7);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_7);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_8);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_9);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_10);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_11);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_12);
			}
			/// <summary>
			/// Unloaded handler of the inner builder, with an empty body.
			/// </summary>
			private void __StopTracking(object sender, RoutedEventArgs e)
			{
			}
			/// <summary>
			/// Subject for the element name "ChatPanel", created with isWeak: true and kept for
			/// this builder's lifetime because the field is readonly.
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ChatPanelSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject(isWeak: true, name: "ChatPanel");
		}
	}
}
