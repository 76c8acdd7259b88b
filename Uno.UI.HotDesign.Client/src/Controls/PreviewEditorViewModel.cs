/*
 * Holds the preview currently open in the editor and exposes flags derived from it for binding.
 * The CommunityToolkit source generator turns each [ObservableProperty] field into a property with
 * change notification. [NotifyPropertyChangedFor] also raises notifications for the computed flags
 * that read that property.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.UI.Xaml.Controls;
using Uno.UI.HotDesign;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Controls;

[Microsoft.UI.Xaml.Data.Bindable]
internal sealed partial class PreviewEditorViewModel : ObservableObject
{
	public PreviewEditorViewModel(IMessageBrokerRegistration broker)
	=> (Broker) = broker;

	public IMessageBrokerRegistration Broker { get; }

	[ObservableProperty]
	[NotifyPropertyChangedFor(nameof(IsPreviewIntroVisible))]
	[NotifyPropertyChangedFor(nameof(IsPreviewNameVisible))]
	[NotifyPropertyChangedFor(nameof(IsPagePreview))]
	private Uno.UI.HotDesign.Preview? _currentPreview;

	public bool IsPreviewIntroVisible => CurrentPreview == null;

	// Hide the badge while a subtree component is in edit mode.
	[ObservableProperty]
	[NotifyPropertyChangedFor(nameof(IsPreviewNameVisible))]
	private bool _isEditingComponent;

	/// <summary>
	/// Example: a preview with PreviewName "Home" shows the name only while IsEditingComponent is
	/// false. A null name hides it in every case.
	/// </summary>
	public bool IsPreviewNameVisible => CurrentPreview?.PreviewName != null && !IsEditingComponent;

	/// <summary>
	/// True only when the preview's content is a Page.
	/// </summary>
	public bool IsPagePreview => CurrentPreview?.Content is Page;
}
