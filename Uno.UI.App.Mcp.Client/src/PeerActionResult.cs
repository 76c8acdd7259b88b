using System;

namespace Uno.UI.App.Mcp.Client;

/// <summary>
/// Outcome of attempting to drive an <see cref="Microsoft.UI.Xaml.Automation.Peers.AutomationPeer"/>
/// pattern on a live <see cref="Microsoft.UI.Xaml.UIElement"/>. A failure always carries a message
/// that can be surfaced to the MCP agent.
/// </summary>
internal readonly record struct PeerActionResult(bool IsSuccess, string? ErrorMessage)
{
    /// <summary>
    /// Shared instance; a success never carries a message, so callers can test ErrorMessage for
    /// null.
    /// </summary>
    public static PeerActionResult Success { get; } = new(true, null);

    /// <summary>
    /// Rejects null, empty or whitespace messages so every failure has text to surface to the
    /// agent.
    /// </summary>
    public static PeerActionResult Failure(string errorMessage)
        => string.IsNullOrWhiteSpace(errorMessage)
            ? throw new ArgumentException("A failure requires a non-empty message.", nameof(errorMessage))
            : new(false, errorMessage);
}
