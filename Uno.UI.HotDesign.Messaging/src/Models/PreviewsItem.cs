/*
 * Holds one entry of the Previews panel and gives it value equality that compares the Namespaces
 * dictionary by its contents instead of by instance. Equals checks every scalar member and then
 * the namespace pairs. GetHashCode adds the same members, then the namespace pairs in ordinal key
 * order, so hashing agrees with equality whatever order a dictionary enumerates in.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Uno.UI.HotDesign.Models;

/// <summary>
/// Represents a single item in the Previews panel, including the type to preview, its namespaces, and the xaml snippet.
/// </summary>
internal record PreviewsItem(
	string FullyQualifiedPreviewTypeName,
	string DisplayName,
	string FullyQualifiedControlTypeName,
	string Xaml,
	string StyleKey,
	IReadOnlyDictionary<string, string> Namespaces,
	PreviewsTab PreviewsTab,
	string? CategoryName = null,
	string? SubCategoryName = null,
	bool HideType = false,
	bool HideStyle = false,
	string? CustomTypeName = null,
	bool IsReadOnlyPreview = true,
	bool IsToolBoxItem = false,
	bool IsExplicitPreview = false,
	bool IsReadOnlyStyle = false)
{
	/// <summary>
	/// Replaces the record's generated comparison, which would compare the Namespaces dictionaries
	/// by reference.
	/// </summary>
	public virtual bool Equals(PreviewsItem? other)
	{
		if (other is null)
		{
			return false;
		}

		// Strings are compared with ==, which is ordinal and case-sensitive.
		return
			FullyQualifiedPreviewTypeName == other.FullyQualifiedPreviewTypeName
			&& DisplayName == other.DisplayName
			&& FullyQualifiedControlTypeName == other.FullyQualifiedControlTypeName
			&& Xaml == other.Xaml
			&& StyleKey == other.StyleKey
			&& PreviewsTab == other.PreviewsTab
			&& CategoryName == other.CategoryName
			&& SubCategoryName == other.SubCategoryName
			&& HideType == other.HideType
			&& HideStyle == other.HideStyle
			&& CustomTypeName == other.CustomTypeName
			&& IsReadOnlyPreview == other.IsReadOnlyPreview
			&& IsToolBoxItem == other.IsToolBoxItem
			&& IsExplicitPreview == other.IsExplicitPreview
			&& IsReadOnlyStyle == other.IsReadOnlyStyle
			&& NamespacesEqual(Namespaces, other.Namespaces);
	}

	public override int GetHashCode()
	{
		var hashCode = new HashCode();

		hashCode.Add(FullyQualifiedPreviewTypeName);
		hashCode.Add(DisplayName);
		hashCode.Add(FullyQualifiedControlTypeName);
		hashCode.Add(Xaml);
		hashCode.Add(StyleKey);
		hashCode.Add(PreviewsTab);
		hashCode.Add(CategoryName);
		hashCode.Add(SubCategoryName);
		hashCode.Add(HideType);
		hashCode.Add(HideStyle);
		hashCode.Add(CustomTypeName);
		hashCode.Add(IsReadOnlyPreview);
		hashCode.Add(IsToolBoxItem);
		hashCode.Add(IsExplicitPreview);
		hashCode.Add(IsReadOnlyStyle);

		// Pairs are sorted so that equal dictionaries built in different insertion orders hash
		// alike. A null Namespaces adds nothing to the hash.
		if (Namespaces is not null)
		{
			foreach (var kvp in Namespaces.OrderBy(k => k.Key, StringComparer.Ordinal))
			{
				hashCode.Add(kvp.Key);
				hashCode.Add(kvp.Value);
			}
		}

		return hashCode.ToHashCode();
	}

	// Deep equality over the namespaces, so that distinct but equal dictionary instances compare equal
	private static bool NamespacesEqual(IReadOnlyDictionary<string, string> left, IReadOnlyDictionary<string, string> right)
	{
		// This covers the same instance and also both being null.
		if (ReferenceEquals(left, right))
		{
			return true;
		}

		if (left is null || right is null)
		{
			return false;
		}

		// Matching counts, plus every left key found in right with the same value, mean the two
		// hold the same pairs. For example, {a:1} against {a:1, b:2} fails here on count.
		if (left.Count != right.Count)
		{
			return false;
		}

		foreach (var kvp in left)
		{
			// A missing key or a differing value rejects the pair.
			if (!right.TryGetValue(kvp.Key, out var value) || value != kvp.Value)
			{
				return false;
			}
		}

		return true;
	}
}
