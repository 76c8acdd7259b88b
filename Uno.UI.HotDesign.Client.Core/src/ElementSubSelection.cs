using System;
using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign;

/// <summary>
/// Represents a Sub selection strategy on an element
/// </summary>
internal abstract class ElementSubSelection : IEquatable<ElementSubSelection>
{
	/// <summary>
	///  Get current value
	/// </summary>
	public abstract object? Value { get; }

	/// <summary>
	///  Get the identifier of the element within the collection
	/// </summary>
	public abstract ElementIdentifier Identifier { get; }

	/// <inheritdoc/>
	public abstract bool Equals(ElementSubSelection? other);

	/// <inheritdoc/>
	public override bool Equals(object? obj)
	{
		// Shared by both subclasses; each subclass's typed Equals decides the match, and the hash
		// follows the identifier alone.
		if (obj is null)
		{
			return false;
		}

		if (ReferenceEquals(this, obj))
		{
			return true;
		}

		return Equals(obj as ElementSubSelection);
	}

	/// <inheritdoc/>
	public override int GetHashCode()
		=> Identifier.GetHashCode();
}
