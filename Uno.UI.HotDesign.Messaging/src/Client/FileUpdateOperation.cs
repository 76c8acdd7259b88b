using System.Collections.Generic;
using System.Text.Json.Serialization;
using System.Threading.Tasks;

namespace Uno.UI.HotDesign.Client;

/// <summary>
/// Each instance owns its own TaskCompletion, which the generated record equality compares, so two
/// operations built from the same arguments are never equal.
/// </summary>
internal sealed record FileUpdateOperation(
	IReadOnlyCollection<FileUpdateOperationItem> OperationItems,
	string? RevertIdentifier,
	bool ForceHotReload)
{
	/// <summary>
	/// Gets the task completion source for this operation. It will be completed with success if the file is updated, or with failure if the file is not updated.
	/// </summary>
	public TaskCompletionSource TaskCompletion { get; } = new TaskCompletionSource();

	public static FileUpdateOperation Create(IReadOnlyCollection<FileUpdateOperationItem> operations, string? revertIdentifier = null, bool forceHotReload = false)
		=> new(operations, revertIdentifier, forceHotReload);

	/// <summary>
	/// A single item with an empty path and empty sources, with ForceHotReload set.
	/// </summary>
	public static FileUpdateOperation Empty() => new(new List<FileUpdateOperationItem> { FileUpdateOperationItem.Empty() }, null, ForceHotReload: true);
}
