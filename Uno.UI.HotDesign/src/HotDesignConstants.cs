/*
 * Holds preview tags and file names, and rewrites XAML text between the bare Sxid attribute and
 * the hd-prefixed attached-property form, adding the hd namespace mapping that form needs.
 */
using System.Collections.Generic;

namespace Uno.UI.HotDesign;

internal class HotDesignConstants
{
	public const string PreviewHostTag = "HotDesignPreviewHost";
	public const string PreviewContentTag = "HotDesignPreviewContent";
	public const string PreviewHoverTag = "HotDesignHoverPreview";

	public const string ShadowXamlIdentifier = "Sxid";
	public const string ShadowIdentifierNamespace = "using:Uno.UI.HotDesign";
	public const string ShadowIdentifierPrefix = "hd";
	/// <summary>
	/// Resolves to "ShadowIdentifier.Sxid".
	/// </summary>
	public const string ShadowIdentifierAttachedProperty = $"ShadowIdentifier.{ShadowXamlIdentifier}";

	public const string LoadingDisplayName = "Loading...";
	public const string IgnoreFileName = "ignore.xaml";
	public const string InMemoryPathFileName = "@@inmemoryfile.xaml";

	public static string ReplaceSxidWithAttachedProperty(string xaml)
	{
		// For example, Sxid="a1" becomes hd:ShadowIdentifier.Sxid="a1"; matching on the trailing
		// =" targets the attribute form.
		return xaml.Replace($"{ShadowXamlIdentifier}=\"", $"{ShadowIdentifierPrefix}:{ShadowIdentifierAttachedProperty}=\"");
	}

	public static string ReplaceAttachedPropertyWithSxid(string xaml)
	{
		// Reverses the rewrite above.
		return xaml.Replace($"{ShadowIdentifierPrefix}:ShadowIdentifier.{ShadowXamlIdentifier}=\"", $"{ShadowXamlIdentifier}=\"");
	}

	public static IReadOnlyDictionary<string, string> AddShadowIdentifierNamespace(IReadOnlyDictionary<string, string>? namespaces)
	{
		// The input is copied, so the caller's dictionary is left unchanged; null yields a
		// dictionary holding only the hd mapping.
		var newNamespaces = new Dictionary<string, string>(namespaces ?? new Dictionary<string, string>());
		// An existing hd entry is kept as is.
		if (!newNamespaces.ContainsKey(ShadowIdentifierPrefix))
		{
			newNamespaces[ShadowIdentifierPrefix] = ShadowIdentifierNamespace;
		}
		return newNamespaces;
	}
}
