using System;
using System.Collections.Generic;
using Microsoft.Extensions.Logging;

namespace Uno.UI.HotDesign.Messages;

/// <summary>
/// Sent when a context option is toggled in HotDesign.
/// </summary>
internal sealed record ContextOptionChangedMessage(
	double CreditsUsed,
	string ViewTypeName,
	string ViewModelTypeName,
	bool GenerationInProgress,
	Guid? PreviewThreadId,
	string RootElementTypeName,
	Guid? GenerationRequestId = null,
	IReadOnlyList<AgentContext>? GenerationContext = null,
	bool IsContextRequest = false) : HotDesignMessage
{
}
