using System;
using System.Collections.Generic;
using System.Linq;

namespace Uno.UI.HotDesign.Logic.Abstractions;

/// <summary>
/// A <see cref="ITypeResolver"/> that can help find types from assemblies in the current executing process.
/// </summary>
internal interface ITypesDiscovery : ITypeResolver
{
	/// <summary>
	/// Returns the list of types that can be used with the given property, taken from all the assemblies known in the project.
	/// For example, for a property for {x:Type ...}, all the types are returned.
	/// </summary>
	/// <param name="property">The target property.</param>
	IReadOnlyList<Type> GetXamlCreatableTypes(IProperty property);

	/// <summary>
	/// Provided the full assembly-qualified name of a type, tries to resolve it.
	/// </summary>
	/// <returns>The reconstructed type, or default if it couldn't be resolved.</returns>
	Type? TryResolveAssemblyType(string typeString);
}
