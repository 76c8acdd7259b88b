/*
 * Record that points at a property, and optionally an item index, on an element. A bare
 * PropertyName converts to a path. The debug text is ".Property" followed by "[#n]" when an index
 * is present.
 */
#nullable enable
using System;
using System.Diagnostics;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Messages;

[DebuggerDisplay("{DebugString(),nq}")]
internal record ElementSelectionPath(ElementIdentifier? ElementIdentifier = null, PropertyName? Property = null, int? Index = null)
{
	public static implicit operator ElementSelectionPath(PropertyName property) => new(null, property);

	internal string DebugString()
	{
		var propertyPart = Property is not null ? $".{Property}" : string.Empty;
		var indexPart = Index is not null ? $"[#{Index}]" : string.Empty;
		return $"{propertyPart}{indexPart}";
	}

	public override int GetHashCode() => HashCode.Combine(Property, Index);

	/// <summary>
	/// Equality compares the combined hash of Property and Index only, so ElementIdentifier never
	/// affects equality or hashing.
	/// </summary>
	public virtual bool Equals(ElementSelectionPath? other) => GetHashCode() == other?.GetHashCode();
}
