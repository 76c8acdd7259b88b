// Added: the properties of a type as the data panels list them, safe when hot reload has replaced the type (one entry per name, most derived first).
using System.Reflection;

namespace Uno.UI.HotDesign.Client.Logic;

internal static class TypePropertiesExtensions
{
	public static IEnumerable<PropertyInfo> GetPropertiesSafeForHotReload(this Type type, BindingFlags flags = BindingFlags.Instance | BindingFlags.Public)
	{
		PropertyInfo[] properties;
		try
		{
			properties = type.GetProperties(flags);
		}
		catch (Exception) // a type whose members reference a replaced (hot-reloaded) type can fail to load them
		{
			return [];
		}
		return properties
			.Where(p => p.GetIndexParameters().Length == 0)
			.GroupBy(p => p.Name)
			.Select(g => g.OrderByDescending(p => Depth(p.DeclaringType)).First());
	}

	private static int Depth(Type? type)
	{
		var depth = 0;
		for (; type is not null; type = type.BaseType) depth++;
		return depth;
	}
}
