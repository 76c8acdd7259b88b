/*
 * Immutable positional record, sent as a HotDesignMessage, pairing an element and two property
 * names with an index and its maximum.
 */
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Messages;

internal sealed record DataContextIndexResponseMessage(
	ElementIdentifier ElementIdentifier,
	PropertyName TemplatePropertyName,
	PropertyName DataPropertyName,
	int DataIndex,
	int MaxDataIndex): HotDesignMessage;
