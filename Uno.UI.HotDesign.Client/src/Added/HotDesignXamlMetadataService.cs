// Added: what the XAML generator may ask about the running app: dependency properties of a type, XAML types by name, and app resources by key.
using System.Collections.Concurrent;
using System.Reflection;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Markup;
using Uno.AI.XamlGeneration.Contracts.Helpers.Metadata;
using Uno.AI.XamlGeneration.Contracts.Helpers.Resources;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Logic.AI;

/// <summary>
/// Serves both metadata queries and resource lookups from reflection over the running app. Per-type
/// property lists are cached for the object's lifetime, while the searchable type list is built
/// lazily and discarded whenever the app features change.
/// </summary>
internal sealed class HotDesignXamlMetadataService : IXamlTypeMetadataProvider, IXamlResourceResolver
{
	private readonly ConcurrentDictionary<Type, IReadOnlyList<DependencyPropertyInfo>> _properties = new();
	/// <summary>
	/// Null means the list is not built; the next FindTypes call builds it through LoadTypes.
	/// </summary>
	private Type[]? _types;
	private bool _toolkit;

	// Features decide which libraries' types are offered (Toolkit controls only when the app uses the Toolkit).
	public void UpdateAppFeatures(IAppFeatures features)
	{
		_toolkit = features.Toolkit;
		// Clearing the list makes the next search reload assemblies with the new Toolkit flag. The
		// per-type property cache is kept as it is.
		_types = null;
	}

	public IReadOnlyList<DependencyPropertyInfo> GetPropertiesForType(Type type)
		=> _properties.GetOrAdd(type, static t =>
		{
			// The content property name is looked up with inheritance, so a derived type reports
			// the content property declared by its base. Each dependency property name is compared
			// with it.
			var content = t.GetCustomAttribute<ContentPropertyAttribute>(inherit: true)?.Name;
			var list = new List<DependencyPropertyInfo>();
			// Walks from the type itself up the base chain and stops before object. Derived types
			// come first, so when a derived and a base type both expose a name, the derived entry
			// is kept and the later one is skipped.
			for (var owner = t; owner is not null && owner != typeof(object); owner = owner.BaseType)
			{
				// Only public static properties declared on this exact owner count, with type
				// DependencyProperty and a name ending in "Property".
				foreach (var dp in owner.GetProperties(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly).Where(p => p.PropertyType == typeof(DependencyProperty) && p.Name.EndsWith("Property", StringComparison.Ordinal)))
				{
					// Strips the suffix, for example "BackgroundProperty" becomes "Background".
					var name = dp.Name[..^"Property".Length];
					// A property is kept only when a public instance CLR property of that name
					// exists, so attached properties without a wrapper property are left out.
					if (owner.GetProperty(name, BindingFlags.Public | BindingFlags.Instance) is not { } clr || list.Any(p => p.Name == name))
					{
						continue;
					}
					var propertyType = clr.PropertyType;
					// String is not counted as a collection even though it implements IEnumerable.
					// Properties declared on the queried type itself are Core, and inherited ones
					// are Common.
					list.Add(new DependencyPropertyInfo
					{
						Name = name,
						Type = propertyType,
						OwnerType = owner,
						IsContentProperty = name == content,
						IsCollection = propertyType != typeof(string) && typeof(System.Collections.IEnumerable).IsAssignableFrom(propertyType),
						IsDataTemplate = typeof(DataTemplate).IsAssignableFrom(propertyType),
						IsUIElement = typeof(UIElement).IsAssignableFrom(propertyType),
						ExpectsXaml = typeof(DependencyObject).IsAssignableFrom(propertyType),
						UsageLevel = owner == t ? PropertyUsageLevel.Core : PropertyUsageLevel.Common,
					});
				}
			}
			return list;
		});

	// Exact name first, then names that start with, then contain the query (case-insensitive).
	public IReadOnlyCollection<Type> FindTypes(string searchQuery, int maxResults = 5)
		=> (_types ??= LoadTypes())
			.Select(t => (t, rank: t.Name.Equals(searchQuery, StringComparison.OrdinalIgnoreCase) ? 0 : t.Name.StartsWith(searchQuery, StringComparison.OrdinalIgnoreCase) ? 1 : t.Name.Contains(searchQuery, StringComparison.OrdinalIgnoreCase) ? 2 : 3))
			.Where(x => x.rank < 3)
			.OrderBy(x => x.rank).ThenBy(x => x.t.Name, StringComparer.Ordinal)
			.Take(maxResults)
			.Select(x => x.t)
			.ToArray();

	/// <summary>
	/// Searches only non-dynamic assemblies: the framework assembly holding UIElement, the
	/// application's own assembly, and assemblies named "Uno.Toolkit..." when the Toolkit flag is
	/// set. On a ReflectionTypeLoadException the types that did load are kept. The result holds
	/// only concrete, non-generic-definition DependencyObject types.
	/// </summary>
	private Type[] LoadTypes()
		=> AppDomain.CurrentDomain.GetAssemblies()
			.Where(a => !a.IsDynamic && (a == typeof(UIElement).Assembly || (_toolkit && a.GetName().Name?.StartsWith("Uno.Toolkit", StringComparison.Ordinal) == true) || a == Application.Current?.GetType().Assembly))
			.SelectMany(a => { try { return a.GetExportedTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.OfType<Type>(); } })
			.Where(t => !t.IsAbstract && !t.IsGenericTypeDefinition && typeof(DependencyObject).IsAssignableFrom(t))
			.ToArray();

	/// <summary>
	/// Looks up the key in Application.Current.Resources. A missing application, a missing key or a
	/// null value all give NotFound. A hit reports the value's short type name along with the
	/// value.
	/// </summary>
	public ValueTask<XamlResourceResolutionResult> ResolveAsync(string key, XamlResourceKind kind, CancellationToken ct)
		=> ValueTask.FromResult(Application.Current?.Resources is { } resources && resources.TryGetValue(key, out var value) && value is not null
			? new XamlResourceResolutionResult(true, value.GetType().Name, value)
			: XamlResourceResolutionResult.NotFound);
}
