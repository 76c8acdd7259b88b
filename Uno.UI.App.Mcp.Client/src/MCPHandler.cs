/*
 * Receives MCP-scoped frames from the remote control client and routes each one by name to a
 * handler. The handler calls into IMcpClientTools and sends back a response tagged with the
 * request's SequenceId. Frames that arrive while no window exists are queued in a
 * PendingFrameDrainer, which delivers them once a window appears; a disconnect cancels that queue.
 * Every handler runs on the current window's dispatcher queue, and its exceptions are logged
 * rather than propagated. On the first Connected status, the handler also sends a processor
 * discovery message built from assembly metadata of the running application.
 */
using System.Threading.Tasks;
using Uno.UI.App.Mcp.Messages;
using Uno.UI.App.Mcp.Client.Helpers;
using Microsoft.UI.Xaml;
using Uno.UI.RemoteControl;
using Uno.UI.RemoteControl.Messages;
using Uno.UI.RemoteControl.HotReload.Messages;
using Microsoft.UI.Dispatching;
using Microsoft.Extensions.Logging;
using Uno.Extensions;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Linq;

namespace Uno.UI.App.Mcp.Client
{
	internal sealed class MCPHandler
	{
		private readonly RemoteControlClient _remoteControlClient;
		/// <summary>
		/// Created in the constructor; every request handler delegates the actual work to this
		/// instance.
		/// </summary>
		private readonly IMcpClientTools _tools;
		/// <summary>
		/// Keyed by frame name and never modified after construction; consulted both when a frame
		/// arrives and when a queued frame is drained.
		/// </summary>
		private readonly IReadOnlyDictionary<string, Func<Frame, Task>> _frameHandlers;
		/// <summary>
		/// Holds frames that arrived while no window was available, until the readiness check
		/// passes or the connection drops.
		/// </summary>
		private readonly PendingFrameDrainer<Frame> _pendingFrames;
		/// <summary>
		/// Swapped from 0 to 1 by Interlocked.CompareExchange in Initialize, so discovery runs for
		/// the first Connected status only.
		/// </summary>
		private int _initialized;

		// Internal so tests can drive the MCP dispatch without constructing a
		// full RemoteControlClient. Not part of the public API — production
		// code reaches the tools via the MCPRequestMessage handlers below.
		internal IMcpClientTools Tools => _tools;

		public MCPHandler(RemoteControlClient remoteControlClient)
		{
			_remoteControlClient = remoteControlClient;
			_tools = new McpClientTools();
			// Keys are nameof the request message types, so a frame is handled only when its Name
			// equals the message class name exactly; a new request type needs an entry here, or
			// ProcessFrame logs a warning and drops it.
			_frameHandlers = new Dictionary<string, Func<Frame, Task>>
			{
				{nameof(RequestScreenShot), ProcessRequestScreenshot},
				{nameof(RequestMemoryDiagnostics), ProcessRequestMemoryDiagnostics},
				{nameof(RequestKeyPress), ProcessRequestKeyPress},
				{nameof(RequestPointerClick), ProcessRequestPointerClick},
				{nameof(RequestTypeText), ProcessRequestTypeText},
				{nameof(RequestGetVisualTree), ProcessRequestVisualTree},
				{nameof(RequestElementAutomationPeerAction), ProcessRequestElementAutomationPeerAction},
				{nameof(RequestElementAutomationPeerDefaultAction), ProcessRequestElementAutomationDefaultPeerAction},
				{nameof(RequestRuntimeInfo), ProcessRequestRuntimeInfo},
				{nameof(RequestGetElementDataContext), ProcessGetElementDataContext}
			};

			// Window-readiness check used by the drainer: a frame is deliverable
			// only when there's a live Window.
			_pendingFrames = new PendingFrameDrainer<Frame>(
				() => ClientHotReloadProcessorHelper.GetCurrentWindow() is not null,
				frame =>
				{
					// Re-resolve the window inside the drain callback — if it
					// vanished between the readiness check and the dispatch,
					// drop the frame with a debug log rather than throwing
					// through the drainer.
					if (_frameHandlers.TryGetValue(frame.Name, out var handler))
					{
						var window = ClientHotReloadProcessorHelper.GetCurrentWindow();
						if (window is not null)
						{
							DispatchFrame(window, frame, handler);
							return;
						}
					}

					// Reached both when the window is missing and when the frame name has no
					// handler; in either case the frame is discarded.
					if (this.Log().IsEnabled(LogLevel.Debug))
					{
						this.Log().LogDebug("Window vanished between ready-check and dispatch; dropping frame '{Name}'", frame.Name);
					}
				},
				null,
				null,
				null,
				this.Log());

			// ProcessFrame receives every frame raised by the client and filters by scope itself.
			remoteControlClient.FrameReceived += ProcessFrame;

			_remoteControlClient.StatusChanged += (_, e) =>
			{
				// Initialize is started without awaiting; its once-only guard makes later
				// Connected notifications, such as after a reconnect, return immediately.
				if (e.State == RemoteControlStatus.ConnectionState.Connected)
				{
					Initialize();
				}
				else if (e.State == RemoteControlStatus.ConnectionState.Disconnected)
				{
					// Connection lost — drop any pending frames from the
					// previous connection.
					_pendingFrames.CancelCurrentDrain();
				}
			};
		}

		/// <summary>
		/// Runs its body at most once per handler instance: the first call swaps _initialized from
		/// 0 to 1 and proceeds, while any later call reads 1 and returns.
		/// </summary>
		private async Task Initialize()
		{
			if (Interlocked.CompareExchange(ref _initialized, 1, 0) != 0)
			{
				return;
			}

			// Sets a process-wide static flag on MCPRequestMessage before the discovery message is
			// sent.
			MCPRequestMessage.GenerateSequenceId = false;

			// Get the MCP processor path from assembly metadata
			var mcpProcessorPath = Application.Current.GetType().Assembly.GetCustomAttributes(typeof(System.Reflection.AssemblyMetadataAttribute), false)
				.OfType<System.Reflection.AssemblyMetadataAttribute>()
				.FirstOrDefault(a => a.Key == "UnoMCPProcessorPath")
				?.Value;

			// A null or empty path sends no discovery message and only logs a warning.
			if (!string.IsNullOrEmpty(mcpProcessorPath))
			{
				await _remoteControlClient.SendMessage(new ProcessorsDiscovery(mcpProcessorPath, ""));
			}
			else if (this.Log().IsEnabled(LogLevel.Warning))
			{
				this.Log().LogWarning("Unable to initialize the devserver processor");
			}
		}

		/// <remarks>
		/// We can safely lookup the initial Window instance, as this code is only
		/// running in debug mode.
		/// </remarks>
		private void ProcessFrame(object sender, ReceivedFrameEventArgs args)
		{
			var frame = args.Frame;

			// Only MCP-scoped frames are handled; any other scope returns without logging.
			if (frame.Scope != "MCP")
			{
				return;
			}

			if (this.Log().IsEnabled(LogLevel.Trace))
			{
				this.Log().LogTrace("Received frame of type {Name}", frame.Name);
			}

			// Unknown names are dropped with a warning and never queued, so the drainer only
			// receives frames that had a handler when they arrived.
			if (!_frameHandlers.TryGetValue(frame.Name, out var handler))
			{
				if (this.Log().IsEnabled(LogLevel.Warning))
				{
					this.Log().LogWarning("No handler for MCP frame '{Name}'", frame.Name);
				}
				return;
			}

			// Eagerly check window readiness; if not ready, queue and let the
			// drainer process when the window appears.
			var window = ClientHotReloadProcessorHelper.GetCurrentWindow();
			if (window is null)
			{
				if (this.Log().IsEnabled(LogLevel.Debug))
				{
					this.Log().LogDebug("Window not ready, queueing MCP frame '{Name}'", frame.Name);
				}
				// Queued frames are delivered later through the drain callback set up in the
				// constructor, which repeats the handler lookup and the window check.
				_pendingFrames.Enqueue(frame);
				return;
			}

			DispatchFrame(window, frame, handler);
		}

		/// <summary>
		/// Posts the handler onto the window's DispatcherQueue, so request processing runs on that
		/// window's thread rather than on the thread that raised FrameReceived.
		/// </summary>
		private void DispatchFrame(Window window, Frame frame, Func<Frame, Task> handler)
		{
			window.DispatcherQueue.TryEnqueue(async () =>
			{
				try
				{
					await handler(frame);

					if (this.Log().IsEnabled(LogLevel.Trace))
					{
						this.Log().LogTrace("Processed {Name} request", frame.Name);
					}
				}
				catch (Exception e)
				{
					// Handler exceptions, including failures while sending the response, stop here
					// and are logged; no response is sent for that request.
					if (this.Log().IsEnabled(LogLevel.Error))
					{
						this.Log().LogError(e, "Failed to process MCP frame '{Name}'", frame.Name);
					}
				}
			});
		}

		private async Task ProcessRequestScreenshot(Frame frame)
		{
			// If the frame content cannot be read as this request type, nothing is sent; every
			// handler below follows the same pattern.
			if (frame.TryGetContent(out RequestScreenShot request))
			{
				if (this.Log().IsEnabled(LogLevel.Debug))
				{
					this.Log().LogDebug("Request screenshot");
				}

				// A null result sends no response; otherwise the image data and exception message
				// are sent together with the request's SequenceId so the requester can pair them.
				var screenshotResult = await _tools.CreateScreenshotResponseAsync(request.FileType, request.Quality, request.ElementRef);
				if (screenshotResult is { } result)
				{
					var message = new RequestScreenshotResponse(request.SequenceId, result.ImageData, result.ExceptionMessage);
					await _remoteControlClient.SendMessage(message);
				}
			}
		}

		private async Task ProcessRequestMemoryDiagnostics(Frame frame)
		{
			if (frame.TryGetContent(out RequestMemoryDiagnostics request))
			{
				if (this.Log().IsEnabled(LogLevel.Debug))
				{
					this.Log().LogDebug("Request memory diagnostics");
				}

				// There is no null check here: once the request is read a response is always sent,
				// with the four values copied in constructor order.
				var diagnostics = await _tools.CreateMemoryDiagnosticsResponseAsync();
				var message = new RequestMemoryDiagnosticsResponse(
					request.SequenceId,
					diagnostics.WorkingSet64,
					diagnostics.TotalAvailableMemoryBytes,
					diagnostics.HeapSizeBytes,
					diagnostics.FragmentedBytes);

				await _remoteControlClient.SendMessage(message);
			}
		}

		private async Task ProcessRequestPointerClick(Frame frame)
		{
			if (frame.TryGetContent(out RequestPointerClick request))
			{
				if (this.Log().IsEnabled(LogLevel.Debug))
				{
					this.Log().LogDebug("Request pointer click (x:{X};y:{Y};b:{Button};c:{ClickCount};d:{DelayBetweenPressAndRelease})",
						request.X, request.Y, request.Button, request.ClickCount, request.DelayBetweenPressAndRelease);
				}

				// Pointer click also responds unconditionally, passing the tool's result straight
				// through.
				var successResult = await _tools.CreatePointerClickResponseAsync(request.X, request.Y, request.Button, request.ClickCount, request.DelayBetweenPressAndRelease);
				var message = new RequestPointerClickResponse(request.SequenceId, successResult);
				await _remoteControlClient.SendMessage(message);
			}
		}

		private async Task ProcessRequestKeyPress(Frame frame)
		{
			if (frame.TryGetContent(out RequestKeyPress request))
			{
				if (this.Log().IsEnabled(LogLevel.Debug))
				{
					this.Log().LogDebug("Request key press (k:{Key};km:{KeyModifiers};uk:{UnicodeKey})",
						request.Key, request.KeyModifiers, request.UnicodeKey);
				}

				// A null result sends no response; true or false is forwarded as is.
				bool? successResult = await _tools.CreateKeyPressResponseAsync(request.Key, request.KeyModifiers, request.UnicodeKey);
				if (successResult is { } result)
				{
					var message = new RequestKeyPressResponse(request.SequenceId, result);
					await _remoteControlClient.SendMessage(message);
				}
			}
		}

		private async Task ProcessRequestTypeText(Frame frame)
		{
			if (frame.TryGetContent(out RequestTypeText request))
			{
				if (this.Log().IsEnabled(LogLevel.Debug))
				{
					this.Log().LogDebug("Request type text (t:{Text};i:{Interval})", request.Text, request.Interval);
				}

				// Same rule as key press: only a non-null result produces a response.
				bool? successResult = await _tools.CreateTypeTextResponseAsync(request.Text, request.Interval);
				if (successResult is { } result)
				{
					var message = new RequestTypeTextResponse(request.SequenceId, result);
					await _remoteControlClient.SendMessage(message);
				}
			}
		}

		private async Task ProcessRequestElementAutomationPeerAction(Frame frame)
		{
			if (frame.TryGetContent(out RequestElementAutomationPeerAction request))
			{
				if (this.Log().IsEnabled(LogLevel.Debug))
				{
					this.Log().LogDebug("Request automation peer action (a:{Action};ap:{ActionParameters};er:{ElementRef})",
						request.Action, request.ActionParameters, request.ElementRef);
				}

				var result = await _tools.CreateElementAutomationPeerActionResponseAsync(
					request.ElementRef,
					request.Action,
					request.ActionParameters?.ToArray());

				if (result is { } peerActionResult)
				{
					// Only the error message from the tool's result is returned to the requester.
					var response = new RequestElementAutomationPeerActionResponse(request.SequenceId, peerActionResult.ErrorMessage);
					await _remoteControlClient.SendMessage(response);
				}
			}
		}

		private async Task ProcessRequestElementAutomationDefaultPeerAction(Frame frame)
		{
			if (frame.TryGetContent(out RequestElementAutomationPeerDefaultAction request))
			{
				if (this.Log().IsEnabled(LogLevel.Debug))
				{
					this.Log().LogDebug("Request automation peer action (er:{ElementRef})",
						request.ElementRef);
				}

				var result = await _tools.CreateElementAutomationPeerDefaultActionResponseAsync(request.ElementRef);

				if (result is { } peerActionResult)
				{
					var response = new RequestElementAutomationPeerDefaultActionResponse(request.SequenceId, peerActionResult.ErrorMessage);
					await _remoteControlClient.SendMessage(response);
				}
			}
		}

		private async Task ProcessRequestRuntimeInfo(Frame frame)
		{
			if (frame.TryGetContent(out RequestRuntimeInfo request))
			{
				var runtimeInfo = await _tools.CreateRuntimeInfoResponseAsync();
				if (runtimeInfo is { } result)
				{
					// Arguments are positional, so their order must match the response
					// constructor's parameters.
					var message = new RequestRuntimeInfoResponse(request.SequenceId,
						result.WindowTitle,
						result.ProcessId,
						result.Platform,
						result.DotNetVersion,
						result.DeviceType,
						result.ProcessName,
						result.StartTime,
						result.Uptime,
						result.OperatingSystem);
					await _remoteControlClient.SendMessage(message);
				}
			}
		}

		private async Task ProcessRequestVisualTree(Frame frame)
		{
			if (frame.TryGetContent(out RequestGetVisualTree request))
			{
				if (this.Log().IsEnabled(LogLevel.Debug))
				{
					this.Log().LogDebug("Request Visual Tree Snapshot (jmc:{JustMyCode}, bounds:{Bounds}, includeHidden:{IncludeHidden}, elementRef:{ElementRef}, automationActions:{AutomationActions})",
						request.JustMyCode,
						request.IncludeBounds,
						request.IncludeHidden,
						request.ElementRef,
						request.IncludeAutomationActions);
				}

				// All five request flags are forwarded unchanged; a null serialized tree sends no
				// response.
				var serializedAppStructure = await _tools.CreateVisualTreeResponseAsync(
					request.JustMyCode,
					request.IncludeBounds,
					request.IncludeHidden,
					request.ElementRef,
					request.IncludeAutomationActions);
				if (serializedAppStructure != null)
				{
					var message = new RequestGetVisualTreeResponse(request.SequenceId, serializedAppStructure);
					await _remoteControlClient.SendMessage(message);
				}
			}
		}

		private async Task ProcessGetElementDataContext(Frame frame)
		{
			if (frame.TryGetContent(out RequestGetElementDataContext request))
			{
				// As with the visual tree, a null serialization means no response is sent.
				var serialized = await _tools.CreateElementDataContextResponseAsync(request.ElementRef);
				if (serialized is not null)
				{
					await _remoteControlClient.SendMessage(
						new RequestGetElementDataContextResponse(request.SequenceId, serialized));
				}
			}
		}
	}
}
