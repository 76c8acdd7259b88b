/*
 * Registers this assembly's XAML resources and starts up the assemblies it depends on. The outer
 * static class builds one shared parse context in its static constructor. It keeps three one-shot
 * flags that make Initialize, RegisterDefaultStyles and RegisterResourceDictionariesBySource do
 * nothing after their first run. Lookups of the theme dictionary by URI go through a lazily
 * created nested provider singleton, whose private Get_N methods each build a new resource object
 * (GridSplitter styles, solid brushes, data templates) every time they are called. The provider
 * copies the outer parse context, so the styles' resource lookups resolve in this assembly's
 * context.
 */
#pragma warning disable 612, 618
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
#pragma warning disable 109
#pragma warning disable 105
#pragma warning disable RS0041
#pragma warning disable CS9113
namespace Uno.UI.HotDesign.Client
{
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
	[global::System.CodeDom.Compiler.GeneratedCode("Uno.UI.SourceGenerators.XamlGenerator.XamlCodeGeneration", "6.6")]
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public sealed partial class GlobalStaticResources
	{
		/// <summary>
		/// Set on the first Initialize call, before any dependency is touched, so a second call or
		/// a call chain that loops back here returns at once instead of repeating the work.
		/// </summary>
		private static bool _initialized;
		/// <summary>
		/// One-shot guard for RegisterDefaultStyles. Once it is true, later calls skip registering
		/// the theme styles.
		/// </summary>
		private static bool _stylesRegistered;
		/// <summary>
		/// One-shot guard for RegisterResourceDictionariesBySource, so the theme URI is registered
		/// with the resolver at most once from that method.
		/// </summary>
		private static bool _dictionariesRegistered;
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";
		/// <summary>
		/// Each read goes through the provider singleton's Instance. After the first read, that is
		/// the same provider object, so every caller asks one provider for the dictionary.
		/// </summary>
		internal static global::Microsoft.UI.Xaml.ResourceDictionary Generic_ee410d91c59ff6c58a12493b1bff17e7_ResourceDictionary => global::Uno.UI.HotDesign.Client.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.Instance.GetResourceDictionary();
		/// <summary>
		/// Provides access to the ParseContext defined for every
		/// loaded assembly containing XAML resources.
		/// </summary>
		internal static Uno.UI.Xaml.XamlParseContext __ParseContext_ { get; }
		/// <summary>
		/// Returns its argument unchanged. The DynamicallyAccessedMembers annotation on T tells the
		/// trimmer to keep the public properties of whatever type passes through, so setters,
		/// brushes and templates built here keep the properties that XAML sets on them by name.
		/// </summary>
		internal static T __PreserveProperties<[global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMembers(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties)]T>(T value) => value;
		/// <summary>
		/// Runs once per app domain, before the first use of any static member of this class, so
		/// __ParseContext_ and Initialize are in place before the provider or the registration
		/// methods read them.
		/// </summary>
		static GlobalStaticResources()
		{
			// Must come before Initialize. Anything reached from the initialize chain that reads
			// __ParseContext_ then sees this context instead of null.
			__ParseContext_ = new global::Uno.UI.Xaml.XamlParseContext { AssemblyName = "Uno.UI.HotDesign.Client" };
			// Triggering the dependency chain from the static constructor means that merely
			// touching this class starts up every referenced assembly; a later explicit Initialize
			// call is then a no-op.
			global::Uno.UI.HotDesign.Client.GlobalStaticResources.Initialize();
		}
		/// <summary>
		/// Works in three passes over the same list of referenced assemblies: all Initialize calls,
		/// then all RegisterDefaultStyles calls, then all RegisterResourceDictionariesBySource
		/// calls. Every assembly is initialized before any style or dictionary from the list is
		/// registered.
		/// </summary>
		public static void Initialize()
		{
			// The check-then-set on a plain static bool makes repeat calls cheap no-ops after the
			// first.
			if (!_initialized)
			{
				// Set before the dependency calls, not after them. If one of them calls back into
				// this method, the flag stops the recursion.
				_initialized = true;
				// First pass: each referenced assembly runs its own one-time setup before any of
				// them registers styles.
				global::SkiaSharp.Views.Windows.GlobalStaticResources.Initialize();
				global::Uno.AI.XamlGeneration.Contracts.GlobalStaticResources.Initialize();
				global::Uno.Themes.WinUI.GlobalStaticResources.Initialize();
				global::Uno.Toolkit.UI.GlobalStaticResources.Initialize();
				global::Uno.UI.GlobalStaticResources.Initialize();
				global::Uno.UI.HotDesign.Chat.GlobalStaticResources.Initialize();
				global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.Initialize();
				global::Uno.UI.HotDesign.CommunityToolkit.GlobalStaticResources.Initialize();
				global::Uno.UI.HotDesign.Hierarchy.GlobalStaticResources.Initialize();
				global::Uno.UI.HotDesign.MessageRouting.GlobalStaticResources.Initialize();
				global::Uno.UI.HotDesign.Previews.GlobalStaticResources.Initialize();
				global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.Initialize();
				global::Uno.UI.HotDesign.Toolbox.GlobalStaticResources.Initialize();
				global::Uno.UI.HotDesign.Xaml.Interactions.GlobalStaticResources.Initialize();
				global::Uno.UI.HotDesign.Xaml.Interactivity.GlobalStaticResources.Initialize();
				global::Uno.UI.Lottie.GlobalStaticResources.Initialize();
				global::Uno.UI.RemoteControl.GlobalStaticResources.Initialize();
				global::Uno.UI.Toolkit.GlobalStaticResources.Initialize();
				// Second pass: default styles of every referenced assembly are registered only
				// after all of them have been initialized.
				global::SkiaSharp.Views.Windows.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.AI.XamlGeneration.Contracts.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.Themes.WinUI.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.Toolkit.UI.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.UI.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.UI.HotDesign.Chat.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.UI.HotDesign.CommunityToolkit.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.UI.HotDesign.Hierarchy.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.UI.HotDesign.MessageRouting.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.UI.HotDesign.Previews.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.UI.HotDesign.Toolbox.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.UI.HotDesign.Xaml.Interactions.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.UI.HotDesign.Xaml.Interactivity.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.UI.Lottie.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.UI.RemoteControl.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.UI.Toolkit.GlobalStaticResources.RegisterDefaultStyles();
				// Third pass: referenced assemblies register their dictionaries by source URI,
				// after their styles are in place.
				global::SkiaSharp.Views.Windows.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.AI.XamlGeneration.Contracts.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.Themes.WinUI.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.Toolkit.UI.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.UI.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.UI.HotDesign.Chat.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.UI.HotDesign.CommunityToolkit.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.UI.HotDesign.Hierarchy.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.UI.HotDesign.MessageRouting.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.UI.HotDesign.Previews.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.UI.HotDesign.Toolbox.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.UI.HotDesign.Xaml.Interactions.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.UI.HotDesign.Xaml.Interactivity.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.UI.Lottie.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.UI.RemoteControl.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.UI.Toolkit.GlobalStaticResources.RegisterResourceDictionariesBySource();
			}
		}
		/// <summary>
		/// Registers the default styles from this assembly's theme dictionary once. Repeat calls
		/// only read the flag.
		/// </summary>
		public static void RegisterDefaultStyles()
		{
			if (!_stylesRegistered)
			{
				// Flag first, then work. Re-entry during registration does not register the styles
				// twice.
				_stylesRegistered = true;
				RegisterDefaultStyles_Generic_ee410d91c59ff6c58a12493b1bff17e7();
			}
		}
		/// <summary>
		/// Makes the theme dictionary resolvable by its assembly-scoped URI; the dictionary object
		/// itself is not created here.
		/// </summary>
		public static void RegisterResourceDictionariesBySource()
		{
			if (!_dictionariesRegistered)
			{
				// Set before registering, so a re-entrant call cannot add a second registration
				// for the same URI.
				_dictionariesRegistered = true;
				// The lambda is evaluated only when the resolver invokes it, so the provider
				// singleton and its dictionary are not created at registration time. The parse
				// context passed here is the one built in the static constructor.
				global::Uno.UI.ResourceResolver.RegisterResourceDictionaryBySource(__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7, __ParseContext_, () => Generic_ee410d91c59ff6c58a12493b1bff17e7_ResourceDictionary);
			}
		}
		/// <summary>
		/// This internal method exists for compatibility purposes when changing how the framework is registering resource dictionaries-by-source,
		/// to ensure that uri with and without the app identity respectively get registered (issue-21969)
		/// </summary>
		internal static void RegisterResourceDictionariesBySourceLocal()
		{
			// App-Identity URI using ms-resource
			global::Uno.UI.ResourceResolver.RegisterResourceDictionaryBySource("ms-resource:///Files/Themes/Generic.xaml", null, () => Generic_ee410d91c59ff6c58a12493b1bff17e7_ResourceDictionary);
			// App-Identity URI using ms-appx
			global::Uno.UI.ResourceResolver.RegisterResourceDictionaryBySource("ms-appx:///Themes/Generic.xaml", null, () => Generic_ee410d91c59ff6c58a12493b1bff17e7_ResourceDictionary);
		}
		/// <summary>
		/// Forwards to the provider's static registration routine for the theme dictionary;
		/// RegisterDefaultStyles calls it only once because of its guard flag.
		/// </summary>
		private static void RegisterDefaultStyles_Generic_ee410d91c59ff6c58a12493b1bff17e7()
		{
			global::Uno.UI.HotDesign.Client.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.RegisterDefaultStyles_Generic_ee410d91c59ff6c58a12493b1bff17e7();
		}
		internal sealed partial class ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7 : Uno.UI.IXamlResourceDictionaryProvider
		{
			/// <summary>
			/// Holds the single provider instance. It stays null until Instance is first read.
			/// </summary>
			static global::Uno.UI.IXamlResourceDictionaryProvider? __that;
			/// <summary>
			/// Lazily creates the provider on first read and returns the same object afterwards. It
			/// is typed as the interface, but the stored object is always this class.
			/// </summary>
			internal static global::Uno.UI.IXamlResourceDictionaryProvider Instance
			{
				get
				{
					// First access only: later reads skip creation and reuse the stored provider.
					if (__that is null)
					{
						__that = new global::Uno.UI.HotDesign.Client.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7();
					}
					return __that;
				}
			}
			/// <summary>
			/// Copy of the outer class's parse context. Resource lookups inside the Get_N factories
			/// use it, so keys resolve against this assembly.
			/// </summary>
			private readonly Uno.UI.Xaml.XamlParseContext __ParseContext_;
			/// <summary>
			/// Nullable slot for the theme dictionary this provider exposes; it starts out null.
			/// </summary>
			private global::Microsoft.UI.Xaml.ResourceDictionary? _Generic_ee410d91c59ff6c58a12493b1bff17e7_ResourceDictionary;
			/// <summary>
			/// The cast cannot fail, because Instance only ever stores an object of this class; it
			/// exposes the private parse context through a static call.
			/// </summary>
			internal static global::Uno.UI.Xaml.XamlParseContext GetParseContext() => ((global::Uno.UI.HotDesign.Client.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7)Instance).__ParseContext_;

			/// <summary>
			/// Reading the outer class's static context here runs the outer static constructor
			/// first if it has not run yet, so the copied value is not left unset.
			/// </summary>
			public ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7()
			{
				// Stores the reference, so both the provider and the outer class share one parse
				// context object.
				__ParseContext_= global::Uno.UI.HotDesign.Client.GlobalStaticResources.__ParseContext_;
			}
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_1(object __ResourceOwner_1)
			{
				// Builds a new GridSplitter style on every call: fixed focus and layout setters,
				// two theme-resource brushes, then a control template from the Ξ0 builder.
				// __ResourceOwner_1 is passed to the template as its owner.
				var __that_1 = new global::Microsoft.UI.Xaml.Style();
				__that_1.TargetType = typeof(global::Uno.UI.HotDesign.CommunityToolkit.Controls.GridSplitter);
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__that_1.Setters).Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					
					// Lets the splitter receive keyboard focus, together with the system focus
					// visuals and focus engagement set below.
					Property = global::Microsoft.UI.Xaml.UIElement.IsTabStopProperty,
					Value = true,
				}));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__that_1.Setters).Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					
					Property = global::Microsoft.UI.Xaml.UIElement.UseSystemFocusVisualsProperty,
					Value = true,
				}));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__that_1.Setters).Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					
					Property = global::Microsoft.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty,
					Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
				}));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__that_1.Setters).Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					
					Property = global::Microsoft.UI.Xaml.FrameworkElement.VerticalAlignmentProperty,
					Value = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch,
				}));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__that_1.Setters).Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					
					Property = global::Microsoft.UI.Xaml.Controls.Control.IsFocusEngagementEnabledProperty,
					Value = true,
				}));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__that_1.Setters).Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					
					// The literal is 10.0, not 10, because Setter.Value is object. An int would be
					// boxed as Int32 rather than the double that MinWidth and MinHeight hold.
					Property = global::Microsoft.UI.Xaml.FrameworkElement.MinWidthProperty,
					Value = 10.0,
				}));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__that_1.Setters).Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					
					Property = global::Microsoft.UI.Xaml.FrameworkElement.MinHeightProperty,
					Value = 10.0,
				}));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__that_1.Setters).Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
					global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter{
						
						// The setter is created without a Value and handed with the key to
						// ApplyThemeResourceUpdateValues. The XamlApply handler then fills Value
						// by resolving the same key through the resolver singleton in this
						// assembly's parse context.
						Property = global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty,
					}, "HD_ControlFillColorQuaternaryBrush", __ParseContext_, true, false), new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0(__p1 =>
					{
						// Resolved with typeof(object), so the resource comes back as stored, with
						// no type conversion asked for.
						__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_ControlFillColorQuaternaryBrush", typeof(object), __ParseContext_);
					}))));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__that_1.Setters).Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
					global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter{
						
						Property = global::Microsoft.UI.Xaml.Controls.Control.ForegroundProperty,
					}, "TextOnAccentFillColorPrimaryBrush", __ParseContext_, true, false), new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0(__p1 =>
					{
						// Same two-step pattern as the background setter, for the foreground brush
						// key.
						__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TextOnAccentFillColorPrimaryBrush", typeof(object), __ParseContext_);
					}))));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__that_1.Setters).Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					
					// The builder method is passed as a delegate, so the template's visual tree is
					// not built while the style is built.
					Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
					Value = global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ0_StyΞ9_Set_ValΞ0_ConTem)),
				}));
				// The finished style also passes through __PreserveProperties, so its public
				// properties stay visible to the trimmer.
				return global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(__that_1);
			}
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_2(object __ResourceOwner_1)
			{
				var __that_1 = new global::Microsoft.UI.Xaml.Style();
				// Same setters as Get_1. The only difference is that the template uses the Ξ1
				// builder, so both styles look the same apart from the template content.
				__that_1.TargetType = typeof(global::Uno.UI.HotDesign.CommunityToolkit.Controls.GridSplitter);
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__that_1.Setters).Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					
					Property = global::Microsoft.UI.Xaml.UIElement.IsTabStopProperty,
					Value = true,
				}));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__that_1.Setters).Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					
					Property = global::Microsoft.UI.Xaml.UIElement.UseSystemFocusVisualsProperty,
					Value = true,
				}));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__that_1.Setters).Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					
					Property = global::Microsoft.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty,
					Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
				}));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__that_1.Setters).Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					
					Property = global::Microsoft.UI.Xaml.FrameworkElement.VerticalAlignmentProperty,
					Value = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch,
				}));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__that_1.Setters).Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					
					Property = global::Microsoft.UI.Xaml.Controls.Control.IsFocusEngagementEnabledProperty,
					Value = true,
				}));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__that_1.Setters).Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					
					Property = global::Microsoft.UI.Xaml.FrameworkElement.MinWidthProperty,
					Value = 10.0,
				}));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__that_1.Setters).Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					
					Property = global::Microsoft.UI.Xaml.FrameworkElement.MinHeightProperty,
					Value = 10.0,
				}));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__that_1.Setters).Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
					global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter{
						
						Property = global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty,
					}, "HD_ControlFillColorQuaternaryBrush", __ParseContext_, true, false), new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0(__p1 =>
					{
						__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_ControlFillColorQuaternaryBrush", typeof(object), __ParseContext_);
					}))));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__that_1.Setters).Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
					global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter{
						
						Property = global::Microsoft.UI.Xaml.Controls.Control.ForegroundProperty,
					}, "TextOnAccentFillColorPrimaryBrush", __ParseContext_, true, false), new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler0(__p1 =>
					{
						__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TextOnAccentFillColorPrimaryBrush", typeof(object), __ParseContext_);
					}))));
				((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__that_1.Setters).Add(global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					
					// The template builder here is Ξ1 where Get_1 uses Ξ0; this is the only line
					// that tells the two styles apart.
					Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
					Value = global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ1_StyΞ9_Set_ValΞ0_ConTem)),
				}));
				return global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(__that_1);
			}
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_3(object __ResourceOwner_1)
			{
				// Each call returns a new SolidColorBrush, so callers get separate brush objects.
				// The owner argument is not used by the brush factories.
				return global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.SolidColorBrush
				{
					
					// Alpha 0xFF makes the brush fully opaque; the other three bytes are the red,
					// green and blue channels.
					Color = global::Microsoft.UI.ColorHelper.FromARGB(0xFF, 0xC4, 0x2B, 0x1C),
				});
			}
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_4(object __ResourceOwner_1)
			{
				return global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.SolidColorBrush
				{
					
					Color = global::Microsoft.UI.ColorHelper.FromARGB(0xFF, 0x8A, 0x8A, 0x8A),
				});
			}
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_5(object __ResourceOwner_1)
			{
				return global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.SolidColorBrush
				{
					
					Color = global::Microsoft.UI.ColorHelper.FromARGB(0xFF, 0x09, 0xB5, 0x09),
				});
			}
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_6(object __ResourceOwner_1)
			{
				return global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.SolidColorBrush
				{
					
					Color = global::Microsoft.UI.ColorHelper.FromARGB(0xFF, 0xFD, 0x9E, 0x0F),
				});
			}
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_7(object __ResourceOwner_1)
			{
				return global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.SolidColorBrush
				{
					
					Color = global::Microsoft.UI.ColorHelper.FromARGB(0xFF, 0x15, 0x9B, 0xFF),
				});
			}
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_8(object __ResourceOwner_1)
			{
				// Wraps a builder delegate in a DataTemplate tied to the resource owner; the
				// content is built when the template is used, not here.
				return global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ7_DatTem));
			}
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_9(object __ResourceOwner_1)
			{
				return global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ8_DatTem));
			}
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_10(object __ResourceOwner_1)
			{
				return global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ9_DatTem));
			}
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_11(object __ResourceOwner_1)
			{
				return global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ10_DatTem));
			}
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_12(object __ResourceOwner_1)
			{
				return global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ11_DatTem));
			}
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_13(object __ResourceOwner_1)
			{
				// The last of six DataTemplate factories (Get_8 to Get_13). Each uses its own
				// Build_ResDicΞN_DatTem builder and creates a new template on every call.
				return global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ12_DatTem));
			}
		}
	}
}
#pragma warning restore CS9113
#pragma warning restore 105
#pragma warning restore 109
#pragma warning restore 114
#pragma warning restore 108
#pragma warning restore 612, 618
