using System.Text.Json.Serialization;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Messages
{
	/// <summary>
	/// Represents an element identifier that can be added in the properties window
	/// </summary>
	/// <param name="Id">The element identifier</param>
	/// <param name="AssignedName">The name that was assigned to the element</param>
	internal record ElementIdentifierWithAssignedName(ElementIdentifierWithPath Id, string AssignedName, DropTargetType DropTargetType)
	{
		/// <summary>
		/// Drops the path and the assigned name, giving the root element identifier.
		/// </summary>
		public static implicit operator ElementIdentifier(ElementIdentifierWithAssignedName d) => d.Id.Id;
	}
}
