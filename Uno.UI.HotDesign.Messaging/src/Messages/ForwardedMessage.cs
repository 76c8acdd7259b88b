/*
 * Wraps a hot-design message as its type name plus serialized content, so it can be forwarded.
 */
namespace Uno.UI.HotDesign.Messages;

#pragma warning disable CS1591
internal sealed record ForwardedMessage(string FrameName, string FrameContent) : HotDesignMessage
{
	/// <summary>
	/// Uses the runtime type, not T, so interface-typed messages keep their concrete name and
	/// fields.
	/// </summary>
	public static ForwardedMessage Create<T>(T message)
		where T : IHotDesignMessage
		=> new ForwardedMessage(
			message.GetType().Name,
			Serializer.Serialize(message, message.GetType()));
}
#pragma warning restore CS1591
