// Added: the XAML source provider the shadow DOM reads through; keeps each file as first read until FlushLocalCache (after a UI update).
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using Uno.UI.HotDesign.Client.Core.XamlProvider;

namespace Uno.UI.HotDesign.Xaml;

internal sealed class ShadowIdsAnnotatedXamlProvider(IXamlProvider inner) : IXamlProvider
{
	private readonly ConcurrentDictionary<string, CodeDocument> _documents = new(StringComparer.OrdinalIgnoreCase);

	public bool FileExists(string path, [NotNullWhen(true)] out string? normalizedPath) => inner.FileExists(path, out normalizedPath);

	public bool TryGetDocumentForPath(string path, [NotNullWhen(true)] out CodeDocument? document)
	{
		if (_documents.TryGetValue(path, out document))
		{
			return true;
		}
		if (inner.TryGetDocumentForPath(path, out document))
		{
			_documents[path] = document;
			return true;
		}
		return false;
	}

	public void FlushLocalCache() => _documents.Clear();
}
