using System;
using System.Collections.Generic;
using System.Linq;
using Uno.AI.XamlGeneration.Contracts.Helpers.Metadata;
using Uno.AI.XamlGeneration.Contracts.Helpers.Resources;

namespace Uno.AI.XamlGeneration.Contracts;

/// <summary>
/// Configuration for XAML generation.
/// Internally backed by a case-insensitive and segment-aware feature set so callers can enable and query
/// hierarchical feature symbols using either
/// flat strings or the typed <see cref="FeatureSymbol"/> and <see cref="XamlGenerationFeatures"/> API surface.
/// </summary>
public sealed record XamlGenerationConfiguration
{
	/// <summary>
	/// Creates a configuration using the default enabled feature set.
	/// </summary>
	public XamlGenerationConfiguration()
		: this(XamlGenerationFeatures.Helpers.CreateDefaultFeatureSet())
	{
	}

	/// <summary>
	/// Creates a configuration with a custom metadata provider and the default enabled feature set.
	/// </summary>
	public XamlGenerationConfiguration(IXamlTypeMetadataProvider metadataProvider)
		: this(XamlGenerationFeatures.Helpers.CreateDefaultFeatureSet(), metadataProvider, null)
	{
	}

	/// <summary>
	/// Creates a configuration with a metadata provider and a resource resolver using the default feature set.
	/// </summary>
	public XamlGenerationConfiguration(IXamlTypeMetadataProvider metadataProvider, IXamlResourceResolver resourceResolver)
		: this(XamlGenerationFeatures.Helpers.CreateDefaultFeatureSet(), metadataProvider, resourceResolver)
	{
	}

	/// <summary>
	/// Creates a configuration from a hierarchical feature set, copied into a case-insensitive set.
	/// </summary>
	public XamlGenerationConfiguration(
		ISet<string> enabledFeatures,
		IXamlTypeMetadataProvider? metadataProvider = null,
		IXamlResourceResolver? resourceResolver = null)
	{
		// Copied into a new case-insensitive set, so later changes to the caller's set never reach
		// this record.
		EnabledFeatures = NormalizeFeatureSet(enabledFeatures);
		MetadataProvider = metadataProvider;
		ResourceResolver = resourceResolver;
	}

	/// <summary>
	/// Initializes a new instance of the <see cref="XamlGenerationConfiguration"/> record with the specified metadata provider and features.
	/// </summary>
	/// <param name="metadataProvider">Custom metadata provider for the target framework.</param>
	/// <param name="features">Feature flags to enable (e.g., library.uno-toolkit, theme.material).</param>
	/// <remarks>
	/// Only the given features are enabled; the default feature set is not included.
	/// Pass <c>XamlGenerationFeatures.Library.UnoToolkit.Value</c>, <c>XamlGenerationFeatures.Themes.Material.Value</c>, etc.
	/// </remarks>
	/// <example>
	/// <code>
	/// var config = new XamlGenerationConfiguration(
	///     metadataProvider: myProvider,
	///     features: new[] {
	///         XamlGenerationFeatures.Library.UnoToolkit.Value,
	///         XamlGenerationFeatures.Themes.Material.Value
	///     }
	/// );
	/// </code>
	/// </example>
	public XamlGenerationConfiguration(IXamlTypeMetadataProvider? metadataProvider, params string[] features)
		: this(new HashSet<string>(features, StringComparer.OrdinalIgnoreCase), metadataProvider)
	{
	}

	/// <summary>
	/// Initializes a new instance of the <see cref="XamlGenerationConfiguration"/> record with specified metadata provider, resource resolver, and features.
	/// </summary>
	/// <param name="metadataProvider">Custom metadata provider for the target framework. Can be <c>null</c>.</param>
	/// <param name="resourceResolver">Resolver for loading resources from project assets.</param>
	/// <param name="features">Feature flags to enable.</param>
	/// <remarks>
	/// Use this constructor when you need both custom type metadata and resource resolution capabilities.
	/// </remarks>
	public XamlGenerationConfiguration(IXamlTypeMetadataProvider? metadataProvider, IXamlResourceResolver resourceResolver, params string[] features)
		: this(new HashSet<string>(features, StringComparer.OrdinalIgnoreCase), metadataProvider, resourceResolver)
	{
	}

	/// <summary>
	/// Initializes a new instance of the <see cref="XamlGenerationConfiguration"/> record with specified features only.
	/// </summary>
	/// <param name="features">Feature flags to enable.</param>
	/// <remarks>
	/// Use this constructor when only feature flags are needed, without custom metadata or resource resolution.
	/// </remarks>
	public XamlGenerationConfiguration(params string[] features)
		: this(new HashSet<string>(features, StringComparer.OrdinalIgnoreCase), null, null)
	{
	}

	/// <summary>
	/// Gets metadata provider used during transforms.
	/// </summary>
	public IXamlTypeMetadataProvider? MetadataProvider { get; init; }

	/// <summary>
	/// Gets resource resolver used to load resources from project assets.
	/// </summary>
	public IXamlResourceResolver? ResourceResolver { get; init; }

	/// <summary>
	/// Gets the hierarchical feature set used for exact matching and parent-hierarchy checks.
	/// </summary>
	public ISet<string> EnabledFeatures { get; init; }

	/// <summary>
	/// Every constructor passes through here, so a null set always throws ArgumentNullException.
	/// </summary>
	private static HashSet<string> NormalizeFeatureSet(ISet<string> enabledFeatures)
		=> new(enabledFeatures ?? throw new ArgumentNullException(nameof(enabledFeatures)), StringComparer.OrdinalIgnoreCase);

	/// <summary>
	/// Returns <see langword="true"/> when the given hierarchical feature symbol is enabled.
	/// </summary>
	/// <remarks>
	/// Enabling a root feature also enables all child features below it.
	/// For example, enabling <c>theme</c> also makes <c>theme.material</c> and <c>theme.fluent</c> return <see langword="true"/>.
	/// </remarks>
	public bool IsFeatureEnabled(string feature)
		=> XamlGenerationFeatures.Helpers.IsEnabled(EnabledFeatures, feature);

	/// <summary>
	/// Returns <see langword="true"/> when the given typed hierarchical feature symbol is enabled.
	/// </summary>
	public bool IsFeatureEnabled(FeatureSymbol feature)
		=> XamlGenerationFeatures.Helpers.IsEnabled(EnabledFeatures, feature);

	/// <summary>
	/// Returns <see langword="true"/> when any of the provided hierarchical feature symbols is enabled.
	/// </summary>
	public bool IsAnyFeatureEnabled(params string[] features)
		=> XamlGenerationFeatures.Helpers.IsAnyEnabled(EnabledFeatures, features);

	/// <summary>
	/// Returns <see langword="true"/> when any of the provided typed feature symbols is enabled.
	/// </summary>
	public bool IsAnyFeatureEnabled(params FeatureSymbol[] features)
		=> XamlGenerationFeatures.Helpers.IsAnyEnabled(EnabledFeatures, features);

	/// <summary>
	/// Returns <see langword="true"/> when all provided hierarchical feature symbols are enabled.
	/// </summary>
	public bool AreAllFeaturesEnabled(params string[] features)
		=> XamlGenerationFeatures.Helpers.AreAllEnabled(EnabledFeatures, features);

	/// <summary>
	/// Returns <see langword="true"/> when all provided typed feature symbols are enabled.
	/// </summary>
	public bool AreAllFeaturesEnabled(params FeatureSymbol[] features)
		=> XamlGenerationFeatures.Helpers.AreAllEnabled(EnabledFeatures, features);

	/// <summary>
	/// Convenience accessor for the preferred theme.
	/// </summary>
	public string GetPreferredTheme()
	{
		// Material is checked first, so it wins when both themes are on. That includes the case
		// where only the theme root is enabled, since the root enables both.
		if (IsFeatureEnabled(XamlGenerationFeatures.Themes.Material))
		{
			return "Material";
		}

		if (IsFeatureEnabled(XamlGenerationFeatures.Themes.Fluent))
		{
			return "Fluent";
		}

		// Reached when neither theme is enabled, either directly or through the theme root.
		return "None";
	}

	/// <summary>
	/// Checks if uno-toolkit feature is enabled.
	/// </summary>
	/// <returns>True if uno-toolkit should be used, false otherwise.</returns>
	public bool IsUnoToolkitAvailable() => IsFeatureEnabled(XamlGenerationFeatures.Library.UnoToolkit);

	/// <summary>
	/// Gets the namespace prefix for uno-toolkit controls.
	/// </summary>
	/// <returns>The namespace prefix (e.g., "utu") or null if uno-toolkit is not enabled.</returns>
	public string? GetUnoToolkitNamespacePrefix()
	{
		// Enabling the library root also passes this check, because the toolkit sits below it.
		if (!IsUnoToolkitAvailable())
		{
			return null;
		}

		return "utu";
	}

	/// <summary>
	/// Creates a new configuration with additional features added.
	/// </summary>
	/// <param name="additionalFeatures">Features to add to the current configuration.</param>
	/// <returns>A new configuration with the combined features.</returns>
	public XamlGenerationConfiguration WithAdditionalFeatures(params string[] additionalFeatures)
	{
		// Copied first because a with-expression copies the set reference, so changing
		// EnabledFeatures in place would also change this record.
		var features = new HashSet<string>(EnabledFeatures, StringComparer.OrdinalIgnoreCase);
		// A null array makes the foreach throw NullReferenceException. The typed overload maps
		// null to an empty array instead.
		foreach (var feature in additionalFeatures)
		{
			// Duplicates, including ones that differ only in case, are ignored.
			features.Add(feature);
		}
		// The init setter does not normalize, so only a set already built case-insensitive is
		// assigned here.
		return this with { EnabledFeatures = features };
	}

	/// <summary>
	/// Creates a new configuration with additional typed features added.
	/// </summary>
	public XamlGenerationConfiguration WithAdditionalFeatures(params FeatureSymbol[] additionalFeatures)
		=> WithAdditionalFeatures(additionalFeatures?.Select(f => f.Value).ToArray() ?? Array.Empty<string>());

	/// <summary>
	/// Creates a new configuration with specified features removed.
	/// </summary>
	/// <param name="featuresToRemove">Features to remove from the current configuration.</param>
	/// <returns>A new configuration with features removed.</returns>
	public XamlGenerationConfiguration WithoutFeatures(params string[] featuresToRemove)
	{
		// Copied first for the same reason as in WithAdditionalFeatures, so the source record
		// keeps its features.
		var features = new HashSet<string>(EnabledFeatures, StringComparer.OrdinalIgnoreCase);
		// A null array throws NullReferenceException here. The typed overload maps null to an
		// empty array.
		foreach (var feature in featuresToRemove)
		{
			// Removes only the exact entry. A child stays enabled while its parent is present:
			// with {"theme", "theme.material"}, removing "theme.material" still reports it
			// enabled. Removing a parent does not remove children that are listed on their own.
			features.Remove(feature);
		}
		return this with { EnabledFeatures = features };
	}

	/// <summary>
	/// Creates a new configuration with specified typed features removed.
	/// </summary>
	public XamlGenerationConfiguration WithoutFeatures(params FeatureSymbol[] featuresToRemove)
		=> WithoutFeatures(featuresToRemove?.Select(f => f.Value).ToArray() ?? Array.Empty<string>());
}
