namespace Uno.AI.XamlGeneration.Contracts;

/// <summary>
/// Legacy helper surface kept for compatibility with existing code paths.
/// New code should prefer <see cref="XamlGenerationFeatures.Helpers"/>.
/// </summary>
public static class XamlGenerationFeaturesHelpers
{
	/// <summary>
	/// Creates a hashset containing default enabled features when no explicit profile is provided.
	/// </summary>
	public static HashSet<string> CreateDefaultFeatureSet()
	{
		// The controls are listed even though the toolkit entry already covers them, so removing
		// only the toolkit leaves them enabled.
		return new HashSet<string>(StringComparer.OrdinalIgnoreCase)
		{
			XamlGenerationFeatures.Themes.Material.Value,
			XamlGenerationFeatures.Library.UnoToolkit.Value,
			XamlGenerationFeatures.Library.Controls.AutoLayout.Value,
			XamlGenerationFeatures.Library.Controls.SafeArea.Value,
			XamlGenerationFeatures.Library.Controls.CardContentControl.Value,
			XamlGenerationFeatures.Library.Controls.Chip.Value,
			XamlGenerationFeatures.Library.Controls.TabBar.Value,
			XamlGenerationFeatures.Library.Controls.Divider.Value,
			XamlGenerationFeatures.Library.Controls.NavigationBar.Value,
			XamlGenerationFeatures.Generation.UseJsonCData.Value
		};
	}

	/// <summary>
	/// Creates an empty feature set.
	/// </summary>
	public static HashSet<string> CreateMinimalFeatureSet()
	{
		return new HashSet<string>(StringComparer.OrdinalIgnoreCase);
	}

	/// <summary>
	/// Checks whether a feature is enabled within a normalized hierarchical feature set.
	/// </summary>
	/// <remarks>
	/// Enabling a parent feature also enables all child features.
	/// For example, enabling <c>theme</c> also makes <c>theme.material</c> return <see langword="true"/>.
	/// </remarks>
	public static bool IsEnabled(ISet<string> features, string feature)
	{
		// A null set or a blank name is never enabled.
		if (features is null || string.IsNullOrWhiteSpace(feature))
		{
			return false;
		}

		// Lets padded input match, and lets a case-sensitive set find entries stored in lower
		// case.
		var normalized = feature.Trim().ToLowerInvariant();

		if (features.Contains(normalized))
		{
			return true;
		}

		foreach (var candidate in features)
		{
			// The trailing dot keeps "theme" from matching "themes.x". For example, with the set
			// {"theme"}, the query " Theme.Material " becomes "theme.material" and matches here.
			if (normalized.StartsWith($"{candidate}.", StringComparison.OrdinalIgnoreCase))
			{
				return true;
			}
		}

		return false;
	}

	public static bool IsEnabled(ISet<string> features, FeatureSymbol feature)
		=> IsEnabled(features, feature.Value);

	public static bool IsAnyEnabled(ISet<string> features, params string[] featuresToCheck)
	{
		// Returns false on empty input.
		foreach (var feature in featuresToCheck)
		{
			if (IsEnabled(features, feature))
			{
				return true;
			}
		}
		return false;
	}

	public static bool IsAnyEnabled(ISet<string> features, params FeatureSymbol[] featuresToCheck)
	{
		foreach (var feature in featuresToCheck)
		{
			if (IsEnabled(features, feature))
			{
				return true;
			}
		}
		return false;
	}

	public static bool AreAllEnabled(ISet<string> features, params string[] featuresToCheck)
	{
		// Returns true on empty input.
		foreach (var feature in featuresToCheck)
		{
			if (!IsEnabled(features, feature))
			{
				return false;
			}
		}
		return true;
	}

	public static bool AreAllEnabled(ISet<string> features, params FeatureSymbol[] featuresToCheck)
	{
		foreach (var feature in featuresToCheck)
		{
			if (!IsEnabled(features, feature))
			{
				return false;
			}
		}
		return true;
	}
}
