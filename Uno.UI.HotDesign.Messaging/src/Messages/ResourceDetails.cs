/*
 * Holds a resource found in the solution as a key, a type, a theme flag and a target type, plus an
 * optional runtime value. Equality and hashing use the four descriptive fields but not the value,
 * so entries that differ only in value count as equal in sets and dictionaries. Types are
 * serialized through TypeJsonConverter, and the value is never written to JSON.
 */
using System;
using System.Text.Json.Serialization;
using Uno.UI.HotDesign.Models;
using Type = System.Type;

namespace Uno.UI.HotDesign.Messages;

/// <summary>
/// Encapsulate the detail of a resource that has been found in the solution.
/// </summary>
[System.ComponentModel.Bindable(true)]
internal sealed class ResourceDetails : IEquatable<ResourceDetails>
{
	public ResourceDetails(
		string key,
		Type type,
		bool isThemeResource,
		Type targetType,
		object? resourceValue = null)
	{
		Key = key;
		Type = type;
		IsThemeResource = isThemeResource;
		TargetType = targetType;
		ResourceValue = resourceValue;
	}

	public string Key { get; }

	[JsonConverter(typeof(TypeJsonConverter))]
	public Type Type { get; }

	/// <summary>
	/// A false value is left out of the JSON output.
	/// </summary>
	[JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
	public bool IsThemeResource { get; }

	[JsonConverter(typeof(TypeJsonConverter))]
	public Type TargetType { get; }

	[JsonIgnore]
	public object? ResourceValue { get; }

	/// <summary>
	/// Compares resources, excluding the ResourceValue.
	/// </summary>
	public bool Equals(ResourceDetails? other)
	{
		if (ReferenceEquals(this, other))
		{
			return true;
		}

		if (other == null)
		{
			return false;
		}

		return
			Key == other.Key &&
			Type == other.Type &&
			IsThemeResource == other.IsThemeResource &&
			TargetType == other.TargetType;
	}

	public override bool Equals(object? obj)
	{
		return Equals(obj as ResourceDetails);
	}

	/// <summary>
	/// Hashes the same four fields that Equals compares, so equal instances get equal hashes.
	/// </summary>
	public override int GetHashCode()
	{
		return HashCode.Combine(Key, Type, IsThemeResource, TargetType);
	}
}
