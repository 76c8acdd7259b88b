using System.Text;

namespace Uno.UI.HotDesign.Xaml;

/// <summary>
/// Tag info with the "Property Path Syntax"
/// </summary>
/// <param name="ElementName">Element name</param>
/// <param name="ParameterName">Parameter name</param>
/// <param name="Namespaces">
/// Namespaces by prefix.
/// Highest priority first
/// </param>
internal record TagInfo(string ElementName, string ParameterName, IReadOnlyDictionary<string, string> Namespaces)
{
	/// <summary>
	/// ParameterName wiithout the element name, useful when in the same element.
	/// This is used for shorthand attributes.
	/// </summary>
	private string ParameterWithoutElementName
	{
		get
		{
			// With no dot, IndexOf gives -1 and the whole local name is kept. "Grid.Row" gives "Row",
			// and "utu:Foo.Bar" gives "utu:Bar".
			var s = ParameterLocalName[(ParameterLocalName.IndexOf('.') + 1)..];

			if (Prefix is not null)
			{
				return Prefix + ":" + s;
			}
			return s;
		}
	}

	/// <summary>
	/// Opening partial XAML tag, without the closing '&gt;'
	/// </summary>
	public string PartialOpeningTag
	{
		get
		{
			// A bare name is qualified with the element ("Content" on Button gives
			// "<Button.Content"). A dotted or prefixed name is used as it stands.
			if (!ParameterName.Contains('.', StringComparison.Ordinal) && !ParameterName.Contains(':', StringComparison.Ordinal))
			{
				return $"<{ElementName}.{ParameterName}";
			}

			return $"<{ParameterName}";
		}
	}

	/// <summary>
	/// Opening XAML tag
	/// </summary>
	public string FullOpeningTag => $"{PartialOpeningTag}>";

	/// <summary>
	/// Closing XAML tag
	/// </summary>
	public string ClosingTag
	{
		get
		{
			if (!ParameterName.Contains('.', StringComparison.Ordinal) && !ParameterName.Contains(':', StringComparison.Ordinal))
			{
				return $"</{ElementName}.{ParameterName}>";
			}

			return $"</{ParameterName}>";
		}
	}

	/// <summary>
	/// AsValue, and any unlisted mode, insert the value unchanged.
	/// </summary>
	public string GetXamlForValue(string value, TagHandlingMode tagMode)
		=> tagMode switch
		{
			TagHandlingMode.AsElement => ElementTag(value),
			TagHandlingMode.AsProperty => $"{ParameterName}=\"{value}\"",
			TagHandlingMode.AsPropertyInSameElement => $"{ParameterWithoutElementName}=\"{value}\"",
			TagHandlingMode.AsValue => value,
			_ => value,
		};

	private string ElementTag(string value)
	{
		// Blank lines are dropped. Single-line values stay inline, e.g.
		// "<Button.Content>Hi</Button.Content>".
		var pv = value.Split(["\n", "\r"], StringSplitOptions.RemoveEmptyEntries);
		if (pv.Length == 1)
		{
			return FullOpeningTag + value + ClosingTag;
		}

		// One indent, taken from the first line, is applied to every line.
		var indent = XamlHelper.GetIndentedSubElement(pv, 0);

		var sb = new StringBuilder();
		sb.AppendLine(FullOpeningTag);

		foreach (var n in pv)
		{
			sb.Append(indent);
			sb.AppendLine(n);
		}

		sb.Append(ClosingTag);

		return sb.ToString();
	}

	/// <summary>
	/// Get the prefix in the ParameterName (before the ':')
	/// </summary>
	public string? Prefix
	{
		get
		{
			if (!ParameterName.Contains(':'))
			{
				return null;
			}

			// Only the text before the first colon, so "x:Name" gives "x".
			return ParameterName[..ParameterName.IndexOf(':')];
		}
	}

	/// <summary>
	/// Get the parameter without the prefix
	/// </summary>
	public string ParameterLocalName
		=> ParameterName[(ParameterName.IndexOf(':') + 1)..];

	/// <summary>
	/// Get the namespace name if the prefix is found in the dictionary
	/// </summary>
	public string? NamespaceName
	{
		get
		{
			if (Namespaces is not null && Prefix is not null)
			{
				if (!Namespaces.TryGetValue(Prefix, out var ns))
				{
					return null;
				}

				return ns;
			}
			return null;
		}
	}

	/// <summary>
	/// Test if the ParameterName property contains the element name
	/// </summary>
	public bool ParameterNameContainsElementName(string elementName)
		=> ParameterName.Contains('.')
			&& ParameterLocalName[..ParameterLocalName.IndexOf('.')] == elementName;
}
