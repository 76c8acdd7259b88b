// Added: the edit-popup button placement of PopupManager (called on show and on each layout pass of the target popup).
using Microsoft.UI.Xaml.Media;
using Windows.Foundation;

namespace Uno.UI.HotDesign.Client.Controls;

internal partial class PopupManager
{
	// Puts the edit button at the top-right corner of the target popup, inside the app's root.
	private void PositionEditPopupButton()
	{
		if (_targetPopupHost is null || _editPopupControl is null || _xamlRoot.Content is not Microsoft.UI.Xaml.UIElement root)
		{
			return;
		}

		var origin = _targetPopupHost.TransformToVisual(root).TransformPoint(new Point(0, 0));
		var left = Math.Max(0, origin.X + _targetPopupHost.ActualWidth - _editPopupControl.ButtonWidth);
		_editPopupControl.UpdatePosition(left, Math.Max(0, origin.Y));
	}
}
