/*
 * Keeps written XAML documents in memory, keyed by path and paired with the provider's hash at
 * write time, and never writes them to disk. Reads serve the cached copy while the provider's
 * current hash still matches or the provider has no document. Once the hash differs, the entry is
 * dropped and the provider's document wins. FlushLocalCache discards every written copy.
 */
using System;
using System.Collections.Concurrent;
using Microsoft.Extensions.Logging;
using Uno.Extensions;
using Uno.UI.HotDesign.Client.Core.XamlProvider;
using Uno.UI.HotDesign.Xaml;

namespace Uno.UI.HotDesign.Client.XamlUpdates;

/// <summary>
/// Xaml file actions that never write back to disk.
/// It will handle cases where xaml file changed in the background since HotDesign has not written it since the preview load.
/// </summary>
internal sealed class InMemoryXamlActions : IXamlFileActions
{
	/// <summary>
	/// The hash is the provider's hash at write time, or the literal "not-found" marker when the
	/// provider had no document.
	/// </summary>
	private readonly ConcurrentDictionary<string, (string hash, CodeDocument document)> _cachedUpdatedFiles;
	private readonly IXamlProvider _xamlProvider;

	public InMemoryXamlActions(IXamlProvider xamlProvider)
	{
		// Paths compare case-insensitively, so paths differing only in casing share one entry.
		_cachedUpdatedFiles = new ConcurrentDictionary<string, (string hash, CodeDocument document)>(StringComparer.OrdinalIgnoreCase);
		_xamlProvider = xamlProvider;
	}

	public bool FileExists(string path)
	{
		// A written document counts as existing even if the provider has no such file.
		if (_cachedUpdatedFiles.ContainsKey(path))
		{
			return true;
		}
		else
		{
			return _xamlProvider.FileExists(path, out _);
		}
	}

	public CodeDocument? GetDocument(string path)
	{
		if (_cachedUpdatedFiles.TryGetValue(path, out var cachedDocument))
		{
			if (_xamlProvider.TryGetDocumentForPath(path, out var currentDocument))
			{
				if (currentDocument.Hash == cachedDocument.hash)
				{
					return cachedDocument.document;
				}
				else
				{
					// The file changed outside this cache, so the stale in-memory write is
					// forgotten and the newer provider version is returned.
					_cachedUpdatedFiles.Remove(path, out _);
					return currentDocument;
				}
			}
			else
			{
				// The provider can't resolve the path, so the in-memory write is the only version.
				return cachedDocument.document;
			}
		}
		else
		{
			if (_xamlProvider.TryGetDocumentForPath(path, out var document))
			{
				return document;
			}
			return default;
		}
	}

	public void WriteDocument(CodeDocument document)
	{
		// Example: a document written before the provider knew the path is stored with
		// "not-found". A later read that gets a real, different hash from the provider drops it.
		var hash = _xamlProvider.TryGetDocumentForPath(document.Path, out var originalDocument)
			? originalDocument.Hash
			: "not-found";
		_cachedUpdatedFiles[document.Path] = (hash, document);
	}

	public void FlushLocalCache()
		=> _cachedUpdatedFiles.Clear();
}
