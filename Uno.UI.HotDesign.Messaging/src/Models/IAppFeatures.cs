using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign.Models
{
	/// <summary>
	/// Members with bodies are defaults. They apply only when an implementing type supplies none,
	/// and are reached only through the interface type. CanCreatePreviews is false when
	/// PreviewsFolder is null or empty, even with HotDesignPreviews on.
	/// </summary>
	internal interface IAppFeatures
	{
		/// <summary>
		/// Gets a value indicates if this project is part of a solution as a shared project (untested SW)
		/// </summary>
		public bool IsNestedMode { get; }

		/// <summary>
		/// The Current HotDesign status
		/// </summary>
		public HotDesignStatus Status { get; }

		/// <summary>
		/// These switches default to false. IsResponsiveExtensionsAvailable follows Toolkit, so it
		/// is also false unless Toolkit is supplied.
		/// </summary>
		public bool Toolkit => false;

		public bool Material => false;

		public bool UnoThemes => false;

		public bool Navigation => false;

		public bool Reactive => false;

		public bool Lottie => false;

		/// <summary>
		/// Gets the path to the server processor
		/// </summary>
		public string ServerProcessorPath { get; }

		/// <summary>
		/// Gets the hot reload app instance ID
		/// </summary>
		public string AppInstanceId { get; }

		/// <summary>
		/// Gets a value indicating whether the template feature is available
		/// </summary>
		public bool ToolboxTemplates { get; }
		/// <summary>
		/// Returns true of the HotDesign feature is enabled. Value true does not guarantee that all features are enabled.
		/// </summary>
		public bool IsHotDesignEnabled => true; // We need at least this one for the popups

		/// <summary>
		/// Returns true if the Toolkit Layout containers are supported
		/// </summary>
		public bool IsResponsiveExtensionsAvailable => Toolkit;

		/// <summary>
		/// Indicates if HotDesign has been enabled using the preview feature.
		/// </summary>
		public bool HotDesignPreviews { get; }
		
		/// <summary>
		/// Gets a value indicating whether the AI XAML generation feature is available
		/// </summary>
		public bool AIXamlGeneration { get; }

		/// <summary>
		/// Gets the default "Show Tooling in App" value from HotReloadPathHelper, based on project type and build configuration
		/// </summary>
		public bool DefaultShowToolingInApp { get; }

		/// <summary>
		/// Gets the folder where previews are stored
		/// </summary>
		public string? PreviewsFolder { get; }
		
		/// <summary>
		/// Gets a value indicating whether the app can create previews (currently based on preview folder access)
		/// </summary>
		public bool CanCreatePreviews => HotDesignPreviews && !String.IsNullOrEmpty(PreviewsFolder);

		/// <summary>
		/// Gets the version of the Uno SDK used by the project
		/// </summary>
		public string UnoSdkVersion { get; }

		/// <summary>
		/// Gets the full target framework including platform and version (e.g. "net10.0-android")
		/// </summary>
		public string TargetFramework { get; }
		
		/// <summary>
		/// Gets the license token for the debug server (null if no license)
		/// </summary>
		public string? LicenseToken { get; }
	}
}
