// Engine helpers the engine files name but the part lacked: buffer pool, worker thread context, state counter,
// sync-item forwarding and universe keys (written from their callers).
using System.Buffers;
using System.Collections.Concurrent;
using System.Net;
using JalneTec.WelvaLio.Contract;
using Microsoft.Extensions.Logging;

namespace JalneTec.WelvaLio
{
    /// <summary>A pool of fixed-size blocks (one DMX universe each) that are reused instead of allocated.</summary>
    public sealed class FixedSizeMemoryPool(int blockSize) : MemoryPool<byte>
    {
        /// <summary>
        /// Shared pool of 512-byte blocks, the size of one DMX universe.
        /// </summary>
        public static readonly FixedSizeMemoryPool DmxBuffers = new(512);
        /// <summary>
        /// Returned blocks waiting for reuse. ConcurrentBag lets threads rent and return at the
        /// same time.
        /// </summary>
        private readonly ConcurrentBag<byte[]> free = new();

        public override int MaxBufferSize => blockSize;

        public override IMemoryOwner<byte> Rent(int minBufferSize = -1)
        {
            // Any request up to blockSize, including the default of -1, gets a whole block; larger
            // requests throw.
            if (minBufferSize > blockSize)
                throw new ArgumentOutOfRangeException(nameof(minBufferSize), $"Blocks are {blockSize} bytes");
            // A reused block still holds whatever its last user wrote.
            return new Owner(this, free.TryTake(out var block) ? block : new byte[blockSize]);
        }

        /// <summary>
        /// Only the free list is cleared. Blocks still rented are added back when their owners are
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing) => free.Clear();

        private sealed class Owner(FixedSizeMemoryPool pool, byte[] block) : IMemoryOwner<byte>
        {
            private byte[] block = block;
            /// <summary>
            /// After Dispose, reading Memory throws.
            /// </summary>
            public Memory<byte> Memory => block ?? throw new ObjectDisposedException(nameof(Owner));

            public void Dispose()
            {
                // The exchange hands the block back only once, even if Dispose runs twice or on
                // two threads at once.
                var b = Interlocked.Exchange(ref block, null);
                if (b != null)
                    pool.free.Add(b);
            }
        }
    }

    /// <summary>Runs async work on one dedicated thread, with continuations posted back to it.</summary>
    public sealed class SingleThreadSynchronizationContext : SynchronizationContext, IDisposable
    {
        /// <summary>
        /// Unbounded FIFO of callbacks, drained only by the worker thread.
        /// </summary>
        private readonly BlockingCollection<(SendOrPostCallback callback, object state)> queue = new();
        private readonly Thread thread;

        public SingleThreadSynchronizationContext(string name)
        {
            // A background thread, so it does not keep the process alive.
            thread = new Thread(RunLoop) { Name = name, IsBackground = true, Priority = ThreadPriority.AboveNormal };
            thread.Start();
        }

        public override void Post(SendOrPostCallback d, object state)
        {
            // Posts made after Dispose has completed adding are dropped.
            if (!queue.IsAddingCompleted)
                queue.Add((d, state));
        }

        public override void Send(SendOrPostCallback d, object state)
        {
            // Running inline on the worker thread avoids waiting on a queued item that the same
            // thread would have to run.
            if (Thread.CurrentThread == thread)
            {
                d(state);
                return;
            }
            using var done = new ManualResetEventSlim();
            // finally releases the waiting caller even when d throws.
            Post(_ => { try { d(state); } finally { done.Set(); } }, null);
            done.Wait();
        }

        public Task Run(Func<Task> func)
        {
            // RunContinuationsAsynchronously keeps the caller's continuation from running inline
            // on the worker thread inside the lambda.
            var tcs = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
            // func starts on the worker thread. Because the context is installed there, its awaits
            // resume through Post on the same thread.
            Post(async _ =>
            {
                try { await func(); tcs.TrySetResult(); }
                catch (Exception ex) { tcs.TrySetException(ex); }
            }, null);
            return tcs.Task;
        }

        private void RunLoop()
        {
            // Installing the context on the worker thread makes awaits inside posted callbacks
            // resume here.
            SetSynchronizationContext(this);
            // Blocks while the queue is empty. The loop ends after CompleteAdding once the
            // remaining items have run.
            foreach (var (callback, state) in queue.GetConsumingEnumerable())
                callback(state);
        }

        public void Dispose()
        {
            // Items already queued still run. The join waits up to 5 s and is skipped on the
            // worker thread, which would otherwise wait on itself.
            queue.CompleteAdding();
            if (Thread.CurrentThread != thread)
                thread.Join(5000);
        }
    }

    /// <summary>A counter of state changes that threads can wait on.</summary>
    public class SyncStateMachine(string name, int initialState)
    {
        private readonly object lockObject = new();
        /// <summary>
        /// Each registration's target state and handle. Registrations remove themselves on Dispose.
        /// </summary>
        private readonly List<(int state, ManualResetEvent handle)> waiters = new();
        private int currentState = initialState;

        public string Name => name;
        public int CurrentState => Volatile.Read(ref currentState);

        /// <summary>
        /// The increment and signalling share the lock with registration, so a registration made at
        /// the same moment either sees the new state or gets signalled. Every handle is set, since
        /// any increment changes the state.
        /// </summary>
        public void IncState()
        {
            lock (lockObject)
            {
                Interlocked.Increment(ref currentState);
                foreach (var (_, handle) in waiters)
                    handle.Set();
            }
        }

        /// <summary>The handle is set as soon as the state differs from the given one.</summary>
        public Registration RegisterStateChangeWaitHandle(int state)
        {
            lock (lockObject)
            {
                // Created already set if the state has moved on, for example registering with 4
                // while the state is 5.
                var handle = new ManualResetEvent(CurrentState != state);
                waiters.Add((state, handle));
                return new Registration(this, handle);
            }
        }

        public sealed class Registration(SyncStateMachine parent, ManualResetEvent handle) : IDisposable
        {
            public WaitHandle WaitHandle => handle;

            public void Dispose()
            {
                // The handle is removed under the lock before disposal, so IncState never sets a
                // disposed handle.
                lock (parent.lockObject)
                    parent.waiters.RemoveAll(x => x.handle == handle);
                handle.Dispose();
            }
        }
    }

    /// <summary>Forwards a player's stager operations and status changes to the item that follows it (a sound).</summary>
    public class SyncItemHelper
    {
        /// <summary>
        /// Whether the item has been told to play since the last stop. Stop statuses clear it.
        /// </summary>
        private bool started;
        /// <summary>
        /// Set when a pause was forwarded, so the next data operation resumes the item first.
        /// </summary>
        private bool paused;

        public void TriggerSyncItem(ILogger log, ISyncItem syncItem, Milliseconds position, TriggerDataOperations operation)
        {
            if (syncItem == null)
                return;
            if (paused)
            {
                paused = false;
                syncItem.Resume();
            }
            switch (operation)
            {
                // The first buffered data plays the item at position. If it is already playing, it
                // is moved there with UpdateTransform instead.
                case TriggerDataOperations.FirstDataBuffered:
                    log.LogTrace("Sync item {Operation} at {Position} ms", started ? "jump" : "play", position.InternalValue);
                    syncItem.DataOperation(position, started ? TriggerDataOperations.UpdateTransform : TriggerDataOperations.Play);
                    started = true;
                    break;
                // Loop and seek restarts act like the first buffer, without the trace message.
                case TriggerDataOperations.LoopToFirstDataBuffered:
                case TriggerDataOperations.FirstDataBufferedAfterSeek:
                    syncItem.DataOperation(position, started ? TriggerDataOperations.UpdateTransform : TriggerDataOperations.Play);
                    started = true;
                    break;
            }
        }

        public void TriggerSyncItem(ILogger log, ISyncItem syncItem, PlayerStatuses status)
        {
            if (syncItem == null)
                return;
            switch (status)
            {
                // Recording the pause lets the next data operation resume the item.
                case PlayerStatuses.Paused:
                    paused = true;
                    syncItem.Pause();
                    break;
                // Every stop status clears started, so the next buffered data plays again, and
                // fades the item.
                case PlayerStatuses.Stopped:
                case PlayerStatuses.Stopping:
                case PlayerStatuses.StoppedBeforeComplete:
                    log.LogTrace("Stopping sync item, player {Status}", status);
                    started = false;
                    syncItem.DataOperation(Milliseconds.Zero, TriggerDataOperations.Fade);
                    break;
            }
        }
    }

    /// <summary>A source universe, told apart by the address it was sent to.</summary>
    public readonly record struct UniverseKey(IPAddress Destination, int UniverseId);
}
