/*
 * Walks a resource dictionary tree and collects its keyed resources as ResourceDetails.
 * IterateMergedAndThemeDictionaries yields each dictionary with a theme flag, and IterateResources
 * yields its non-null keys as strings with that flag. ExtractResources passes each pair to
 * ResourceHelper.CreateResourceDetails and stores the results by key. A separate lookup reads
 * typed values from the application resources.
 */
using System.Collections.Generic;
using Microsoft.Extensions.Logging;
using Uno.Extensions;
using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign;

internal static class ResourceDictionaryExtensions
{
    public static void ExtractResources(this ResourceDictionary rootDictionary, Dictionary<string, ResourceDetails> resources)
    {
	    // Order matters here. The root comes first, then merged dictionaries depth-first, then
	    // theme dictionaries, and the store below overwrites by key. If a key appears in both the
	    // root and a theme dictionary and both produce details, the theme entry is kept.
	    foreach (var source in IterateMergedAndThemeDictionaries(rootDictionary, isThemeDictionary: false))
	    {
		    // The try covers one dictionary. If it throws, entries already stored from that
		    // dictionary stay, the rest of it is skipped, and the loop moves on to the next
		    // dictionary.
		    try
		    {
			    foreach (var xDictionaryResource in IterateResources(source.Dictionary, source.IsThemeDictionary))
			    {
				    // IterateResources yields resources with null values, and they are skipped
				    // here.
				    if (xDictionaryResource.Resource is not null )
				    {
					    var rd = ResourceHelper.CreateResourceDetails(xDictionaryResource.Key, xDictionaryResource.Resource, xDictionaryResource.IsThemeResource);
					    if (rd is not null)
					    {
						    resources[xDictionaryResource.Key] = rd;
					    }
				    }
			    }
		    }
		    catch (Exception ex)
		    {
			    if (typeof(ResourceDictionaryExtensions).Log().IsEnabled(LogLevel.Trace))
			    {
				    typeof(ResourceDictionaryExtensions).Log().LogTrace(ex, $"Unable to create CreateResourceDetails in AppLevel resDict for {source}");
			    }
		    }
	    }
    }

    /// <summary>
    /// Yields in pre-order: the dictionary itself, then each non-null merged dictionary
    /// recursively. Theme dictionaries are not visited.
    /// </summary>
    public static IEnumerable<ResourceDictionary> IterateMergedDictionaries(this ResourceDictionary dictionary)
    {
	    yield return dictionary;

	    foreach (var source in dictionary.MergedDictionaries)
	    {
		    if (source is not null)
		    {
			    foreach (var subRD in IterateMergedDictionaries(source))
			    {
				    yield return subRD;
			    }
		    }
	    }
    }

    /// <summary>
    /// Merged dictionaries take the flag of their parent, and anything under a theme dictionary is
    /// tagged as theme, including its own merged dictionaries.
    /// </summary>
    public static IEnumerable<(ResourceDictionary Dictionary, bool IsThemeDictionary)> IterateMergedAndThemeDictionaries(this ResourceDictionary dictionary, bool isThemeDictionary = false)
    {
	    yield return (dictionary, isThemeDictionary);

	    foreach (var source in dictionary.MergedDictionaries)
	    {
		    if (source is not null)
		    {
			    foreach (var subRD in IterateMergedAndThemeDictionaries(source, isThemeDictionary))
			    {
				    yield return subRD;
			    }
		    }
	    }

	    // Theme dictionary entries whose value is not a ResourceDictionary are skipped. Each one
	    // that is found is walked with the flag forced to true, so its merged dictionaries are
	    // flagged too.
	    if (dictionary.ThemeDictionaries.Any())
	    {
		    foreach (var source in dictionary.ThemeDictionaries)
		    {
			    if (source.Value is ResourceDictionary sourceResourceDictionary)
			    {
				    foreach (var subRD in IterateMergedAndThemeDictionaries(sourceResourceDictionary, isThemeDictionary: true))
				    {
					    yield return subRD;
				    }
			    }
		    }
	    }
    }

    public static T? GetTypedResource<T>(this ResourceDictionary dictionary, string key)
    {
	    // Looks the key up in Application.Current.Resources. Returns default when the key is
	    // absent or when the value is not a T.
	    if (Microsoft.UI.Xaml.Application.Current!.Resources.TryGetValue(key, out var resource) && resource is T inst)
	    {
		    return inst;
	    }

	    return default;
    }

    public static IEnumerable<(string Key, object? Resource, bool IsThemeResource)> IterateResources(this ResourceDictionary appRes, bool isThemeResource)
    {
	    foreach (var res in appRes.GetKeyValuePairsNonMaterialized())
	    {
		    // Entries with a null key are dropped, and every other key is turned into a string
		    // with ToString.
		    if (res.Key is not null)
		    {
			    yield return (res.Key.ToString()!, res.Value, isThemeResource);
		    }
	    }
    }
}
