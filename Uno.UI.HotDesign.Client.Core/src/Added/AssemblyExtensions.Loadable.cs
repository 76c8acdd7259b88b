// The rest of the partial AssemblyExtensions: the types of an assembly that load (a partly broken assembly gives the loadable ones).
using System.Reflection;

namespace Uno.UI.HotDesign;

internal static partial class AssemblyExtensions
{
	internal static IEnumerable<Type> GetLoadableTypes(Assembly assembly)
	{
		try
		{
			return assembly.GetTypes();
		}
		catch (ReflectionTypeLoadException e)
		{
			return e.Types.Where(t => t is not null).Cast<Type>();
		}
	}
}
