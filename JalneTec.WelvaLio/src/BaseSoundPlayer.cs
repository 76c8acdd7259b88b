using System;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using JalneTec.WelvaLio.Contract;
using Haukcode.Reactive.Linq;
using Haukcode.Reactive.Subjects;
using Microsoft.Extensions.Logging;

namespace JalneTec.WelvaLio
{
    /// <summary>
    /// An abstract class that represent a sound player.
    /// </summary>
    public abstract class BaseSoundPlayer
    {
        /// <summary>
        /// Logger instance.
        /// </summary>
        protected readonly ILogger log;

        /// <summary>
        /// The observer to subscribe to to know when done playing.
        /// </summary>
        protected readonly ISubject<bool> subjectDonePlaying = new Subject<bool>();

        /// <summary>
        /// The observer that you can subscribe to to get the player status.
        /// </summary>
        protected readonly ISubjectWithValue<PlayerStatuses> playingSubject = new SubjectWithValue<PlayerStatuses>(PlayerStatuses.NotStarted, false);

        /// <summary>
        /// Base sound player class.
        /// </summary>
        /// <param name="loggerFactory">Logger factory instance.</param>
        /// <param name="playerId">The player identifier.</param>
        /// <param name="internalSoundId">The internal sound identifier.</param>
        /// <param name="code">The sound code.</param>
        /// <param name="name">The name of the sound.</param>
        /// <param name="volumeAdjustment">The volume adjustment.</param>
        protected BaseSoundPlayer(ILoggerFactory loggerFactory, int playerId, int? internalSoundId, string code, string name, double volumeAdjustment)
        {
            // Each player's log category carries its player identifier. For example, player 7 logs
            // as "SndP7".
            this.log = loggerFactory.CreateLogger("SndP" + playerId);

            this.PlayerId = playerId;
            this.InternalSoundId = internalSoundId;
            this.Code = code;
            this.Name = name;
            this.VolumeAdjustment = volumeAdjustment;
        }

        /// <summary>
        /// Gets the player identifier.
        /// </summary>
        public int PlayerId { get; private set; }

        /// <summary>
        /// Gets the sound code.
        /// </summary>
        public string Code { get; private set; }

        /// <summary>
        /// Gets the original name of the sound.
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Gets the internal sound identifier.
        /// </summary>
        public int? InternalSoundId { get; private set; }

        /// <summary>
        /// Gets an observable to subscribe to get notified when done playing the sound.
        /// </summary>
        public IObservable<bool> DonePlayingObservable => subjectDonePlaying.Distinct().AsObservable();

        /// <summary>
        /// Gets an observable that will return the player status.
        /// </summary>
        /// <seealso cref="PlayerStatuses"/>
        public IObservableWithValue<PlayerStatuses> PlaybackActive => playingSubject.AsObservableWithValue();

        /// <summary>
        /// Gets or sets the volume adjustment. Should be na overall volume adjustment for the sound factoring in audio interface output volume.
        /// </summary>
        public double VolumeAdjustment { get; set; }

        /// <summary>
        /// Gets or sets the playback layer. Playback layer is used to determine if sound should be stopped instantly or fade out.
        /// </summary>
        public int? PlaybackLayer { get; set; }
    }
}
