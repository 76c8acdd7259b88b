/*
 * Path lookups: when either method returns true, NotNullWhen guarantees its out value is non-null.
 */
using System.Diagnostics.CodeAnalysis;

namespace Uno.UI.HotDesign.Client.Core.XamlProvider;

internal interface IXamlProvider
{
	bool FileExists(string path, [NotNullWhen(true)] out string? normalizedPath);
	bool TryGetDocumentForPath(string path, [NotNullWhen(true)] out CodeDocument? document);
}
