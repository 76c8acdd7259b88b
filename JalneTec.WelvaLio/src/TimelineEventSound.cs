/*
 * Tracks one run of a sound event. Two manual-reset events report when preload is done and when
 * the run has finished, and they are set only through the internal methods or Dispose. Playback
 * controls are passed to Player and do nothing while it is null.
 */
using JalneTec.WelvaLio;
using JalneTec.WelvaLio.Contract;
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Serialization;

namespace JalneTec.WelvaLio
{
    /// <summary>
    /// Plays a sound when the timeline reaches the event.
    /// </summary>
    public partial class TimelineEventSound : DimmableTimelineEvent, ITimelineEventHasPreload
    {
        public partial class Instance : ITimelinePreloadInstance, ITimelineEventBackground, IDisposable
        {
            /// <summary>
            /// Exposes the preload event only as a WaitHandle, so callers can wait on it but cannot
            /// set it.
            /// </summary>
            public WaitHandle PreloadWaitHandle { get { return preloadEvent; } }

            public ManualResetEvent Finished { get { return finished; } }

            /// <summary>
            /// Always reports zero, whatever offset SetMasterClockOffset stored.
            /// </summary>
            public Milliseconds MasterClockMS { get { return Milliseconds.Zero; } }

            public Instance()
            {
                // Both events start unsignaled. Because they are manual-reset, they stay signaled
                // once set and release every later waiter.
                preloadEvent = new ManualResetEvent(false);
                finished = new ManualResetEvent(false);
            }

            internal void InternalFinished()
            {
                finished.Set();
            }

            internal void PreloadComplete()
            {
                preloadEvent.Set();
            }

            internal void WaitForPreload()
            {
                // Blocks the calling thread, with no timeout, until PreloadComplete sets the
                // event.
                preloadEvent.WaitOne();
            }

            public void Dispose()
            {
                // Signals finished before disposing the player, so waiters on Finished are
                // released even when Player is null.
                InternalFinished();
                Player?.Dispose();
            }

            public void Stop()
            {
                // The null-conditional makes this a no-op when there is no player.
                Player?.StopPlayback();
            }

            public void SetMasterClockOffset(Milliseconds masterClockOffset)
            {
                MasterClockOffset = masterClockOffset;
            }

            public void Pause()
            {
                Player?.Pause();
            }

            public void Resume()
            {
                Player?.Resume();
            }

            /// <summary>
            /// Sound events sustain through a hold-frame while a player exists,
            /// unless the parent's loop setting is 1.
            /// </summary>
            public bool SustainsThroughHold => Parent != null && Parent.loop != 1 && Player != null;

            public void StopSustained(Milliseconds? fadeOutDuration)
            {
                // Reads Player once into a local, so the null check and the call below use the
                // same reference.
                ISoundPlayer player = Player;
                if (player == null) return;
                // Fades only for a non-null duration above Consts.MinimumFadeDuration. A null
                // duration, or one at or below that minimum, lets the sound stop at completion
                // instead.
                if (fadeOutDuration != null && fadeOutDuration > Consts.MinimumFadeDuration)
                    player.FadeOut(fadeOutDuration.Value);
                else
                    player.StopAtCompletion();
            }
        }
    }
}
