using System.Collections.Generic;
using System.Reflection;

namespace Uno.UI.HotDesign.Logic.Abstractions;

/// <summary>
/// An interface that provides access to types defined in managed assemblies. 
/// </summary>
internal interface IAssemblyProvider
{
	/// <summary>
	/// Returns the assemblies that are searched for types.
	/// </summary>
	IReadOnlyCollection<Assembly> GetAssemblies();
}
