using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.Json.Serialization;
using System.Text.RegularExpressions;
using Uno.UI.HotDesign.Xaml;
using XmlName = System.Xml.Linq.XName;

namespace Uno.UI.HotDesign.Models
{
	[DebuggerDisplay("{" + nameof(DebugString) + "}")]
	internal sealed partial record PropertyName
	{
		private const string PseudoPropertyNamespace = "urn:uno.ui.hotdesign.pseudoproperty";

		/// <summary>
		/// No BOM, and invalid bytes throw instead of being replaced.
		/// </summary>
		private static readonly Encoding _utf8 = new UTF8Encoding(false, true);

		public PropertyName(string name, string? xamlPrefix = default, string? xamlName = default, string? xamlNamespace = default)
		{
			if (name.Length == 0)
			{
				throw new ArgumentException($"The name of the property cannot be empty", nameof(name));
			}
			else if (xamlName is not null && xamlName.Length == 0)
			{
				throw new ArgumentException($"The XamlName of the property cannot be empty when not null", nameof(xamlName));
			}
			else if (xamlPrefix is not null && xamlPrefix.Length == 0)
			{
				throw new ArgumentException($"The XamlPrefix of the property cannot be empty when not null", nameof(xamlPrefix));
			}
			else if (xamlNamespace is not null && xamlNamespace.Length == 0)
			{
				throw new ArgumentException($"The XamlNamespace of the property cannot be empty when not null", nameof(xamlNamespace));
			}
			else if (xamlPrefix is not null && xamlNamespace is null)
			{
				throw new ArgumentException($"The XamlPrefix cannot be defined without a XamlNamespace", nameof(xamlPrefix));
			}
			else if (name.Contains(':', StringComparison.Ordinal))
			{
				throw new ArgumentException($"The name of the property cannot contain the ':' character, use the {nameof(xamlPrefix)} for that and set the proper namespace", nameof(name));
			}
			else if (xamlName?.Contains(':', StringComparison.Ordinal) == true)
			{
				throw new ArgumentException($"The XamlName of the property cannot contain the ':' character, use the {nameof(xamlPrefix)} for that and set the proper namespace", nameof(xamlName));
			}

			Name = name;
			XamlPrefix = xamlPrefix;
			// Stored as null when equal to Name, so GetXamlName falls back to Name and JSON leaves
			// it out.
			XamlName = (name.Equals(xamlName, StringComparison.Ordinal)) ? null : xamlName;
			XamlNamespace = xamlNamespace;
		}

		public string Name { get; init; }

		/// <summary>
		/// The prefix to be used for the <see cref="XamlName"/> and <see cref="XamlNamespace"/>.
		/// </summary>
		[JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
		public string? XamlPrefix { get; }

		/// <summary>
		/// This is the name for XAML declaration.
		/// It's meant to be used ONLY for XAML serialization.
		/// </summary>
		[JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
		public string? XamlName { get; init; }

		/// <summary>
		/// This is the XmlNamespace for XAML declaration.
		/// It's meant to be used ONLY for XAML serialization.
		/// </summary>
		[JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
		public string? XamlNamespace { get; }

		/// <summary>
		/// Indicate if this property is a pseudo one, like the "Item" property of the split view
		/// </summary>
		/// <remarks>
		/// When the XamlNamespace is the <see cref="PseudoPropertyNamespace"/>, the serialization will ignores that Namespace
		/// </remarks>
		[JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
		public bool IsPseudoProperty { get; init; }

		/// <summary>
		/// True for attached-style names such as "Grid.Row", which XamlClassName splits into "Grid"
		/// and XamlLocalName into "Row".
		/// </summary>
		[JsonIgnore]
		public bool HasClassName
			=> XamlName?.Contains('.', StringComparison.Ordinal) is true;

		/// <summary>
		/// Runs the constructor checks, so an empty name or one with ':' throws.
		/// </summary>
		public static implicit operator PropertyName(string name) => new(name);

		public override string ToString()
			=> (XamlName ?? Name) is var simpleXamlName && XamlNamespace is not null && XamlPrefix is not null
				? $"{XamlPrefix}:{simpleXamlName}"
				: simpleXamlName;

		/// <summary>
		/// Generate a base 64 serialized version of this property name.
		/// </summary>
		/// <remarks>This is mainly used to generate a non colliding name for implicit content.</remarks>
		internal string ToSerializedString()
		{
			// Name "Content" alone gives "Content|||" before encoding; the empty fields keep the
			// positions.
			var stringToSerialize = $"{Name}|{XamlPrefix}|{XamlName}|{XamlNamespace}";

			return Convert.ToBase64String(_utf8.GetBytes(stringToSerialize));
		}

		internal static PropertyName FromSerializedString(string serialized)
		{
			var deserializedString = _utf8.GetString(Convert.FromBase64String(serialized));

			// Needs exactly four fields, so a '|' inside any part throws. Empty fields go back to
			// null because the constructor rejects empty strings.
			if (deserializedString.Split('|') is [var name, var xamlPrefix, var xamlName, var xamlNamespace])
			{
				return new PropertyName(
					name,
					xamlPrefix.Length > 0 ? xamlPrefix : null,
					xamlName is { Length: > 0 } ? xamlName : null,
					xamlNamespace is { Length: > 0 } ? xamlNamespace : null);
			}
			else
			{
				throw new ArgumentException("The serialized string is not valid", nameof(serialized));
			}
		}

		[JsonIgnore]
		private string DebugString => ToString();

		/// <summary>
		/// According to the XamlNamespace, it indicate if it is the same property
		/// </summary>
		/// <remarks>Name comparison is done with a StringComparison.Ordinal.</remarks>
		public bool Equals(PropertyName? other)
		{
			if(other is null)
			{
				return false;
			}
			else if (!this.GetXamlName().Equals(other.GetXamlName(), StringComparison.Ordinal)) // Name comparison is CaseSensitive
			{
				return false;
			}
			else if (this.XamlNamespace is {} thisNS)
			{
				if (thisNS.Equals(other.XamlNamespace, StringComparison.Ordinal)) // Namespace comparison is also CaseSensitive
				{
					return true;
				}
				else if (other.XamlNamespace is null)
				{
					NamespaceHelper.IsWellKnownNamespace(thisNS);
					return true;

				}

				return false;
			}

			return true;
		}

		/// <summary>
		/// Hashes only the XAML name because equality can ignore the namespace, and equal values
		/// must hash alike.
		/// </summary>
		public override int GetHashCode()
			=> GetXamlName().GetHashCode();

		internal string GetXamlName()
			=> XamlName ?? Name;

		public XmlName AsPropertyElementXName(XmlName parentElementName)
		{
			if (XamlName is { } xamlName)
			{
				return XmlName.Get(xamlName, XamlNamespace ?? parentElementName.NamespaceName);
			}
			else if (parentElementName.LocalName.Contains('.', StringComparison.Ordinal))
			{
				throw new InvalidOperationException($"The parent element name cannot contain the '.' character");
			}

			// Parent "Button" and Name "Content" give "Button.Content" in the parent's namespace.
			return XmlName.Get($"{parentElementName.LocalName}.{Name}", parentElementName.NamespaceName);
		}

		public bool TryGetXamlNameWithNamespace(
			[NotNullWhen(true)] out string? xamlNameWithPrefix,
			[NotNullWhen(true)] ref IReadOnlyDictionary<string, string>? namespaces)
		{
			var xamlName = XamlName ?? Name;
			switch (XamlNamespace)
			{
				// The default presentation namespace needs no prefix, so the name is returned bare
				// and the map is left as is.
				case "http://schemas.microsoft.com/winfx/2006/xaml/presentation":
					xamlNameWithPrefix = xamlName;
					return false;

				case not null when XamlPrefix is {} prefix:
					xamlNameWithPrefix = $"{prefix}:{xamlName}";
					// The caller's dictionary is not changed; a new map with the prefix replaces
					// it through the ref. Add throws if the prefix is already mapped to another
					// namespace.
					namespaces = (namespaces?.ToImmutableDictionary(StringComparer.Ordinal) ?? ImmutableDictionary.Create<string, string>(StringComparer.Ordinal))
						.Add(prefix, XamlNamespace);
					return true;

				default:
					// A namespace without a prefix gets one from the first three letters of Name,
					// lowercased, e.g. "Foreground" gives "for". The case order does not matter:
					// null still goes to its own case.
					var prefix2 = (Name.Length > 3 ? Name.Substring(0, 3) : Name).ToLowerInvariant();
					xamlNameWithPrefix = $"{prefix2}:{xamlName}";
					namespaces = (namespaces?.ToImmutableDictionary(StringComparer.Ordinal) ?? ImmutableDictionary.Create<string, string>(StringComparer.Ordinal))
						.Add(prefix2, XamlNamespace!);
					return true;

				case null:
					xamlNameWithPrefix = null;
					return false;
			}

		}

		[JsonIgnore]
		public string? XamlClassName
			=> XamlName?.IndexOf('.', StringComparison.Ordinal) is { } pos and >= 0
				? XamlName[0..pos]
				: null;

		[JsonIgnore]
		public string? XamlLocalName
			=> XamlName?.IndexOf('.', StringComparison.Ordinal) is { } pos and >= 0
				? XamlName[(pos + 1)..]
				: null;

		/// <summary>
		/// Matches "{serialized}$[index]" with a 250 ms match timeout.
		/// </summary>
		[GeneratedRegex(@"^\{(?<p>[\w=]+)}\$\[(?<i>\d+)\]$", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.ExplicitCapture | RegexOptions.CultureInvariant, 250)]
		private static partial Regex GetCollectionIndexRegex();

		/// <summary>
		/// Create a 'pseudo' property that is a combination of this one with an index.
		/// </summary>
		/// <param name="index">The target index.</param>
		/// <returns>The pseudo property that will enable adding an item with specific index</returns>
		public PropertyName CreateCollectionWithIndexPseudoProperty(int index)
		{
			// Index 2 gives "{<serialized>}$[2]". The invariant culture keeps plain digits so the
			// regex can read the index back.
			var propertyName = $"{{{ToSerializedString()}}}$[{index.ToString(CultureInfo.InvariantCulture)}]";
			return new PropertyName(propertyName, "__pseudo", null, PseudoPropertyNamespace);
		}

		/// <summary>
		/// Try to resolve the collection PropertyName and index out of a pseudo property one.
		/// </summary>
		/// <param name="propertyName">The pseudo property to analyze.</param>
		/// <param name="collectionPropertyName">The original CollectionPropertyName when this PropertyName is a pseudo one.</param>
		/// <param name="index">The index out of the pseudo property.</param>
		/// <returns>True if that is a valid pseudo property</returns>
		public static bool TryGetCollectionPropertyNameWithIndexFromPseudoPropertyName(
			PropertyName propertyName,
			[NotNullWhen(true)] out PropertyName? collectionPropertyName,
			[NotNullWhen(true)] out int? index)
		{
			// The namespace is checked before the regex runs. An index too large for int makes the
			// parse fail and returns false.
			if (propertyName.XamlNamespace == PseudoPropertyNamespace && GetCollectionIndexRegex() is { } rx
				&& rx.Match(propertyName.Name) is { Success: true } m
				&& m.Groups["p"].Value is { } originalPropertyName
				&& FromSerializedString(originalPropertyName) is {} originalProperty
				&& int.TryParse(m.Groups["i"].Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out var i))
			{
				collectionPropertyName = originalProperty;
				index = i;
				return true;
			}

			collectionPropertyName = null;
			index = null;
			return false;
		}
	}
}
