/*
 * Serves toolbox items by asking its provider for the items that match the app features current at
 * the time of each call, and forwards resets to that same provider.
 */
using System.Collections.Generic;
using Uno.UI.HotDesign.Client.Abstractions;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Client.ToolboxItemProviders;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Logic;

internal sealed class ToolboxItemsLogic : IToolboxItemsLogic
{
	private readonly IAppFeaturesProvider _appFeaturesProvider;
	private readonly IToolboxItemsProvider _toolboxItemsProvider;

	public ToolboxItemsLogic(IAppFeaturesProvider appFeaturesProvider, IToolboxItemsProvider toolboxItemsProvider)
	{
		_appFeaturesProvider = appFeaturesProvider;
		_toolboxItemsProvider = toolboxItemsProvider;
	}

	internal static ToolboxItemsLogic CreateCachedLogic(IAppFeaturesProvider appFeaturesProvider)
		=> new(appFeaturesProvider, new CachedToolboxItemsProvider(CompositeToolboxItemsProvider.Default, @readonly: false));

	public IReadOnlyCollection<ToolboxItem> ToolboxItems()
		=> _toolboxItemsProvider.GetToolboxItems(_appFeaturesProvider.Current);

	public void ResetToolboxItems()
		=> _toolboxItemsProvider.Reset();
}
