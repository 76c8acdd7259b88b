// Runs schedules: at a schedule's start time (fixed, or sunrise/sunset plus an offset) on its days and dates its action is started,
// and at its end time stopped; snooze, edit mode and a block hold schedules back.
using JalneTec.RalriTia.BusinessObject;
using JalneTec.WelvaLio.Contract;
using Microsoft.Extensions.Logging;

namespace JalneTec.RalriTia.BusinessLogic;

/// <summary>
/// runSchedule starts a schedule's action and returns a callback that stops it; when sunTimes
/// yields null for a day, sunrise- and sunset-based times are null, so such schedules neither start
/// nor stop that day.
/// </summary>
public class ScheduleManager(ILogger log, Func<DateTime, Schedule, Task<Func<Task>>> runSchedule, Func<DateOnly, Services.SunTimeCalculator.SunTimes?> sunTimes)
{
    /// <summary>
    /// Guards the schedule list, the edit-mode set and the running map together.
    /// </summary>
    private readonly object lockObject = new();
    private readonly HashSet<int> inEditMode = [];
    /// <summary>
    /// Maps ScheduleId to the stop callback from runSchedule; an entry both blocks a restart and is
    /// what the end-time check invokes.
    /// </summary>
    private readonly Dictionary<int, Func<Task>> running = [];
    private IList<Schedule> schedules = [];

    /// <summary>When set, schedules do not start (something else controls the output).</summary>
    public bool Blocked { get; set; }

    public DateTime? SnoozeUntil { get; set; }

    /// <summary>
    /// Stores a copy, so later changes to the caller's list have no effect until the next refresh.
    /// </summary>
    public void RefreshScheduler(IList<Schedule> list) { lock (lockObject) schedules = list.ToList(); }

    public void SetScheduleInEditMode(int scheduleId) { lock (lockObject) inEditMode.Add(scheduleId); }

    public void RemoveScheduleFromEditMode(int scheduleId) { lock (lockObject) inEditMode.Remove(scheduleId); }

    private TimeSpan? TimeOf(DateOnly day, ScheduleTimeModes mode, TimeSpan? fixedTime, int offsetMinutes)
    {
        TimeSpan? t = mode switch
        {
            ScheduleTimeModes.Sunrise => sunTimes(day)?.Sunrise,
            ScheduleTimeModes.Sunset => sunTimes(day)?.Sunset,
            _ => fixedTime,
        };
        // The offset applies to every mode except Fixed: sunset 18:40 with offset -15 gives 18:25,
        // while Fixed 07:00 with offset 30 stays 07:00.
        return t?.Add(TimeSpan.FromMinutes(mode == ScheduleTimeModes.Fixed ? 0 : offsetMinutes));
    }

    /// <summary>
    /// Both date bounds are inclusive, a null EndDate never expires, and an empty Days set means
    /// every weekday.
    /// </summary>
    private static bool RunsOn(Schedule s, DateOnly day) =>
        s.Enabled && day >= s.StartDate && (s.EndDate == null || day <= s.EndDate) && (s.Days.Count == 0 || s.Days.Contains(day.DayOfWeek));

    /// <summary>
    /// Truncates to whole minutes, so 07:00:59 (420.98 minutes) matches 07:00 (420).
    /// </summary>
    private static bool SameMinute(TimeSpan a, TimeSpan b) => (int)a.TotalMinutes == (int)b.TotalMinutes;

    /// <summary>Starts and stops the schedules due at this minute; returns a line about the next start (or the snooze).</summary>
    public async Task<string> CheckSchedules(DateTime now)
    {
        var day = DateOnly.FromDateTime(now);
        List<Schedule> list;
        lock (lockObject) list = schedules.ToList();
        bool snoozed = SnoozeUntil.HasValue && SnoozeUntil.Value > now;

        foreach (var s in list.Where(s => RunsOn(s, day)))
        {
            // The end is handled before the start, so a schedule ending and starting in the same
            // minute is stopped first and is not held by its own running entry.
            if (TimeOf(day, s.EndTimeMode, s.EndTime, s.EndTimeOffsetMinutes) is { } end && SameMinute(end, now.TimeOfDay))
            {
                Func<Task>? stop;
                // The entry is removed under the lock and stop is awaited outside it; a schedule
                // not started by this manager has no entry and nothing is stopped.
                lock (lockObject) running.Remove(s.ScheduleId, out stop);
                if (stop != null)
                {
                    log.LogInformation("Schedule {Code} ends", s.Code);
                    await stop();
                }
            }
            if (TimeOf(day, s.StartTimeMode, s.StartTime, s.StartTimeOffsetMinutes) is { } start && SameMinute(start, now.TimeOfDay))
            {
                bool held;
                lock (lockObject) held = inEditMode.Contains(s.ScheduleId) || running.ContainsKey(s.ScheduleId);
                if (snoozed || Blocked || held)
                {
                    log.LogInformation("Schedule {Code} not started (snoozed {Snoozed}, blocked {Blocked}, held {Held})", s.Code, snoozed, Blocked, held);
                    continue;
                }
                var stop = await runSchedule(now, s);
                // With a Fixed mode and no EndTime there is no end, so the stop callback is
                // dropped and the schedule never counts as running.
                if (s.EndTime != null || s.EndTimeMode != ScheduleTimeModes.Fixed)
                    lock (lockObject) running[s.ScheduleId] = stop;
            }
        }

        if (snoozed) return $"Schedules snoozed until {SnoozeUntil:g}";
        // Only today's remaining starts count; null times drop out because comparisons with null
        // are false.
        var next = list.Where(s => RunsOn(s, day))
            .Select(s => (s, At: TimeOf(day, s.StartTimeMode, s.StartTime, s.StartTimeOffsetMinutes)))
            .Where(x => x.At > now.TimeOfDay)
            .OrderBy(x => x.At)
            .FirstOrDefault();
        return next.s == null ? string.Empty : $"Next: {next.s.Name} at {DateTime.Today.Add(next.At!.Value):t}";
    }

    public IList<ScheduleData> GetScheduleData()
    {
        // States are chosen in this order: Disabled, Snoozed, InEditor, Blocked, Running,
        // NotRunning. Snooze is checked against the wall clock, and a null SnoozeUntil never
        // counts as snoozed.
        lock (lockObject)
            return schedules.Select(s => new ScheduleData
            {
                InternalId = s.ScheduleId,
                Code = s.Code,
                State = !s.Enabled ? ScheduleStates.Disabled
                    : SnoozeUntil > DateTime.Now ? ScheduleStates.Snoozed
                    : inEditMode.Contains(s.ScheduleId) ? ScheduleStates.InEditor
                    : Blocked ? ScheduleStates.Blocked
                    : running.ContainsKey(s.ScheduleId) ? ScheduleStates.Running
                    : ScheduleStates.NotRunning,
                StatusText = running.ContainsKey(s.ScheduleId) ? "Running" : string.Empty,
            }).ToList();
    }
}
