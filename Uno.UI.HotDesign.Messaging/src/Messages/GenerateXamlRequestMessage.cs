using System.Collections.Generic;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Messages;

/// <summary>
/// Request to generate XAML, with optional agent contexts.
/// </summary>
internal sealed record GenerateXamlRequestMessage(
	XamlGenerationOptions Options,
	IReadOnlyList<AgentContext>? AgentContextOptions = null) : HotDesignMessage;
