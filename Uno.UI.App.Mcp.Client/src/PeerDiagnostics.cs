using System;
using System.Collections.Generic;

namespace Uno.UI.App.Mcp.Client;

/// <summary>
/// Formats diagnostic messages for AutomationPeer-driven dispatch failures. Keeping these here
/// (rather than duplicating the strings at each call site) keeps wording consistent across actions
/// and gives the MCP agent a uniform set of actionable errors.
/// </summary>
internal static class PeerDiagnostics
{
    /// <summary>
    /// Hint appended to peer-driven action failures, surfacing the <c>uno_app_pointer_click</c>
    /// workaround for elements that don't expose automation patterns.
    /// </summary>
    private const string PointerClickHint = "Consider using uno_app_pointer_click as a workaround.";

    /// <summary>
    /// Legend resolving the single-letter tokens produced by <see cref="EncodePatterns"/>.
    /// </summary>
    public const string AutomationActionLegend =
        "i=invoke, t=toggle, x=expandCollapse, s=selectionItem, v=value(setValue), r=rangeValue(setRangeValue), c=scroll";

    /// <summary>
    /// Null or blank maps to Invoke, matching the "default (Invoke) action" wording used in
    /// UnsupportedAction.
    /// </summary>
    public static PeerActionVerb ParseVerb(string? action) => string.IsNullOrWhiteSpace(action)
        ? PeerActionVerb.Invoke
        : action.Trim().ToLowerInvariant() switch
        {
            "invoke" or "default" => PeerActionVerb.Invoke,
            "toggle" => PeerActionVerb.Toggle,
            "expand" => PeerActionVerb.Expand,
            "collapse" => PeerActionVerb.Collapse,
            "select" => PeerActionVerb.Select,
            "addtoselection" => PeerActionVerb.AddToSelection,
            "removefromselection" => PeerActionVerb.RemoveFromSelection,
            "setvalue" => PeerActionVerb.SetValue,
            "setrangevalue" => PeerActionVerb.SetRangeValue,
            "scroll" => PeerActionVerb.Scroll,
            "help" => PeerActionVerb.ShowHelp,
            _ => PeerActionVerb.Unknown,
        };

    /// <summary>The peer factory returned <see langword="null"/> for the element.</summary>
    public static string NoAutomationPeer(string elementType)
        => $"Element of type '{elementType}' does not have an automation peer. {PointerClickHint}";

    /// <summary>
    /// The element has a peer, but the requested action isn't one the peer exposes.
    /// </summary>
    public static string UnsupportedAction(
        string elementType,
        string peerType,
        string requestedAction,
        IReadOnlyList<string> supportedPatterns)
    {
        // An empty list renders as "none detected" so the bracketed list never reads as a blank
        // "[]".
        var patterns = supportedPatterns.Count > 0
            ? string.Join(", ", supportedPatterns)
            : "none detected";
        // A blank request names the default action, since ParseVerb treats blank as Invoke.
        var requested = string.IsNullOrWhiteSpace(requestedAction) ? "the default (Invoke) action" : $"the '{requestedAction}' action";
        return $"Element of type '{elementType}' has an automation peer ({peerType})" +
               $" but it does not support {requested}. Supported patterns: [{patterns}]. {PointerClickHint}";
    }

    /// <summary>
    /// The action name was not one of the supported verbs.
    /// </summary>
    public static string UnknownAction(string requestedAction, string elementType, IReadOnlyList<string> supportedPatterns)
    {
        // Same empty-list wording as UnsupportedAction, keeping both messages consistent.
        var patterns = supportedPatterns.Count > 0
            ? string.Join(", ", supportedPatterns)
            : "none detected";
        return $"Unknown action '{requestedAction}' on element of type '{elementType}'." +
               $" Supported patterns: [{patterns}]. {PointerClickHint}";
    }

    /// <summary>
    /// The action is recognized but has no implementation in this build of the client.
    /// </summary>
    public static string NotImplementedAction(string requestedAction, string elementType)
        => $"Action '{requestedAction}' is recognized but not yet implemented for element of type '{elementType}'. {PointerClickHint}";

    /// <summary>
    /// A required parameter (e.g. <c>value</c> for <c>setValue</c>) was missing or malformed.
    /// </summary>
    public static string MissingParameter(string requestedAction, string parameterName)
        => $"Action '{requestedAction}' requires a '{parameterName}' parameter.";

    /// <summary>The peer pattern's call threw — surfaced verbatim so the agent can adjust state.</summary>
    public static string InvocationFailed(string requestedAction, string elementType, string exceptionMessage)
        => $"Invoking '{requestedAction}' on element of type '{elementType}' failed: {exceptionMessage}";

    /// <summary>
    /// Compact encoding of supported action patterns for the AutomationPeer action list. Single-letter
    /// tokens keep the format scannable; <see cref="AutomationActionLegend"/> resolves them for the agent.
    /// </summary>
    public static string EncodePatterns(IReadOnlyList<string> patterns)
    {
        // No patterns yields an empty string rather than a placeholder, so callers can test for
        // emptiness.
        if (patterns.Count == 0)
        {
            return string.Empty;
        }

        // Capacity is one character per pattern, the most the loop can append.
        var sb = new System.Text.StringBuilder(patterns.Count);
        foreach (var pattern in patterns)
        {
            // Pattern names are matched case-sensitively; unknown names map to '\0' and are
            // skipped, so output order follows input order, e.g. ["Toggle", "Foo", "Invoke"] gives
            // "ti".
            var token = pattern switch
            {
                "Invoke" => 'i',
                "Toggle" => 't',
                "ExpandCollapse" => 'x',
                "SelectionItem" => 's',
                "Value" => 'v',
                "RangeValue" => 'r',
                "Scroll" => 'c',
                _ => '\0',
            };

            if (token != '\0')
            {
                sb.Append(token);
            }
        }
        return sb.ToString();
    }
}
