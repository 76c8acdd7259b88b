using System;
using System.Collections.Generic;
using Microsoft.UI.Xaml;

namespace Uno.AI.XamlGeneration.Contracts.Helpers.Metadata;

/// <summary>
/// Interface for reflecting dependency properties of XAML types
/// </summary>
public interface IXamlTypeMetadataProvider
{
	/// <summary>
	/// Gets the collection of dependency properties for a given type
	/// </summary>
	IReadOnlyList<DependencyPropertyInfo> GetPropertiesForType(Type type);

	/// <summary>
	/// Searches for types matching the given query string
	/// </summary>
	IReadOnlyCollection<Type> FindTypes(string searchQuery, int maxResults = 5);
}
