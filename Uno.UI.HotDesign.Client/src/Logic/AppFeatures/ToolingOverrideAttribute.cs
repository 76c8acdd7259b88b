using System;

namespace Uno.UI.HotDesign.Client.Logic.AppFeatures;

/// <summary>
/// Overrides whether the design tools are shown inside the application.
/// Only the first occurrence found is honored.
/// Used by UI design time tools to set the default state of the feature
/// when there is no persisted value.
/// </summary>
[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true, Inherited = false)]
public sealed class ToolingOverrideAttribute : Attribute
{
	/// <summary>
	/// With several of these attributes, which one comes first depends on the enumeration order of
	/// the assemblies and their attributes.
	/// </summary>
	public ToolingOverrideAttribute(bool showToolsInApp)
	{
		ShowToolsInApp = showToolsInApp;
	}

	public bool ShowToolsInApp { get; }
}
