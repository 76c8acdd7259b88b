/*
 * Keeps only the newest operation running: each BeginLatest swaps in a fresh linked token source
 * under the lock, then cancels and disposes the replaced one outside it.
 */
using System;
using System.Threading;

namespace Uno.UI.HotDesign.Client.Logic;

internal sealed class LatestOperationScope : IDisposable
{
	private readonly object _gate = new();
	private CancellationTokenSource? _currentCts;
	private bool _disposed;

	/// <summary>
	/// Cancels the previous in-flight operation and returns a new linked token for the caller.
	/// </summary>
	public CancellationToken BeginLatest(CancellationToken externalToken = default)
	{
		CancellationTokenSource? previous;
		CancellationTokenSource next;
		CancellationToken token;
		lock (_gate)
		{
			ObjectDisposedException.ThrowIf(_disposed, this);

			previous = _currentCts;
			// Linking means cancelling externalToken also cancels the returned token.
			next = CancellationTokenSource.CreateLinkedTokenSource(externalToken);
			_currentCts = next;
			token = next.Token;
		}

		previous?.Cancel();
		previous?.Dispose();

		return token;
	}

	public void Dispose()
	{
		CancellationTokenSource? current;
		lock (_gate)
		{
			current = _currentCts;
			_currentCts = null;
			// Later BeginLatest calls throw ObjectDisposedException; a second Dispose finds null
			// and does nothing.
			_disposed = true;
		}

		current?.Cancel();
		current?.Dispose();
	}
}
