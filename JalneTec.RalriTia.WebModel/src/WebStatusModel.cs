/*
 * Keeps a snapshot of output, player, recorder, schedule and device status that is serialized to
 * JSON, and refreshes it in place through Populate. Populate takes the live operation status,
 * device metrics and config under a lock. It compares each incoming value with the stored one,
 * writes only the ones that differ and returns the accumulated dirty flag. Scalar metrics go
 * through the two SetData overloads. The Playing and Schedules lists are reconciled entry by entry
 * through ListMerger, with PlayingStatus and ScheduleStatus each reporting their own changes from
 * Update. GetPlayerStatus is a separate static helper that turns an OperationStatus into display
 * text and a flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Common;
using JalneTec.WelvaLio.Contract;
using Haukcode.UsefulDotNet;
using Humanizer;

namespace JalneTec.RalriTia.WebModel
{
    public class WebStatusModel
    {
        /// <summary>
        /// A metric reading as a number and its formatted text; both stay null until first set.
        /// </summary>
        public class Data
        {
            [JsonPropertyName("v")]
            public double? Value { get; set; }
            [JsonPropertyName("t")]
            public string? Text { get; set; }
        }
        public class DataPercent : Data
        {
            [JsonPropertyName("m")]
            public double Max { get; set; }
            /// <summary>
            /// Gives 0 when Max is not positive or Value is null; for example, Value 3 with Max 4
            /// gives 75.
            /// </summary>
            [JsonPropertyName("p")]
            public double Percent => Max > 0.0 && Value is not null ? Value.Value / Max * 100.0 : 0;
        }

        /// <summary>
        /// Taken by Populate so that concurrent calls cannot interleave their compare-and-set
        /// steps; no other member here takes it.
        /// </summary>
        private readonly object lockObject = new object();

        public bool MasterMute { get; set; }
        public bool OutputMute { get; set; }
        public string? Current { get; set; }
        public string? Error { get; set; }
        public string? OutputType { get; set; }
        public string? ScheduleInfo { get; set; }
        public IList<PlayingStatus> Playing { get; set; } = new List<PlayingStatus>();
        public bool PlayerActive { get; set; } = false;
        public bool RecorderActive { get; set; } = false;
        public string? RecorderToken { get; set; } = null;
        public string? DateTime { get; set; }
        public string? AppUpTime { get; set; }
        public IList<ScheduleStatus> Schedules { get; set; } = new List<ScheduleStatus>();

        /// <summary>
        /// These metric objects have no setters, so SetData updates them in place and the instances
        /// are never replaced.
        /// </summary>
        public DataPercent SysCpuUsage { get; } = new();
        public DataPercent AppCpuUsage { get; } = new();
        public DataPercent SysMemoryUsage { get; } = new();
        public Data AppMemoryUsage { get; } = new();
        public DataPercent StorageUsage { get; } = new();
        public Data CpuTemp { get; } = new();

        public IList<string> ActivePresetCodes { get; set; } = new List<string>();

        /// <summary>
        /// Writes both value and text when either differs and returns whether it wrote. Nullable
        /// values are compared by equality, so two nulls match, and the text is compared ordinally.
        /// </summary>
        private static bool SetData(Data data, double? value, string text)
        {
            bool changed = !(System.Nullable.Equals(data.Value, value) && string.Equals(data.Text, text, StringComparison.Ordinal));

            if (changed)
            {
                data.Value = value;
                data.Text = text;
            }

            return changed;
        }

        /// <summary>
        /// Works like the overload above, but a changed Max also counts as a change.
        /// </summary>
        private static bool SetData(DataPercent data, double? value, double max, string text)
        {
            bool changed = !(System.Nullable.Equals(data.Value, value) && data.Max == max && string.Equals(data.Text, text, StringComparison.Ordinal));

            if (changed)
            {
                data.Value = value;
                data.Max = max;
                data.Text = text;
            }

            return changed;
        }

        /// <summary>
        /// Maps the operation status to display text and a flag. The flag is true for the empty and
        /// Stopped results and false for the cue, recording, recorder-active and previewing texts.
        /// </summary>
        public static (string, bool) GetPlayerStatus(IConfigManager configManager, OperationStatus v)
        {
            // This check and the fixture check below both return empty text with the flag set.
            if (!configManager.HasLightingLicense)
            {
                return (string.Empty, true);
            }

            if (v.PlayingFixture)
            {
                return (string.Empty, true);
            }

            switch (v.Status)
            {
                case OperationStatuses.PlayingCue:
                    // Shows the last non-fixture item by name or by code, as the host config
                    // chooses. If there is no such item, the case breaks out to the empty default.
                    PlayingData? thisData = v.GetLastNonFixturePlayingData();
                    if (thisData is not null)
                    {
                        return (configManager.CurrentHostConfig.DisplayNameInsteadOfCode ? thisData.Name : thisData.Code, false);
                    }
                    break;
                case OperationStatuses.Recording:
                    return ("Recording", false);
                case OperationStatuses.RecorderActive:
                    return ("Recorder active", false);
                case OperationStatuses.Previewing:
                    return ("Previewing", false);
                case OperationStatuses.Stopped:
                    return ("Stopped", true);
            }

            return (string.Empty, true);
        }

        /// <summary>
        /// Each step below follows the same pattern: compare, assign on difference, set dirty. A
        /// value is written only when it has changed.
        /// </summary>
        public bool Populate(
            OperationStatus opStatus,
            bool audioAvailable,
            OutputTypes outputType,
            string scheduleInfo,
            bool recorderActive,
            string? recorderToken,
            IConfigManager configManager,
            DeviceStatus deviceStatus,
            string outputContent,
            PlayingData lastNonFixture,
            Func<PlayingDataTypes, int, (Milliseconds?, int?, PlayerStatuses)> getPlayerPositionFunc,
            IReadOnlyList<string>? activePresetCodes = null,
            bool masterMute = false,
            bool outputMute = false
        )
        {
            bool dirty = false;

            lock (lockObject)
            {
                HostConfig hostConfig = configManager.CurrentHostConfig;
                // Starts empty on each call, so once the audio problem clears, Error is reset to
                // an empty string rather than null.
                string newError = string.Empty;

                if (Current != outputContent)
                {
                    Current = outputContent;
                    dirty = true;
                }

                if (MasterMute != masterMute)
                {
                    MasterMute = masterMute;
                    dirty = true;
                }

                if (OutputMute != outputMute)
                {
                    OutputMute = outputMute;
                    dirty = true;
                }

                // The audio error applies only when there is a last non-fixture item, sound is
                // active and no audio device is available.
                if (lastNonFixture is not null && opStatus.SoundActive && !audioAvailable)
                {
                    newError = "Audio device not available";
                }

                // Humanizer turns the enum name into readable words before the comparison.
                string outputTypeString = outputType.Humanize();
                if (OutputType != outputTypeString)
                {
                    OutputType = outputTypeString;
                    dirty = true;
                }

                if (Error != newError)
                {
                    Error = newError;
                    dirty = true;
                }

                if (ScheduleInfo != scheduleInfo)
                {
                    ScheduleInfo = scheduleInfo;
                    dirty = true;
                }

                if (PlayerActive != opStatus.IsAnyPlaying)
                {
                    PlayerActive = opStatus.IsAnyPlaying;
                    dirty = true;
                }

                if (RecorderActive != recorderActive)
                {
                    RecorderActive = recorderActive;
                    dirty = true;
                }

                // An active recorder with no token shows as LOCAL; an inactive recorder sets the
                // token to null.
                string? newRecorder = (recorderActive ? (recorderToken ?? "LOCAL") : null);
                if (RecorderToken != newRecorder)
                {
                    RecorderToken = newRecorder;
                    dirty = true;
                }

                // Percent metrics use a fixed max of 100 and one-decimal text, so 12.34 gives
                // "12.3 %". The memory and storage texts also append megabytes with no decimals.
                if (SetData(SysCpuUsage, deviceStatus.SysCpuUsage, 100.0, $"{deviceStatus.SysCpuUsage:N1} %")) { dirty = true; }
                if (SetData(AppCpuUsage, deviceStatus.AppCpuUsage, 100.0, $"{deviceStatus.AppCpuUsage:N1} %")) { dirty = true; }
                if (SetData(SysMemoryUsage, deviceStatus.SysMemoryUsage, 100.0, $"{deviceStatus.SysMemoryUsage:N1} % ({deviceStatus.SysMemoryUsageMB:N0} MB)")) { dirty = true; }
                // App memory has no max, so it uses the plain Data overload and holds megabytes.
                if (SetData(AppMemoryUsage, deviceStatus.AppMemoryUsageMB, $"{deviceStatus.AppMemoryUsageMB:N0} MB")) { dirty = true; }
                if (SetData(StorageUsage, deviceStatus.StorageUsage, 100.0, $"{deviceStatus.StorageUsage:N1} % ({deviceStatus.StorageUsageMB:N0} MB)")) { dirty = true; }

                // With precision 1 between minutes and weeks, only the largest unit is kept: 3
                // days 5 hours gives "3 days". The coalesce keeps null out of the comparison.
                string sts = deviceStatus.AppUpTime.Humanize(1, null, TimeUnit.Week, TimeUnit.Minute, ", ", false) ?? "";
                if (AppUpTime != sts)
                {
                    AppUpTime = sts;
                    dirty = true;
                }

                // The value is null when there is no temperature reading; the text comes from
                // DeviceStatus.
                if (SetData(CpuTemp, deviceStatus.CpuTemperature?.DegreesCelsius, DeviceStatus.GetTemperatureString(deviceStatus.CpuTemperature))) { dirty = true; }

                // The "g" format gives the short date and time in the host culture, so this text
                // changes only when the minute changes.
                string dateTimeText = hostConfig.CurrentTime.ToString("g", hostConfig.CultureInfo);
                if (DateTime != dateTimeText)
                {
                    DateTime = dateTimeText;
                    dirty = true;
                }

                // Reconciles Playing with the non-child entries of opStatus.Playing, matched by
                // type and internal id. The first delegate builds and adds a PlayingStatus using
                // position data from getPlayerPositionFunc. The second removes an entry. The third
                // refreshes a matched entry and sets dirty when Update reports a change.
                ListMerger.MapImmutableOneToMany(Playing, opStatus.Playing.Values.Where(x => x.Child is false), (a, b) => a.IntType == b.Type && a.IntId == b.InternalId,
                    (i) =>
                    {
                        var posdata = getPlayerPositionFunc(i.Type, i.InternalId);
                        // An entry is flagged as current only when it is equal to lastNonFixture.
                        PlayingStatus ps = new PlayingStatus(i, posdata, i == lastNonFixture);
                        Playing.Add(ps);
                    }, (d) =>
                    {
                        Playing.Remove(d);
                    }, ref dirty, (t, s) =>
                    {
                        var posdata = getPlayerPositionFunc(s.Type, s.InternalId);
                        if (t.Update(posdata, s == lastNonFixture))
                        {
                            dirty = true;
                        }
                    });

                // Schedules are matched by internal id alone and are added, removed and refreshed
                // the same way.
                ListMerger.MapImmutableOneToMany(Schedules, opStatus.Schedules.Values, (a, b) => a.IntId == b.InternalId, (i) =>
                {
                    ScheduleStatus ss = new ScheduleStatus(i);
                    Schedules.Add(ss);
                }, (d) =>
                {
                    Schedules.Remove(d);
                }, ref dirty, (t, s) =>
                {
                    if (t.Update(s))
                    {
                        dirty = true;
                    }
                });

                // An IList argument is stored as that same instance, any other sequence is copied,
                // and null becomes an empty list.
                IList<string> newPresetCodes = activePresetCodes as IList<string> ?? activePresetCodes?.ToList() ?? new List<string>();
                // Order matters here: A,B replacing B,A counts as a change.
                if (!ActivePresetCodes.SequenceEqual(newPresetCodes))
                {
                    ActivePresetCodes = newPresetCodes;
                    dirty = true;
                }
            }

            return dirty;
        }

        /// <summary>
        /// One playing item as shown to the client. The identity fields are fixed at construction,
        /// while Update refreshes the position, current flag, player status and seek id.
        /// </summary>
        public class PlayingStatus
        {
            [JsonIgnore]
            public PlayingDataTypes IntType { get; init; }
            public string Type { get; init; }
            public int IntId { get; init; }
            public int SeekId { get; private set; }
            public string Code { get; init; }
            public string Name { get; init; }
            public int? DurMS { get; init; }
            public string DurText => LanguageHelper.GetDuration(DurMS is not null ? Convert.ToDouble(DurMS) : null);
            public int? PosMS { get; set; }
            public string PosText
            {
                get
                {
                    string thisPos = LanguageHelper.GetDuration(PosMS is not null ? Convert.ToDouble(PosMS) : null);
                    // Appends a paused or holding marker to the formatted position.
                    if (playingStatus == PlayerStatuses.Paused)
                    {
                        thisPos += " (paused)";
                    }
                    else if (playingStatus == PlayerStatuses.Holding)
                    {
                        thisPos += " (holding)";
                    }

                    return thisPos;
                }
            }
            /// <summary>
            /// Position as a percentage of the duration, rounded to one decimal, or null when
            /// either value is missing or the duration is 0. For example, PosMS 30000 of DurMS
            /// 120000 gives 25.
            /// </summary>
            public double? Pos => PosMS is not null && DurMS is not null && DurMS > 0 ? Math.Round(Convert.ToDouble(PosMS) / Convert.ToDouble(DurMS) * 100.0, 1) : null;
            /// <summary>
            /// Cur is either true or null, so items that are not current leave the key out.
            /// </summary>
            [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
            public bool? Cur { get; set; }
            public string Status
            {
                get
                {
                    // Stopping still reports PLAYING; NotStarted, Stopped and every other status
                    // report STOPPED.
                    return playingStatus switch
                    {
                        PlayerStatuses.Paused => "PAUSED",
                        PlayerStatuses.Holding => "HOLDING",
                        PlayerStatuses.Active => "PLAYING",
                        PlayerStatuses.Stopping => "PLAYING",
                        _ => "STOPPED",
                    };
                }
            }
            private PlayerStatuses playingStatus;

            public PlayingStatus(
                PlayingData input,
                (Milliseconds? Duration, int? Seek, PlayerStatuses Status) playerDetails,
                bool current
            )
            {
                IntType = input.Type;
                // Type holds the upper-cased enum name, while IntType keeps the enum itself but is
                // left out of the JSON.
                Type = input.Type.ToString().ToUpper();
                IntId = input.InternalId;
                Code = input.Code;
                Name = input.Name;
                // Null when the input has no duration; otherwise its Milliseconds value is
                // narrowed to int.
                DurMS = (int?)input.Duration?.InternalValue;

                // Calling Update here fills in position, current flag, status and seek id from the
                // start.
                Update(playerDetails, current);
            }

            public bool Update(
                (Milliseconds? Duration, int? Seek, PlayerStatuses Status) playerDetails,
                bool current
            )
            {
                // If the seek id differs, no duration element is given and the player is not
                // started, stopped or stopping, the call is ignored. The old values are kept and
                // no change is reported.
                if (SeekId != playerDetails.Seek
                    && playerDetails.Duration == null
                    && (playerDetails.Status == PlayerStatuses.NotStarted
                        || playerDetails.Status == PlayerStatuses.Stopped
                        || playerDetails.Status == PlayerStatuses.Stopping))
                {
                    return false;
                }

                var changed = false;

                // The tuple's first element becomes PosMS, converted through double to int.
                if (PosMS != (int?)(double?)(playerDetails.Duration))
                {
                    PosMS = (int?)(double?)(playerDetails.Duration);
                    changed = true;
                }

                if (Cur != (current ? true : null))
                {
                    Cur = (current ? true : null);
                    changed = true;
                }

                if (playingStatus != playerDetails.Status)
                {
                    playingStatus = playerDetails.Status;
                    changed = true;
                }

                if (SeekId != playerDetails.Seek)
                {
                    // A null seek is stored as 0.
                    SeekId = playerDetails.Seek.GetValueOrDefault();
                    changed = true;
                }

                return changed;
            }
        }


        /// <summary>
        /// One schedule's state as shown to the client, refreshed through Update.
        /// </summary>
        public class ScheduleStatus
        {
            public int IntId { get; init; }
            public string Code { get; init; }
            private ScheduleStates state;
            /// <summary>
            /// The state text is the upper-cased enum name. Enabled is false only for Disabled, and
            /// Running is true only for Running.
            /// </summary>
            public string State => state.ToString().ToUpper();
            public bool Enabled => state != ScheduleStates.Disabled;
            public bool Running => state == ScheduleStates.Running;
            public string Status { get; set; } = string.Empty;

            public ScheduleStatus(ScheduleData input)
            {
                IntId = input.InternalId;
                Code = input.Code;

                // Fills the state and status text from the input when the object is created.
                Update(input);                
            }

            public bool Update(ScheduleData input)
            {
                bool changed = false;
                
                if (state != input.State)
                {
                    state = input.State;
                    changed = true;
                }
                
                // String inequality is ordinal here, so a change in case alone counts as a change.
                if (Status != input.StatusText)
                {
                    Status = input.StatusText;
                    changed = true;
                }

                return changed;
            }
        }
    }
}
