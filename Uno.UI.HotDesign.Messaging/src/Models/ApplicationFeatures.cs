/*
 * Records the features, libraries and identifiers an app reports, as an immutable IAppFeatures
 * record. Default is a placeholder in the Initializing status, and two computed properties combine
 * its fields.
 */
using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign.Models;

internal sealed record ApplicationFeatures(
	bool IsNestedMode,
	HotDesignStatus Status,
	bool Toolkit,
	bool Material,
	bool UnoThemes,
	bool Navigation,
	bool Reactive,
	bool Lottie,
	bool IsHotDesignEnabled,
	string ServerProcessorPath,
	string AppInstanceId,
	bool ToolboxTemplates,
	bool HotDesignPreviews,
	bool AIXamlGeneration,
	bool DefaultShowToolingInApp,
	string PreviewsFolder,
	string UnoSdkVersion,
	string TargetFramework,
	string LicenseToken) : IAppFeatures
{
	/// <summary>
	/// Holds Initializing, every flag false, every string empty and LicenseToken null.
	/// </summary>
	public static ApplicationFeatures Default { get; } = new ApplicationFeatures(
		false,
		HotDesignStatus.Initializing,
		false,
		false,
		false,
		false,
		false,
		false,
		false,
		string.Empty,
		string.Empty,
		false,
		false,
		false,
		false,
		string.Empty,
		string.Empty,
		string.Empty,
		null
	);

	public bool IsResponsiveExtensionsAvailable => Toolkit;

	/// <summary>
	/// True only when HotDesignPreviews is set and PreviewsFolder is non-empty; a null or empty
	/// folder gives false.
	/// </summary>
	public bool CanCreatePreviews => HotDesignPreviews && PreviewsFolder is { Length: > 0 };
}
