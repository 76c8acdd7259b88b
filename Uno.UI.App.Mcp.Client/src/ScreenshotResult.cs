namespace Uno.UI.App.Mcp.Client;

/// <summary>
/// Outcome of a UI screenshot capture. Either <see cref="ImageData"/> contains the encoded image bytes,
/// or <see cref="ExceptionMessage"/> carries the capture failure message.
/// </summary>
internal readonly record struct ScreenshotResult(byte[]? ImageData, string? ExceptionMessage);
