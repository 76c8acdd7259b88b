using System;
using System.Collections.Immutable;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.UI.Xaml;

#nullable disable

namespace Uno.AI.XamlGeneration.Contracts;

/// <summary>
/// Represents a single XAML design session that tracks the generation of XAML code.
/// </summary>
public interface IXamlDesignThread
{
	/// <summary>
	/// Gets the unique identifier of the design session.
	/// </summary>
	Guid Id { get; }

	/// <summary>
	/// Gets or sets the identifier of the parent design thread, if this thread was created from another.
	/// </summary>
	Guid? ParentThreadId { get; set; }

	/// <summary>
	/// Gets a snapshot of the current session state.
	/// </summary>
	IXamlDesignThreadSnapshot Snapshot { get; }

	/// <summary>
	/// Performs the initial design steps including: UX analysis, Prompt optimization and XAML generation
	/// </summary>
	public Task<(string GeneratedXaml, string VisualTreeDescription)> InitializeAndRunAsync(DesignThreadInitializeOptions options, IProgress<DesignProgress> progress, CancellationToken ct);

	/// <summary>
	/// Refines the generated XAML based on the specified improvement prompt and returns the updated XAML and render output.
	/// </summary>
	Task<(string GeneratedXaml, string VisualTreeDescription)> ImproveAsync(DesignThreadImproveOptions options, IProgress<DesignProgress> progress, CancellationToken ct);

	/// <summary>
	/// Creates successor of the current design thread and carry its chat history.
	/// </summary>
	IXamlDesignThread Clone();
}

/// <summary>
/// Represents a snapshot of the state of a XAML design session at a specific point in time, including chat history and latest generated XAML.
/// </summary>
public interface IXamlDesignThreadSnapshot
{
	/// <summary>
	/// Gets the unique identifier of the design session.
	/// </summary>
	Guid ThreadId { get; }
	/// <summary>
	/// Gets the most recent set of chat messages.
	/// </summary>
	ImmutableArray<IChatMessage> ChatHistory { get; }

	/// <summary>
	/// Gets the most recently generated XAML representation of the current view.
	/// </summary>
	string GeneratedXaml { get; }

	/// <summary>
	/// Gets a value indicating whether the design session has been initialized.
	/// </summary>
	bool IsInitialized { get; }
}
