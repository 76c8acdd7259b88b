using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Models;
#if HAS_UNO_WINUI
using Microsoft.UI.Xaml;
#else
using Windows.UI.Xaml;
#endif

namespace Uno.UI.HotDesign.Client.Logic.ObjectProperties;

internal static class ObjectDescriptorPropertyCache
{
	private static ConditionalWeakTable<IObjectDescriptor, DescriptorCache> _caches = new();

	internal static bool TryGetTreeProperties(IObjectDescriptor descriptor, Type type, [MaybeNullWhen(false)] out IReadOnlyCollection<IProperty> result)
	{
		if (_caches.TryGetValue(descriptor, out var cache) && cache.TreeProperties.TryGetValue(type, out result))
		{
			return true;
		}

		result = null;
		return false;
	}

	internal static IReadOnlyCollection<IProperty> GetOrAddTreeProperties(IObjectDescriptor descriptor, Type type, Func<IReadOnlyCollection<IProperty>> factory)
	{
		var cache = _caches.GetOrCreateValue(descriptor);
		return cache.TreeProperties.GetOrAdd(type, _ => factory());
	}

	internal static IProperty? GetCachedContentProperty(DependencyObject element, IObjectDescriptor descriptor)
	{
		var type = element.GetType();
		var cache = _caches.GetOrCreateValue(descriptor);
		return cache.ContentProperties.GetOrAdd(
			type,
			static (_, args) => ComputeContentProperty(args.Item1.GetTreeProperties(args.Item2, DisplayPriority.Uncommon)),
			(descriptor, element));
	}

	private static IProperty? ComputeContentProperty(IReadOnlyCollection<IProperty> properties)
	{
		IProperty? result = null;
		int count = 0;

		foreach (var p in properties)
		{
			if (p.Metadata.IsXamlContent)
			{
				result = p;
				if (++count > 1)
				{
					return null;
				}
			}
		}

		return result;
	}

	internal static void Clear(IObjectDescriptor? descriptor = null, Type? type = null)
	{
		if (descriptor is null)
		{
			if (type is null)
			{
				Interlocked.Exchange(ref _caches, new ConditionalWeakTable<IObjectDescriptor, DescriptorCache>());
				return;
			}

			foreach (var (_, cache) in _caches)
			{
				cache.TryRemove(type);
			}
		}
		else
		{
			if (type is null)
			{
				_caches.Remove(descriptor);
				return;
			}

			if (_caches.TryGetValue(descriptor, out var cache))
			{
				cache.TryRemove(type);
			}
		}
	}

	private sealed class DescriptorCache
	{
		public ConcurrentDictionary<Type, IReadOnlyCollection<IProperty>> TreeProperties { get; } = new();

		public ConcurrentDictionary<Type, IProperty?> ContentProperties { get; } = new();

		public void TryRemove(Type type)
		{
			TreeProperties.TryRemove(type, out _);
			ContentProperties.TryRemove(type, out _);
		}
	}
}
