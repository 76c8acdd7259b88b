namespace Uno.UI.HotDesign.Messages;

/// <summary>
/// Message sent by the client to request the server to confirms a new chat request,
/// with the impact on current work that this request represents.
/// </summary>
internal sealed record ConfirmNewChatRequestMessage : HotDesignMessage;
