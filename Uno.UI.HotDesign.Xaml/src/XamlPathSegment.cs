using System;
using System.Collections.Generic;
using Uno.UI.HotDesign.Xaml;

namespace Uno.UI.HotDesign.Xaml;

/// <summary>
/// Represents a segment in a XAML path, which can be either a child element or a property.
/// </summary>
/// <remarks>
/// A path segment contains the type of segment (Element or Property), the qualified name
/// of the element or property, and for element children, a zero-based index describing their
/// position among siblings of the same type.
/// </remarks>
[System.Diagnostics.DebuggerDisplay("{ToString()}")]
internal readonly struct XamlPathSegment : IEquatable<XamlPathSegment>
{
	/// <summary>
	/// Gets the type of this segment (Element or Property).
	/// </summary>
	public XamlPathSegmentType Type { get; }

	/// <summary>
	/// Gets the name of this segment (element type name or property name).
	/// </summary>
	public XamlPropertyName Name { get; }

	/// <summary>
	/// Gets the index of this segment among siblings of the same type (for Element segments only).
	/// Null for Property segments.
	/// </summary>
	public int? Index { get; }

	/// <summary>
	/// Gets whether this segment has an index (is an indexed element).
	/// </summary>
	public bool HasIndex => Index.HasValue;

	/// <summary>
	/// Gets whether this segment is an Element segment.
	/// </summary>
	public bool IsElement => Type == XamlPathSegmentType.Element;

	/// <summary>
	/// Gets whether this segment is a Property segment.
	/// </summary>
	public bool IsProperty => Type == XamlPathSegmentType.Property;

	/// <summary>
	/// Initializes a new instance of the <see cref="XamlPathSegment"/> struct.
	/// </summary>
	/// <param name="type">The type of segment.</param>
	/// <param name="name">The name of the element or property.</param>
	/// <param name="index">The index (for element segments) or null (for property segments).</param>
	public XamlPathSegment(XamlPathSegmentType type, XamlPropertyName name, int? index = null)
	{
		// XamlPropertyName's constructors reject blank names, so a null FullName can only come
		// from a default instance. Hashing such a name would throw.
		if (name.FullName is null)
		{
			throw new ArgumentException($"{nameof(name)}.{nameof(XamlPropertyName.FullName)} cannot be null", nameof(name));
		}

		// Only Element segments may carry a sibling index, and an Element may still leave it null.
		if (type == XamlPathSegmentType.Property && index.HasValue)
		{
			throw new ArgumentException("Property segments cannot have an index", nameof(index));
		}

		Type = type;
		Name = name;
		Index = index;
	}

	/// <summary>
	/// Creates an element segment with an optional index.
	/// </summary>
	/// <param name="elementName">The qualified name of the element.</param>
	/// <param name="index">The zero-based index among siblings of the same type, or null for non-indexed elements.</param>
	/// <returns>A new element segment.</returns>
	public static XamlPathSegment Element(XamlPropertyName elementName, int? index = null)
	{
		return new XamlPathSegment(XamlPathSegmentType.Element, elementName, index);
	}

	/// <summary>
	/// Creates a property segment.
	/// </summary>
	/// <param name="propertyName">The qualified name of the property.</param>
	/// <returns>A new property segment.</returns>
	public static XamlPathSegment Property(XamlPropertyName propertyName)
	{
		return new XamlPathSegment(XamlPathSegmentType.Property, propertyName);
	}

	/// <summary>
	/// Returns a string representation of this segment.
	/// Element segments are formatted as "ElementName[index]" and property segments as "@PropertyName".
	/// </summary>
	public override string ToString()
	{
		if (IsProperty)
		{
			return $"@{Name}";
		}

		// A null index and index 0 print identically, so the text form cannot tell them apart.
		if (Index is null or 0)
		{
			return Name.ToString();
		}

		return $"{Name}[{Index}]";
	}

	/// <summary>
	/// Implicitly creates a <see cref="XamlPath"/> from a single segment.
	/// </summary>
	public static implicit operator XamlPath(XamlPathSegment segment)
	{
		return new XamlPath(segment);
	}

	/// <summary>
	/// Combines two segments into a path.
	/// </summary>
	public static XamlPath operator +(XamlPathSegment left, XamlPathSegment right)
	{
		// The left segment becomes the root and the right segment becomes the leaf.
		return new XamlPath(new List<XamlPathSegment> { left, right });
	}

	/// <summary>
	/// Indicates whether the current instance is equal to another instance of the same type.
	/// </summary>
	/// <param name="left">The first instance.</param>
	/// <param name="right">The second instance.</param>
	public static bool operator ==(XamlPathSegment left, XamlPathSegment right) =>
		left.Equals(right);

	/// <summary>
	/// Indicates whether the current instance is not equal to another instance of the same type.
	/// </summary>
	public static bool operator !=(XamlPathSegment left, XamlPathSegment right) =>
		!(left == right);

	/// <summary>
	/// Returns a hash code for the instance.
	/// </summary>
	/// <returns>A 32-bit signed integer hash code.</returns>
	public override int GetHashCode()
	{
		unchecked
		{
			int hashCode = Type.GetHashCode();
			// The unchecked block lets the multiplication wrap instead of throwing, even in a
			// checked build.
			hashCode = (hashCode * -1521134295) + Name.GetHashCode();
			hashCode = (hashCode * -1521134295) + Index.GetHashCode();
			return hashCode;
		}
	}

	/// <summary>
	/// Determines whether the specified object is equal to the current instance.
	/// </summary>
	/// <param name="obj">The object to compare.</param>
	/// <returns><c>true</c> if the specified object is equal to the current instance; otherwise, <c>false</c>.</returns>
	public override bool Equals(object obj) =>
		obj is XamlPathSegment segment && Equals(segment);

	/// <summary>
	/// Indicates whether the segment is equal to another segment.
	/// </summary>
	/// <param name="other">An instance to compare with this instance.</param>
	/// <returns><see langword="true"/> if the segments are equal; otherwise, <see langword="false"/>.</returns>
	public bool Equals(XamlPathSegment other)
	{
		// Index is compared exactly, so a null index and index 0 are different segments here,
		// while XamlPath.Equals treats them as equal. Name equality depends on FullName alone.
		return Type == other.Type &&
			   EqualityComparer<XamlPropertyName>.Default.Equals(Name, other.Name) &&
			   Index == other.Index;
	}
}

/// <summary>
/// Represents a XAML property name, potentially with a namespace prefix and/or owner type qualifier.
/// </summary>
/// <remarks>
/// This type is designed for use as a dictionary key and supports qualified name matching with false positives acceptable.
/// For example, "Setter.Value" will match with "Value" to handle differences between static analysis and runtime XML representations.
/// </remarks>
internal readonly struct XamlPropertyName : IEquatable<XamlPropertyName>
{
	/// <summary>
	/// Gets the Fully qualified name as it appears in the XAML (e.g., "Setter.Target").
	/// </summary>
	public string FullName { get; }

	/// <summary>
	/// Gets the namespace prefix as it appears in the XAML (e.g., "x", "xd", "muxd"), or null if no prefix.
	/// </summary>
	public string? Prefix { get; }

	/// <summary>
	/// Gets the resolved namespace URI corresponding to the prefix, or null if not resolved.
	/// </summary>
	public string? Namespace { get; }

	/// <summary>
	/// Gets the property name portion without owner qualification (e.g., "Target" from "Setter.Target").
	/// </summary>
	public string PropertyName { get; init; }

	/// <summary>
	/// Gets the owner type name if the property is qualified (e.g., "Setter" from "Setter.Target"), or null if unqualified.
	/// </summary>
	public string? OwnerName { get; init; }

	/// <summary>
	/// Gets whether the property name has a specific namespace prefix.
	/// </summary>
	public bool HasPrefix => !string.IsNullOrEmpty(Prefix);

	/// <summary>
	/// Gets whether the property name has an owner qualifier (e.g., "Setter." in "Setter.Target").
	/// </summary>
	public bool IsQualified => !string.IsNullOrEmpty(OwnerName);

	/// <summary>
	/// Initializes a new instance of the <see cref="XamlPropertyName"/> struct.
	/// </summary>
	/// <param name="fullName">The full qualified name (may include prefix and/or owner).</param>
	/// <param name="namespaceMap">Optional namespace prefix mapping (prefix -> namespace URI) for resolving the prefix.</param>
	public XamlPropertyName(string fullName, IReadOnlyDictionary<string, string>? namespaceMap = null)
	{
		// Null, empty and whitespace names are rejected. Because of this, a null FullName marks
		// only a default instance.
		if (string.IsNullOrWhiteSpace(fullName))
		{
			throw new ArgumentException("Property name cannot be null or empty.", nameof(fullName));
		}

		FullName = fullName;

		// Parse namespace prefix if present (e.g., "x:Key", "xd:DesignWidth")
		Prefix = NamespaceHelper.TryParsePrefix(fullName, out var parsedPrefix, out var localWithOwner)
			? parsedPrefix
			: null;

		// Resolve namespace URI if map provided
		Namespace = (parsedPrefix is not null && namespaceMap?.TryGetValue(parsedPrefix, out var ns) == true)
			? ns
			: null;

		// Parse owner qualifier if present (e.g., "Setter.Value" -> Owner="Setter", Property="Value")
		ParseQualifiedName(localWithOwner, out var owner, out var property);
		OwnerName = owner;
		PropertyName = property;
	}

	/// <summary>
	/// Initializes a new instance of the <see cref="XamlPropertyName"/> struct.
	/// </summary>
	/// <param name="fullName">The full qualified name (may include prefix and/or owner).</param>
	/// <param name="ns">Optional namespace URI resolved from the prefix.</param>
	public XamlPropertyName(string fullName, string? ns)
	{
		if (string.IsNullOrWhiteSpace(fullName))
		{
			throw new ArgumentException("Property name cannot be null or empty.", nameof(fullName));
		}

		FullName = fullName;

		// Parse namespace prefix if present (e.g., "x:Key", "xd:DesignWidth")
		Prefix = NamespaceHelper.TryParsePrefix(fullName, out var parsedPrefix, out var localWithOwner)
			? parsedPrefix
			: null;

		// Resolve namespace URI if map provided
		Namespace = ns;

		// Parse owner qualifier if present (e.g., "Setter.Value" -> Owner="Setter", Property="Value")
		ParseQualifiedName(localWithOwner, out var owner, out var property);
		OwnerName = owner;
		PropertyName = property;
	}

	private static void ParseQualifiedName(string qualifiedName, out string? ownerName, out string propertyName)
	{
		// Only the first dot splits, and only when something precedes it. "Setter.Value" gives
		// owner Setter and property Value. "A.B.C" gives owner A and property "B.C". ".Value"
		// keeps the whole text as the property with no owner. "Setter." gives an empty property.
		var dotIndex = qualifiedName.IndexOf('.');
		if (dotIndex > 0)
		{
			ownerName = qualifiedName[..dotIndex];
			propertyName = qualifiedName[(dotIndex + 1)..];
		}
		else
		{
			ownerName = null;
			propertyName = qualifiedName;
		}
	}

	/// <summary>
	/// Creates an XamlPropertyName from a string, with optional namespace mapping.
	/// </summary>
	/// <param name="value">The string value (e.g., "x:Key", "xd:DesignWidth", "Setter.Value").</param>
	/// <param name="namespaceMap">Optional mapping of namespace prefixes to namespace URIs.</param>
	/// <returns>True if the string is valid, otherwise false.</returns>
	public static bool TryParse(string value, IReadOnlyDictionary<string, string>? namespaceMap, [System.Diagnostics.CodeAnalysis.NotNullWhen(true)] out XamlPropertyName? propertyName)
	{
		// A blank value returns false up front, without raising and catching an exception.
		if (string.IsNullOrWhiteSpace(value))
		{
			propertyName = default;
			return false;
		}

		// Any ArgumentException thrown while parsing becomes a false result, and other exceptions
		// still propagate.
		try
		{
			propertyName = new XamlPropertyName(value, namespaceMap);
			return true;
		}
		catch (ArgumentException)
		{
			propertyName = default;
			return false;
		}
	}

	/// <summary>
	/// Creates an XamlPropertyName from a string, with optional namespace mapping.
	/// </summary>
	/// <param name="value">The string value (e.g., "x:Key", "xd:DesignWidth", "Setter.Value").</param>
	/// <returns>True if the string is valid, otherwise false.</returns>
	public static bool TryParse(string value, [System.Diagnostics.CodeAnalysis.NotNullWhen(true)] out XamlPropertyName? propertyName)
		=> TryParse(value, null, out propertyName);

	/// <summary>
	/// Checks if this property has a specific namespace prefix.
	/// </summary>
	public bool HasSpecificPrefix(string prefix)
		=> string.Equals(Prefix, prefix, StringComparison.Ordinal);

	/// <summary>
	/// Checks if this property is a UI designer property (has "xd" prefix and designer namespace).
	/// </summary>
	/// <returns>True when this is a designer property.</returns>
	public bool IsDesignTimeProperty()
	{
		// With the map constructor, Namespace is set only when the parsed prefix is found in the
		// map. The other constructor stores whatever namespace it was given. A name with no
		// prefix, or with no namespace, is never treated as a design-time property.
		if (!HasPrefix || Namespace is null)
		{
			return false;
		}

		return NamespaceHelper.IsDesignTimeNamespace(Namespace!, out _);
	}

	/// <summary>
	/// Checks if this property is a UI designer property (has "xd" prefix and designer namespace).
	/// </summary>
	/// <param name="designTimeMapping">The mapping of design time namespaces per version.</param>
	/// <param name="namespaceMap">Optional namespace prefix mapping (prefix -> namespace URI).</param>
	/// <returns>True when this is a designer property.</returns>
	public bool IsDesignTimeProperty(IReadOnlyDictionary<string, string> designTimeMapping, IReadOnlyDictionary<string, string>? namespaceMap = null)
	{
		// Here the namespace is worked out again from FullName and the given maps, so the stored
		// Namespace is not consulted. A name with no prefix is rejected first.
		if (!HasPrefix)
		{
			return false;
		}

		return NamespaceHelper.IsDesignTimeProperty(FullName, designTimeMapping, namespaceMap);
	}

	/// <inheritdoc />
	public override string ToString() => FullName;

	/// <inheritdoc />
	public override bool Equals(object? obj)
		=> obj is XamlPropertyName other && Equals(other);

	/// <inheritdoc />
	public bool Equals(XamlPropertyName other)
		=> string.Equals(FullName, other.FullName, StringComparison.Ordinal);

	/// <inheritdoc />
	public override int GetHashCode()
		=> FullName.GetHashCode(StringComparison.Ordinal);

	/// <summary>
	/// Equality, and therefore dictionary lookups, depend only on FullName compared ordinally. Two
	/// names with the same text but different resolved namespaces are equal.
	/// </summary>
	public static bool operator ==(XamlPropertyName left, XamlPropertyName right)
		=> left.Equals(right);

	public static bool operator !=(XamlPropertyName left, XamlPropertyName right)
		=> !left.Equals(right);
}
