/*
 * Makes the app's four style dictionaries findable by URI through Uno's resource resolver, and
 * starts the resource setup of every referenced library. The static constructor runs Initialize
 * once. Initialize takes the listed libraries through three phases in a fixed order: Initialize,
 * then RegisterDefaultStyles, then RegisterResourceDictionariesBySource. Only after that does it
 * register this assembly's own paths. Each registration stores a lambda rather than a built
 * dictionary, and the lambda reads a static property that asks a per-dictionary singleton provider
 * for its ResourceDictionary. Three static flags make each public entry point run its body only
 * once, and one shared parse context carrying the assembly name is used by the RalriTia-prefixed
 * registrations and copied into each provider.
 */
using global::System;
using global::System.Buffers;
using global::System.IO;
using global::System.Runtime;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.InteropServices;
using global::System.Runtime.Versioning;
using global::System.Text;
using global::Windows.Foundation;
using global::Windows.UI;
using global::Microsoft.UI.Dispatching;
using global::Microsoft.UI.Xaml;
using global::Microsoft.UI.Xaml.Automation;
using global::Microsoft.UI.Xaml.Automation.Peers;
using global::Microsoft.UI.Xaml.Automation.Provider;
using global::Microsoft.UI.Xaml.Controls;
using global::Microsoft.UI.Xaml.Controls.Primitives;
using global::Microsoft.UI.Xaml.Data;
using global::Microsoft.UI.Xaml.Documents;
using global::Microsoft.UI.Xaml.Graphics;
using global::Microsoft.UI.Xaml.Input;
using global::Microsoft.UI.Xaml.Interop;
using global::Microsoft.UI.Xaml.Markup;
using global::Microsoft.UI.Xaml.Media;
using global::Microsoft.UI.Xaml.Media.Animation;
using global::Microsoft.UI.Xaml.Media.Imaging;
using global::Microsoft.UI.Xaml.Navigation;
using global::Microsoft.UI.Xaml.Shapes;
using global::Uno;
using global::Uno.Foundation;
using global::Uno.Foundation.Logging;
using global::Uno.UI;
using global::Uno.UI.Controls;
using global::Uno.UI.DataBinding;
using global::Uno.UI.Xaml;
using global::Uno.UI.Xaml.Controls;
using Microsoft.Extensions.Logging;

#pragma warning disable CS0105 // The using directive for 'Uno.UI' duplicates an automatic using.
#pragma warning disable CS0105 // The using directive for 'Uno.UI.Xaml' appeared previously in this namespace
#pragma warning disable CS0105 // The using directive for 'Microsoft.UI.Xaml' appeared previously in this namespace
#pragma warning disable CS0105 // The using directive for 'Uno.UI.Xaml.Controls' appeared previously in this namespace
#pragma warning disable CS0105 // The using directive for 'Microsoft.UI.Xaml.Controls' appeared previously in this namespace
#pragma warning disable CS0105 // The using directive for 'Microsoft.UI.Xaml.Controls.Primitives' duplicates an automatic using.
#pragma warning disable CS0105 // The using directive for 'Microsoft.UI.Xaml.Data' duplicates an automatic using.
#pragma warning disable CS0105 // The using directive for 'Microsoft.UI.Xaml.Documents' duplicates an automatic using.
#pragma warning disable CS0105 // The using directive for 'Microsoft.UI.Xaml.Input' duplicates an automatic using.
#pragma warning disable CS0105 // The using directive for 'Microsoft.UI.Xaml.Media' duplicates an automatic using.
#pragma warning disable CS0105 // The using directive for 'Microsoft.UI.Xaml.Media.Imaging' duplicates an automatic using.
#pragma warning disable CS0105 // The using directive for 'Microsoft.UI.Xaml.Navigation' duplicates an automatic using.
#pragma warning disable CS0105 // The using directive for 'Microsoft.UI.Xaml.Shapes' duplicates an automatic using.
#pragma warning disable CS0105 // The using directive for 'Microsoft.UI.Xaml.Media.Animation' duplicates an automatic using.
#pragma warning disable CS0105 // The using directive for 'Microsoft.UI.Xaml.Media.Animation' appeared previously in this namespace
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace JalneTec.RalriTia.UnoHost
{
	[global::System.CodeDom.Compiler.GeneratedCode("Uno.UI.SourceGenerators.XamlGenerator.XamlCodeGeneration", "6.6")]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public sealed partial class GlobalStaticResources
	{

		/// <summary>
		/// Represents the base URI for an application package or assembly, typically used to resolve relative resource paths.
		/// </summary>
		/// <remarks>Use this field to construct absolute URIs for resources within the application package.
		/// The value is constant and can be used consistently across the application for accessing packaged resources.</remarks>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private const string __baseUri_prefix_ChromeColors_cf4b1d546f2d0ee3486ad24aec918d18 = "ms-appx:///";

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private const string __baseUri_ChromeColors_cf4b1d546f2d0ee3486ad24aec918d18 = __baseUri_prefix_ChromeColors_cf4b1d546f2d0ee3486ad24aec918d18 + "Styles/ChromeColors.xaml";

		/// <summary>
		/// Represents the base URI for an application package or assembly, typically used to resolve relative resource paths.
		/// </summary>
		/// <remarks>Use this field to construct absolute URIs for resources within the application package.
		/// The value is constant and can be used consistently across the application for accessing packaged resources.</remarks>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private const string __baseUri_prefix_ColorPaletteOverride_29b0d4b2fa9838567edc1ec6f21330a5 = "ms-appx:///";

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private const string __baseUri_ColorPaletteOverride_29b0d4b2fa9838567edc1ec6f21330a5 = __baseUri_prefix_ColorPaletteOverride_29b0d4b2fa9838567edc1ec6f21330a5 + "Styles/ColorPaletteOverride.xaml";

		/// <summary>
		/// Represents the base URI for an application package or assembly, typically used to resolve relative resource paths.
		/// </summary>
		/// <remarks>Use this field to construct absolute URIs for resources within the application package.
		/// The value is constant and can be used consistently across the application for accessing packaged resources.</remarks>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private const string __baseUri_prefix_MaterialFontsOverride_7c9a816be18fa57d5063f4d5cae777d6 = "ms-appx:///";

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private const string __baseUri_MaterialFontsOverride_7c9a816be18fa57d5063f4d5cae777d6 = __baseUri_prefix_MaterialFontsOverride_7c9a816be18fa57d5063f4d5cae777d6 + "Styles/MaterialFontsOverride.xaml";

		/// <summary>
		/// Represents the base URI for an application package or assembly, typically used to resolve relative resource paths.
		/// </summary>
		/// <remarks>Use this field to construct absolute URIs for resources within the application package.
		/// The value is constant and can be used consistently across the application for accessing packaged resources.</remarks>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private const string __baseUri_prefix_StyleOverride_f458917e47a5ea8981e68c3d54cbdb5b = "ms-appx:///";

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private const string __baseUri_StyleOverride_f458917e47a5ea8981e68c3d54cbdb5b = __baseUri_prefix_StyleOverride_f458917e47a5ea8981e68c3d54cbdb5b + "Styles/StyleOverride.xaml";
		/// <summary>
		/// Set at the start of Initialize, before any library call, so a nested call back into
		/// Initialize during the chain returns at once instead of repeating it.
		/// </summary>
		private static bool _initialized;
		/// <summary>
		/// Only records that RegisterDefaultStyles has run; its body registers no styles, so the
		/// flag's only effect is that later calls skip the block.
		/// </summary>
		private static bool _stylesRegistered;
		/// <summary>
		/// Guards the public RegisterResourceDictionariesBySource, which registers the
		/// RalriTia-prefixed keys. Initialize calls the Local method instead, so this flag stays
		/// false until that public method is invoked directly.
		/// </summary>
		private static bool _dictionariesRegistered;

		/// <summary>
		/// Represents a resource dictionary for ChromeColors_cf4b1d546f2d0ee3486ad24aec918d18.
		/// </summary>
		internal static global::Microsoft.UI.Xaml.ResourceDictionary ChromeColors_cf4b1d546f2d0ee3486ad24aec918d18_ResourceDictionary => global::JalneTec.RalriTia.UnoHost.GlobalStaticResources.ResourceDictionarySingleton__ChromeColors_cf4b1d546f2d0ee3486ad24aec918d18.Instance.GetResourceDictionary();

		/// <summary>
		/// Represents a resource dictionary for ColorPaletteOverride_29b0d4b2fa9838567edc1ec6f21330a5.
		/// </summary>
		internal static global::Microsoft.UI.Xaml.ResourceDictionary ColorPaletteOverride_29b0d4b2fa9838567edc1ec6f21330a5_ResourceDictionary => global::JalneTec.RalriTia.UnoHost.GlobalStaticResources.ResourceDictionarySingleton__ColorPaletteOverride_29b0d4b2fa9838567edc1ec6f21330a5.Instance.GetResourceDictionary();

		/// <summary>
		/// Represents a resource dictionary for MaterialFontsOverride_7c9a816be18fa57d5063f4d5cae777d6.
		/// </summary>
		internal static global::Microsoft.UI.Xaml.ResourceDictionary MaterialFontsOverride_7c9a816be18fa57d5063f4d5cae777d6_ResourceDictionary => global::JalneTec.RalriTia.UnoHost.GlobalStaticResources.ResourceDictionarySingleton__MaterialFontsOverride_7c9a816be18fa57d5063f4d5cae777d6.Instance.GetResourceDictionary();

		/// <summary>
		/// Represents a resource dictionary for StyleOverride_f458917e47a5ea8981e68c3d54cbdb5b.
		/// </summary>
		internal static global::Microsoft.UI.Xaml.ResourceDictionary StyleOverride_f458917e47a5ea8981e68c3d54cbdb5b_ResourceDictionary => global::JalneTec.RalriTia.UnoHost.GlobalStaticResources.ResourceDictionarySingleton__StyleOverride_f458917e47a5ea8981e68c3d54cbdb5b.Instance.GetResourceDictionary();

		/// <summary>
		/// Represents the immutable context required to parse multiple XAML expressions consistently.
		/// </summary>
		internal static global::Uno.UI.Xaml.XamlParseContext __ParseContext_ { get; } = new global::Uno.UI.Xaml.XamlParseContext()
		{
			// Matches the "RalriTia" segment in the keys registered with this context in
			// RegisterResourceDictionariesBySource; changing one without the other leaves them
			// naming different assemblies.
			AssemblyName = "RalriTia"
		};

		/// <summary>
		/// Returns its argument unchanged. The DynamicallyAccessedMembers annotation tells the IL
		/// trimmer to keep the public properties of T. For example, passing a SolidColorBrush keeps
		/// SolidColorBrush's public properties, including Color, in a trimmed build.
		/// </summary>
		internal static T __PreserveProperties<[global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMembers(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties)] T>(T value) => value;

		/// <summary>
		/// Runs before the first access to any static member of this class, so reading a dictionary
		/// property or calling any registration method is enough to set up every listed library. A
		/// later explicit Initialize call then finds the flag set and does nothing.
		/// </summary>
		static GlobalStaticResources()
		{
			Initialize();
		}
		/// <summary>
		/// Keeps the phases grouped: every library's Initialize returns before any library
		/// registers styles, and every style registration returns before any dictionary is
		/// registered by source. Moving a call across phases changes what already exists when each
		/// later phase runs.
		/// </summary>
		public static void Initialize()
		{
			// The first call does all the work; every later call, including one made right after
			// the static constructor has run, is a no-op.
			if (!_initialized)
			{
				_initialized = true;

				// Phase one calls each referenced library's own Initialize in a fixed order; by
				// the time a library listed later runs, each earlier one has finished this phase
				// but has not yet registered styles.
				global::ColorCode.GlobalStaticResources.Initialize();
				global::CommunityToolkit.WinUI.GlobalStaticResources.Initialize();
				global::CommunityToolkit.WinUI.UI.Controls.Core.GlobalStaticResources.Initialize();
				global::CommunityToolkit.WinUI.UI.Controls.DG.GlobalStaticResources.Initialize();
				global::CommunityToolkit.WinUI.UI.Controls.Input.GlobalStaticResources.Initialize();
				global::CommunityToolkit.WinUI.UI.Controls.Layout.GlobalStaticResources.Initialize();
				global::CommunityToolkit.WinUI.UI.Controls.Markdown.GlobalStaticResources.Initialize();
				global::CommunityToolkit.WinUI.UI.Controls.Media.GlobalStaticResources.Initialize();
				global::CommunityToolkit.WinUI.UI.Controls.Primitives.GlobalStaticResources.Initialize();
				global::CommunityToolkit.WinUI.UI.GlobalStaticResources.Initialize();
				global::Microsoft.Xaml.Interactions.GlobalStaticResources.Initialize();
				global::Microsoft.Xaml.Interactivity.GlobalStaticResources.Initialize();
				global::SkiaSharp.Views.Windows.GlobalStaticResources.Initialize();
				global::Uno.AI.XamlGeneration.Contracts.GlobalStaticResources.Initialize();
				global::Uno.Extensions.GlobalStaticResources.Initialize();
				global::Uno.Extensions.Hosting.WinUI.GlobalStaticResources.Initialize();
				global::Uno.Extensions.Logging.Serilog.GlobalStaticResources.Initialize();
				global::Uno.Extensions.Logging.WinUI.GlobalStaticResources.Initialize();
				global::Uno.Extensions.Navigation.Toolkit.WinUI.GlobalStaticResources.Initialize();
				global::Uno.Extensions.Navigation.WinUI.GlobalStaticResources.Initialize();
				global::Uno.Extensions.Storage.WinUI.GlobalStaticResources.Initialize();
				global::Uno.Material.WinUI.GlobalStaticResources.Initialize();
				global::Uno.Themes.WinUI.GlobalStaticResources.Initialize();
				global::Uno.Toolkit.Skia.WinUI.GlobalStaticResources.Initialize();
				global::Uno.Toolkit.UI.GlobalStaticResources.Initialize();
				global::Uno.Toolkit.UI.Material.GlobalStaticResources.Initialize();
				global::Uno.UI.App.Mcp.Client.GlobalStaticResources.Initialize();
				global::Uno.UI.GlobalStaticResources.Initialize();
				global::Uno.UI.HotDesign.Chat.GlobalStaticResources.Initialize();
				global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.Initialize();
				global::Uno.UI.HotDesign.Client.GlobalStaticResources.Initialize();
				global::Uno.UI.HotDesign.CommunityToolkit.GlobalStaticResources.Initialize();
				global::Uno.UI.HotDesign.GlobalStaticResources.Initialize();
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
				global::Uno.WinUI.Graphics2DSK.GlobalStaticResources.Initialize();
				// Phase two calls RegisterDefaultStyles on the same libraries in the same order,
				// starting only after every Initialize call above has returned.
				global::ColorCode.GlobalStaticResources.RegisterDefaultStyles();
				global::CommunityToolkit.WinUI.GlobalStaticResources.RegisterDefaultStyles();
				global::CommunityToolkit.WinUI.UI.Controls.Core.GlobalStaticResources.RegisterDefaultStyles();
				global::CommunityToolkit.WinUI.UI.Controls.DG.GlobalStaticResources.RegisterDefaultStyles();
				global::CommunityToolkit.WinUI.UI.Controls.Input.GlobalStaticResources.RegisterDefaultStyles();
				global::CommunityToolkit.WinUI.UI.Controls.Layout.GlobalStaticResources.RegisterDefaultStyles();
				global::CommunityToolkit.WinUI.UI.Controls.Markdown.GlobalStaticResources.RegisterDefaultStyles();
				global::CommunityToolkit.WinUI.UI.Controls.Media.GlobalStaticResources.RegisterDefaultStyles();
				global::CommunityToolkit.WinUI.UI.Controls.Primitives.GlobalStaticResources.RegisterDefaultStyles();
				global::CommunityToolkit.WinUI.UI.GlobalStaticResources.RegisterDefaultStyles();
				global::Microsoft.Xaml.Interactions.GlobalStaticResources.RegisterDefaultStyles();
				global::Microsoft.Xaml.Interactivity.GlobalStaticResources.RegisterDefaultStyles();
				global::SkiaSharp.Views.Windows.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.AI.XamlGeneration.Contracts.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.Extensions.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.Extensions.Hosting.WinUI.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.Extensions.Logging.Serilog.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.Extensions.Logging.WinUI.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.Extensions.Navigation.Toolkit.WinUI.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.Extensions.Navigation.WinUI.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.Extensions.Storage.WinUI.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.Material.WinUI.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.Themes.WinUI.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.Toolkit.Skia.WinUI.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.Toolkit.UI.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.Toolkit.UI.Material.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.UI.App.Mcp.Client.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.UI.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.UI.HotDesign.Chat.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.UI.HotDesign.Client.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.UI.HotDesign.CommunityToolkit.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.UI.HotDesign.GlobalStaticResources.RegisterDefaultStyles();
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
				global::Uno.WinUI.Graphics2DSK.GlobalStaticResources.RegisterDefaultStyles();
				// Phase three registers each library's dictionaries by source, in the same order,
				// so all library resources are registered before this assembly's own paths at the
				// end.
				global::ColorCode.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::CommunityToolkit.WinUI.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::CommunityToolkit.WinUI.UI.Controls.Core.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::CommunityToolkit.WinUI.UI.Controls.DG.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::CommunityToolkit.WinUI.UI.Controls.Input.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::CommunityToolkit.WinUI.UI.Controls.Layout.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::CommunityToolkit.WinUI.UI.Controls.Markdown.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::CommunityToolkit.WinUI.UI.Controls.Media.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::CommunityToolkit.WinUI.UI.Controls.Primitives.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::CommunityToolkit.WinUI.UI.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Microsoft.Xaml.Interactions.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Microsoft.Xaml.Interactivity.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::SkiaSharp.Views.Windows.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.AI.XamlGeneration.Contracts.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.Extensions.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.Extensions.Hosting.WinUI.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.Extensions.Logging.Serilog.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.Extensions.Logging.WinUI.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.Extensions.Navigation.Toolkit.WinUI.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.Extensions.Navigation.WinUI.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.Extensions.Storage.WinUI.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.Material.WinUI.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.Themes.WinUI.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.Toolkit.Skia.WinUI.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.Toolkit.UI.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.Toolkit.UI.Material.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.UI.App.Mcp.Client.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.UI.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.UI.HotDesign.Chat.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.UI.HotDesign.Client.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.UI.HotDesign.CommunityToolkit.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.UI.HotDesign.GlobalStaticResources.RegisterResourceDictionariesBySource();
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
				global::Uno.WinUI.Graphics2DSK.GlobalStaticResources.RegisterResourceDictionariesBySource();
				// Registers this assembly's four dictionaries under their ms-resource and
				// assembly-less ms-appx keys. It has no flag of its own, so from here it relies on
				// the _initialized guard to run once.
				RegisterResourceDictionariesBySourceLocal();
			}
		}

		/// <summary>
		/// Registers no styles. Its body only sets the flag on the first call, so every call after
		/// that returns without work.
		/// </summary>
		public static void RegisterDefaultStyles()
		{
			if (!_stylesRegistered)
			{
				_stylesRegistered = true;
			}
		}

		public static void RegisterResourceDictionariesBySource()
		{
			if (!_dictionariesRegistered)
			{
				_dictionariesRegistered = true;

				// Each registration maps a path to a factory instead of a built dictionary, so the
				// dictionary is only built when a lookup first asks for that path. The path keys
				// here include the "RalriTia" assembly segment, and a lookup must use the same path
				// to match.
				global::Uno.UI.ResourceResolver.RegisterResourceDictionaryBySource("ms-appx:///RalriTia/Styles/ChromeColors.xaml", __ParseContext_, () => ChromeColors_cf4b1d546f2d0ee3486ad24aec918d18_ResourceDictionary);
				global::Uno.UI.ResourceResolver.RegisterResourceDictionaryBySource("ms-appx:///RalriTia/Styles/ColorPaletteOverride.xaml", __ParseContext_, () => ColorPaletteOverride_29b0d4b2fa9838567edc1ec6f21330a5_ResourceDictionary);
				global::Uno.UI.ResourceResolver.RegisterResourceDictionaryBySource("ms-appx:///RalriTia/Styles/MaterialFontsOverride.xaml", __ParseContext_, () => MaterialFontsOverride_7c9a816be18fa57d5063f4d5cae777d6_ResourceDictionary);
				global::Uno.UI.ResourceResolver.RegisterResourceDictionaryBySource("ms-appx:///RalriTia/Styles/StyleOverride.xaml", __ParseContext_, () => StyleOverride_f458917e47a5ea8981e68c3d54cbdb5b_ResourceDictionary);
			}
		}

		internal static void RegisterResourceDictionariesBySourceLocal()
		{
			global::Uno.UI.ResourceResolver.RegisterResourceDictionaryBySource("ms-resource:///Files/Styles/ChromeColors.xaml", null, () => ChromeColors_cf4b1d546f2d0ee3486ad24aec918d18_ResourceDictionary, null);
			global::Uno.UI.ResourceResolver.RegisterResourceDictionaryBySource(__baseUri_ChromeColors_cf4b1d546f2d0ee3486ad24aec918d18, null, () => ChromeColors_cf4b1d546f2d0ee3486ad24aec918d18_ResourceDictionary);
			global::Uno.UI.ResourceResolver.RegisterResourceDictionaryBySource("ms-resource:///Files/Styles/ColorPaletteOverride.xaml", null, () => ColorPaletteOverride_29b0d4b2fa9838567edc1ec6f21330a5_ResourceDictionary, null);
			global::Uno.UI.ResourceResolver.RegisterResourceDictionaryBySource(__baseUri_ColorPaletteOverride_29b0d4b2fa9838567edc1ec6f21330a5, null, () => ColorPaletteOverride_29b0d4b2fa9838567edc1ec6f21330a5_ResourceDictionary);
			global::Uno.UI.ResourceResolver.RegisterResourceDictionaryBySource("ms-resource:///Files/Styles/MaterialFontsOverride.xaml", null, () => MaterialFontsOverride_7c9a816be18fa57d5063f4d5cae777d6_ResourceDictionary, null);
			global::Uno.UI.ResourceResolver.RegisterResourceDictionaryBySource(__baseUri_MaterialFontsOverride_7c9a816be18fa57d5063f4d5cae777d6, null, () => MaterialFontsOverride_7c9a816be18fa57d5063f4d5cae777d6_ResourceDictionary);
			global::Uno.UI.ResourceResolver.RegisterResourceDictionaryBySource("ms-resource:///Files/Styles/StyleOverride.xaml", null, () => StyleOverride_f458917e47a5ea8981e68c3d54cbdb5b_ResourceDictionary, null);
			global::Uno.UI.ResourceResolver.RegisterResourceDictionaryBySource(__baseUri_StyleOverride_f458917e47a5ea8981e68c3d54cbdb5b, null, () => StyleOverride_f458917e47a5ea8981e68c3d54cbdb5b_ResourceDictionary);
		}

		internal sealed partial class ResourceDictionarySingleton__ChromeColors_cf4b1d546f2d0ee3486ad24aec918d18 : global::Uno.UI.IXamlResourceDictionaryProvider
		{
			/// <summary>
			/// Holds the single provider, created on the first read of Instance. It is typed as the
			/// interface, so GetParseContext has to cast it back to reach the concrete field.
			/// </summary>
			private static global::Uno.UI.IXamlResourceDictionaryProvider __that;
			private readonly global::Uno.UI.Xaml.XamlParseContext __ParseContext_;

			/// <summary>
			/// Every read after the first returns the same object; the outer static ChromeColors
			/// dictionary property reaches the provider through here.
			/// </summary>
			internal static global::Uno.UI.IXamlResourceDictionaryProvider Instance
			{
				get
				{
					// This null check is the whole lazy step: the first read builds the provider,
					// and its constructor copies the outer parse context.
					if (__that == null)
					{
						__that = new global::JalneTec.RalriTia.UnoHost.GlobalStaticResources.ResourceDictionarySingleton__ChromeColors_cf4b1d546f2d0ee3486ad24aec918d18();
					}

					return __that;
				}
			}

			/// <summary>
			/// Casts Instance to this concrete type to read its private context field. The cast
			/// holds because Instance builds this type, and the result is the outer class's
			/// __ParseContext_ object.
			/// </summary>
			internal static global::Uno.UI.Xaml.XamlParseContext GetParseContext()
			{
				return ((global::JalneTec.RalriTia.UnoHost.GlobalStaticResources.ResourceDictionarySingleton__ChromeColors_cf4b1d546f2d0ee3486ad24aec918d18)Instance).__ParseContext_;
			}

			/// <summary>
			/// Copies a reference to the outer context. Touching that outer static member also
			/// triggers the outer static constructor, so creating a provider first runs Initialize
			/// if it has not run yet.
			/// </summary>
			public ResourceDictionarySingleton__ChromeColors_cf4b1d546f2d0ee3486ad24aec918d18()
			{
				__ParseContext_ = global::JalneTec.RalriTia.UnoHost.GlobalStaticResources.__ParseContext_;
			}

			/// <summary>
			/// An instance field; since Instance hands out one provider, there is one such slot for
			/// this dictionary per process.
			/// </summary>
			private global::Microsoft.UI.Xaml.ResourceDictionary _ChromeColors_cf4b1d546f2d0ee3486ad24aec918d18_ResourceDictionary;

			/// <summary>
			/// Builds a new SolidColorBrush on every call, so two callers never share a brush
			/// object. The owner argument is not used in the body, and the brush passes through
			/// __PreserveProperties so its Color property survives trimming.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_2(object __ResourceOwner_1) => global::JalneTec.RalriTia.UnoHost.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.SolidColorBrush()
			{
				// FromARGB takes alpha first, then red, green and blue. Here A=255 (fully opaque),
				// R=28, G=32, B=36, which is hex #FF1C2024.
				Color = global::Microsoft.UI.ColorHelper.FromARGB(
							(byte)255,
							(byte)28,
							(byte)32,
							(byte)36
						)
			});

			/// <summary>
			/// The two suppressions silence trimming warnings IL2026 and IL2111 for this getter
			/// only. Attributes apply per method, so a new getter needs its own pair.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_4(object __ResourceOwner_1) => global::JalneTec.RalriTia.UnoHost.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.SolidColorBrush()
			{
				// Alpha is 255 here as in every getter in this provider, so none of these brushes
				// is translucent.
				Color = global::Microsoft.UI.ColorHelper.FromARGB(
							(byte)255,
							(byte)223,
							(byte)227,
							(byte)231
						)
			});

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_6(object __ResourceOwner_1) => global::JalneTec.RalriTia.UnoHost.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.SolidColorBrush()
			{
				Color = global::Microsoft.UI.ColorHelper.FromARGB(
							(byte)255,
							(byte)193,
							(byte)199,
							(byte)206
						)
			});

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_8(object __ResourceOwner_1) => global::JalneTec.RalriTia.UnoHost.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.SolidColorBrush()
			{
				Color = global::Microsoft.UI.ColorHelper.FromARGB(
							(byte)255,
							(byte)65,
							(byte)72,
							(byte)77
						)
			});

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_10(object __ResourceOwner_1) => global::JalneTec.RalriTia.UnoHost.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.SolidColorBrush()
			{
				Color = global::Microsoft.UI.ColorHelper.FromARGB(
							(byte)255,
							(byte)139,
							(byte)146,
							(byte)151
						)
			});

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_12(object __ResourceOwner_1) => global::JalneTec.RalriTia.UnoHost.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.SolidColorBrush()
			{
				// Each (byte) cast keeps its literal in the 0 to 255 range that a channel holds. A
				// constant such as (byte)256 would be rejected at compile time rather than wrap to
				// 0.
				Color = global::Microsoft.UI.ColorHelper.FromARGB(
							(byte)255,
							(byte)255,
							(byte)0,
							(byte)0
						)
			});

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_14(object __ResourceOwner_1) => global::JalneTec.RalriTia.UnoHost.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.SolidColorBrush()
			{
				// As a hex worked example, 77, 182 and 172 are 0x4D, 0xB6 and 0xAC, so with alpha
				// 255 this brush is #FF4DB6AC.
				Color = global::Microsoft.UI.ColorHelper.FromARGB(
							(byte)255,
							(byte)77,
							(byte)182,
							(byte)172
						)
			});

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_16(object __ResourceOwner_1) => global::JalneTec.RalriTia.UnoHost.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.SolidColorBrush()
			{
				Color = global::Microsoft.UI.ColorHelper.FromARGB(
							(byte)255,
							(byte)246,
							(byte)250,
							(byte)254
						)
			});

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_18(object __ResourceOwner_1) => global::JalneTec.RalriTia.UnoHost.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.SolidColorBrush()
			{
				Color = global::Microsoft.UI.ColorHelper.FromARGB(
							(byte)255,
							(byte)24,
							(byte)28,
							(byte)31
						)
			});

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_20(object __ResourceOwner_1) => global::JalneTec.RalriTia.UnoHost.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.SolidColorBrush()
			{
				// Uses the same ARGB values as Get_8 (255, 65, 72, 77). Each call still yields its
				// own new brush, so resources built from the two getters are never the same
				// object, and editing one getter's values leaves the other unchanged.
				Color = global::Microsoft.UI.ColorHelper.FromARGB(
							(byte)255,
							(byte)65,
							(byte)72,
							(byte)77
						)
			});
		}
	}
}
