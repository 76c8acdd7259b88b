// Added: the app's size and mode inside the designer (implemented by ApplicationLayoutManager).
using Windows.Foundation;

namespace Uno.UI.HotDesign.Client;

internal interface IApplicationLayoutManager
{
	Size ContentSize { get; }
	Size WindowSize { get; }
	Size ApplicationContentSize { get; }
	bool ResizeApplicationMode { get; }
	bool IsDarkMode { get; set; }
	event EventHandler? ContentSizeChanged;
	event EventHandler? WindowSizeChanged;
	Task SetResizeApplicationMode(bool resizeApplicationMode);
	bool SetContentSize(double width, double height);
}
