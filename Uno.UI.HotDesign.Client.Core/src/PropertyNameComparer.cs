/*
 * Treats two PropertyDetails as equal when their Names match, so duplicates by name collapse. The
 * constructor is private, so all callers share the single Instance.
 */
using System.Collections.Generic;
using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign;

internal sealed class PropertyNameComparer : IEqualityComparer<PropertyDetails>
{
	private PropertyNameComparer()
	{

	}
	public bool Equals(PropertyDetails? x, PropertyDetails? y) => x?.Name == y?.Name;

	public int GetHashCode(PropertyDetails obj) => obj.Name.GetHashCode();

	public static PropertyNameComparer Instance { get; } = new PropertyNameComparer();
}
