using System;

namespace Uno.UI.HotDesign.Client.Logic.AppFeatures;

/// <summary>
/// Features that can be enabled in preview
/// </summary>
public enum PreviewFeature
{
	/// <summary>
	/// HotDesign and DisableUIUpdatePausing remain for compatibility but are marked obsolete; use
	/// of them only warns.
	/// </summary>
	[Obsolete("This feature flag is no longer required.", false)]
	HotDesign,

	[Obsolete("This feature flag is no longer required.", false)]
	DisableUIUpdatePausing,

	ToolboxTemplates,

	HotDesignPreviews,

	AIXamlGeneration,
}
