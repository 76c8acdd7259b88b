/*
 * Declares a message that carries an ordered list of interactivity mapping entries.
 */
using System.Collections.Generic;

namespace Uno.UI.HotDesign.Messages;

internal sealed record InteractivityMappingOverrideMessage(IReadOnlyList<InteractivityMappingEntry> Overrides) : HotDesignMessage;

/// <summary>
/// Each entry pairs one visual mode with one interactivity target.
/// </summary>
internal sealed record InteractivityMappingEntry(
	VisualMode Mode,
	InteractivityTarget Target);
