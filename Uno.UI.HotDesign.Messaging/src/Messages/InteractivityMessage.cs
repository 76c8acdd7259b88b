/*
 * Carries one InteractivityTarget as a hot design message; the constructor and Deconstruct let it
 * be built and unpacked positionally.
 */
using System.Text.Json.Serialization;

namespace Uno.UI.HotDesign.Messages;

internal sealed record InteractivityMessage : HotDesignMessage
{
	public InteractivityMessage(InteractivityTarget AllowedInteractivity)
	{
		this.AllowedInteractivity = AllowedInteractivity;
	}

	/// <summary>
	/// The init accessor lets a with-expression copy this record with another target.
	/// </summary>
	public InteractivityTarget AllowedInteractivity { get; init; }

	public void Deconstruct(out InteractivityTarget AllowedInteractivity)
	{
		AllowedInteractivity = this.AllowedInteractivity;
	}
}
