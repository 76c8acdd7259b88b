using System;
using System.Buffers;
using System.Collections.Generic;
using System.Threading;

namespace JalneTec.WelvaLio.Contract
{
    public interface IStreamStager : IDisposable
    {
        /// <summary>
        /// Empties queued frames under the given synchronizer so a send in progress never sees half
        /// a queue.
        /// </summary>
        void ClearSendQueue(IThreadSynchronizer threadSynchronizer);

        // Queue up the last valid data after all staged data configured to happen at EndOfData timing.
        void QueueEndOfData();

        /// <summary>
        /// Waiters created here wake on this stager's events, not on the master clock.
        /// </summary>
        IThreadSynchronizer GetEventWaiter(string name);

        /// <summary>
        /// Resets local time, adding the offset, so timestamps of the next staged data start from
        /// there.
        /// </summary>
        void ResetPlayerClock(Milliseconds localClockOffset = default);
        /// <summary>
        /// Null means no master clock link yet, as when a timeline is scrubbed before it starts.
        /// </summary>
        void SetMasterClockOffset(Milliseconds? masterClockOffset);
        void ScheduleStart(Milliseconds startTimestampMS);
        /// <summary>
        /// Tells the producer to stage more data as the queue runs low.
        /// </summary>
        void SetFillEvent();
        // Stages this frame of DMX data for queuing in the scheduler.
        //  timestampMS:    local clock timestamp this data should be sent at
        //  cosmosId:       the Cosmos/UI ID for which this data should be sent (each cosmos ID must also be mapped to an output).
        //  dmxData:        the data to send
        void StageData(Milliseconds timestampMS, int cosmosId, IMemoryOwner<byte> dmxData, FrameDataOperations operation, DmxDebugData debugData, SyncModes syncMode = SyncModes.Timestamp, byte? priority = null, int loopCount = 0, int? zoneId = null, byte? mergePriority = null, bool[] channelMask = null);

        /// <summary>
        /// Moves everything staged so far into the send queue in one step, so frames of one
        /// timestamp go out together.
        /// </summary>
        void QueueStagedData();
        void SetSourcePeriodMS(Milliseconds? periodMS);

        /// <summary>
        /// Signalled when the queue needs refilling; producers wait on this handle.
        /// </summary>
        WaitHandle FillBuffer { get; }
        WaitHandle EndOfData { get; }
        bool Paused { get; set; }
        /// <summary>
        /// Kept apart from Paused so a player pause and a scheduler pause can be told apart.
        /// </summary>
        bool PlayerPaused { get; set; }
        bool StartPending { get; set; }
        bool AnyFaders { get; }
        int SendQueueLength { get; }
        bool Disabled { get; set; }
        IObservable<(Milliseconds position, TriggerDataOperations operation, object extra)> DataOperator { get; }
        Milliseconds? PositionMS { get; }
        /// <summary>
        /// Position with loops not unrolled, so it keeps counting past the loop length.
        /// </summary>
        Milliseconds? NonLoopPositionMS { get; }
        int LoopCount { get; }
        Milliseconds? MaxDurationMS { get; set;}
        int SeekId { get; }

        /// <summary>
        /// True when the stager has nothing due at or after the given clock.
        /// </summary>
        bool IsStale(Milliseconds clock);
        /// <summary>
        /// The key names the fader, and CancelFader uses it to stop that fade.
        /// </summary>
        IFader AddFader(string key, Milliseconds? startTimestampMS, Milliseconds duration, Action<double> action, double startValue, double endValue, Action preAction = null, Action postAction = null);
        IFader AddFader(string key, Milliseconds? startTimestampMS, Milliseconds duration, IList<FaderData> data, Action preAction = null, Action postAction = null);
        /// <summary>
        /// A linked fader has no timing of its own; it follows the parent fader's progress.
        /// </summary>
        ILinkedFader AddLinkedFader(IFader parentFader, string key, Action<double> action, double startValue, double endValue, Action preAction = null, Action postAction = null);
        void CancelFaders();
        void CancelFader(string key);
        void TriggerDataOperator(Milliseconds position, TriggerDataOperations operation, object extra = null);
        /// <summary>
        /// Queues a Mark operation at the position for the given loop pass.
        /// </summary>
        void AddMarkTrigger(Milliseconds position, int loopCount);
    }
}
