using System.Reflection;
using Microsoft.Extensions.Logging;
using Uno.Extensions;
using Uno.UI.HotDesign.Logic.Abstractions;

namespace Uno.UI.HotDesign;

internal static partial class AssemblyExtensions
{
	/// <summary>
	/// Local cache of creatable types for each assembly
	/// </summary>
	private static readonly IDictionary<Assembly, IReadOnlyCollection<Type>> _creatableTypes = new Dictionary<Assembly, IReadOnlyCollection<Type>>();

	/// <summary>
	/// Gets the attributes of type T declared on the searched assembly
	/// </summary>
	public static IEnumerable<T> GetCustomAttributes<T>(this Assembly assembly) where T : Attribute
	{
		// Any failure while reading attributes yields an empty sequence instead of throwing.
		try
		{
			return Attribute.GetCustomAttributes(assembly, typeof(T)).OfType<T>();
		}
		catch
		{
			return [];
		}
	}

	/// <summary>
	/// List all creatable types of the assemblies given by the provider
	/// </summary>
	public static IReadOnlyCollection<Type> GetCreatableTypes(this IAssemblyProvider assemblyProvider)
		=> GetCreatableTypes(assemblyProvider.GetAssemblies());

	/// <summary>
	/// List all creatable types of the given assemblies
	/// </summary>
	/// <param name="assemblies">Assemblies to search in</param>
	public static IReadOnlyCollection<Type> GetCreatableTypes(this IReadOnlyCollection<Assembly> assemblies)
	{
		var creatableTypes = new List<Type>();

		// An assembly whose types cannot be read is logged as a warning and skipped, so one bad
		// assembly does not empty the whole result.
		foreach (var assembly in assemblies)
		{
			try
			{
				creatableTypes.AddRange(GetCreatableTypes(assembly));
			}
			catch (Exception e)
			{
				if (assembly.Log().IsEnabled(LogLevel.Warning))
				{
					assembly.Log().LogWarning(
						"Unable to load types for assembly {assemblyName}: {exception}",
						assembly.FullName,
						e.Message);
				}
			}
		}

		// Distinct removes a type listed twice when the same assembly appears more than once in
		// the input.
		return creatableTypes.Distinct().ToList();
	}

	/// <summary>
	/// List all types within an assembly that are concrete, public, creatable types
	/// </summary>
	/// <param name="assembly">Assembly to process</param>
	internal static IReadOnlyCollection<Type> GetCreatableTypes(this Assembly assembly)
	{
		// Results are cached per assembly for the process lifetime; the dictionary has no locking.
		if (!_creatableTypes.TryGetValue(assembly, out var types))
		{
			types = GetLoadableTypes(assembly).Where(t =>
				{
					try
					{
						// Only public, top-level, non-abstract, non-generic-definition classes
						// with a public parameterless constructor qualify; a type that throws
						// during inspection is excluded.
						return t is { IsPublic: true, IsClass: true, IsAbstract: false, IsGenericTypeDefinition: false, IsNested: false } &&
							// Creatable types must have a public parameterless constructor
							t.GetConstructor(Type.EmptyTypes) != null;
					}
					catch
					{
						return false;
					}
				})
				.ToList();
			_creatableTypes[assembly] = types;
		}

		return types;
	}
}
