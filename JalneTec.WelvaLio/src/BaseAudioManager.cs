using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using JalneTec.WelvaLio.Contract;
using Haukcode.Reactive.Linq;
using Haukcode.Reactive.Subjects;
using Microsoft.Extensions.Logging;

namespace JalneTec.WelvaLio
{
    /// <summary>
    /// An abstract class of a audio manager.
    /// </summary>
    public abstract class BaseAudioManager
    {
        /// <summary>
        /// The duration of the short fade used to avoid clicks when stopping a player.
        /// </summary>
        private static readonly Milliseconds AntiClickFadeDuration = Milliseconds.FromMS(20);
        /// <summary>
        /// Lock object.
        /// </summary>
        private readonly object lockObject = new();
        /// <summary>
        /// The sound player identifier.
        /// </summary>
        private static int playerId;
        /// <summary>
        /// The list of sound players.
        /// </summary>
        private readonly IList<ISoundPlayer> soundPlayers = [];
        /// <summary>
        /// A value indicating whether any output is active.
        /// </summary>
        private readonly ISubjectWithValue<bool> outputActiveSubject = new SubjectWithValue<bool>(false, true);
        /// <summary>
        /// The logger.
        /// </summary>
        protected readonly ILogger log;
        /// <summary>
        /// A value indicating whether the audio manager is available.
        /// </summary>
        protected bool available;

        /// <summary>
        /// A log for this audio manager.
        /// </summary>
        public BaseAudioManager(ILogger log)
        {
            this.log = log;
        }

        /// <summary>
        /// Gets the name of the audio device.
        /// </summary>
        public string DeviceName { get; protected set; }

        /// <summary>
        /// Gets the driver on the audio device.
        /// </summary>
        public string DriverName { get; protected set; }

        /// <summary>
        /// Gets the system wide sample rate.
        /// </summary>
        public int SampleRate { get; protected set; }

        /// <summary>
        /// Gets the system wide resolution.
        /// </summary>
        public int Resolution { get; protected set; }

        /// <summary>
        /// Gets the number of speakers.
        /// </summary>
        public int SpeakerCount { get; protected set; }

        /// <summary>
        /// Gets the available speaker options based on <see cref="SpeakerCount"/>.
        /// </summary>
        /// <seealso cref="SpeakerCount"/>
        public IList<Speakers> SpeakerOptions
        {
            get
            {
                // Speakers.Default is always offered first. A speaker count of 0 or less yields only
                // that entry.
                var l = new List<Speakers>() { Speakers.Default };
                if (SpeakerCount == 1)
                {
                    l.Add(Speakers.Mono_Channel1);
                    return l;
                }

                if (SpeakerCount >= 2)
                {
                    l.Add(Speakers.FrontLeft_Channel1);
                    l.Add(Speakers.FrontRight_Channel2);
                    l.Add(Speakers.FrontLeft_Channel1 | Speakers.FrontRight_Channel2);
                }

                // Three speakers add a Mono|Center choice on top of the stereo pair, but no
                // separate center entry.
                if (SpeakerCount == 3)
                {
                    l.Add(Speakers.Mono_Channel1 | Speakers.Center_Channel5);
                }

                if (SpeakerCount >= 4)
                {
                    l.Add(Speakers.Center_Channel5);
                    l.Add(Speakers.LFE_Channel6);
                    l.Add(Speakers.Center_Channel5 | Speakers.LFE_Channel6);
                }

                // Five speakers add only SurroundLeft. Six or more add the full surround pair.
                if (SpeakerCount == 5)
                {
                    l.Add(Speakers.RearLeft_Channel3);
                }

                if (SpeakerCount >= 6)
                {
                    l.Add(Speakers.RearLeft_Channel3);
                    l.Add(Speakers.RearRight_Channel4);
                    l.Add(Speakers.RearLeft_Channel3 | Speakers.RearRight_Channel4);
                }

                if (SpeakerCount >= 8)
                {
                    l.Add(Speakers.RearCenterLeft_Channel7);
                    l.Add(Speakers.RearCenterRight_Channel8);
                    l.Add(Speakers.RearCenterLeft_Channel7 | Speakers.RearCenterRight_Channel8);
                }


                return l;
            }
        }

        /// <summary>
        /// Gets a string describing the audio device.
        /// </summary>
        public string DeviceDetails
        {
            get
            {
                if (Available && !string.IsNullOrEmpty(DeviceName))
                {
                    if (SampleRate > 0 && Resolution > 0)
                    {
                        // The sample rate is shown in kHz with one decimal place. For example,
                        // 48000 becomes "48.0 kHz".
                        return $"{DeviceName} at {SampleRate / 1000.0:N1} kHz, {Resolution} bits";
                    }
                    else
                    {
                        return DeviceName;
                    }
                }
                else
                {
                    return "Unavailable";
                }
            }
        }

        /// <summary>
        /// Gets a flag indicating whether the audio manager is initialized and available for playback.
        /// </summary>
        public bool Available => available;

        /// <summary>
        /// Gets a value indicating whether any output is active.
        /// </summary>
        public IObservableWithValue<bool> OutputActive => outputActiveSubject.AsObservableWithValue();

        /// <summary>
        /// Initialize with the given options.
        /// </summary>
        /// <param name="disableAudio">If <c>true</c>, do not initialize audio engine.</param>
        /// <param name="deviceId">The device identifier.</param>
        /// <param name="frequency">The frequency.</param>
        /// <param name="hasAudioBoard">If the device has a sound board, such as 4 speakers.</param>
        public abstract void Initialize(bool disableAudio, string deviceId, int frequency, bool hasAudioBoard);

        /// <summary>
        /// Hardware parameters of a Linux sound card.
        /// </summary>
        internal class LinuxProcAsoundHwParams
        {
            public string Access { get; set; }
            public string Format { get; set; }
            public int Channels { get; set; }
            public int Rate { get; set; }
        }

        /// <summary>
        /// Gets or sets the master volume.
        /// </summary>
        /// <remarks>1 is +4dBu 0dBFS (= 0dB) input, -20 dBFS output 0dB</remarks>
        public abstract double MasterVolume { get; set; }

        /// <summary>
        /// Gets or sets a flag indicating the master output mute status.
        /// </summary>
        public abstract bool MasterMute { get; set; }

        /// <summary>
        /// Gets a list of the currently active sound players.
        /// </summary>
        /// <returns>The list of active sound player or an empty list.</returns>
        /// <seealso cref="ISoundPlayer"/>
        protected IList<ISoundPlayer> GetActiveSoundPlayers()
        {
            lock (lockObject)
            {
                // A copy is returned so callers can iterate it after the lock is released.
                return soundPlayers
                    .Where(x => x.IsActive)
                    .ToList();
            }
        }

        /// <summary>
        /// Gets the last active sound player.
        /// </summary>
        /// <returns>The last active sound player or <c>null</c> if none are active.</returns>
        /// <seealso cref="ISoundPlayer"/>
        public ISoundPlayer GetLastActiveSoundPlayer()
        {
            lock (lockObject)
            {
                // The last match is the most recently loaded active player, because new players
                // are appended to the end of the list.
                return soundPlayers.LastOrDefault(x => x.IsActive);
            }
        }

        /// <summary>
        /// Gets the sound player with given internal identifier.
        /// </summary>
        /// <param name="internalId">The internal sound identifier.</param>
        /// <returns>The sound player or <c>null</c> if none exists.</returns>
        /// <seealso cref="ISoundPlayer"/>
        public ISoundPlayer GetSoundPlayer(int internalId)
        {
            lock (lockObject)
            {
                return soundPlayers.FirstOrDefault(x => x.InternalSoundId == internalId);
            }
        }

        /// <summary>
        /// Loads a sound.
        /// </summary>
        /// <param name="fullSoundFilename">The full path to the sound filename. Supported formats are mp3, m4a, wav.</param>
        /// <param name="internalSoundId">The optional internal sound identifier.</param>
        /// <param name="code">The sound code.</param>
        /// <param name="name">Actual name of the sound.</param>
        /// <param name="initialVolume">The initial volume to set the sound to when starting to play.</param>
        /// <param name="syncItemOffset">Sync item offset.</param>
        /// <param name="volumeAdjustment">Volume adjustment factor.</param>
        /// <param name="speakers">Speakers to play sound on.</param>
        /// <param name="syncItemLoop">The sync item loop value.</param>
        /// <param name="inPoint">IN-point.</param>
        /// <param name="outPoint">OUT-point.</param>
        /// <param name="maxDuration">The max duration.</param>
        /// <param name="restartAtNewInstance">Flag indicating if sound shall be restarted (<c>true</c>) or skipped (<c>false</c>) at new instance.</param>
        /// <returns>Sound player instance if succeeded; otherwise <c>null</c>.</returns>
        /// <seealso cref="ISoundPlayer"/>
        public abstract ISoundPlayer LoadSound(string fullSoundFilename, int? internalSoundId, string code, string name, double initialVolume, Milliseconds syncItemOffset, double volumeAdjustment = 1.0, Speakers speakers = Speakers.Default, int? syncItemLoop = null, Milliseconds? inPoint = null, Milliseconds? outPoint = null, Milliseconds? maxDuration = null, bool restartAtNewInstance = false);

        /// <summary>
        /// Gets a list of available audio devices.
        /// </summary>
        /// <param name="includeDefault">Flag indicating if a default entry should be added to the list with index -1.</param>
        /// <returns>A list of audio devices.</returns>
        /// <seealso cref="AudioDevice"/>
        public virtual IList<AudioDevice> GetAudioDevices(bool includeDefault)
        {
            var devices = new List<AudioDevice>();

            if (includeDefault)
            {
                // The default entry uses index -1 with no identifier, so it is told apart from
                // real devices by its index and not by its id.
                devices.Add(new AudioDevice()
                {
                    Index = -1,
                    Id = null,
                    Name = "First Available",
                    Driver = "default"
                });
            }

            return devices;
        }

        /// <summary>
        /// Internal method for loading sound, mainly for keeping track of the sound players.
        /// </summary>
        /// <param name="soundPlayerFactory">The sound player factory do create the sound player type.</param>
        /// <returns>The new sound player.</returns>
        protected ISoundPlayer InternalLoadSound(Func<int, ISoundPlayer> soundPlayerFactory)
        {
            // When the manager is unavailable, the factory is never called, no identifier is used
            // up, and the result is null.
            if (!available)
            {
                return null;
            }

            ISoundPlayer soundPlayer;

            lock (lockObject)
            {
                // The cap is enforced before the new player is added, so the list can hold at most
                // 11 players once this call returns: 10 kept plus the new one. The oldest players
                // go first because the list keeps load order.
                while (soundPlayers.Count > 10)
                {
                    var oldestSoundPlayer = soundPlayers.First();
                    log.LogWarning("Stopping oldest sound player {PlayerId}", oldestSoundPlayer.PlayerId);
                    // The player is stopped before it is removed, so a player that drops out of
                    // the cap stays audible only until this call returns.
                    oldestSoundPlayer.StopPlayback();
                    // The player is removed here directly. The done-playing handler may still try
                    // to remove it again later, and that second removal finds nothing.
                    soundPlayers.Remove(oldestSoundPlayer);
                }

                // The identifier is static and increments atomically, so player identifiers are
                // unique across all manager instances. For example, two managers that each load
                // one sound get 1 and 2.
                var pid = Interlocked.Increment(ref playerId);
                soundPlayer = soundPlayerFactory(pid);
                log.LogInformation("Play sound {SoundCode}, internal id {SoundId}", soundPlayer.Code, soundPlayer.InternalSoundId);
                soundPlayers.Add(soundPlayer);

                // This subscription only ever raises the output-active flag. Lowering it is left
                // to the done-playing handler, which checks every remaining player.
                soundPlayer.PlaybackActive.Subscribe(v =>
                {
                    if (v == PlayerStatuses.Started)
                    {
                        outputActiveSubject.OnNext(true);
                    }
                });

                soundPlayer.DonePlayingObservable.Subscribe(_ =>
                {
                    bool anyActivePlayers;
                    // The handler can run on the player's own thread after this outer lock has
                    // been released, so it takes the lock again before touching the shared list.
                    lock (lockObject)
                    {
                        soundPlayers.Remove(soundPlayer);
                        anyActivePlayers = soundPlayers.Any(x => x.IsActive);
                    }
                    // The lock is released before notifying and disposing, so subscribers and the
                    // player's disposal run without holding the list lock.
                    outputActiveSubject.OnNext(anyActivePlayers);
                    // The player is disposed only after it has left the list, so lookups under the
                    // lock never return a disposed player.
                    soundPlayer.Dispose();
                });
            }

            return soundPlayer;
        }

        /// <summary>
        /// Stop all players that are playing on same playback layer as <paramref name="newPlayer"/>.
        /// </summary>
        /// <param name="newPlayer">The new sound player.</param>
        /// <param name="fadeOutDuration">The optional duration for fade out, if any.</param>
        public void StopConflictingPlayers(ISoundPlayer newPlayer, Milliseconds? fadeOutDuration)
        {
            // Players without a playback layer never conflict with anyone, so nothing is stopped
            // for them.
            if (!newPlayer.PlaybackLayer.HasValue)
            {
                return;
            }

            IList<ISoundPlayer> conflictingPlayers;

            lock (lockObject)
            {
                // The list is copied under the lock and then faded outside it, because a fade can
                // finish and re-enter the lock through the done-playing handler.
                conflictingPlayers = soundPlayers
                    .Where(x => x != newPlayer && x.PlaybackLayer == newPlayer.PlaybackLayer && (x.PlaybackActive.Value == PlayerStatuses.Started || x.PlaybackActive.Value == PlayerStatuses.Paused))
                    .ToList();
            }
            foreach (var playerToStop in conflictingPlayers)
            {
                log.LogDebug("Stopping sound player {PlayerId} ({Code}) replaced on playback layer {PlaybackLayer}", playerToStop.PlayerId, playerToStop.Code, newPlayer.PlaybackLayer);
                // A missing duration, or one not above the minimum, still gets a 20 ms fade
                // instead of a hard stop, which avoids an audible click.
                playerToStop.FadeOut(fadeOutDuration > Consts.MinimumFadeDuration ? fadeOutDuration.Value : AntiClickFadeDuration);
            }
        }

        /// <summary>
        /// Fades all sound player(s).
        /// </summary>
        /// <param name="fadeOutDuration">The fade out duration.</param>
        /// <param name="exceptPlayerId">The player with given identifier shall not be affected of fade diration.</param>
        /// <param name="onlyForSpeakers">Fades only players that are playing on given speakers <see cref="Contract.Speakers"/>.</param>
        public void FadeOutAllPlayers(Milliseconds? fadeOutDuration, int? exceptPlayerId = null, Speakers? onlyForSpeakers = null)
        {
            IList<ISoundPlayer> soundPlayersCopy;

            lock (lockObject)
            {
                // The list is copied under the lock because stopping or fading a player can fire
                // the done-playing handler, which modifies the list.
                soundPlayersCopy = soundPlayers.ToList();
            }
            foreach (var soundPlayer in soundPlayersCopy)
            {
                if (exceptPlayerId != null && exceptPlayerId == soundPlayer.PlayerId)
                {
                    continue;
                }

                // A player with no speaker assignment, or a filter of Speakers.Default, always
                // matches. The speaker comparison is exact equality, so a player on Left|Right is
                // skipped when the filter is Left.
                if (onlyForSpeakers != null && soundPlayer.Speakers != Speakers.Default && soundPlayer.Speakers != onlyForSpeakers && onlyForSpeakers != Speakers.Default)
                {
                    continue;
                }

                // Unlike the conflict path, a short or missing duration here means an immediate
                // stop with no anti-click fade.
                if (fadeOutDuration == null || fadeOutDuration < Consts.MinimumFadeDuration)
                {
                    soundPlayer.StopPlayback();
                }
                else
                {
                    soundPlayer.FadeOut(fadeOutDuration.Value);
                }
            }
        }

        /// <summary>
        /// Stops all players.
        /// </summary>
        /// <param name="internalSoundId">The optional internal sound identifier. If given, only stop player with this identifier.</param>
        public void StopAllPlayers(int? internalSoundId = null)
        {
            IList<ISoundPlayer> soundPlayersCopy;

            lock (lockObject)
            {
                soundPlayersCopy = soundPlayers.ToList();
            }

            foreach (var soundPlayer in soundPlayersCopy)
            {
                if (internalSoundId != null && internalSoundId != soundPlayer.InternalSoundId)
                {
                    continue;
                }

                // The player is stopped before it is removed from the list. Removal happens under
                // a separate short lock for each player, so other threads can interleave between
                // players.
                soundPlayer.StopPlayback();

                lock (lockObject)
                {
                    soundPlayers.Remove(soundPlayer);
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether sound is playing.
        /// </summary>
        /// <param name="internalSoundId">The internal sound identifier.</param>
        /// <param name="speakers">Specific speaker to play on, or <c>null</c> to play on any speaker.</param>
        /// <returns><c>true</c> if sound is playing; <c>false</c> otherwise.</returns>
        public bool IsPlaying(int internalSoundId, Speakers? speakers)
        {
            lock (lockObject)
            {
                // When speakers are given, a player with Speakers.Default counts as playing on any
                // speaker. This does not check IsActive, so any player still in the list counts as
                // playing.
                return speakers.HasValue
                    ? soundPlayers.Any(p => p.InternalSoundId == internalSoundId && (p.Speakers == speakers.Value || p.Speakers == Speakers.Default))
                    : soundPlayers.Any(p => p.InternalSoundId == internalSoundId);
            }
        }
    }
}
