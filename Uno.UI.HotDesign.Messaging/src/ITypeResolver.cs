/*
 * A try-pattern type lookup: when it returns true, NotNullWhen guarantees that the out type is not
 * null.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace Uno.UI.HotDesign;

internal interface ITypeResolver
{
	bool TryResolveType(string typeString, IReadOnlyDictionary<string, string> namespaces, [NotNullWhen(true)] out System.Type? type);
}
