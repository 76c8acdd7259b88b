namespace Uno.UI.HotDesign.Messages;

/// <summary>
/// Client message to ask the server to open the authentication portal
/// </summary>
internal sealed record LaunchAuthenticationPortalMessage : HotDesignMessage
{
	// Empty message, no payload
	public LaunchAuthenticationPortalMessage()
	{
	}

	/// <inheritdoc />
	public override bool RequiresServerProcessing => true;
}
