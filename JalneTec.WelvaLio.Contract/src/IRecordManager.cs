/*
 * Contract for the recorder, whose state is published through the observable CurrentState
 * alongside calls such as Enter, Preview, RecordFromPreview, Stop, FinishRecord and Reset.
 * Read-only properties report the recorded file, duration, sample and sequence-error counts,
 * universe count, clock and disk space. InputProgress and RecorderFinished are observable streams.
 */
using Haukcode.Reactive.Linq;
using System;
using System.Collections.Generic;

namespace JalneTec.WelvaLio.Contract
{
    public interface IRecordManager
    {
        #region State
        IObservableWithValue<RecordStates> CurrentState { get; }
        #endregion

        /// <summary>
        /// Returns an IDisposable, so an entered session can be scoped with a using block; the
        /// caller also supplies a releaseAction.
        /// </summary>
        IDisposable Enter(bool isLocal, FileOutputOptions fileOutputOption, Guid acnSourceId, string acnSourceName, Action releaseAction);
        void Preview(IDictionary<int, int> universeToCosmosMapping);
        void Stop();
        void RecordFromPreview();

        void Reset();
        void FinishRecord();

        /// <summary>
        /// CaptureSnapshot returns universe info and GetSnapshotData returns raw bytes, both keyed
        /// by int.
        /// </summary>
        IDictionary<int, IOutputProcessor.UniverseInfo> CaptureSnapshot();
        IDictionary<int, byte[]> GetSnapshotData();

        string RecordedFilename { get; }
        Milliseconds? RecordedDurationMS { get; }
        long SamplesReceived { get; }
        int SequenceErrors { get; }
        int UniverseCount { get; }
        IReadOnlyDictionary<int, InputUniverseData> ActiveUniverseData { get; }

        Milliseconds? RecorderClock { get; }

        long? RecordedBytes { get; }

        long? RecorderFreeSpaceBytes { get; }

        IObservable<(Milliseconds? timestampMS, long samplesReceived, int sequenceErrors)> InputProgress { get; }

        IObservable<bool> RecorderFinished { get; }
        bool IsPlayerBusy { get; }
        bool IsRecorderAvailable { get; }
        bool IsRecorderActive { get; }
        StreamPortTypes? RecordPortType { get; set; }
        bool LivePreview { get; set; }
        int? MonitorInputTriggerId { get; set; }
    }
}
