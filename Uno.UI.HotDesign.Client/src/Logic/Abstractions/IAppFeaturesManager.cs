using System.Diagnostics.CodeAnalysis;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Logic.Abstractions;

/// <summary>
/// Writable feature state layered over the read-only provider.
/// </summary>
internal interface IAppFeaturesManager : IAppFeaturesProvider
{
	/// <summary>
	/// Indicates whether the current integration is through nested mode
	/// </summary>
	bool IsNestedMode { get; set; }

	/// <summary>
	/// Gets or sets the actual status of HotDesign 
	/// </summary>
	HotDesignStatus Status { get; set; }

	/// <summary>
	/// Gets or sets a value indicating whether toolbox templates is enabled.
	/// </summary>
	bool ToolboxTemplates { get; set; }

	/// <summary>
	/// Gets or sets a value indicating whether HotDesign XAML previews are enabled.
	/// </summary>
	bool HotDesignPreviews { get; set; }
	/// <summary>
	/// Gets or sets a value indicating whether AI XAML generation is enabled.
	/// </summary>
	bool AIXamlGeneration { get; set; }

	/// <summary>
	/// Gets or sets the license token
	/// </summary>
	string LicenseToken { get; set; }
}
