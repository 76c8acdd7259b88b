/*
 * Builds the IXamlProvider that answers file lookups from XAML sources embedded in loaded
 * assemblies. It scans assemblies in this type's load context or the default one for assembly
 * metadata that names a provider type. Each resolved type is wrapped in an EmbeddedProvider that
 * binds the type's static members through reflection. The result is the null provider, the single
 * provider, or a composite that asks each one in assembly order and stops at the first hit.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;
using System;

namespace Uno.UI.HotDesign.Client.Core.XamlProvider;

internal sealed class XamlProviderFactory
{
	/// <summary>
	/// Creates an IXamlProvider that reads from embedded XAML source files.
	/// </summary>
	public static IXamlProvider CreateFromEmbeddedSources()
	{
		var ownAlc = System.Runtime.Loader.AssemblyLoadContext.GetLoadContext(typeof(XamlProviderFactory).Assembly)!;
		var defaultAlc = System.Runtime.Loader.AssemblyLoadContext.Default;
		
		// Each matching attribute value is a type name resolved with Assembly.GetType on its
		// declaring assembly; names that fail to resolve yield null and are dropped, and one
		// assembly may contribute several providers.
		var embeddedProviders = AppDomain.CurrentDomain.GetAssemblies()
			.Where(a =>
			{
				// Only allow assemblies from our own ALC or the default ALC.
				// Assemblies in other ALCs (e.g. devserver plugin loaders) cause
				// cross-ALC type resolution failures in GetCustomAttributes.
				var alc = System.Runtime.Loader.AssemblyLoadContext.GetLoadContext(a);
				return alc == ownAlc || alc == defaultAlc;
			})
			.SelectMany(a => a.GetCustomAttributes<AssemblyMetadataAttribute>()
				.Where(attr => attr is { Key: "Uno.HotDesign.HotReloadEmbeddedXamlSourceFilesProvider", Value: not null })
				.Select(attr => a.GetType(attr.Value!)))
			.Where(t => t is not null)
			.Select(t => (IXamlProvider)new EmbeddedProvider(t!))
			.ToArray();

		// Example: two assemblies each declaring one provider give a CompositeProvider of two;
		// none gives the shared null instance.
		return embeddedProviders.Length switch
		{
			0 => NullXamlProvider.Instance,
			1 => embeddedProviders[0],
			_ => new CompositeProvider(embeddedProviders)
		};
	}

	private sealed class CompositeProvider : IXamlProvider
	{
		private IXamlProvider[] _providers;

		public CompositeProvider(IXamlProvider[] providers)
		{
			_providers = providers;
		}

		/// <summary>
		/// Providers are tried in array order; the first true result wins, and its normalized path
		/// is passed through unchanged.
		/// </summary>
		public bool FileExists(string path, [NotNullWhen(true)] out string? normalizedPath)
		{
			for (var i = 0; i < _providers.Length; i++)
			{
				if (_providers[i].FileExists(path, out normalizedPath))
				{
					return true;
				}
			}

			normalizedPath = null;
			return false;
		}

		public bool TryGetDocumentForPath(string path, [NotNullWhen(true)] out CodeDocument? document)
		{
			for (var i = 0; i < _providers.Length; i++)
			{
				if (_providers[i].TryGetDocumentForPath(path, out document))
				{
					return true;
				}
			}

			document = null;
			return false;
		}
	}

	private sealed class EmbeddedProvider : IXamlProvider
	{
		private readonly Func<string, string?> _getNormalizePath;
		private readonly Func<IReadOnlyList<string>> _getFilesList;
		private readonly Func<string, (string? filePath, string projectName, string content)?> _getFile;
		private readonly Func<uint> _getUpdateCounter;

		/// <summary>
		/// Binds the provider type's public static members by name. A missing member throws
		/// InvalidOperationException, and a signature that does not match the delegate type makes
		/// CreateDelegate throw, so one malformed provider fails the whole factory call.
		/// </summary>
		public EmbeddedProvider(Type providerType)
		{
			var getNormalizeMethod = providerType.GetMethod("GetNormalizedFileName", BindingFlags.Public | BindingFlags.Static)
				?? throw new InvalidOperationException("GetNormalizedFileName method not found on provider type");
			var getFilesMethod = providerType.GetMethod("GetXamlFilesList", BindingFlags.Public | BindingFlags.Static)
				?? throw new InvalidOperationException("GetXamlFilesList method not found on provider type");
			var getFileMethod = providerType.GetMethod("GetXamlFile", BindingFlags.Public | BindingFlags.Static)
				?? throw new InvalidOperationException("GetXamlFile method not found on provider type");
			var updateCounterMethod = providerType.GetProperty("UpdateCounter", BindingFlags.Public | BindingFlags.Static)?.GetGetMethod()
				?? throw new InvalidOperationException("UpdateCounter property not found on provider type");

			_getNormalizePath = (Func<string, string?>)Delegate.CreateDelegate(typeof(Func<string, string?>), getNormalizeMethod);
			_getFilesList = (Func<IReadOnlyList<string>>)Delegate.CreateDelegate(typeof(Func<IReadOnlyList<string>>), getFilesMethod);
			_getFile = (Func<string, (string?, string, string)?>)Delegate.CreateDelegate(typeof(Func<string, (string?, string, string)?>), getFileMethod);
			_getUpdateCounter = (Func<uint>)Delegate.CreateDelegate(typeof(Func<uint>), updateCounterMethod);
			_updateCounter = (Func<uint>)Delegate.CreateDelegate(typeof(Func<uint>), updateCounterMethod);
		}
		private readonly Func<uint> _updateCounter;

		public bool FileExists(string path, [NotNullWhen(true)] out string? normalizedPath)
		{
			// A non-null normalized name means the file exists; the name itself is whatever the
			// embedded provider returns.
			var normalized = _getNormalizePath(path);
			if (normalized is not null)
			{
				normalizedPath = normalized;
				return true;
			}

			normalizedPath = null;
			return false;
		}

		public bool TryGetDocumentForPath(string path, [NotNullWhen(true)] out CodeDocument? document)
		{
			// A null tuple means the path is unknown; otherwise the content becomes the document,
			// and its string hash code serves as the document hash.
			var content = _getFile(path);
			if (content is not null)
			{
				document = new CodeDocument(
					contents: content.Value.content.AsMemory(),
					path: content.Value.filePath!,
					hash: content.Value.content.GetHashCode().ToString()
				);
				return true;
			}

			document = null;
			return false;
		}
	}
}
