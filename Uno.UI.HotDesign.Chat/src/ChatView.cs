/*
 * Templated tool-window control hosting the chat. On its first Loaded it creates a ChatViewModel
 * as DataContext. Clicks on chips in the selection context group open a flyout: element chips open
 * the group's context flyout bound to the view model, and image attachment chips open a preview
 * flyout bound to the chip. The last flyout opened is kept in CurrentFlyout so it can be hidden
 * when the view model asks or when the control becomes inactive or not visible. Drag and drop on
 * the prompt box is forwarded to the view model.
 */
using System;
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Uno.Toolkit.UI;
using Uno.UI.HotDesign.Models;
using Windows.ApplicationModel.DataTransfer;

namespace Uno.UI.HotDesign.Chat;

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
[TemplatePart(Name = Parts.SelectionContextChipGroup, Type = typeof(ChipGroup))]
internal sealed partial class ChatView : BaseToolWindowControl
{
	private const string ImagePreviewFlyoutKey = "ImagePreviewFlyout";
	/// <summary>
	/// Tokens from RegisterPropertyChangedCallback, required to unregister the callbacks in
	/// OnUnloaded.
	/// </summary>
	private long _isActiveCallbackToken;
	private long _visibilityCallbackToken;

	private ChipGroup? _selectionContextChipGroup;

	/// <summary>
	/// Set in OnApplyTemplate, which throws if the part is missing, so handlers use it without null
	/// checks.
	/// </summary>
	public ChipGroup SelectionContextChipGroup => _selectionContextChipGroup!;

	// Typed accessor for the strongly-typed view model
	private ChatViewModel? ViewModel => (ChatViewModel?)DataContext;
	/// <summary>
	/// Last flyout shown by a chip click; hidden on close requests and state changes.
	/// </summary>
	private Flyout? CurrentFlyout { get; set; }

	public ChatView()
	{
		DefaultStyleKey = typeof(ChatView);
		Loaded += OnLoaded;
	}

	private void OnLoaded(object sender, RoutedEventArgs e)
	{
		// Unsubscribing keeps this to one view model per control instance.
		Loaded -= OnLoaded;
		var viewModel = new ChatViewModel(IsExternalWindow, IsHostedTool);
		DataContext = viewModel;
		viewModel.CloseFlyoutRequested += OnCloseFlyoutRequested;
		_isActiveCallbackToken = this.RegisterPropertyChangedCallback(BaseToolWindowControl.IsActiveProperty, OnChatViewStateChanged);
		_visibilityCallbackToken = this.RegisterPropertyChangedCallback(UIElement.VisibilityProperty, OnChatViewStateChanged);
		Unloaded += OnUnloaded;
	}

	private void OnUnloaded(object sender, RoutedEventArgs e)
	{
		UnregisterPropertyChangedCallback(BaseToolWindowControl.IsActiveProperty, _isActiveCallbackToken);
		UnregisterPropertyChangedCallback(UIElement.VisibilityProperty, _visibilityCallbackToken);
		Unloaded -= OnUnloaded;
	}

	private void OnChatViewStateChanged(DependencyObject sender, DependencyProperty property)
	{
		// Any state other than active and Visible hides the open flyout so it is not left
		// floating.
		if (!IsActive || Visibility != Visibility.Visible)
		{
			CurrentFlyout?.Hide();
		}
	}

	protected override void OnApplyTemplate()
	{
		_selectionContextChipGroup = GetTemplateChild(Parts.SelectionContextChipGroup) as ChipGroup;

		if (SelectionContextChipGroup is null)
		{
			throw new InvalidOperationException("ChatView template is missing required parts.");
		}

		SelectionContextChipGroup.ItemClick += ItemClick;

		if (GetTemplateChild("PromptTextBox") is TextBox promptTextBox)
		{
			// Removing before adding keeps a single subscription if the template is applied again
			// with the same TextBox.
			promptTextBox.DragOver -= PromptTextBox_DragOver;
			promptTextBox.Drop -= PromptTextBox_Drop;
			promptTextBox.DragOver += PromptTextBox_DragOver;
			promptTextBox.Drop += PromptTextBox_Drop;
		}
	}

	private async void PromptTextBox_DragOver(object sender, DragEventArgs e)
	{
		if (ViewModel != null)
		{
			await ViewModel.HandleDragOver(e);
		}
	}

	private async void PromptTextBox_Drop(object sender, DragEventArgs e)
	{
		if (ViewModel != null)
		{
			await ViewModel.HandleDrop(e);
		}
	}

	private void ItemClick(object? sender, ChipItemEventArgs e)
	{
		// Ignores clicks before the view model exists and items that are not chips.
		if (ViewModel is null || e.Item is not ChipViewModel chipViewModel)
		{
			return;
		}

		// Element chips need both a realized container to anchor to and a Flyout as the group's
		// context flyout; otherwise nothing opens.
		if (chipViewModel.AgentContext.Option == AgentContextOptions.Element &&
			SelectionContextChipGroup.ContainerFromItem(e.Item) is FrameworkElement clickedElement &&
			SelectionContextChipGroup.ContextFlyout is Flyout elementFlyout)
		{
			if (elementFlyout.Content is FrameworkElement elementFlyoutContent)
			{
				// Points the flyout content's bindings at the chat view model.
				elementFlyoutContent.DataContext = ViewModel;
			}

			CurrentFlyout = elementFlyout;
			elementFlyout.ShowAt(clickedElement);
		}
		else if (chipViewModel.AgentContext.Option == AgentContextOptions.Attachment &&
				 chipViewModel.ImageThumbnail != null)
		{
			ShowImagePreviewFlyout(chipViewModel, e);
		}
	}

	private void ShowImagePreviewFlyout(ChipViewModel chipViewModel, ChipItemEventArgs e)
	{
		if (SelectionContextChipGroup.ContainerFromItem(e.Item) is not FrameworkElement clickedElement)
			return;

		// Look up the Flyout declared in the ChipGroup's resources.
		if (SelectionContextChipGroup.Resources.TryGetValue("ImagePreviewFlyout", out var flyoutResource))
		{
			if (flyoutResource is Flyout imagePreviewFlyout)
			{
				if (imagePreviewFlyout.Content is FrameworkElement flyoutContent)
				{
					// Binds the preview content to the clicked chip.
					flyoutContent.DataContext = chipViewModel;
				}

				CurrentFlyout = imagePreviewFlyout;
				imagePreviewFlyout.ShowAt(clickedElement);
			}
		}
	}

	/// <summary>
	/// The bool argument is ignored; whichever flyout was opened last is hidden.
	/// </summary>
	private void OnCloseFlyoutRequested(object? sender, bool value)
	{
		CurrentFlyout?.Hide();
	}

	internal static class Parts
	{
		/// <summary>
		/// Name the control template must give the ChipGroup.
		/// </summary>
		public const string SelectionContextChipGroup = "PART_SelectionContextChipGroup";
	}
}
