#nullable enable

using System;
using System.Collections.Generic;
using System.Linq;

namespace Uno.UI.HotDesign.Messages;

/// <summary>
/// Message base that allows revert messages.
/// </summary>
internal abstract record BaseRevertibleMessage : HotDesignMessage, IRevertibleMessage
{
	/// <inheritdoc />
	public abstract IReadOnlyCollection<string> GetFileNames();

	/// <inheritdoc />
	public abstract string? GetHistoryDescription();

	/// <inheritdoc />
	public bool CanBeGlobbed(IRevertibleMessage previousMessage)
	{
		if (GetType() != previousMessage.GetType())
		{
			return false;
		}

		var previousFiles = previousMessage.GetFileNames();
		var files = this.GetFileNames();

		// Equal counts mean both hold the same distinct names, compared case-sensitively; {a,b}
		// against {a} gives 1 versus 2 and refuses. Two empty sets pass.
		if (previousFiles.Intersect(files, StringComparer.Ordinal).Count() != previousFiles.Union(files, StringComparer.Ordinal).Count())
		{
			return false;
		}

		// Defaults to false, so only subclasses that override this can merge.
		return CanBeGlobbedInternal(previousMessage);
	}

	/// <summary>
	/// Checks if a message can be globbed with a previous one.
	/// </summary>
	/// <param name="previousMessage">The previous message.</param>
	/// <returns>True if the message can be globbed, otherwise false.</returns>
	protected virtual bool CanBeGlobbedInternal(IRevertibleMessage previousMessage) => false;
}
