using System;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Uno.UI.HotDesign.Client.Core;
using Uno.UI.HotDesign.MessageRouting;
using System.Runtime.CompilerServices;
using Uno.Toolkit.UI;
using Windows.Foundation;

namespace Uno.UI.HotDesign.Client;

/// <summary>
/// Provides management functionality for <see cref="ZoomContentControl"/> instances,
/// including zoom level tracking, centering and auto-fit behavior, and change notifications.
/// </summary>
internal class ZoomManager : IZoomManager
{
	private readonly ZoomContentControl _zoomControl;

	/// <summary>
	/// Initializes a new instance of the <see cref="ZoomManager"/> class using the specified <see cref="ZoomContentControl"/>.
	/// <remarks>
	/// Subscribes to the <see cref="ZoomContentControl.ZoomLevelChanged"/> event, 
	/// custom extension event <see cref="ZoomContentControl.ContentSizeChanged"/> and
	/// <see cref="ZoomContentControl.IsActiveChanged"/> to track zoom level changes, content size changes and activity state changes.
	/// </remarks>
	/// </summary>
	/// <param name="zoomControl">The <see cref="ZoomContentControl"/> to manage.</param>
	public ZoomManager(ZoomContentControl zoomControl)
	{
		_zoomControl = zoomControl;
		_zoomControl.ZoomLevelChanged += OnZoomLevelChanged;
		// The control's events are passed on with this manager as sender, so subscribers only see
		// the manager.
		_zoomControl.ContentSizeChanged += (_, e) => ContentSizeChanged?.Invoke(this, e);
		_zoomControl.ViewportSizeChanged += (_, e) => ViewportSizeChanged?.Invoke(this, e);
		_zoomControl.IsActiveChanged += (_, e) => IsActiveChanged?.Invoke(this, e);
	}

	/// <summary>
	/// Handles the <see cref="ZoomContentControl.ZoomLevelChanged"/> event of the <see cref="ZoomContentControl"/>.
	/// <remarks>
	/// Before invoking the <see cref="ZoomLevelChanged"/> event, 
	/// it checks the <see cref="ZoomContentControl.ZoomLevelChangedEventArgs"/> to disable auto-fit mode 
	/// if the zoom level was affected by internal mouse wheel panning.
	/// </remarks>
	/// </summary>
	/// <param name="sender">The source of the event.</param>
	/// <param name="e">Event data containing details about the zoom level change.</param>
	private void OnZoomLevelChanged(object sender, ZoomContentControl.ZoomLevelChangedEventArgs e)
	{
		// Auto-fit is switched off before listeners are notified, so a handler that reads AutoFit
		// during ZoomLevelChanged already sees false after a mouse wheel zoom.
		HandleZoomLevelChanged(e);
		ZoomLevelChanged?.Invoke(this, e);
	}

	/// <summary>
	/// A change that does not come from mouse wheel panning leaves auto-fit as it is.
	/// </summary>
	internal void HandleZoomLevelChanged(ZoomContentControl.ZoomLevelChangedEventArgs e)
	{
		// If the zoom level changes as a result of a user scrolling with the mouse wheel,
		// we consider that a manual zoom operation and disable the auto-fit mode.
		if (e.FromMouseWheelPanning)
		{
			_zoomControl.AutoFitToCanvas = false;
		}
	}

	/// <summary>
	/// Gets the current zoom level as a percentage.
	/// </summary>
	public double ZoomPercentage => _zoomControl.ZoomLevel * 100;

	/// <summary>
	/// Gets the maximum allowed zoom percentage.
	/// </summary>
	public double MaxZoomPercentage => _zoomControl.MaxZoomLevel * 100;

	/// <summary>
	/// Gets the minimum allowed zoom percentage.
	/// </summary>
	public double MinZoomPercentage => _zoomControl.MinZoomLevel * 100;

	/// <summary>
	/// Gets the measured size of the content inside the zoom control.
	/// </summary>
	public Windows.Foundation.Size ContentSize => _zoomControl.ContentSize;

	/// <summary>
	/// Gets a value indicating whether auto-fit mode is enabled.
	/// </summary>
	public bool AutoFit => _zoomControl.AutoFitToCanvas;

	/// <summary>
	/// Gets a value indicating whether auto-center mode is enabled.
	/// </summary>
	public bool AutoCenter => _zoomControl.AutoCenterContent;

	/// <summary>
	/// Occurs when the zoom level changes.
	/// </summary>
	public event ZoomContentControl.ZoomLevelChangedEventHandler ZoomLevelChanged;

	/// <inheritdoc />
	public event EventHandler ContentSizeChanged;

	/// <inheritdoc />
	public event EventHandler IsActiveChanged;

	/// <inheritdoc />
	public event EventHandler ViewportSizeChanged;

	#region Control Interface

	/// <summary>
	/// Sets the opacity of the zoom control.
	/// </summary>
	/// <param name="opacity">The desired opacity value (0.0 to 1.0).</param>
	public void SetOpacity(int opacity) => ((Microsoft.UI.Xaml.UIElement)_zoomControl).Opacity = opacity;

	/// <summary>
	/// Sets the zoom level as a percentage.
	/// </summary>
	/// <param name="zoomPercentage">The desired zoom level percentage (e.g., 100 for 100%).</param>
	/// <returns>A completed task once the zoom level is updated.</returns>
	public Task SetZoomPercentage(double zoomPercentage)
	{
		// Auto-fit is cleared first so a later fit pass cannot replace the level the caller asked
		// for.
		_zoomControl.AutoFitToCanvas = false;
		// The percentage becomes a scale factor, so 150 gives 1.5 and 100 gives 1.0.
		_zoomControl.ZoomLevel = zoomPercentage / 100;
		return Task.CompletedTask;
	}

	/// <summary>
	/// Sets the minimum and/or maximum allowed zoom level percentages.
	/// </summary>
	/// <param name="minZoomPercent">Optional minimum zoom percentage.</param>
	/// <param name="maxZoomPercent">Optional maximum zoom percentage.</param>
	/// <returns>A completed task once the limits are updated.</returns>
	public Task SetZoomLimits(double? minZoomPercent = null, double? maxZoomPercent = null)
	{
		// A null limit leaves that bound as it is, so either bound can be changed on its own. For
		// example, 25 becomes a minimum level of 0.25.
		if (minZoomPercent is not null)
		{
			_zoomControl.MinZoomLevel = minZoomPercent.Value / 100;
		}
		if (maxZoomPercent is not null)
		{
			_zoomControl.MaxZoomLevel = maxZoomPercent.Value / 100;
		}
		return Task.CompletedTask;
	}

	/// <summary>
	/// Enables or disables auto-fit mode.
	/// </summary>
	/// <param name="value"><c>true</c> to enable auto-fit; <c>false</c> to disable it.</param>
	/// <returns>A completed task once the <see cref="ZoomContentControl.AutoFitToCanvas"/> is updated.</returns>
	public Task SetAutoFit(bool value)
	{
		_zoomControl.AutoFitToCanvas = value;
		if (value)
		{
			// Fitting runs before centering because the centered position depends on the scaled
			// content size that the fit produces.
			_zoomControl.FitToCanvas();
			_zoomControl.CenterContent();
		}
		else
		{
			// No zoom level changed here, so both values are NaN. The event only prompts listeners
			// to re-read AutoFit, which is now false.
			ZoomLevelChanged?.Invoke(this, new ZoomContentControl.ZoomLevelChangedEventArgs(double.NaN, double.NaN, false));
		}
		return Task.CompletedTask;
	}

	/// <summary>
	/// Zooms the content to fit the available space.
	/// </summary>
	/// <returns>A completed task once the content is resized to fit.</returns>
	public Task ZoomToFit()
	{
		// This fits once and leaves AutoFitToCanvas as it is, so later size changes do not refit
		// unless auto-fit is enabled.
		_zoomControl.FitToCanvas();
		return Task.CompletedTask;
	}

	/// <summary>
	/// Enables or disables auto-center mode.
	/// </summary>
	/// <param name="value"><c>true</c> to enable auto-center; <c>false</c> to disable it.</param>
	/// <returns>A completed task once the <see cref="ZoomContentControl.AutoCenterContent"/> is updated.</returns>
	public Task SetAutoCenter(bool value)
	{
		_zoomControl.AutoCenterContent = value;
		if (value)
		{
			// Enabling auto-center centers right away instead of waiting for the next size or zoom
			// change.
			_zoomControl.CenterContent();
		}
		return Task.CompletedTask;
	}

	/// <summary>
	/// Centers the content within the visible area of the zoom control.
	/// </summary>
	/// <returns>A completed task once the content is centered.</returns>
	public Task CenterContent()
	{
		_zoomControl.CenterContent();
		return Task.CompletedTask;
	}

	/// <summary>
	/// Gets or sets a value indicating whether the zoom control is active.
	/// </summary>
	public bool IsActive
	{
		get => _zoomControl.IsActive;
		set => _zoomControl.IsActive = value;
	}

	/// <inheritdoc />
	public Size ClippedViewportSize => _zoomControl.ClippedViewportSize;

	#endregion
}
