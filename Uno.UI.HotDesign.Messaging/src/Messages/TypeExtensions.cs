/*
 * Builds a self-closing XAML element for a type, with an optional StaticResource style. It takes
 * the xmlns prefix from the given map or generates one through NamespaceHelper. When a new prefix
 * is needed, it returns a copy of the map with that prefix added. The shorter overloads pass an
 * empty map and no style key.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Uno.UI.HotDesign.Xaml;

namespace Uno.UI.HotDesign.Messages;

internal static class TypeExtensions
{
	public static string GetElementXaml(this Type ownerType, out IReadOnlyDictionary<string, string>? updatedNamespaces)
		=> GetElementXaml(ownerType, ReadOnlyDictionary<string, string>.Empty, string.Empty, out updatedNamespaces);

	public static string GetElementXaml(this Type ownerType, IReadOnlyDictionary<string, string> xamlNamespaces, out IReadOnlyDictionary<string, string>? updatedNamespaces)
		=> GetElementXaml(ownerType, xamlNamespaces, string.Empty, out updatedNamespaces);

	/// <summary>
	/// Get the xaml for a specific type
	/// </summary>
	/// <param name="ownerType">Type from which to extract namespace</param>
	/// <param name="xamlNamespaces">The list of namespace to check</param>
	/// <param name="updatedNamespaces">A new list on existing namespaces, where the new type namespace has been added, if required</param>
	public static string GetElementXaml(
		this Type ownerType,
		IReadOnlyDictionary<string, string>? xamlNamespaces,
		string styleKey,
		out IReadOnlyDictionary<string, string>? updatedNamespaces)
	{
		var ns = ownerType.Namespace ?? string.Empty;

		// The first entry whose URI ends with the CLR namespace wins, compared without case. An
		// empty namespace matches any entry. When nothing matches, the default pair has a null
		// key, so a prefix is generated.
		var prefix = xamlNamespaces?.FirstOrDefault(kvp => kvp.Value.EndsWith(ns, StringComparison.OrdinalIgnoreCase)).Key;
		bool createPrefix = false;

		if (string.IsNullOrEmpty(prefix))
		{
			prefix = NamespaceHelper.GeneratePrefix(ns);
			createPrefix = true;

			// A generated "xaml" prefix means the element is written unprefixed, and no namespace
			// is added.
			if (prefix == "xaml")
			{
				prefix = null;
				createPrefix = false;
			}
		}

		updatedNamespaces = xamlNamespaces;
		if (createPrefix)
		{
			var uri = NamespaceHelper.GetNamespaceUri(ns);

			if (updatedNamespaces == null)
			{
				updatedNamespaces = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
				{
					{ prefix ?? string.Empty, uri }
				};
			}
			else if (!updatedNamespaces.ContainsKey(prefix ?? string.Empty))
			{
				// Copies the map, so the caller's dictionary stays unchanged.
				updatedNamespaces = new Dictionary<string, string>(updatedNamespaces, StringComparer.OrdinalIgnoreCase)
				{
					{ prefix ?? string.Empty, uri }
				};
			}
		}

		var style = !string.IsNullOrEmpty(styleKey)
			? $" Style=\"{{StaticResource {styleKey}}}\""
			: string.Empty;

		// With prefix "x", type Button and key K, this gives <x:Button  Style="{StaticResource
		// K}"/>, where style brings its own leading space.
		return
			prefix?.Length > 0
				? $"<{prefix}:{ownerType.Name} {style}/>"
				: $"<{ownerType.Name} {style}/>";
	}
}
