/*
 * Turns the selection path into breadcrumb labels. A click on a crumb changes the element
 * selection through the updater, stepping back by the number of crumbs after the clicked one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.PropertyGrid.Model;

namespace Uno.UI.HotDesign.PropertyGrid;

[Bindable]
internal partial class SelectionBreadcrumbViewModel : ObservableObject
{
	private IPropertyUpdater Updater { get; init; }

	[ObservableProperty, NotifyPropertyChangedFor(nameof(ItemsSource))]
	private IReadOnlyList<BreadcrumbNode> _breadcrumbNodes = [];

	public SelectionBreadcrumbViewModel(IPropertyUpdater updater)
	{
		Updater = updater;
	}

	public IReadOnlyList<string> ItemsSource
	{
		get
		{
			if (BreadcrumbNodes is not { Count: > 0 })
			{
				// An empty path still yields one blank label, so the bar keeps a single item.
				return new[] { string.Empty };
			}

			var nodes = new List<string>
			{
			};
			nodes.AddRange(BreadcrumbNodes.Select(e => e.DisplayName));

			return nodes;
		}
	}

	[RelayCommand]
	private void NavigateTo(BreadcrumbBarItemClickedEventArgs e)
	{
		//	Compute the nb of items to be removed from my list
		var indexToRemove = BreadcrumbNodes.Count - e.Index - 1;

		// With 4 nodes, clicking index 1 gives 4-1-1=2 steps back. Clicking the last crumb (index
		// 3) gives 0, so nothing changes.
		if (indexToRemove == 0)
		{
			//	Not necessary to change my selection
			return;
		}

		Updater.ChangeElementSelection(
			(currentSelection) =>
			{
				var currentIndex = currentSelection.FirstOrDefault();

				// Only the first selected value is used. For example, 7 with 2 steps to remove
				// becomes the new selection 5.
				return [currentIndex - indexToRemove];
			});
	}
}
