using System.Text.Json.Serialization;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Messages
{
	/// <summary>
	/// Requests the properties of the currently selected element
	/// </summary>
	internal record SelectedElementPropertiesRequestMessage() : ITextOnlyCommand;
}
