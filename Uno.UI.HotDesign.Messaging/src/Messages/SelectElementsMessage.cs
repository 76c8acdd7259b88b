using System.Text.Json.Serialization;

namespace Uno.UI.HotDesign.Messages
{
	internal sealed record SelectElementsMessage(bool ReplaceCurrentSelection = true, params ElementIdentifierWithPath[] ElementsToSelect) : HotDesignMessage
	{
		// this is used to allow us clearing the selection with empty selection message in which case we don't need to cache it 
		[JsonIgnore] private bool _alwaysProcess;

		/// <remarks>Use <see cref="ClearSelectionMessage"/> instead</remarks>
		public SelectElementsMessage() : this(true /* any value */, []) { }

		/// <summary>
		/// Only this shared instance sets _alwaysProcess; every other instance, including
		/// deserialized ones, reports AlwaysProcess as false.
		/// </summary>
		public static SelectElementsMessage ClearSelectionMessage { get; } = new SelectElementsMessage() { _alwaysProcess = true };

		/// <inheritdoc />
		public override bool AlwaysProcess => _alwaysProcess;
	}
}
