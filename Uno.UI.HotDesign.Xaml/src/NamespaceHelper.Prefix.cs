// Hand-written rest of NamespaceHelper: GeneratePrefix (a short xmlns prefix for a CLR namespace or namespace URI).
namespace Uno.UI.HotDesign.Xaml;

internal static partial class NamespaceHelper
{
	/// <summary>
	/// Known namespaces get their usual prefix ("xaml" for the presentation namespace, x, d, mc, utu, ...);
	/// others the initials of their dotted parts, e.g. "using:Uno.Toolkit.UI" gives "utu" (a single part, or initials taken by a known prefix, give the lower-cased last part), at most <paramref name="maxLength"/> letters.
	/// </summary>
	public static string GeneratePrefix(string ns, int maxLength = 10)
	{
		switch (IsWellKnownNamespace(ns))
		{
			case KnownNamespace.Xaml: return XamlPrefix;
			case KnownNamespace.XamlX: return XamlXPrefix;
			case KnownNamespace.XamlD: return XamlDPrefix;
			case KnownNamespace.XamlMc: return XamlMcPrefix;
		}

		var name = ns.StartsWith("using:", StringComparison.Ordinal) ? ns[6..] : ns;
		foreach (var (prefix, known) in new[] { UnoMaterialNamespace, UnoThemesNamespace, UnoToolkitNamespace, UnoNavigationNamespace, UnoReactiveNamespace, UnoMarkupNamespace })
		{
			if (known == ns || known == "using:" + name)
			{
				return prefix;
			}
		}

		if (name.Contains("://", StringComparison.Ordinal))
		{
			name = name.TrimEnd('/')[(name.TrimEnd('/').LastIndexOf('/') + 1)..];
		}

		var parts = name.Split(['.', '/', ':'], StringSplitOptions.RemoveEmptyEntries).Select(p => new string(p.Where(char.IsLetterOrDigit).ToArray())).Where(p => p.Length > 0 && char.IsLetter(p[0])).ToList();
		var result = parts.Count switch
		{
			0 => "ns",
			1 => parts[0].ToLowerInvariant(),
			_ => string.Concat(parts.Select(p => char.ToLowerInvariant(p[0]))),
		};

		string[] reserved = [XamlPrefix, XamlXPrefix, XamlDPrefix, XamlMcPrefix, XamlUmPrefix, XamlUtPrefix, XamlUtuPrefix, XamlUenPrefix, XamlUerPrefix, XamlMarkupPrefix, "xml", "xmlns"];
		if (reserved.Contains(result) && parts.Count > 0)
		{
			result = parts[^1].ToLowerInvariant();
		}

		result = result.Length > maxLength ? result[..maxLength] : result;
		return reserved.Contains(result) ? result + "1" : result;
	}
}
