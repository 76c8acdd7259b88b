/*
 * Contract for one sound player. It inherits ISyncItem's dimmer, fade, pause and data-operation
 * calls as well as IDisposable, and adds volume, pan, speaker routing, playback, seeking and
 * status observables.
 */
using System;

namespace JalneTec.WelvaLio.Contract
{
    public interface ISoundPlayer : ISyncItem, IDisposable
    {
        double Volume { get; set; }

        int PlayerId { get; }
        string Code { get; }
        string Name { get; }
        int? InternalSoundId { get; }
        Milliseconds? DurationMS { get; }
        bool IsActive { get; }
        IObservable<bool> DonePlayingObservable { get; }
        Haukcode.Reactive.Linq.IObservableWithValue<PlayerStatuses> PlaybackActive { get; }

        /// <summary>
        /// loop defaults to 1; the fade durations and start position are optional and null when
        /// omitted.
        /// </summary>
        void Play(int loop = 1, Milliseconds? fadeInDuration = null, Milliseconds? fadeOutDuration = null, Milliseconds? startPos = null);
        void StopPlayback();
        Speakers Speakers { get; }
        Milliseconds? PositionMS { get; }
        int SeekId { get; }
        double Pan { get; set; }
        int? PlaybackLayer { get; set; }
        void StopAtCompletion();
        void JumpToPosition(Milliseconds positionMS);
    }
}
