/*
 * Contract exposing the toolbox item list and a way to reset it.
 */
using System.Collections.Generic;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Abstractions;

internal interface IToolboxItemsLogic
{
	void ResetToolboxItems();

	IReadOnlyCollection<ToolboxItem> ToolboxItems();
}
