// Added: the designer canvas zoom as the host and its view model use it (implemented by ZoomManager).
using Uno.Toolkit.UI;
using Windows.Foundation;

namespace Uno.UI.HotDesign.Client;

internal interface IZoomManager
{
	double ZoomPercentage { get; }
	double MaxZoomPercentage { get; }
	double MinZoomPercentage { get; }
	Size ContentSize { get; }
	Size ClippedViewportSize { get; }
	bool AutoFit { get; }
	bool AutoCenter { get; }
	bool IsActive { get; set; }
	event ZoomContentControl.ZoomLevelChangedEventHandler ZoomLevelChanged;
	event EventHandler ContentSizeChanged;
	event EventHandler IsActiveChanged;
	event EventHandler ViewportSizeChanged;
	void SetOpacity(int opacity);
	Task SetZoomPercentage(double zoomPercentage);
	Task SetZoomLimits(double? minZoomPercent = null, double? maxZoomPercent = null);
	Task SetAutoFit(bool value);
	Task ZoomToFit();
	Task SetAutoCenter(bool value);
	Task CenterContent();
}
