using Uno.AI.XamlGeneration.Contracts;
using Uno.AI.XamlGeneration.Contracts.Helpers.Metadata;
using Uno.AI.XamlGeneration.Contracts.Helpers.Resources;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Logic.AI;

/// <summary>
/// Builds AI feature sets and configurations based on app features.
/// </summary>
internal sealed class AppFeatureSetBuilder
{
	/// <summary>
	/// Converts app features to feature symbols.
	/// </summary>
	public static IEnumerable<FeatureSymbol> BuildFeatureSet(IAppFeatures appFeatures)
	{
		// Exactly one theme symbol is always produced: Material when set, Fluent otherwise.
		// Toolkit and Uno themes are optional extras.
		if (appFeatures.Material)
		{
			yield return XamlGenerationFeatures.Themes.Material;
		}
		else
		{
			yield return XamlGenerationFeatures.Themes.Fluent;
		}

		if (appFeatures.Toolkit)
		{
			yield return XamlGenerationFeatures.Library.UnoToolkit;
		}

		if (appFeatures.UnoThemes)
		{
			yield return XamlGenerationFeatures.Library.UnoThemes;
		}
	}

	/// <summary>
	/// Builds a XamlGenerationConfiguration from app features.
	/// </summary>
	public static XamlGenerationConfiguration BuildConfiguration(IAppFeatures appFeatures, IXamlTypeMetadataProvider? metadataProvider = null, IXamlResourceResolver? resourceResolver = null)
	{
		// Feature names are compared ignoring case, so symbols differing only in casing count as
		// one.
		var features = BuildFeatureSet(appFeatures).ToArray();
		return new XamlGenerationConfiguration(new HashSet<string>(features.Select(f => f.Value), StringComparer.OrdinalIgnoreCase),
			metadataProvider, resourceResolver);
	}
}
