/*
 * Represents a StaticResource or ThemeResource reference as the extension name plus the resource
 * key, serialized under the type name "Resource". TryCreate recognizes those two verbs in parsed
 * markup, and ToXamlValue rebuilds the extension with the key as its single positional parameter.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using Uno.UI.HotDesign.Xaml.Values;

namespace Uno.UI.HotDesign.Models;

internal sealed record ResourcePropertyValue : PropertyValueBase, IEquatable<ResourcePropertyValue>
{
	internal new const string SerializedType = "Resource";

	protected override Type EqualityContract => typeof(ResourcePropertyValue);

	public required string ResourceType { get; init; }

	public required string ResourceName { get; init; }

	public override string PropertyValueType => SerializedType;

	public override XamlValue ToXamlValue()
	{
		return XamlValue.FromMarkupExtension(ResourceType, new Dictionary<string, XamlValue>(StringComparer.Ordinal) { { string.Empty, ResourceName } });
	}

	/// <summary>
	/// Verb matching is exact and case-sensitive, and any other verb returns false with a null
	/// resource. The key is the value under the empty positional key: {StaticResource Accent} with
	/// parameters {"": "Accent"} gives ResourceName "Accent". With no positional entry,
	/// FirstOrDefault yields a default pair whose null Value becomes string.Empty.
	/// </summary>
	public static bool TryCreate(string verb, IReadOnlyDictionary<string, XamlValue>? parameters, IReadOnlyDictionary<string, string>? namespaces, [NotNullWhen(true)] out ResourcePropertyValue? resource)
	{
		resource = null;
		if (verb != "StaticResource" && verb != "ThemeResource")
		{
			return false;
		}

		resource = new()
		{
			ResourceType = verb,
			ResourceName = parameters?.FirstOrDefault(x => x.Key == string.Empty).Value?.ToString() ?? string.Empty
		};

		return true;
	}

	public override string ToString()
	{
		var sb = new StringBuilder();
		sb.Append("ResourcePropertyValue");
		sb.Append(" { ");
		if (PrintMembers(sb))
		{
			sb.Append(' ');
		}
		sb.Append('}');
		return sb.ToString();
	}

	protected override bool PrintMembers(StringBuilder builder)
	{
		if (base.PrintMembers(builder))
		{
			builder.Append(", ");
		}
		builder.Append("ResourceType = ");
		builder.Append(ResourceType);
		builder.Append(", ResourceName = ");
		builder.Append(ResourceName);
		return true;
	}

	public override int GetHashCode()
	{
		var hashCode = base.GetHashCode();
		hashCode = (hashCode * -1521134295) + EqualityComparer<string>.Default.GetHashCode(ResourceType);
		hashCode = (hashCode * -1521134295) + EqualityComparer<string>.Default.GetHashCode(ResourceName);
		return hashCode;
	}

	public bool Equals(ResourcePropertyValue? other)
	{
		return ReferenceEquals(this, other)
			|| (base.Equals(other)
				&& EqualityComparer<string>.Default.Equals(ResourceType, other.ResourceType)
				&& EqualityComparer<string>.Default.Equals(ResourceName, other.ResourceName));
	}

	/// <summary>
	/// Tells the compiler this constructor assigns both required properties, so the copy made by a
	/// with-expression needs no initializer.
	/// </summary>
	[SetsRequiredMembers]
	private ResourcePropertyValue(ResourcePropertyValue original)
		: base(original)
	{
		ResourceType = original.ResourceType;
		ResourceName = original.ResourceName;
	}

	/// <summary>
	/// Object initializers must set ResourceType and ResourceName, since both are required.
	/// </summary>
	public ResourcePropertyValue()
	{
	}
}
