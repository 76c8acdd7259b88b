using System;
using System.Collections.Generic;
using Microsoft.UI.Xaml;
using Uno.UI.HotDesign.Models;
namespace Uno.UI.HotDesign.Client.Abstractions;

/// <summary>
/// Discovers and caches preview classes from the project. Previews are found again only after
/// ResetPreviews.
/// </summary>
internal interface IPreviewsLogic
{
	/// <summary>
	/// Get the name of the default preview group if no container has been attributed to a preview
	/// </summary>
	string DefaultPreviewGroupTypeName { get; }

	/// <summary>
	/// Get the namespace of the default preview group if no container has been attributed to a preview
	/// </summary>
	string DefaultPreviewGroupNamespace { get; }

	/// <summary>
	/// Retrieve a list of the previews in this project.
	/// Project folders are scanned to find preview classes declared, and instantiated
	/// </summary>
	/// <returns>A list of available previews</returns>
	IReadOnlyCollection<PreviewsItem> Previews();

	/// <summary>
	/// Retrieves the default preview group type based on <see cref="DefaultPreviewGroupTypeName"/> and <see cref="DefaultPreviewGroupNamespace"/>.
	/// </summary>
	/// <returns>The type or <see langword="null"/> if not found</returns>
	Type? FetchDefaultPreviewGroup();

	/// <summary>
	/// Reset the previews so that next request for them will lookup for them dynamically
	/// </summary>
	void ResetPreviews();
}
