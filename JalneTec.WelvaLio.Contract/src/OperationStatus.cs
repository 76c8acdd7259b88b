// Engine state snapshot shared with the UI and web model (written from its callers in JalneTec.WelvaLio, JalneTec.RalriTia.WebModel and JalneTec.RalriTia.Server).
using Microsoft.Extensions.Logging;

namespace JalneTec.WelvaLio.Contract
{
    public partial class PlayingData
    {
        public bool Child { get; set; }
        /// <summary>
        /// StartPlaying fills this from DateTime.UtcNow, so it is a UTC time.
        /// </summary>
        public DateTime Started { get; set; }
    }

    /// <summary>
    /// lockObject guards Playing, playOrder and Schedules. The two preset-code lists are swapped by
    /// reference and read without taking the lock.
    /// </summary>
    public class OperationStatus(ILogger log)
    {
        private readonly object lockObject = new();
        /// <summary>
        /// This holds the same PlayingData objects as Playing's values, in start order, so "last"
        /// lookups find the most recent start. Every add to or removal from Playing in this class
        /// is mirrored here.
        /// </summary>
        private readonly List<PlayingData> playOrder = new();

        public OperationStatuses Status { get; set; }
        public bool? RecorderIsLocal { get; set; }
        public bool PlayingFixture { get; set; }
        /// <summary>
        /// The dictionary is exposed as mutable. Changes made straight through this property skip
        /// lockObject and leave playOrder out of step.
        /// </summary>
        public IDictionary<(PlayingDataTypes type, int internalId), PlayingData> Playing { get; } = new Dictionary<(PlayingDataTypes, int), PlayingData>();
        public IDictionary<int, ScheduleData> Schedules { get; private set; } = new Dictionary<int, ScheduleData>();
        public IReadOnlyList<string> ActiveTempPresetCodes { get; private set; } = Array.Empty<string>();

        /// <summary>
        /// PlayingFixture counts too, so this is true while fixtures run even if Playing is empty.
        /// </summary>
        public bool IsAnyPlaying { get { lock (lockObject) return Playing.Count > 0 || PlayingFixture; } }
        public bool SoundActive { get { lock (lockObject) return Playing.Values.Any(x => x.HasSound); } }

        public void StartPlaying(PlayingDataTypes type, int internalId, string code, string name, Milliseconds? duration, bool hasLight, bool hasSound, bool child, string playerDisplayName)
        {
            lock (lockObject)
            {
                var data = new PlayingData { Type = type, InternalId = internalId, Code = code, Name = name, Duration = duration, HasLight = hasLight, HasSound = hasSound, Child = child, PlayerId = playerDisplayName, Started = DateTime.UtcNow };
                // Restarting the same type and id removes the old entry from both collections
                // before appending. The restarted item therefore moves to the end of playOrder and
                // counts as the latest.
                if (Playing.Remove((type, internalId), out var old))
                    playOrder.Remove(old);
                Playing[(type, internalId)] = data;
                playOrder.Add(data);
            }
            // Logging happens after the lock is released, so the logger never runs while the lock
            // is held.
            log.LogDebug("Start playing {Type} {InternalId} ({Code})", type, internalId, code);
        }

        public void EndPlaying(PlayingDataTypes type, int internalId)
        {
            lock (lockObject)
            {
                if (Playing.Remove((type, internalId), out var old))
                    playOrder.Remove(old);
            }
            log.LogDebug("End playing {Type} {InternalId}", type, internalId);
        }

        public bool IsPlaying(PlayingDataTypes type, int internalId) { lock (lockObject) return Playing.ContainsKey((type, internalId)); }

        public bool IsPlaying(PlayingDataTypes type, string code) { lock (lockObject) return Playing.Values.Any(x => x.Type == type && x.Code == code); }

        public PlayingData GetLastPlayingData(PlayingDataTypes type)
        {
            // This scans from the newest start backwards and returns null when no entry has that
            // type.
            lock (lockObject)
                return playOrder.LastOrDefault(x => x.Type == type);
        }

        /// <summary>A preset counts as active while its code is among the temporary preset codes.</summary>
        public bool IsPresetActive(string code) => code != null && ActiveTempPresetCodes.Contains(code);

        /// <summary>
        /// This reads the current list reference without locking. A null code returns false without
        /// searching.
        /// </summary>
        public bool IsAmbientPresetActive(string code) => code != null && ActiveAmbientPresetCodes.Contains(code);

        /// <summary>Null when no schedule has the code; otherwise whether it is not disabled.</summary>
        public bool? IsScheduleEnabled(string code)
        {
            lock (lockObject)
                return Schedules.Values.FirstOrDefault(x => x.Code == code) is ScheduleData s ? s.State != ScheduleStates.Disabled : null;
        }

        public PlayingData GetLastNonFixturePlayingData()
        {
            lock (lockObject)
                return playOrder.LastOrDefault(x => !x.Child);
        }

        public string GetOutputDetails(bool displayNameInsteadOfCode, out PlayingData playingData)
        {
            // The entry is read under the lock, but Status and PlayingFixture are read afterwards
            // without it. The `when` guard covers both patterns of the first arm. Playing with no
            // entry falls through to the fixture arm, and PlayingCue with no entry falls to the
            // empty string.
            playingData = GetLastNonFixturePlayingData();
            return Status switch
            {
                OperationStatuses.Playing or OperationStatuses.PlayingCue when playingData != null =>
                    displayNameInsteadOfCode ? playingData.Name : playingData.Code,
                OperationStatuses.Playing when PlayingFixture => "Fixtures",
                OperationStatuses.Recording => "Recording",
                OperationStatuses.RecorderActive => "Recorder active",
                OperationStatuses.Previewing => "Previewing",
                OperationStatuses.NoOutput => "No output",
                OperationStatuses.Stopped => "Stopped",
                _ => string.Empty,
            };
        }

        public bool UpdateScheduleData(IEnumerable<ScheduleData> scheduleData)
        {
            // A null input becomes an empty dictionary. ToDictionary throws ArgumentException on a
            // duplicate InternalId, before the lock is taken.
            var updated = (scheduleData ?? []).ToDictionary(x => x.InternalId);
            lock (lockObject)
            {
                // Equal counts plus every new key present in the old dictionary means the key sets
                // match. Only State, StatusText and Code are compared, so a change confined to
                // other fields returns false and keeps the old objects.
                bool changed = updated.Count != Schedules.Count || updated.Any(x => !Schedules.TryGetValue(x.Key, out var s) || s.State != x.Value.State || s.StatusText != x.Value.StatusText || s.Code != x.Value.Code);
                if (changed)
                    Schedules = updated;
                return changed;
            }
        }

        /// <summary>
        /// Null becomes an empty array so Contains callers need no null check. The given list is
        /// stored as-is, not copied.
        /// </summary>
        public void UpdateActiveTempPresetCodes(IReadOnlyList<string> codes) => ActiveTempPresetCodes = codes ?? Array.Empty<string>();

        public IReadOnlyList<string> ActiveAmbientPresetCodes { get; private set; } = Array.Empty<string>();

        public void UpdateActiveAmbientPresetCodes(IReadOnlyList<string> codes) => ActiveAmbientPresetCodes = codes ?? Array.Empty<string>();
    }

    public class ChannelRuleSet
    {
        /// <summary>
        /// The offsets are 0-based; the builder converts them from 1-based channel numbers.
        /// </summary>
        public record CopyOperation(int SourceCosmosId, int SourceOffset, int DestinationCosmosId, int DestinationOffset, int Length);

        internal readonly List<CopyOperation> copyOperations = new();
        /// <summary>
        /// This is keyed by cosmos id, with ranges kept in the order they were added. ApplyLimits
        /// runs them in that order, so overlapping cap and scale ranges compound.
        /// </summary>
        internal readonly Dictionary<int, List<(int offset, int length, byte limit, bool scale)>> limits = new();

        public bool HasCopyOperations => copyOperations.Count > 0;
        public IReadOnlyList<CopyOperation> CopyOperations => copyOperations;
        /// <summary>
        /// This is empty until ChannelRuleSetBuilder.Build assigns the masks.
        /// </summary>
        public IReadOnlyDictionary<int, bool[]> CopyDestinationMasks { get; internal set; } = new Dictionary<int, bool[]>();

        /// <summary>Adds the cosmos ids that receive copies from the given ones.</summary>
        public IReadOnlySet<int> ExpandExpectedCosmosIds(IReadOnlySet<int> cosmosIds)
        {
            // A null input, or a set with no copies, is returned as the same instance.
            if (cosmosIds == null || !HasCopyOperations)
                return cosmosIds;
            var result = new HashSet<int>(cosmosIds);
            // Only sources in the original set are checked, so chained copies expand one level.
            // For example, with copies 1→2 and 2→3, the input {1} gives {1,2}.
            foreach (var copy in copyOperations.Where(x => cosmosIds.Contains(x.SourceCosmosId)))
                result.Add(copy.DestinationCosmosId);
            return result;
        }

        public void ApplyLimits(int cosmosId, Span<byte> data)
        {
            if (!limits.TryGetValue(cosmosId, out var list))
                return;
            foreach (var (offset, length, limit, scale) in list)
            {
                // The loop stops at data.Length, so a short buffer is limited only as far as it
                // reaches.
                for (int i = offset; i < offset + length && i < data.Length; i++)
                    data[i] = scale ? (byte)(data[i] * limit / 255) : Math.Min(data[i], limit);
            }
        }
    }

    public class ChannelRuleSetBuilder
    {
        private readonly ChannelRuleSet set = new();

        /// <summary>
        /// This converts a 1-based inclusive channel range into a 0-based offset and length. For
        /// example, 10..20 becomes (9, 11). A start above 512 is rejected by the two end checks.
        /// </summary>
        private static (int offset, int length) Range(int channelStart, int channelEnd)
        {
            ArgumentOutOfRangeException.ThrowIfLessThan(channelStart, 1, nameof(channelStart));
            ArgumentOutOfRangeException.ThrowIfGreaterThan(channelEnd, 512, nameof(channelEnd));
            ArgumentOutOfRangeException.ThrowIfLessThan(channelEnd, channelStart, nameof(channelEnd));
            return (channelStart - 1, channelEnd - channelStart + 1);
        }

        public void AddCopy(int cosmosId, int channelStart, int channelEnd, int destinationCosmosId, int destinationChannelStart)
        {
            var (offset, length) = Range(channelStart, channelEnd);
            // The result is discarded; the call only validates that the destination fits. For
            // example, a length of 11 starting at channel 505 ends at 515 and throws before
            // anything is added.
            Range(destinationChannelStart, destinationChannelStart + length - 1);
            set.copyOperations.Add(new(cosmosId, offset, destinationCosmosId, destinationChannelStart - 1, length));
        }

        public void AddCap(int cosmosId, int channelStart, int channelEnd, byte limit) => AddLimit(cosmosId, channelStart, channelEnd, limit, false);

        public void AddScale(int cosmosId, int channelStart, int channelEnd, byte limit) => AddLimit(cosmosId, channelStart, channelEnd, limit, true);

        private void AddLimit(int cosmosId, int channelStart, int channelEnd, byte limit, bool scale)
        {
            var (offset, length) = Range(channelStart, channelEnd);
            if (!set.limits.TryGetValue(cosmosId, out var list))
                set.limits[cosmosId] = list = new();
            list.Add((offset, length, limit, scale));
        }

        /// <summary>
        /// The same set instance the builder holds is returned. Later Add calls change it, but the
        /// masks are recomputed only by another Build.
        /// </summary>
        public ChannelRuleSet Build()
        {
            var masks = new Dictionary<int, bool[]>();
            foreach (var copy in set.copyOperations)
            {
                if (!masks.TryGetValue(copy.DestinationCosmosId, out var mask))
                    masks[copy.DestinationCosmosId] = mask = new bool[512];
                // There is one 512-entry mask per destination cosmos id, true wherever a copy
                // writes. For example, offset 9 with length 11 marks indices 9 to 19, and
                // overlapping copies simply set true again.
                Array.Fill(mask, true, copy.DestinationOffset, copy.Length);
            }
            set.CopyDestinationMasks = masks;
            return set;
        }
    }
}
