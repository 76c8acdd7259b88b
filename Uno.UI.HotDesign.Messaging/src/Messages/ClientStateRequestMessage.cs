/*
 * Defines an immutable HotDesignMessage subtype that carries a single Tools value.
 */
#nullable enable

namespace Uno.UI.HotDesign.Messages
{
	/// <summary>
	/// Being a record, two instances are equal when their Tool values match.
	/// </summary>
	internal sealed record ClientStateRequestMessage(Tools Tool) : HotDesignMessage;
}
