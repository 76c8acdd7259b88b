/*
 * Shared, stateless provider that reports every file as missing and returns no document; the
 * factory returns it when no embedded source provider is found.
 */
using System.Diagnostics.CodeAnalysis;

namespace Uno.UI.HotDesign.Client.Core.XamlProvider;

internal sealed class NullXamlProvider : IXamlProvider
{
	private NullXamlProvider()
	{
	}

	public static NullXamlProvider Instance { get; } = new();

	public bool FileExists(string path, [NotNullWhen(true)] out string? normalizedPath)
	{
		normalizedPath = null;
		return false;
	}

	public bool TryGetDocumentForPath(string path, [NotNullWhen(true)] out CodeDocument? document)
	{
		document = null;
		return false;
	}
}
