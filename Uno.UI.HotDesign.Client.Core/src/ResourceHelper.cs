/*
 * Finds, describes and formats XAML resources for the designer. AppResourceDetails reads the
 * master and application dictionaries once and caches them in _resources, while GetResourceDetails
 * rebuilds a key-sorted set each time from an element, its sub-elements and its hierarchy. Both
 * build their entries through CreateResourceDetails. The search methods filter such lists by key
 * text, value type and target type, and the Get methods turn a chosen entry into a ThemeResource
 * or StaticResource reference.
 */
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Xaml.Values;
using Uno.Extensions;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Resources;
using System.Collections.ObjectModel;

namespace Uno.UI.HotDesign;

internal static class ResourceHelper
{
	/// <summary>
	/// Filled on the first read of AppResourceDetails and never cleared, so later changes to
	/// application resources are not seen.
	/// </summary>
	static IReadOnlyCollection<ResourceDetails>? _resources;

	public static ResourceDetails? GetStyleFilteredResource(IReadOnlyList<Type> targetTypes, IReadOnlyList<ResourceDetails> appResources, string value)
	{
		// The key filter ignores case but this equality does not: for the value "button", a key
		// "Button" passes the search yet yields null.
		return SearchStyleResources(targetTypes, appResources, value).FirstOrDefault(e => e.Key == value);
	}


	public static IReadOnlyList<ResourceDetails> SearchStyleResources(IReadOnlyList<Type> targetTypes, IReadOnlyList<ResourceDetails> appResources, string value)
	{
		// A resource passes only if its key contains the value in any case and its TargetType has
		// the same assembly-qualified name as one of targetTypes. A Style with no TargetType does
		// not match a concrete type.
		return
			appResources.Where
				(e =>
					!string.IsNullOrEmpty(e.Key)
					&& e.Key.Contains(value, StringComparison.OrdinalIgnoreCase)
					&& targetTypes.Any(type => type.AssemblyQualifiedName == e.TargetType?.AssemblyQualifiedName)
				).ToArray();
	}

	public static XamlValue? GetResourceXamlValue(ResourceDetails resource)
	{
		// Theme resources are emitted as ThemeResource so they follow theme changes; all others
		// are emitted as StaticResource.
		var resourceType = resource.IsThemeResource ? "ThemeResource" : "StaticResource";
		return XamlValue.FromMarkupExtension(resourceType, resource.Key);
	}


	public static ResourcePropertyValue? GetResourceValue(ResourceDetails resource)
	{
		return new ResourcePropertyValue()
		{
			ResourceType = resource.IsThemeResource ? "ThemeResource" : "StaticResource",
			ResourceName = resource.Key,
		};
	}

	public static ResourceDetails? GetFilteredResource(IReadOnlyList<Type> targetTypes, IReadOnlyList<ResourceDetails> appResources, string value, IReadOnlyCollection<Type> types)
	{
 		return SearchResources(targetTypes, appResources, value, types).FirstOrDefault(e => e.Key == value);
	}

	public static ResourceDetails? GetFilteredResource(IReadOnlyList<ResourceDetails> appResources, string value)
	{
 		// Matches the whole key ignoring case, and the first entry in list order wins when keys
 		// differ only by case.
 		return appResources.FirstOrDefault(e => !string.IsNullOrEmpty(e.Key) && e.Key.Equals(value, StringComparison.OrdinalIgnoreCase));
	}

	/// <summary>
	/// A null or empty stringSearch matches every non-empty key, and an empty types list turns off
	/// the type filter. Unlike the style search, a null TargetType passes here. The query is lazy,
	/// so AnyResourceAvailable stops at the first match.
	/// </summary>
	static IEnumerable<ResourceDetails> GetMatchingResources(IReadOnlyList<Type> targetTypes, IReadOnlyList<ResourceDetails> appResources, string? stringSearch, IReadOnlyCollection<Type> types) =>
			appResources.Where(e =>
			!string.IsNullOrEmpty(e.Key)
			&& (stringSearch is null || stringSearch.Length <= 0 || e.Key.Contains(stringSearch + String.Empty, StringComparison.InvariantCultureIgnoreCase))
			&& (types.Count == 0 || e.Type.GetTypesTree().Any(t => types.Contains(t)))
			&& (e.TargetType == null || targetTypes.Any(type => type.AssemblyQualifiedName == e.TargetType?.AssemblyQualifiedName)));

	public static IReadOnlyList<ResourceDetails> SearchResources(IReadOnlyList<Type> targetTypes, IReadOnlyList<ResourceDetails> appResources, string? stringSearch, IReadOnlyCollection<Type> types) =>
		GetMatchingResources(targetTypes, appResources, stringSearch, types).ToArray();

	public static bool AnyResourceAvailable(IReadOnlyList<Type> targetTypes, IReadOnlyList<ResourceDetails> appResources, string? stringSearch, IReadOnlyCollection<Type> types) =>
		GetMatchingResources(targetTypes, appResources, stringSearch, types).Any();

	public static IReadOnlyList<ResourceDetails> SearchResources(IReadOnlyList<ResourceDetails> appResources, string stringSearch)
	{
		var result = appResources.Where(e =>
			!string.IsNullOrEmpty(e.Key)
			&& e.Key.Contains(stringSearch + String.Empty, StringComparison.OrdinalIgnoreCase))
			.ToArray();
		return result;
	}

	public static string? GetIValueConverterTypeName(IReadOnlyList<ResourceDetails> appResources, string? value)
	{
		if (!string.IsNullOrEmpty(value))
		{
			// Takes the first resource whose key contains the stripped name and builds an instance
			// of its type to test whether it implements IValueConverter.
			var resource = appResources.FirstOrDefault(e => e.Key.Contains(GetResourceName(value!), StringComparison.OrdinalIgnoreCase));
			if (resource is not null
				&&
				Activator.CreateInstance(resource.Type) is IValueConverter valueConverter)
			{
				return valueConverter.GetType().AssemblyQualifiedName;
			}
		}

		return null;
	}

	public static string? GetResourceName(string value)
	{
		// The Replace calls remove these words anywhere in the text, ignoring case; "ThemeResource
		// AccentBrush" becomes " AccentBrush" and then "AccentBrush" after Trim.
		return value
			.ToStringWithoutSquareBrackets()
			.Replace("ThemeResource", string.Empty, StringComparison.OrdinalIgnoreCase)
			.Replace("StaticResource", string.Empty, StringComparison.OrdinalIgnoreCase)
			.Trim();
	}

	public static IEnumerable<ResourceDetails> AppResourceDetails
	{
		get
		{
			if (_resources is null)
			{
				Dictionary<string, ResourceDetails> resourceDetails = new Dictionary<string, ResourceDetails>(StringComparer.Ordinal);

				try
				{
					// The master dictionary is read before Application.Current, and an exception
					// still lets the entries gathered so far be cached.
					ResourceDictionary root = ReflectionExtensions.GetMasterResourceDictionary();
					root.ExtractResources(resourceDetails);
					Microsoft.UI.Xaml.Application.Current?.Resources.ExtractResources(resourceDetails);
				}
				catch (Exception exception)
				{
					resourceDetails.Log().LogTraceIfEnabled(() => $"Unable to create CreateResourceDetails in AppLevel for {resourceDetails}", exception);
				}

				_resources = resourceDetails.Values;
			}

			return _resources;
		}
	}
	public static IReadOnlyCollection<ResourceDetails> GetResourceDetails(this FrameworkElement element, IReadOnlyCollection<FrameworkElement> subElements)
	{
		Dictionary<string, ResourceDetails> resourceDetails = new Dictionary<string, ResourceDetails>(StringComparer.Ordinal);

		try
		{
			List<FrameworkElement> classes = new List<FrameworkElement>();
			classes.AddRange(subElements.Reverse());
			classes.AddRange(element.IterateHierarchy());
			var heirarchicalelements = new ReadOnlyCollection<FrameworkElement>(classes);
			{
				foreach (var item in heirarchicalelements)
				{
					ResourceDictionary? rootDict = item.Resources;
					if (rootDict is not null)
					{
						// A failure in one dictionary is only logged, so the remaining elements
						// are still read.
						try
						{
							foreach (var (dictionary, themeDictionary) in rootDict.IterateMergedAndThemeDictionaries())
							{
								foreach (var (key, resource, isThemeResource) in dictionary.IterateResources(themeDictionary))
								{
									if (resource is not null)
									{
										if (CreateResourceDetails(key, resource, isThemeResource) is { } detail)
										{
											resourceDetails[key] = detail;
										}
									}
								}
							}
						}
						catch (Exception exception)
						{
							rootDict.Log().LogTraceIfEnabled(() => $"Unable to create CreateResourceDetails in rootDict for {rootDict}", exception);
						}
					}
				}
			}
		}
		catch (Exception exception)
		{
			resourceDetails.Log().LogTraceIfEnabled(() => $"Unable to create CreateResourceDetails for {resourceDetails}", exception);
		}
		var orderedResult = new List<ResourceDetails>();
		// Sorted by key ignoring case, so callers get a stable alphabetical list whatever order
		// the dictionaries were read in.
		orderedResult.AddRange(resourceDetails.Values.OrderBy(x => x.Key, StringComparer.OrdinalIgnoreCase));
		return new ReadOnlyCollection<ResourceDetails>(orderedResult);
	}

	public static ResourceDetails? CreateResourceDetails(object resKey, object res, bool isThemeResource)
	{
		try
		{
			// A null key becomes an empty string, and TargetType is set only when the resource is
			// a Style.
			var details = new ResourceDetails(resKey?.ToString() ?? string.Empty, res.GetType(), isThemeResource, (res as Microsoft.UI.Xaml.Style)?.TargetType, res);
			return details;
		}
		catch (Exception exception)
		{
			res.Log().LogTraceIfEnabled(() => $"Unable to create ResourceDetails for {resKey}", exception);
			// Rethrows after logging, so a caller gets either a details object or an exception.
			throw;
		}
	}
}
