/*
 * Contract that returns toolbox items for given app features and can be reset.
 */
using System.Collections.Generic;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Logic.Abstractions;

internal interface IToolboxItemsProvider
{
	IReadOnlyCollection<ToolboxItem> GetToolboxItems(IAppFeatures appFeatures);

	void Reset();
}
