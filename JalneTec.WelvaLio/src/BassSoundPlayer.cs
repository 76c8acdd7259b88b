/*
 * Plays one audio file through BASS as a controllable player. The constructor opens the stream
 * once and turns in-point, out-point and maximum duration into byte positions; the other members
 * start, loop, fade, seek, pause and free that single stream. When a multichannel file is routed
 * to one speaker, a decoding source stream feeds a mono mixer, and each seek moves both streams
 * together. Play registers BASS syncs that loop, start the fade-out and raise the done event, and
 * keeps their handles so the next Play can remove them. Trigger operations arrive through
 * DataOperation, may be delayed by timers, and once the stream is freed StreamId stays zero and
 * playback calls no longer reach BASS.
 */
using Microsoft.Extensions.Logging;
using System.Diagnostics;
using ManagedBass;
using JalneTec.WelvaLio.Contract;

namespace JalneTec.WelvaLio
{
    public class BassSoundPlayer : BaseSoundPlayer, ISoundPlayer, ISyncItem
    {   
        /// <summary>
        /// Set by FadeOut so the Slided sync knows the slide that just ended was a fade-out and
        /// should stop the stream and raise the done event; Play clears it, and the fade-out sync
        /// checks it to avoid starting a second fade.
        /// </summary>
        private bool fadingOut = false;
        /// <summary>
        /// Number of the pass now playing: each Play resets it to 1 and the loop sync advances it;
        /// -1, set by StopAtCompletion, stops any further rewinding.
        /// </summary>
        private int loopCount = 1;

        /// <summary>
        /// Loop count and delay that DataOperation uses when it starts playback; a null loop plays
        /// once.
        /// </summary>
        private int? syncItemLoop;
        private Milliseconds syncItemOffset;
        /// <summary>
        /// One-shot timers created by DelayAction; they stay in the list after firing until
        /// RemoveOffsetTimers disposes all of them.
        /// </summary>
        private IList<System.Threading.Timer> offsetTimers = new List<System.Threading.Timer>();
        /// <summary>
        /// Sync handles set by Play and its end handling; removed when Play starts again.
        /// </summary>
        private readonly List<int> playSyncs = new List<int>();

        /// <summary>
        /// The handle of the decoding source stream that feeds the downmix mixer.
        /// Zero when no downmixing is used.
        /// </summary>
        private int sourceStreamId;
        /// <summary>
        /// In-point as a byte offset in StreamId's format; zero when no positive in-point was
        /// given.
        /// </summary>
        private readonly long startPos;
        /// <summary>
        /// Byte offset where each pass ends, taken from the out-point or maximum duration, else the
        /// full length; the loop, fade-out and end syncs are all placed relative to it.
        /// </summary>
        private readonly long endPos;
        private Milliseconds inPointMS;
        /// <summary>
        /// Fade-out length from the last Play, kept so StopAtCompletion can end with the same fade.
        /// </summary>
        private Milliseconds? fadeOutDuration;

        private bool restartAtNewInstance;

        /// <summary>
        /// Last requested volume before VolumeAdjustment; the getter reports it and Play's fade-in
        /// slides to it.
        /// </summary>
        private double setVolume;
        private double setPan;

        public double Volume
        {
            get
            {
                // Reports 0 once the stream has been freed, whatever was last set.
                return StreamId == 0 ? 0 : setVolume;
            }
            set
            {
                // The value is stored even without a stream but only reaches BASS while one
                // exists.
                setVolume = value;
                InternalSetVolume(value);
            }
        }

        private void InternalSetVolume(double value)
        {
            if (StreamId != 0)
            {
                // BASS receives the requested volume scaled by VolumeAdjustment, e.g. 0.8 with an
                // adjustment of 0.5 is applied as 0.4.
                Bass.ChannelSetAttribute(StreamId, ManagedBass.ChannelAttribute.Volume, (float)(value * VolumeAdjustment));
                log.LogDebug("Set volume of sound player {Code} to {Volume:P0} (adjusted to {OutVolume:P0})", Code, value, value * VolumeAdjustment);
            }
        }

        public double Pan
        {
            get
            {
                return StreamId == 0 ? 0 : setPan;
            }
            set
            {
                setPan = value;
                InternalSetPan(value);
            }
        }

        private void InternalSetPan(double value)
        {
            if (StreamId != 0)
            {
                // Passed unscaled to BASS, whose pan runs from -1 (left) through 0 (center) to 1
                // (right).
                Bass.ChannelSetAttribute(StreamId, ManagedBass.ChannelAttribute.Pan, (float)value);
                log.LogDebug("Set pan of sound player {Code} to {Pan:P0}", Code, value);
            }
        }

        /// <summary>
        /// The handle of the sound playback stream.
        /// When <see cref="IsActive"/> is true, this is non-zero.
        /// </summary>
        public int StreamId { get; private set; } = 0;

        public bool IsActive => StreamId != 0;

        public Speakers Speakers { get; private set; }

        public Milliseconds? DurationMS { get; private set; }

        /// <summary>
        /// Incremented by each JumpToPosition, so callers can tell that a seek happened since they
        /// last read it.
        /// </summary>
        public int SeekId => seekId;
        int seekId = 0;

        /// <summary>
        /// Position within the playable range, measured from the in-point; null with no stream,
        /// when BASS reports an error, or before the in-point has been reached.
        /// </summary>
        public Milliseconds? PositionMS
        {
            get
            {
                if (StreamId != 0)
                {
                    var pos = Bass.ChannelGetPosition(StreamId, ManagedBass.PositionFlags.Bytes);
                    if (pos == -1)
                        return null;

                    // Subtracting startPos makes the result relative to the in-point: 1.5 s into a
                    // file with a 1 s in-point reports 500 ms.
                    pos -= startPos;
                    if (pos < 0)
                        return null;

                    var sec = Bass.ChannelBytes2Seconds(StreamId, pos);
                    return Milliseconds.FromS(sec);
                }
                else
                    return null;
            }
        }

        /// <summary>
        /// Maps the target speaker selection to BASS speaker-assignment flags; selections not
        /// listed, such as Default, return no flags so BASS uses its normal routing.
        /// </summary>
        private ManagedBass.BassFlags GetSpeakerFlags(Speakers speakers)
        {
            switch (speakers)
            {
                case Speakers.Mono_Channel1:
                    return ManagedBass.BassFlags.SpeakerFrontLeft;
                case Speakers.RearMono:
                    return ManagedBass.BassFlags.SpeakerRearLeft;
                case Speakers.FrontLeft_Channel1:
                    return ManagedBass.BassFlags.SpeakerFrontLeft;
                case Speakers.FrontRight_Channel2:
                    return ManagedBass.BassFlags.SpeakerFrontRight;
                case Speakers.RearLeft_Channel3:
                    return ManagedBass.BassFlags.SpeakerRearLeft;
                case Speakers.RearRight_Channel4:
                    return ManagedBass.BassFlags.SpeakerRearRight;
                case Speakers.Center_Channel5:
                    return ManagedBass.BassFlags.SpeakerCenter;
                case Speakers.LFE_Channel6:
                    return ManagedBass.BassFlags.SpeakerLFE;
                case Speakers.RearCenterLeft_Channel7:
                    return ManagedBass.BassFlags.SpeakerRearCenterLeft;
                case Speakers.RearCenterRight_Channel8:
                    return ManagedBass.BassFlags.SpeakerRearCenterRight;
                case Speakers.Front_Channel1and2:
                    return ManagedBass.BassFlags.SpeakerFront;
                case Speakers.Rear_Channel3and4:
                    return ManagedBass.BassFlags.SpeakerRear;
                case Speakers.CenterLFE_Channel5and6:
                    return ManagedBass.BassFlags.SpeakerCenterLFE;
                case Speakers.RearCenter_Channel7and8:
                    return ManagedBass.BassFlags.SpeakerRearCenter;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// True for selections that address one output channel; only for these is a multichannel
        /// file downmixed.
        /// </summary>
        private bool IsSingleSpeaker(Speakers speakers)
        {
            switch (speakers)
            {
                case Speakers.Mono_Channel1:
                case Speakers.FrontLeft_Channel1:
                case Speakers.FrontRight_Channel2:
                case Speakers.RearMono:
                case Speakers.RearLeft_Channel3:
                case Speakers.RearRight_Channel4:
                case Speakers.Center_Channel5:
                case Speakers.LFE_Channel6:
                case Speakers.RearCenterLeft_Channel7:
                case Speakers.RearCenterRight_Channel8:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Opens the file and fixes the playable range once; it throws when a stream can't be
        /// created, and a freed player is never reopened.
        /// </summary>
        public BassSoundPlayer(BassAudioManager parent, ILoggerFactory loggerFactory,
            string fullSoundFilename,
            int playerId, int? internalSoundId, string code, string name, double volumeAdjustment, double initialVolume,
            int? syncItemLoop,
            Milliseconds syncItemOffset,
            Speakers speakers = Speakers.Default,
            Milliseconds? inPoint = null, Milliseconds? outPoint = null, Milliseconds? maxDuration = null,
            bool restartAtNewInstance = false) : base(loggerFactory, playerId, internalSoundId, code, name, volumeAdjustment)
        {
            this.syncItemLoop = syncItemLoop;
            this.syncItemOffset = syncItemOffset;
            var timeCreateStream = Stopwatch.StartNew();

            bool downmix = false;
            Milliseconds lengthMS;

            // A single-speaker target needs the channel count first, so the file is opened as a
            // decoding stream just to inspect it.
            if (IsSingleSpeaker(speakers))
            {
                // Open as source stream (decoded, non-streaming for direct access)
                int decodeStreamId = Bass.CreateStream(fullSoundFilename, 0, 0, ManagedBass.BassFlags.Decode);
                if (decodeStreamId == 0)
                {
                    log.LogError("Bass/ChannelPlay Error: {Error}", Bass.LastError);
                    throw new Exception("Failed to load audio file");
                }

                // Check for multichannel source
                var info = Bass.ChannelGetInfo(decodeStreamId);
                if (info.Channels > 1)
                {
                    log.LogInformation("Downmixing audio from {Channels} channels to mono", info.Channels);
                    downmix = true;

                    // Create mono mixer output
                    int mixerStreamId = ManagedBass.Mix.BassMix.CreateMixerStream(info.Frequency, 1, 
                        ManagedBass.BassFlags.MixerEnd | ManagedBass.BassFlags.Float | GetSpeakerFlags(speakers));

                    // Add source as mixer channel with downmixing
                    if (!ManagedBass.Mix.BassMix.MixerAddChannel(mixerStreamId, decodeStreamId,
                        ManagedBass.BassFlags.MixerChanDownMix))
                    {
                        log.LogError("Failed to add mixer channel: {Message}", Bass.LastError);
                        throw new Exception("Failed to load audio file");
                    }

                    // Keep source alive for seeking
                    // Note: it's driven to decode by the mixer, which drives from the output device callback,
                    // so it gets driven to decode only as required
                    // We still have to take care to free it when we free the outout stream
                    sourceStreamId = decodeStreamId;
                    StreamId = mixerStreamId;
                }
                else
                {
                    // Mono source - free it, we'll create the output stream anyway
                    Bass.StreamFree(decodeStreamId);
                }
            }

            // Covers every other case: stereo or default targets, and mono files on a single
            // speaker, which need no mixer. AsyncFile lets BASS read the file asynchronously.
            if (!downmix)
            {
                // Open output stream directly with the target speakers flags
                StreamId = Bass.CreateStream(fullSoundFilename, 0, 0,
                    ManagedBass.BassFlags.AsyncFile | ManagedBass.BassFlags.Float | GetSpeakerFlags(speakers));
            }

            timeCreateStream.Stop();
            log.LogDebug("Created audio stream in {Elapsed:N1} ms for speakers {Speakers}", timeCreateStream.ElapsedMilliseconds, speakers);

            if (StreamId == 0)
            {
                log.LogError("Bass/ChannelPlay Error: {Error}", Bass.LastError);
                throw new Exception("Failed to load audio file");
            }

            // Fires when any volume slide ends, including a fade-in, so it acts only when
            // fadingOut marks the slide as the fade-out started by FadeOut.
            Bass.ChannelSetSync(StreamId, ManagedBass.SyncFlags.Slided, 0, (handle, channel, data, user) =>
            {
                if (fadingOut)
                {
                    Bass.ChannelStop(StreamId);
                    log.LogDebug("Stream has finished playing (slided)");
                    subjectDonePlaying.OnNext(true);
                }
            });

            // On device loss the stream is freed with Stopped and done events, then the parent
            // manager is told.
            Bass.ChannelSetSync(StreamId, ManagedBass.SyncFlags.DeviceFail, 0, (handle, channel, data, user) =>
            {
                log.LogWarning("Sound device has been disconnected");
                InternalStopPlayback(true);
                parent.DeviceDisconnected();
            });

            // A mixer stream has no length of its own, so the source's length is converted to
            // seconds and back into bytes in the mixer's format; all later byte positions use
            // StreamId's format.
            var streamLength = sourceStreamId != 0
                ? Bass.ChannelSeconds2Bytes(StreamId, Bass.ChannelBytes2Seconds(sourceStreamId, Bass.ChannelGetLength(sourceStreamId)))
                : Bass.ChannelGetLength(StreamId);
            var streamLengthMS =  Milliseconds.FromS(Bass.ChannelBytes2Seconds(StreamId, streamLength));

            startPos = 0;
            inPointMS = Milliseconds.Zero;
            // Zero or negative in-points are ignored and playback starts at the file's beginning.
            if (inPoint != null && inPoint > Milliseconds.Zero)
            {
                startPos = Bass.ChannelSeconds2Bytes(StreamId, inPoint.Value.ToSeconds());
                inPointMS = inPoint.Value;
            }

            endPos = streamLength;
            lengthMS = streamLengthMS;
            // An out-point at or beyond the file's end is ignored; one at or before the in-point
            // falls back to the full length, e.g. in 5000 ms and out 3000 ms plays from 5 s to the
            // end.
            if (outPoint != null && outPoint < streamLengthMS)
            {
                endPos = Bass.ChannelSeconds2Bytes(StreamId, outPoint.Value.ToSeconds());
                lengthMS = outPoint.Value;
                if (endPos <= startPos)
                {
                    endPos = streamLength;
                    lengthMS = streamLengthMS;
                }
            }

            // maxDuration caps the time after the in-point; zero or negative values are ignored.
            // Example: in 2000 ms, out 8000 ms, max 3000 ms gives 6000 > 3000, so lengthMS becomes
            // 5000 and endPos the byte offset of 5 s.
            if (maxDuration != null && lengthMS - inPointMS > maxDuration)
            {
                if (maxDuration > Milliseconds.Zero)
                {
                    lengthMS = maxDuration.Value + inPointMS;
                    endPos = Bass.ChannelSeconds2Bytes(StreamId, lengthMS.ToSeconds());
                }
            }

            // Playable length between the two byte offsets; the example above gives 5 s - 2 s =
            // 3000 ms.
            DurationMS = Milliseconds.FromS(Bass.ChannelBytes2Seconds(StreamId, endPos) - Bass.ChannelBytes2Seconds(StreamId, startPos));

            // Goes through the setter so the initial volume is both stored and applied with
            // VolumeAdjustment.
            Volume = initialVolume;
            Speakers = speakers;

            // Fills the playback buffer ahead of the first Play; a failure is only logged.
            if (!Bass.ChannelUpdate(StreamId, 0))
                log.LogDebug("Bass ChannelUpdate error: {BassError}", Bass.LastError);

            var info2 = Bass.ChannelGetInfo(StreamId);
            log.LogDebug("Audio channel info: Flags={Flags}, Frequency={Frequency}, OriginalResolution={OriginalResolution}, Resolution={Resolution}, Channels={Channels}",
                info2.Flags, info2.Frequency, info2.OriginalResolution, info2.Resolution, info2.Channels);

            this.restartAtNewInstance = restartAtNewInstance;
        }

        public void StopPlayback()
        {
            InternalStopPlayback(true);
        }

        /// <summary>
        /// Ends playback at the end of the current pass: loopCount -1 keeps the loop sync from
        /// rewinding, and an end sync using the last Play's fade-out is added.
        /// </summary>
        public void StopAtCompletion()
        {
            loopCount = -1;
            if (StreamId != 0)
                SetFadeOutAndEndEvent(fadeOutDuration ?? Milliseconds.Zero);
        }

        /// <summary>
        /// Cancels pending delayed Play or seek timers first, then frees the source before the
        /// mixer that reads from it. Events are raised only if a stream was still open and
        /// triggerSubject is true, so Dispose stays silent and a second stop raises nothing.
        /// </summary>
        private void InternalStopPlayback(bool triggerSubject)
        {
            RemoveOffsetTimers();

            if (sourceStreamId != 0)
            {
                Bass.StreamFree(sourceStreamId);
                sourceStreamId = 0;
            }

            if (StreamId != 0)
            {
                log.LogDebug("Stopping sound player {Code}", Code);
                if (!Bass.StreamFree(StreamId))
                    log.LogDebug("Stream free error: {BassError}", Bass.LastError);
                StreamId = 0;
                if (triggerSubject)
                {
                    playingSubject.OnNext(PlayerStatuses.Stopped);
                    subjectDonePlaying.OnNext(true);
                }
            }
        }

        /// <summary>
        /// Starts a run of the playable range. loop is the number of passes, 0 meaning repeat until
        /// StopAtCompletion; tempStartPos is an offset from the in-point for the first pass only,
        /// since later passes restart at startPos.
        /// </summary>
        public void Play(int loop = 1,
            Milliseconds? fadeInDuration = null, Milliseconds? fadeOutDuration = null,
            Milliseconds? tempStartPos = null)
        {            
            if (StreamId != 0)
            {
                var pos = startPos;
                if (tempStartPos != null)
                {
                    // E.g. an in-point of 2000 ms and tempStartPos 500 ms start at the byte offset
                    // of 2.5 s.
                    pos = Bass.ChannelSeconds2Bytes(StreamId, (inPointMS + tempStartPos.Value).ToSeconds());
                }

                // Removed outside the lock: a mixtime sync adding its own handle must not wait on
                // a BASS call made under it.
                int[] oldSyncs;
                lock (playSyncs)
                {
                    oldSyncs = playSyncs.ToArray();
                    playSyncs.Clear();
                }
                foreach (var s in oldSyncs)
                    Bass.ChannelRemoveSync(StreamId, s);
                // Cleared so the Slided sync from a new fade-in is not taken as a finished
                // fade-out.
                fadingOut = false;

                log.LogDebug("Playing sound stream {Code} at volume {OutVolume:P0} on speakers {Speakers}", Code, Volume, Speakers);
                // With downmixing the source is the stream that decodes, so it is moved to the
                // same time in its own byte format; the mixer is set too, since PositionMS and the
                // syncs read StreamId.
                if (sourceStreamId != 0)
                    Bass.ChannelSetPosition(sourceStreamId, Bass.ChannelSeconds2Bytes(sourceStreamId, Bass.ChannelBytes2Seconds(StreamId, pos)));
                Bass.ChannelSetPosition(StreamId, pos);
                // Fades of MinimumFadeDuration or less are skipped; the fade starts from silence
                // and slides to setVolume, which FadeTo scales by VolumeAdjustment.
                if (fadeInDuration != null && fadeInDuration > Consts.MinimumFadeDuration)
                {
                    Bass.ChannelSetAttribute(StreamId, ManagedBass.ChannelAttribute.Volume, 0);
                    FadeTo(fadeInDuration.Value, setVolume);
                }

                // A single pass only needs the end handling; more passes need the rewind sync
                // below.
                if (loop == 1)
                    SetFadeOutAndEndEvent(fadeOutDuration ?? Milliseconds.Zero);
                else
                    AddPlaySync(Bass.ChannelSetSync(StreamId, ManagedBass.SyncFlags.Position | ManagedBass.SyncFlags.Mixtime,
                        endPos, (handle, channel, data, user) =>
                    {
                        // loop 0 rewinds on every pass; loopCount -1 from StopAtCompletion skips
                        // the rewind so the end sync added there takes over.
                        if (loop == 0 || (loop > 1 && loopCount < loop))
                        {
                            if (loopCount != -1)
                            {
                                loopCount++;
                                if (sourceStreamId != 0)
                                    if (!Bass.ChannelSetPosition(sourceStreamId, Bass.ChannelSeconds2Bytes(sourceStreamId, Bass.ChannelBytes2Seconds(StreamId, startPos))))
                                        log.LogWarning("Failed to restart source stream: {Error}", Bass.LastError);
                                if (Bass.ChannelSetPosition(StreamId, startPos))
                                {
                                    if (loop > 1 && loopCount == loop)
                                        SetFadeOutAndEndEvent(fadeOutDuration ?? Milliseconds.Zero);
                                }
                                else
                                    log.LogWarning("Failed to restart sound: {Error}", Bass.LastError);
                            }
                        }
                    }));

                // Reset after the sync is registered and before ChannelPlay, so the first pass
                // counts as 1.
                loopCount = 1;

                this.fadeOutDuration = fadeOutDuration;

                if (!Bass.ChannelPlay(StreamId))
                    log.LogDebug("Bass ChannelPlay error: {BassError}", Bass.LastError);
                playingSubject.OnNext(PlayerStatuses.Started);
            }
            else
                log.LogDebug("Can't play since no stream is loaded");
        }

        /// <summary>
        /// Records a sync handle for the next Play to remove; the lock guards the list because
        /// mixtime syncs can call this from BASS's mixing thread while Play clears it.
        /// </summary>
        private void AddPlaySync(int syncHandle)
        {
            lock (playSyncs)
                playSyncs.Add(syncHandle);
        }

        /// <summary>
        /// Arranges how the current pass ends. With a fade longer than MinimumFadeDuration that
        /// fits before endPos, a mixtime sync at endPos minus the fade starts FadeOut and the
        /// Slided sync stops the stream when the slide ends. Otherwise a sync at endPos, fired when
        /// the audio is heard, stops the stream and raises the done event.
        /// </summary>
        private void SetFadeOutAndEndEvent(Milliseconds fadeOutDuration)
        {
            if (fadeOutDuration > Consts.MinimumFadeDuration)
            {
                // Measured from the stream's start, not the in-point: endPos at 8 s with a 2000 ms
                // fade puts the sync at 6 s; a 9000 ms fade gives a negative start and falls back
                // to the hard end.
                var fadeOutStartMS = Milliseconds.FromS(Bass.ChannelBytes2Seconds(StreamId, endPos)) - fadeOutDuration;
                if (fadeOutStartMS > Milliseconds.Zero)
                {
                    log.LogTrace("Set fade out position to {FadeOutPos:N0} ms", fadeOutStartMS.InternalValue);
                    var p = Bass.ChannelSeconds2Bytes(StreamId, fadeOutStartMS.ToSeconds());
                    AddPlaySync(Bass.ChannelSetSync(StreamId, ManagedBass.SyncFlags.Position | ManagedBass.SyncFlags.Mixtime,
                        p, (handle, channel, data, user) =>
                    {
                        // Prevents a second fade if this position is reached again while already
                        // fading.
                        if (fadingOut) return;
                        log.LogDebug("Stream is at the fade out position");
                        FadeOut(fadeOutDuration);
                    }));
                    return;
                }
            }
            AddPlaySync(Bass.ChannelSetSync(StreamId, ManagedBass.SyncFlags.Position,
                endPos, (handle, channel, data, user) =>
            {
                Bass.ChannelStop(StreamId);
                log.LogDebug("Stream has finished playing");
                subjectDonePlaying.OnNext(true);
            }));
        }

        /// <summary>
        /// Frees the stream without raising Stopped or done events.
        /// </summary>
        public void Dispose()
        {
            InternalStopPlayback(false);
            RemoveOffsetTimers();
        }

        public void DimmerChanged(double value)
        {
        }

        public void FadeCompleted()
        {
        }

        public void FadeTo(Milliseconds duration, double endValue)
        {
            if (StreamId != 0)
            {
                // Scaled by VolumeAdjustment like Volume; setVolume is not changed, so the Volume
                // getter keeps its last set value.
                endValue = endValue * VolumeAdjustment;
                log.LogDebug("Fade volume to {FadeTo:P0} over {DurationMS:N0} ms", endValue, duration.InternalValue);
                Bass.ChannelSlideAttribute(StreamId, ManagedBass.ChannelAttribute.Volume,
                    (float)endValue, (int)duration, false);
            }
        }

        public void FadeOut(Milliseconds duration)
        {
            if (StreamId != 0)
            {
                log.LogDebug("Fade out over {DurationMS:N0} ms", duration.InternalValue);
                fadingOut = true;
                // A target of -1 tells BASS to stop the channel when the slide completes;
                // fadingOut lets the Slided sync finish the pass and raise the done event.
                Bass.ChannelSlideAttribute(StreamId, ManagedBass.ChannelAttribute.Volume,
                    -1, (int)duration, false);
            }
        }

        /// <summary>
        /// Applies the value without storing it in setVolume, so Volume still reports the previous
        /// value and a later fade-in targets that.
        /// </summary>
        public void SetInitialDimmer(double value)
        {
            InternalSetVolume(value);
        }

        /// <summary>
        /// positionMS is measured from the in-point, like Play's tempStartPos; playback resumes
        /// afterwards whether or not it was paused.
        /// </summary>
        public void JumpToPosition(Milliseconds positionMS)
        {
            if (StreamId != 0)
            {
                var pos = Bass.ChannelSeconds2Bytes(StreamId, (positionMS + inPointMS).ToSeconds());
                if (sourceStreamId != 0)
                    Bass.ChannelSetPosition(sourceStreamId, Bass.ChannelSeconds2Bytes(sourceStreamId, Bass.ChannelBytes2Seconds(StreamId, pos)));
                if (!Bass.ChannelSetPosition(StreamId, pos))
                    log.LogWarning("Failed to jump to position: {Error}", Bass.LastError);
                Resume();
                seekId++;
            }
        }

        public void Pause()
        {
            if (StreamId != 0)
            {
                if (Bass.ChannelPause(StreamId))
                {
                    log.LogTrace("Pause audio stream {StreamId}", StreamId);
                    playingSubject.OnNext(PlayerStatuses.Paused);
                }
                else
                    log.LogWarning("Failed to pause: {Error}", Bass.LastError);
            }
        }

        public void Resume()
        {
            if (StreamId != 0)
            {
                if (Bass.ChannelPlay(StreamId))
                    playingSubject.OnNext(PlayerStatuses.Started);
                else
                    log.LogWarning("Failed to resume: {Error}", Bass.LastError);
            }
        }

        /// <summary>
        /// Runs action once after syncItemOffset ms on a thread-pool timer, the Infinite period
        /// making it one-shot; the timer is kept so RemoveOffsetTimers can cancel it before it
        /// fires.
        /// </summary>
        private void DelayAction(Action action)
        {
            var t = new System.Threading.Timer((object? s) =>
            {
                action.Invoke();
            }, null, (int)syncItemOffset.InternalValue, System.Threading.Timeout.Infinite);
            lock (offsetTimers)
                offsetTimers.Add(t);
        }

        private void RemoveOffsetTimers()
        {
            lock (offsetTimers)
            {
                foreach (var t in offsetTimers)
                    t.Dispose();
                offsetTimers.Clear();
            }
        }

        /// <summary>
        /// Applies a trigger operation; position is passed on as the start or seek time within the
        /// playable range.
        /// </summary>
        public void DataOperation(Milliseconds position, TriggerDataOperations operation)
        {
            switch (operation)
            {
                case TriggerDataOperations.Play:
                    // Offsets of MinimumFadeDuration or less start at once; longer ones start
                    // after the offset on a timer thread.
                    if (syncItemOffset > Consts.MinimumFadeDuration)
                    {
                        DelayAction(() =>
                        {
                            Play(syncItemLoop ?? 1, tempStartPos: position);
                        });
                    }
                    else
                        Play(syncItemLoop ?? 1, tempStartPos: position);
                    break;

                case TriggerDataOperations.Fade:
                    // Fade ends playback at once through StopPlayback, freeing the stream.
                    StopPlayback();
                    break;

                case TriggerDataOperations.UpdateTransform:
                case TriggerDataOperations.UpdateContent:
                    // UpdateTransform always repositions; UpdateContent only when
                    // restartAtNewInstance was set.
                    if (restartAtNewInstance || operation == TriggerDataOperations.UpdateTransform)
                    {
                        // Shifts the trigger time back by the offset: position 1500 ms with a 500
                        // ms offset jumps to 1000 ms.
                        var newPos = position - syncItemOffset;
                        if (newPos > Milliseconds.Zero)
                        {
                            JumpToPosition(newPos);
                        }
                        else
                        {
                            // When the shifted time is not positive, e.g. position 300 ms with a
                            // 500 ms offset, pending timers are cancelled, playback pauses, and
                            // after the offset it restarts from the in-point.
                            RemoveOffsetTimers();
                            Pause();
                            DelayAction(() =>
                            {
                                JumpToPosition(Milliseconds.Zero);
                                Resume();
                            });
                        }
                    }
                    break;
            }
        }
    }
}
