/*
 * Lets a designer push edited XAML to the hot reload server and refresh the running window's UI.
 * The hot reload processor is looked up once, from RemoteControlClient, at construction. Without
 * it, file updates return false and XamlUpdatingEnabled is false. UIUpdatesEnabled wraps the
 * global pause switch of TypeMappings. RunUIUpdate turns that switch on for the length of a reload
 * on the window's dispatcher and then restores it, and Dispose turns it back on.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Uno.Extensions;
using Uno.UI.HotDesign.Logic.Abstractions;

namespace Uno.UI.HotDesign.Client.XamlUpdates;

internal sealed class XamlUpdateService : IXamlUpdateService, IDisposable
{
	private readonly Microsoft.UI.Xaml.Window _window;
	private readonly RemoteControl.HotReload.ClientHotReloadProcessor? _processor;
	private bool _disposed;

	public XamlUpdateService(bool isNestedMode, Microsoft.UI.Xaml.Window window)
	{
		_window = window;
		// Null when no remote control client is running or when it has no hot reload processor.
		_processor = RemoteControl.RemoteControlClient.Instance?.Processors.OfType<RemoteControl.HotReload.ClientHotReloadProcessor>().FirstOrDefault();
	}

	/// <inheritdoc />
	public bool XamlUpdatingEnabled => _processor is not null;

	/// <inheritdoc />
	public async Task<bool> UpdateFileAsync(string filePath, string newContents, bool waitForHotReload)
	{
		if (_processor is null)
		{
			this.Log().LogTrace("UpdateFileAsync: processor is null, skipping update for '{FilePath}'.", filePath);
			return false;
		}

		this.Log().LogTrace("UpdateFileAsync: starting update for '{FilePath}', waitForHotReload={WaitForHotReload}.", filePath, waitForHotReload);

		// The second argument is passed as null, and both server timeouts are fixed at 30 seconds.
		var request = new RemoteControl.HotReload.ClientHotReloadProcessor.UpdateRequest(filePath, null, newContents, waitForHotReload)
		{
			ServerHotReloadTimeout = TimeSpan.FromSeconds(30),
			ServerUpdateTimeout = TimeSpan.FromSeconds(30),
		};

		try
		{

			// This trace start is matched by the stop in finally, whether the update returns,
			// fails or throws.
			if (Messaging.Diagnostics.HotDesignTracingProvider.Instance.IsEnabled())
			{
				Messaging.Diagnostics.HotDesignTracingProvider.Instance.UpdateFileStart(filePath);
			}
			var result = await _processor.TryUpdateFileAsync(request);

			// A reported error yields false; an exception from the call is logged and rethrown to
			// the caller instead.
			if (result.Error is { } error)
			{
				if (Messaging.Diagnostics.HotDesignTracingProvider.Instance.IsEnabled())
				{
					Messaging.Diagnostics.HotDesignTracingProvider.Instance.UpdateFileError(filePath, error.Message);
				}
				this.Log().LogError("UpdateFileAsync: error updating '{FilePath}': {Error}", filePath, error.Message);
				return false;
			}

			this.Log().LogTrace("UpdateFileAsync: successfully updated '{FilePath}'.", filePath);
			return true;
		}
		catch (Exception e)
		{
			this.Log().LogError(e, "UpdateFileAsync: exception updating '{FilePath}'.", filePath);
			throw;
		}
		finally
		{
			if (Messaging.Diagnostics.HotDesignTracingProvider.Instance.IsEnabled())
			{
				Messaging.Diagnostics.HotDesignTracingProvider.Instance.UpdateFileStop(filePath);
			}
		}
	}

	/// <inheritdoc />
	public bool UIUpdatesEnabled
	{
		// True while TypeMappings is not paused. Setting true resumes it and setting false pauses
		// it, a process-wide state shared by every instance rather than one kept per service.
		get => !Uno.UI.Helpers.TypeMappings.IsPaused;
		set
		{
			this.Log().LogTrace("UIUpdatesEnabled: setting to {Value} (was {Previous}).", value, !Uno.UI.Helpers.TypeMappings.IsPaused);

			if (value)
			{
				Uno.UI.Helpers.TypeMappings.Resume();
			}
			else
			{
				Uno.UI.Helpers.TypeMappings.Pause();
			}
		}
	}

	/// <inheritdoc />
	public void Dispose()
	{
		// Every call after the first does nothing.
		if (_disposed)
		{
			return;
		}

		_disposed = true;

		this.Log().LogTrace("Dispose: re-enabling UI updates.");

		// Restore default state: re-enable UI updates so that any subsequent
		// XAML edits will propagate to the visual tree.
		UIUpdatesEnabled = true;

		GC.SuppressFinalize(this);
	}

	/// <inheritdoc />
	public async Task<bool> RunUIUpdate(IReadOnlyCollection<Type> typesToUpdate)
	{
		try
		{
			// An empty set counts as success and never touches the dispatcher.
			if (typesToUpdate.Count == 0)
			{
				this.Log().LogTrace("RunUIUpdate: no types to update, skipping.");
				return true;
			}

			this.Log().LogTrace("RunUIUpdate: starting UI update for {Count} type(s).", typesToUpdate.Count);

			// Bridges the dispatcher callback back to this method: the lambda sets true on success
			// or false on failure, and the await below resumes only once one of them is set.
			var completion = new TaskCompletionSource<bool>();

			// The reload itself runs on the window's dispatcher queue rather than on the calling
			// thread.
			_window.DispatcherQueue.TryEnqueue(async () =>
			{
				// Save the previous enabled state so we don't permanently override
				// a setting that might have been modified elsewhere.
				var wasEnabled = UIUpdatesEnabled;

				try
				{
					// Re-enable UI updates for this update cycle.
					// We need UI updates enabled so the visual tree reflects the changes.
					UIUpdatesEnabled = true;

					// Updates are forced on during the reload even if they were paused. If they
					// were paused before, finally pauses them again once the reload ends, whether
					// it succeeded or failed.
					await _window.ReloadUIAfterHotReload(typesToUpdate.ToArray());

					this.Log().LogTrace("RunUIUpdate: ReloadUIAfterHotReload completed successfully for {Count} type(s).", typesToUpdate.Count);
					completion.TrySetResult(true);
				}
				catch (Exception ex)
				{
					var warningMsg = $"RunUIUpdate: ReloadUIAfterHotReload failed for {typesToUpdate.Count} type(s). " +
						"The UI may be in a partially updated state. " +
						"A full rebuild is recommended to restore consistent visuals.";

					this.Log().LogError(ex, warningMsg);
					// Failures inside the callback are reported as false rather than thrown, since
					// the only thing waiting on the lambda is the completion source.
					completion.TrySetResult(false);
				}
				finally
				{
					// Restore the previous state.
					UIUpdatesEnabled = wasEnabled;
				}
			});

			var result = await completion.Task;

			this.Log().LogTrace("RunUIUpdate: completed for {Count} type(s), result={Result}.", typesToUpdate.Count, result);

			return result;
		}
		catch (Exception e)
		{
			// Exceptions raised outside the callback are also turned into a false result instead
			// of reaching the caller.
			this.Log().LogError(e, "RunUIUpdate: exception for {Count} type(s).", typesToUpdate.Count);
			return false;
		}
	}
}
