/*
 * Reply carrying screenshot image bytes and an optional exception message, with the sequence id
 * passed to the base.
 */
using System.Collections.Immutable;
using Uno.UI.RemoteControl;

namespace Uno.UI.App.Mcp.Messages;

internal sealed class RequestScreenshotResponse : MCPResponseMessage, IMessage
{
	public const string Name = nameof(RequestScreenshotResponse);

	public RequestScreenshotResponse(int sequenceId, byte[] imageData, string? exceptionMessage) : base(sequenceId)
	{
		// Copies the bytes into an immutable array, so later changes to the caller's array do not
		// show here.
		ImageData = imageData.ToImmutableArray();
		ExceptionMessage = exceptionMessage;
	}

	string IMessage.Name => Name;

	public ImmutableArray<byte> ImageData { get; }

	public string? ExceptionMessage { get; init; }
}
