/*
 * Manages design threads keyed by Guid: creating and running one, improving from an existing
 * thread, lookup, listing and removal. Run and improve calls take a progress sink and cancellation
 * token, and return the resulting thread's id with its generated XAML and visual tree description.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Uno.AI.XamlGeneration.Contracts;

namespace Uno.AI.XamlGeneration.Contracts;

/// <summary>
/// Coordinates the lifecycle of design threads, including their creation, execution, and management.
/// </summary>
public interface IXamlDesignCoordinator
{
	Task<(Guid ThreadId, string GeneratedXaml, string VisualTreeDescription)> CreateThreadAndRunAsync(DesignThreadInitializeOptions options, IProgress<DesignProgress> progress, CancellationToken ct);

	/// <summary>
	/// The base thread is given by id here, while the next overload takes the thread instance.
	/// </summary>
	Task<(Guid ThreadId, string GeneratedXaml, string VisualTreeDescription)> CloneThreadAndImproveAsync(Guid baseThreadId, DesignThreadImproveOptions options, IProgress<DesignProgress> progress, CancellationToken ct);

	Task<(Guid ThreadId, string GeneratedXaml, string VisualTreeDescription)> CloneThreadAndImproveAsync(IXamlDesignThread baseDesignThread, DesignThreadImproveOptions options, IProgress<DesignProgress> progress, CancellationToken ct);

	bool TryGetThread(Guid id, out IXamlDesignThread thread);

	IEnumerable<Guid> ListThreadIds();
	bool RemoveThread(Guid id);
}
