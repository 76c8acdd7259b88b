/*
 * Carries three visibility flags for the toolbox, elements and properties tool windows as a
 * HotDesignMessage, set by the constructor and read back in the same order by Deconstruct.
 */
using System.Text.Json.Serialization;

namespace Uno.UI.HotDesign.Messages;

internal sealed record ToolWindowRequestMessage : HotDesignMessage
{
	public ToolWindowRequestMessage(
		bool ToolboxVisible,
		bool ElementsVisible,
		bool PropertiesVisible)
	{
		// The parameters share the property names, so this. is needed to assign the properties.
		this.ToolboxVisible = ToolboxVisible;
		this.ElementsVisible = ElementsVisible;
		this.PropertiesVisible = PropertiesVisible;
	}

	public bool ToolboxVisible { get; init; }
	
	public bool ElementsVisible { get; init; }
	
	public bool PropertiesVisible { get; init; }

	/// <summary>
	/// Allows positional unpacking such as var (t, e, p) = message, in constructor order.
	/// </summary>
	public void Deconstruct(out bool ToolboxVisible, out bool ElementsVisible, out bool PropertiesVisible)
	{
		ToolboxVisible = this.ToolboxVisible;
		ElementsVisible = this.ElementsVisible;
		PropertiesVisible = this.PropertiesVisible;
	}
}
