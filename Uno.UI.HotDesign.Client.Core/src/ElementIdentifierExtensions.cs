/*
 * Extension helpers over element identifiers: they build a location string, resolve an element's
 * runtime type or types tree, produce display summaries of named selections, project identifiers
 * out of selections, and refresh identifiers to their latest updates. GetCommonTypesTree builds on
 * GetTypesTree, and both summary methods share one formatter that picks its text by how many
 * elements there are.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.Extensions;

namespace Uno.UI.HotDesign;

internal static class ElementIdentifierExtensions
{
	public static string GetShadowSourceLocationIdentifier(this ElementIdentifier eid)
	{
		// A null identifier, or one without a file name, yields an empty string rather than a
		// location.
		if (eid?.FileName is null)
		{
			return string.Empty;
		}

		// Both values at -1 mean there is no source position, so the file name is paired with the
		// shadow identifier instead of line information.
		if (eid is { SourceLine: -1, LinePosition: -1 })
		{
			return XamlFileLocationHelper.FormatFileAndShadowId(eid.FileName, eid.ShadowIdentifier);
		}

		return eid.GetFileLocationIdentifier();
	}

	public static IEnumerable<Type>? GetTypesTree(this ElementIdentifier eid)
	{
		// If the name is missing or Type.GetType cannot resolve it, the result is null rather than
		// an empty tree.
		if (eid?.ElementTypeFullyQualifiedName is string name &&
			Type.GetType(name) is Type type)
		{
			return type.GetTypesTree();
		}

		return null;
	}
	/// <summary>
	/// Unlike GetTypesTree, this resolves the name through TypeExtensions.GetTypeFromTypeName
	/// rather than Type.GetType.
	/// </summary>
	public static Type? GetElementType(this ElementIdentifier? eid)
	{
		if (eid is null)
		{
			return null;
		}

		if (eid.ElementTypeFullyQualifiedName is not string name)
		{
			return null;
		}

		return TypeExtensions.GetTypeFromTypeName(name);
	}

	public static string GetSummary(this IEnumerable<ElementIdentifierWithAssignedName> elements)
	{
		return InternalGetSummary(elements, selection => $"[{selection.Id.Id.ElementTypeName}] {selection.AssignedName}");
	}

	public static string GetNameFirstSummary(this IEnumerable<ElementIdentifierWithAssignedName> elements)
	{
		return InternalGetSummary(elements, selection => $"{selection.AssignedName} [{selection.Id.Id.ElementTypeName}]");
	}

	private static string InternalGetSummary(this IEnumerable<ElementIdentifierWithAssignedName> elements, Func<ElementIdentifierWithAssignedName, string> nameAndId)
	{
		// The input is materialized once so its length can be matched: three elements give "3
		// elements selected", none gives "No selection", and a single one is formatted and
		// trimmed, so an empty assigned name leaves no trailing space.
		return elements.ToArray() switch
		{
			{ Length: > 1 } selections => $"{selections.Length} elements selected",
			{ Length: 1 } selections => nameAndId(selections.First()).Trim(),
			_ => "No selection",
		};
	}

	public static IReadOnlyList<ElementIdentifier> Ids(this IEnumerable<ElementIdentifierWithAssignedName> elements)
	{
		var output = new List<ElementIdentifier>();
		output.AddRange(elements.Select(x => x.Id.Id));
		return output;
	}

	public static IReadOnlyList<ElementIdentifierWithPath> IdsWithPath(this IEnumerable<ElementIdentifierWithAssignedName> elements)
	{
		var output = new List<ElementIdentifierWithPath>();
		output.AddRange(elements.Select(x => x.Id));
		return output;
	}

	public static PropertyName? GetPropertyName(this ElementIdentifierWithPath? ei)
	{
		// Only the last path item is consulted, and only when it carries a property; earlier
		// items' properties are ignored.
		if (ei is { Path.Count: > 0 } &&
			ei.Path[ei.Path.Count - 1] is { Property: { } } lastItemInPath)
		{
			return lastItemInPath.Property;
		}

		return null;
	}

	public static IReadOnlyList<Type> GetCommonTypesTree(this IEnumerable<ElementIdentifier> elementIdentifiers)
	{
		var firstId = elementIdentifiers.FirstOrDefault();
		var output = firstId?.GetTypesTree()?.ToList();
		// If the first identifier is missing or has no resolvable tree, the result is empty.
		if (output is not null && output.Any())
		{
			foreach (var id in elementIdentifiers.Skip(1))
			{
				var typeTree = id.GetTypesTree()?.ToList();
				// Any later identifier without a resolvable tree makes the whole result empty, not
				// just that identifier.
				if (typeTree is null || !typeTree.Any())
				{
					return Array.Empty<Type>();
				}

				// Intersect keeps the first list's order, so [A, B, C] intersected with [C, A]
				// gives [A, C].
				output = output.Intersect(typeTree).ToList();
			}

			// With a single identifier no Intersect runs, so Distinct is what removes repeated
			// types in that case.
			var noDuplicates = new List<Type>();
			noDuplicates.AddRange(output.Distinct());
			return noDuplicates;
		}
		else
		{
			return Array.Empty<Type>();
		}
	}

	public static bool HasValidElementIdentifier(this object owner)
	{
		var ei = owner.ToElementIdentifier();
		return ei is not null && ei.IsValid;
	}

	public static IReadOnlyCollection<ElementIdentifierWithPath> GetUpdatedIdentifiers(this IEnumerable<ElementIdentifierWithPath> identifiers)
	{
		// Each top-level identifier and each path item's identifier is swapped for its latest
		// update when one exists, while property and index are carried over into new path items.
		return identifiers.Select(idWithPath =>
		{
			var id = idWithPath.Id;
			if (id.TryGetLatestUpdate(out var newId))
			{
				id = newId;
			}

			var updatedSubPath = idWithPath.Path.Select(pathItem =>
			{
				// Path items without an identifier, or without an update, are kept as they are.
				if (pathItem.ElementIdentifier is not null && pathItem.ElementIdentifier.TryGetLatestUpdate(out var newChildId))
				{
					return new ElementSelectionPath(newChildId, pathItem.Property, pathItem.Index);
				}

				return pathItem;
			}).ToArray();

			return new ElementIdentifierWithPath(id, updatedSubPath);

		}).ToArray();
	}
}
