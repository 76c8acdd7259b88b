// Added: toolbox providers that merge several sources (CompositeToolboxItemsProvider) and keep the last answer until reset (CachedToolboxItemsProvider).
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.ToolboxItemProviders;

internal sealed class CompositeToolboxItemsProvider(params IToolboxItemsProvider[] providers) : IToolboxItemsProvider
{
	public static CompositeToolboxItemsProvider Default { get; } = new(UnoToolboxItemsProvider.Default);

	public IReadOnlyCollection<ToolboxItem> GetToolboxItems(IAppFeatures appFeatures)
		=> providers.SelectMany(p => p.GetToolboxItems(appFeatures)).ToArray();

	public void Reset()
	{
		foreach (var p in providers) p.Reset();
	}
}

// Read-only: Reset keeps the cache (items do not change for the app's lifetime).
internal sealed class CachedToolboxItemsProvider(IToolboxItemsProvider inner, bool @readonly) : IToolboxItemsProvider
{
	private IReadOnlyCollection<ToolboxItem>? _items;
	private IAppFeatures? _features;

	public IReadOnlyCollection<ToolboxItem> GetToolboxItems(IAppFeatures appFeatures)
	{
		if (_items is null || !Equals(_features, appFeatures))
		{
			_items = inner.GetToolboxItems(appFeatures);
			_features = appFeatures;
		}
		return _items;
	}

	public void Reset()
	{
		if (!@readonly)
		{
			_items = null;
			inner.Reset();
		}
	}
}
