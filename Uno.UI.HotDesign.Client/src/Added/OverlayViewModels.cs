// Written from their callers (HotDesignClientViewModel, HotDesignClientHost, the theme): the data-context pager of a data template being edited, and the popup overlays' view model.
using CommunityToolkit.Mvvm.ComponentModel;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Controls;

[Microsoft.UI.Xaml.Data.Bindable]
internal sealed partial class DataContextNavigationViewModel(IMessageBrokerRegistration broker) : ObservableObject
{
	private bool _updating;

	[ObservableProperty]
	private string? _dataPropertyName;

	[ObservableProperty]
	[NotifyPropertyChangedFor(nameof(ShowDataContextNavigation))]
	private int _numberOfPages;

	[ObservableProperty]
	private int _dataIndex;

	/// <summary>The pager shows only when the template's data has more than one item.</summary>
	public bool ShowDataContextNavigation => NumberOfPages > 1;

	public void UpdateDataContextNavigation(PropertyName dataPropertyName, int dataIndex, int maxDataIndex)
	{
		_updating = true;
		try
		{
			DataPropertyName = dataPropertyName?.Name;
			NumberOfPages = maxDataIndex + 1;
			DataIndex = dataIndex;
		}
		finally
		{
			_updating = false;
		}
	}

	// A page picked by the user asks the client to show that item of the data.
	partial void OnDataIndexChanged(int value)
	{
		if (!_updating && value >= 0)
		{
			broker.SendMessage(new DataContextUpdateRequestMessage(value));
		}
	}
}

[Microsoft.UI.Xaml.Data.Bindable]
internal sealed partial class ApplicationOverlaysViewModel(DesignerOverlayViewModel designerOverlayViewModel) : ObservableObject
{
	public DesignerOverlayViewModel DesignerOverlayViewModel { get; } = designerOverlayViewModel;

	[ObservableProperty]
	private bool _isAgentMode;
}
