// Timeline event kinds the host's timeline builder creates but no part defined: recorded and snapshot cue events,
// preset events and custom (action) events (written from the host's BuildTimelineInstance and TimelinePlayer).
using JalneTec.WelvaLio.Contract;

namespace JalneTec.WelvaLio
{
    /// <summary>Runs an action when the timeline reaches the event.</summary>
    public class TimelineEventCustom : BaseTimelineEvent, ITimelineEventTriggerAsync
    {
        /// <summary>
        /// The async action awaited on every trigger; the synchronous constructor wraps its Action
        /// so both forms share this one field.
        /// </summary>
        private readonly Func<Task> action;

        public TimelineEventCustom(string name, Func<Task> action) : base(name) => this.action = action;

        /// <summary>
        /// The wrapper runs the action inline and returns an already completed task, so by the time
        /// TriggerAsync returns, a synchronous action has fully run.
        /// </summary>
        public TimelineEventCustom(string name, Action action) : this(name, () => { action(); return Task.CompletedTask; })
        {
        }

        /// <summary>
        /// Returns the action's own task, so a caller awaiting the trigger waits until the action
        /// finishes.
        /// </summary>
        public Task TriggerAsync(Milliseconds timestampMS) => action();
    }

    /// <summary>Applies a preset when reached, and releases it after the event's duration.</summary>
    public class TimelineEventPreset(string name, Func<Task> apply, Action<Milliseconds?> release) : DimmableTimelineEvent(name), ITimelineEventTriggerAsync
    {
        public override TimelineEventMainTypes MainType => TimelineEventMainTypes.Preset;
        /// <summary>
        /// Null or a non-positive value leaves the preset applied after the trigger; only a
        /// positive value schedules its release.
        /// </summary>
        public Milliseconds? MaxDurationMS { get; set; }

        /// <summary>
        /// Awaits apply first, then starts the release timer without awaiting it, so the trigger
        /// completes as soon as the preset is applied. With MaxDurationMS 5000 and FadeOutDuration
        /// 1000, release(1000) runs about five seconds after apply has finished.
        /// </summary>
        public async Task TriggerAsync(Milliseconds timestampMS)
        {
            await apply();
            if (MaxDurationMS is Milliseconds max && max > Milliseconds.Zero)
                _ = Task.Delay((int)max).ContinueWith(_ => release(FadeOutDuration));
        }
    }

    /// <summary>A loaded cue player for one pass of the timeline; finished when the player stops.</summary>
    public class CueEventInstance : ITimelinePreloadInstance, ITimelineEventBackground, IDisposable
    {
        /// <summary>
        /// Set once Loaded has run, whether or not a player was produced; TriggerAsync blocks on it
        /// through WaitForPreload.
        /// </summary>
        private readonly ManualResetEvent preloaded = new(false);

        /// <summary>
        /// Null when loading gave no player; Pause, Resume, Stop and StopSustained then do nothing.
        /// </summary>
        public ICuePlayer Player { get; internal set; }
        /// <summary>
        /// Assigned by the capture-cue load from RestartPlayback; setting it is what Start uses to
        /// begin that player.
        /// </summary>
        internal ManualResetEvent StartSignal { get; set; }
        internal int Loop { get; set; }
        public Milliseconds? MaxDurationMS { get; set; }
        public WaitHandle PreloadWaitHandle => preloaded;
        public ManualResetEvent Finished { get; } = new(false);
        public Milliseconds? MasterClockOffset { get; private set; }
        /// <summary>
        /// True only for a loaded player whose loop count is not 1; Loop 0 or 3 sustains, Loop 1
        /// does not.
        /// </summary>
        public bool SustainsThroughHold => Loop != 1 && Player != null;

        public void SetMasterClockOffset(Milliseconds masterClockOffset) => MasterClockOffset = masterClockOffset;

        /// <summary>
        /// Runs from Preload's finally, so it runs even when loading threw, with a null player. A
        /// null player marks the instance finished at once. preloaded is set last, so a trigger
        /// released by it already sees Player and the status subscription.
        /// </summary>
        internal void Loaded(ICuePlayer player)
        {
            Player = player;
            if (player == null)
                Finished.Set();
            else
                player.PlaybackActive.Subscribe(s =>
                {
                    // Any of these four stop statuses marks the cue finished; other statuses are
                    // ignored.
                    if (s is PlayerStatuses.Stopped or PlayerStatuses.Stopping or PlayerStatuses.RanToCompletion or PlayerStatuses.StoppedBeforeComplete)
                        Finished.Set();
                });
            preloaded.Set();
        }

        /// <summary>
        /// Blocks the calling thread until Loaded has run.
        /// </summary>
        internal void WaitForPreload() => preloaded.WaitOne();

        public void Pause() => Player?.Pause();
        public void Resume() => Player?.Resume();
        public void Stop() => Player?.StopPlayback();

        /// <summary>
        /// A fade longer than the minimum links a fader on CUE_INTENSITY that drives
        /// ControllerFadeDimmer from its current value toward 0, with StopPlayback as the final
        /// callback. Otherwise only a FilePlayer is told to stop at completion.
        /// </summary>
        public void StopSustained(Milliseconds? fadeOutDuration)
        {
            if (Player == null)
                return;
            if (fadeOutDuration is Milliseconds fade && fade > Consts.MinimumFadeDuration)
                Player.AddLinkedFader(Player.AddFadeInDimmer(null, fade), "CUE_INTENSITY", p => Player.ControllerFadeDimmer = p, Player.ControllerFadeDimmer, 0, null, Player.StopPlayback);
            else
                (Player as FilePlayer)?.StopAtCompletion();
        }

        public void Dispose()
        {
            // Signalled before the player is disposed, so waiters on Finished are released even if
            // disposal throws.
            Finished.Set();
            Player?.Dispose();
        }
    }

    /// <summary>Base of cue events: the player is loaded ahead, and started with the exclusion and fade-in at the event's time.</summary>
    public abstract class CueTimelineEvent(string name) : DimmableTimelineEvent(name), ITimelineEventHasPreload
    {
        public override TimelineEventMainTypes MainType => TimelineEventMainTypes.Cue;
        /// <summary>
        /// Called at trigger time with the player, the fade-in fader, which is null without a fade,
        /// and the fade-in duration.
        /// </summary>
        public Action<ICuePlayer, IFader, Milliseconds?> ApplyExclusion { get; set; }
        /// <summary>
        /// The default of 1 keeps SustainsThroughHold false; capture cues supply their own loop
        /// count.
        /// </summary>
        protected virtual int Loop => 1;

        /// <summary>
        /// Each call yields a fresh instance, so every pass of the timeline gets its own player and
        /// signals.
        /// </summary>
        public ITimelinePreloadInstance CreateInstance() => new CueEventInstance { Loop = Loop };

        protected abstract Task<ICuePlayer> Load(CueEventInstance instance, Milliseconds scrubOffset);

        protected abstract void Start(CueEventInstance instance);

        /// <summary>
        /// Negative scrub offsets are clamped to zero, so -200 loads from the start and 1500 loads
        /// 1.5 s in. The finally hands Loaded whatever player was obtained, null if Load threw. The
        /// preload handle is therefore always set, while the exception still reaches the caller.
        /// </summary>
        public async Task Preload(ITimelinePreloadInstance preloadInstance, Milliseconds triggerMS, ITimelineInstance timelineInstance, Milliseconds scrubOffset)
        {
            var instance = (CueEventInstance)preloadInstance;
            ICuePlayer player = null;
            try
            {
                player = await Load(instance, scrubOffset > Milliseconds.Zero ? scrubOffset : Milliseconds.Zero);
            }
            finally
            {
                instance.Loaded(player);
            }
        }

        /// <summary>
        /// Waits for the preload, then returns without starting anything if no player was loaded.
        /// The dimmer and the fade-in fader are set before ApplyExclusion and Start, so both calls
        /// see them. A fade at or below the minimum gets no fader.
        /// </summary>
        public Task TriggerAsync(ITimelinePreloadInstance preloadInstance, Milliseconds timestampMS, Milliseconds scrubOffset)
        {
            var instance = (CueEventInstance)preloadInstance;
            instance.WaitForPreload();
            var player = instance.Player;
            if (player == null)
                return Task.CompletedTask;
            player.ControllerDimmer2 = EventDimmer.Value;
            IFader faderIn = FadeInDuration is Milliseconds fade && fade > Consts.MinimumFadeDuration ? player.AddFadeInDimmer(null, fade) : null;
            ApplyExclusion?.Invoke(player, faderIn, FadeInDuration);
            Start(instance);
            return Task.CompletedTask;
        }
    }

    public class TimelineEventCaptureCue(string name, Func<Task<FilePlayer>> loadPlayer, int loop = 1, bool bounce = false) : CueTimelineEvent(name)
    {
        protected override int Loop => loop;

        /// <summary>
        /// A null player from the loader becomes a finished instance. Otherwise any instance max
        /// duration caps playback and the fade-out is configured. RestartPlayback is armed with a
        /// positive scrub offset as its start position, and the signal it returns is kept for
        /// Start.
        /// </summary>
        protected override async Task<ICuePlayer> Load(CueEventInstance instance, Milliseconds scrubOffset)
        {
            var player = await loadPlayer();
            if (player == null)
                return null;
            if (instance.MaxDurationMS is Milliseconds max)
                player.ForcedMaxDurationMS = max;
            player.SetFadeOut(FadeOutDuration, null);
            instance.StartSignal = player.RestartPlayback(true, bounce, loop, startPos: scrubOffset > Milliseconds.Zero ? scrubOffset : null);
            return player;
        }

        protected override void Start(CueEventInstance instance) => instance.StartSignal?.Set();
    }

    public class TimelineEventSnapshotCue(string name, Func<Task<StaticPlayer>> loadPlayer) : CueTimelineEvent(name)
    {
        /// <summary>
        /// Loading is the whole preparation; Start later resumes the static player.
        /// </summary>
        protected override async Task<ICuePlayer> Load(CueEventInstance instance, Milliseconds scrubOffset) => await loadPlayer();

        protected override void Start(CueEventInstance instance) => (instance.Player as StaticPlayer)?.ResumePlayback(true);
    }
}
