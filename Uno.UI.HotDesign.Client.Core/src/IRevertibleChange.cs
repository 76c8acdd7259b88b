using System;
using System.ComponentModel;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign;

/// <summary>
/// Adds a revert identifier and a reverse message to IRevertibleChangeTracking. The reverse message
/// is process-local, so a change cannot be reverted from another process.
/// </summary>
internal interface IRevertibleChange : IRevertibleChangeTracking, IAsyncDisposable
{
	/// <summary>
	/// The unique identifier of the change.
	/// </summary>
	string RevertIdentifier { get; }

	/// <summary>
	/// The message to revert the change.
	/// This is process-specific and cannot be serialized.
	/// </summary>
	IRevertibleMessage ReverseMessage { get; set; }
}
