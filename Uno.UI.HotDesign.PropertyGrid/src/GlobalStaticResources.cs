/*
 * Builds the resource dictionary behind this assembly's Themes/Generic.xaml and registers it. The
 * dictionary holds named and type-keyed styles, data templates, template selectors and converters
 * for the property grid controls. The static constructor sets the shared parse context and then
 * calls Initialize, which walks twelve other GlobalStaticResources classes in three passes and a
 * fixed order. A nested singleton owns the one dictionary and builds it the first time it is asked
 * for. Most entries are initializers that call the singleton's Get_ methods, and each type-keyed
 * style takes its setters through BasedOn from a named style. RegisterDefaultStyles hands the
 * singleton to Style for seven control types, and RegisterResourceDictionariesBySource maps a URI
 * to the same dictionary.
 */
using Uno.UI.Helpers.Xaml;

namespace Uno.UI.HotDesign.PropertyGrid
{
	/// <summary>
	/// Entry point for the assembly's XAML resources. Every member is static, and all state lives
	/// in the three guard flags, the parse context and the nested singleton. The attributes hide
	/// the class from editor completion and silence the trimming warnings IL2026 and IL2111 for the
	/// whole type. Keeping the types alive under trimming is left to the __PreserveProperties
	/// wrappers.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
	[global::System.CodeDom.Compiler.GeneratedCode("Uno.UI.SourceGenerators.XamlGenerator.XamlCodeGeneration", "6.6")]
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class GlobalStaticResources
	{
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private const string __baseUri_prefix_Generic_369d5e4c5bcef47f567302f4e58d4013 = "ms-appx:///Uno.UI.HotDesign.PropertyGrid/";
		/// <summary>
		/// RegisterResourceDictionariesBySource registers the dictionary under this ms-appx URI,
		/// which includes the assembly folder, together with the assembly parse context.
		/// RegisterResourceDictionariesBySourceLocal maps two other URIs to the same dictionary
		/// object.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private const string __baseUri_Generic_369d5e4c5bcef47f567302f4e58d4013 = "ms-appx:///Uno.UI.HotDesign.PropertyGrid/Themes/Generic.xaml";
		/// <summary>
		/// Guards Initialize. After the first call, later calls skip the whole dependency chain. It
		/// is set before the chain runs, so a call that re-enters Initialize while the chain is
		/// running returns at once instead of looping.
		/// </summary>
		private static bool _initialized;
		/// <summary>
		/// Guards RegisterDefaultStyles in the same way, so the seven default-style registrations
		/// happen on the first call and later calls do nothing.
		/// </summary>
		private static bool _stylesRegistered;
		/// <summary>
		/// Guards RegisterResourceDictionariesBySource, so the ms-appx base URI is registered on
		/// the first call and later calls do nothing.
		/// </summary>
		private static bool _dictionariesRegistered;
		/// <summary>
		/// Static route to the shared dictionary. It fetches the singleton through Instance,
		/// creating it if needed, and calls GetResourceDictionary, which returns the lazily built
		/// dictionary. All three URI registration delegates in this class return this property, so
		/// every registered URI leads to the same dictionary object.
		/// </summary>
		internal static global::Microsoft.UI.Xaml.ResourceDictionary Generic_369d5e4c5bcef47f567302f4e58d4013_ResourceDictionary => Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.ResourceDictionarySingleton__Generic_369d5e4c5bcef47f567302f4e58d4013.Instance.GetResourceDictionary();
		/// <summary>
		/// Parse context that carries this assembly's name. It has no setter, so it can only be
		/// assigned in the static constructor. The singleton copies the reference when it is
		/// created, and every ResolveResourceStatic, ApplyResource and alias lookup in the
		/// dictionary passes that copy.
		/// </summary>
		internal static global::Uno.UI.Xaml.XamlParseContext __ParseContext_
		{
			get;
		}

		/// <summary>
		/// Returns its argument unchanged and does no work at run time. The
		/// DynamicallyAccessedMembers annotation on T tells the .NET trimmer to keep the public
		/// properties of every type passed in. That is why each style, setter, template, resource
		/// dictionary and converter built below is wrapped in it. Removing a wrapper changes no
		/// behaviour in an untrimmed build, but a trimmed build may then drop public properties of
		/// that type.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		internal static T __PreserveProperties<[global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMembers(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties)] T>(T value) => value;

		/// <summary>
		/// Runs before the first use of any static member of this class. The parse context is
		/// assigned first, so the singleton, which copies it in its constructor, gets the new
		/// context object rather than null. Initialize then runs, so merely touching this class
		/// sets up all the listed dependencies. This class's own style and URI registrations are
		/// not run here.
		/// </summary>
		static GlobalStaticResources()
		{
			__ParseContext_ = new global::Uno.UI.Xaml.XamlParseContext{AssemblyName = "Uno.UI.HotDesign.PropertyGrid"};
			Initialize();
		}

		/// <summary>
		/// Makes three passes over the same twelve dependency classes: first each Initialize, then
		/// each RegisterDefaultStyles, then each RegisterResourceDictionariesBySource. Each pass
		/// finishes for all twelve before the next begins. So every dependency is initialized
		/// before any of them registers styles, and all of their styles are registered before any
		/// of their dictionaries is mapped by URI. This class's own RegisterDefaultStyles and
		/// RegisterResourceDictionariesBySource are separate public methods and are not called
		/// here.
		/// </summary>
		public static void Initialize()
		{
			if (!_initialized)
			{
				// Set before any dependency is called. If a dependency's setup reaches this
				// Initialize again, it sees true and returns instead of starting a second chain.
				_initialized = true;
				// First pass: initialize each dependency. The same twelve classes appear in the
				// same order in the two later passes, so adding a dependency means adding it to
				// all three lists.
				global::SkiaSharp.Views.Windows.GlobalStaticResources.Initialize();
				global::Uno.Themes.WinUI.GlobalStaticResources.Initialize();
				global::Uno.Toolkit.UI.GlobalStaticResources.Initialize();
				global::Uno.UI.GlobalStaticResources.Initialize();
				global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.Initialize();
				global::Uno.UI.HotDesign.CommunityToolkit.GlobalStaticResources.Initialize();
				global::Uno.UI.HotDesign.MessageRouting.GlobalStaticResources.Initialize();
				global::Uno.UI.HotDesign.Xaml.Interactions.GlobalStaticResources.Initialize();
				global::Uno.UI.HotDesign.Xaml.Interactivity.GlobalStaticResources.Initialize();
				global::Uno.UI.Lottie.GlobalStaticResources.Initialize();
				global::Uno.UI.RemoteControl.GlobalStaticResources.Initialize();
				global::Uno.UI.Toolkit.GlobalStaticResources.Initialize();
				// Second pass: register each dependency's default styles, in the same order as the
				// first pass. No dependency is asked for styles until all twelve have been
				// initialized.
				global::SkiaSharp.Views.Windows.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.Themes.WinUI.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.Toolkit.UI.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.UI.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.UI.HotDesign.CommunityToolkit.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.UI.HotDesign.MessageRouting.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.UI.HotDesign.Xaml.Interactions.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.UI.HotDesign.Xaml.Interactivity.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.UI.Lottie.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.UI.RemoteControl.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.UI.Toolkit.GlobalStaticResources.RegisterDefaultStyles();
				// Third pass: register each dependency's dictionaries by source URI, again in the
				// same order. It runs after every dependency has registered its default styles.
				global::SkiaSharp.Views.Windows.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.Themes.WinUI.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.Toolkit.UI.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.UI.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.UI.HotDesign.CommunityToolkit.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.UI.HotDesign.MessageRouting.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.UI.HotDesign.Xaml.Interactions.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.UI.HotDesign.Xaml.Interactivity.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.UI.Lottie.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.UI.RemoteControl.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.UI.Toolkit.GlobalStaticResources.RegisterResourceDictionariesBySource();
			}
		}

		/// <summary>
		/// Registers default styles for this assembly's seven control types on the first call only.
		/// The flag is set before the work, so if the registration throws, later calls will not try
		/// again.
		/// </summary>
		public static void RegisterDefaultStyles()
		{
			if (!_stylesRegistered)
			{
				_stylesRegistered = true;
				// Forwards to the private helper, which reaches the nested singleton and creates
				// it if it does not exist yet.
				RegisterDefaultStyles_Generic_369d5e4c5bcef47f567302f4e58d4013();
			}
		}

		/// <summary>
		/// Maps the ms-appx base URI to this assembly's dictionary, with the assembly parse
		/// context, on the first call only. As with styles, the flag is set before the call, so a
		/// failure is not retried by later calls.
		/// </summary>
		public static void RegisterResourceDictionariesBySource()
		{
			if (!_dictionariesRegistered)
			{
				_dictionariesRegistered = true;
				// The delegate returns the static dictionary property instead of a prebuilt
				// dictionary. Registering therefore does not build the dictionary itself: it is
				// built when the delegate is first invoked or when anything else first reads the
				// property.
				global::Uno.UI.ResourceResolver.RegisterResourceDictionaryBySource(__baseUri_Generic_369d5e4c5bcef47f567302f4e58d4013, __ParseContext_, () => { return Generic_369d5e4c5bcef47f567302f4e58d4013_ResourceDictionary;});
			}
		}

		/// <summary>
		/// Maps two more URIs to the same dictionary, both with a null parse context. One is the
		/// ms-resource URI that the singleton also assigns as the dictionary's Source; the other is
		/// an ms-appx URI without the assembly folder. This method has no guard flag, so each call
		/// repeats both registrations. The first call passes one extra trailing null argument that
		/// the second does not.
		/// </summary>
		internal static void RegisterResourceDictionariesBySourceLocal()
		{
			global::Uno.UI.ResourceResolver.RegisterResourceDictionaryBySource("ms-resource:///Files/Themes/Generic.xaml", null, () => { return Generic_369d5e4c5bcef47f567302f4e58d4013_ResourceDictionary;}, null);
			global::Uno.UI.ResourceResolver.RegisterResourceDictionaryBySource("ms-appx:///Themes/Generic.xaml", null, () => { return Generic_369d5e4c5bcef47f567302f4e58d4013_ResourceDictionary;});
		}

		/// <summary>
		/// Private forwarder used by RegisterDefaultStyles. It calls the singleton's static method,
		/// which casts Instance to the concrete class to run the instance-level registration.
		/// </summary>
		private static void RegisterDefaultStyles_Generic_369d5e4c5bcef47f567302f4e58d4013()
		{
			Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.ResourceDictionarySingleton__Generic_369d5e4c5bcef47f567302f4e58d4013.RegisterDefaultStyles_Generic_369d5e4c5bcef47f567302f4e58d4013();
		}

		/// <summary>
		/// Singleton that owns the dictionary and implements IXamlResourceDictionaryProvider. The
		/// same object is handed to Style.RegisterDefaultStyleForType and to every
		/// WeakResourceInitializer. The resource factories are instance methods, so they can read
		/// its parse context.
		/// </summary>
		internal sealed class ResourceDictionarySingleton__Generic_369d5e4c5bcef47f567302f4e58d4013 : global::Uno.UI.IXamlResourceDictionaryProvider
		{
			/// <summary>
			/// Holds the single instance, typed as the interface. GetParseContext and
			/// RegisterDefaultStyles_Generic_369d5e4c5bcef47f567302f4e58d4013 cast it back to this
			/// class. Those casts hold because Instance only ever stores an object of this class.
			/// </summary>
			private static global::Uno.UI.IXamlResourceDictionaryProvider __that;
			/// <summary>
			/// Copy of the outer class's parse context, taken in the constructor. Every Get_ method
			/// and XamlApply lambda passes it to its resource lookups, so all of them resolve keys
			/// in the context of this assembly.
			/// </summary>
			private readonly global::Uno.UI.Xaml.XamlParseContext __ParseContext_;
			/// <summary>
			/// Backing field for the built dictionary. It stays null until the property below is
			/// first read, and is then reused for the life of the singleton.
			/// </summary>
			private global::Microsoft.UI.Xaml.ResourceDictionary _Generic_369d5e4c5bcef47f567302f4e58d4013_ResourceDictionary;

			internal static global::Uno.UI.IXamlResourceDictionaryProvider Instance
			{
				get
				{
					// Creates the instance on first access and returns the same object afterwards.
					// Creating it only copies the parse context and does not build the dictionary,
					// so touching Instance is cheap.
					if (__that is null)
					{
						__that = new Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.ResourceDictionarySingleton__Generic_369d5e4c5bcef47f567302f4e58d4013();
					}
					return __that;
				}
			}
			/// <summary>
			/// Returns the singleton's parse context through Instance, creating the singleton first
			/// if it does not exist yet.
			/// </summary>
			internal static global::Uno.UI.Xaml.XamlParseContext GetParseContext() => ((Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.ResourceDictionarySingleton__Generic_369d5e4c5bcef47f567302f4e58d4013)Instance).__ParseContext_;
			/// <summary>
			/// Copies the outer parse context. Reading that outer static property runs the outer
			/// static constructor first if it has not run yet, and that constructor assigns the
			/// context before doing anything else.
			/// </summary>
			public ResourceDictionarySingleton__Generic_369d5e4c5bcef47f567302f4e58d4013()
			{
				__ParseContext_ = global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__ParseContext_;
			}
			/// <summary>
			/// Factory for the ButtonDataTemplate entry. It makes a DataTemplate owned by the given
			/// resource owner, whose content comes from Build_ResDicΞ1_DatTem. The template is
			/// wrapped in __PreserveProperties like every other built value.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_2(object __ResourceOwner_1) => global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ1_DatTem));
			/// <summary>
			/// Builds CollectionEditorDefaultStyle: a Style targeting CollectionEditor with one
			/// setter, which assigns the Template property a ControlTemplate built by
			/// Build_ResDicΞ2_StyΞ0_Set_ValΞ0_ConTem. The style, the setter and the template are
			/// each wrapped in __PreserveProperties.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_3(object __ResourceOwner_1) => global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Style(){TargetType = typeof(global::Uno.UI.HotDesign.PropertyGrid.CollectionEditor), Setters = {global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter{Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty, Value = global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ2_StyΞ0_Set_ValΞ0_ConTem))})}});
			/// <summary>
			/// Builds the style keyed by the CollectionEditor type. It is an empty Style whose
			/// BasedOn is looked up by the string CollectionEditorDefaultStyle, so it takes its
			/// template setter from the style built by Get_3. The string must stay equal to the
			/// named key in the dictionary.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_4(object __ResourceOwner_1) => global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Style(){TargetType = typeof(global::Uno.UI.HotDesign.PropertyGrid.CollectionEditor)}.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(new global::Uno.UI.HotDesign.PropertyGrid.Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler1((__p1) =>
			{
				// The result is cast to Style, so the key must name a Style. In this dictionary it
				// names the one from Get_3.
				__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("CollectionEditorDefaultStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
			}
			)));
			/// <summary>
			/// Builds IdentityPropertiesDefaultStyle. It sets corner radius 7 on all four corners,
			/// the background from SolidBackgroundFillColorTertiaryBrush, the border brush from
			/// HD_BorderStrokeSolidBrush, a border thickness of 1 on every side, and a template
			/// from Build_ResDicΞ4_StyΞ4_Set_ValΞ0_ConTem. Each brush setter passes its key to
			/// ApplyThemeResourceUpdateValues, and its handler then assigns Value from a static
			/// lookup of the same key. Both copies of a key string must be changed together.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_5(object __ResourceOwner_1) => global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Style(){TargetType = typeof(global::Uno.UI.HotDesign.PropertyGrid.IdentityProperties), Setters = {global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.Controls.Control.CornerRadiusProperty, Value = new global::Microsoft.UI.Xaml.CornerRadius(7D), }), global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty}.ApplyThemeResourceUpdateValues("SolidBackgroundFillColorTertiaryBrush", __ParseContext_, true, false).Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(new global::Uno.UI.HotDesign.PropertyGrid.Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler0((__p1) =>
			{
				// Value is looked up as object, so no cast is applied: whatever the key resolves
				// to is stored as the background setter's value.
				__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("SolidBackgroundFillColorTertiaryBrush", typeof(object), __ParseContext_);
			}
			)))), global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.Controls.Control.BorderBrushProperty}.ApplyThemeResourceUpdateValues("HD_BorderStrokeSolidBrush", __ParseContext_, true, false).Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(new global::Uno.UI.HotDesign.PropertyGrid.Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler0((__p1) =>
			{
				// Same pattern for the border brush. The key HD_BorderStrokeSolidBrush appears
				// twice in this setter, and both copies must stay equal.
				__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_BorderStrokeSolidBrush", typeof(object), __ParseContext_);
			}
			))), global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.Controls.Control.BorderThicknessProperty, Value = new global::Microsoft.UI.Xaml.Thickness(1D), }), global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter{Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty, Value = global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ4_StyΞ4_Set_ValΞ0_ConTem))})}});
			/// <summary>
			/// Builds the style keyed by the IdentityProperties type: an empty Style that inherits
			/// every setter of IdentityPropertiesDefaultStyle (Get_5) through BasedOn.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_6(object __ResourceOwner_1) => global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Style(){TargetType = typeof(global::Uno.UI.HotDesign.PropertyGrid.IdentityProperties)}.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(new global::Uno.UI.HotDesign.PropertyGrid.Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler1((__p1) =>
			{
				__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("IdentityPropertiesDefaultStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
			}
			)));
			/// <summary>
			/// Builds PreviewPropertiesDefaultStyle. Its background is a new transparent
			/// SolidColorBrush given directly rather than looked up by key, so this setter does not
			/// change with any resource. The template comes from
			/// Build_ResDicΞ6_StyΞ1_Set_ValΞ0_ConTem.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_7(object __ResourceOwner_1) => global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Style(){TargetType = typeof(global::Uno.UI.HotDesign.PropertyGrid.PreviewProperties), Setters = {global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, Value = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent), }), global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter{Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty, Value = global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ6_StyΞ1_Set_ValΞ0_ConTem))})}});
			/// <summary>
			/// Builds the style keyed by the PreviewProperties type, which inherits from
			/// PreviewPropertiesDefaultStyle (Get_7) by key.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_8(object __ResourceOwner_1) => global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Style(){TargetType = typeof(global::Uno.UI.HotDesign.PropertyGrid.PreviewProperties)}.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(new global::Uno.UI.HotDesign.PropertyGrid.Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler1((__p1) =>
			{
				__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("PreviewPropertiesDefaultStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
			}
			)));
			/// <summary>
			/// Builds PropertySearchBarDefaultStyle, which has only a template setter, built by
			/// Build_ResDicΞ8_StyΞ0_Set_ValΞ0_ConTem.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_9(object __ResourceOwner_1) => global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Style(){TargetType = typeof(global::Uno.UI.HotDesign.PropertyGrid.PropertySearchBar), Setters = {global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter{Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty, Value = global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ8_StyΞ0_Set_ValΞ0_ConTem))})}});
			/// <summary>
			/// Builds the style keyed by the PropertySearchBar type, which inherits from
			/// PropertySearchBarDefaultStyle (Get_9) by key.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_10(object __ResourceOwner_1) => global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Style(){TargetType = typeof(global::Uno.UI.HotDesign.PropertyGrid.PropertySearchBar)}.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(new global::Uno.UI.HotDesign.PropertyGrid.Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler1((__p1) =>
			{
				__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("PropertySearchBarDefaultStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
			}
			)));
			/// <summary>
			/// Builds SelectionBreadcrumbDefaultStyle: a fixed Height of 20 plus a template from
			/// Build_ResDicΞ10_StyΞ1_Set_ValΞ0_ConTem. The height is written as the double 20D to
			/// match the double type of FrameworkElement.Height.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_11(object __ResourceOwner_1) => global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Style(){TargetType = typeof(global::Uno.UI.HotDesign.PropertyGrid.SelectionBreadcrumb), Setters = {global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.FrameworkElement.HeightProperty, Value = 20D}), global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter{Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty, Value = global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ10_StyΞ1_Set_ValΞ0_ConTem))})}});
			/// <summary>
			/// Builds the style keyed by the SelectionBreadcrumb type, which inherits from
			/// SelectionBreadcrumbDefaultStyle (Get_11) by key.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_12(object __ResourceOwner_1) => global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Style(){TargetType = typeof(global::Uno.UI.HotDesign.PropertyGrid.SelectionBreadcrumb)}.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(new global::Uno.UI.HotDesign.PropertyGrid.Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler1((__p1) =>
			{
				__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("SelectionBreadcrumbDefaultStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
			}
			)));
			/// <summary>
			/// Builds NewPropertyCategoryTemplate from Build_ResDicΞ12_DatTem. Get_15 looks it up
			/// by this key to fill the selector's PropertyCategoryTemplate.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_13(object __ResourceOwner_1) => global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ12_DatTem));
			/// <summary>
			/// Builds PropertySubHeaderTemplate from Build_ResDicΞ13_DatTem. Get_15 assigns it to
			/// the selector's PropertySubHeaderTemplate.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_14(object __ResourceOwner_1) => global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ13_DatTem));
			/// <summary>
			/// Builds the PropertyGridTemplateSelector entry: a new selector whose three templates
			/// are each found by key and cast to DataTemplate. PropertyCategoryTemplate gets
			/// NewPropertyCategoryTemplate (Get_13), PropertySubHeaderTemplate gets
			/// PropertySubHeaderTemplate (Get_14), and PropertyTemplate gets
			/// NewPropertyCellTemplate (Get_44). Each key must name a DataTemplate, and all three
			/// do in this dictionary.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_15(object __ResourceOwner_1) => global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Uno.UI.HotDesign.PropertyGrid.PropertyGridTemplateSelector().Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(new global::Uno.UI.HotDesign.PropertyGrid.Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler2((__p1) =>
			{
				__p1.PropertyCategoryTemplate = (global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("NewPropertyCategoryTemplate", typeof(global::Microsoft.UI.Xaml.DataTemplate), __ParseContext_);
				__p1.PropertySubHeaderTemplate = (global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("PropertySubHeaderTemplate", typeof(global::Microsoft.UI.Xaml.DataTemplate), __ParseContext_);
				// The key here does not match the property name: PropertyTemplate receives
				// NewPropertyCellTemplate, the DataTemplate built by Get_44 near the end of the
				// dictionary.
				__p1.PropertyTemplate = (global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("NewPropertyCellTemplate", typeof(global::Microsoft.UI.Xaml.DataTemplate), __ParseContext_);
			}
			)));
			/// <summary>
			/// Builds SelectionPropertiesDefaultStyle with the same settings as
			/// IdentityPropertiesDefaultStyle. These are corner radius 7, the
			/// SolidBackgroundFillColorTertiaryBrush background, the HD_BorderStrokeSolidBrush
			/// border and a border thickness of 1. Only the template differs, built by
			/// Build_ResDicΞ15_StyΞ4_Set_ValΞ0_ConTem. A change to the shared look has to be made
			/// in both styles.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_16(object __ResourceOwner_1) => global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Style(){TargetType = typeof(global::Uno.UI.HotDesign.PropertyGrid.SelectionProperties), Setters = {global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.Controls.Control.CornerRadiusProperty, Value = new global::Microsoft.UI.Xaml.CornerRadius(7D), }), global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty}.ApplyThemeResourceUpdateValues("SolidBackgroundFillColorTertiaryBrush", __ParseContext_, true, false).Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(new global::Uno.UI.HotDesign.PropertyGrid.Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler0((__p1) =>
			{
				// Initial background value, found by the same key that was passed to
				// ApplyThemeResourceUpdateValues just above.
				__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("SolidBackgroundFillColorTertiaryBrush", typeof(object), __ParseContext_);
			}
			)))), global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.Controls.Control.BorderBrushProperty}.ApplyThemeResourceUpdateValues("HD_BorderStrokeSolidBrush", __ParseContext_, true, false).Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(new global::Uno.UI.HotDesign.PropertyGrid.Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler0((__p1) =>
			{
				// Initial border brush value, found by the key that was passed to
				// ApplyThemeResourceUpdateValues for this setter.
				__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_BorderStrokeSolidBrush", typeof(object), __ParseContext_);
			}
			))), global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.Controls.Control.BorderThicknessProperty, Value = new global::Microsoft.UI.Xaml.Thickness(1D), }), global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter{Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty, Value = global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ15_StyΞ4_Set_ValΞ0_ConTem))})}});
			/// <summary>
			/// Builds the style keyed by the SelectionProperties type, which inherits from
			/// SelectionPropertiesDefaultStyle (Get_16) by key.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_17(object __ResourceOwner_1) => global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Style(){TargetType = typeof(global::Uno.UI.HotDesign.PropertyGrid.SelectionProperties)}.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(new global::Uno.UI.HotDesign.PropertyGrid.Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler1((__p1) =>
			{
				__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("SelectionPropertiesDefaultStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
			}
			)));
			/// <summary>
			/// Builds a PropertyIsActiveConverter and stores it under
			/// PropertyIsActiveBorderBrushConverter, a key that differs from its type name. Its two
			/// brush dependency properties are filled through ApplyResource with
			/// isThemeResourceExtension set to true, instead of by direct assignment.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_19(object __ResourceOwner_1) => global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Uno.UI.HotDesign.PropertyGrid.Converters.PropertyIsActiveConverter().Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(new global::Uno.UI.HotDesign.PropertyGrid.Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler3((__p1) =>
			{
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Uno.UI.HotDesign.PropertyGrid.Converters.PropertyIsActiveConverter.ActiveBrushProperty, "ControlStrokeColorDefaultBrush", isThemeResourceExtension: true, isHotReloadSupported: false, __ParseContext_);
				// InactiveBrush uses the same key as ActiveBrush, ControlStrokeColorDefaultBrush,
				// so with these settings both properties receive the brush that key resolves to.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Uno.UI.HotDesign.PropertyGrid.Converters.PropertyIsActiveConverter.InactiveBrushProperty, "ControlStrokeColorDefaultBrush", isThemeResourceExtension: true, isHotReloadSupported: false, __ParseContext_);
			}
			)));
			/// <summary>
			/// Get_23 through Get_38 each wrap one builder in a DataTemplate. They are the editor
			/// templates that the two GridCellDataTemplateSelector entries, Get_39 and Get_40, look
			/// up by key. This one is BoolEditorTemplate, built by Build_ResDicΞ22_DatTem and used
			/// by both selectors.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_23(object __ResourceOwner_1) => global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ22_DatTem));
			/// <summary>
			/// InlineCornerRadiusEditorTemplate, used only by the inline selector (Get_39) for
			/// CornerRadiusEditorTemplate.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_24(object __ResourceOwner_1) => global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ23_DatTem));
			/// <summary>
			/// AdvancedCornerRadiusEditorTemplate, used only by the advanced selector (Get_40) for
			/// CornerRadiusEditorTemplate.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_25(object __ResourceOwner_1) => global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ24_DatTem));
			/// <summary>
			/// ComplexTypeEditorTemplate, assigned to ComplexTypeEditorTemplate in both selectors.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_26(object __ResourceOwner_1) => global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ25_DatTem));
			/// <summary>
			/// TemplateEditorTemplate, assigned to TemplateEditorTemplate in both selectors.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_27(object __ResourceOwner_1) => global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ26_DatTem));
			/// <summary>
			/// TextEditorTemplate, assigned to TextEditorTemplate in both selectors.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_28(object __ResourceOwner_1) => global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ27_DatTem));
			/// <summary>
			/// EnumEditorTemplate, assigned to EnumEditorTemplate in both selectors.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_29(object __ResourceOwner_1) => global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ28_DatTem));
			/// <summary>
			/// EnumImagesEditorTemplate, assigned to EnumImagesEditorTemplate in both selectors.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_30(object __ResourceOwner_1) => global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ29_DatTem));
			/// <summary>
			/// InlineGridDefinitionsEditorTemplate, used only by the inline selector for
			/// GridDefinitionsEditorTemplate.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_31(object __ResourceOwner_1) => global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ30_DatTem));
			/// <summary>
			/// AdvancedGridDefinitionsEditorTemplate, used only by the advanced selector for
			/// GridDefinitionsEditorTemplate.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_32(object __ResourceOwner_1) => global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ31_DatTem));
			/// <summary>
			/// NumberEditorTemplate, assigned to NumberEditorTemplate in both selectors.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_33(object __ResourceOwner_1) => global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ32_DatTem));
			/// <summary>
			/// NoEditorTemplate, assigned to NoEditorTemplate in both selectors.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_34(object __ResourceOwner_1) => global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ33_DatTem));
			/// <summary>
			/// BrushSelectionEditorTemplate. Both selectors assign it to BrushEditorTemplate, a
			/// property whose name differs from the key.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_35(object __ResourceOwner_1) => global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ34_DatTem));
			/// <summary>
			/// SelectionEditorTemplate. Each selector assigns this one key to four properties:
			/// FileEditorTemplate, FontWeightEditorTemplate, FontFamilyEditorTemplate and
			/// StyleEditorTemplate. A change here affects all four editors in both selectors.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_36(object __ResourceOwner_1) => global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ35_DatTem));
			/// <summary>
			/// InlineThicknessEditorTemplate, used only by the inline selector for
			/// ThicknessEditorTemplate.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_37(object __ResourceOwner_1) => global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ36_DatTem));
			/// <summary>
			/// AdvancedThicknessEditorTemplate, used only by the advanced selector for
			/// ThicknessEditorTemplate.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_38(object __ResourceOwner_1) => global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ37_DatTem));
			/// <summary>
			/// Builds InlineGridCellDataTemplateSelector: a GridCellDataTemplateSelector whose
			/// sixteen template properties are each filled by a keyed lookup cast to DataTemplate.
			/// Thirteen of the sixteen use the same keys as Get_40. Only ThicknessEditorTemplate,
			/// CornerRadiusEditorTemplate and GridDefinitionsEditorTemplate point to the Inline
			/// templates here and to the Advanced templates there.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_39(object __ResourceOwner_1) => global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Uno.UI.HotDesign.PropertyGrid.GridCellDataTemplateSelector().Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(new global::Uno.UI.HotDesign.PropertyGrid.Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler4((__p1) =>
			{
				__p1.NoEditorTemplate = (global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("NoEditorTemplate", typeof(global::Microsoft.UI.Xaml.DataTemplate), __ParseContext_);
				__p1.ComplexTypeEditorTemplate = (global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ComplexTypeEditorTemplate", typeof(global::Microsoft.UI.Xaml.DataTemplate), __ParseContext_);
				__p1.TextEditorTemplate = (global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TextEditorTemplate", typeof(global::Microsoft.UI.Xaml.DataTemplate), __ParseContext_);
				__p1.BoolEditorTemplate = (global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("BoolEditorTemplate", typeof(global::Microsoft.UI.Xaml.DataTemplate), __ParseContext_);
				__p1.NumberEditorTemplate = (global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("NumberEditorTemplate", typeof(global::Microsoft.UI.Xaml.DataTemplate), __ParseContext_);
				__p1.EnumEditorTemplate = (global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("EnumEditorTemplate", typeof(global::Microsoft.UI.Xaml.DataTemplate), __ParseContext_);
				__p1.EnumImagesEditorTemplate = (global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("EnumImagesEditorTemplate", typeof(global::Microsoft.UI.Xaml.DataTemplate), __ParseContext_);
				// Inline variant. The advanced selector gives this same property
				// AdvancedThicknessEditorTemplate.
				__p1.ThicknessEditorTemplate = (global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("InlineThicknessEditorTemplate", typeof(global::Microsoft.UI.Xaml.DataTemplate), __ParseContext_);
				// Inline variant. The advanced selector uses AdvancedCornerRadiusEditorTemplate
				// here.
				__p1.CornerRadiusEditorTemplate = (global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("InlineCornerRadiusEditorTemplate", typeof(global::Microsoft.UI.Xaml.DataTemplate), __ParseContext_);
				__p1.TemplateEditorTemplate = (global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TemplateEditorTemplate", typeof(global::Microsoft.UI.Xaml.DataTemplate), __ParseContext_);
				// The brush editor is found under BrushSelectionEditorTemplate, not under a key
				// named after the property.
				__p1.BrushEditorTemplate = (global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("BrushSelectionEditorTemplate", typeof(global::Microsoft.UI.Xaml.DataTemplate), __ParseContext_);
				// This line and the next three resolve the same key, SelectionEditorTemplate.
				// File, font weight, font family and style editors therefore all get one template
				// entry.
				__p1.FileEditorTemplate = (global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("SelectionEditorTemplate", typeof(global::Microsoft.UI.Xaml.DataTemplate), __ParseContext_);
				__p1.FontWeightEditorTemplate = (global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("SelectionEditorTemplate", typeof(global::Microsoft.UI.Xaml.DataTemplate), __ParseContext_);
				__p1.FontFamilyEditorTemplate = (global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("SelectionEditorTemplate", typeof(global::Microsoft.UI.Xaml.DataTemplate), __ParseContext_);
				__p1.StyleEditorTemplate = (global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("SelectionEditorTemplate", typeof(global::Microsoft.UI.Xaml.DataTemplate), __ParseContext_);
				// Inline grid definitions editor. This is the third and last property that differs
				// from the advanced selector.
				__p1.GridDefinitionsEditorTemplate = (global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("InlineGridDefinitionsEditorTemplate", typeof(global::Microsoft.UI.Xaml.DataTemplate), __ParseContext_);
			}
			)));
			/// <summary>
			/// Builds AdvancedGridCellDataTemplateSelector. It is the counterpart of Get_39 and
			/// uses the Advanced thickness, corner radius and grid definitions editors instead of
			/// the Inline ones. A template property added to one selector has to be added to the
			/// other as well, or only one of the two will have it.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_40(object __ResourceOwner_1) => global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Uno.UI.HotDesign.PropertyGrid.GridCellDataTemplateSelector().Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(new global::Uno.UI.HotDesign.PropertyGrid.Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler4((__p1) =>
			{
				__p1.NoEditorTemplate = (global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("NoEditorTemplate", typeof(global::Microsoft.UI.Xaml.DataTemplate), __ParseContext_);
				__p1.ComplexTypeEditorTemplate = (global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ComplexTypeEditorTemplate", typeof(global::Microsoft.UI.Xaml.DataTemplate), __ParseContext_);
				__p1.TextEditorTemplate = (global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TextEditorTemplate", typeof(global::Microsoft.UI.Xaml.DataTemplate), __ParseContext_);
				__p1.BoolEditorTemplate = (global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("BoolEditorTemplate", typeof(global::Microsoft.UI.Xaml.DataTemplate), __ParseContext_);
				__p1.NumberEditorTemplate = (global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("NumberEditorTemplate", typeof(global::Microsoft.UI.Xaml.DataTemplate), __ParseContext_);
				__p1.EnumEditorTemplate = (global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("EnumEditorTemplate", typeof(global::Microsoft.UI.Xaml.DataTemplate), __ParseContext_);
				__p1.EnumImagesEditorTemplate = (global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("EnumImagesEditorTemplate", typeof(global::Microsoft.UI.Xaml.DataTemplate), __ParseContext_);
				// Advanced thickness editor, where the inline selector has
				// InlineThicknessEditorTemplate.
				__p1.ThicknessEditorTemplate = (global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("AdvancedThicknessEditorTemplate", typeof(global::Microsoft.UI.Xaml.DataTemplate), __ParseContext_);
				// Advanced corner radius editor, where the inline selector has
				// InlineCornerRadiusEditorTemplate.
				__p1.CornerRadiusEditorTemplate = (global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("AdvancedCornerRadiusEditorTemplate", typeof(global::Microsoft.UI.Xaml.DataTemplate), __ParseContext_);
				__p1.TemplateEditorTemplate = (global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TemplateEditorTemplate", typeof(global::Microsoft.UI.Xaml.DataTemplate), __ParseContext_);
				__p1.BrushEditorTemplate = (global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("BrushSelectionEditorTemplate", typeof(global::Microsoft.UI.Xaml.DataTemplate), __ParseContext_);
				__p1.FileEditorTemplate = (global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("SelectionEditorTemplate", typeof(global::Microsoft.UI.Xaml.DataTemplate), __ParseContext_);
				__p1.FontWeightEditorTemplate = (global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("SelectionEditorTemplate", typeof(global::Microsoft.UI.Xaml.DataTemplate), __ParseContext_);
				__p1.FontFamilyEditorTemplate = (global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("SelectionEditorTemplate", typeof(global::Microsoft.UI.Xaml.DataTemplate), __ParseContext_);
				__p1.StyleEditorTemplate = (global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("SelectionEditorTemplate", typeof(global::Microsoft.UI.Xaml.DataTemplate), __ParseContext_);
				// Advanced grid definitions editor, where the inline selector has
				// InlineGridDefinitionsEditorTemplate.
				__p1.GridDefinitionsEditorTemplate = (global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("AdvancedGridDefinitionsEditorTemplate", typeof(global::Microsoft.UI.Xaml.DataTemplate), __ParseContext_);
			}
			)));
			/// <summary>
			/// Builds PropertyGridExpander, a style for Expander with corner radius 0. It attaches
			/// a nested ResourceDictionary through the Uno.Toolkit
			/// ResourceExtensions.ResourcesProperty. That dictionary has Light and Dark theme
			/// dictionaries with identical contents: ExpanderHeaderBackground is an alias of
			/// SubtleFillColorTransparentBrush, and ExpanderHeaderBorderThickness is Thickness(0,
			/// 1, 0, 0). In left, top, right, bottom order, that means a 1-unit line on the top
			/// edge only.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_41(object __ResourceOwner_1) => global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Style(){TargetType = typeof(global::Microsoft.UI.Xaml.Controls.Expander), Setters = {global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.Controls.Control.CornerRadiusProperty, Value = new global::Microsoft.UI.Xaml.CornerRadius(0D), }), global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter(){Property = global::Uno.Toolkit.UI.ResourceExtensions.ResourcesProperty, Value = global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.ResourceDictionary(){IsParsing = true, ThemeDictionaries = 
			{
				["Light"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, __ResourceOwner_2 => new global::Microsoft.UI.Xaml.ResourceDictionary(){["ExpanderHeaderBackground"] = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SubtleFillColorTransparentBrush", __ParseContext_), ["ExpanderHeaderBorderThickness"] = global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(0D, 1D, 0D, 0D))}),
				["Dark"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, __ResourceOwner_2 => new global::Microsoft.UI.Xaml.ResourceDictionary(){["ExpanderHeaderBackground"] = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveStaticResourceAlias("SubtleFillColorTransparentBrush", __ParseContext_), ["ExpanderHeaderBorderThickness"] = global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(0D, 1D, 0D, 0D))})
			}}.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(new global::Uno.UI.HotDesign.PropertyGrid.Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler5((__p1) =>
			{
				// Completes the nested dictionary after its object initializer has set IsParsing
				// and both theme dictionaries. This is the same IsParsing then CreationComplete
				// sequence the outer dictionary follows.
				__p1.CreationComplete();
			}
			))))})}}.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(new global::Uno.UI.HotDesign.PropertyGrid.Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler1((__p1) =>
			{
				// BasedOn looks up HD_DefaultExpanderStyle, which is not one of this dictionary's
				// keys, so it has to be found elsewhere through this assembly's parse context.
				__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_DefaultExpanderStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
			}
			)));
			/// <summary>
			/// Builds PropertyGridDefaultStyle for PropertyGridView. It sets
			/// BaseToolWindowControl.OverlayBrushProperty from HD_AltSmokeFillBrush, using the same
			/// key-then-lookup pattern as the other brush setters, and sets a template from
			/// Build_ResDicΞ41_StyΞ1_Set_ValΞ0_ConTem.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_42(object __ResourceOwner_1) => global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Style(){TargetType = typeof(global::Uno.UI.HotDesign.PropertyGrid.PropertyGridView), Setters = {global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter(){Property = BaseToolWindowControl.OverlayBrushProperty}.ApplyThemeResourceUpdateValues("HD_AltSmokeFillBrush", __ParseContext_, true, false).Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(new global::Uno.UI.HotDesign.PropertyGrid.Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler0((__p1) =>
			{
				// Initial overlay brush, found by the key that was passed to
				// ApplyThemeResourceUpdateValues just above.
				__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_AltSmokeFillBrush", typeof(object), __ParseContext_);
			}
			))), global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter{Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty, Value = global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ41_StyΞ1_Set_ValΞ0_ConTem))})}});
			/// <summary>
			/// Builds the style keyed by the PropertyGridView type, which inherits from
			/// PropertyGridDefaultStyle (Get_42) by key. That key name does not follow the TypeName
			/// plus DefaultStyle pattern of the other pairs.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_43(object __ResourceOwner_1) => global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Style(){TargetType = typeof(global::Uno.UI.HotDesign.PropertyGrid.PropertyGridView)}.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(new global::Uno.UI.HotDesign.PropertyGrid.Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler1((__p1) =>
			{
				__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("PropertyGridDefaultStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_);
			}
			)));
			/// <summary>
			/// Builds NewPropertyCellTemplate from Build_ResDicΞ43_DatTem. Get_15 assigns it to the
			/// selector's PropertyTemplate.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_44(object __ResourceOwner_1) => global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ43_DatTem));
			/// <summary>
			/// Builds HD_CardSurfaceStyle for ContentControl. It sets corner radius 7, the
			/// SolidBackgroundFillColorTertiaryBrush background, a border thickness of 1 and a
			/// template from Build_ResDicΞ44_StyΞ4_Set_ValΞ0_ConTem. Its border brush is
			/// ControlStrokeColorDefaultBrush rather than the HD_BorderStrokeSolidBrush used by the
			/// identity and selection styles. It has no type-keyed twin here, and ContentControl is
			/// not among the registered default-style types.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_45(object __ResourceOwner_1) => global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Style(){TargetType = typeof(global::Microsoft.UI.Xaml.Controls.ContentControl), Setters = {global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.Controls.Control.CornerRadiusProperty, Value = new global::Microsoft.UI.Xaml.CornerRadius(7D), }), global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty}.ApplyThemeResourceUpdateValues("SolidBackgroundFillColorTertiaryBrush", __ParseContext_, true, false).Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(new global::Uno.UI.HotDesign.PropertyGrid.Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler0((__p1) =>
			{
				__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("SolidBackgroundFillColorTertiaryBrush", typeof(object), __ParseContext_);
			}
			)))), global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.Controls.Control.BorderBrushProperty}.ApplyThemeResourceUpdateValues("ControlStrokeColorDefaultBrush", __ParseContext_, true, false).Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(new global::Uno.UI.HotDesign.PropertyGrid.Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler0((__p1) =>
			{
				// Initial border brush, found by the same ControlStrokeColorDefaultBrush key that
				// was passed to ApplyThemeResourceUpdateValues.
				__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("ControlStrokeColorDefaultBrush", typeof(object), __ParseContext_);
			}
			))), global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter(){Property = global::Microsoft.UI.Xaml.Controls.Control.BorderThicknessProperty, Value = new global::Microsoft.UI.Xaml.Thickness(1D), }), global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter{Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty, Value = global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, Build_ResDicΞ44_StyΞ4_Set_ValΞ0_ConTem))})}});
			/// <summary>
			/// Builds the dictionary on first read and returns the cached one afterwards.
			/// Converters are stored as ready-made instances. Styles, templates and selectors are
			/// stored as WeakResourceInitializer objects that hold this singleton and one Get_
			/// method, so none of those values is constructed while the dictionary is being filled.
			/// </summary>
			internal global::Microsoft.UI.Xaml.ResourceDictionary Generic_369d5e4c5bcef47f567302f4e58d4013_ResourceDictionary
			{
				get
				{
					if (_Generic_369d5e4c5bcef47f567302f4e58d4013_ResourceDictionary is null)
					{
						Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.ResourceDictionarySingleton__Generic_369d5e4c5bcef47f567302f4e58d4013 that = this;
						_Generic_369d5e4c5bcef47f567302f4e58d4013_ResourceDictionary = new global::Microsoft.UI.Xaml.ResourceDictionary()
						{
							// IsParsing comes first in the initializer. C# applies object
							// initializer members in the order written, so it is set before any
							// entry below is added.
							IsParsing = true,
							["OpacityToVisibilityStateConverter"] = global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Uno.UI.HotDesign.PropertyGrid.Converters.OpacityToVisibilityStateConverter()),
							["ButtonDataTemplate"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_2),
							["CollectionEditorDefaultStyle"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_3),
							[typeof(global::Uno.UI.HotDesign.PropertyGrid.CollectionEditor)] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_4),
							["IdentityPropertiesDefaultStyle"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_5),
							[typeof(global::Uno.UI.HotDesign.PropertyGrid.IdentityProperties)] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_6),
							["PreviewPropertiesDefaultStyle"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_7),
							[typeof(global::Uno.UI.HotDesign.PropertyGrid.PreviewProperties)] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_8),
							["PropertySearchBarDefaultStyle"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_9),
							[typeof(global::Uno.UI.HotDesign.PropertyGrid.PropertySearchBar)] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_10),
							["SelectionBreadcrumbDefaultStyle"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_11),
							[typeof(global::Uno.UI.HotDesign.PropertyGrid.SelectionBreadcrumb)] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_12),
							["NewPropertyCategoryTemplate"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_13),
							["PropertySubHeaderTemplate"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_14),
							["PropertyGridTemplateSelector"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_15),
							["SelectionPropertiesDefaultStyle"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_16),
							[typeof(global::Uno.UI.HotDesign.PropertyGrid.SelectionProperties)] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_17),
							["BoolToVisibilityConverter"] = global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Uno.UI.HotDesign.CommunityToolkit.Converters.BoolToVisibilityConverter()),
							["PropertyIsActiveBorderBrushConverter"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_19),
							["ItemsToMinWidthConverter"] = global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Uno.UI.HotDesign.PropertyGrid.Converters.ItemsToMinWidthConverter()
							{
								// This shared converter instance uses an ItemMinWidth of 40.
								ItemMinWidth = 40D
							}),
							["ValidateViewModelConverter"] = global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Uno.UI.HotDesign.PropertyGrid.Converters.ValidateViewModelConverter()),
							["NullToVisibleConverter"] = global::Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.__PreserveProperties(new global::Uno.UI.HotDesign.Converters.NullToVisibleConverter()),
							["BoolEditorTemplate"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_23),
							["InlineCornerRadiusEditorTemplate"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_24),
							["AdvancedCornerRadiusEditorTemplate"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_25),
							["ComplexTypeEditorTemplate"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_26),
							["TemplateEditorTemplate"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_27),
							["TextEditorTemplate"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_28),
							["EnumEditorTemplate"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_29),
							["EnumImagesEditorTemplate"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_30),
							["InlineGridDefinitionsEditorTemplate"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_31),
							["AdvancedGridDefinitionsEditorTemplate"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_32),
							["NumberEditorTemplate"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_33),
							["NoEditorTemplate"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_34),
							["BrushSelectionEditorTemplate"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_35),
							["SelectionEditorTemplate"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_36),
							["InlineThicknessEditorTemplate"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_37),
							["AdvancedThicknessEditorTemplate"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_38),
							["InlineGridCellDataTemplateSelector"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_39),
							["AdvancedGridCellDataTemplateSelector"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_40),
							["PropertyGridExpander"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_41),
							["PropertyGridDefaultStyle"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_42),
							[typeof(global::Uno.UI.HotDesign.PropertyGrid.PropertyGridView)] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_43),
							["NewPropertyCellTemplate"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_44),
							["HD_CardSurfaceStyle"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_45),
						};
						// Source is assigned after all entries and before CreationComplete. It
						// uses the ms-resource URI that RegisterResourceDictionariesBySourceLocal
						// also registers, not the ms-appx base URI of the outer class.
						_Generic_369d5e4c5bcef47f567302f4e58d4013_ResourceDictionary.Source = new global::System.Uri("ms-resource:///Files/Themes/Generic.xaml");
						// Ends the parsing phase begun by IsParsing = true; this property adds no
						// entries after this call.
						_Generic_369d5e4c5bcef47f567302f4e58d4013_ResourceDictionary.CreationComplete();
					}
					return _Generic_369d5e4c5bcef47f567302f4e58d4013_ResourceDictionary;
				}
			}

			/// <summary>
			/// Static entry used by the outer class. It casts Instance to this class to reach the
			/// private instance method, creating the singleton first if needed.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2075")]
			public static void RegisterDefaultStyles_Generic_369d5e4c5bcef47f567302f4e58d4013() => ((Uno.UI.HotDesign.PropertyGrid.GlobalStaticResources.ResourceDictionarySingleton__Generic_369d5e4c5bcef47f567302f4e58d4013)Instance).RegisterDefaultStyles_Generic_369d5e4c5bcef47f567302f4e58d4013_Core();
			/// <summary>
			/// Registers this singleton as the default-style provider for seven control types. They
			/// are the same seven types that have type-keyed entries in the dictionary, which match
			/// them one for one. Each call hands over the provider object rather than the
			/// dictionary.
			/// </summary>
			private void RegisterDefaultStyles_Generic_369d5e4c5bcef47f567302f4e58d4013_Core()
			{
				global::Microsoft.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(global::Uno.UI.HotDesign.PropertyGrid.CollectionEditor), this, false);
				global::Microsoft.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(global::Uno.UI.HotDesign.PropertyGrid.IdentityProperties), this, false);
				global::Microsoft.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(global::Uno.UI.HotDesign.PropertyGrid.PreviewProperties), this, false);
				global::Microsoft.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(global::Uno.UI.HotDesign.PropertyGrid.PropertySearchBar), this, false);
				global::Microsoft.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(global::Uno.UI.HotDesign.PropertyGrid.SelectionBreadcrumb), this, false);
				global::Microsoft.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(global::Uno.UI.HotDesign.PropertyGrid.SelectionProperties), this, false);
				global::Microsoft.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(global::Uno.UI.HotDesign.PropertyGrid.PropertyGridView), this, false);
			}
			/// <summary>
			/// Interface implementation that returns the lazily built dictionary. The outer static
			/// property calls this method, and the outer URI registration delegates read that
			/// property, so every one of those routes ends in the same dictionary object.
			/// </summary>
			global::Microsoft.UI.Xaml.ResourceDictionary global::Uno.UI.IXamlResourceDictionaryProvider.GetResourceDictionary() => Generic_369d5e4c5bcef47f567302f4e58d4013_ResourceDictionary;
			/// <summary>
			/// The Build_ methods are the content builders handed to the DataTemplate and
			/// ControlTemplate constructors in the Get_ methods. Each call creates a new builder
			/// object and returns its Build result for the given owner and settings, so no builder
			/// object is reused between calls. This one backs ButtonDataTemplate (Get_2).
			/// </summary>
			private static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ1_DatTem(object __owner, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings) => new global::Uno.UI.HotDesign.PropertyGrid.__Resources.__Generic_369d5e4c5bcef47f567302f4e58d4013.__ResDicΞ1_DatTem().Build(__owner, __settings);
			/// <summary>
			/// Template builder for CollectionEditorDefaultStyle (Get_3).
			/// </summary>
			private static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ2_StyΞ0_Set_ValΞ0_ConTem(object __owner, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings) => new global::Uno.UI.HotDesign.PropertyGrid.__Resources.__Generic_369d5e4c5bcef47f567302f4e58d4013.__ResDicΞ2_StyΞ0_Set_ValΞ0_ConTem().Build(__owner, __settings);
			/// <summary>
			/// Template builder for IdentityPropertiesDefaultStyle (Get_5).
			/// </summary>
			private static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ4_StyΞ4_Set_ValΞ0_ConTem(object __owner, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings) => new global::Uno.UI.HotDesign.PropertyGrid.__Resources.__Generic_369d5e4c5bcef47f567302f4e58d4013.__ResDicΞ4_StyΞ4_Set_ValΞ0_ConTem().Build(__owner, __settings);
			/// <summary>
			/// Template builder for PreviewPropertiesDefaultStyle (Get_7).
			/// </summary>
			private static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ6_StyΞ1_Set_ValΞ0_ConTem(object __owner, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings) => new global::Uno.UI.HotDesign.PropertyGrid.__Resources.__Generic_369d5e4c5bcef47f567302f4e58d4013.__ResDicΞ6_StyΞ1_Set_ValΞ0_ConTem().Build(__owner, __settings);
			/// <summary>
			/// Template builder for PropertySearchBarDefaultStyle (Get_9).
			/// </summary>
			private static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ8_StyΞ0_Set_ValΞ0_ConTem(object __owner, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings) => new global::Uno.UI.HotDesign.PropertyGrid.__Resources.__Generic_369d5e4c5bcef47f567302f4e58d4013.__ResDicΞ8_StyΞ0_Set_ValΞ0_ConTem().Build(__owner, __settings);
			/// <summary>
			/// Template builder for SelectionBreadcrumbDefaultStyle (Get_11).
			/// </summary>
			private static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ10_StyΞ1_Set_ValΞ0_ConTem(object __owner, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings) => new global::Uno.UI.HotDesign.PropertyGrid.__Resources.__Generic_369d5e4c5bcef47f567302f4e58d4013.__ResDicΞ10_StyΞ1_Set_ValΞ0_ConTem().Build(__owner, __settings);
			/// <summary>
			/// Content builder for NewPropertyCategoryTemplate (Get_13).
			/// </summary>
			private static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ12_DatTem(object __owner, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings) => new global::Uno.UI.HotDesign.PropertyGrid.__Resources.__Generic_369d5e4c5bcef47f567302f4e58d4013.__ResDicΞ12_DatTem().Build(__owner, __settings);
			/// <summary>
			/// Content builder for PropertySubHeaderTemplate (Get_14).
			/// </summary>
			private static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ13_DatTem(object __owner, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings) => new global::Uno.UI.HotDesign.PropertyGrid.__Resources.__Generic_369d5e4c5bcef47f567302f4e58d4013.__ResDicΞ13_DatTem().Build(__owner, __settings);
			/// <summary>
			/// Template builder for SelectionPropertiesDefaultStyle (Get_16).
			/// </summary>
			private static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ15_StyΞ4_Set_ValΞ0_ConTem(object __owner, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings) => new global::Uno.UI.HotDesign.PropertyGrid.__Resources.__Generic_369d5e4c5bcef47f567302f4e58d4013.__ResDicΞ15_StyΞ4_Set_ValΞ0_ConTem().Build(__owner, __settings);
			/// <summary>
			/// From here through Build_ResDicΞ37_DatTem, each builder backs one editor DataTemplate
			/// from Get_23 through Get_38, in the same order; this one is BoolEditorTemplate.
			/// </summary>
			private static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ22_DatTem(object __owner, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings) => new global::Uno.UI.HotDesign.PropertyGrid.__Resources.__Generic_369d5e4c5bcef47f567302f4e58d4013.__ResDicΞ22_DatTem().Build(__owner, __settings);
			private static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ23_DatTem(object __owner, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings) => new global::Uno.UI.HotDesign.PropertyGrid.__Resources.__Generic_369d5e4c5bcef47f567302f4e58d4013.__ResDicΞ23_DatTem().Build(__owner, __settings);
			private static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ24_DatTem(object __owner, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings) => new global::Uno.UI.HotDesign.PropertyGrid.__Resources.__Generic_369d5e4c5bcef47f567302f4e58d4013.__ResDicΞ24_DatTem().Build(__owner, __settings);
			private static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ25_DatTem(object __owner, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings) => new global::Uno.UI.HotDesign.PropertyGrid.__Resources.__Generic_369d5e4c5bcef47f567302f4e58d4013.__ResDicΞ25_DatTem().Build(__owner, __settings);
			private static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ26_DatTem(object __owner, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings) => new global::Uno.UI.HotDesign.PropertyGrid.__Resources.__Generic_369d5e4c5bcef47f567302f4e58d4013.__ResDicΞ26_DatTem().Build(__owner, __settings);
			private static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ27_DatTem(object __owner, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings) => new global::Uno.UI.HotDesign.PropertyGrid.__Resources.__Generic_369d5e4c5bcef47f567302f4e58d4013.__ResDicΞ27_DatTem().Build(__owner, __settings);
			private static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ28_DatTem(object __owner, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings) => new global::Uno.UI.HotDesign.PropertyGrid.__Resources.__Generic_369d5e4c5bcef47f567302f4e58d4013.__ResDicΞ28_DatTem().Build(__owner, __settings);
			private static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ29_DatTem(object __owner, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings) => new global::Uno.UI.HotDesign.PropertyGrid.__Resources.__Generic_369d5e4c5bcef47f567302f4e58d4013.__ResDicΞ29_DatTem().Build(__owner, __settings);
			private static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ30_DatTem(object __owner, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings) => new global::Uno.UI.HotDesign.PropertyGrid.__Resources.__Generic_369d5e4c5bcef47f567302f4e58d4013.__ResDicΞ30_DatTem().Build(__owner, __settings);
			private static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ31_DatTem(object __owner, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings) => new global::Uno.UI.HotDesign.PropertyGrid.__Resources.__Generic_369d5e4c5bcef47f567302f4e58d4013.__ResDicΞ31_DatTem().Build(__owner, __settings);
			private static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ32_DatTem(object __owner, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings) => new global::Uno.UI.HotDesign.PropertyGrid.__Resources.__Generic_369d5e4c5bcef47f567302f4e58d4013.__ResDicΞ32_DatTem().Build(__owner, __settings);
			private static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ33_DatTem(object __owner, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings) => new global::Uno.UI.HotDesign.PropertyGrid.__Resources.__Generic_369d5e4c5bcef47f567302f4e58d4013.__ResDicΞ33_DatTem().Build(__owner, __settings);
			private static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ34_DatTem(object __owner, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings) => new global::Uno.UI.HotDesign.PropertyGrid.__Resources.__Generic_369d5e4c5bcef47f567302f4e58d4013.__ResDicΞ34_DatTem().Build(__owner, __settings);
			private static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ35_DatTem(object __owner, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings) => new global::Uno.UI.HotDesign.PropertyGrid.__Resources.__Generic_369d5e4c5bcef47f567302f4e58d4013.__ResDicΞ35_DatTem().Build(__owner, __settings);
			private static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ36_DatTem(object __owner, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings) => new global::Uno.UI.HotDesign.PropertyGrid.__Resources.__Generic_369d5e4c5bcef47f567302f4e58d4013.__ResDicΞ36_DatTem().Build(__owner, __settings);
			private static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ37_DatTem(object __owner, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings) => new global::Uno.UI.HotDesign.PropertyGrid.__Resources.__Generic_369d5e4c5bcef47f567302f4e58d4013.__ResDicΞ37_DatTem().Build(__owner, __settings);
			/// <summary>
			/// Template builder for PropertyGridDefaultStyle (Get_42).
			/// </summary>
			private static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ41_StyΞ1_Set_ValΞ0_ConTem(object __owner, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings) => new global::Uno.UI.HotDesign.PropertyGrid.__Resources.__Generic_369d5e4c5bcef47f567302f4e58d4013.__ResDicΞ41_StyΞ1_Set_ValΞ0_ConTem().Build(__owner, __settings);
			/// <summary>
			/// Content builder for NewPropertyCellTemplate (Get_44).
			/// </summary>
			private static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ43_DatTem(object __owner, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings) => new global::Uno.UI.HotDesign.PropertyGrid.__Resources.__Generic_369d5e4c5bcef47f567302f4e58d4013.__ResDicΞ43_DatTem().Build(__owner, __settings);
			/// <summary>
			/// Template builder for HD_CardSurfaceStyle (Get_45).
			/// </summary>
			private static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ44_StyΞ4_Set_ValΞ0_ConTem(object __owner, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings) => new global::Uno.UI.HotDesign.PropertyGrid.__Resources.__Generic_369d5e4c5bcef47f567302f4e58d4013.__ResDicΞ44_StyΞ4_Set_ValΞ0_ConTem().Build(__owner, __settings);

			private static global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
		}
	}
}
