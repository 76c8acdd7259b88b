using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Interfaces;
using JalneTec.WelvaLio;
using JalneTec.WelvaLio.Contract;
using Consts = JalneTec.WelvaLio.Consts;
using Microsoft.Extensions.Logging;

namespace JalneTec.RalriTia.Services
{
    /// <summary>
    /// Implements IFixtureManager with all state held in this one instance, so every method that
    /// reads or writes the dictionaries below goes through lockObject.
    /// </summary>
    public class FixtureManager: IFixtureManager
    {
        private readonly ILogger log;
        /// <summary>
        /// Assigned through the StorageManager property after construction and null until then, so
        /// members that read storage, server-state dimmers, codes or default durations can't run
        /// before it is set.
        /// </summary>
        private IStorageManager storageManager;
        private JalneTec.RalriTia.BusinessObject.Interfaces.IConfigManager configManager;
        /// <summary>
        /// Gives access to the FixturePlayer (write buffers, faders, controlled-channel masks,
        /// stream clock) and receives the active preset code lists and background DMX data.
        /// </summary>
        private readonly PortOperationManager portOperationManager;
        /// <summary>
        /// Null until the AudioTriggerManager setter runs; UpdateAudioTriggerDemand returns early
        /// while it is null.
        /// </summary>
        private IAudioTriggerManager audioTriggerManager;
        /// <summary>
        /// Guards every dictionary and the effect event queue below except presetDimmers. The frame
        /// callback, fader callbacks and public methods all take it, and because C# locks are
        /// reentrant, private helpers that lock again can be called from inside an already locked
        /// section.
        /// </summary>
        private readonly object lockObject = new object();
        /// <summary>
        /// Scratch copies of a fixture's modifier used while an effect renders in PopulateFrame;
        /// they are shared across fixtures and frames, and the lock held by the frame callback
        /// keeps two renders from using them at the same time.
        /// </summary>
        private readonly FixtureModifier effectModifierScratch = new FixtureModifier();
        private readonly FixtureModifier effectOriginalScratch = new FixtureModifier();
        /// <summary>
        /// Fixture profiles keyed by FixtureProfileId; plugin profiles have negative ids and come
        /// from PluginProfileCatalog rather than storage.
        /// </summary>
        private readonly Dictionary<int, FixtureProfile> profiles = new Dictionary<int, FixtureProfile>();
        /// <summary>
        /// The live modifier of each fixture instance, keyed by FixtureInstanceId: the values the
        /// frame callback renders and the start points of every fade. Entries are only added when
        /// missing and are otherwise changed in place rather than replaced.
        /// </summary>
        private readonly Dictionary<int, FixtureModifier> modifiers = new Dictionary<int, FixtureModifier>();
        /// <summary>
        /// Enabled and disabled fixture instances from the last UpdateFixtures, keyed by instance
        /// id; rendering, targeting and in-memory code lookups read this map rather than storage.
        /// </summary>
        private readonly Dictionary<int, FixtureInstance> fixtures = new Dictionary<int, FixtureInstance>();
        /// <summary>
        /// The fixture-level control tag and its preset code. StopPreset selects fixtures by this
        /// pair, and ApplyAmbientAsync reads it to decide whether a fixture may be faded to
        /// ambient, treating a TempPreset tag with a null code as low priority.
        /// </summary>
        private readonly Dictionary<int, ControlledBy> modifierControlledBy = new Dictionary<int, ControlledBy>();
        private readonly Dictionary<int, string> modifierPresetCodes = new Dictionary<int, string>();
        /// <summary>
        /// Per-category tags and preset codes for intensity, color and custom values.
        /// GetActiveTempPresetCodes reads all three pairs, and PopulateFrame uses
        /// intensityPresetCodes to look up a preset dimmer.
        /// </summary>
        private readonly Dictionary<int, ControlledBy> intensityControlledBy = new Dictionary<int, ControlledBy>();
        private readonly Dictionary<int, string> intensityPresetCodes = new Dictionary<int, string>();
        private readonly Dictionary<int, ControlledBy> colorControlledBy = new Dictionary<int, ControlledBy>();
        private readonly Dictionary<int, string> colorPresetCodes = new Dictionary<int, string>();
        private readonly Dictionary<int, ControlledBy> customControlledBy = new Dictionary<int, ControlledBy>();
        private readonly Dictionary<int, string> customPresetCodes = new Dictionary<int, string>();
        /// <summary>
        /// Tag and preset code of the effect category; StopPresetEffects selects fixtures by this
        /// pair and GetActiveTempPresetCodes reports its codes.
        /// </summary>
        private readonly Dictionary<int, ControlledBy> effectControlledBy = new Dictionary<int, ControlledBy>();
        private readonly Dictionary<int, string> effectPresetCodes = new Dictionary<int, string>();
        /// <summary>
        /// The generator currently applied to each fixture; several fixtures, and the pool in
        /// activeEffectGenerators, may refer to the same instance.
        /// </summary>
        private readonly Dictionary<int, EffectGenerator> fixtureEffects = new Dictionary<int, EffectGenerator>();
        /// <summary>
        /// Effect id of each fixture's effect; CleanupEffectGeneratorPool keeps pool entries only
        /// for ids still listed here.
        /// </summary>
        private readonly Dictionary<int, int> fixtureEffectIds = new Dictionary<int, int>();
        /// <summary>
        /// The preset that started each fixture's effect; GetFixtureIdsForPreset and the effect
        /// dimmer fades select fixtures by this value.
        /// </summary>
        private readonly Dictionary<int, string> fixtureEffectPresetCodes = new Dictionary<int, string>();
        /// <summary>
        /// Per-fixture effect strength passed to ApplyToModifier, read as 1.0 when absent; effect
        /// fades and the zone, global and per-fixture setters write it.
        /// </summary>
        private readonly Dictionary<int, double> fixtureEffectDimmers = new Dictionary<int, double>();
        /// <summary>
        /// Temporary per-copy trims with an absolute Environment.TickCount64 expiry; PopulateFrame
        /// uses them instead of the fixture's own trims until they expire and then removes them.
        /// </summary>
        private readonly Dictionary<int, (double[] Trims, long ExpiryTick)> intensityTrimOverlays = new Dictionary<int, (double[], long)>();
        /// <summary>
        /// Effect generators keyed by effect id; these receive events and are advanced once per
        /// frame. Id 0 is shared by the ad hoc generators created by SetGlobalEffect and
        /// SetZoneEffect from a generator type.
        /// </summary>
        private readonly Dictionary<int, EffectGenerator> activeEffectGenerators = new Dictionary<int, EffectGenerator>();
        /// <summary>
        /// Ambient driver per fixture: the state a fixture returns to when a preset, direct control
        /// or release of that fixture ends.
        /// </summary>
        private readonly Dictionary<int, FixtureDriver> ambientDrivers = new Dictionary<int, FixtureDriver>();
        /// <summary>
        /// Intensity scale per preset code, read by the frame callback without taking lockObject;
        /// the concurrent dictionary lets writers and that reader run at the same time.
        /// </summary>
        private readonly ConcurrentDictionary<string, double> presetDimmers = new ConcurrentDictionary<string, double>();
        /// <summary>
        /// Auto-reset: each Set releases one waiter and then returns to the unsignalled state.
        /// </summary>
        private readonly AutoResetEvent fixtureControlChanged = new AutoResetEvent(false);

        /// <summary>
        /// Upper-case names of the color functions; FilterFunctionsByCategories removes them all
        /// from a fixture's fade when the destination has no color for that fixture.
        /// </summary>
        private static readonly HashSet<string> s_colorFunctionNames = new HashSet<string>
        {
            FixtureFunctions.Red.ToString().ToUpper(),
            FixtureFunctions.Green.ToString().ToUpper(),
            FixtureFunctions.Blue.ToString().ToUpper(),
            FixtureFunctions.Amber.ToString().ToUpper(),
            FixtureFunctions.White.ToString().ToUpper(),
            FixtureFunctions.CoolWhite.ToString().ToUpper(),
            FixtureFunctions.WarmWhite.ToString().ToUpper(),
            FixtureFunctions.UltraViolet.ToString().ToUpper(),
        };
        /// <summary>
        /// Pending events in enqueue order, each with its due stream time, the Stopwatch timestamp
        /// of enqueueing, the delivery action and an optional target effect id; read and written
        /// only under lockObject.
        /// </summary>
        private readonly Queue<(Milliseconds deliverAtMS, long enqueuedTicks, Action<EffectGenerator> deliver, int? targetEffectId)> scheduledEffectEvents
            = new Queue<(Milliseconds, long, Action<EffectGenerator>, int?)>();

        // Effect events (beats, audio triggers, audio frames) are held in a queue stamped with the stream
        // time they belong to and delivered when the player's output position catches up with that time
        // (see DeliverScheduledEffectEvents).

        // How many frames ahead of the current stream time effect events are scheduled.
        private const int BeatSchedulingLeadFrames = 4;

        /// <summary>
        /// Lets a renderer or other waiter block until fixture control changes; since the handle is
        /// the auto-reset event, one wait consumes one signal.
        /// </summary>
        public WaitHandle FixtureControlChangedHandle => fixtureControlChanged;

        /// <summary>
        /// Entry for callers outside the class; it goes through the same path as internal changes,
        /// so masks are recomputed before waiters wake.
        /// </summary>
        public void SignalFixtureControlChanged() => SignalControlChanged();

        /// <summary>
        /// Masks are recomputed before the event is set, so a waiter that wakes sees channel
        /// ownership matching the new tags.
        /// </summary>
        private void SignalControlChanged()
        {
            UpdateControlledChannelMasks();
            fixtureControlChanged.Set();
        }

        /// <summary>
        /// A fixture counts as actively controlled when any of its five tags is TempPreset or
        /// Direct; Ambient and None leave its channels unclaimed, and missing entries read as None.
        /// The only caller holds lockObject.
        /// </summary>
        private bool IsActivelyControlled(int fixtureInstanceId)
        {
            bool Elevated(Dictionary<int, ControlledBy> dict, int id)
            {
                var c = dict.GetValueOrDefault(id, ControlledBy.None);
                return c == ControlledBy.TempPreset || c == ControlledBy.Direct;
            }
            return Elevated(modifierControlledBy, fixtureInstanceId)
                   || Elevated(intensityControlledBy, fixtureInstanceId)
                   || Elevated(colorControlledBy, fixtureInstanceId)
                   || Elevated(customControlledBy, fixtureInstanceId)
                   || Elevated(effectControlledBy, fixtureInstanceId);
        }

        // Recomputes which channels belong to actively controlled fixtures (Preset/Direct): each such
        // fixture claims the channel range of every slot of its footprint, per universe.
        private void UpdateControlledChannelMasks()
        {
            // A universe gets a mask only when some controlled fixture has a slot in it, so
            // universes with no controlled slot get no entry at all.
            var masks = new Dictionary<int, bool[]>();
            lock (lockObject)
            {
                foreach (var kvp in fixtures)
                {
                    var fixture = kvp.Value;
                    if (!fixture.Enabled || !IsActivelyControlled(fixture.FixtureInstanceId) ||
                        !profiles.TryGetValue(fixture.FixtureProfileId, out var profile))
                    {
                        continue;
                    }
                    var personality = profile.GetPersonality(fixture.Personality);
                    if (personality == null)
                    {
                        continue;
                    }

                    // Each slot carries its universe (CosmosId) and its channel range, and a
                    // fixture's slots may be spread over several universes.
                    foreach (var slot in FixtureFootprint.Enumerate(fixture, personality))
                    {
                        if (!masks.TryGetValue(slot.CosmosId, out var mask))
                        {
                            mask = new bool[512];
                            masks.Add(slot.CosmosId, mask);
                        }
                        // StartChannel is treated as 1-based and EndChannel as an exclusive
                        // 0-based end, so channels 10 to 15 set indexes 9 to 14; the bounds clamp
                        // ranges to the 512-slot universe, so a slot ending at 520 stops at index
                        // 511.
                        for (int i = Math.Max(slot.StartChannel - 1, 0), end = Math.Min(slot.EndChannel, 512); i < end; i++)
                        {
                            mask[i] = true;
                        }
                    }
                }
            }
            // Called after the lock is released; each call hands the player a newly built
            // dictionary, so masks passed earlier are not modified by later updates.
            portOperationManager.FixturePlayer.SetControlledChannels(masks);
        }

        /// <summary>
        /// Storage, metronome and audio trigger managers are not constructor arguments; they arrive
        /// later through the setters below.
        /// </summary>
        public FixtureManager(ILogger<FixtureManager> logger, PortOperationManager portOperationManager, JalneTec.RalriTia.BusinessObject.Interfaces.IConfigManager configManager)
        {
            log = logger;
            this.portOperationManager = portOperationManager;
            this.configManager = configManager;
        }

        /// <summary>
        /// Sets the storage manager. The FixtureManager and StorageManager are mutually dependent (each needs
        /// the other), so one must be constructed without the other and the reference set afterwards.
        /// </summary>
        public IStorageManager StorageManager
        {
            set => storageManager = value;
        }

        /// <summary>
        /// Sets the metronome manager; its beats are scheduled as effect events.
        /// </summary>
        public IMetronomeManager MetronomeManager
        {
            // Each metronome beat becomes an OnBeat event for every pooled generator, queued for a
            // stream time a few frames ahead of now.
            set => value.Beats.Subscribe(beat => ScheduleEffectEvent(gen => gen.OnBeat(beat.BeatNumber, beat.Bpm)));
        }

        /// <summary>
        /// Sets the audio trigger manager; its triggers and analysis frames are scheduled as effect events,
        /// and its demand follows the effect generators' wants.
        /// </summary>
        public IAudioTriggerManager AudioTriggerManager
        {
            set
            {
                audioTriggerManager = value;
                // Triggers and analysis frames go to every pooled generator through the same
                // queue; whether analysis runs at all is switched by UpdateAudioTriggerDemand.
                value.Triggers.Subscribe(trigger => ScheduleEffectEvent(gen => gen.OnAudioTrigger(trigger.Strength)));
                value.Frames.Subscribe(frame => ScheduleEffectEvent(gen => gen.OnAudioFrame(frame)));
            }
        }

        // Stamps an effect event with its delivery time (BeatSchedulingLeadFrames periods after the current
        // stream time) and the enqueue time, when the FixturePlayer has a running timeline; otherwise the
        // event is delivered immediately.
        // targetEffectId, when set, routes the event to the one generator with that id instead of every
        // live generator.
        private void ScheduleEffectEvent(Action<EffectGenerator> deliver, int? targetEffectId = null)
        {
            // The stream time is read before taking the lock; a null time means the player has no
            // running timeline.
            var player = portOperationManager.FixturePlayer;
            var frameTime = player.CurrentStreamTimeMS;
            lock (lockObject)
            {
                if (frameTime != null)
                {
                    // Example: a stream time of 1000 ms and a 25 ms period give delivery at 1000 +
                    // 25 × 4 = 1100 ms, four frames after the frame currently being built.
                    var deliverAt = frameTime.Value + player.PeriodMS * BeatSchedulingLeadFrames;
                    scheduledEffectEvents.Enqueue((deliverAt, Stopwatch.GetTimestamp(), deliver, targetEffectId));
                    return;
                }
                // Without a timeline the event runs at once, still under the lock, so generators
                // are not touched while a frame renders.
                DeliverEffectEvent(deliver, targetEffectId);
            }
        }

        // Callers hold lockObject.
        private void DeliverEffectEvent(Action<EffectGenerator> deliver, int? targetEffectId)
        {
            // A targeted event whose effect id is not pooled is dropped; untargeted events go to
            // every pooled generator, not to generators referenced only by fixtures.
            if (targetEffectId != null)
            {
                if (activeEffectGenerators.TryGetValue(targetEffectId.Value, out var generator))
                {
                    deliver(generator);
                }
                return;
            }
            foreach (var generator in activeEffectGenerators.Values)
            {
                deliver(generator);
            }
        }

        /// <summary>
        /// Runs under lockObject from the frame callback. Only the head of the queue is tested, so
        /// events leave in enqueue order even when a later one is already due.
        /// </summary>
        private void DeliverScheduledEffectEvents(long nextFramePosition)
        {
            // nextFramePosition is the playback position of the frame after the one being populated now.
            if (scheduledEffectEvents.Count == 0)
            {
                return;
            }
            // Example: a 25 ms period and next frame position 44 give 1100 ms; an event due at
            // 1100 ms is delivered now, since only due times strictly after this value wait.
            var framePositionTime = portOperationManager.FixturePlayer.PeriodMS * nextFramePosition;
            while (scheduledEffectEvents.Count > 0)
            {
                var (deliverAtMS, enqueuedTicks, deliver, targetEffectId) = scheduledEffectEvents.Peek();
                // Events older than two seconds are dropped rather than delivered.
                var ageSeconds = (double)(Stopwatch.GetTimestamp() - enqueuedTicks) / Stopwatch.Frequency;
                // The head stays queued only when it is both in the future and younger than two
                // seconds; anything else is dequeued.
                if (deliverAtMS > framePositionTime && ageSeconds <= 2d)
                {
                    break;
                }
                scheduledEffectEvents.Dequeue();
                // An event older than two seconds is discarded even when it is due, so a late
                // frame does not replay a backlog of old beats or triggers.
                if (ageSeconds > 2d)
                {
                    continue;
                }
                DeliverEffectEvent(deliver, targetEffectId);
            }
        }

        /// <summary>
        /// Fires one external trigger step with the given <paramref name="strength"/> on the effect generator
        /// with <paramref name="effectId"/>, or on every live generator when no id is given. An unknown
        /// (inactive) effect id is a no-op.
        /// </summary>
        public void FireEffectStep(int? effectId, double strength)
        {
            log.LogDebug("External effect trigger, effect id {EffectId}, strength {Strength}", effectId, strength);
            // The step is queued like beats, so while a timeline runs it takes effect a few frames
            // later; a null effect id reaches every pooled generator.
            ScheduleEffectEvent(gen => gen.OnExternalTrigger(strength), effectId);
        }

        // Keeps the audio trigger service analysing exactly while some live effect generator wants audio
        // analysis (EffectGenerator.WantsAudioAnalysis).
        private void UpdateAudioTriggerDemand()
        {
            if (audioTriggerManager == null)
            {
                return;
            }
            bool wanted;
            lock (lockObject)
            {
                // Both the pool and the per-fixture map are checked, because UpdateEffectById can
                // give fixtures a generator for an id that is not in the pool.
                wanted = activeEffectGenerators.Values.Any(g => g.WantsAudioAnalysis)
                         || fixtureEffects.Values.Any(g => g.WantsAudioAnalysis);
            }
            // Demand is set after the lock is released.
            audioTriggerManager.SetDemand(wanted);
        }

        // Master and zone dimmers live in the server state; these accessors delegate to it.
        private double MasterDimmer
        {
            get => storageManager.CurrentServerState.MasterDimmer;
            set => storageManager.CurrentServerState.MasterDimmer = value;
        }

        public double GetZoneDimmer(int zoneId) => storageManager.CurrentServerState.GetZoneDimmer(zoneId);

        /// <summary>
        /// Writes the server state directly without raising a signal; PopulateFrame reads zone
        /// dimmers again on every frame, so the new value shows on the next one.
        /// </summary>
        public void SetZoneDimmer(int zoneId, double value) => storageManager.CurrentServerState.SetZoneDimmer(zoneId, value);

        /// <summary>
        /// Caches (or replaces) the fixture profile with the given id.
        /// </summary>
        public void UpdateFixtureProfile(FixtureProfile fixtureProfile)
        {
            lock (lockObject)
            {
                // A replaced profile is used from the next frame on; masks are not recomputed
                // here.
                profiles[fixtureProfile.FixtureProfileId] = fixtureProfile;
            }
        }

        /// <summary>
        /// Rebuilds the in-memory fixture set from storage (called when the fixture list changes).
        /// </summary>
        public async Task UpdateFixtures()
        {
            // Awaited outside the lock, because C# does not allow await inside a lock block; each
            // profile step below takes the lock only briefly for the same reason.
            var instances = await storageManager.ListFixtureInstances();
            foreach (var fixture in instances)
            {
                lock (lockObject)
                {
                    // Cached profiles are reused, so a profile shared by several fixtures is
                    // fetched once, and changes to a cached profile arrive only through
                    // UpdateFixtureProfile.
                    if (profiles.ContainsKey(fixture.FixtureProfileId))
                    {
                        continue;
                    }
                }
                // Negative profile ids mark plugin profiles, which have no row in storage.
                if (fixture.FixtureProfileId < 0)
                {
                    // A plugin profile has no persistent row: resolve it through the plugin catalog.
                    if (PluginProfileCatalog.TryGetById(fixture.FixtureProfileId, out var pluginProfile))
                    {
                        lock (lockObject)
                        {
                            profiles[pluginProfile.FixtureProfileId] = pluginProfile;
                        }
                    }
                    else
                    {
                        // Such a fixture still enters the fixture map below, but PopulateFrame and
                        // the function queries skip it because its profile lookup fails.
                        log.LogInformation("Fixture {Code} uses plugin profile {PluginProfileCode} which is not available; it will not render", fixture.Code, fixture.PluginProfileCode);
                    }
                    continue;
                }
                var profile = await storageManager.GetFixtureProfile(fixture.FixtureProfileId);
                lock (lockObject)
                {
                    profiles[profile.FixtureProfileId] = profile;
                }
            }

            lock (lockObject)
            {
                // Keep modifier state for instances that survive the update; give new ones a fresh modifier.
                var liveIds = new HashSet<int>();
                foreach (var fixture in instances)
                {
                    // New ids get a fresh modifier; existing ids keep theirs, so live values and
                    // running fades survive a reload.
                    if (!modifiers.TryGetValue(fixture.FixtureInstanceId, out _))
                    {
                        modifiers.Add(fixture.FixtureInstanceId, new FixtureModifier());
                    }
                    // Tags are seeded only for ids that have none, so tags restored by
                    // ApplyFixtureState or set by presets are not reset by a reload.
                    if (!modifierControlledBy.ContainsKey(fixture.FixtureInstanceId))
                    {
                        modifierControlledBy[fixture.FixtureInstanceId] = ControlledBy.None;
                        modifierPresetCodes[fixture.FixtureInstanceId] = null;
                        intensityControlledBy[fixture.FixtureInstanceId] = ControlledBy.None;
                        intensityPresetCodes[fixture.FixtureInstanceId] = null;
                        colorControlledBy[fixture.FixtureInstanceId] = ControlledBy.None;
                        colorPresetCodes[fixture.FixtureInstanceId] = null;
                        customControlledBy[fixture.FixtureInstanceId] = ControlledBy.None;
                        customPresetCodes[fixture.FixtureInstanceId] = null;
                    }
                    if (!effectControlledBy.ContainsKey(fixture.FixtureInstanceId))
                    {
                        effectControlledBy[fixture.FixtureInstanceId] = ControlledBy.None;
                        effectPresetCodes[fixture.FixtureInstanceId] = null;
                    }
                    liveIds.Add(fixture.FixtureInstanceId);
                    // The instance object is replaced by the storage copy, so in-memory changes to
                    // the old object, such as trims set through SetIntensityTrims, give way to
                    // stored values.
                    fixtures[fixture.FixtureInstanceId] = fixture;
                }
                // Ids missing from storage lose their instance and trim overlay; their modifier
                // and tag entries stay, but without an instance they are neither rendered nor
                // returned by GetFixtureControlData.
                foreach (var removed in fixtures.Keys.Except(liveIds).ToList())
                {
                    fixtures.Remove(removed);
                    // Stale trims for a fixture that is gone must not survive into a new one with the
                    // same id.
                    intensityTrimOverlays.Remove(removed);
                }
            }

            // Masks are recomputed after the lock is released; UpdateControlledChannelMasks takes
            // it again itself.
            UpdateControlledChannelMasks();

            portOperationManager.FixturePlayer.ClearBuffers();
            // FadeToStateAsync returns early while this flag is false, so presets change nothing
            // when every fixture is disabled.
            portOperationManager.FixturePlayer.HasAnyEnabledFixtures = fixtures.Any(x => x.Value.Enabled);
            if (portOperationManager.FixturePlayer.HasAnyEnabledFixtures)
            {
                portOperationManager.FixturePlayer.RestartOutput();
            }
            else
            {
                portOperationManager.FixturePlayer.PausePlayback();   // All fixtures disabled - stop output
            }
        }

        /// <summary>
        /// Captures the full current fixture state (modifiers, ControlledBy tags, effects, dimmers) for persistence.
        /// </summary>
        public FixtureState GetFixtureState()
        {
            // Instance id to code map from storage, fetched before the lock; fixtures without a
            // code there are left out of every map below.
            var codeById = storageManager.GetFixtureInstanceIdToCode();

            lock (lockObject)
            {
            var intensityModifiers = new Dictionary<string, LightIntensityModifier>();
            var colorModifiers = new Dictionary<string, ColorModifier>();
            var customModifiers = new Dictionary<string, CustomModifier>();
            foreach (var kvp in modifiers)
            {
                // A disabled fixture is not rendered, so its values are not captured.
                if (fixtures.TryGetValue(kvp.Key, out var instance) && !instance.Enabled)
                {
                    continue;
                }
                if (!codeById.TryGetValue(kvp.Key, out var code))
                {
                    continue;
                }

                // Each captured fixture gets intensity and color entries; a custom entry is
                // written only when it has Others values.
                intensityModifiers[code] = new LightIntensityModifier { Intensity = kvp.Value.Intensity };
                colorModifiers[code] = new ColorModifier
                {
                    Red = kvp.Value.Red,
                    Green = kvp.Value.Green,
                    Blue = kvp.Value.Blue,
                    Amber = kvp.Value.Amber,
                    White = kvp.Value.White,
                    CoolWhite = kvp.Value.CoolWhite,
                    WarmWhite = kvp.Value.WarmWhite,
                    UltraViolet = kvp.Value.UltraViolet,
                };
                if (kvp.Value.Others is { Count: > 0 })
                {
                    var custom = new CustomModifier();
                    foreach (var kv in kvp.Value.Others)
                    {
                        custom.SetValue(kv.Key, kv.Value);
                    }
                    customModifiers[code] = custom;
                }
            }

            // GetZoneIdToCode maps zone ids to codes; dimmers of zones without a code are dropped
            // from the saved state.
            var zoneCodeToId = storageManager.GetZoneIdToCode();
            var zoneDimmers = new Dictionary<string, double>();
            foreach (var kvp in storageManager.CurrentServerState.GetZoneDimmers())
            {
                if (zoneCodeToId.TryGetValue(kvp.Key, out var code))
                {
                    zoneDimmers[code] = kvp.Value;
                }
            }

            var modifierCBy = new Dictionary<string, ControlledBy>();
            var modifierPCodes = new Dictionary<string, string>();
            foreach (var kvp in modifierControlledBy)
            {
                if (codeById.TryGetValue(kvp.Key, out var code))
                {
                    modifierCBy[code] = kvp.Value;
                    if (modifierPresetCodes.TryGetValue(kvp.Key, out var presetCode))
                    {
                        modifierPCodes[code] = presetCode;
                    }
                }
            }

            // Category tags are saved per fixture code alongside their preset codes; on restore, a
            // TempPreset tag without a saved code is turned back into None.
            var intensityCBy = new Dictionary<string, ControlledBy>();
            var intensityPCodes = new Dictionary<string, string>();
            var colorCBy = new Dictionary<string, ControlledBy>();
            var colorPCodes = new Dictionary<string, string>();
            var customCBy = new Dictionary<string, ControlledBy>();
            var customPCodes = new Dictionary<string, string>();
            foreach (var kvp in intensityControlledBy)
            {
                if (codeById.TryGetValue(kvp.Key, out var code))
                {
                    intensityCBy[code] = kvp.Value;
                    if (intensityPresetCodes.TryGetValue(kvp.Key, out var presetCode))
                    {
                        intensityPCodes[code] = presetCode;
                    }
                }
            }
            foreach (var kvp in colorControlledBy)
            {
                if (codeById.TryGetValue(kvp.Key, out var code))
                {
                    colorCBy[code] = kvp.Value;
                    if (colorPresetCodes.TryGetValue(kvp.Key, out var presetCode))
                    {
                        colorPCodes[code] = presetCode;
                    }
                }
            }
            foreach (var kvp in customControlledBy)
            {
                if (codeById.TryGetValue(kvp.Key, out var code))
                {
                    customCBy[code] = kvp.Value;
                    if (customPresetCodes.TryGetValue(kvp.Key, out var presetCode))
                    {
                        customPCodes[code] = presetCode;
                    }
                }
            }

            // Ambient drivers are snapshotted per fixture code; ApplyFixtureState rebuilds them
            // with ToDriver.
            var ambientDrivers = new Dictionary<string, AmbientDriverSnapshot>();
            foreach (var kvp in this.ambientDrivers)
            {
                if (codeById.TryGetValue(kvp.Key, out var code))
                {
                    ambientDrivers[code] = new AmbientDriverSnapshot(kvp.Value);
                }
            }

            // Effects are persisted by effect id and fixture code.
            var fixtureEffectIdsMap = new Dictionary<string, int>();
            var fixtureEffectDimmersMap = new Dictionary<string, double>();
            var effectCBy = new Dictionary<string, ControlledBy>();
            var effectPCodes = new Dictionary<string, string>();

            foreach (var kvp in fixtureEffectIds)
            {
                if (codeById.TryGetValue(kvp.Key, out var code))
                {
                    fixtureEffectIdsMap[code] = kvp.Value;
                    // A fixture with an effect but no stored dimmer is saved at 1.0, the same
                    // default PopulateFrame uses.
                    fixtureEffectDimmersMap[code] = fixtureEffectDimmers.GetValueOrDefault(kvp.Key, 1.0);
                    effectCBy[code] = effectControlledBy.GetValueOrDefault(kvp.Key, ControlledBy.None);
                    if (effectPresetCodes.TryGetValue(kvp.Key, out var presetCode))
                    {
                        effectPCodes[code] = presetCode;
                    }
                }
            }

            // Empty maps are saved as null so the restored state carries no empty category, while
            // MasterDimmer and ZoneDimmers are always written.
            return new FixtureState
            {
                MasterDimmer = MasterDimmer,
                IntensityModifiers = intensityModifiers.Count > 0 ? intensityModifiers : null,
                ColorModifiers = colorModifiers.Count > 0 ? colorModifiers : null,
                CustomModifiers = customModifiers.Count > 0 ? customModifiers : null,
                ZoneDimmers = zoneDimmers,
                IntensityControlledBy = intensityCBy.Count > 0 ? intensityCBy : null,
                IntensityPresetCodes = intensityPCodes.Count > 0 ? intensityPCodes : null,
                ColorControlledBy = colorCBy.Count > 0 ? colorCBy : null,
                ColorPresetCodes = colorPCodes.Count > 0 ? colorPCodes : null,
                CustomControlledBy = customCBy.Count > 0 ? customCBy : null,
                CustomPresetCodes = customPCodes.Count > 0 ? customPCodes : null,
                AmbientDrivers = ambientDrivers.Count > 0 ? ambientDrivers : null,
                FixtureEffectIds = fixtureEffectIdsMap.Count > 0 ? fixtureEffectIdsMap : null,
                FixtureEffectDimmers = fixtureEffectDimmersMap.Count > 0 ? fixtureEffectDimmersMap : null,
                EffectControlledBy = effectCBy.Count > 0 ? effectCBy : null,
                EffectPresetCodes = effectPCodes.Count > 0 ? effectPCodes : null,
            };
            }
        }

        /// <summary>
        /// Restores a previously saved fixture state.
        /// </summary>
        public async Task SetFixtureStateAsync(FixtureState state, bool setDimmers)
        {
            if (state == null)
            {
                return;
            }

            // Pre-resolve zone codes to fixture IDs outside the lock
            var zoneFixtureIds = await ResolveZoneFixtureIdsAsync(state);

            // ApplyFixtureState does not recompute masks or signal; at startup InitializeFixtures
            // does that before playback starts.
            ApplyFixtureState(state, setDimmers, zoneFixtureIds);
        }

        private async Task<Dictionary<string, List<int>>> ResolveZoneFixtureIdsAsync(FixtureState state)
        {
            // Codes come from the first non-null category map only, intensity before color before
            // custom, so codes that appear only in a later map are not resolved here.
            var zoneNeeded = (state.IntensityModifiers?.Keys
                ?? (IEnumerable<string>)state.ColorModifiers?.Keys
                ?? state.CustomModifiers?.Keys)?.ToList();

            // A global state addresses every fixture directly, so no zone lookup is needed and
            // null is returned.
            if (zoneNeeded == null || state.IsGlobal)
            {
                return null;
            }

            Dictionary<string, List<int>> result = null;
            foreach (var code in zoneNeeded)
            {
                // Only resolve if the code is NOT a fixture instance
                if (storageManager.GetFixtureInstanceFromCode(code) != null)
                {
                    continue;
                }

                var zone = storageManager.GetZoneFromCode(code);
                if (zone == null)
                {
                    continue;
                }

                // Awaited once per zone code; disabled members are dropped, so every list holds
                // only enabled fixtures.
                var fixturesInZone = await storageManager.ListFixtureInstancesInZone(zone.ZoneId);
                result ??= new Dictionary<string, List<int>>();
                result[code] = fixturesInZone
                    .Where(f => f.Enabled)
                    .Select(f => f.FixtureInstanceId)
                    .ToList();
            }

            // Null when no code resolved to a zone; callers check for null before lookups.
            return result;
        }

        /// <summary>
        /// Writes modifier values, dimmers, tags and ambient drivers under one lock, using zone
        /// member lists resolved earlier because no storage query can be awaited inside the lock.
        /// </summary>
        private void ApplyFixtureState(FixtureState state, bool setDimmers, Dictionary<string, List<int>> zoneFixtureIds = null)
        {
            lock (lockObject)
            {
                // Only restore from the modifier dictionaries that are present.
                var restoreItems = state.IntensityModifiers?.Keys.ToList()
                    ?? state.ColorModifiers?.Keys.ToList()
                    ?? state.CustomModifiers?.Keys.ToList();
                if (restoreItems != null)
                {
                    // Global: the first saved intensity and color values are copied onto every
                    // modifier, disabled fixtures included; custom values are not touched in this
                    // branch.
                    if (state.IsGlobal)
                    {
                        // Restore: set ALL fixtures to the saved global modifier values
                        var globalIntensity = state.IntensityModifiers?.Values.FirstOrDefault();
                        var globalColor = state.ColorModifiers?.Values.FirstOrDefault();

                        if (globalIntensity != null || globalColor != null)
                        {
                            foreach (var fixtureId in modifiers.Keys)
                            {
                                var modifier = modifiers[fixtureId];
                                if (globalIntensity != null)
                                {
                                    modifier.Intensity = globalIntensity.Intensity;
                                }
                                if (globalColor != null)
                                {
                                    modifier.Red = globalColor.Red;
                                    modifier.Green = globalColor.Green;
                                    modifier.Blue = globalColor.Blue;
                                    modifier.Amber = globalColor.Amber;
                                    modifier.White = globalColor.White;
                                    modifier.CoolWhite = globalColor.CoolWhite;
                                    modifier.WarmWhite = globalColor.WarmWhite;
                                    modifier.UltraViolet = globalColor.UltraViolet;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Each code is looked up as a fixture instance in storage first; only
                        // unknown codes fall back to the pre-resolved zone lists, and a code found
                        // in neither is ignored.
                        foreach (var code in restoreItems)
                        {
                            LightIntensityModifier intensityModifier = null;
                            ColorModifier colorModifier = null;
                            CustomModifier customModifier = null;
                            state.IntensityModifiers?.TryGetValue(code, out intensityModifier);
                            state.ColorModifiers?.TryGetValue(code, out colorModifier);
                            state.CustomModifiers?.TryGetValue(code, out customModifier);

                            if (intensityModifier != null || colorModifier != null || customModifier != null)
                            {
                                var fixtureInfo = storageManager.GetFixtureInstanceFromCode(code);
                                if (fixtureInfo != null)
                                {
                                    // Only categories present for the code are overwritten; the
                                    // other categories keep their live values.
                                    MergeModifierCategories(fixtureInfo.FixtureInstanceId, intensityModifier, colorModifier, customModifier);
                                }
                                else
                                {
                                    // Zone code (pre-resolved before lock).
                                    if (zoneFixtureIds != null && zoneFixtureIds.TryGetValue(code, out var fixtureIds))
                                    {
                                        foreach (var fixtureId in fixtureIds)
                                        {
                                            MergeModifierCategories(fixtureId, intensityModifier, colorModifier, customModifier);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // In this file only startup restore passes true; fades pass false, so fading to a
                // state never moves the master or zone dimmers.
                if (setDimmers)
                {
                    // A state without a master value restores the master dimmer to full.
                    MasterDimmer = state.MasterDimmer ?? 1.0;
                    if (state.EffectDimmer.HasValue)
                    {
                        // SetGlobalEffectDimmer only touches fixtures that already have an effect;
                        // at startup effects are restored after this call, and RestoreEffects then
                        // sets their dimmers to 1.0 or to the saved per-fixture values.
                        SetGlobalEffectDimmer(state.EffectDimmer.Value);
                    }
                    if (state.ZoneDimmers != null)
                    {
                        foreach (var kvp in state.ZoneDimmers)
                        {
                            var zone = storageManager.GetZoneFromCode(kvp.Key);
                            if (zone != null)
                            {
                                storageManager.CurrentServerState.SetZoneDimmer(zone.ZoneId, kvp.Value);
                            }
                        }
                    }
                }

                // The fixture-level tag is rebuilt from the intensity tags, or from the color tags
                // when there are no intensity tags.
                var singleCBy = state.IntensityControlledBy ?? state.ColorControlledBy;
                var singlePCodes = state.IntensityPresetCodes ?? state.ColorPresetCodes;
                if (singleCBy != null)
                {
                    foreach (var kvp in singleCBy)
                    {
                        var fixtureInfo = storageManager.GetFixtureInstanceFromCode(kvp.Key);
                        if (fixtureInfo != null)
                        {
                            var presetCode = singlePCodes != null && singlePCodes.TryGetValue(kvp.Key, out var pc) ? pc : null;
                            // A TempPreset tag without a preset code is restored as None, since
                            // StopPreset and GetActiveTempPresetCodes work by preset code.
                            var controlledBy = (kvp.Value == ControlledBy.TempPreset && presetCode == null) ? ControlledBy.None : kvp.Value;
                            modifierControlledBy[fixtureInfo.FixtureInstanceId] = controlledBy;
                            modifierPresetCodes[fixtureInfo.FixtureInstanceId] = presetCode;
                        }
                    }
                }

                // Category tags are restored after the fixture-level tag; fixture codes unknown to
                // storage are skipped.
                RestoreCategoryState(state.IntensityControlledBy, state.IntensityPresetCodes, intensityControlledBy, intensityPresetCodes);
                RestoreCategoryState(state.ColorControlledBy, state.ColorPresetCodes, colorControlledBy, colorPresetCodes);
                RestoreCategoryState(state.CustomControlledBy, state.CustomPresetCodes, customControlledBy, customPresetCodes);

                if (state.AmbientDrivers != null)
                {
                    foreach (var kvp in state.AmbientDrivers)
                    {
                        var fixtureInfo = storageManager.GetFixtureInstanceFromCode(kvp.Key);
                        if (fixtureInfo != null)
                        {
                            var driver = kvp.Value.ToDriver();
                            ambientDrivers[fixtureInfo.FixtureInstanceId] = driver;
                            // Only fixtures already tagged Ambient take the driver's values and
                            // category tags now; others keep their current values and hold the
                            // driver until they are released.
                            if (modifierControlledBy.GetValueOrDefault(fixtureInfo.FixtureInstanceId) == ControlledBy.Ambient)
                            {
                                if (modifiers.TryGetValue(fixtureInfo.FixtureInstanceId, out var modifier))
                                {
                                    modifier.SetFrom(ComposeModifierFromDriver(driver));
                                }
                                ApplyAmbientDriverCategories(fixtureInfo.FixtureInstanceId, driver);
                            }
                        }
                    }
                    log.LogInformation("Restored {Count} ambient drivers", state.AmbientDrivers.Count);
                }
            }
            // Both lists are pushed after the lock is released.
            NotifyActiveTempPresetCodes();
            NotifyActiveAmbientPresetCodes();
        }

        /// <summary>
        /// Runs after ApplyFixtureState at startup; it builds one generator per saved effect id and
        /// assigns it to every fixture code saved with that id.
        /// </summary>
        private async Task RestoreEffects(FixtureState state)
        {
            if (state.FixtureEffectIds != null)
            {
                var groupedByEffectId = new Dictionary<int, List<string>>();
                foreach (var kvp in state.FixtureEffectIds)
                {
                    // Id 0 is the pool key of ad hoc generators created from a generator type by
                    // SetGlobalEffect and SetZoneEffect; such entries are not restored.
                    if (kvp.Value != 0)
                    {
                        if (!groupedByEffectId.ContainsKey(kvp.Value))
                        {
                            groupedByEffectId[kvp.Value] = new List<string>();
                        }
                        groupedByEffectId[kvp.Value].Add(kvp.Key);
                    }
                }

                foreach (var group in groupedByEffectId)
                {
                    // Each group is loaded and assigned on its own, so one failing effect does not
                    // stop the others from being restored.
                    try
                    {
                        var effect = await storageManager.GetEffect(group.Key);
                        if (effect != null)
                        {
                            var generator = EffectGenerator.CreateEffect(effect.Generator, effect.Parameters, effect.Colors);
                            // No preset code is passed, so restored effects are tagged Direct at
                            // first; the saved effect tags are written over that further down.
                            SetFixtureEffect(group.Value, generator, effect.EffectId);
                        }
                    }
                    catch (Exception ex)
                    {
                        log.LogWarning(ex, "Failed to restore fixture effect {EffectId}", group.Key);
                    }
                }

                // Restore dimmers after effects are set up (effects create entries with 1.0, so this must come after).
                if (state.FixtureEffectDimmers != null)
                {
                    lock (lockObject)
                    {
                        foreach (var kvp in state.FixtureEffectDimmers)
                        {
                            var fixtureInfo = storageManager.GetFixtureInstanceFromCode(kvp.Key);
                            // Saved dimmers apply only to fixtures that received an effect above,
                            // because SetFixtureEffect has just set theirs to 1.0.
                            if (fixtureInfo != null && fixtureEffects.ContainsKey(fixtureInfo.FixtureInstanceId))
                            {
                                fixtureEffectDimmers[fixtureInfo.FixtureInstanceId] = kvp.Value;
                            }
                        }
                    }
                }

                if (state.EffectControlledBy != null)
                {
                    lock (lockObject)
                    {
                        foreach (var kvp in state.EffectControlledBy)
                        {
                            var fixtureInfo = storageManager.GetFixtureInstanceFromCode(kvp.Key);
                            if (fixtureInfo != null)
                            {
                                // Tags are written for every saved fixture code that storage
                                // knows, and a preset code only where one was saved.
                                effectControlledBy[fixtureInfo.FixtureInstanceId] = kvp.Value;
                                if (state.EffectPresetCodes?.TryGetValue(kvp.Key, out var effectPc) == true)
                                {
                                    effectPresetCodes[fixtureInfo.FixtureInstanceId] = effectPc;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads the saved fixture state, then starts playback with a frame populator for all fixtures.
        /// </summary>
        public async Task InitializeFixtures(FixtureState fixtureState)
        {
            var fixturePlayer = portOperationManager.FixturePlayer;

            if (fixtureState != null)
            {
                try
                {
                    // Restore failures are logged, and playback still starts with whatever state
                    // was applied before the failure.
                    await SetFixtureStateAsync(fixtureState, true);
                    await RestoreEffects(fixtureState);
                }
                catch (Exception ex)
                {
                    log.LogError(ex, "Failed to load fixture state: {Message}", ex.Message);
                }
            }

            // Frame callback: playerPos is the position of the frame being filled and playerDimmer
            // the player's own dimmer. The body runs under lockObject, so locked state changes
            // from other callers land between frames, never inside one.
            void PopulateFrame(long playerPos, double playerDimmer)
            {
                lock (lockObject)
                {
                    // One timestamp per frame, compared with the trim overlay expiries below.
                    var now = Environment.TickCount64;
                    foreach (var kvp in fixtures)
                    {
                        var fixture = kvp.Value;
                        // Disabled fixtures, fixtures whose profile or modifier is missing and
                        // unknown personalities produce no output.
                        if (!fixture.Enabled)
                        {
                            continue;
                        }
                        if (!profiles.TryGetValue(fixture.FixtureProfileId, out var profile))
                        {
                            continue;
                        }
                        if (!modifiers.TryGetValue(fixture.FixtureInstanceId, out var modifier))
                        {
                            continue;
                        }
                        try
                        {
                            var personality = profile.GetPersonality(fixture.Personality);
                            if (personality == null)
                            {
                                continue;
                            }

                            // Each footprint slot may sit in another universe: write into the matching buffer.
                            var cosmosId = fixture.CosmosId;
                            var writeBuffer = fixturePlayer.GetWriteBuffer(cosmosId);

                            // Example: player dimmer 0.8, zone dimmer 0.5 and a preset scale of
                            // 0.5 give 0.8 × 0.5 × 0.5 = 0.2 as the base level for every slot of
                            // this fixture.
                            var populateDimmer = playerDimmer;
                            if (fixture.ZoneId != null && storageManager.CurrentServerState.TryGetZoneDimmer(fixture.ZoneId.Value, out var zoneDimmer))
                            {
                                populateDimmer *= zoneDimmer;
                            }
                            // The preset scale follows the intensity category's preset code, so it
                            // applies only while a preset owns this fixture's intensity.
                            if (intensityPresetCodes.TryGetValue(fixture.FixtureInstanceId, out var presetCode) && presetCode != null && presetDimmers.TryGetValue(presetCode, out var presetScale))
                            {
                                populateDimmer *= presetScale;
                            }

                            EffectGenerator effectGenerator = null;
                            fixtureEffects.TryGetValue(fixture.FixtureInstanceId, out effectGenerator);
                            var effectDimmer = fixtureEffectDimmers.GetValueOrDefault(fixture.FixtureInstanceId, 1.0);

                            // When an effect applies, use scratch instances so the base modifier is not altered.
                            var effectModifier = modifier;
                            var effectOriginal = modifier;
                            // Both scratch copies start from the live modifier, so whatever
                            // ApplyToModifier changes in them is discarded after this fixture.
                            if (effectGenerator != null)
                            {
                                effectModifierScratch.CopyValuesFrom(modifier);
                                effectOriginalScratch.CopyValuesFrom(effectModifier);
                                effectModifier = effectModifierScratch;
                                effectOriginal = effectOriginalScratch;
                                effectGenerator.ApplyToModifier(effectOriginal, effectModifier, effectDimmer);
                            }

                            // Per-copy intensity trims; an unexpired overlay replaces them, expired ones drop.
                            var trims = fixture.IntensityTrims;
                            // The Count test avoids the lookup in the common case of no overlays.
                            if (intensityTrimOverlays.Count > 0 && intensityTrimOverlays.TryGetValue(fixture.FixtureInstanceId, out var overlay))
                            {
                                if (overlay.ExpiryTick > now)
                                {
                                    trims = overlay.Trims;
                                }
                                else
                                {
                                    // Expired overlays are removed lazily here, on the first frame
                                    // after expiry; until then no other code removes them.
                                    intensityTrimOverlays.Remove(fixture.FixtureInstanceId);
                                }
                            }

                            foreach (var slot in FixtureFootprint.Enumerate(fixture, personality))
                            {
                                // The write buffer is fetched again only when a slot is in a
                                // different universe than the previous one.
                                if (slot.CosmosId != cosmosId)
                                {
                                    cosmosId = slot.CosmosId;
                                    writeBuffer = fixturePlayer.GetWriteBuffer(cosmosId);
                                }
                                // The effect is applied again for every further copy.
                                if (slot.CopyIndex > 0 && effectGenerator != null)
                                {
                                    effectGenerator.ApplyToModifier(effectOriginal, effectModifier, effectDimmer);
                                }
                                var fromValue = populateDimmer;
                                // The unsigned comparison rejects both negative copy indexes and
                                // indexes past the end of the trims array in one test; such copies
                                // use the base level. Example: base 0.2 and a trim of 0.5 for copy
                                // 1 give 0.1.
                                if (trims != null && (uint)slot.CopyIndex < (uint)trims.Length)
                                {
                                    fromValue *= trims[slot.CopyIndex];
                                }

                                // Each slot is written at its own start channel with the modifier,
                                // altered by the effect when there is one, and the per-copy level.
                                profile.PopulateDmxData(writeBuffer, slot.StartChannel, personality, effectModifier, fromValue, fixture);
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failing fixture is logged and the rest of the frame is still
                            // rendered.
                            log.LogWarning(ex, "Failed to populate fixture DMX data: {Message}", ex.Message);
                        }
                    }

                    // Events due by the next frame are delivered after this frame's data is
                    // written and before the generators step forward, so they show from the
                    // following frame on.
                    DeliverScheduledEffectEvents(playerPos + 1);

                    // Only pooled generators are advanced, once per frame, however many fixtures
                    // share each one.
                    foreach (var generator in activeEffectGenerators.Values)
                    {
                        generator.AdvanceToNextFrame();
                    }
                }
            }

            // The player calls this local function for each frame once PlayFixture starts; it
            // reads this instance's dictionaries directly.
            Action<long, double> populateAction = PopulateFrame;
            // Masks are computed from the restored tags before the first frame is played.
            UpdateControlledChannelMasks();
            portOperationManager.PlayFixture(populateAction);
        }

        /// <summary>
        /// Returns one fixture's control data by instance id, or null when the fixture, its modifier, its
        /// profile or its personality is unknown.
        /// </summary>
        public FixtureControlData GetFixtureControlData(int fixtureInstanceId)
        {
            lock (lockObject)
            {
                if (fixtures.TryGetValue(fixtureInstanceId, out var fixture)
                    && modifiers.TryGetValue(fixtureInstanceId, out var modifier)
                    && profiles.TryGetValue(fixture.FixtureProfileId, out var profile))
                {
                    var personality = profile.GetPersonality(fixture.Personality);
                    if (personality == null)
                    {
                        return null;
                    }
                    // Modifier is the live object rather than a copy, so changes a caller makes to
                    // it are rendered on the next frame.
                    return new FixtureControlData
                    {
                        Profile = profile,
                        Personality = personality,
                        Modifier = modifier,
                        ModifierControlledBy = modifierControlledBy.GetValueOrDefault(fixtureInstanceId),
                        ModifierPresetCode = modifierPresetCodes.GetValueOrDefault(fixtureInstanceId),
                        IntensityControlledBy = intensityControlledBy.GetValueOrDefault(fixtureInstanceId),
                        IntensityPresetCode = intensityPresetCodes.GetValueOrDefault(fixtureInstanceId),
                        ColorControlledBy = colorControlledBy.GetValueOrDefault(fixtureInstanceId),
                        ColorPresetCode = colorPresetCodes.GetValueOrDefault(fixtureInstanceId),
                        CustomControlledBy = customControlledBy.GetValueOrDefault(fixtureInstanceId),
                        CustomPresetCode = customPresetCodes.GetValueOrDefault(fixtureInstanceId),
                        EffectControlledBy = effectControlledBy.GetValueOrDefault(fixtureInstanceId),
                        EffectPresetCode = effectPresetCodes.GetValueOrDefault(fixtureInstanceId),
                        EffectId = fixtureEffectIds.TryGetValue(fixtureInstanceId, out var effId) ? effId : null,
                        EffectDimmer = fixtureEffectDimmers.GetValueOrDefault(fixtureInstanceId, 1.0)
                    };
                }
            }
            return null;
        }

        /// <summary>
        /// Same data as <see cref="GetFixtureControlData"/>, but for every enabled fixture in one lock section.
        /// </summary>
        public IList<(int FixtureInstanceId, FixtureControlData Data)> GetAllFixtureControlData()
        {
            lock (lockObject)
            {
                var list = new List<(int, FixtureControlData)>(fixtures.Count);
                foreach (var kvp in fixtures)
                {
                    if (!kvp.Value.Enabled)
                    {
                        continue;
                    }
                    // GetFixtureControlData takes the same lock again; C# locks are reentrant, so
                    // this does not block.
                    var data = GetFixtureControlData(kvp.Key);
                    if (data != null)
                    {
                        list.Add((kvp.Key, data));
                    }
                }
                return list;
            }
        }

        /// <summary>
        /// Every enabled fixture instance with its control data.
        /// </summary>
        public IList<(FixtureInstance Instance, FixtureControlData Data)> GetAllFixtureControlDataWithInstances()
        {
            lock (lockObject)
            {
                var list = new List<(FixtureInstance, FixtureControlData)>(fixtures.Count);
                foreach (var kvp in fixtures)
                {
                    if (!kvp.Value.Enabled)
                    {
                        continue;
                    }
                    var data = GetFixtureControlData(kvp.Key);
                    if (data != null)
                    {
                        list.Add((kvp.Value, data));
                    }
                }
                return list;
            }
        }

        /// <summary>
        /// Returns the channel names of all fixture personalities (single + multi functions).
        /// When <paramref name="includeDisabled"/> is true, disabled instances are included too.
        /// </summary>
        public HashSet<string> GetAllFixtureFunctions(bool includeDisabled)
        {
            var functions = new HashSet<string>();
            lock (lockObject)
            {
                foreach (var kvp in fixtures)
                {
                    if (!includeDisabled && !kvp.Value.Enabled)
                    {
                        continue;
                    }

                    if (!profiles.TryGetValue(kvp.Value.FixtureProfileId, out var profile))
                    {
                        continue;
                    }

                    var personality = profile.GetPersonality(kvp.Value.Personality);
                    if (personality == null)
                    {
                        continue;
                    }

                    // Unlike GetFixtureFunctions, INTENSITY is not added for dimmable
                    // personalities here.
                    foreach (var fn in personality.GetSingleFunctions())
                    {
                        functions.Add(fn.Id);
                    }

                    foreach (var mf in personality.GetMultiFunctions())
                    {
                        foreach (var range in mf.ChannelRanges)
                        {
                            functions.Add(range.Id);
                        }
                    }
                }
            }

            return functions;
        }

        /// <summary>
        /// Returns the channel names (function IDs) available for a specific fixture.
        /// </summary>
        public HashSet<string> GetFixtureFunctions(int fixtureInstanceId)
        {
            var functions = new HashSet<string>();
            lock (lockObject)
            {
                // A fixture without a modifier yields an empty set, the same as an unknown
                // fixture.
                if (fixtures.TryGetValue(fixtureInstanceId, out var fixture) &&
                    modifiers.TryGetValue(fixtureInstanceId, out _) &&
                    profiles.TryGetValue(fixture.FixtureProfileId, out var profile))
                {
                    var personality = profile.GetPersonality(fixture.Personality);
                    if (personality != null)
                    {
                        foreach (var fn in personality.GetSingleFunctions())
                        {
                            functions.Add(fn.Id);
                        }

                        foreach (var mf in personality.GetMultiFunctions())
                        {
                            foreach (var range in mf.ChannelRanges)
                            {
                                functions.Add(range.Id);
                            }
                        }

                        // INTENSITY joins the set only when the personality can be dimmed; the
                        // fade methods add it to the result themselves in any case.
                        if (personality.CanBeDimmed)
                        {
                            functions.Add(FixtureFunctions.Intensity.ToString().ToUpper());
                        }
                    }
                }
            }

            return functions;
        }

        /// <summary>
        /// Applies non-fadeable state (custom values such as zoom, focus) from the destination state.
        /// </summary>
        private void ApplyNonFadeableState(FixtureState destination, Dictionary<string, List<int>> zoneFixtureIds, Dictionary<string, int> fixtureInstanceCodeToIds)
        {
            // Only custom values are applied, and only when the destination has a custom map; they
            // are written straight into live modifiers at the start of a fade because they are not
            // faded.
            lock (lockObject)
            {
                // Use CustomModifiers keys to determine what zone/fixture codes are in the state
                var codes = destination.CustomModifiers?.Keys;
                if (codes == null)
                {
                    return;
                }

                if (destination.IsGlobal)
                {
                    // Global: apply custom modifiers to all fixtures
                    var globalCustom = destination.CustomModifiers?.Values.FirstOrDefault();
                    // The first custom entry stands for all fixtures and is applied to every
                    // modifier, disabled fixtures included.
                    if (globalCustom?.Values != null && globalCustom.Values.Count > 0)
                    {
                        foreach (var fixtureId in modifiers.Keys)
                        {
                            foreach (var kvp in globalCustom.Values)
                            {
                                modifiers[fixtureId].SetOther(kvp.Key, kvp.Value);
                            }
                        }
                    }
                }
                else
                {
                    foreach (var code in codes)
                    {
                        if (!destination.CustomModifiers.TryGetValue(code, out var customMod) || customMod.Values.Count == 0)
                        {
                            continue;
                        }

                        IEnumerable<int> targetFixtures;
                        // Zone lists are checked before fixture codes; fixture codes resolve only
                        // through the code map built from this fade's targets, so a code outside
                        // the targets is skipped.
                        if (zoneFixtureIds != null && zoneFixtureIds.TryGetValue(code, out var fixtures))
                        {
                            targetFixtures = fixtures;
                        }
                        else if (fixtureInstanceCodeToIds.TryGetValue(code, out var singleFixtureId))
                        {
                            targetFixtures = new[] { singleFixtureId };
                        }
                        else
                        {
                            continue;
                        }

                        foreach (var fixtureId in targetFixtures)
                        {
                            if (modifiers.TryGetValue(fixtureId, out var modifier))
                            {
                                foreach (var kvp in customMod.Values)
                                {
                                    modifier.SetOther(kvp.Key, kvp.Value);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears 'Others' (custom/zoom/focus) values for the given fixtures.
        /// </summary>
        private void ClearStaleCustomState(List<int> fixtureInstanceIds)
        {
            if (fixtureInstanceIds.Count == 0)
            {
                return;
            }

            log.LogDebug("Clearing stale custom state from previous preset for {Count} fixtures: {Ids}",
                         fixtureInstanceIds.Count, string.Join(",", fixtureInstanceIds));

            lock (lockObject)
            {
                foreach (var fixtureId in fixtureInstanceIds)
                {
                    if (modifiers.TryGetValue(fixtureId, out var modifier))
                    {
                        modifier.ClearOthers();
                    }
                }
            }
        }

        /// <summary>
        /// Filters out non-fadeable fixture functions from a function set.
        /// </summary>
        private void FilterFadeableFixtureFunctions(HashSet<string> functions)
        {
            // These functions reach their values through ApplyNonFadeableState at the start of a
            // fade and ApplyFixtureState at its end; removing them keeps GetFaderData from
            // interpolating them.
            functions.Remove(FixtureFunctions.Macro.ToString().ToUpper());
            functions.Remove(FixtureFunctions.Zoom.ToString().ToUpper());
            functions.Remove(FixtureFunctions.Prism.ToString().ToUpper());
            functions.Remove(FixtureFunctions.Rotation.ToString().ToUpper());
            functions.Remove(FixtureFunctions.Focus.ToString().ToUpper());
            functions.Remove(FixtureFunctions.Frost.ToString().ToUpper());
        }

        /// <summary>
        /// Filters fixture functions based on which modifier categories are present in the desired state.
        /// Ensures that resetting one group does not affect functions belonging to another group.
        /// </summary>
        private void FilterFunctionsByCategories(HashSet<string> functions, int fixtureInstanceId, FixtureState destination, Dictionary<int, string> fixtureIdToZoneCode)
        {
            // Only intensity and color are filtered; custom functions are never removed here.
            var (hasIntensity, hasColor, hasCustom) = GetFixtureCategories(fixtureInstanceId, destination, fixtureIdToZoneCode);

            if (!hasIntensity)
            {
                functions.Remove(FixtureFunctions.Intensity.ToString().ToUpper());
            }

            if (!hasColor)
            {
                functions.ExceptWith(s_colorFunctionNames);
            }
        }

        /// <summary>
        /// Merges intensity/color/custom modifier categories into the live fixture modifier.
        /// </summary>
        private void MergeModifierCategories(int fixtureInstanceId, LightIntensityModifier intensityModifier, ColorModifier colorModifier, CustomModifier customModifier)
        {
            // Callers hold lockObject. A missing modifier is created, so ids in zone lists that
            // have no modifier yet still receive values.
            if (!modifiers.TryGetValue(fixtureInstanceId, out var modifier))
            {
                modifier = new FixtureModifier();
                modifiers[fixtureInstanceId] = modifier;
            }

            if (intensityModifier != null)
            {
                modifier.Intensity = intensityModifier.Intensity;
            }

            if (colorModifier != null)
            {
                modifier.Red = colorModifier.Red;
                modifier.Green = colorModifier.Green;
                modifier.Blue = colorModifier.Blue;
                modifier.Amber = colorModifier.Amber;
                modifier.White = colorModifier.White;
                modifier.CoolWhite = colorModifier.CoolWhite;
                modifier.WarmWhite = colorModifier.WarmWhite;
                modifier.UltraViolet = colorModifier.UltraViolet;
            }

            if (customModifier != null)
            {
                foreach (var kvp in customModifier.Values)
                {
                    modifier.SetOther(kvp.Key, kvp.Value);
                }
            }
        }

        /// <summary>
        /// Fades the master dimmer to a destination value over a specified duration.
        /// </summary>
        public void FadeMasterDimmer(Milliseconds? duration, double destination)
        {
            duration ??= new Milliseconds(storageManager.DefaultFadeDurationMS);

            log.LogInformation("Fade master dimmer to {Destination:P0} over {Duration}", destination, duration);

            // The fader runs from the current master value to the destination and writes each step
            // into server state, from where PopulateFrame reads it.
            portOperationManager.FixturePlayer.AddFader(
                "MASTER",
                null,
                duration.Value,
                p =>
                {
                    MasterDimmer = p;
                },
                MasterDimmer,
                destination);
        }

        /// <summary>
        /// Sets an intensity scale for a preset, applied to the fixtures whose intensity it controls.
        /// </summary>
        public void SetPresetDimmer(string presetCode, double scale)
        {
            // Takes effect from the next frame for every fixture whose intensity preset code
            // matches; no signal is raised.
            presetDimmers[presetCode] = scale;
        }

        /// <summary>
        /// Removes a preset's intensity scale. Safe to call when no scale is set for the preset.
        /// </summary>
        public void ClearPresetDimmer(string presetCode)
        {
            presetDimmers.TryRemove(presetCode, out _);
        }

        /// <summary>
        /// Fades a zone dimmer to a destination value over a specified duration.
        /// </summary>
        public void FadeZoneDimmer(int zoneId, Milliseconds? duration, double destination)
        {
            duration ??= new Milliseconds(storageManager.DefaultFadeDurationMS);

            log.LogInformation("Fade zone dimmer in zone {ZoneId} over {Duration}", zoneId, duration);

            portOperationManager.FixturePlayer.AddFader(
                "ZONE",
                null,
                duration.Value,
                p => SetZoneDimmer(zoneId, p),
                GetZoneDimmer(zoneId),
                destination);
        }

        /// <summary>
        /// Fades the effect dimmers of the preset's fixtures from 0 to 1 over <paramref name="duration"/>.
        /// </summary>
        public void FadeEffectDimmerIn(Milliseconds? duration, string presetCode)
        {
            duration ??= new Milliseconds(storageManager.DefaultEffectFadeDurationMS);

            // Fixtures are chosen by the preset that started their effect, not by their effect
            // tags.
            var fixtureIds = GetFixtureIdsForPreset(presetCode);
            if (fixtureIds.Count == 0)
            {
                return;
            }

            lock (lockObject)
            {
                foreach (var fixtureId in fixtureIds)
                {
                    // All dimmers start at 0; a duration below the minimum then snaps them to 1 at
                    // once, otherwise one fader raises them all together.
                    fixtureEffectDimmers[fixtureId] = 0.0;
                }
            }

            if (duration < Consts.MinimumFadeDuration)
            {
                lock (lockObject)
                {
                    foreach (var fixtureId in fixtureIds)
                    {
                        fixtureEffectDimmers[fixtureId] = 1.0;
                    }
                }
                return;
            }

            portOperationManager.FixturePlayer.AddFader(
                "EFFECT_IN",
                null,
                duration.Value,
                p =>
                {
                    // Fader steps take the lock because PopulateFrame reads these dimmers while
                    // rendering.
                    lock (lockObject)
                    {
                        foreach (var fixtureId in fixtureIds)
                        {
                            fixtureEffectDimmers[fixtureId] = p;
                        }
                    }
                },
                0.0,
                1.0);
        }

        /// <summary>
        /// Fades the effect dimmers of the preset's fixtures to 0 over <paramref name="duration"/>;
        /// <paramref name="postAction"/> runs once the fade completes (or immediately when there is nothing
        /// to fade or the duration is too short).
        /// </summary>
        public void FadeEffectDimmerOut(Milliseconds? duration, string presetCode, Action postAction)
        {
            duration ??= new Milliseconds(storageManager.DefaultEffectFadeDurationMS);

            var fixtureIds = GetFixtureIdsForPreset(presetCode);
            if (fixtureIds.Count == 0)
            {
                postAction();
                return;
            }

            double startValue;
            lock (lockObject)
            {
                // The first fixture's current dimmer serves as the common start value for every
                // fixture of the preset.
                startValue = fixtureIds.Count > 0 ? fixtureEffectDimmers.GetValueOrDefault(fixtureIds[0], 1.0) : 1.0;
            }

            // With a duration below the minimum the dimmers are left as they are and postAction
            // runs at once; StopPreset passes StopPresetEffects, which removes those dimmers.
            if (duration < Consts.MinimumFadeDuration)
            {
                postAction();
                return;
            }

            // postAction is handed to the fader and runs when the fade completes.
            portOperationManager.FixturePlayer.AddFader(
                "EFFECT_OUT",
                null,
                duration.Value,
                p =>
                {
                    lock (lockObject)
                    {
                        foreach (var fixtureId in fixtureIds)
                        {
                            fixtureEffectDimmers[fixtureId] = p;
                        }
                    }
                },
                startValue,
                0.0,
                null,
                postAction);
        }

        private List<EffectGenerator> GetEffectGeneratorsForPreset(string presetCode)
        {
            // A HashSet, so a generator shared by several fixtures is listed once.
            var generators = new HashSet<EffectGenerator>();
            lock (lockObject)
            {
                foreach (var kvp in fixtureEffectPresetCodes)
                {
                    if (kvp.Value == presetCode && fixtureEffects.TryGetValue(kvp.Key, out var generator))
                    {
                        generators.Add(generator);
                    }
                }
            }
            return generators.ToList();
        }

        private List<int> GetFixtureIdsForPreset(string presetCode)
        {
            var result = new List<int>();
            lock (lockObject)
            {
                foreach (var kvp in fixtureEffectPresetCodes)
                {
                    if (kvp.Value == presetCode)
                    {
                        result.Add(kvp.Key);
                    }
                }
            }
            return result;
        }

        private FixtureInstance GetFixtureInstanceFromCode(string code)
        {
            lock (lockObject)
            {
                // Linear scan over the in-memory fixture map, first match wins; fixtures not
                // loaded by UpdateFixtures are not found.
                foreach (var kvp in fixtures)
                {
                    if (kvp.Value.Code == code)
                    {
                        return kvp.Value;
                    }
                }
            }
            return null;
        }

        private bool TryGetFixtureInstanceFromCode(string code, out FixtureInstance result)
        {
            lock (lockObject)
            {
                foreach (var kvp in fixtures)
                {
                    if (kvp.Value.Code == code)
                    {
                        result = kvp.Value;
                        return true;
                    }
                }
            }
            result = null;
            return false;
        }

        private bool TryGetFixtureInstanceFromId(int fixtureInstanceId, out FixtureInstance result)
        {
            lock (lockObject)
            {
                return fixtures.TryGetValue(fixtureInstanceId, out result);
            }
        }

        /// <summary>
        /// Fades to a fixture state, optionally tagged with a preset.
        /// </summary>
        public async Task FadeToStateAsync(Milliseconds? duration, FixtureState destination, Preset preset = null)
        {
            // A destination without any modifier set targets nothing.
            if (destination == null || (destination.IntensityModifiers == null && destination.ColorModifiers == null && destination.CustomModifiers == null))
            {
                return;
            }

            // With no enabled fixture the request is dropped before anything is tagged.
            if (!portOperationManager.FixturePlayer.HasAnyEnabledFixtures)
            {
                return;
            }

            duration ??= new Milliseconds(storageManager.DefaultFadeDurationMS);
            // Negative durations are clamped to zero.
            if (duration < Milliseconds.Zero)
            {
                duration = Milliseconds.Zero;
            }

            if (preset != null)
            {
                log.LogInformation("Fade to preset id {PresetId} over {Duration}", preset.PresetId, duration);
            }
            else
            {
                log.LogInformation("Fade to state over {Duration}", duration);
            }

            // Pre-resolve zone codes to fixture IDs outside the lock (async DB query)
            var zoneFixtureIds = await ResolveZoneFixtureIdsAsync(destination);
            // Target ids are resolved before any tag changes, and the same list later drives
            // release at the end.
            var targetFixtureIds = ResolveTargetFixtureIds(preset, destination, zoneFixtureIds);
            log.LogDebug("GO preset {Code}: {Count} fixture IDs in selection: {Ids}", preset?.Code ?? "(direct)", targetFixtureIds.Count, string.Join(",", targetFixtureIds));

            // Fixtures whose code or zone composes to nothing get no entry here; the keys of this
            // map, not all target ids, are what gets tagged and faded below.
            var targetModifiers = BuildFixtureTargetModifiers(targetFixtureIds, destination, zoneFixtureIds, destination.IsGlobal);
            var fixtureInstanceCodeToIds = BuildFixtureInstanceCodeToIds(targetFixtureIds);

            // Collect fixture IDs that should be released at the end
            var releaseFixtureIds = (preset?.ReleaseAtEnd == true) ? new List<int>(targetFixtureIds) : new List<int>();

            // Pre-compute category flags per fixture (for ControlledBy tagging)
            var fixtureIdToZoneCode = BuildFixtureIdToZoneCodeMap(zoneFixtureIds);

            // Fixtures whose custom state came from another preset; their custom values are cleared.
            var staleCustomFixtureIds = new List<int>();

            // Pre-tag ControlledBy so concurrent GetActiveTempPresetCodes() calls see tagged fixtures.
            // Categories with no content in the destination state keep their previous tag.
            if (preset != null)
            {
                lock (lockObject)
                {
                    // Each target is tagged as a whole and per category; categories without
                    // content for it keep their previous tags, so one preset can own color while
                    // another still owns intensity.
                    foreach (var fixtureId in targetModifiers.Keys)
                    {
                        modifierControlledBy[fixtureId] = ControlledBy.TempPreset;
                        modifierPresetCodes[fixtureId] = preset.Code;
                        var (hasIntensity, hasColor, hasCustom) = GetFixtureCategories(fixtureId, destination, fixtureIdToZoneCode);
                        // If another preset owned this fixture's custom values they are queued for
                        // clearing; the custom tag is dropped only when this preset brings no
                        // custom values, since otherwise it is retagged just below.
                        if (customControlledBy.TryGetValue(fixtureId, out var currentCustomCBy) &&
                            currentCustomCBy == ControlledBy.TempPreset &&
                            customPresetCodes.TryGetValue(fixtureId, out var currentCustomPreset) &&
                            currentCustomPreset != preset.Code)
                        {
                            staleCustomFixtureIds.Add(fixtureId);
                            if (!hasCustom)
                            {
                                customControlledBy[fixtureId] = ControlledBy.None;
                                customPresetCodes[fixtureId] = null;
                            }
                        }
                        if (hasIntensity)
                        {
                            intensityControlledBy[fixtureId] = ControlledBy.TempPreset;
                            intensityPresetCodes[fixtureId] = preset.Code;
                        }
                        if (hasColor)
                        {
                            colorControlledBy[fixtureId] = ControlledBy.TempPreset;
                            colorPresetCodes[fixtureId] = preset.Code;
                        }
                        if (hasCustom)
                        {
                            customControlledBy[fixtureId] = ControlledBy.TempPreset;
                            customPresetCodes[fixtureId] = preset.Code;
                        }
                    }
                }
                log.LogTrace("Modifier ControlledBy changed to Preset ({PresetCode}) for {Count} fixtures", preset.Code, targetModifiers.Count);
            }
            else
            {
                lock (lockObject)
                {
                    foreach (var fixtureId in targetModifiers.Keys)
                    {
                        // No preset: the fixture is under Direct control
                        modifierControlledBy[fixtureId] = ControlledBy.Direct;
                        modifierPresetCodes[fixtureId] = null;
                        var (hasIntensity, hasColor, hasCustom) = GetFixtureCategories(fixtureId, destination, fixtureIdToZoneCode);
                        if (hasIntensity)
                        {
                            intensityControlledBy[fixtureId] = ControlledBy.Direct;
                            intensityPresetCodes[fixtureId] = null;
                        }
                        if (hasColor)
                        {
                            colorControlledBy[fixtureId] = ControlledBy.Direct;
                            colorPresetCodes[fixtureId] = null;
                        }
                        if (hasCustom)
                        {
                            customControlledBy[fixtureId] = ControlledBy.Direct;
                            customPresetCodes[fixtureId] = null;
                        }
                    }
                }
                log.LogTrace("Modifier ControlledBy changed to Direct for {Count} fixtures", targetModifiers.Count);
            }
            // Listeners learn the new preset codes before any value moves.
            NotifyActiveTempPresetCodes();

            // Masks are updated now, so the tagged fixtures' channels count as controlled for the
            // whole fade.
            SignalControlChanged();

            // Short or zero durations skip the player: stale custom values are cleared, the
            // destination is written at once and ReleaseAtEnd releases immediately.
            if (duration < Consts.MinimumFadeDuration)
            {
                // "Instant" - set functions directly
                ClearStaleCustomState(staleCustomFixtureIds);
                ApplyFixtureState(destination, false, zoneFixtureIds);

                // Release covers every target id, including ones that got no modifier entry.
                if (preset?.ReleaseAtEnd == true)
                {
                    log.LogDebug("ReleaseAtEnd (snap): releasing {Count} fixtures", releaseFixtureIds.Count);
                    foreach (var fixtureId in releaseFixtureIds)
                    {
                        ReleaseFixtureControl(fixtureId);
                    }
                }
                return;
            }

            // Normal fade - build fader data for the fadeable channels
            var allFaderData = new List<FaderData>();
            lock (lockObject)
            {
                foreach (var kvp in targetModifiers)
                {
                    var fixtureId = kvp.Key;
                    var modifier = kvp.Value;

                    if (!modifiers.TryGetValue(fixtureId, out var fixtureModifier))
                    {
                        continue;
                    }

                    // GetFixtureFunctions locks again, which reentrancy allows; INTENSITY is
                    // always added, then non-fadeable and out-of-category functions are removed
                    // before fader pairs are built.
                    var availableFunctions = GetFixtureFunctions(fixtureId);
                    availableFunctions.Add(FixtureFunctions.Intensity.ToString().ToUpper());
                    FilterFadeableFixtureFunctions(availableFunctions);
                    FilterFunctionsByCategories(availableFunctions, fixtureId, destination, fixtureIdToZoneCode);

                    // Each pair is a from value, a to value and an update callback, as returned by
                    // GetFaderData for the functions left in the set.
                    var faderPairs = fixtureModifier.GetFaderData(modifier, availableFunctions);
                    allFaderData.AddRange(faderPairs.Select(x => new FaderData(x.from, x.to, x.onUpdate)));
                }
            }

            if (allFaderData.Count > 0)
            {
                // Values left by another preset are cleared first, then non-fadeable custom values
                // snap at the start of the fade.
                ClearStaleCustomState(staleCustomFixtureIds);
                ApplyNonFadeableState(destination, zoneFixtureIds, fixtureInstanceCodeToIds);

                // All fixtures fade as one STATE fader; on completion ApplyFixtureState writes the
                // exact destination, including values that were not faded, and ReleaseAtEnd then
                // releases the targets.
                var fader = portOperationManager.FixturePlayer.AddFader(
                    "STATE",
                    null,
                    duration.Value,
                    allFaderData,
                    null,
                    () =>
                    {
                        ApplyFixtureState(destination, false, zoneFixtureIds);
                        if (preset?.ReleaseAtEnd == true)
                        {
                            log.LogDebug("ReleaseAtEnd (fade complete): releasing {Count} fixtures", releaseFixtureIds.Count);
                            foreach (var fixtureId in releaseFixtureIds)
                            {
                                ReleaseFixtureControl(fixtureId);
                            }
                        }
                    });
                log.LogDebug("Fade to state with fade id {FadeId}", fader.FadeId);
            }
            else
            {
                // Nothing to fade; apply everything instantly
                ClearStaleCustomState(staleCustomFixtureIds);
                ApplyNonFadeableState(destination, zoneFixtureIds, fixtureInstanceCodeToIds);
                ApplyFixtureState(destination, false, zoneFixtureIds);

                if (preset?.ReleaseAtEnd == true && releaseFixtureIds.Count > 0)
                {
                    log.LogDebug("ReleaseAtEnd (no fade): releasing {Count} fixtures", releaseFixtureIds.Count);
                    // With nothing to fade in, ReleaseAtEnd fades the fixtures back out over the
                    // requested duration instead of releasing them at once.
                    FadeToZeroAndRelease(releaseFixtureIds, duration.Value);
                }
            }
        }

        /// <summary>
        /// Resolves the fixture IDs targeted by the fade. A global state targets all enabled fixtures;
        /// otherwise the IDs come from the zone codes (already resolved to enabled member fixtures) and from
        /// the enabled fixture instances named by the destination state codes.
        /// </summary>
        private List<int> ResolveTargetFixtureIds(Preset preset, FixtureState destination, Dictionary<string, List<int>> zoneFixtureIds)
        {
            List<int> targetFixtureIds;
            // Global states target every enabled fixture.
            if (destination.IsGlobal)
            {
                lock (lockObject)
                {
                    targetFixtureIds = fixtures.Values.Where(f => f.Enabled).Select(f => f.FixtureInstanceId).ToList();
                }
            }
            else
            {
                var targetFixtureIdSet = new HashSet<int>();
                // Zone lists already hold only enabled members.
                if (zoneFixtureIds != null)
                {
                    foreach (var ids in zoneFixtureIds.Values)
                    {
                        foreach (var id in ids)
                        {
                            targetFixtureIdSet.Add(id);
                        }
                    }
                }

                // Non-zone codes that are fixture instances directly: enabled fixtures only.
                foreach (var code in destination.IntensityModifiers?.Keys.ToList() ?? destination.ColorModifiers?.Keys.ToList() ?? destination.CustomModifiers?.Keys.ToList() ?? new List<string>())
                {
                    // Codes already handled as zones are skipped; as in
                    // ResolveZoneFixtureIdsAsync, only the first non-null category map supplies
                    // codes.
                    if (zoneFixtureIds?.ContainsKey(code) == true)
                    {
                        continue;
                    }
                    // A fixture code is looked up in the in-memory map and kept only when the
                    // fixture is enabled.
                    if (TryGetFixtureInstanceFromCode(code, out var fixtureInfo) && fixtureInfo.Enabled)
                    {
                        targetFixtureIdSet.Add(fixtureInfo.FixtureInstanceId);
                    }
                }

                targetFixtureIds = targetFixtureIdSet.ToList();
            }

            return targetFixtureIds;
        }

        /// <summary>
        /// Builds individualized modifiers per fixture from zone-level state.
        /// </summary>
        private Dictionary<int, FixtureModifier> BuildFixtureTargetModifiers(
            List<int> targetFixtureIds,
            FixtureState destination,
            Dictionary<string, List<int>> zoneFixtureIds,
            bool isGlobalPreset = false)
        {
            var targetModifiers = new Dictionary<int, FixtureModifier>(targetFixtureIds.Count);

            // For a global preset every target receives the same composed FixtureModifier
            // instance; a global state stores its values under the empty-string key.
            if (isGlobalPreset)
            {
                // Global preset: one composed modifier applies to every target fixture, regardless of key.
                FixtureModifier merged;
                if (destination.IsGlobal)
                {
                    merged = ComposeModifierFromState(destination, string.Empty);
                }
                else
                {
                    // When isGlobalPreset is set for a non-global state, the first intensity or
                    // color code stands for all targets.
                    var mergedCode = destination.IntensityModifiers?.Keys.FirstOrDefault()
                                     ?? destination.ColorModifiers?.Keys.FirstOrDefault();
                    merged = mergedCode != null ? ComposeModifierFromState(destination, mergedCode) : null;
                }

                if (merged != null)
                {
                    foreach (var id in targetFixtureIds)
                    {
                        targetModifiers[id] = merged;
                    }
                }

                return targetModifiers;
            }

            if (zoneFixtureIds != null)
            {
                // Each zone composes one modifier shared by its members; empty ones are skipped,
                // so a zone without values leaves its members untagged.
                foreach (var (code, fixtureIds) in zoneFixtureIds)
                {
                    var fixtureModifier = ComposeModifierFromState(destination, code);
                    if (fixtureModifier != null && !fixtureModifier.IsEmpty)
                    {
                        foreach (var fid in fixtureIds)
                        {
                            targetModifiers[fid] = fixtureModifier;
                        }
                    }
                }
            }

            // Also handle non-zone codes
            var codes = destination.IntensityModifiers?.Keys.ToList() ?? destination.ColorModifiers?.Keys.ToList() ?? destination.CustomModifiers?.Keys.ToList() ?? new List<string>();
            foreach (var code in codes)
            {
                // Skip if already resolved as zone
                if (zoneFixtureIds?.ContainsKey(code) == true)
                {
                    continue;
                }

                // Fixture codes are composed after zones, so a fixture named both directly and
                // through a zone ends up with its own values.
                var fixtureModifier = ComposeModifierFromState(destination, code);
                if (fixtureModifier != null && !fixtureModifier.IsEmpty)
                {
                    if (TryGetFixtureInstanceFromCode(code, out var fixtureInfo))
                    {
                        targetModifiers[fixtureInfo.FixtureInstanceId] = fixtureModifier;
                    }
                }
            }

            return targetModifiers;
        }

        /// <summary>
        /// Builds a code-to-ID mapping for fixture instances.
        /// </summary>
        private Dictionary<string, int> BuildFixtureInstanceCodeToIds(List<int> fixtureInstanceIds)
        {
            var map = new Dictionary<string, int>();
            lock (lockObject)
            {
                foreach (var fixtureId in fixtureInstanceIds)
                {
                    // If two target ids share a code, the first one keeps it.
                    if (fixtures.TryGetValue(fixtureId, out var fixtureInstance) && !map.ContainsKey(fixtureInstance.Code))
                    {
                        map[fixtureInstance.Code] = fixtureId;
                    }
                }
            }
            return map;
        }

        /// <summary>
        /// Restores a category's ControlledBy/PresetCode state for fixtures resolved from code.
        /// </summary>
        private void RestoreCategoryState(Dictionary<string, ControlledBy> controlledBy, Dictionary<string, string> presetCodes, Dictionary<int, ControlledBy> targetControlledBy, Dictionary<int, string> targetPresetCodes)
        {
            if (controlledBy == null)
            {
                return;
            }

            foreach (var kvp in controlledBy)
            {
                // Codes are resolved through storage; codes storage doesn't know are skipped.
                var fixtureInfo = storageManager.GetFixtureInstanceFromCode(kvp.Key);
                if (fixtureInfo != null)
                {
                    var presetCode = presetCodes != null && presetCodes.TryGetValue(kvp.Key, out var pc) ? pc : null;
                    var cb = (kvp.Value == ControlledBy.TempPreset && presetCode == null) ? ControlledBy.None : kvp.Value;
                    targetControlledBy[fixtureInfo.FixtureInstanceId] = cb;
                    targetPresetCodes[fixtureInfo.FixtureInstanceId] = presetCode;
                }
            }
        }

        /// <summary>
        /// Builds a reverse map from fixture instance ID to zone code from zone-to-fixture mapping.
        /// </summary>
        private static Dictionary<int, string> BuildFixtureIdToZoneCodeMap(Dictionary<string, List<int>> zoneFixtureIds)
        {
            var result = new Dictionary<int, string>();
            if (zoneFixtureIds == null)
            {
                return result;
            }
            // A fixture listed under several zones maps to the zone iterated last.
            foreach (var (code, fixtureIds) in zoneFixtureIds)
            {
                foreach (var fid in fixtureIds)
                {
                    result[fid] = code;
                }
            }
            return result;
        }

        /// <summary>
        /// Returns which modifier categories have content for a fixture in the destination state,
        /// including global and zone-level matches.
        /// </summary>
        private (bool hasIntensity, bool hasColor, bool hasCustom) GetFixtureCategories(int fixtureInstanceId, FixtureState destination, Dictionary<int, string> fixtureIdToZoneCode)
        {
            // The empty-string key marks a category entry that applies to every fixture.
            var hasGlobalIntensity = destination.IntensityModifiers?.ContainsKey(string.Empty) ?? false;
            var hasGlobalColor = destination.ColorModifiers?.ContainsKey(string.Empty) ?? false;
            var hasGlobalCustom = destination.CustomModifiers?.ContainsKey(string.Empty) ?? false;

            // Example: with global entries in all three categories every fixture gets (true, true,
            // true) without any lookup.
            if (hasGlobalIntensity && hasGlobalColor && hasGlobalCustom)
            {
                return (true, true, true);
            }

            // Callers hold lockObject, since the fixture map is read here.
            var fixtureCode = fixtures.TryGetValue(fixtureInstanceId, out var fi) ? fi.Code : null;
            var zoneCode = fixtureIdToZoneCode != null
                ? fixtureIdToZoneCode.GetValueOrDefault(fixtureInstanceId)
                : null;

            // Each category is true when it has a global entry, an entry for the fixture's zone or
            // one for the fixture's own code. Example: color under the zone code only gives
            // (false, true, false).
            return (
                hasGlobalIntensity || (zoneCode != null && (destination.IntensityModifiers?.ContainsKey(zoneCode) ?? false)) || (fixtureCode != null && (destination.IntensityModifiers?.ContainsKey(fixtureCode) ?? false)),
                hasGlobalColor || (zoneCode != null && (destination.ColorModifiers?.ContainsKey(zoneCode) ?? false)) || (fixtureCode != null && (destination.ColorModifiers?.ContainsKey(fixtureCode) ?? false)),
                hasGlobalCustom || (zoneCode != null && (destination.CustomModifiers?.ContainsKey(zoneCode) ?? false)) || (fixtureCode != null && (destination.CustomModifiers?.ContainsKey(fixtureCode) ?? false))
            );
        }

        /// <summary>
        /// Applies an ambient driver's categories to a fixture's per-category ControlledBy attribution.
        /// </summary>
        private void ApplyAmbientDriverCategories(int fixtureInstanceId, FixtureDriver ambient)
        {
            // A preset id marks the category as Ambient, IsDirect maps to Direct and anything else
            // to None; the preset code is copied as it is, null included.
            intensityControlledBy[fixtureInstanceId] = ambient.IntensityModifier.PresetId.HasValue ? ControlledBy.Ambient
                : ambient.IntensityModifier.IsDirect ? ControlledBy.Direct : ControlledBy.None;
            intensityPresetCodes[fixtureInstanceId] = ambient.IntensityModifier.PresetCode;
            colorControlledBy[fixtureInstanceId] = ambient.ColorModifier.PresetId.HasValue ? ControlledBy.Ambient
                : ambient.ColorModifier.IsDirect ? ControlledBy.Direct : ControlledBy.None;
            colorPresetCodes[fixtureInstanceId] = ambient.ColorModifier.PresetCode;
            customControlledBy[fixtureInstanceId] = ambient.CustomModifier.PresetId.HasValue ? ControlledBy.Ambient
                : ambient.CustomModifier.IsDirect ? ControlledBy.Direct : ControlledBy.None;
            customPresetCodes[fixtureInstanceId] = ambient.CustomModifier.PresetCode;
        }

        /// <summary>
        /// Effect tags are left alone; callers hold lockObject.
        /// </summary>
        private void SetAllCategoryControl(int fixtureInstanceId, ControlledBy controlledBy, string presetCode)
        {
            intensityControlledBy[fixtureInstanceId] = controlledBy;
            intensityPresetCodes[fixtureInstanceId] = presetCode;
            colorControlledBy[fixtureInstanceId] = controlledBy;
            colorPresetCodes[fixtureInstanceId] = presetCode;
            customControlledBy[fixtureInstanceId] = controlledBy;
            customPresetCodes[fixtureInstanceId] = presetCode;
        }

        /// <summary>
        /// Composes a full <see cref="FixtureModifier"/> (intensity, colors, custom values) from an ambient
        /// driver's modifiers.
        /// </summary>
        private static FixtureModifier ComposeModifierFromDriver(FixtureDriver driver)
        {
            // All categories are copied, including those whose driver holds no preset id.
            var result = new FixtureModifier
            {
                Intensity = driver.IntensityModifier.Intensity,
                Red = driver.ColorModifier.Red,
                Green = driver.ColorModifier.Green,
                Blue = driver.ColorModifier.Blue,
                Amber = driver.ColorModifier.Amber,
                White = driver.ColorModifier.White,
                CoolWhite = driver.ColorModifier.CoolWhite,
                WarmWhite = driver.ColorModifier.WarmWhite,
                UltraViolet = driver.ColorModifier.UltraViolet,
            };
            foreach (var kvp in driver.CustomModifier.Values)
            {
                result.SetOther(kvp.Key, kvp.Value);
            }
            return result;
        }

        /// <summary>
        /// Composes a full <see cref="FixtureModifier"/> for a destination-state code from up to three
        /// separate category modifiers (IntensityModifiers, ColorModifiers, CustomModifiers). Returns
        /// null when all three are null.
        /// </summary>
        private static FixtureModifier ComposeModifierFromState(FixtureState state, string code)
        {
            LightIntensityModifier iMod = null;
            ColorModifier cMod = null;
            CustomModifier xMod = null;
            state.IntensityModifiers?.TryGetValue(code, out iMod);
            state.ColorModifiers?.TryGetValue(code, out cMod);
            state.CustomModifiers?.TryGetValue(code, out xMod);
            if (iMod == null && cMod == null && xMod == null)
            {
                return null;
            }

            // Categories absent for the code keep the defaults of a new FixtureModifier.
            FixtureModifier result = new FixtureModifier();
            if (iMod != null)
            {
                result.Intensity = iMod.Intensity;
            }
            if (cMod != null)
            {
                result.Red = cMod.Red;
                result.Green = cMod.Green;
                result.Blue = cMod.Blue;
                result.Amber = cMod.Amber;
                result.White = cMod.White;
                result.CoolWhite = cMod.CoolWhite;
                result.WarmWhite = cMod.WarmWhite;
                result.UltraViolet = cMod.UltraViolet;
            }
            if (xMod != null)
            {
                foreach (var kvp in xMod.Values)
                {
                    result.SetOther(kvp.Key, kvp.Value);
                }
            }
            return result;
        }

        /// <summary>
        /// Stops a preset, fading its fixtures back to their ambient state (if any) or black.
        /// </summary>
        public void StopPreset(string presetCode, Milliseconds? fadeDuration = null)
        {
            // The modifier fade falls back to the default fade duration, while the effect fade
            // below gets the original, possibly null, value and so falls back to the default
            // effect fade duration.
            var duration = fadeDuration ?? new Milliseconds(storageManager.DefaultFadeDurationMS);

            var fadeData = new FixtureModifier(); // zeros
            var affectedFixtureIds = new List<int>();

            var releaseFaderData = new List<FaderData>();

            lock (lockObject)
            {
                // Iterates a copy of the tags; only fixtures whose fixture-level tag is TempPreset
                // for this preset code are stopped.
                foreach (var kvp in modifierControlledBy.ToList())
                {
                    var modifierFixtureId = kvp.Key;
                    if (kvp.Value != ControlledBy.TempPreset)
                    {
                        continue;
                    }
                    if (!modifierPresetCodes.TryGetValue(modifierFixtureId, out var pc) || pc != presetCode)
                    {
                        continue;
                    }

                    affectedFixtureIds.Add(modifierFixtureId);

                    if (!modifiers.TryGetValue(modifierFixtureId, out var modifier))
                    {
                        continue;
                    }

                    // A fixture with an ambient driver fades back to the driver's values; one
                    // without fades to the zeroed modifier.
                    var targetModifier = ambientDrivers.TryGetValue(modifierFixtureId, out var ambient)
                        ? ComposeModifierFromDriver(ambient)
                        : fadeData;

                    // Categories are not filtered here, so every fadeable function heads for its
                    // ambient or zero value.
                    var functions = GetFixtureFunctions(modifierFixtureId);
                    functions.Add(FixtureFunctions.Intensity.ToString().ToUpper());
                    FilterFadeableFixtureFunctions(functions);

                    var faderPairs = modifier.GetFaderData(targetModifier, functions);
                    releaseFaderData.AddRange(faderPairs.Select(x => new FaderData(x.from, x.to, x.onUpdate)));
                }
            }

            var presetFixtureIds = GetFixtureIdsForPreset(presetCode);
            var affectedSet = new HashSet<int>(affectedFixtureIds);
            affectedSet.UnionWith(presetFixtureIds);
            log.LogDebug("STOP preset {Code}: stopping {Count} fixture IDs: {Ids}", presetCode, affectedFixtureIds.Count, string.Join(",", affectedFixtureIds));

            // A fade is used only when there is something to fade and the duration reaches the
            // minimum; tags are cleared in its completion callback, so the fixtures stay owned by
            // the preset until it ends.
            if (releaseFaderData.Count > 0 && duration >= Consts.MinimumFadeDuration)
            {
                var fader = portOperationManager.FixturePlayer.AddFader(
                    "STOP",
                    null,
                    duration,
                    releaseFaderData,
                    null,
                    () =>
                    {
                        ClearPresetState(presetCode, affectedFixtureIds);
                        NotifyActiveTempPresetCodes();
                    });
                log.LogDebug("Fade out preset {PresetCode} with fade id {FadeId}", presetCode, fader.FadeId);
            }
            else
            {
                ClearPresetState(presetCode, affectedFixtureIds);
                NotifyActiveTempPresetCodes();
            }

            // Effects of the preset fade out alongside and are removed when that fade ends.
            FadeEffectDimmerOut(fadeDuration, presetCode, () => StopPresetEffects(presetCode));

            log.LogInformation("Stopping preset {PresetCode} with fade", presetCode);
            // This signal runs while the STOP fader is still running, so masks still include the
            // preset's fixtures; ClearPresetState signals again once they are released.
            SignalControlChanged();
        }

        /// <summary>
        /// Fades the given fixtures to their ambient state (if any) or black over <paramref name="duration"/>,
        /// then releases their control.
        /// </summary>
        private void FadeToZeroAndRelease(List<int> fixtureIds, Milliseconds duration)
        {
            var fadeData = new FixtureModifier(); // zeros on all channels
            var releaseFaderData = new List<FaderData>();
            lock (lockObject)
            {
                foreach (var fixtureId in fixtureIds)
                {
                    if (modifiers.TryGetValue(fixtureId, out var modifier))
                    {
                        var targetModifier = ambientDrivers.TryGetValue(fixtureId, out var ambient)
                            ? ComposeModifierFromDriver(ambient)
                            : fadeData;

                        var functions = GetFixtureFunctions(fixtureId);
                        functions.Add(FixtureFunctions.Intensity.ToString().ToUpper());
                        FilterFadeableFixtureFunctions(functions);

                        var pairs = modifier.GetFaderData(targetModifier, functions);
                        releaseFaderData.AddRange(pairs.Select(x => new FaderData(x.from, x.to, x.onUpdate)));
                    }
                }
            }

            if (releaseFaderData.Count > 0 && duration >= Consts.MinimumFadeDuration)
            {
                // The RELEASE fader releases the fixtures when it completes; with nothing to fade
                // or a duration below the minimum they are released at once.
                portOperationManager.FixturePlayer.AddFader("RELEASE", null, duration, releaseFaderData, null, () =>
                {
                    foreach (var fixtureId in fixtureIds)
                    {
                        ReleaseFixtureControl(fixtureId);
                    }
                });
                log.LogDebug("ReleaseAtEnd: fading {Count} fixtures to zero over {Duration}", fixtureIds.Count, duration);
            }
            else
            {
                foreach (var fixtureId in fixtureIds)
                {
                    ReleaseFixtureControl(fixtureId);
                }
            }
        }

        /// <summary>
        /// Stops active fixture effects driven by the given preset code without affecting modifiers or releasing control.
        /// </summary>
        public void StopPresetEffects(string presetCode)
        {
            var anyStopped = false;
            lock (lockObject)
            {
                // Only effects tagged TempPreset for this preset code are removed; the fixture's
                // modifier and category tags stay as they are.
                foreach (var kvp in effectControlledBy.ToList())
                {
                    var fixtureId = kvp.Key;
                    if (kvp.Value != ControlledBy.TempPreset)
                    {
                        continue;
                    }
                    if (!effectPresetCodes.TryGetValue(fixtureId, out var pc) || pc != presetCode)
                    {
                        continue;
                    }

                    effectControlledBy[fixtureId] = ControlledBy.None;
                    effectPresetCodes[fixtureId] = null;
                    fixtureEffects.Remove(fixtureId);
                    fixtureEffectIds.Remove(fixtureId);
                    fixtureEffectPresetCodes.Remove(fixtureId);
                    fixtureEffectDimmers.Remove(fixtureId);
                    anyStopped = true;
                }

                // Pool entries whose id no fixture uses any more are dropped, so they stop
                // receiving events and being advanced.
                CleanupEffectGeneratorPool();
            }
            if (anyStopped)
            {
                NotifyActiveTempPresetCodes();
            }
        }

        private void ClearPresetState(string presetCode, List<int> affectedFixtureIds)
        {
            lock (lockObject)
            {
                foreach (var fixtureId in affectedFixtureIds)
                {
                    // Released fixtures return to their ambient driver with Ambient tags when one
                    // exists, otherwise to a reset modifier with every category tag None.
                    if (ambientDrivers.TryGetValue(fixtureId, out var ambient))
                    {
                        if (modifiers.TryGetValue(fixtureId, out var modifier))
                        {
                            modifier.SetFrom(ComposeModifierFromDriver(ambient));
                        }
                        modifierControlledBy[fixtureId] = ControlledBy.Ambient;
                        modifierPresetCodes[fixtureId] = null;
                        ApplyAmbientDriverCategories(fixtureId, ambient);
                    }
                    else
                    {
                        if (modifiers.TryGetValue(fixtureId, out var modifier))
                        {
                            modifier.Reset();
                        }
                        modifierControlledBy[fixtureId] = ControlledBy.None;
                        modifierPresetCodes[fixtureId] = null;
                        SetAllCategoryControl(fixtureId, ControlledBy.None, null);
                    }
                }
            }
            log.LogTrace("Modifier ControlledBy changed for {Count} fixtures (preset {PresetCode})", affectedFixtureIds.Count, presetCode);
            SignalControlChanged();
        }

        #region Effects
        /// <summary>
        /// Sets a global (all enabled fixtures) effect, or clears it when null.
        /// </summary>
        public void SetGlobalEffect(EffectGenerator.GeneratorType? effect)
        {
            // Enabled fixtures only.
            var allCodes = GetAllEnabledFixtureCodes();
            if (effect.HasValue)
            {
                // The generator is pooled under id 0, replacing any ad hoc generator already
                // pooled there.
                var generator = EffectGenerator.CreateEffect(effect.Value);
                SetFixtureEffect(allCodes, generator, 0);
            }
            else
            {
                SetFixtureEffect(allCodes, null, 0);
            }
        }

        /// <summary>
        /// Sets a global effect using a persistent generator instance.
        /// </summary>
        public void SetGlobalEffect(EffectGenerator effectInstance, int effectId, string presetCode = null, bool preserveControlledBy = false)
        {
            var allCodes = GetAllEnabledFixtureCodes();
            SetFixtureEffect(allCodes, effectInstance, effectId, presetCode, preserveControlledBy);
        }

        /// <summary>
        /// Sets a fixture effect, optionally tagged with a preset for ControlledBy/STOP semantics.
        /// </summary>
        public void SetFixtureEffect(IEnumerable<string> fixtureCodes, EffectGenerator effectInstance, int effectId, string presetCode = null, bool preserveControlledBy = false)
        {
            var changed = false;
            lock (lockObject)
            {
                // The effect tag is TempPreset with a preset code, Direct without one and None
                // when clearing.
                var cb = effectInstance != null
                    ? (presetCode != null ? ControlledBy.TempPreset : ControlledBy.Direct)
                    : ControlledBy.None;

                if (effectInstance != null)
                {
                    // Pooled by id before the fixtures are assigned; an existing pool entry under
                    // the same id is replaced.
                    activeEffectGenerators[effectId] = effectInstance;
                }
                var codeSet = new HashSet<string>(fixtureCodes);
                foreach (var kvp in fixtures)
                {
                    // Codes are matched against the in-memory map, so a disabled fixture is
                    // included when its code is passed.
                    if (codeSet.Contains(kvp.Value.Code))
                    {
                        var fixtureId = kvp.Key;
                        if (effectInstance != null)
                        {
                            fixtureEffects[fixtureId] = effectInstance;
                            fixtureEffectIds[fixtureId] = effectId;
                            fixtureEffectPresetCodes[fixtureId] = presetCode;
                            // Assigning an effect resets the fixture's effect dimmer to full.
                            fixtureEffectDimmers[fixtureId] = 1.0;
                        }
                        else
                        {
                            fixtureEffects.Remove(fixtureId);
                            fixtureEffectIds.Remove(fixtureId);
                            fixtureEffectDimmers.Remove(fixtureId);
                            // With preserveControlledBy the effect's preset code is kept, so later
                            // preset-based dimmer fades still find the fixture.
                            if (!preserveControlledBy)
                            {
                                fixtureEffectPresetCodes.Remove(fixtureId);
                            }
                        }

                        if (!preserveControlledBy)
                        {
                            var oldPc = effectPresetCodes.GetValueOrDefault(fixtureId);
                            var oldCb = effectControlledBy.GetValueOrDefault(fixtureId);
                            // changed records whether the effect tag or its preset code differs,
                            // so preset codes are pushed only when listeners could see a
                            // difference.
                            if (oldPc != presetCode || oldCb != cb)
                            {
                                changed = true;
                            }
                            effectControlledBy[fixtureId] = cb;
                            effectPresetCodes[fixtureId] = presetCode;
                        }
                    }
                }

                // The pool is cleaned only when effects are cleared.
                if (effectInstance == null)
                {
                    CleanupEffectGeneratorPool();
                }
            }
            // Signalled after the lock is released; audio demand is checked again because the new
            // or removed generator may want analysis.
            SignalControlChanged();
            UpdateAudioTriggerDemand();
            if (changed)
            {
                NotifyActiveTempPresetCodes();
            }
        }

        /// <summary>
        /// Sets an effect on a specific zone (or clears it if null).
        /// </summary>
        public void SetZoneEffect(int zoneId, EffectGenerator.GeneratorType? effect)
        {
            var zoneCodes = GetFixtureCodesInZone(zoneId);
            if (effect.HasValue)
            {
                var generator = EffectGenerator.CreateEffect(effect.Value);
                SetFixtureEffect(zoneCodes, generator, 0);
            }
            else
            {
                SetFixtureEffect(zoneCodes, null, 0);
            }
        }

        /// <summary>
        /// Sets an effect using a persistent generator instance for a zone.
        /// </summary>
        public void SetZoneEffect(int zoneId, EffectGenerator effectInstance, int effectId, string presetCode = null, bool preserveControlledBy = false)
        {
            var zoneCodes = GetFixtureCodesInZone(zoneId);
            SetFixtureEffect(zoneCodes, effectInstance, effectId, presetCode, preserveControlledBy);
        }

        /// <summary>
        /// Updates the generator instance for all fixtures using a specific effect id.
        /// </summary>
        public void UpdateEffectById(int effectId, EffectGenerator newGenerator)
        {
            lock (lockObject)
            {
                // The pool entry is swapped only for an id already pooled; fixtures using the id
                // get the new generator either way.
                if (activeEffectGenerators.ContainsKey(effectId))
                {
                    activeEffectGenerators[effectId] = newGenerator;
                }

                foreach (var kvp in fixtureEffectIds)
                {
                    if (kvp.Value == effectId)
                    {
                        fixtureEffects[kvp.Key] = newGenerator;
                    }
                }
            }
            SignalControlChanged();
            UpdateAudioTriggerDemand();
        }

        /// <summary>
        /// Sets the effect dimmer for all fixtures with effects.
        /// </summary>
        public void SetGlobalEffectDimmer(double value)
        {
            // Fixtures without an effect get no dimmer entry.
            lock (lockObject)
            {
                foreach (var kvp in fixtureEffects)
                {
                    fixtureEffectDimmers[kvp.Key] = value;
                }
            }
            SignalControlChanged();
        }

        /// <summary>
        /// Sets the effect dimmer for all fixtures with effects in the zone.
        /// </summary>
        public void SetZoneEffectDimmer(int zoneId, double value)
        {
            lock (lockObject)
            {
                foreach (var kvp in fixtures)
                {
                    if (kvp.Value.ZoneId == zoneId && fixtureEffects.ContainsKey(kvp.Key))
                    {
                        fixtureEffectDimmers[kvp.Key] = value;
                    }
                }
            }
            SignalControlChanged();
        }

        /// <summary>
        /// Sets the dimmer for an individual fixture instance's effect.
        /// </summary>
        public void SetFixtureEffectDimmer(int fixtureInstanceId, double value)
        {
            lock (lockObject)
            {
                if (fixtureEffects.ContainsKey(fixtureInstanceId))
                {
                    fixtureEffectDimmers[fixtureInstanceId] = value;
                }
            }
            SignalControlChanged();
        }

        // Sets the per-copy intensity trims of a fixture and drops any trim overlay.
        public void SetIntensityTrims(int fixtureInstanceId, IReadOnlyList<double> trims)
        {
            lock (lockObject)
            {
                // Unknown fixtures are ignored.
                if (!fixtures.TryGetValue(fixtureInstanceId, out var fixture))
                {
                    return;
                }
                // The overlay is dropped so the new trims show from the next frame.
                fixture.IntensityTrims = FixtureInstance.NormalizeIntensityTrims(trims, fixture.Copies);
                intensityTrimOverlays.Remove(fixtureInstanceId);
            }
            // Sets the event directly without recomputing masks, since trims don't change which
            // fixtures are controlled.
            fixtureControlChanged.Set();
        }

        // Sets a transient per-copy trim overlay for a fixture that expires after <paramref name="ttl"/>.
        // A null trims list clears the overlay.
        public void SetIntensityTrimOverlay(int fixtureInstanceId, IReadOnlyList<double> trims, TimeSpan ttl)
        {
            lock (lockObject)
            {
                if (!fixtures.TryGetValue(fixtureInstanceId, out var fixture))
                {
                    return;
                }
                if (trims == null)
                {
                    intensityTrimOverlays.Remove(fixtureInstanceId);
                    return;
                }
                // At least one entry, even for fixtures reporting zero copies.
                var copies = Math.Max(1, fixture.Copies);
                var normalized = new double[copies];
                for (var copy = 0; copy < copies; copy++)
                {
                    // Example: three copies and trims [0.5, NaN] give [0.5, 1.0, 1.0]; a value of
                    // 1.7 clamps to 1.0 and -0.2 to 0.
                    var value = copy < trims.Count ? trims[copy] : 1.0;
                    normalized[copy] = double.IsNaN(value) ? 1.0 : Math.Clamp(value, 0, 1);
                }
                // The expiry is absolute in Environment.TickCount64 milliseconds; no change event
                // is raised, and the next frame picks the overlay up.
                intensityTrimOverlays[fixtureInstanceId] = (normalized, Environment.TickCount64 + (long)ttl.TotalMilliseconds);
            }
        }

        public void ClearIntensityTrimOverlay(int fixtureInstanceId)
        {
            lock (lockObject)
            {
                intensityTrimOverlays.Remove(fixtureInstanceId);
            }
        }

        private List<string> GetAllEnabledFixtureCodes()
        {
            lock (lockObject)
            {
                return fixtures.Values.Where(f => f.Enabled).Select(f => f.Code).ToList();
            }
        }

        private List<string> GetFixtureCodesInZone(int zoneId)
        {
            lock (lockObject)
            {
                return fixtures.Values.Where(f => f.Enabled && f.ZoneId == zoneId).Select(f => f.Code).ToList();
            }
        }

        /// <summary>
        /// Callers hold lockObject.
        /// </summary>
        private void CleanupEffectGeneratorPool()
        {
            // Removes generators no longer referenced by any fixture
            var active = new HashSet<int>(fixtureEffectIds.Values);
            var toRemove = activeEffectGenerators.Keys.Where(id => !active.Contains(id)).ToList();
            foreach (var id in toRemove)
            {
                activeEffectGenerators.Remove(id);
            }
        }

        /// <summary>
        /// Updates the live fixture modifier, optionally targeting a single fixture.
        /// </summary>
        public void UpdateFixtureModifier(int? fixtureInstanceId, FixtureModifier fixtureModifier, string source, bool preserveMode = false)
        {
            var changed = false;

            lock (lockObject)
            {
                if (fixtureInstanceId.HasValue)
                {
                    // An unknown single fixture returns without any tag change.
                    if (!modifiers.TryGetValue(fixtureInstanceId.Value, out var modifier))
                    {
                        return;
                    }
                    // SetFrom reports whether anything changed; an unchanged modifier leaves tags
                    // and masks alone.
                    changed = modifier.SetFrom(fixtureModifier);
                }
                else
                {
                    foreach (var kvp in modifiers)
                    {
                        if (kvp.Value.SetFrom(fixtureModifier))
                        {
                            changed = true;
                        }
                    }
                }
            }

            if (!changed)
            {
                return;
            }

            // Unless the mode is preserved, a changed modifier puts the fixture(s) under Direct control.
            if (!preserveMode)
            {
                // A change puts the fixture wholly under Direct control: the fixture-level tag and
                // every category tag, with preset codes cleared.
                if (fixtureInstanceId.HasValue)
                {
                    log.LogTrace("Modifier ControlledBy changed to Direct for fixture {FixtureInstanceId} from {Source}", fixtureInstanceId.Value, source);
                    lock (lockObject)
                    {
                        modifierControlledBy[fixtureInstanceId.Value] = ControlledBy.Direct;
                        modifierPresetCodes[fixtureInstanceId.Value] = null;
                        SetAllCategoryControl(fixtureInstanceId.Value, ControlledBy.Direct, null);
                    }
                    NotifyActiveTempPresetCodes();
                }
                else
                {
                    log.LogTrace("Modifier ControlledBy changed to Direct for all fixtures from {Source}", source);
                    lock (lockObject)
                    {
                        // Every modifier is retagged, disabled fixtures included.
                        foreach (var id in modifiers.Keys)
                        {
                            modifierControlledBy[id] = ControlledBy.Direct;
                            modifierPresetCodes[id] = null;
                            SetAllCategoryControl(id, ControlledBy.Direct, null);
                        }
                    }
                }
            }

            SignalControlChanged();
        }

        /// <summary>
        /// Generic method to clear fixture control. Falls back to ambient driver if one exists.
        /// </summary>
        public void ReleaseFixtureControl(int fixtureInstanceId)
        {
            log.LogTrace("Releasing control for fixture {FixtureInstanceId}", fixtureInstanceId);

            lock (lockObject)
            {
                // Stop active effects
                fixtureEffects.Remove(fixtureInstanceId);
                fixtureEffectIds.Remove(fixtureInstanceId);
                fixtureEffectPresetCodes.Remove(fixtureInstanceId);
                fixtureEffectDimmers.Remove(fixtureInstanceId);
                // Effect state is cleared first in both branches; an ambient effect is reinstated
                // below only when the ambient driver names one.
                effectControlledBy[fixtureInstanceId] = ControlledBy.None;
                effectPresetCodes[fixtureInstanceId] = null;

                if (ambientDrivers.TryGetValue(fixtureInstanceId, out var ambient))
                {
                    // Restore ambient state instead of releasing to black
                    if (modifiers.TryGetValue(fixtureInstanceId, out var modifier))
                    {
                        modifier.SetFrom(ComposeModifierFromDriver(ambient));
                    }
                    modifierControlledBy[fixtureInstanceId] = ControlledBy.Ambient;
                    modifierPresetCodes[fixtureInstanceId] = null;
                    ApplyAmbientDriverCategories(fixtureInstanceId, ambient);

                    // Restore effect if ambient had one
                    if (ambient.EffectModifier.EffectId != null)
                    {
                        var effectId = ambient.EffectModifier.EffectId.Value;
                        // Only positive ids are reinstated; id 0 belongs to ad hoc generators.
                        if (effectId > 0)
                        {
                            RestoreAmbientEffect(fixtureInstanceId, ambient);
                        }
                    }

                    // The preset code list is pushed while the lock is still held; the nested lock
                    // in GetActiveTempPresetCodes is reentrant.
                    NotifyActiveTempPresetCodes();
                    log.LogTrace("Fixture {FixtureInstanceId} restored to ambient state", fixtureInstanceId);
                }
                else
                {
                    if (modifiers.TryGetValue(fixtureInstanceId, out var modifier))
                    {
                        modifier.Reset();
                    }
                    modifierControlledBy[fixtureInstanceId] = ControlledBy.None;
                    modifierPresetCodes[fixtureInstanceId] = null;
                    SetAllCategoryControl(fixtureInstanceId, ControlledBy.None, null);
                    NotifyActiveTempPresetCodes();
                    log.LogTrace("Fixture {FixtureInstanceId} released to black (no ambient)", fixtureInstanceId);
                }

                CleanupEffectGeneratorPool();
            }

            SignalControlChanged();
            UpdateAudioTriggerDemand();
        }

        private void RestoreAmbientEffect(int fixtureInstanceId, FixtureDriver ambient)
        {
            if (ambient.EffectModifier.EffectId == null || ambient.EffectModifier.EffectId.Value <= 0)
            {
                return;
            }
            var effectId = ambient.EffectModifier.EffectId.Value;
            // The effect is reattached only if its generator is still pooled; it is tagged
            // TempPreset with no preset code, which keeps it out of GetActiveTempPresetCodes.
            if (activeEffectGenerators.TryGetValue(effectId, out var generator))
            {
                fixtureEffects[fixtureInstanceId] = generator;
                fixtureEffectIds[fixtureInstanceId] = effectId;
                fixtureEffectDimmers[fixtureInstanceId] = ambient.EffectModifier.Dimmer;
                effectControlledBy[fixtureInstanceId] = ControlledBy.TempPreset;
                effectPresetCodes[fixtureInstanceId] = null;
            }
            else
            {
                log.LogDebug("Ambient effect {EffectId} not in generator pool, will be restored on next effect load", effectId);
            }
        }
        #endregion Effects

        #region BackgroundDMX

        public void FadeBackgroundDmx(Milliseconds? duration, IDictionary<int, byte[]> data, Preset preset = null)
        {
            // Each universe's bytes are passed to SetBackgroundDmx as given.
            foreach (var kvp in data)
            {
                portOperationManager.SetBackgroundDmx(kvp.Key, kvp.Value);
            }
        }

        #endregion

        // True while a preset is in temporary control of any fixture category.
        public bool IsPresetActive(string presetCode)
        {
            // Effect tags count too, since GetActiveTempPresetCodes includes them.
            return GetActiveTempPresetCodes().Contains(presetCode);
        }

        // True while a preset is tagged on any fixture effect.
        public bool IsPresetControllingEffect(string presetCode)
        {
            lock (lockObject)
            {
                // Matches on the preset code only, whatever the effect tag is.
                return effectPresetCodes.Values.Any(code => code == presetCode);
            }
        }

        /// <summary>
        /// Resolves a list of preset entries into one fixture destination state.
        /// </summary>
        public async Task<FixtureState> ResolveEntriesAsync(List<PresetEntry> entries)
        {
            var result = new FixtureState();

            // Order entries from least to most specific so per-fixture/zone entries win over broader ones
            var orderedEntries = entries.OrderBy(e => e.ScopeType switch
            {
                PresetScopeType.Global => 0,
                PresetScopeType.Zone => 1,
                PresetScopeType.Fixture => 2,
                _ => 3
            });

            // OrderBy is a stable sort, so entries of equal scope keep their list order and a
            // later one overwrites an earlier one for the same fixture code.
            foreach (var entry in orderedEntries)
            {
                List<string> fixtureCodes;

                switch (entry.ScopeType)
                {
                    case PresetScopeType.Global:
                    {
                        // All enabled fixtures
                        lock (lockObject)
                        {
                            // Global entries expand to every enabled fixture code, so the
                            // resulting state names fixtures rather than using the empty-string
                            // global key.
                            fixtureCodes = fixtures.Values
                                .Where(f => f.Enabled)
                                .Select(f => f.Code)
                                .ToList();
                        }
                        break;
                    }

                    case PresetScopeType.Zone:
                    {
                        if (string.IsNullOrEmpty(entry.ScopeCode))
                        {
                            continue;
                        }
                        var zone = storageManager.GetZoneFromCode(entry.ScopeCode);
                        if (zone == null)
                        {
                            continue;
                        }
                        // Zone entries expand to enabled member codes, so the resulting state
                        // names fixtures only.
                        var zoneFixtures = await storageManager.ListFixtureInstancesInZone(zone.ZoneId);
                        fixtureCodes = zoneFixtures
                            .Where(f => f.Enabled)
                            .Select(f => f.Code)
                            .ToList();
                        break;
                    }

                    case PresetScopeType.Fixture:
                    {
                        if (string.IsNullOrEmpty(entry.ScopeCode))
                        {
                            continue;
                        }
                        // A fixture entry's code is used without checking it; unknown codes are
                        // skipped later by the code lookups.
                        fixtureCodes = new List<string> { entry.ScopeCode };
                        break;
                    }

                    default:
                        continue;
                }

                // Resolve effect code to ID for persistence
                int? effectId = null;
                if (entry.EffectCode != null)
                {
                    // An unknown effect code leaves effectId null, so the entry sets no effect.
                    var effect = await storageManager.GetEffectByCode(entry.EffectCode);
                    effectId = effect?.EffectId;
                }

                // Example: a global entry with intensity 0.5 followed by a fixture entry for F
                // with intensity 1.0 leaves F at 1.0 and every other enabled fixture at 0.5.
                foreach (var fixtureCode in fixtureCodes)
                {
                    if (entry.IntensityModifier != null)
                    {
                        result.IntensityModifiers ??= new Dictionary<string, LightIntensityModifier>();
                        result.IntensityModifiers[fixtureCode] = entry.IntensityModifier;
                    }

                    if (entry.ColorModifier != null)
                    {
                        result.ColorModifiers ??= new Dictionary<string, ColorModifier>();
                        result.ColorModifiers[fixtureCode] = entry.ColorModifier;
                    }

                    // Custom values are taken only from fixture-scope entries.
                    if (entry.CustomModifier != null && entry.ScopeType == PresetScopeType.Fixture)
                    {
                        result.CustomModifiers ??= new Dictionary<string, CustomModifier>();
                        result.CustomModifiers[fixtureCode] = entry.CustomModifier;
                    }

                    if (effectId.HasValue)
                    {
                        result.FixtureEffectIds ??= new Dictionary<string, int>();
                        result.FixtureEffectIds[fixtureCode] = effectId.Value;
                        result.FixtureEffectDimmers ??= new Dictionary<string, double>();
                        result.FixtureEffectDimmers[fixtureCode] = entry.EffectDimmer ?? 1d;
                    }

                    // Clear excluded categories for this fixture
                    if (entry.ExcludeCategories.HasFlag(ModifierCategory.LightIntensity))
                    {
                        // Exclusion also removes what earlier, broader entries wrote; a fixture
                        // entry excluding color drops the global color for that fixture.
                        result.IntensityModifiers?.Remove(fixtureCode);
                    }
                    if (entry.ExcludeCategories.HasFlag(ModifierCategory.Color))
                    {
                        result.ColorModifiers?.Remove(fixtureCode);
                    }
                    if (entry.ExcludeCategories.HasFlag(ModifierCategory.Custom))
                    {
                        result.CustomModifiers?.Remove(fixtureCode);
                    }
                    if (entry.ExcludeCategories.HasFlag(ModifierCategory.Effect))
                    {
                        result.FixtureEffectIds?.Remove(fixtureCode);
                        result.FixtureEffectDimmers?.Remove(fixtureCode);
                    }
                }
            }

            // Empty dicts mean "no change" — nullify them
            if (result.IntensityModifiers?.Count == 0)
            {
                // Only the three modifier maps are nulled; the effect maps stay as built.
                result.IntensityModifiers = null;
            }
            if (result.ColorModifiers?.Count == 0)
            {
                result.ColorModifiers = null;
            }
            if (result.CustomModifiers?.Count == 0)
            {
                result.CustomModifiers = null;
            }

            return result;
        }

        /// <summary>
        /// Applies a preset as ambient state: stores an ambient driver per target fixture and fades the
        /// fixtures that are not under preset/direct control to it.
        /// </summary>
        public async Task ApplyAmbientAsync(Milliseconds? duration, FixtureState destination, Preset preset)
        {
            if (destination == null || (destination.IntensityModifiers == null && destination.ColorModifiers == null && destination.CustomModifiers == null))
            {
                return;
            }

            duration ??= new Milliseconds(storageManager.DefaultFadeDurationMS);

            // preset is dereferenced here, so this method requires one.
            var releaseAtEnd = preset.ReleaseAtEnd;
            log.LogInformation("Applying ambient preset {PresetCode} over {Duration} (ReleaseAtEnd={ReleaseAtEnd})", preset.Code, duration, releaseAtEnd);

            var zoneFixtureIds = await ResolveZoneFixtureIdsAsync(destination);
            var targetFixtureIds = ResolveTargetFixtureIds(preset, destination, zoneFixtureIds);
            var targetModifiers = BuildFixtureTargetModifiers(targetFixtureIds, destination, zoneFixtureIds, destination.IsGlobal);
            var fixtureIdToZoneCode = BuildFixtureIdToZoneCodeMap(zoneFixtureIds);

            // Store ambient drivers for restoration after direct override ends
            lock (lockObject)
            {
                // Every target gets a driver whatever its current control, so it returns to this
                // state when its preset or direct control is released.
                foreach (var kvp in targetModifiers)
                {
                    var fixtureId = kvp.Key;
                    var modifier = kvp.Value;
                    var (hasIntensity, hasColor, hasCustom) = GetFixtureCategories(fixtureId, destination, fixtureIdToZoneCode);
                    var driver = new FixtureDriver();
                    // Preset ids mark only the categories present for the fixture, while values of
                    // all categories are copied from the composed modifier.
                    if (hasIntensity)
                    {
                        driver.IntensityModifier.PresetId = preset.PresetId;
                        driver.IntensityModifier.PresetCode = preset.Code;
                    }
                    if (hasColor)
                    {
                        driver.ColorModifier.PresetId = preset.PresetId;
                        driver.ColorModifier.PresetCode = preset.Code;
                    }
                    if (hasCustom)
                    {
                        driver.CustomModifier.PresetId = preset.PresetId;
                        driver.CustomModifier.PresetCode = preset.Code;
                    }
                    driver.IntensityModifier.Intensity = modifier.Intensity;
                    driver.ColorModifier.Red = modifier.Red;
                    driver.ColorModifier.Green = modifier.Green;
                    driver.ColorModifier.Blue = modifier.Blue;
                    driver.ColorModifier.Amber = modifier.Amber;
                    driver.ColorModifier.White = modifier.White;
                    driver.ColorModifier.CoolWhite = modifier.CoolWhite;
                    driver.ColorModifier.WarmWhite = modifier.WarmWhite;
                    driver.ColorModifier.UltraViolet = modifier.UltraViolet;
                    if (modifier.Others != null)
                    {
                        foreach (var kvp2 in modifier.Others)
                        {
                            driver.CustomModifier.SetValue(kvp2.Key, kvp2.Value);
                        }
                    }
                    ambientDrivers[fixtureId] = driver;
                }
            }
            log.LogDebug("Stored ambient state for {Count} fixtures from preset {PresetCode}", targetModifiers.Count, preset.Code);

            var affectedIds = new List<int>();
            var faderData = new List<FaderData>();

            lock (lockObject)
            {
                foreach (var kvp in targetModifiers)
                {
                    var fixtureId = kvp.Key;
                    var modifier = kvp.Value;

                    // Only apply if not currently controlled by a higher priority source
                    var currentCb = modifierControlledBy.GetValueOrDefault(fixtureId, ControlledBy.None);
                    var currentPresetCode = modifierPresetCodes.GetValueOrDefault(fixtureId);
                    // Fixtures under Direct or under a TempPreset with a code keep their values
                    // and tags; only free, ambient or uncoded TempPreset fixtures are faded and
                    // retagged.
                    if (!(currentCb == ControlledBy.None || (currentCb == ControlledBy.TempPreset && currentPresetCode == null) || currentCb == ControlledBy.Ambient))
                    {
                        continue;
                    }

                    affectedIds.Add(fixtureId);

                    if (modifiers.TryGetValue(fixtureId, out var fixtureModifier))
                    {
                        var availableFunctions = GetFixtureFunctions(fixtureId);
                        availableFunctions.Add(FixtureFunctions.Intensity.ToString().ToUpper());
                        FilterFadeableFixtureFunctions(availableFunctions);

                        var faderPairs = fixtureModifier.GetFaderData(modifier, availableFunctions);
                        faderData.AddRange(faderPairs.Select(x => new FaderData(x.from, x.to, x.onUpdate)));
                    }

                    // Tag as ambient
                    modifierControlledBy[fixtureId] = ControlledBy.Ambient;
                    modifierPresetCodes[fixtureId] = null;
                    if (ambientDrivers.TryGetValue(fixtureId, out var ambientDriver))
                    {
                        ApplyAmbientDriverCategories(fixtureId, ambientDriver);
                    }
                }
            }

            // Completion writes the exact driver values and, with ReleaseAtEnd, drops the drivers
            // and tags, so the fixtures stay at those values without being controlled.
            void CompleteAmbient()
            {
                lock (lockObject)
                {
                    foreach (var fixtureId in affectedIds)
                    {
                        if (ambientDrivers.TryGetValue(fixtureId, out var driver) && modifiers.TryGetValue(fixtureId, out var modifier))
                        {
                            modifier.SetFrom(ComposeModifierFromDriver(driver));
                        }
                    }
                    if (releaseAtEnd)
                    {
                        foreach (var fixtureId in affectedIds)
                        {
                            ambientDrivers.Remove(fixtureId);
                            modifierControlledBy[fixtureId] = ControlledBy.None;
                            modifierPresetCodes[fixtureId] = null;
                            SetAllCategoryControl(fixtureId, ControlledBy.None, null);
                        }
                        log.LogDebug("ReleaseAtEnd (ambient): released {Count} fixtures", affectedIds.Count);
                    }
                }
                SignalControlChanged();
            }

            if (affectedIds.Count > 0)
            {
                // The fixtures were tagged Ambient before this fade starts, so a preset fired
                // meanwhile finds them available.
                if (faderData.Count > 0 && duration >= Consts.MinimumFadeDuration)
                {
                    portOperationManager.FixturePlayer.AddFader(
                        "AMBIENT_IN",
                        null,
                        duration.Value,
                        faderData,
                        null,
                        CompleteAmbient);
                }
                else
                {
                    CompleteAmbient();
                }

                log.LogDebug("Applied ambient to {Count} fixtures (releaseAtEnd={ReleaseAtEnd})", affectedIds.Count, releaseAtEnd);
            }

            NotifyActiveAmbientPresetCodes();
            SignalControlChanged();
        }

        /// <summary>
        /// Clears ambient state for all fixtures, or only for the drivers of the given preset.
        /// </summary>
        public void ClearAmbientState(Milliseconds? duration, string presetCode = null)
        {
            duration ??= new Milliseconds(storageManager.DefaultFadeDurationMS);

            var affectedIds = new List<int>();
            var fadeData = new FixtureModifier(); // zeros
            var releaseFaderData = new List<FaderData>();

            lock (lockObject)
            {
                // The preset filter compares intensity and color preset codes; a driver whose
                // preset set only custom values is not matched.
                var idsToRelease = presetCode == null
                    ? ambientDrivers.Keys.ToList()
                    : ambientDrivers.Where(kvp => kvp.Value.IntensityModifier.PresetCode == presetCode || kvp.Value.ColorModifier.PresetCode == presetCode).Select(kvp => kvp.Key).ToList();

                foreach (var fixtureId in idsToRelease)
                {
                    var currentCb = modifierControlledBy.GetValueOrDefault(fixtureId, ControlledBy.None);
                    // Only fixtures not under preset or direct control fade to zero and lose their
                    // tags; every matched driver is removed at once, so controlled fixtures later
                    // release to black.
                    if (currentCb == ControlledBy.None || currentCb == ControlledBy.Ambient)
                    {
                        affectedIds.Add(fixtureId);

                        if (modifiers.TryGetValue(fixtureId, out var modifier))
                        {
                            var functions = GetFixtureFunctions(fixtureId);
                            functions.Add(FixtureFunctions.Intensity.ToString().ToUpper());
                            FilterFadeableFixtureFunctions(functions);
                            var pairs = modifier.GetFaderData(fadeData, functions);
                            releaseFaderData.AddRange(pairs.Select(x => new FaderData(x.from, x.to, x.onUpdate)));
                        }
                    }

                    ambientDrivers.Remove(fixtureId);
                }
            }

            if (affectedIds.Count > 0)
            {
                // Tags are cleared in the completion callback, or at once when the fade is
                // skipped.
                if (releaseFaderData.Count > 0 && duration >= Consts.MinimumFadeDuration)
                {
                    portOperationManager.FixturePlayer.AddFader(
                        "AMBIENT_OUT",
                        null,
                        duration.Value,
                        releaseFaderData,
                        null,
                        () =>
                        {
                            lock (lockObject)
                            {
                                foreach (var fixtureId in affectedIds)
                                {
                                    if (modifiers.TryGetValue(fixtureId, out var modifier))
                                    {
                                        modifier.Reset();
                                    }
                                    modifierControlledBy[fixtureId] = ControlledBy.None;
                                    modifierPresetCodes[fixtureId] = null;
                                    SetAllCategoryControl(fixtureId, ControlledBy.None, null);
                                }
                            }
                            SignalControlChanged();
                        });
                }
                else
                {
                    lock (lockObject)
                    {
                        foreach (var fixtureId in affectedIds)
                        {
                            if (modifiers.TryGetValue(fixtureId, out var modifier))
                            {
                                modifier.Reset();
                            }
                            modifierControlledBy[fixtureId] = ControlledBy.None;
                            modifierPresetCodes[fixtureId] = null;
                            SetAllCategoryControl(fixtureId, ControlledBy.None, null);
                        }
                    }
                    SignalControlChanged();
                }
            }

            log.LogInformation("Cleared ambient state{ForPreset}", presetCode != null ? $" for preset {presetCode}" : "");
            NotifyActiveAmbientPresetCodes();
            SignalControlChanged();
        }

        /// <summary>
        /// Returns true if at least one fixture category or effect is in a ControlledBy state other than None.
        /// </summary>
        public bool HasActiveFixtureControl()
        {
            lock (lockObject)
            {
                // Ambient tags count as active here, unlike in IsActivelyControlled; the
                // fixture-level tag is not consulted.
                return intensityControlledBy.Values.Any(c => c != ControlledBy.None) ||
                       colorControlledBy.Values.Any(c => c != ControlledBy.None) ||
                       customControlledBy.Values.Any(c => c != ControlledBy.None) ||
                       effectControlledBy.Values.Any(c => c != ControlledBy.None);
            }
        }

        /// <summary>
        /// Returns the preset codes active as ambient sources.
        /// </summary>
        public IReadOnlyList<string> GetActiveAmbientPresetCodes()
        {
            lock (lockObject)
            {
                // Each driver contributes its intensity preset code, or its color code when
                // intensity has none.
                return ambientDrivers.Values
                    .Select(d => d.IntensityModifier.PresetCode ?? d.ColorModifier.PresetCode)
                    .Where(code => code != null)
                    .Distinct()
                    .ToList();
            }
        }

        /// <summary>
        /// Returns the preset codes currently in temporary control (ControlledBy == Preset) of any fixture category or effect.
        /// </summary>
        public IReadOnlyList<string> GetActiveTempPresetCodes()
        {
            lock (lockObject)
            {
                var codes = new HashSet<string>();
                // A code counts only where its category tag is TempPreset; null codes, as left by
                // RestoreAmbientEffect, never appear.
                foreach (var kvp in intensityPresetCodes)
                {
                    if (kvp.Value != null && intensityControlledBy.GetValueOrDefault(kvp.Key) == ControlledBy.TempPreset)
                    {
                        codes.Add(kvp.Value);
                    }
                }
                foreach (var kvp in colorPresetCodes)
                {
                    if (kvp.Value != null && colorControlledBy.GetValueOrDefault(kvp.Key) == ControlledBy.TempPreset)
                    {
                        codes.Add(kvp.Value);
                    }
                }
                foreach (var kvp in customPresetCodes)
                {
                    if (kvp.Value != null && customControlledBy.GetValueOrDefault(kvp.Key) == ControlledBy.TempPreset)
                    {
                        codes.Add(kvp.Value);
                    }
                }
                foreach (var kvp in effectPresetCodes)
                {
                    if (kvp.Value != null && effectControlledBy.GetValueOrDefault(kvp.Key) == ControlledBy.TempPreset)
                    {
                        codes.Add(kvp.Value);
                    }
                }
                return codes.ToList();
            }
        }

        // Pushes the current set of temporarily active preset codes to the PortOperationManager.
        private void NotifyActiveTempPresetCodes()
        {
            // GetActiveTempPresetCodes takes the lock itself, so this can be called with or
            // without the lock held.
            portOperationManager.UpdateActiveTempPresetCodes(GetActiveTempPresetCodes());
        }

        private void NotifyActiveAmbientPresetCodes()
        {
            // Pushes the ambient preset codes the same way, computed under the lock by
            // GetActiveAmbientPresetCodes.
            portOperationManager.UpdateActiveAmbientPresetCodes(GetActiveAmbientPresetCodes());
        }
    }
}
