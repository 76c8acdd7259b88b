#nullable enable
#pragma warning disable IL2026, IL2075 // Reflection paths are opt-in for diagnostics and user-code object dumping.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Xml.Linq;
using Windows.Foundation;
using Windows.Storage.Streams;
using Windows.System;
using Windows.System.Profile;
using Windows.UI.Input.Preview.Injection;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Automation.Provider;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using SkiaSharp;
using Uno.Extensions;
using Uno.UI.App.Mcp.Client.Helpers;
using Uno.UI.RemoteControl;
using Uno.UI.DevTools.Input;
using Uno.UI.DevTools.Xaml;
using static Uno.UI.DevTools.Xaml.UIElementHelper;

namespace Uno.UI.App.Mcp.Client;

internal sealed class McpClientTools : IMcpClientTools
{
	// UTC time captured when the app process initializes this class.
	private static readonly OSPlatform BrowserPlatform = OSPlatform.Create("BROWSER");
	/// <summary>
	/// This is read only on the browser platform, where it stands in for the process start time.
	/// </summary>
	private static readonly DateTime _appInitializedAt = DateTime.UtcNow;
	private readonly record struct ProcessInfo(int ProcessId, string ProcessName, DateTime StartTime, long WorkingSet64);
	private const int KeyPressDelayMs = 50; // Delay between key press and release to simulate real key presses
	private const int TypeTextKeyEventDelayMs = 10;
	private InputInjector? _injector;
	private FrameworkElement? _injectorRoot;

	// Host-set interaction root. When null, tools fall back to the window content.
	private FrameworkElement? _interactionRoot;

	// InputInjector.TryCreate(object root) overload, when the platform provides one; null otherwise.
	private static readonly MethodInfo? _inputInjectorTryCreateWithRoot = typeof(InputInjector).GetMethod(
		"TryCreate",
		BindingFlags.Public | BindingFlags.Static,
		null,
		new[] { typeof(object) },
		null);

	// Names of all assemblies loaded in the app domain, computed lazily once per process.
	private static readonly Lazy<HashSet<string>> s_LoadedAssemblyNames = new(() =>
	{
		try
		{
			return AppDomain.CurrentDomain.GetAssemblies()
				.Select(static a =>
				{
					// Assemblies whose name cannot be read are dropped instead of failing the
					// whole set.
					try { return a.GetName().Name; } catch { return null; }
				})
				.Where(static n => !string.IsNullOrEmpty(n))
				.Select(static n => n!)
				.ToHashSet(StringComparer.OrdinalIgnoreCase);
		}
		catch
		{
			// On failure the set is empty. IsUserCode then treats every ms-appx element as user
			// code.
			return new HashSet<string>(StringComparer.OrdinalIgnoreCase);
		}
	});

	private static readonly Lazy<HashSet<string>> s_DebuggableAssemblyNames = new(() =>
	{
		try
		{
			return AppDomain.CurrentDomain.GetAssemblies()
				.Where(a =>
				{
					try
					{
						var dbg = a.GetCustomAttributes(typeof(System.Diagnostics.DebuggableAttribute), inherit: false)
							.OfType<System.Diagnostics.DebuggableAttribute>()
							.FirstOrDefault();
						// DebuggingFlags is masked without IgnoreSymbolStoreSequencePoints, so an
						// assembly whose attribute carries only that flag counts as not
						// debuggable. Any other flag, JIT tracking or a disabled optimizer marks
						// it debuggable.
						var mode = dbg?.DebuggingFlags & ~System.Diagnostics.DebuggableAttribute.DebuggingModes.IgnoreSymbolStoreSequencePoints;
					   return dbg != null
							 && (dbg.IsJITTrackingEnabled || dbg.IsJITOptimizerDisabled || mode != System.Diagnostics.DebuggableAttribute.DebuggingModes.None);
					}
					catch
					{
						return false;
					}
				})
				.Select(static a =>
				{
					try { return a.GetName().Name; } catch { return null; }
				})
				.Where(static n => !string.IsNullOrEmpty(n))
				.Select(static n => n!)
				.ToHashSet(StringComparer.OrdinalIgnoreCase);
		}
		catch
		{
			// On failure the set is empty, so an element whose URI matches a loaded assembly is
			// never counted as user code.
			return new HashSet<string>(StringComparer.OrdinalIgnoreCase);
		}
	});
	#region CreateResponseAsync
	public Task<ScreenshotResult?> CreateScreenshotResponseAsync(string fileType, int quality, string? elementRef)
		=> CaptureScreenshotAsync(fileType, quality, elementRef);

	public Task<MemoryDiagnosticsResult> CreateMemoryDiagnosticsResponseAsync()
	{
		var processInfo = GetProcessInfo();
		var gcMemoryInfo = System.GC.GetGCMemoryInfo();

		var result = new MemoryDiagnosticsResult(
			processInfo.WorkingSet64,
			gcMemoryInfo.TotalAvailableMemoryBytes,
			gcMemoryInfo.HeapSizeBytes,
			gcMemoryInfo.FragmentedBytes
		);

		// Return memory diagnostics (JSON serialized later)
		return Task.FromResult(result);
	}

	public Task<bool> CreatePointerClickResponseAsync(int x, int y, string button, int clickCount, TimeSpan delayBetweenPressAndRelease)
	{
		return ProcessPointerClickAsync(x, y, button, clickCount, delayBetweenPressAndRelease);
	}

	public async Task<bool?> CreateKeyPressResponseAsync(string key, string keyModifiers, char? unicodeKey)
	{
		var currentWindow = ClientHotReloadProcessorHelper.GetCurrentWindow();
		if (currentWindow is not null
			&& currentWindow.Content?.XamlRoot is { } xamlRoot)
		{
			// An unparsable key name falls back to the default VirtualKey, and unparsable
			// modifiers fall back to none. The event is still raised, carrying any unicode
			// character that was supplied.
			var virtualKey = Enum.TryParse(key, true, out VirtualKey virtualKeyValue) ? virtualKeyValue : default;
			var modifiers = Enum.TryParse(keyModifiers, true, out VirtualKeyModifiers modifiersValue) ? modifiersValue : default;

			// Get the currently focused element
			var focusedElementObject = FocusManager.GetFocusedElement(xamlRoot);
			if (focusedElementObject is UIElement focusedElement)
			{
				// Raise key down and key up events on the focused element
				focusedElement.RaiseKeyDownEvent(virtualKey, modifiers, unicodeKey);
				await Task.Delay(KeyPressDelayMs); // Small delay to simulate real key press
				focusedElement.RaiseKeyUpEvent(virtualKey, modifiers, unicodeKey);

				// Return success response (JSON serialized later)
				return true;
			}
			else
			{
				if (this.Log().IsEnabled(LogLevel.Warning))
				{
					this.Log().LogWarning("KeyPress failed: no focused element in the XamlRoot");
				}
				return false;
			}
		}

		// Null means no window or XamlRoot was available. False means a window was found but
		// nothing had focus.
		return null;
	}

	public async Task<bool?> CreateTypeTextResponseAsync(string text, TimeSpan interval)
	{
		var currentWindow = ClientHotReloadProcessorHelper.GetCurrentWindow();
		if (currentWindow is not null
			&& currentWindow.Content?.XamlRoot is { } xamlRoot)
		{
		  // Get the currently focused element
			var focusedElementObject = FocusManager.GetFocusedElement(xamlRoot);
			if (focusedElementObject is UIElement focusedElement)
			{
				foreach (var character in text)
				{
					// Raise key down/up events for character text input
					focusedElement.RaiseKeyDownEvent(default, default, character);
					await Task.Delay(TypeTextKeyEventDelayMs); // Small delay to simulate real key press
					focusedElement.RaiseKeyUpEvent(default, default, character);

					// Optional delay between characters
					if (interval > TimeSpan.Zero)
					{
						await Task.Delay(interval);
					}
				}

				// Return success response
				return true;
			}
			else
			{
				if (this.Log().IsEnabled(LogLevel.Warning))
				{
					this.Log().LogWarning("TypeText failed: no focused element in the XamlRoot");
				}
				return false;
			}
		}

		return null;
	}

	public Task<string?> CreateVisualTreeResponseAsync(bool justMyCode, bool includeBounds, bool includeHidden, string? elementRef, bool includeAutomationActions)
	{
		// Host-targeted traversal (same operating surface as screenshots): an explicit elementRef
		// pins the subtree from that node, otherwise the configured interaction root is walked
		// (or, when not set, the live visual tree beneath the top-most ancestor).
		var currentWindow = ClientHotReloadProcessorHelper.GetCurrentWindow();
		// The null result here means no window, which callers can tell apart from the
		// unresolved-ref null below only through the warning log.
		if (currentWindow is null || currentWindow.Content?.XamlRoot is null)
		{
			return Task.FromResult<string?>(null);
		}

		UIElement walkRoot;
		if (!string.IsNullOrEmpty(elementRef))
		{
			if (!ElementRefRegistry.TryGetElement(elementRef!, out var target) || target is null)
			{
				if (this.Log().IsEnabled(LogLevel.Warning))
				{
					this.Log().LogWarning("Visual tree snapshot requested for elementRef '{ElementRef}' but the element could not be resolved", elementRef);
				}
				return Task.FromResult<string?>(null);
			}
			walkRoot = target;
		}
		else if (GetMcpRoot() is { } mcpRoot)
		{
			walkRoot = mcpRoot;
		}
		else
		{
			// Without an element ref or an interaction root, the walk starts at the top-most
			// ancestor of the window content, falling back to the content itself.
			walkRoot = currentWindow.Content.GetTopMostAncestor() as UIElement ?? currentWindow.Content;
		}

		var document = EnumerateChildren(walkRoot, justMyCode, includeBounds, includeHidden, includeAutomationActions);
		return Task.FromResult<string?>(document.ToString(SaveOptions.None));
	}

	/// <summary>
	/// Invokes a named UIA pattern verb on the element's <see cref="AutomationPeer"/>.
	/// </summary>
	public Task<PeerActionResult?> CreateElementAutomationPeerActionResponseAsync(string elementRef, string action, string[] actionParameters)
		=> Task.FromResult<PeerActionResult?>(this.TryResolveAndInvoke(elementRef, action, actionParameters));

	/// <summary>
	/// Handler for the "no explicit action" path: invokes the element's automation peer
	/// without an action name or parameters.
	/// </summary>
	public Task<PeerActionResult?> CreateElementAutomationPeerDefaultActionResponseAsync(string elementRef)
		=> Task.FromResult<PeerActionResult?>(this.TryResolveAndInvoke(elementRef, action: null, actionParameters: null));

	/// <summary>
	/// Shared ref-resolution + error-wrapping logic used by both
	/// <see cref="CreateElementAutomationPeerActionResponseAsync"/> and
	/// <see cref="CreateElementAutomationPeerDefaultActionResponseAsync"/>.
	/// Returns null when no window is available, and a failure when the ref cannot be resolved.
	/// </summary>
	private PeerActionResult? TryResolveAndInvoke(string elementRef, string? action, string[]? actionParameters)
	{
		var currentWindow = ClientHotReloadProcessorHelper.GetCurrentWindow();
		if (currentWindow is null || currentWindow.Content?.XamlRoot is null)
		{
			return null;
		}

		// A ref that resolves to a non-FrameworkElement is reported the same way as a ref that
		// cannot be found.
		if (!ElementRefRegistry.TryGetElement(elementRef, out var uiElement)
			|| uiElement is not FrameworkElement fe)
		{
			return PeerActionResult.Failure($"Element ref '{elementRef}' was not found or is not a FrameworkElement.");
		}

		var result = InvokePeerAction(fe, action, actionParameters);
		if (!result.IsSuccess && this.Log().IsEnabled(LogLevel.Warning))
		{
			this.Log().LogWarning(
				"Automation peer action failed: {ErrorMessage}",
				result.ErrorMessage);
		}

		return result;
	}

	private static PeerActionResult InvokePeerAction(FrameworkElement fe, string? action, string[]? actionParameters)
	{
		var elementType = fe.GetType().Name;

		// Action codes come from the MCP wire vocabulary (PeerActionVerb),
		// not from the UIA provider method names.
		var peer = fe.GetAutomationPeer();
		if (peer is null)
		{
			return PeerActionResult.Failure(PeerDiagnostics.NoAutomationPeer(elementType));
		}

		// A null or whitespace-only action becomes null, which selects the "no explicit action"
		// path through ParseVerb.
		action = string.IsNullOrWhiteSpace(action) ? null : action!.Trim();

		var verb = PeerDiagnostics.ParseVerb(action!);
		// A help request clears the action name. It then falls to the unsupported-action result
		// below, which lists the peer's supported patterns.
		if (verb == PeerActionVerb.ShowHelp)
		{
			action = null;
		}

		switch (verb)
		{
			// Each case has a pattern guard. A known verb whose pattern the peer lacks drops out
			// of the switch to the unsupported-action result.
			case PeerActionVerb.Invoke when peer is IInvokeProvider invoke:
				return Guard(invoke.Invoke, action, elementType);

			case PeerActionVerb.Toggle when peer is IToggleProvider toggle:
				return Guard(toggle.Toggle, action, elementType);

			case PeerActionVerb.Expand when peer is IExpandCollapseProvider expand:
				return Guard(expand.Expand, action, elementType);

			case PeerActionVerb.Collapse when peer is IExpandCollapseProvider collapse:
				return Guard(collapse.Collapse, action, elementType);

			case PeerActionVerb.Select when peer is ISelectionItemProvider select:
				return Guard(select.Select, action, elementType);

			case PeerActionVerb.AddToSelection when peer is ISelectionItemProvider addSelect:
				return Guard(addSelect.AddToSelection, action, elementType);

			case PeerActionVerb.RemoveFromSelection when peer is ISelectionItemProvider removeSelect:
				return Guard(removeSelect.RemoveFromSelection, action, elementType);

			case PeerActionVerb.SetValue when peer is IValueProvider value:
				return SetValue(value, action, actionParameters, elementType);

			case PeerActionVerb.SetRangeValue when peer is IRangeValueProvider range:
				return SetRangeValue(range, action, actionParameters, elementType);

			case PeerActionVerb.Scroll:
				// The wire-level Scroll has no parameters to map to IScrollProvider arguments.
				return PeerActionResult.Failure(PeerDiagnostics.NotImplementedAction("scroll", elementType));

			case PeerActionVerb.Unknown:
				// Unrecognized action token: list the supported MCP wire codes so the agent
				// has a clear next step instead of falling through to a catch-all.
				return PeerActionResult.Failure(PeerDiagnostics.UnknownAction(
					action ?? string.Empty, elementType, CollectSupportedPatterns(peer)));
		}

		// Known verb but peer doesn't implement the matching UIA pattern, or no verb.
		// Echo back the patterns the peer actually supports so the agent can retry.
		return PeerActionResult.Failure(PeerDiagnostics.UnsupportedAction(
			elementType, peer.GetType().Name, action, CollectSupportedPatterns(peer)));
	}

	private static PeerActionResult Guard(Action operation, string? action, string elementType)
	{
		try
		{
			operation();
			return PeerActionResult.Success;
		}
		catch (Exception ex)
		{
			// Exceptions from the provider are turned into a failure result. When no action name
			// was given, the message uses "invoke" as the label.
			return PeerActionResult.Failure(PeerDiagnostics.InvocationFailed(action ?? "invoke", elementType, ex.Message));
		}
	}

	private static PeerActionResult SetValue(IValueProvider provider, string? action, string[]? actionParameters, string elementType)
	{
		if (actionParameters is not { Length: > 0 })
		{
			return PeerActionResult.Failure(PeerDiagnostics.MissingParameter(action ?? "setValue", "value"));
		}

		// Only the first parameter is used; any extra parameters are ignored.
		var value = actionParameters[0];
		return Guard(() => provider.SetValue(value), action, elementType);
	}

	private static PeerActionResult SetRangeValue(IRangeValueProvider provider, string? action, string[]? actionParameters, string elementType)
	{
		if (actionParameters is not { Length: > 0 })
		{
			return PeerActionResult.Failure(PeerDiagnostics.MissingParameter(action ?? "setRangeValue", "value"));
		}

		// Parsing uses the invariant culture with thousands separators allowed, so "1,234.5" gives
		// 1234.5 regardless of the app's culture.
		if (!double.TryParse(actionParameters[0], NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var value))
		{
			return PeerActionResult.Failure(
				$"Action '{action ?? "setRangeValue"}' requires a numeric 'value' parameter, but received '{actionParameters[0]}'.");
		}

		return Guard(() => provider.SetValue(value), action, elementType);
	}

	/// <summary>
	/// Resolves the peer behind <paramref name="fe"/> and returns the encoded set of
	/// UIA patterns it supports, used as the optional <c>ap</c> attribute of the visual-tree XML.
	/// Returns an empty <see cref="string"/> when the element has no peer.
	/// </summary>
	internal static string GetAutomationActionCode(FrameworkElement fe)
	{
		var peer = fe.GetAutomationPeer();
		if (peer is null)
		{
			return string.Empty;
		}

		// An element with a peer but no supported patterns still goes through the encoding step.
		// The empty-string check in the caller then decides whether an attribute is written.
		return PeerDiagnostics.EncodePatterns(CollectSupportedPatterns(peer));
	}

	private static List<string> CollectSupportedPatterns(object peer)
	{
		// The capacity matches the seven pattern checks below.
		var actions = new List<string>(capacity: 7);

		// Detect supported patterns via interface checks.
		if (peer is IInvokeProvider)
		{
			actions.Add("Invoke");
		}
		if (peer is IExpandCollapseProvider)
		{
			actions.Add("ExpandCollapse");
		}
		if (peer is ISelectionItemProvider)
		{
			actions.Add("SelectionItem");
		}
		if (peer is IToggleProvider)
		{
			actions.Add("Toggle");
		}
		if (peer is IScrollProvider)
		{
			actions.Add("Scroll");
		}
		if (peer is IValueProvider)
		{
			actions.Add("Value");
		}
		if (peer is IRangeValueProvider)
		{
			actions.Add("RangeValue");
		}

		return actions;
	}

	public Task<RuntimeInfoResult?> CreateRuntimeInfoResponseAsync()
	{
		var window = ClientHotReloadProcessorHelper.GetCurrentWindow();
		if (window is not null)
		{
			var processInfo = GetProcessInfo();
			var currentOSPlatform = GetCurrentOSPlatform().ToString();

			var result = new RuntimeInfoResult(
				WindowTitle: window.Title,
				ProcessId: processInfo.ProcessId,
				OperatingSystem: $"{RuntimeInformation.OSDescription} ({RuntimeInformation.OSArchitecture})",
				DotNetVersion: RuntimeInformation.FrameworkDescription,
				DeviceType: AnalyticsInfo.DeviceForm,
				ProcessName: processInfo.ProcessName,
				StartTime: processInfo.StartTime,
				Uptime: (DateTime.UtcNow - processInfo.StartTime.ToUniversalTime()),
				Platform: currentOSPlatform
			);

			// Return runtime info (JSON serialized later)
			return Task.FromResult<RuntimeInfoResult?>(result);
		}

		return Task.FromResult<RuntimeInfoResult?>(null);
	}

	public Task<string?> CreateElementDataContextResponseAsync(string elementRef)
	{
		var window = ClientHotReloadProcessorHelper.GetCurrentWindow();
		if (window is not null
			&& ElementRefRegistry.TryGetElement(elementRef, out var uiElement)
			&& uiElement is FrameworkElement fe)
		{
			// Reference equality keeps types that override Equals from being mistaken for
			// already-visited objects. A depth of 10 bounds how far nested objects are expanded.
			var tree = ExportDataContextTreeXml(
				fe.DataContext,
				new HashSet<object>(ReferenceEqualityComparer.Instance),
				depth: 10);

			// No indentation.
			return Task.FromResult<string?>(tree.ToString(SaveOptions.DisableFormatting));
		}

		// it did not find the element
		return Task.FromResult<string?>(null);
	}

	private static OSPlatform GetCurrentOSPlatform()
	{
		if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
		{
			return OSPlatform.Windows;
		}
		if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
		{
			return OSPlatform.Linux;
		}
		if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
		{
			return OSPlatform.OSX;
		}
		if (RuntimeInformation.IsOSPlatform(OSPlatform.FreeBSD))
		{
			return OSPlatform.FreeBSD;
		}
		if (RuntimeInformation.IsOSPlatform(BrowserPlatform))
		{
			return BrowserPlatform;
		}
		// Platforms outside this list throw. This propagates out of both runtime-info and
		// memory-diagnostics requests.
		throw new PlatformNotSupportedException($"Unknown OS platform: {RuntimeInformation.OSDescription}");
	}

	private static ProcessInfo GetProcessInfo()
	{
		// Process information is not available on browser WASM; report a stub there.
		var currentPlatform = GetCurrentOSPlatform();
		// On the browser, process ID and working set are reported as 0, and the start time is the
		// class initialization time.
		var isBrowser = currentPlatform == BrowserPlatform;

		// In WASM, emulate a process starting at class init so the info stays populated,
		// while Windows and other platforms return real process information.
		if (isBrowser)
		{
			return new ProcessInfo(
				ProcessId: 0,
				ProcessName: "browser",
				StartTime: _appInitializedAt,
				WorkingSet64: 0
			);
		}

		var process = System.Diagnostics.Process.GetCurrentProcess();

		return new ProcessInfo(
			ProcessId: process.Id,
			ProcessName: process.ProcessName,
			StartTime: process.StartTime,
			WorkingSet64: process.WorkingSet64
		);
	}

	#endregion

	[EditorBrowsable(EditorBrowsableState.Never)]
	internal void SetInteractionRoot(object? root)
	{
		// Accept null verbatim; reject everything else that isn't a FrameworkElement. Without this,
		// a stray non-FrameworkElement assigned here would silently behave as "no interaction root"
		// (GetMcpRoot()'s `as` cast would return null and we'd fall through to the
		// window content path) — making the diagnostic harder to track down.
		if (root is not null && root is not FrameworkElement)
		{
			if (this.Log().IsEnabled(LogLevel.Warning))
			{
				this.Log().LogWarning(
					"MCP interaction root rejected: expected FrameworkElement but received {RootType}. Treating as cleared.",
					root.GetType().FullName);
			}
			root = null;
		}

		// After the check above, this holds either a FrameworkElement or null.
		_interactionRoot = root as FrameworkElement;

		// Drop cached injector: it was resolved against the previous root and would
		// otherwise hold a stale instance.
		_injector = null;
		_injectorRoot = null;

		if (this.Log().IsEnabled(LogLevel.Information))
		{
			this.Log().LogInformation("MCP interaction root {Action}: {RootType}",
				_interactionRoot is null ? "cleared" : "set",
				_interactionRoot?.GetType().FullName ?? "(null)");
		}
	}

	// Configured interaction root, or null when no consumer has wired one in.
	private FrameworkElement? GetMcpRoot() => _interactionRoot;

	private async Task<ScreenshotResult?> CaptureScreenshotAsync(string fileType, int quality, string? elementRef)
	{
		var currentWindow = ClientHotReloadProcessorHelper.GetCurrentWindow();
		if (currentWindow is null)
		{
			return null;
		}

		UIElement captureTarget;
		int captureWidth;
		int captureHeight;
		// Scope: elementRef (explicit) → MCP interaction root (host-installed) → whole window.

		if (!string.IsNullOrEmpty(elementRef))
		{
			// Explicit element ref — scope to that element's subtree.
			// Resolved via ElementRefRegistry.
			if (!ElementRefRegistry.TryGetElement(elementRef!, out var target)
				|| target is null)
			{
				return new ScreenshotResult(Array.Empty<byte>(), $"Element ref '{elementRef}' not found or not a UIElement");
			}

			var feTarget = target as FrameworkElement;
			var targetWidth = feTarget?.ActualWidth ?? 0;
			var targetHeight = feTarget?.ActualHeight ?? 0;
			// A target that is not a FrameworkElement reports a size of 0x0 and is rejected here.
			if (targetWidth <= 0 || targetHeight <= 0)
			{
				return new ScreenshotResult(Array.Empty<byte>(), $"Element has no rendered size ({targetWidth}x{targetHeight})");
			}

			captureTarget = target;
			// Sizes are truncated, not rounded. For example, an ActualWidth of 100.7 captures 100
			// pixels.
			captureWidth = (int)targetWidth;
			captureHeight = (int)targetHeight;
		}
		else if (GetMcpRoot() is { } mcpRoot)
		{
			// MCP interaction root — capture exactly the host-configured element.
			var targetWidth = mcpRoot.ActualWidth;
			var targetHeight = mcpRoot.ActualHeight;
			if (targetWidth <= 0 || targetHeight <= 0)
			{
				return new ScreenshotResult(Array.Empty<byte>(), $"Element has no rendered size ({targetWidth}x{targetHeight})");
			}

			captureTarget = mcpRoot;
			captureWidth = (int)targetWidth;
			captureHeight = (int)targetHeight;
		}
		else
		{
			var topLevelControl = currentWindow.Content.GetTopMostAncestor();
			captureTarget = (topLevelControl as UIElement) ?? currentWindow.Content;
			// With no element ref and no interaction root, the capture uses the window bounds
			// rather than the content's own size.
			captureWidth = (int)currentWindow.Bounds.Width;
			captureHeight = (int)currentWindow.Bounds.Height;
		}

		using var renderTargetBitmap = new RenderTargetBitmap();
		await renderTargetBitmap.RenderAsync(captureTarget, captureWidth, captureHeight);

		// The buffer holds 4 bytes per pixel (BGRA) at the bitmap's pixel size. That size can
		// differ from the requested capture size. For example, 800x600 pixels need 1,920,000
		// bytes.
		var pixelBuffer = new byte[renderTargetBitmap.PixelWidth * renderTargetBitmap.PixelHeight * 4];
		IBuffer buffer = await renderTargetBitmap.GetPixelsAsync();
		// ReadExactly handles short reads explicitly; if the buffer is shorter than the computed
		// size we'd rather throw a real EndOfStreamException than silently ship a half-blank bitmap.
		System.Runtime.InteropServices.WindowsRuntime.WindowsRuntimeBufferExtensions.AsStream(buffer).ReadExactly(pixelBuffer);

		// Save image
		using var data = SKData.CreateCopy(pixelBuffer);
		// Bgra8888 with premultiplied alpha is the layout assumed for the bytes returned by
		// GetPixelsAsync. Any other color type would misread the channels.
		using var skImage = SKImage.FromPixels(
			new SKImageInfo(renderTargetBitmap.PixelWidth, renderTargetBitmap.PixelHeight, SKColorType.Bgra8888, SKAlphaType.Premul),
			data
		);

		if (skImage is null)
		{
			return new ScreenshotResult(Array.Empty<byte>(), $"Failed to capture screenshot ({renderTargetBitmap.PixelWidth}x{renderTargetBitmap.PixelHeight})");
		}

		// Encode to requested format
		if (Enum.TryParse<SKEncodedImageFormat>(fileType, true, out var imageFormat))
		{
			using var fileData = skImage.Encode(imageFormat, quality);
			if (fileData is null)
			{
				return new ScreenshotResult(Array.Empty<byte>(), $"Failed to encode screenshot to format {fileType}");
			}
			else
			{
				// Success
				return new ScreenshotResult(fileData.ToArray(), null);
			}
		}
		else
		{
			return new ScreenshotResult(Array.Empty<byte>(), $"The format {fileType} is not supported");
		}
	}

	private InputInjector ResolveInjector()
	{
		var root = GetMcpRoot();
		// The cached injector is reused only while the interaction root is the same instance it
		// was created for. Setting a different root, or clearing it, forces a new injector.
		if (_injector is not null && ReferenceEquals(_injectorRoot, root))
		{
			return _injector;
		}

		// The root-aware TryCreate overload is used only when both a root is set and the platform
		// exposes that overload. Otherwise the parameterless TryCreate is used, and the root plays
		// no part in the injection.
		var injector = (root is not null && _inputInjectorTryCreateWithRoot is not null)
			? _inputInjectorTryCreateWithRoot.Invoke(null, new object[] { root }) as InputInjector
			: InputInjector.TryCreate();

		// A null from either factory throws, so the caller never gets a cached null injector.
		_injector = injector ?? throw new InvalidOperationException("Failed to init the InputInjector");
		_injectorRoot = root;
		return _injector;
	}

	private async Task<bool> ProcessPointerClickAsync(int x, int y, string button, int clickCount, TimeSpan delayBetweenPressAndRelease)
	{
		// Check if window is available
		var currentWindow = ClientHotReloadProcessorHelper.GetCurrentWindow();
		if (currentWindow is null)
		{
			return false;
		}

		// Use InputInjector to simulate real pointer input
		_injector = ResolveInjector();

		var mouse = _injector.GetMouse();
		try
		{
			// Move mouse to target position
			mouse.MoveTo(x, y);

			// A click count of zero or less is treated as a single click.
			var normalizedClickCount = clickCount > 0 ? clickCount : 1;
			var normalizedButton = button.ToUpperInvariant();
			for (var clickIndex = 0; clickIndex < normalizedClickCount; clickIndex++)
			{
				// Perform click based on button type
				if (normalizedButton == "LEFT")
				{
					mouse.Press();
					if (delayBetweenPressAndRelease > TimeSpan.Zero)
					{
						await Task.Delay(delayBetweenPressAndRelease);
					}

					mouse.Release();
				}
				else if (normalizedButton == "RIGHT")
				{
					mouse.PressRight();
					if (delayBetweenPressAndRelease > TimeSpan.Zero)
					{
						await Task.Delay(delayBetweenPressAndRelease);
					}

					mouse.ReleaseRight();
				}
				else if (normalizedButton == "MIDDLE")
				{
					mouse.PressMiddle();
					if (delayBetweenPressAndRelease > TimeSpan.Zero)
					{
						await Task.Delay(delayBetweenPressAndRelease);
					}

					mouse.ReleaseMiddle();
				}
				else
				{
					// An unrecognized button name returns false on the first iteration. By then
					// the pointer has already been moved to (x,y). Button names are matched
					// without regard to case.
					return false;
				}
			}

			return true;
		}
		finally
		{
			// The mouse is disposed on every exit path, including the unknown-button return and
			// exceptions thrown by injection.
			mouse?.Dispose();
		}
	}

	/// <summary>
	/// Recursively enumerates the visual children of the specified UI element and returns an XML document representing the visual tree structure.
	/// </summary>
	/// <remarks>The returned XML document preserves the parent-child relationships of UI elements, making it
	/// suitable for UI automation, diagnostics, or logging scenarios where a textual representation of the visual tree
	/// is required. The structure and content of the document depend on the supplied filtering and bounds options.</remarks>
	/// <param name="element">The root UI element whose visual children are to be enumerated. Cannot be null.</param>
	/// <param name="justMyCode">true to include only elements that are detected as user code; otherwise, false to include all visual elements.</param>
	/// <param name="includeBounds">true to include layout bounds information for each element; otherwise, false to omit bounds information.</param>
	/// <param name="includeHidden">true to include elements that are collapsed; otherwise, false to include only visible elements.</param>
	/// <param name="includeAutomationActions">true to attach an <c>ap</c> attribute describing the supported UIA patterns to every element whose <see cref="AutomationPeer"/> supports at least one action; otherwise, false to omit that metadata.</param>
	/// <returns>An XDocument containing the visual tree hierarchy of the element, with each node corresponding to a child UI element.</returns>
	/// <exception cref="ArgumentNullException">Thrown if <paramref name="element"/> is null.</exception>
	public static XDocument EnumerateChildren(UIElement element, bool justMyCode, bool includeBounds, bool includeHidden, bool includeAutomationActions = false)
	{
		ArgumentNullException.ThrowIfNull(element);

		var root = new XElement(element.GetType().Name);
		root.Add(new XAttribute("ref", TrackElementRef(element)));
		if (includeBounds)
		{
			// The root's own bounds are always written as zeros, because child coordinates are
			// measured from it.
			root.Add(new XAttribute("bounds", "0,0,0,0"));
		}
		if (includeAutomationActions && element is FrameworkElement rootFe)
		{
			AppendAutomationActions(root, rootFe);
		}
		// The origin starts at (0,0), matching the fixed "0,0,0,0" bounds on the root. All
		// descendant bounds are therefore relative to the walk root, not to the window.
		AppendChildren(root, element, justMyCode, includeBounds, includeHidden, default, includeAutomationActions);
		return new XDocument(root);
	}

	/// <summary>
	/// Evaluates <paramref name="element"/>'s <see cref="AutomationPeer"/> and appends its
	/// supported patterns as an <c>ap</c> attribute on <paramref name="node"/>.
	/// </summary>
	private static void AppendAutomationActions(XElement node, FrameworkElement element)
	{
		string codes;
		try
		{
			codes = GetAutomationActionCode(element);
		}
		catch
		{
			// Peer creation can throw for some elements; skip the decoration
			// rather than break the whole snapshot.
			return;
		}
		// No "ap" attribute is written when the peer supports none of the listed patterns.
		if (string.IsNullOrEmpty(codes))
		{
			return;
		}
		node.Add(new XAttribute("ap", codes));
	}

	/// <summary>
	/// Appends all visual children of the specified element as child nodes to the supplied parent XML element, recursively
	/// traversing the visual tree.
	/// </summary>
	/// <remarks>This method recursively traverses the visual tree, adding each visual child as an XML node.
	/// Attribute information such as element name, reference, and bounds are included based on parameter values. The
	/// optional filtering and origin parameters allow for customized tree extraction and coordinate offsetting, which
	/// may be useful in layout analysis or debugging scenarios.</remarks>
	/// <param name="parentNode">The XML element to which visual child nodes will be added. Represents the parent node in the generated XML tree.</param>
	/// <param name="parentElement">The UI element whose visual children are to be added to the XML tree. Cannot be null.</param>
	/// <param name="justMyCode">If true, only elements marked as user code are included; otherwise, all visual elements are included.</param>
	/// <param name="includeBounds">If true, each child element's layout bounds are added as an attribute in the XML node.</param>
	/// <param name="includeHidden">If true, elements with Visibility set to Collapsed are included; otherwise, they are excluded.</param>
	/// <param name="origin">The starting point used to offset the bounds of child elements, typically representing the parent's position in
	/// screen or container coordinates.</param>
	/// <param name="includeAutomationActions">If true, each child element receives an "ap" attribute describing its supported UIA patterns.</param>
	private static void AppendChildren(XElement parentNode, UIElement parentElement, bool justMyCode, bool includeBounds, bool includeHidden, Point origin, bool includeAutomationActions)
	{
		var children = Enumerable.Range(0, VisualTreeHelper.GetChildrenCount(parentElement)).Select(i => VisualTreeHelper.GetChild(parentElement, i));
		if (children is null)
		{
			return;
		}

		// Only FrameworkElement children are visited. Any other UIElement child, and everything
		// beneath it, never appears in the XML.
		foreach (var fe in children.OfType<FrameworkElement>())
		{
			// A collapsed element is dropped together with its whole subtree unless includeHidden
			// is set.
			if (fe.Visibility != Visibility.Collapsed || includeHidden)
			{
				// Bounds are computed even when includeBounds is false or the node is skipped,
				// because the recursion below always needs the slot offset.
				var isUserCode = IsUserCode(fe);
				var bounds = fe.GetLayoutSlotWithMarginsAndAlignments();
				if (!justMyCode || isUserCode)
				{
					var node = new XElement(fe.GetType().Name);
					node.Add(new XAttribute("ref", TrackElementRef(fe)));
					if (includeBounds)
					{
						var bb = bounds.OffsetRect(origin);
						node.Add(new XAttribute("bounds", $"{bb.X:0.0},{bb.Y:0.0},{bb.Width:0.0},{bb.Height:0.0}"));
					}

					if (fe is FrameworkElement feWithName)
					{
						var nameChain = AutomationProperties.GetName(feWithName);
						var displayName = hasContent(nameChain)
							? nameChain
							: (hasContent(feWithName.Name) ? feWithName.Name : null);
						if (displayName is not null)
						{
							node.Add(new XAttribute("n", displayName));
						}
					}
					// Null and empty names are both treated as absent, so the automation name is
					// preferred and Name is used only as a fallback.
					static bool hasContent(string? value) => value is not null && !string.IsNullOrEmpty(value);

					var text = GetElementText(fe);
					if (!string.IsNullOrEmpty(text))
					{
						node.Add(new XAttribute("text", text));
					}

					if (includeAutomationActions)
					{
						AppendAutomationActions(node, fe);
					}

					parentNode.Add(node);
					// An included element becomes the parent node for its own children. Its layout
					// slot origin is added to the running origin, so child bounds come out
					// relative to the walk root. For example, a parent slot at (10,20) and a child
					// slot at (5,5) give child bounds starting at (15,25).
					AppendChildren(node, fe, justMyCode, includeBounds, includeHidden, origin + new Point(bounds.X, bounds.Y), includeAutomationActions);
				}
				else
				{
					// An element filtered out by Just-My-Code still has its subtree walked. Its
					// descendants attach to the nearest included ancestor node, and its own offset
					// is still added so their bounds stay correct.
					AppendChildren(parentNode, fe, justMyCode, includeBounds, includeHidden, origin + new Point(bounds.X, bounds.Y), includeAutomationActions);
				}
			}
		}
	}

	private static string TrackElementRef(UIElement root)
	{
		ArgumentNullException.ThrowIfNull(root);
		return ElementRefRegistry.GetOrCreateId(root);
	}

	private static string? GetElementText(UIElement child)
	{
		if (child is TextBlock tb)
		{
			return tb.Text;
		}
		if (child is TextBox textBox)
		{
			return textBox.Text;
		}
		if (child is ContentControl cc)
		{
			// Text is taken only from string content or a directly nested TextBlock. Other content
			// types yield no text attribute.
			if (cc.Content is string s && !string.IsNullOrEmpty(s))
			{
				return s;
			}
			if (cc.Content is TextBlock tb2 && !string.IsNullOrEmpty(tb2.Text))
			{
				return tb2.Text;
			}
		}
		else if (child is ContentPresenter cp)
		{
			if (cp.Content is string s && !string.IsNullOrEmpty(s))
			{
				return s;
			}
			if (cp.Content is TextBlock tb2 && !string.IsNullOrEmpty(tb2.Text))
			{
				return tb2.Text;
			}
		}
		return null;
	}

	private static bool IsUserCode(UIElement element)
	{
		// Just-My-Code detection.
		// Elements loaded from app resources keep a `ms-appx:///...` URI in FrameworkElement.BaseUri.
		// We then check the assembly name against the loaded and debuggable assemblies to refine the call.
		if (element is FrameworkElement fe)
		{
			var baseUri = fe.BaseUri;
			if (baseUri is not null)
			{
				// Scheme and host checks are inexpensive, so we run them first and only fall back
				// to the assembly lookup when neither disqualifies us.
				if (!string.Equals(baseUri.Scheme, "ms-appx", StringComparison.OrdinalIgnoreCase))
					return false;
				if (!string.IsNullOrEmpty(baseUri.Host))
					return false;

				// Use Path + Segments to find the logical assembly name.
				var path = baseUri.AbsolutePath;
				if (string.IsNullOrWhiteSpace(path))
					return false;

				var segments = path.Trim('/').Split('/', StringSplitOptions.RemoveEmptyEntries);
				if (segments.Length == 0)
					return false;

				// Find the logical assembly name among the path segments.
				var appAssemblyName = segments.FirstOrDefault(s => s_LoadedAssemblyNames.Value.Contains(s));

				// If we cannot find a matching assembly but the URI looks like an application resource (ms-appx)
				// we treat it as User Code.
				if (appAssemblyName == null)
					return true;

				// Just My Code: allow only debuggable app assemblies.
				return s_DebuggableAssemblyNames.Value.Contains(appAssemblyName);
			}
		}
		return false;
	}

	/// <summary>
	/// Exports the specified DataContext object and its reachable properties as an XML document, representing a tree structure.
	/// </summary>
	/// <remarks>The method recursively traverses the object graph of the provided DataContext, serializing each
	/// accessible property as a node in the resulting XML. Cycles in the object graph are represented as "ref" nodes to avoid
	/// infinite recursion. Primitive types and collections are included as attributes or special node types. The depth
	/// parameter controls the maximum traversal depth; properties beyond this depth are marked as "truncated".</remarks>
	/// <param name="dataContext">The object to export as the root of the DataContext tree. If null, the result is a "!null!" marker node.</param>
	/// <param name="instances">A set of object references used to detect and prevent infinite recursion in the case of cyclic object graphs.
	/// This parameter is primarily for internal use during recursive calls.</param>
	/// <param name="depth">The maximum traversal depth for nested object properties. Properties further than this depth are represented as
	/// "truncated" nodes. Defaults to 10.</param>
	/// <returns>An XNode representing the serialized DataContext tree. The structure includes elements for each property, collection
	/// items, references to previously encountered objects, and special markers for null or truncated values.</returns>
	private static XNode ExportDataContextTreeXml(object? dataContext, HashSet<object> instances, int depth = 10)
	{
		if (dataContext is null)
		{
			return new XText("!null!");
		}

		if (dataContext is string str)
		{
			return new XText(str);
		}
		if (dataContext is Uri uri)
		{
			return new XText(uri.OriginalString);
		}

		// If primitive or string → leaf
		var type = dataContext.GetType();
		if (type.IsPrimitive ||
			type == typeof(DateTime) ||
			type == typeof(DateTimeOffset) ||
			type == typeof(DateOnly) ||
			type == typeof(TimeOnly) ||
			type == typeof(TimeSpan) ||
			type == typeof(decimal) ||
			type.IsEnum)
		{
			return new XText(dataContext.ToString() ?? "");
		}

		// The depth check comes after the leaf checks, so scalar values are still written at depth
		// zero. Only objects that would need expanding are cut off.
		if (depth <= 0)
		{
			return new XElement("truncated",
				new XAttribute("type", type.FullName ?? "UnknownType"));
		}

		// Detect reference cycle
		if (instances.Contains(dataContext))
		{
			return new XElement("ref",
				new XAttribute("type", type.FullName ?? "UnknownType"));
		}

		instances.Add(dataContext);

		var obj = new XElement("Object",
			new XAttribute("type", type.FullName ?? type.Name));

		var properties = type.GetProperties(
			BindingFlags.Public | BindingFlags.Instance);

		foreach (var prop in properties)
		{
			// Type, UIElement and DependencyObject properties are skipped to keep the walk out of
			// the visual and type graphs. Indexers are skipped because they cannot be read without
			// arguments.
			if (prop.PropertyType == typeof(Type) ||
				// The following classes can create an infinite loop
				prop.PropertyType.IsSubclassOf(typeof(UIElement)) ||
				typeof(DependencyObject).IsAssignableFrom(prop.PropertyType) ||
				prop.GetIndexParameters().Length > 0) // the prop is an indexer, cannot get it
			{
				continue;
			}

			object? value;
			try
			{
				// A property whose getter throws is omitted from the output instead of failing the
				// export.
				value = prop.GetValue(dataContext);
			}
			catch
			{
				continue;
			}

			// This test looks at the declared type. A nullable property such as int? falls through
			// to the nested path below, where the boxed value comes back as text and gets the
			// display type "Int32?".
			if (prop.PropertyType.IsPrimitive ||
				prop.PropertyType == typeof(string) ||
				prop.PropertyType == typeof(DateTime) ||
				prop.PropertyType == typeof(DateTimeOffset) ||
				prop.PropertyType == typeof(DateOnly) ||
				prop.PropertyType == typeof(TimeOnly) ||
				prop.PropertyType == typeof(TimeSpan) ||
				prop.PropertyType == typeof(decimal))
			{
				var leaf = new XElement(prop.Name, value?.ToString() ?? string.Empty);
				obj.Add(leaf);
				// String leaves carry no type attribute; other scalar leaves do.
				if (prop.PropertyType != typeof(string))
				{
					leaf.Add(new XAttribute("type", BuildDisplayType(prop.PropertyType)));
				}
				continue;
			}

			// The IEnumerable check looks at the runtime value, so a collection held in a property
			// typed as object is still treated as a collection.
			if (value is IEnumerable enumerable and not string)
			{
				var collection = new XElement(prop.Name);

				// Only the first item is exported, at one level less depth.
				foreach (var item in enumerable)
				{
					collection.Add(new XElement("Item",
						ExportDataContextTreeXml(item, instances, depth - 1)));

					// Limit size to avoid huge XML → just take the first child
					break;
				}

				// The count enumerates the sequence again in full, separately from the loop above.
				collection.Add(new XAttribute("count", CountEnumerable(enumerable)));

				obj.Add(collection);
				continue;
			}

			var nested = ExportDataContextTreeXml(value, instances, depth - 1);

			// A text result means a scalar, enum, string, Uri or null value. It gets a type
			// attribute, plus an "ns" attribute when the declared type lives outside the System
			// namespaces (for example, an app-defined enum).
			if (nested is XText)
			{
				var propertyNode = new XElement(prop.Name, nested, new XAttribute("type", BuildDisplayType(prop.PropertyType)));
				var propertyNamespace = prop.PropertyType.Namespace;
				if (propertyNamespace is not null && !propertyNamespace.StartsWith("System", StringComparison.Ordinal))
				{
					propertyNode.Add(new XAttribute("ns", propertyNamespace));
				}

				obj.Add(propertyNode);
				continue;
			}

			obj.Add(new XElement(prop.Name, nested));
		}

		return obj;
	}

	private static string BuildDisplayType(Type propertyType)
	{
		if (propertyType.IsGenericType && propertyType.GetGenericTypeDefinition() == typeof(Nullable<>))
		{
			return BuildDisplayType(propertyType.GetGenericArguments()[0]) + "?";
		}

		if (propertyType.IsGenericType)
		{
			var typeArgs = string.Join(", ", propertyType.GetGenericArguments().Select(BuildDisplayType));
			// The generic arity suffix is stripped and the arguments are rendered recursively. For
			// example, Dictionary`2 of string and int becomes "Dictionary<String, Int32>".
			return $"{propertyType.Name.Split('`')[0]}<{typeArgs}>";
		}

		if (propertyType.IsArray)
		{
			// Arrays of arrays recurse as well, so int[][] renders as "Int32[][]".
			return BuildDisplayType(propertyType.GetElementType() ?? typeof(object)) + "[]";
		}

		return propertyType.Name;
	}

	// Counts the items of a non-generic enumerable.
	private static int CountEnumerable(IEnumerable enumerable)
	{
		var count = 0;
		foreach (var _ in enumerable)
		{
			count++;
		}
		return count;
	}
}
