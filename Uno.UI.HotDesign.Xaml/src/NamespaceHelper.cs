/*
 * Maps between managed .NET namespaces, XAML namespace URIs and their prefixes, and tells
 * design-time namespaces apart from the rest. GetNamespaceUri uses IsWellKnownNamespace and
 * GetWellKnownNamespace to turn framework namespaces into the presentation URI and any other
 * namespace into a "using:" URI. ResolveTypeFromTypeAndNamespace goes the other way and searches
 * the loaded assemblies for a type. The design-time helpers all build on IsDesignTimeNamespace,
 * which accepts the Blend "d" URI or any URI ending in "/design"; the prefix, property and map
 * helpers apply that test to prefix maps. The only shared state is the controls assembly, found
 * once when the class is initialized.
 */
using System.Diagnostics.CodeAnalysis;
using System.Reflection;

namespace Uno.UI.HotDesign.Xaml;

/// <summary>
/// Helpers to map managed namespaces, XAML namespaces and their prefixes.
/// </summary>
internal static partial class NamespaceHelper
{
	public const string XamlNamespace = "http://schemas.microsoft.com/winfx/2006/xaml/presentation";
	public const string XamlXNamespace = "http://schemas.microsoft.com/winfx/2006/xaml";
	public const string XamlDNamespace = "http://schemas.microsoft.com/expression/blend/2008";
	public const string XamlMcNamespace = "http://schemas.openxmlformats.org/markup-compatibility/2006";
	public const string XamlUtuNamespace = "using:Uno.Toolkit.UI";
	public const string XamlUtNamespace = "using:Uno.Themes";
	public const string XamlUmNamespace = "using:Uno.Material";
	public const string XamlUenNamespace = "using:Uno.Extensions.Navigation.UI";
	public const string XamlUerNamespace = "using:Uno.Extensions.Reactive.UI";
	public const string XamlHDNamespace = "using:Uno.UI.HotDesign";
	public const string XamlMarkupNamespace = "using:Uno.UI.Markup";

	public const string XamlPrefix = "xaml";
	public const string XamlXPrefix = "x";
	public const string XamlDPrefix = "d";
	public const string XamlMcPrefix = "mc";
	public const string XamlUmPrefix = "um";
	public const string XamlUtPrefix = "ut";
	public const string XamlUtuPrefix = "utu";
	public const string XamlUenPrefix = "uen";
	public const string XamlUerPrefix = "uer";
	public const string XamlMarkupPrefix = "markup";

	public const string XamlNamespaceAliasDesignSuffix = "_d";
	public const string XamlNamespaceDesignSuffix = "/design";

	public static readonly KeyValuePair<string, string> UnoMaterialNamespace = new(XamlUmPrefix, XamlUmNamespace);
	/// <summary>
	/// Each design variant pairs a "_d" prefix with the "/design" URI, for example "um_d" with
	/// "using:Uno.Material/design", which IsDesignTimeNamespace maps back to the plain URI by
	/// stripping the suffix.
	/// </summary>
	public static readonly KeyValuePair<string, string> UnoMaterialDesignNamespace = new(XamlUmPrefix + XamlNamespaceAliasDesignSuffix, XamlUmNamespace + XamlNamespaceDesignSuffix);
	public static readonly KeyValuePair<string, string> UnoThemesNamespace = new(XamlUtPrefix, XamlUtNamespace);
	public static readonly KeyValuePair<string, string> UnoThemesDesignNamespace = new(XamlUtPrefix + XamlNamespaceAliasDesignSuffix, XamlUtNamespace + XamlNamespaceDesignSuffix);
	public static readonly KeyValuePair<string, string> UnoToolkitNamespace = new(XamlUtuPrefix, XamlUtuNamespace);
	public static readonly KeyValuePair<string, string> UnoToolkitDesignNamespace = new(XamlUtuPrefix + XamlNamespaceAliasDesignSuffix, XamlUtuNamespace + XamlNamespaceDesignSuffix);
	public static readonly KeyValuePair<string, string> UnoNavigationNamespace = new(XamlUenPrefix, XamlUenNamespace);
	public static readonly KeyValuePair<string, string> UnoNavigationDesignNamespace = new(XamlUenPrefix + XamlNamespaceAliasDesignSuffix, XamlUenNamespace + XamlNamespaceDesignSuffix);
	public static readonly KeyValuePair<string, string> UnoReactiveNamespace = new(XamlUerPrefix, XamlUerNamespace);
	public static readonly KeyValuePair<string, string> UnoReactiveDesignNamespace = new(XamlUerPrefix + XamlNamespaceAliasDesignSuffix, XamlUerNamespace + XamlNamespaceDesignSuffix);
	public static readonly KeyValuePair<string, string> UnoMarkupNamespace = new(XamlMarkupPrefix, XamlMarkupNamespace);

	/// <summary>
	/// Assembly holding the XAML controls (the one that defines the Button control).
	/// </summary>
	private static Assembly? ControlsAssembly { get; }
		= AppDomain.CurrentDomain.GetAssemblies()
			.FirstOrDefault(x => x.GetType("Microsoft.UI.Xaml.Controls.Button") is not null);

	/// <summary>
	/// Gets the XAML namespace URI for a managed namespace.
	/// </summary>
	[return: NotNullIfNotNull(nameof(managedNamespace))]
	public static string? GetNamespaceUri(string? managedNamespace)
	{
		// A null input gives null, as the NotNullIfNotNull attribute promises.
		if (managedNamespace is null)
		{
			return null;
		}

		var knownNamespace = IsWellKnownNamespace(managedNamespace);

		// "Microsoft.UI.Xaml.Controls" gives the presentation URI and "MyApp.Views" gives
		// "using:MyApp.Views"; the x, d and mc URIs are also recognized and come back unchanged.
		return GetWellKnownNamespace(knownNamespace) ?? "using:" + managedNamespace;
	}

	internal static string? GetWellKnownNamespace(KnownNamespace knownNamespace)
		=> knownNamespace switch
		{
			KnownNamespace.Xaml => XamlNamespace,
			KnownNamespace.XamlX => XamlXNamespace,
			KnownNamespace.XamlD => XamlDNamespace,
			KnownNamespace.XamlMc => XamlMcNamespace,
			_ => null,
		};

	/// <summary>
	/// Accepts managed namespaces as well as the four XAML URIs, with exact, case-sensitive
	/// matching; every listed Microsoft.UI namespace collapses to Xaml.
	/// </summary>
	internal static KnownNamespace IsWellKnownNamespace(string managedNamespace)
		=> managedNamespace switch
		{
			"Microsoft.UI"
			or "Microsoft.UI.Xaml"
			or "Microsoft.UI.Text"
			or "Microsoft.UI.Xaml.Automation"
			or "Microsoft.UI.Xaml.Navigation"
			or "Microsoft.UI.Xaml.Automation.Peers"
			or "Microsoft.UI.Xaml.Automation.Provider"
			or "Microsoft.UI.Xaml.Controls.Primitives"
			or "Microsoft.UI.Xaml.Automation.Text"
			or "Microsoft.UI.Xaml.Media.Animation"
			or "Microsoft.UI.Xaml.Controls"
			or "Microsoft.UI.Xaml.Data"
			or "Microsoft.UI.Xaml.Documents"
			or "Microsoft.UI.Xaml.Resources"
			or "Microsoft.UI.Xaml.Threading"
			or "Microsoft.UI.Xaml.Input"
			or "Microsoft.UI.Xaml.Media"
			or "Microsoft.UI.Xaml.Interop"
			or "Microsoft.UI.Xaml.Markup"
			or "Microsoft.UI.Xaml.Shapes"
			or "Microsoft.UI.Xaml.Media.Imaging"
			or "Microsoft.UI.Xaml.Media.Media3D"
			or XamlNamespace => KnownNamespace.Xaml,
			XamlDNamespace => KnownNamespace.XamlD,
			XamlMcNamespace => KnownNamespace.XamlMc,
			XamlXNamespace => KnownNamespace.XamlX,
			_ => KnownNamespace.Unknown,
		};

	/// <summary>
	/// Resolves a type from its name (with or without prefix) and a managed namespace or XAML namespace URI.
	/// </summary>
	public static Type? ResolveTypeFromTypeAndNamespace(string namespaceOrUri, string typeName)
	{
		// Drops the prefix so "utu:Card" searches for "Card"; only the first colon splits, so
		// anything after it stays in the name.
		var colonIndex = typeName.IndexOf(':');
		if (colonIndex >= 0)
		{
			typeName = typeName[(colonIndex + 1)..];
		}

		var isUri = namespaceOrUri.StartsWith("http://", StringComparison.Ordinal);

		if (namespaceOrUri.StartsWith("using:", StringComparison.Ordinal))
		{
			namespaceOrUri = namespaceOrUri["using:".Length..];
		}

		if (namespaceOrUri.StartsWith("clr-namespace:", StringComparison.Ordinal))
		{
			if (namespaceOrUri.Contains(";assembly=", StringComparison.Ordinal))
			{
				// "clr-namespace:Foo;assembly=Bar" becomes "clr-namespace:Foo" and then "Foo"; the
				// assembly part is discarded, so the search covers every loaded assembly.
				namespaceOrUri = namespaceOrUri.Split(";")[0];
			}

			namespaceOrUri = namespaceOrUri["clr-namespace:".Length..];
		}

		if (isUri)
		{
			// For a URI the namespace is ignored: the first type in the controls assembly with
			// this simple name wins, whatever the URI was.
			var controlType = ControlsAssembly is { } controlsAssembly
				? AssemblyExtensions.GetTypesSafe(controlsAssembly).FirstOrDefault(e => e.Name == typeName)
				: null;
			if (controlType is not null)
			{
				return controlType;
			}

			// Falls back to System types, so "String" resolves to System.String.
			var systemType = Type.GetType("System." + typeName);
			if (systemType is not null)
			{
				return systemType;
			}
		}

		// Returns the first loaded assembly's type whose simple name matches and whose namespace
		// equals the stripped namespace; an empty namespace matches any. A URI that reached here
		// cannot equal a type's namespace, so the result is null.
		return AppDomain.CurrentDomain?.GetAssemblies()
			.Select(assembly => AssemblyExtensions.GetTypesSafe(assembly)
				.FirstOrDefault(e => e.Name == typeName && (e.Namespace == namespaceOrUri || string.IsNullOrEmpty(namespaceOrUri))))
			.FirstOrDefault(type => type is not null);
	}

	/// <summary>
	/// Determines whether a XAML namespace is a design-time one, and gives the namespace it stands for.
	/// </summary>
	internal static bool IsDesignTimeNamespace(in string ns, [NotNullWhen(true)] out string? originalNamespace)
	{
		// The Blend "d" URI stands for the presentation namespace.
		if (ns.Equals(XamlDNamespace, StringComparison.Ordinal))
		{
			originalNamespace = XamlNamespace;
			return true;
		}

		if (ns.EndsWith(XamlNamespaceDesignSuffix, StringComparison.Ordinal))
		{
			// "using:Uno.Themes/design" gives back "using:Uno.Themes".
			originalNamespace = ns[..^XamlNamespaceDesignSuffix.Length];
			return true;
		}

		originalNamespace = null;
		return false;
	}

	/// <summary>
	/// Determines whether a prefix maps to a design-time namespace.
	/// </summary>
	internal static bool IsDesignTimePrefix(string prefix, IReadOnlyDictionary<string, string>? designTimeMapping, IReadOnlyDictionary<string, string>? namespaceMap)
	{
		// Any entry in designTimeMapping decides, whatever its value, and takes precedence over
		// namespaceMap.
		if (designTimeMapping is not null && designTimeMapping.TryGetValue(prefix, out _))
		{
			return true;
		}

		// Once the document maps the prefix, its URI alone decides, so a "d" prefix bound to a
		// non-design URI is not design-time.
		if (namespaceMap is not null && namespaceMap.TryGetValue(prefix, out var ns))
		{
			return IsDesignTimeNamespace(ns, out _);
		}

		// A "d" prefix that neither map declares still counts as design-time.
		if (prefix == XamlDPrefix && IsDesignTimeNamespace(XamlDNamespace, out _))
		{
			return true;
		}

		return false;
	}

	/// <summary>
	/// Gets the design-time namespaces of a namespace map, adding the default "d" and "mc" ones when missing.
	/// </summary>
	public static Dictionary<string, string> ExtractDesignTimeNamespaces(IReadOnlyDictionary<string, string> namespaceMap)
	{
		var result = new Dictionary<string, string>(StringComparer.Ordinal);

		// Defaults are added only for prefixes the map lacks; "mc" is included even though
		// IsDesignTimeNamespace does not treat its URI as design-time.
		if (!namespaceMap.ContainsKey(XamlDPrefix))
		{
			result[XamlDPrefix] = XamlDNamespace;
		}

		if (!namespaceMap.ContainsKey(XamlMcPrefix))
		{
			result[XamlMcPrefix] = XamlMcNamespace;
		}

		// The document's entries overwrite the defaults; for example {d: Blend URI, ut:
		// "using:Uno.Themes", ut_d: "using:Uno.Themes/design"} gives {mc, d, ut_d}.
		foreach (var (prefix, ns) in namespaceMap)
		{
			if (IsDesignTimeNamespace(ns, out _))
			{
				result[prefix] = ns;
			}
		}

		return result;
	}

	/// <summary>
	/// Splits a name into its prefix and local name.
	/// </summary>
	public static bool TryParsePrefix(string fullName, out string? prefix, out string localName)
	{
		// A colon at index 0 is not a prefix, so ":Foo" returns false with the whole string as
		// local name.
		var colonIndex = fullName.IndexOf(':');
		if (colonIndex > 0)
		{
			prefix = fullName[..colonIndex];
			localName = fullName[(colonIndex + 1)..];
			return true;
		}

		prefix = null;
		localName = fullName;
		return false;
	}

	/// <summary>
	/// Determines whether a property name uses a design-time prefix.
	/// </summary>
	public static bool IsDesignTimeProperty(string fullName, IReadOnlyDictionary<string, string>? designTimeMapping, IReadOnlyDictionary<string, string>? namespaceMap)
	{
		if (!TryParsePrefix(fullName, out var prefix, out _))
		{
			return false;
		}

		// The name needs a prefix that resolves to a design-time namespace; unprefixed names are
		// never design-time.
		return prefix is not null && IsDesignTimePrefix(prefix, designTimeMapping, namespaceMap);
	}

	/// <summary>
	/// Removes the design-time namespaces; returns the same instance when there is none.
	/// </summary>
	[return: NotNullIfNotNull(nameof(namespaces))]
	public static IReadOnlyDictionary<string, string>? WithoutDesignTimeNamespaces(this IReadOnlyDictionary<string, string>? namespaces)
	{
		if (namespaces is null)
		{
			return null;
		}

		// The copy is made lazily, only when the first design-time entry is met, so maps without
		// one are never copied.
		Dictionary<string, string>? filtered = null;
		var index = 0;

		foreach (var entry in namespaces)
		{
			if (IsDesignTimeNamespace(entry.Value, out _))
			{
				if (filtered is null)
				{
					// Capacity is Count - 1 because at least this entry is dropped.
					filtered = new Dictionary<string, string>(namespaces.Count - 1, StringComparer.Ordinal);

					// Entries before the first design-time one are re-read by a second
					// enumeration, which relies on the dictionary yielding the same order both
					// times.
					foreach (var previous in namespaces.Take(index))
					{
						if (!IsDesignTimeNamespace(previous.Value, out _))
						{
							filtered[previous.Key] = previous.Value;
						}
					}
				}
			}
			else if (filtered is not null)
			{
				filtered[entry.Key] = entry.Value;
			}

			index++;
		}

		// Returning the same instance when nothing was removed lets callers detect "no change" by
		// reference.
		return filtered ?? namespaces;
	}

	/// <summary>
	/// Gets the prefix and namespace URI to use for a type outside of the XAML framework namespaces.
	/// </summary>
	public static IReadOnlyDictionary<string, string>? GetNamespaceDictionaryForType(Type? type)
	{
		if (type?.Namespace is not { } ns)
		{
			return null;
		}

		// Framework namespaces get an empty prefix and thus no dictionary; other namespaces get a
		// generated prefix bound to their "using:" URI.
		var (prefix, uri) = ns.StartsWith("Microsoft.UI.Xaml", StringComparison.Ordinal)
			? (string.Empty, string.Empty)
			: (GeneratePrefix(ns, 5), GetNamespaceUri(ns));

		if (prefix != string.Empty)
		{
			return new Dictionary<string, string>(StringComparer.Ordinal)
			{
				[prefix] = uri,
			};
		}

		return null;
	}

	/// <summary>
	/// Unknown is 0, so a default value means the namespace was not recognized.
	/// </summary>
	internal enum KnownNamespace
	{
		Unknown = 0,
		Xaml = 1,
		XamlX = 2,
		XamlD = 3,
		XamlMc = 4,
	}
}
