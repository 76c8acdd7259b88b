using System;
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;

namespace Uno.UI.App.Mcp.Client;

/// <summary>
/// Queues incoming items until a "ready" gate clears, then drains them in FIFO order. Items that
/// wait longer than the item timeout are dropped so a never-ready runner doesn't accumulate
/// forever. Cancellable via <see cref="CancelCurrentDrain"/>, which drops the items still queued.
/// </summary>
internal sealed class PendingFrameDrainer<T>
{
    private readonly Func<bool> _isReady;
    private readonly Action<T> _dispatch;
    private readonly TimeSpan _pollInterval;
    private readonly TimeSpan _itemTimeout;
    private readonly TimeProvider _timeProvider;
    private readonly ILogger? _logger;

    private readonly ConcurrentQueue<Pending> _queue = new();
    /// <summary>
    /// Drain flag: 1 while a DrainAsync loop owns the queue, 0 otherwise; changed only through
    /// Interlocked.
    /// </summary>
    private int _isDraining;

    // Bounded on entry: drop new frames once the queue reaches MaxQueueLength, so the host
    // doesn't buffer arbitrarily many frames in memory while waiting for readiness.
    private int _count;
    internal const int MaxQueueLength = 256;

    // Swapped at the start of each drain and cancelled by CancelCurrentDrain.
    private CancellationTokenSource _cts = new();

    /// <summary>
    /// Defaults: poll every 100 ms and drop items older than 30 s; the TimeProvider lets tests
    /// drive time.
    /// </summary>
    internal PendingFrameDrainer(
        Func<bool> isReady,
        Action<T> dispatch,
        TimeSpan? pollInterval = null,
        TimeSpan? itemTimeout = null,
        TimeProvider? timeProvider = null,
        ILogger? logger = null)
    {
        _isReady = isReady ?? throw new ArgumentNullException(nameof(isReady));
        _dispatch = dispatch ?? throw new ArgumentNullException(nameof(dispatch));
        _pollInterval = pollInterval ?? TimeSpan.FromMilliseconds(100);
        _itemTimeout = itemTimeout ?? TimeSpan.FromSeconds(30);
        _timeProvider = timeProvider ?? TimeProvider.System;
        _logger = logger;
    }

    internal void Enqueue(T item)
    {
        // Reserve a slot before enqueuing so concurrent callers can't push the count past the
        // limit; the 257th caller backs out its increment.
        if (Interlocked.Increment(ref _count) > MaxQueueLength)
        {
            Interlocked.Decrement(ref _count);
            _logger?.LogWarning(
                "Pending frame queue full ({Max}); dropping incoming MCP frame",
                MaxQueueLength);
            return;
        }

        // The timestamp is taken at enqueue, so the timeout counts total wait, not time since the
        // drain started.
        _queue.Enqueue(new Pending(_timeProvider.GetTimestamp(), item));
        EnsureDraining();
    }

    private void EnsureDraining()
    {
        // Atomically claim the drain flag; if we lose the race another thread is already draining.
        if (Interlocked.CompareExchange(ref _isDraining, 1, 0) == 0)
        {
            // Fire-and-forget; DrainAsync catches cancellation and dispatch errors itself and
            // resets the flag in finally.
            _ = DrainAsync();
        }
    }

    /// <summary>
    /// Cancel the currently-running drain loop, if any. Items still queued are dropped.
    /// </summary>
    internal void CancelCurrentDrain()
    {
        var cts = Volatile.Read(ref _cts);
        try
        {
            // Cancels only the drain that installed this CTS; a drain started afterwards installs
            // a fresh one.
            cts.Cancel();
        }
        catch (ObjectDisposedException)
        {
            // Drain loop already disposed its CTS — nothing to do.
        }
    }

    private async Task DrainAsync()
    {
        var cts = new CancellationTokenSource();
        // Published before any await so CancelCurrentDrain sees this drain's source.
        Volatile.Write(ref _cts, cts);
        var token = cts.Token;

        try
        {
            while (true)
            {
                if (_isReady())
                {
                    while (_queue.TryDequeue(out var item))
                    {
                        // Decrement per dequeue keeps _count equal to the queue length for the
                        // Enqueue bound.
                        Interlocked.Decrement(ref _count);
                        try
                        {
                            // Dispatch errors are logged and swallowed so one bad item doesn't
                            // stop the rest from draining.
                            _dispatch(item.Item);
                        }
                        catch (Exception ex)
                        {
                            _logger?.LogError(ex, "Error dispatching queued MCP frame");
                        }
                    }
                    return;
                }

                // Only the head is checked: items are timestamped in FIFO order, so once the
                // oldest is fresh, all newer ones are too.
                while (_queue.TryPeek(out var oldest) &&
                       _timeProvider.GetElapsedTime(oldest.Timestamp) >= _itemTimeout &&
                       _queue.TryDequeue(out var dropped))
                {
                    Interlocked.Decrement(ref _count);
                    _logger?.LogWarning(
                        "Window not ready; dropping MCP frame queued longer than {Timeout}",
                        _itemTimeout);
                }

                if (_queue.IsEmpty)
                {
                    break;
                }

                // Cancellation during this wait is the only path into the
                // OperationCanceledException handler.
                await Task.Delay(_pollInterval, _timeProvider, token).ConfigureAwait(false);
            }
        }
        catch (OperationCanceledException)
        {
            // Cancelled — drop whatever's left so counts stay in sync.
            var dropped = 0;
            while (_queue.TryDequeue(out _))
            {
                Interlocked.Decrement(ref _count);
                dropped++;
            }
            if (dropped > 0)
            {
                _logger?.LogWarning("Drain cancelled; dropped {Count} pending MCP frame(s)", dropped);
            }
        }
        finally
        {
            // Clear the flag and re-arm if anything was enqueued while we held it.
            Interlocked.Exchange(ref _isDraining, 0);

            // An item enqueued after the loop's last check but before the flag cleared would
            // otherwise sit until the next Enqueue.
            if (!_queue.IsEmpty)
            {
                EnsureDraining();
            }

            // Disposed last; a concurrent CancelCurrentDrain on this source hits
            // ObjectDisposedException, which it ignores.
            cts.Dispose();
        }
    }

    /// <summary>One queued item, timestamped on enqueue for timeout enforcement.</summary>
    private readonly record struct Pending(long Timestamp, T Item);
}
