using System;

namespace Uno.UI.HotDesign.Client.Logic.AppFeatures;

/// <summary>
/// Declares that a preview feature is enabled by default.
/// Used by UI design time tools to set the default state of the feature
/// when there is no persisted value.
/// </summary>
[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true, Inherited = false)]
public sealed class PreviewFeatureAttribute : Attribute
{
	/// <summary>
	/// Several attributes may be applied to one assembly, one per feature; any single match turns
	/// that feature's default on.
	/// </summary>
	public PreviewFeatureAttribute(PreviewFeature feature)
	{
		Feature = feature;
	}

	public PreviewFeature Feature { get; }
}
