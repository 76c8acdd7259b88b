/*
 * Defines a message that carries on/off visibility flags for the toolbox, elements and properties
 * windows, with a source-generated System.Text.Json context for serializing it.
 */
using System.Text.Json.Serialization;
using Uno.UI.HotDesign.Runtime;

namespace Uno.UI.HotDesign.Messages;

[JsonSerializable(typeof(ToolWindowRequestMessage))]
internal sealed partial class ToolWindowRequestMessageContext : JsonSerializerContext { }

public class ToolWindowRequestMessage : HotDesignMessage
{
	/// <summary>
	/// System.Text.Json binds constructor parameters to properties by name, so these parameter
	/// names must keep matching the properties.
	/// </summary>
	public ToolWindowRequestMessage(bool ToolboxVisible, bool ElementsVisible, bool PropertiesVisible)
	{
		this.ToolboxVisible = ToolboxVisible;
		this.ElementsVisible = ElementsVisible;
		this.PropertiesVisible = PropertiesVisible;
	}

	public bool ToolboxVisible { get; init; }

	public bool ElementsVisible { get; init; }

	public bool PropertiesVisible { get; init; }
}
