/*
 * Builds and registers the resources of the Uno.UI.HotDesign.Chat Themes/Generic.xaml dictionary:
 * data templates, template and style selectors, control styles, and numeric and duration constants
 * used by the chat view. The outer static class runs one-time setup across twelve dependent
 * libraries. It also exposes flag-guarded entry points that register default styles and
 * URI-to-dictionary mappings with ResourceResolver. The nested singleton owns the dictionary and
 * builds it on first request. It fills the dictionary with plain values plus
 * WeakResourceInitializer entries whose Get_N factories construct each template, selector or style
 * only when that key is looked up.
 */
using System;
using System.ComponentModel;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using Uno.UI;
using Uno.UI.Xaml;
using Uno.Disposables;
using Uno.Extensions;
using Uno.Logging;
using Uno;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
#pragma warning disable 162
#pragma warning disable 219
#pragma warning disable 414
namespace Uno.UI.HotDesign.Chat
{
	/// <summary>
	/// Static entry point for this assembly's XAML resources. Its IL2026 and IL2111 suppressions
	/// cover the whole class, so the trimming-sensitive construction below raises no per-member
	/// warnings. EditorBrowsable(Never) keeps it out of IntelliSense while leaving it public for
	/// other libraries' Initialize chains.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
	[global::System.CodeDom.Compiler.GeneratedCode("Uno.UI.SourceGenerators.XamlGenerator.XamlCodeGeneration", "6.6")]
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class GlobalStaticResources
	{
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private const string __baseUri_prefix_Generic_23ded0e731d3e87d606c60ebf42e05aa = "ms-appx:///Uno.UI.HotDesign.Chat/";
		/// <summary>
		/// Full ms-appx URI under which RegisterResourceDictionariesBySource publishes this
		/// dictionary. It is formed by appending Themes/Generic.xaml to the assembly-qualified
		/// prefix above.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private const string __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa = "ms-appx:///Uno.UI.HotDesign.Chat/Themes/Generic.xaml";
		/// <summary>
		/// Set at the start of Initialize rather than at the end. A re-entrant call made while the
		/// dependency chain is still running therefore returns immediately instead of starting the
		/// chain again.
		/// </summary>
		private static bool _initialized;
		/// <summary>
		/// Guards RegisterDefaultStyles, so the singleton's style registration happens on the first
		/// call only.
		/// </summary>
		private static bool _stylesRegistered;
		/// <summary>
		/// Guards RegisterResourceDictionariesBySource. The Generic.xaml URI is handed to
		/// ResourceResolver once, however many callers invoke it.
		/// </summary>
		private static bool _dictionariesRegistered;

		/// <summary>
		/// Reading this property forces creation of the singleton and then of its dictionary. The
		/// first access pays the full construction cost of every plain value, while template and
		/// style entries stay as lazy initializers.
		/// </summary>
		internal static global::Microsoft.UI.Xaml.ResourceDictionary Generic_23ded0e731d3e87d606c60ebf42e05aa_ResourceDictionary
		{
			get => ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.Instance.GetResourceDictionary();
		}

		/// <summary>
		/// Shared parse context tagged with this assembly's name. It is passed to every
		/// ResolveResourceStatic call and to the URI registration, so key lookups are attributed to
		/// this assembly. The singleton copies this same instance in its constructor.
		/// </summary>
		internal static Uno.UI.Xaml.XamlParseContext __ParseContext_ { get; } = new Uno.UI.Xaml.XamlParseContext() { AssemblyName = "Uno.UI.HotDesign.Chat" };

		/// <summary>
		/// Identity function that returns its argument unchanged. The
		/// DynamicallyAccessedMembers(PublicProperties) annotation on T tells the IL trimmer to
		/// keep the public properties of every type passed through it. This matters because those
		/// properties may later be reached by reflection-based binding or resolution.
		/// </summary>
		internal static T __PreserveProperties<[System.Diagnostics.CodeAnalysis.DynamicallyAccessedMembers(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties)] T>([System.Diagnostics.CodeAnalysis.DynamicallyAccessedMembers(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties)]T value)
			=> value;
		/// <summary>
		/// Runs on the first touch of any static member of this class. Initialize therefore has
		/// already run before callers reach RegisterDefaultStyles or the dictionary property, even
		/// if they never call Initialize themselves.
		/// </summary>
		static GlobalStaticResources()
		{
			Initialize();
		}

		/// <summary>
		/// Makes three passes over the same twelve dependent libraries in the same order:
		/// Initialize all of them, then RegisterDefaultStyles on all, then
		/// RegisterResourceDictionariesBySource on all. Every dependency is set up before any of
		/// them registers styles, and all styles are registered before any dictionary URIs. It does
		/// not call this class's own RegisterDefaultStyles or RegisterResourceDictionariesBySource;
		/// those stay separate entry points.
		/// </summary>
		public static void Initialize()
		{
			if(_initialized)
			{
				return;
			}

			// The flag is raised before the dependency calls so that a cycle back into this method
			// ends at the check above.
			_initialized = true;
			global::SkiaSharp.Views.Windows.GlobalStaticResources.Initialize();
			global::Uno.Themes.WinUI.GlobalStaticResources.Initialize();
			Uno.Toolkit.UI.GlobalStaticResources.Initialize();
			Uno.UI.GlobalStaticResources.Initialize();
			Uno.UI.HotDesign.Client.Core.GlobalStaticResources.Initialize();
			Uno.UI.HotDesign.CommunityToolkit.GlobalStaticResources.Initialize();
			Uno.UI.HotDesign.MessageRouting.GlobalStaticResources.Initialize();
			Uno.UI.HotDesign.Xaml.Interactions.GlobalStaticResources.Initialize();
			Uno.UI.HotDesign.Xaml.Interactivity.GlobalStaticResources.Initialize();
			Uno.UI.Lottie.GlobalStaticResources.Initialize();
			Uno.UI.RemoteControl.GlobalStaticResources.Initialize();
			Uno.UI.Toolkit.GlobalStaticResources.Initialize();

			// Second pass starts here. It only begins after every dependency's Initialize call
			// above has returned.
			global::SkiaSharp.Views.Windows.GlobalStaticResources.RegisterDefaultStyles();
			global::Uno.Themes.WinUI.GlobalStaticResources.RegisterDefaultStyles();
			Uno.Toolkit.UI.GlobalStaticResources.RegisterDefaultStyles();
			Uno.UI.GlobalStaticResources.RegisterDefaultStyles();
			Uno.UI.HotDesign.Client.Core.GlobalStaticResources.RegisterDefaultStyles();
			Uno.UI.HotDesign.CommunityToolkit.GlobalStaticResources.RegisterDefaultStyles();
			Uno.UI.HotDesign.MessageRouting.GlobalStaticResources.RegisterDefaultStyles();
			Uno.UI.HotDesign.Xaml.Interactions.GlobalStaticResources.RegisterDefaultStyles();
			Uno.UI.HotDesign.Xaml.Interactivity.GlobalStaticResources.RegisterDefaultStyles();
			Uno.UI.Lottie.GlobalStaticResources.RegisterDefaultStyles();
			Uno.UI.RemoteControl.GlobalStaticResources.RegisterDefaultStyles();
			Uno.UI.Toolkit.GlobalStaticResources.RegisterDefaultStyles();
			// Third pass starts here. URI mappings for all dependencies are registered only after
			// all of their default styles have been registered.
			global::SkiaSharp.Views.Windows.GlobalStaticResources.RegisterResourceDictionariesBySource();
			global::Uno.Themes.WinUI.GlobalStaticResources.RegisterResourceDictionariesBySource();
			Uno.Toolkit.UI.GlobalStaticResources.RegisterResourceDictionariesBySource();
			Uno.UI.GlobalStaticResources.RegisterResourceDictionariesBySource();
			Uno.UI.HotDesign.Client.Core.GlobalStaticResources.RegisterResourceDictionariesBySource();
			Uno.UI.HotDesign.CommunityToolkit.GlobalStaticResources.RegisterResourceDictionariesBySource();
			Uno.UI.HotDesign.MessageRouting.GlobalStaticResources.RegisterResourceDictionariesBySource();
			Uno.UI.HotDesign.Xaml.Interactions.GlobalStaticResources.RegisterResourceDictionariesBySource();
			Uno.UI.HotDesign.Xaml.Interactivity.GlobalStaticResources.RegisterResourceDictionariesBySource();
			Uno.UI.Lottie.GlobalStaticResources.RegisterResourceDictionariesBySource();
			Uno.UI.RemoteControl.GlobalStaticResources.RegisterResourceDictionariesBySource();
			Uno.UI.Toolkit.GlobalStaticResources.RegisterResourceDictionariesBySource();
		}
		/// <summary>
		/// Hooks ChatView and AnimatedContainer up to this assembly's dictionary as their
		/// default-style source. The work is delegated to the singleton; the flag makes repeat
		/// calls return without registering again.
		/// </summary>
		public static void RegisterDefaultStyles()
		{
			if(_stylesRegistered)
			{
				return;
			}

			_stylesRegistered = true;
			RegisterDefaultStyles_Generic_23ded0e731d3e87d606c60ebf42e05aa();
		}
		/// <summary>
		/// Publishes the ms-appx Generic.xaml URI together with a factory lambda instead of the
		/// dictionary itself. The dictionary is not built until the resolver first invokes the
		/// lambda. Later calls are ignored because of the flag.
		/// </summary>
		public static void RegisterResourceDictionariesBySource()
		{
			if(_dictionariesRegistered)
			{
				return;
			}

			_dictionariesRegistered = true;
			global::Uno.UI.ResourceResolver.RegisterResourceDictionaryBySource(
				__baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa,
				__ParseContext_,
				() => Generic_23ded0e731d3e87d606c60ebf42e05aa_ResourceDictionary
			);
		}

		/// <summary>
		/// Maps two more URI spellings, an ms-resource path and a root-relative ms-appx path, to
		/// the same singleton dictionary. It passes a default parse context instead of
		/// __ParseContext_, and no flag guards it, so every call repeats both registrations. The
		/// ms-resource form equals the Source that the dictionary assigns to itself.
		/// </summary>
		internal static void RegisterResourceDictionariesBySourceLocal()
		{
			Uno.UI.ResourceResolver.RegisterResourceDictionaryBySource(
				"ms-resource:///Files/Themes/Generic.xaml",
				parseContext: default,
				() => Generic_23ded0e731d3e87d606c60ebf42e05aa_ResourceDictionary
			);

			Uno.UI.ResourceResolver.RegisterResourceDictionaryBySource(
				"ms-appx:///Themes/Generic.xaml",
				parseContext: default,
				() => Generic_23ded0e731d3e87d606c60ebf42e05aa_ResourceDictionary
			);

		}
		/// <summary>
		/// Thin static forwarder. The real registration needs the singleton instance as its
		/// provider argument, so it is routed through the nested class.
		/// </summary>
		private static void RegisterDefaultStyles_Generic_23ded0e731d3e87d606c60ebf42e05aa() => ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.RegisterDefaultStyles_Generic_23ded0e731d3e87d606c60ebf42e05aa();

		/// <summary>
		/// Sole owner of the Generic.xaml ResourceDictionary. It implements
		/// IXamlResourceDictionaryProvider so the style system can reach the dictionary through
		/// GetResourceDictionary. Each Get_N method takes the dictionary as owner and builds one
		/// resource on demand. N is one greater than the index in the matching __ResDicΞ builder
		/// name; for example, Get_15 builds __ResDicΞ14.
		/// </summary>
		internal sealed class ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa: global::Uno.UI.IXamlResourceDictionaryProvider
		{
			/// <summary>
			/// Typed as the interface rather than the concrete class. GetParseContext and
			/// RegisterDefaultStyles_..._Core callers therefore cast Instance back to reach private
			/// members.
			/// </summary>
			private static global::Uno.UI.IXamlResourceDictionaryProvider __that;
			private readonly global::Uno.UI.Xaml.XamlParseContext __ParseContext_;
			private global::Microsoft.UI.Xaml.ResourceDictionary _Generic_23ded0e731d3e87d606c60ebf42e05aa_ResourceDictionary;

			/// <summary>
			/// Creates the singleton the first time it is read, checking for null with no lock, and
			/// returns the same object on every later read.
			/// </summary>
			internal static global::Uno.UI.IXamlResourceDictionaryProvider Instance
			{
				get
				{
					if (__that == null)
					{
						__that = new ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa();
					}

					return __that;
				}
			}

			/// <summary>
			/// Cast is valid because Instance only ever stores an instance of this class.
			/// </summary>
			internal static global::Uno.UI.Xaml.XamlParseContext GetParseContext() => ((ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa)Instance).__ParseContext_;

			/// <summary>
			/// Copies the outer class's parse context. Resolutions made inside the Get_N factories
			/// then use the same assembly-tagged context as the URI registration.
			/// </summary>
			public ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa()
			{
				__ParseContext_ = GlobalStaticResources.__ParseContext_;
			}

			/// <summary>
			/// Factory for ContextOptionsTemplate. The DataTemplate's lambda is static and captures
			/// nothing, so the template only keeps __ResourceOwner_1. A new builder object is
			/// created and Build runs each time the template is materialized, receiving the owner
			/// and settings passed in.
			/// </summary>
			[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_15(object __ResourceOwner_1)
				=> __PreserveProperties(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, static (__owner, __settings)=>
					new Uno.UI.HotDesign.Chat.__Resources.__Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ14_DatTem().Build(__owner, __settings)));

			/// <summary>
			/// Factory for WelcomeTemplate. It has the same shape as Get_15 but uses the builder
			/// numbered 15, and it is what ChatListTemplateSelector receives as WelcomeTemplate.
			/// </summary>
			[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_16(object __ResourceOwner_1)
				=> __PreserveProperties(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, static (__owner, __settings)=>
					new Uno.UI.HotDesign.Chat.__Resources.__Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ15_DatTem().Build(__owner, __settings)));

			/// <summary>
			/// Factory for UserMessageTemplate. It follows the same pattern, using builder 16.
			/// </summary>
			[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_17(object __ResourceOwner_1)
				=> __PreserveProperties(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, static (__owner, __settings)=>
					new Uno.UI.HotDesign.Chat.__Resources.__Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ16_DatTem().Build(__owner, __settings)));

			/// <summary>
			/// Factory for SystemMessageTemplate, using builder 17.
			/// </summary>
			[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_18(object __ResourceOwner_1)
				=> __PreserveProperties(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, static (__owner, __settings)=>
					new Uno.UI.HotDesign.Chat.__Resources.__Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ17_DatTem().Build(__owner, __settings)));

			/// <summary>
			/// Factory for ChatErrorTemplate, using builder 18.
			/// </summary>
			[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_19(object __ResourceOwner_1)
				=> __PreserveProperties(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, static (__owner, __settings)=>
					new Uno.UI.HotDesign.Chat.__Resources.__Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ18_DatTem().Build(__owner, __settings)));

			/// <summary>
			/// Factory for ChatCancelTemplate, using builder 19.
			/// </summary>
			[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_20(object __ResourceOwner_1)
				=> __PreserveProperties(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, static (__owner, __settings)=>
					new Uno.UI.HotDesign.Chat.__Resources.__Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ19_DatTem().Build(__owner, __settings)));

			/// <summary>
			/// Factory for XamlPreviewTemplate, using builder 20.
			/// </summary>
			[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_21(object __ResourceOwner_1)
				=> __PreserveProperties(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, static (__owner, __settings)=>
					new Uno.UI.HotDesign.Chat.__Resources.__Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ20_DatTem().Build(__owner, __settings)));

			/// <summary>
			/// Factory for DataContextTemplate, using builder 21. SelectionContextTemplateSelector
			/// picks it up by key.
			/// </summary>
			[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_22(object __ResourceOwner_1)
				=> __PreserveProperties(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, static (__owner, __settings)=>
					new Uno.UI.HotDesign.Chat.__Resources.__Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ21_DatTem().Build(__owner, __settings)));

			/// <summary>
			/// Factory for ContextDefaultTemplate, using builder 22. The selector assigns it to
			/// DefaultTemplate.
			/// </summary>
			[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_23(object __ResourceOwner_1)
				=> __PreserveProperties(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, static (__owner, __settings)=>
					new Uno.UI.HotDesign.Chat.__Resources.__Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ22_DatTem().Build(__owner, __settings)));

			/// <summary>
			/// Factory for PriorGenerationTemplate, using builder 23.
			/// </summary>
			[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_24(object __ResourceOwner_1)
				=> __PreserveProperties(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, static (__owner, __settings)=>
					new Uno.UI.HotDesign.Chat.__Resources.__Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ23_DatTem().Build(__owner, __settings)));

			/// <summary>
			/// Factory for AddButtonTemplate, using builder 24.
			/// </summary>
			[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_25(object __ResourceOwner_1)
				=> __PreserveProperties(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, static (__owner, __settings)=>
					new Uno.UI.HotDesign.Chat.__Resources.__Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ24_DatTem().Build(__owner, __settings)));

			/// <summary>
			/// Factory for ImageAttachmentTemplate, using builder 25.
			/// </summary>
			[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_26(object __ResourceOwner_1)
				=> __PreserveProperties(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, static (__owner, __settings)=>
					new Uno.UI.HotDesign.Chat.__Resources.__Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ25_DatTem().Build(__owner, __settings)));

			/// <summary>
			/// Creates the ChatTemplateSelector behind the ChatListTemplateSelector key and fills
			/// its six template properties by key lookup. The lookups run when this factory runs,
			/// on the first lookup of ChatListTemplateSelector, not when the dictionary is built.
			/// Property and key names differ in places: UserTemplate comes from
			/// UserMessageTemplate, CancelTemplate from ChatCancelTemplate and ErrorTemplate from
			/// ChatErrorTemplate. Renaming a template key means updating the string here too.
			/// </summary>
			[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_27(object __ResourceOwner_1)
				=> __PreserveProperties(Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new ChatTemplateSelector(),
					__p1 =>
					{
						__p1.WelcomeTemplate = (global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("WelcomeTemplate", typeof(global::Microsoft.UI.Xaml.DataTemplate), __ParseContext_);
						__p1.UserTemplate = (global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("UserMessageTemplate", typeof(global::Microsoft.UI.Xaml.DataTemplate), __ParseContext_);
						__p1.CancelTemplate = (global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ChatCancelTemplate", typeof(global::Microsoft.UI.Xaml.DataTemplate), __ParseContext_);
						__p1.ErrorTemplate = (global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ChatErrorTemplate", typeof(global::Microsoft.UI.Xaml.DataTemplate), __ParseContext_);
						__p1.SystemTemplate = (global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("SystemMessageTemplate", typeof(global::Microsoft.UI.Xaml.DataTemplate), __ParseContext_);
						__p1.XamlPreviewTemplate = (global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("XamlPreviewTemplate", typeof(global::Microsoft.UI.Xaml.DataTemplate), __ParseContext_);
					}));

			/// <summary>
			/// Builds SelectionContextTemplateSelector the same way, with five template properties
			/// resolved by key when the selector is first requested. DefaultTemplate maps to the
			/// ContextDefaultTemplate key. All five keys are entries of this dictionary.
			/// </summary>
			[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_28(object __ResourceOwner_1)
				=> __PreserveProperties(Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new SelectionContextTemplateSelector(),
					__p1 =>
					{
						__p1.DataContextTemplate = (global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("DataContextTemplate", typeof(global::Microsoft.UI.Xaml.DataTemplate), __ParseContext_);
						__p1.DefaultTemplate = (global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ContextDefaultTemplate", typeof(global::Microsoft.UI.Xaml.DataTemplate), __ParseContext_);
						__p1.AddButtonTemplate = (global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("AddButtonTemplate", typeof(global::Microsoft.UI.Xaml.DataTemplate), __ParseContext_);
						__p1.PriorGenerationTemplate = (global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("PriorGenerationTemplate", typeof(global::Microsoft.UI.Xaml.DataTemplate), __ParseContext_);
						__p1.ImageAttachmentTemplate = (global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ImageAttachmentTemplate", typeof(global::Microsoft.UI.Xaml.DataTemplate), __ParseContext_);
					}));

			/// <summary>
			/// Builds the ContextChipStyleSelector. AddStyle resolves HD_IconChipStyle from this
			/// dictionary (Get_30). HD_ChatViewChipStyle is not a key here, so the resolver has to
			/// supply it from its other registered resources.
			/// </summary>
			[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_29(object __ResourceOwner_1)
				=> __PreserveProperties(Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new ChipStyleSelector(),
					__p1 =>
					{
						// Resolved with the shared parse context, so lookup goes through
						// ResourceResolver rather than this dictionary alone.
						__p1.DefaultStyle = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_ChatViewChipStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
						__p1.AddStyle = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_IconChipStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
					}));

			/// <summary>
			/// Chip style stored under HD_IconChipStyle. It fixes the chip at 15 by 15 with a
			/// corner radius of 8, a transparent background, and zero padding and border. The
			/// Thickness arguments are left, top, right, bottom, so the margin is 0 left, 6 top, 3
			/// right, 3 bottom; combined with Top alignment this nudges the chip down and away from
			/// its right neighbour.
			/// </summary>
			[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_30(object __ResourceOwner_1)
				=>  __PreserveProperties(new global::Microsoft.UI.Xaml.Style()
				{
					TargetType = typeof(global::Uno.Toolkit.UI.Chip),
					Setters =
					{
						__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
						{
							Property = global::Microsoft.UI.Xaml.Controls.Control.CornerRadiusProperty,
							Value = new global::Microsoft.UI.Xaml.CornerRadius(8.0),
						}),
						__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
						{
							Property = global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty,
							Value = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent),
						}),
						__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
						{
							Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty,
							Value = new global::Microsoft.UI.Xaml.Thickness(0.0),
						}),
						__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
						{
							Property = global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty,
							Value = new global::Microsoft.UI.Xaml.Thickness(0.0, 6.0, 3.0, 3.0),
						}),
						__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
						{
							Property = global::Microsoft.UI.Xaml.FrameworkElement.WidthProperty,
							Value = 15.0,
						}),
						__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
						{
							Property = global::Microsoft.UI.Xaml.FrameworkElement.HeightProperty,
							Value = 15.0,
						}),
						__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
						{
							Property = global::Microsoft.UI.Xaml.FrameworkElement.VerticalAlignmentProperty,
							Value = global::Microsoft.UI.Xaml.VerticalAlignment.Top,
						}),
						__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
						{
							Property = global::Microsoft.UI.Xaml.Controls.Control.BorderThicknessProperty,
							Value = new global::Microsoft.UI.Xaml.Thickness(0.0),
						}),
					}
				});

			/// <summary>
			/// Keyed style holding ChatView's ControlTemplate, built by the builder numbered 30. It
			/// is stored under ChatViewDefaultStyle so the implicit style below can inherit from it
			/// by key.
			/// </summary>
			[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_31(object __ResourceOwner_1)
				=>  __PreserveProperties(new global::Microsoft.UI.Xaml.Style()
				{
					TargetType = typeof(ChatView),
					Setters =
					{
						__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
						{ 
							Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
							Value = __PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, static (__owner, __settings)=>
								new Uno.UI.HotDesign.Chat.__Resources.__Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ30_StyΞ0_Set_ValΞ0_ConTem().Build(__owner, __settings))),
						}),
					}
				});

			/// <summary>
			/// Implicit style keyed by typeof(ChatView) that adds no setters. Its only content is
			/// BasedOn, resolved from ChatViewDefaultStyle when this factory first runs, so a
			/// ChatView picking up the type-keyed style gets the template through inheritance.
			/// Changes to the chat template belong in Get_31.
			/// </summary>
			[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_32(object __ResourceOwner_1)
				=>  __PreserveProperties(Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply((new global::Microsoft.UI.Xaml.Style()
				{
					TargetType = typeof(ChatView)
				}), __p1 =>
				{
					__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ChatViewDefaultStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
				}));

			/// <summary>
			/// Implicit style keyed by typeof(AnimatedContainer), supplying the control template
			/// built by builder 33. This is the entry that the default-style registration below
			/// points the control at.
			/// </summary>
			[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_34(object __ResourceOwner_1)
				=>  __PreserveProperties(new global::Microsoft.UI.Xaml.Style()
				{
					TargetType = typeof(global::Uno.UI.HotDesign.Chat.Controls.AnimatedContainer),
					Setters =
					{
						__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
						{ 
							Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
							Value = __PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, static (__owner, __settings)=>
								new Uno.UI.HotDesign.Chat.__Resources.__Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ33_StyΞ0_Set_ValΞ0_ConTem().Build(__owner, __settings))),
						}),
					}
				});

			/// <summary>
			/// A second AnimatedContainer style, stored under AnimatedContainerFadeOutStyle and
			/// using builder 34. It only applies where that key is set explicitly, because the type
			/// key already belongs to Get_34.
			/// </summary>
			[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_35(object __ResourceOwner_1)
				=>  __PreserveProperties(new global::Microsoft.UI.Xaml.Style()
				{
					TargetType = typeof(global::Uno.UI.HotDesign.Chat.Controls.AnimatedContainer),
					Setters =
					{
						__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
						{ 
							Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
							Value = __PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, static (__owner, __settings)=>
								new Uno.UI.HotDesign.Chat.__Resources.__Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ34_StyΞ0_Set_ValΞ0_ConTem().Build(__owner, __settings))),
						}),
					}
				});

			private static global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			/// <summary>
			/// Builds the dictionary once and returns the cached instance afterwards. IsParsing is
			/// set inside the initializer so that all entries are added while it is on. Plain
			/// values are stored as-is; every other entry is a WeakResourceInitializer whose Get_N
			/// factory runs on first lookup of that key.
			/// </summary>
			internal global::Microsoft.UI.Xaml.ResourceDictionary Generic_23ded0e731d3e87d606c60ebf42e05aa_ResourceDictionary
			{
				get
				{
					if(_Generic_23ded0e731d3e87d606c60ebf42e05aa_ResourceDictionary == null)
					{
						_Generic_23ded0e731d3e87d606c60ebf42e05aa_ResourceDictionary =
						new global::Microsoft.UI.Xaml.ResourceDictionary()
						{
							// Stays true while the collection initializer adds the entries below.
							// The Source assignment and CreationComplete call come only after the
							// last entry is in.
							IsParsing = true,

							 { "ChatMessagesAnimatedConverter", __PreserveProperties(new global::Uno.UI.HotDesign.Converters.ChatMessagesAnimatedConverter()) },

							 { "ChatEntranceDurationString", __PreserveProperties("0:0:1") },

							 { "WelcomeTemplateInitialOffset", __PreserveProperties(160D) },

							 { "UserMessageTemplateInitialOffset", __PreserveProperties(80D) },

							 { "SystemMessageTemplateInitialOffset", __PreserveProperties(40D) },

							 { "ChatErrorTemplateInitialOffset", __PreserveProperties(40D) },

							 { "ChatCancelTemplateInitialOffset", __PreserveProperties(40D) },

							 { "XamlPreviewTemplateInitialOffset", __PreserveProperties(200D) },

							 { "WelcomeTemplateExitOffset", __PreserveProperties(-60D) },

							 { "UserMessageTemplateExitOffset", __PreserveProperties(-60D) },

							 { "SystemMessageTemplateExitOffset", __PreserveProperties(-40D) },

							 { "ChatErrorTemplateExitOffset", __PreserveProperties(-40D) },

							 { "ChatCancelTemplateExitOffset", __PreserveProperties(-40D) },

							 { "XamlPreviewTemplateExitOffset", __PreserveProperties(-60D) },

							{ "ContextOptionsTemplate", new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_15) },

							{ "WelcomeTemplate", new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_16) },

							{ "UserMessageTemplate", new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_17) },

							{ "SystemMessageTemplate", new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_18) },

							{ "ChatErrorTemplate", new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_19) },

							{ "ChatCancelTemplate", new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_20) },

							{ "XamlPreviewTemplate", new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_21) },

							{ "DataContextTemplate", new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_22) },

							{ "ContextDefaultTemplate", new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_23) },

							{ "PriorGenerationTemplate", new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_24) },

							{ "AddButtonTemplate", new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_25) },

							{ "ImageAttachmentTemplate", new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_26) },

							{ "ChatListTemplateSelector", new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_27) },

							{ "SelectionContextTemplateSelector", new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_28) },

							{ "ContextChipStyleSelector", new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_29) },

							{ "HD_IconChipStyle", new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_30) },

							{ "ChatViewDefaultStyle", new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_31) },
							{ typeof(ChatView), new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_32) },

							 { "AnimatedContainerExitDuration", __PreserveProperties(new global::Microsoft.UI.Xaml.Duration(global::System.TimeSpan.FromTicks(7000000))) },
							{ typeof(global::Uno.UI.HotDesign.Chat.Controls.AnimatedContainer), new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_34) },
							{ "AnimatedContainerFadeOutStyle", new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_35) },
						};
						// Sets the dictionary's Source to the ms-resource spelling registered by
						// RegisterResourceDictionariesBySourceLocal, not the ms-appx URI used by
						// RegisterResourceDictionariesBySource.
						_Generic_23ded0e731d3e87d606c60ebf42e05aa_ResourceDictionary.Source = new global::System.Uri("ms-resource:///Files/Themes/Generic.xaml");
						// Called only after Source is assigned, so completion happens once the
						// dictionary holds every entry and its Source.
						_Generic_23ded0e731d3e87d606c60ebf42e05aa_ResourceDictionary.CreationComplete();
					}
					return _Generic_23ded0e731d3e87d606c60ebf42e05aa_ResourceDictionary;
				}
			}

			/// <summary>
			/// Static gateway that casts Instance back to the concrete class, because the core
			/// method is private and instance-bound.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2075")]
			public static void RegisterDefaultStyles_Generic_23ded0e731d3e87d606c60ebf42e05aa()
				=> ((ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa)Instance).RegisterDefaultStyles_Generic_23ded0e731d3e87d606c60ebf42e05aa_Core();

			/// <summary>
			/// Registers this provider as the default-style source for ChatView and
			/// AnimatedContainer with explicitImplicitStyle false. The provider is passed rather
			/// than a built dictionary, so the dictionary is fetched through GetResourceDictionary
			/// when a style is needed. The dictionary holds type-keyed entries for both controls
			/// (Get_32 and Get_34).
			/// </summary>
			private void RegisterDefaultStyles_Generic_23ded0e731d3e87d606c60ebf42e05aa_Core()
			{
				global::Microsoft.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(ChatView), (global::Uno.UI.IXamlResourceDictionaryProvider)this, explicitImplicitStyle: false);
				global::Microsoft.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(global::Uno.UI.HotDesign.Chat.Controls.AnimatedContainer), (global::Uno.UI.IXamlResourceDictionaryProvider)this, explicitImplicitStyle: false);
			}
			/// <summary>
			/// Explicit interface implementation handed to the style system and the outer class. It
			/// goes through the lazy property, so the first caller triggers construction of the
			/// dictionary.
			/// </summary>
			global::Microsoft.UI.Xaml.ResourceDictionary global::Uno.UI.IXamlResourceDictionaryProvider.GetResourceDictionary() => Generic_23ded0e731d3e87d606c60ebf42e05aa_ResourceDictionary;
		}
	}
}
