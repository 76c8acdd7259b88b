// The part of HotDesignClientViewModel the host calls and no file holds: keyboard shortcuts, the initialization guard and the AI-update flag (written from HotDesignClientHost).
using CommunityToolkit.Mvvm.ComponentModel;
using Uno.UI.HotDesign.Messages;
using Windows.System;

namespace Uno.UI.HotDesign.Client;

internal partial class HotDesignClientViewModel
{
	/// <summary>Set while the running app is being updated with AI-generated XAML.</summary>
	[ObservableProperty]
	private bool _isUpdatedByAI;

	public void ThrowIfNotInitialized()
	{
		if (!HotDesignActive || IsInitializingLayout)
		{
			throw new InvalidOperationException("Hot Design is not initialized.");
		}
	}

	/// <summary>Runs the action of a shortcut the host registered (see HotDesignClientHost.RegisterKeyboardHandlers).</summary>
	public async Task ApplyKeyboardShortcut(VirtualKey key, bool isShortcut, bool isShift, IReadOnlyList<ElementSelection> selection)
	{
		if (!HotDesignActive)
		{
			return;
		}

		const VirtualKey oemPlus = (VirtualKey)187, oemMinus = (VirtualKey)189;
		switch (key)
		{
			// Undo / redo act on the newest entry of the change history (empty identifier).
			case VirtualKey.Z when isShortcut:
				_brokerRegistration.SendMessage(new ApplyChangesFromHistoryMessage(string.Empty, IsRevert: !isShift));
				break;
			case VirtualKey.Y when isShortcut:
				_brokerRegistration.SendMessage(new ApplyChangesFromHistoryMessage(string.Empty, IsRevert: false));
				break;

			case VirtualKey.Number0 or VirtualKey.NumberPad0 when isShortcut:
				await (isShift ? _zoomManager.SetAutoFit(!_zoomManager.AutoFit) : _zoomManager.ZoomToFit());
				break;
			case VirtualKey.Number1 or VirtualKey.NumberPad1 when isShortcut && isShift:
				await _zoomManager.CenterContent();
				break;
			case VirtualKey.Number1 or VirtualKey.NumberPad1 when isShortcut:
				await _zoomManager.SetZoomPercentage(100);
				break;
			case VirtualKey.Number2 or VirtualKey.NumberPad2 when isShortcut:
				await _zoomManager.SetZoomPercentage(200);
				break;
			case VirtualKey.Number3 or VirtualKey.NumberPad3 when isShortcut:
				await _zoomManager.SetZoomPercentage(300);
				break;
			case VirtualKey.Number9 or VirtualKey.NumberPad9 when isShortcut:
				await _zoomManager.SetZoomPercentage(50);
				break;

			// Ctrl +/- zoom by 10 points; with Shift they step through the device form factors.
			case oemPlus or VirtualKey.Add when isShortcut:
				await (isShift ? CycleFormFactor() : _zoomManager.SetZoomPercentage(Math.Min(_zoomManager.MaxZoomPercentage, _zoomManager.ZoomPercentage + 10)));
				break;
			case oemMinus or VirtualKey.Subtract when isShortcut:
				await (isShift ? CycleFormFactor(backward: true) : _zoomManager.SetZoomPercentage(Math.Max(_zoomManager.MinZoomPercentage, _zoomManager.ZoomPercentage - 10)));
				break;

			case VirtualKey.A when isShortcut && isShift:
				TrySetVisualMode(VisualMode.Agent);
				break;
			case VirtualKey.D when isShortcut && isShift:
				ToggleDesignMode();
				break;
			case VirtualKey.E when isShortcut && isShift:
				VisiblePanels = (VisiblePanels ?? VisiblePanel.None) ^ VisiblePanel.Tree;
				break;
			case VirtualKey.T when isShortcut && isShift:
				VisiblePanels = (VisiblePanels ?? VisiblePanel.None) ^ VisiblePanel.Toolbox;
				break;
			case VirtualKey.P when isShortcut && isShift:
				VisiblePanels = (VisiblePanels ?? VisiblePanel.None) ^ VisiblePanel.Properties;
				break;
			case VirtualKey.U when isShortcut && isShift:
				EditPreviewComponent();
				break;

			case VirtualKey.Enter when isShift:
				NavigateBack();
				break;

			// Delete removes the selected elements from the XAML, one change per element.
			case VirtualKey.Delete when IsDesignMode:
				foreach (var element in selection.ToArray())
				{
					await ApplicationChangeWrapper.ChangeApplication(_appInfoProvider, _appUpdater, new DeleteElementMessage(element.ToElementIdentifierWithPath()));
				}
				break;
		}
	}
}
