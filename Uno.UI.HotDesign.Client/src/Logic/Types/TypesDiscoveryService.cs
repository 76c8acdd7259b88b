using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Uno.Extensions;
using Uno.UI.HotDesign.Client.Logic.AssemblyProviders;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Xaml;

namespace Uno.UI.HotDesign.Client.Logic.Types;


/// <summary>
/// Implementation of <see cref="ITypesDiscovery"/> which uses app types for all resolution.
/// Which allows to discover real creatable types from the app.
/// </summary>
/// <param name="assemblyProvider">Optional specific assembly provider to use for type discovery. If null, uses AllApplicationAssemblies.</param>
internal sealed class TypesDiscoveryService(IAssemblyProvider? assemblyProvider = null)
	: ITypesDiscovery
	, ITypeResolver
{
	internal static TypesDiscoveryService Default { get; } = new();

	/// <summary>
	/// Failed resolutions are cached as null too, so an unknown name is not looked up again until
	/// InvalidateCache.
	/// </summary>
	private readonly ConcurrentDictionary<string, Type?> _resolvedTypeCache = new(StringComparer.Ordinal);
	private IReadOnlyCollection<Type>? _allXamlCreatableTypes;
	/// <summary>
	/// Non-concurrent dictionary shared by element types and collection types; a collection type
	/// maps to the same list as its element type.
	/// </summary>
	private readonly IDictionary<Type, IReadOnlyList<Type>> _cacheCreatableTypesForType = new Dictionary<Type, IReadOnlyList<Type>>();

	private IAssemblyProvider AllAssembliesProvider { get; } = assemblyProvider ?? CompositeAssembliesProvider.AllApplicationAssemblies;

	/// <inheritdoc />
	public IReadOnlyList<Type> GetXamlCreatableTypes(IProperty property)
	{
		var creatableTypes = property.Metadata.IsCollection
			? GetXamlCreatableTypesForCollection(property)
			: GetXamlCreatableTypesForBaseType(property.Metadata.Type);

		// Sorted by simple name ignoring case, so types with the same name from different
		// namespaces sit next to each other and keep no set order among themselves.
		return [.. creatableTypes.OrderBy(t => t.Name, StringComparer.OrdinalIgnoreCase)];
	}

	private IReadOnlyList<Type> GetXamlCreatableTypesForBaseType(Type type)
	{
		// A property of type object would otherwise match every creatable type; DependencyObject
		// narrows it to UI objects.
		if (type == typeof(object))
		{
			// Cannot instantiate object, use DependencyObject instead
			type = typeof(DependencyObject);
		}

		if (_cacheCreatableTypesForType.TryGetValue(type, out var cachedTypes))
			return cachedTypes;

		var allTypes = this.GetAllPotentiallyXamlCreatableTypes();

		// The filtered list is cached per base type, so the assembly scan happens only once per
		// base type until InvalidateCache.
		return _cacheCreatableTypesForType[type] = [.. allTypes.Where(t => t.IsAssignableTo(type))];
	}

	private IReadOnlyCollection<Type> GetAllPotentiallyXamlCreatableTypes()
	{
		if (_allXamlCreatableTypes is not null)
		{
			return _allXamlCreatableTypes;
		}

		var assemblies = AllAssembliesProvider.GetAssemblies();

		return _allXamlCreatableTypes = assemblies.GetCreatableTypes();
	}

	private IReadOnlyList<Type> GetXamlCreatableTypesForCollection(IProperty property)
	{
		var type = property.Metadata.Type;

		if (_cacheCreatableTypesForType.TryGetValue(type, out var cachedTypes))
			return cachedTypes;

		// If the property is a collection, determine the type of the collection elements
		var genericInterfaceType = type
			.GetInterfaces()
			.Where(i => i.IsGenericType && (i.GetGenericTypeDefinition() == typeof(IEnumerable<>)))
			.Select(i => i.GetGenericArguments()[0])
			.FirstOrDefault();

		// The empty result is not cached, so the interface search runs again on each call for such
		// a type.
		if (genericInterfaceType is null)
		{
			// Can't determine the collection element type
			return [];
		}

		var creatableTypes = GetXamlCreatableTypesForBaseType(genericInterfaceType);

		return _cacheCreatableTypesForType[type] = creatableTypes;
	}

	/// <summary>
	/// Get type from string. See https://docs.microsoft.com/en-us/dotnet/api/system.type.gettype
	/// </summary>
	/// <param name="typeString">Fully qualified type-name.</param>
	/// <param name="namespaces">All declared namespaces in the source of the typeString.</param>
	/// <param name="type">Out aggregated type that can be loaded from string.</param>
	/// <returns>Determine if type was loaded successfully.</returns>
	public bool TryResolveType(string typeString, IReadOnlyDictionary<string, string>? namespaces, [NotNullWhen(true)] out Type? type)
	{
		if (string.IsNullOrWhiteSpace(typeString))
		{
			type = null;
			return false;
		}

		type = Type.GetType(typeString);

		// It wasn't a fully qualified type name
		// Default all resolutions to an empty namespace
		// if there are no explicit namespace resolutions
		if (type is null && typeString.Contains(':'))
		{
			// Splits only at the first colon, so "local:Ns:Type" gives the prefix "local" and the
			// name "Ns:Type".
			var parts = typeString.Split(':', 2);
			if (parts is [{ } prefix, { } name])
			{
				// A prefix not declared in the namespaces (or a null dictionary) leaves the result
				// null, with no fallback to the default XAML namespace.
				if (namespaces?.TryGetValue(prefix, out var ns) == true)
				{
					type = NamespaceHelper.ResolveTypeFromTypeAndNamespace(ns, name);
				}
			}
		}
		else if (type is null)
		{
			// A name without a prefix is looked up in the default XAML presentation namespace.
			type = NamespaceHelper.ResolveTypeFromTypeAndNamespace("http://schemas.microsoft.com/winfx/2006/xaml/presentation", typeString);
		}

		return type is not null;
	}

	/// <summary>
	/// Resolves an assembly-qualified type name (e.g., "Uno.UI.RemoteControl.Host.Extensibility.UnsupportedPropertiesList, Uno.UI.RemoteControl")
	/// by locating the type in the app's assemblies. This is necessary because types from engine assemblies that are
	/// embedded in the RemoteControl bootstrap assembly don't resolve via Type.GetType alone.
	/// </summary>
	public Type? TryResolveAssemblyType(string typeString)
	{
		if (string.IsNullOrWhiteSpace(typeString))
		{
			return null;
		}

		// Parse assembly-qualified name: "Namespace.TypeName, AssemblyName"
		var fromAssemblyName = ResolveFromAssemblyQualifiedName(typeString);
		if (fromAssemblyName is not null)
		{
			return fromAssemblyName;
		}

		// Fallback: try standard Type.GetType (works in WebAssembly)
		return Type.GetType(typeString);
	}

	// Cached results of AQN resolution to avoid repeated reflection.
	internal Type? ResolveFromAssemblyQualifiedName(string typeString)
	{
		// Lookup and add are separate steps, so two threads may both resolve the same name; TryAdd
		// keeps the first result and both return equal values.
		if (_resolvedTypeCache.TryGetValue(typeString, out var cached))
		{
			return cached;
		}

		var result = ResolveFromAssemblyQualifiedNameCore(typeString);
		_resolvedTypeCache.TryAdd(typeString, result);
		return result;
	}

	private Type? ResolveFromAssemblyQualifiedNameCore(string typeString)
	{
		// Expected format: "TypeName, AssemblyName"
		if (!TryParseAssemblyQualifiedName(typeString, out var typeName, out var assemblyName))
		{
			return null;
		}

		if (this.Log().IsEnabled(LogLevel.Trace))
		{
			this.Log().LogTrace("[TypesDiscovery] AQN resolution: typeName={TypeName}, assemblyName={AssemblyName}", typeName, assemblyName);
		}

		var assemblies = AllAssembliesProvider.GetAssemblies();

		foreach (var assembly in assemblies)
		{
			// Compare assembly simple names (case-insensitive)
			if (string.Equals(assembly.GetName().Name, assemblyName, StringComparison.OrdinalIgnoreCase))
			{
				// The first matching assembly that contains the type wins; a same-named assembly
				// loaded into another load context is reached only if the earlier one lacks the
				// type.
				var type = assembly.GetType(typeName);
				if (type is not null)
				{
					if (this.Log().IsEnabled(LogLevel.Debug))
					{
						this.Log().LogDebug("[TypesDiscovery] AQN resolved: {TypeString} → {Type} from assembly {Assembly} (ALC={Alc})",
							typeString, type.FullName, assembly.GetName().Name,
							System.Runtime.Loader.AssemblyLoadContext.GetLoadContext(assembly)?.Name ?? "Default");
					}
					return type;
				}
			}
		}

		if (this.Log().IsEnabled(LogLevel.Debug))
		{
			this.Log().LogDebug("[TypesDiscovery] AQN resolution failed: no assembly match for {TypeString}", typeString);
		}

		return null;
	}

	/// <summary>
	/// Parses an assembly-qualified name (AQN) into its type name and assembly name components.
	/// The expected format is "TypeName, AssemblyName" (e.g., "Ns.Type, MyAssembly").
	/// </summary>
	/// <param name="typeString">The type string to parse.</param>
	/// <param name="typeName">When this method returns <see langword="true"/>, contains the trimmed type name portion.</param>
	/// <param name="assemblyName">When this method returns <see langword="true"/>, contains the trimmed assembly name portion.</param>
	/// <returns><see langword="true"/> if the input contains both a comma separator and both parsed parts were non-empty; otherwise, <see langword="false"/>.</returns>
	/// <remarks>
	/// This method does not normalize input. Callers that require case-insensitive matching should
	/// lower-case the returned values themselves. Input edge cases such as double-dots in types (e.g., "Type.v1.0, Assembly")
	/// are handled correctly since only the first comma is considered.
	/// </remarks>
	internal static bool TryParseAssemblyQualifiedName(
		string typeString,
		[NotNullWhen(true)] out string? typeName,
		[NotNullWhen(true)] out string? assemblyName)
	{
		typeName = null;
		assemblyName = null;

		var commaIndex = typeString.IndexOf(',');
		// A comma at index 0 means an empty type name and a final comma means an empty assembly
		// name; both are rejected before slicing.
		if (commaIndex <= 0 || commaIndex >= typeString.Length - 1)
		{
			return false;
		}

		typeName = typeString[..commaIndex].Trim();
		if (typeName.Length == 0)
		{
			typeName = null;
			return false;
		}

		var assemblyPart = typeString[(commaIndex + 1)..].Trim();
		// Strip version/culture/token parts (": Version=1.0.0.0, Culture=neutral, PublicKeyToken=null")
		// from the assembly qualifier. The first comma was already consumed above. Only consider the
		// next comma's position, not a hardcoded -1, since input may already be trimmed.
		var nextCommaIndex = assemblyPart.IndexOf(',');
		assemblyName = nextCommaIndex > 0 ? assemblyPart[..nextCommaIndex].Trim() : assemblyPart.Trim();

		if (assemblyName.Length == 0)
		{
			assemblyName = null;
			return false;
		}

		return true;
	}

	internal void InvalidateCache()
	{
		_resolvedTypeCache.Clear();
		_allXamlCreatableTypes = null;
		_cacheCreatableTypesForType.Clear();
	}
}
