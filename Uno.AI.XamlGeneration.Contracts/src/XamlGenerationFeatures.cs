namespace Uno.AI.XamlGeneration.Contracts;

/// <summary>
/// Defines feature flags and configuration options for XAML generation.
/// Features are represented as hierarchical symbols while preserving the existing helper API surface
/// used by the generation pipeline.
/// </summary>
public static class XamlGenerationFeatures
{
	/// <summary>
	/// Each root is built once here. The nested properties are expression-bodied, so every access
	/// builds a new child symbol from these roots.
	/// </summary>
	private static readonly FeatureSymbol ThemeRoot = FeatureSymbol.FromSegments("theme");
	private static readonly FeatureSymbol LibraryRoot = FeatureSymbol.FromSegments("library");
	private static readonly FeatureSymbol PlatformRoot = FeatureSymbol.FromSegments("platform");
	private static readonly FeatureSymbol OutputRoot = FeatureSymbol.FromSegments("output");
	private static readonly FeatureSymbol GenerationRoot = FeatureSymbol.FromSegments("generation");

	/// <summary>
	/// Theme-related features.
	/// </summary>
	public static class Themes
	{
		/// <summary>
		/// Exposed so callers can enable or query every theme at once.
		/// </summary>
		public static FeatureSymbol Root => ThemeRoot;

		/// <summary>
		/// Material design theme - Google's Material Design principles.
		/// </summary>
		public static FeatureSymbol Material => Root / "material";

		/// <summary>
		/// Fluent design theme - Microsoft's Fluent Design System.
		/// </summary>
		public static FeatureSymbol Fluent => Root / "fluent";
	}

	/// <summary>
	/// Library-specific features.
	/// </summary>
	public static class Library
	{
		public static FeatureSymbol Root => LibraryRoot;

		/// <summary>
		/// Uno Toolkit - Uno Platform's XAML extensions library.
		/// </summary>
		public static FeatureSymbol UnoToolkit => Root / "uno-toolkit";

		/// <summary>
		/// Uno Themes library.
		/// </summary>
		public static FeatureSymbol UnoThemes => Root / "uno-themes";

		/// <summary>
		/// Uno Toolkit controls.
		/// </summary>
		public static class Controls
		{
			/// <summary>
			/// The controls sit below the toolkit symbol, so enabling the toolkit or the library
			/// root turns on every control here without listing it.
			/// </summary>
			private static readonly FeatureSymbol ControlsRoot = Library.UnoToolkit / "controls";

			public static FeatureSymbol Root => ControlsRoot;
			public static FeatureSymbol AutoLayout => ControlsRoot / "autolayout";
			public static FeatureSymbol SafeArea => ControlsRoot / "safearea";
			public static FeatureSymbol CardContentControl => ControlsRoot / "cardcontentcontrol";
			public static FeatureSymbol Chip => ControlsRoot / "chip";
			public static FeatureSymbol TabBar => ControlsRoot / "tabbar";
			public static FeatureSymbol Divider => ControlsRoot / "divider";
			public static FeatureSymbol NavigationBar => ControlsRoot / "navigationbar";
		}

		/// <summary>
		/// Uno Themes library features (extensions, converters).
		/// </summary>
		public static class UnoThemesFeatures
		{
			/// <summary>
			/// This is the same symbol as Library.UnoThemes, so enabling the Uno Themes library
			/// also turns on Extensions and Converters.
			/// </summary>
			private static readonly FeatureSymbol UnoThemesRoot = Library.UnoThemes;

			public static FeatureSymbol Root => UnoThemesRoot;
			public static FeatureSymbol Extensions => UnoThemesRoot / "extensions";
			public static FeatureSymbol Converters => UnoThemesRoot / "converters";
		}
	}

	/// <summary>
	/// Platform-specific features.
	/// </summary>
	public static class Platform
	{
		public static FeatureSymbol Root => PlatformRoot;
		/// <summary>
		/// Enabling the platform root makes every platform below it report enabled, so checking for
		/// one platform cannot tell it apart from all of them.
		/// </summary>
		public static FeatureSymbol Android => Root / "android";
		public static FeatureSymbol iOS => Root / "ios";
		public static FeatureSymbol WebAssembly => Root / "webassembly";
		public static FeatureSymbol Windows => Root / "windows";
		public static FeatureSymbol MacOS => Root / "macos";
	}

	/// <summary>
	/// Output formatting features.
	/// </summary>
	public static class Output
	{
		public static FeatureSymbol Root => OutputRoot;

		public static class Style
		{
			/// <summary>
			/// Uses OutputRoot directly. Output.Root returns the same symbol.
			/// </summary>
			private static readonly FeatureSymbol StyleRoot = OutputRoot / "style";

			public static FeatureSymbol Root => StyleRoot;
			public static FeatureSymbol IndentationTabs => StyleRoot / "indentation_tabs";
			public static FeatureSymbol IndentationSpaces => StyleRoot / "indentation_spaces";
		}
	}

	public static class TargetRoot
	{
		/// <summary>
		/// Built from two segments, so this root sits one level deeper than the other roots. It is
		/// still matched as a prefix like any other root.
		/// </summary>
		private static readonly FeatureSymbol TargetRootSymbol = FeatureSymbol.FromSegments("target", "root");

		public static FeatureSymbol Root => TargetRootSymbol;
		/// <summary>
		/// Unspecified is an ordinary child. Enabling this root makes it report enabled along with
		/// Page and the rest.
		/// </summary>
		public static FeatureSymbol Unspecified => TargetRootSymbol / "unspecified";
		public static FeatureSymbol Page => TargetRootSymbol / "page";
		public static FeatureSymbol ContentDialog => TargetRootSymbol / "contentdialog";
		public static FeatureSymbol UserControl => TargetRootSymbol / "usercontrol";
		public static FeatureSymbol DataTemplate => TargetRootSymbol / "datatemplate";
	}

	/// <summary>
	/// Generation behavior features.
	/// </summary>
	public static class Generation
	{
		public static FeatureSymbol Root => GenerationRoot;
		/// <summary>
		/// Neither of these is a parent of the other. Each is turned on by itself or through the
		/// generation root.
		/// </summary>
		public static FeatureSymbol UseDataContext => Root / "use-datacontext";
		public static FeatureSymbol UseJsonCData => Root / "use-json-cdata";
	}

	public static class Improvement
	{
		private static readonly FeatureSymbol ImprovementRoot = FeatureSymbol.FromSegments("improvement");

		public static FeatureSymbol Root => ImprovementRoot;
		/// <summary>
		/// This is outside the default set, so it stays off unless it or its root is added.
		/// </summary>
		public static FeatureSymbol UseScreenshot => Root / "use-screenshot";
	}

	/// <summary>
	/// Helper methods for working with feature flags.
	/// </summary>
	public static class Helpers
	{
		/// <summary>
		/// Creates a set of default enabled features.
		/// </summary>
		/// <returns>Hash set containing default enabled features.</returns>
		public static HashSet<string> CreateDefaultFeatureSet() => XamlGenerationFeaturesHelpers.CreateDefaultFeatureSet();

		/// <summary>
		/// Creates an empty feature set.
		/// </summary>
		/// <returns>Empty hash set.</returns>
		public static HashSet<string> CreateMinimalFeatureSet() => XamlGenerationFeaturesHelpers.CreateMinimalFeatureSet();

		/// <summary>
		/// Checks if a feature is enabled in the given feature set.
		/// </summary>
		/// <param name="features">The feature set to check.</param>
		/// <param name="feature">The feature to check for.</param>
		/// <returns>True if the feature is enabled, false otherwise.</returns>
		public static bool IsEnabled(ISet<string> features, string feature) => XamlGenerationFeaturesHelpers.IsEnabled(features, feature);

		/// <summary>
		/// Checks if a typed feature symbol is enabled in the given feature set.
		/// </summary>
		/// <remarks>
		/// Enabling a root feature also enables all child features below it.
		/// For example, enabling <c>theme</c> also makes <c>theme.material</c> and <c>theme.fluent</c> return <see langword="true"/>.
		/// </remarks>
		public static bool IsEnabled(ISet<string> features, FeatureSymbol feature) => XamlGenerationFeaturesHelpers.IsEnabled(features, feature);

		/// <summary>
		/// Checks if any of the given features are enabled.
		/// </summary>
		/// <param name="features">The feature set to check.</param>
		/// <param name="featuresToCheck">Features to check for.</param>
		/// <returns>True if any feature is enabled, false otherwise.</returns>
		public static bool IsAnyEnabled(ISet<string> features, params string[] featuresToCheck) => XamlGenerationFeaturesHelpers.IsAnyEnabled(features, featuresToCheck);

		/// <summary>
		/// Checks if any of the given typed feature symbols are enabled.
		/// </summary>
		public static bool IsAnyEnabled(ISet<string> features, params FeatureSymbol[] featuresToCheck) => XamlGenerationFeaturesHelpers.IsAnyEnabled(features, featuresToCheck);

		/// <summary>
		/// Checks if all of the given features are enabled.
		/// </summary>
		/// <param name="features">The feature set to check.</param>
		/// <param name="featuresToCheck">Features to check for.</param>
		/// <returns>True if all features are enabled, false otherwise.</returns>
		public static bool AreAllEnabled(ISet<string> features, params string[] featuresToCheck) => XamlGenerationFeaturesHelpers.AreAllEnabled(features, featuresToCheck);

		/// <summary>
		/// Checks if all of the given typed feature symbols are enabled.
		/// </summary>
		public static bool AreAllEnabled(ISet<string> features, params FeatureSymbol[] featuresToCheck) => XamlGenerationFeaturesHelpers.AreAllEnabled(features, featuresToCheck);
	}
}
