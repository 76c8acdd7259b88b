using System;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Logic.Abstractions;

/// <summary>
/// Read-only view of feature flags; FeaturesChanged fires when Current changes.
/// </summary>
internal interface IAppFeaturesProvider
{
	/// <summary>
	/// Gets the current app features
	/// </summary>
	IAppFeatures Current { get; }

	/// <summary>
	/// Raised when the app features changes
	/// </summary>
	event EventHandler? FeaturesChanged;
}
