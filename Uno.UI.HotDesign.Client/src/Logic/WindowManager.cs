using Microsoft.UI.Xaml;
using Microsoft.UI.Windowing;
using Microsoft.Extensions.Logging;
using System.Drawing;
using Uno.Extensions;

namespace Uno.UI.HotDesign.Client.Logic;

/// <summary>
/// Manages window state during Hot Design sessions with change tracking during activation.
/// Handles save/restore functionality for window size and maximization state.
/// </summary>
internal sealed class WindowManager : IDisposable
{
	private readonly Window _window;
	private readonly IHotDesignSettingsManager _settingsManager;
	private AppWindow? _appWindow;
	private volatile bool _isTrackingWindowChanges;
	private Timer? _saveStateDebounceTimer;
	private readonly object _saveLock = new();

	public WindowManager(Window window, IHotDesignSettingsManager settingsManager)
	{
		_window = window;
		_settingsManager = settingsManager;
	}

	/// <summary>
	/// Prepares the window for Hot Design session by saving current state and setting up change tracking.
	/// </summary>
	public void PrepareWindowForHotDesign()
	{
		// Every failure below is caught and logged, so a failed preparation never throws to the
		// caller and leaves the window as it was at the point of failure.
		try
		{
			// Clear any existing tracking from previous sessions
			if (_isTrackingWindowChanges)
			{
				StopTrackingWindowChanges();
			}

			// The AppWindow is captured here and reused by tracking and saving, so later Changed
			// handlers always refer to the same instance.
			_appWindow = _window.AppWindow;
			if (_appWindow == null)
			{
				if (this.Log().IsEnabled(LogLevel.Warning))
				{
					this.Log().LogWarning("AppWindow is null, cannot manage window state");
				}
				return;
			}

			// Get presenter for maximization state
			if (_appWindow.Presenter is not OverlappedPresenter presenter)
			{
				if (this.Log().IsEnabled(LogLevel.Warning))
				{
					this.Log().LogWarning("Window presenter is not OverlappedPresenter, cannot manage window state");
				}
				return;
			}

			// Save current window state before activation
			var currentSize = _appWindow.Size;
			// Stays false when the presenter state cannot be read (always on Linux), so the
			// pre-session state is then recorded as not maximized.
			var isCurrentlyMaximized = false;

			// The pre-session size is overwritten on every preparation, so only the state from
			// just before the latest session is kept.
			_settingsManager.WindowSizeBeforeHotDesign = ConvertToDrawingSize(currentSize);
			TryGetPresenterIsMaximized(presenter, out isCurrentlyMaximized);
			_settingsManager.WindowWasMaximizedBeforeHotDesign = isCurrentlyMaximized;

			if (this.Log().IsEnabled(LogLevel.Debug))
			{
				this.Log().LogDebug($"Saved pre-HD window state: Size={currentSize.Width}x{currentSize.Height}, Maximized={isCurrentlyMaximized}");
			}

			// Restore Hot Design window state immediately
			var hdSize = _settingsManager.HotDesignWindowSize;
			// Both values must be read before tracking starts, because the immediate save at the
			// end of preparation overwrites them with the current state.
			var hdMaximized = _settingsManager.HotDesignWindowWasMaximized;

			// Start tracking after saving pre-HD state and getting HD state, before modifying
			StartTrackingWindowChanges();

			// A saved layout is applied only when both size and maximized flag exist; a
			// half-written pair is treated as a first session.
			if (hdSize != null && hdMaximized != null)
			{
				// Apply saved HD window state immediately
				if (hdMaximized.Value)
				{
					// Maximize if not already maximized
					if (!TryGetPresenterIsMaximized(presenter, out var isMaximized) || !isMaximized)
					{
						presenter.Maximize();
						if (this.Log().IsEnabled(LogLevel.Information))
						{
							this.Log().LogInformation("Restoring Hot Design window to maximized state from previous session");
						}
					}
				}
				else
				{
					// Restore to saved size - restore from maximized if needed
					if (TryGetPresenterIsMaximized(presenter, out var isMaximized) && isMaximized)
					{
						// Leaving the maximized state first matters because resizing a maximized
						// window would not give the saved size.
						presenter.Restore();
					}

					// Converts the stored width and height as they are, with no clamping, so a 0x0
					// value would be passed to Resize unchanged.
					_appWindow.Resize(ConvertToSizeInt32(hdSize.Value));
					if (this.Log().IsEnabled(LogLevel.Information))
					{
						this.Log().LogInformation($"Restoring Hot Design window to size {hdSize.Value.Width}x{hdSize.Value.Height} from previous session");
					}
				}
			}
			else if (!isCurrentlyMaximized)
			{
				// First time using Hot Design, maximize the window
				presenter.Maximize();
				if (this.Log().IsEnabled(LogLevel.Information))
				{
					this.Log().LogInformation("First Hot Design activation - maximizing window");
				}
			}

			// Save initial HD window state after any modifications
			SaveCurrentWindowStateImmediate();

			if (this.Log().IsEnabled(LogLevel.Debug))
			{
				this.Log().LogDebug("Window prepared for Hot Design with change tracking enabled");
			}
		}
		catch (Exception ex)
		{
			// Tracking may already be on when the failure happens after
			// StartTrackingWindowChanges; stopping it also saves the current state and detaches
			// the handler.
			StopTrackingWindowChanges(); // Ensure we don't leave tracking on if initialization fails
			if (this.Log().IsEnabled(LogLevel.Warning))
			{
				this.Log().LogWarning(ex, "Failed to prepare window for Hot Design");
			}
		}
	}

	/// <summary>
	/// Restores the window to the pre-Hot Design state and stops change tracking.
	/// </summary>
	public void RestoreWindowAfterHotDesign()
	{
		try
		{
			// Stopping first writes the final session layout and detaches the handler, so the
			// restore below is not recorded as a session change.
			StopTrackingWindowChanges();
			var appWindow = _window.AppWindow;

			if (appWindow == null)
			{
				if (this.Log().IsEnabled(LogLevel.Warning))
				{
					this.Log().LogWarning("AppWindow is null, cannot restore window state");
				}
				return;
			}

			// Restore maximization state and size
			if (appWindow.Presenter is not OverlappedPresenter presenter)
			{
				if (this.Log().IsEnabled(LogLevel.Warning))
				{
					this.Log().LogWarning("Window presenter is not OverlappedPresenter, cannot restore window state");
				}
				return;
			}

			// When the pre-session maximized flag is null nothing is restored, and when it is
			// false but the size is null the window keeps its current size.
			var preHDSize = _settingsManager.WindowSizeBeforeHotDesign;
			var wasMaximized = _settingsManager.WindowWasMaximizedBeforeHotDesign;

			// Restore based on original state
			if (wasMaximized != null)
			{
				if (wasMaximized.Value)
				{
					// Window was maximized before HD
					if (!TryGetPresenterIsMaximized(presenter, out var isMaximized) || !isMaximized)
					{
						presenter.Maximize();
						if (this.Log().IsEnabled(LogLevel.Information))
						{
							this.Log().LogInformation("Restoring window to maximized state");
						}
					}
				}
				else if (preHDSize != null)
				{
					// Window was not maximized, restore size
					if (TryGetPresenterIsMaximized(presenter, out var isMaximized) && isMaximized)
					{
						presenter.Restore();
					}

					appWindow.Resize(ConvertToSizeInt32(preHDSize.Value));
					if (this.Log().IsEnabled(LogLevel.Information))
					{
						this.Log().LogInformation($"Restoring window to size {preHDSize.Value.Width}x{preHDSize.Value.Height}");
					}
				}
			}
		}
		catch (Exception ex)
		{
			if (this.Log().IsEnabled(LogLevel.Warning))
			{
				this.Log().LogWarning(ex, "Failed to restore window after Hot Design");
			}
		}
	}

	#region Window Change Tracking

	/// <summary>
	/// Starts tracking window size and maximization state changes during Hot Design session.
	/// </summary>
	private void StartTrackingWindowChanges()
	{
		// The guard makes a second call a no-op, so the Changed handler is never subscribed twice.
		if (_isTrackingWindowChanges || _appWindow == null) return;

		_isTrackingWindowChanges = true;
		_appWindow.Changed += OnAppWindowChanged;

		if (this.Log().IsEnabled(LogLevel.Debug))
		{
			this.Log().LogDebug("Started tracking window changes during Hot Design");
		}
	}

	/// <summary>
	/// Stops tracking window changes.
	/// </summary>
	private void StopTrackingWindowChanges()
	{
		// Returns early when not tracking, which keeps Dispose after RestoreWindowAfterHotDesign
		// from saving a second time.
		if (!_isTrackingWindowChanges || _appWindow == null) return;

		// Cancel and dispose pending timer first to ensure no save occurs after we stop tracking
		lock (_saveLock)
		{
			// The timer is disposed under the same lock the handler uses, so no new timer can be
			// created between this and clearing the flag below; a callback already running may
			// still save once.
			_saveStateDebounceTimer?.Dispose();
			_saveStateDebounceTimer = null;
		}

		// Save final window state immediately to ensure we capture the true end state
		SaveCurrentWindowStateImmediate();

		_appWindow.Changed -= OnAppWindowChanged;
		_isTrackingWindowChanges = false;

		if (this.Log().IsEnabled(LogLevel.Debug))
		{
			this.Log().LogDebug("Stopped tracking window changes during Hot Design");
		}
	}

	/// <summary>
	/// Handles window changes and debounces state saving.
	/// </summary>
	private void OnAppWindowChanged(AppWindow? sender, AppWindowChangedEventArgs args)
	{
		// Position-only changes are ignored so that moving the window does not cause a write.
		if (!args.DidSizeChange && !args.DidPresenterChange)
			return;

		// Debounce state saving to avoid excessive writes
		lock (_saveLock)
		{
			// Double-check tracking state before creating timer (volatile read)
			if (!_isTrackingWindowChanges)
				return;

			// Each size or presenter change replaces the pending timer, so only a change followed
			// by 500 ms without another change is saved; dragging a resize border yields one save.
			_saveStateDebounceTimer?.Dispose();
			// The timer callback runs on a thread-pool thread, not the UI thread.
			_saveStateDebounceTimer = new Timer(
				_ =>
				{
					// Check tracking state again before saving (volatile read)
					if (_isTrackingWindowChanges)
					{
						SaveCurrentWindowStateImmediate();
					}
				},
				null,
				TimeSpan.FromMilliseconds(500), // 500ms debounce
				Timeout.InfiniteTimeSpan);
		}
	}

	/// <summary>
	/// Saves current window state immediately during Hot Design session.
	/// </summary>
	private void SaveCurrentWindowStateImmediate()
	{
		try
		{
			if (_appWindow == null)
			{
				return;
			}

			if (_appWindow.Presenter is not OverlappedPresenter presenter)
			{
				return;
			}

			// Skip saving minimized windows
			var hotDesignWindowState = presenter.State;
			// A minimized window would report its state as not maximized and could report a size
			// that is not meant to be restored, so the last normal state is kept instead.
			if (hotDesignWindowState == OverlappedPresenterState.Minimized)
			{
				return;
			}

			var currentSize = _appWindow.Size;
			TryGetPresenterIsMaximized(presenter, out var isCurrentlyMaximized);

			_settingsManager.HotDesignWindowSize = ConvertToDrawingSize(currentSize);
			_settingsManager.HotDesignWindowWasMaximized = isCurrentlyMaximized;

			if (this.Log().IsEnabled(LogLevel.Trace))
			{
				this.Log().LogTrace($"Saved HD window state: Size={currentSize.Width}x{currentSize.Height}, Maximized={isCurrentlyMaximized}");
			}
		}
		catch (Exception ex)
		{
			if (this.Log().IsEnabled(LogLevel.Warning))
			{
				this.Log().LogWarning(ex, "Failed to save current window state");
			}
		}
	}

	#endregion

	#region Helper Methods

	private bool TryGetPresenterIsMaximized(OverlappedPresenter presenter, out bool isMaximized)
	{
		isMaximized = false;

		// On Linux the state is never read and the result is false, so callers treat the window as
		// not maximized and Maximize may be called again.
		if (OperatingSystem.IsLinux())
		{
			return false;
		}

		try
		{
			// Reading State can throw on some platforms; the exception is logged and the result
			// reported as unknown instead of ending the operation.
			isMaximized = presenter.State == OverlappedPresenterState.Maximized;
			return true;
		}
		catch (Exception ex)
		{
			if (this.Log().IsEnabled(LogLevel.Warning))
			{
				this.Log().LogWarning(ex, "Unable to read OverlappedPresenter.State; continuing without window state check.");
			}
			return false;
		}
	}

	private static Size ConvertToDrawingSize(Windows.Graphics.SizeInt32 size)
	{
		return new Size(size.Width, size.Height);
	}

	private static Windows.Graphics.SizeInt32 ConvertToSizeInt32(Size size)
	{
		return new Windows.Graphics.SizeInt32 { Width = size.Width, Height = size.Height };
	}

	#endregion

	public void Dispose()
	{
		StopTrackingWindowChanges();
	}
}
