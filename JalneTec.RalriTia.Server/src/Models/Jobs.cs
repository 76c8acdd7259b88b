// Background jobs run by StorageManager (StartJob / ExecuteBackgroundJob) and reported to the web client over SignalR.
using System.Diagnostics;

namespace JalneTec.RalriTia.Models;

public enum JobTypes { Backup, Restore, CloudBackup, CloudRestore, Import, Export, Cleanup }

public enum JobStatuses { Queued, Running, Completed, Error }

public class BackgroundJob
{
    /// <summary>
    /// Leaves JobId unset (null) and Type at Backup, the enum's first member; the other constructor
    /// fills in both.
    /// </summary>
    public BackgroundJob() { }

    public BackgroundJob(JobTypes type, string userId, object data)
    {
        // JobId starts as Id in "n" format (32 hex digits, no hyphens), so the two name the same
        // job unless JobId is set again later.
        Type = type; UserId = userId; Data = data; JobId = Id.ToString("n");
    }

    public Guid Id { get; } = Guid.NewGuid();
    public string JobId { get; set; }
    public JobTypes Type { get; set; }
    public JobStatuses Status { get; set; } = JobStatuses.Queued;
    public string? UserId { get; set; }
    public object? Data { get; set; }
    public string? Result { get; set; }
    public string? SignalConnectionId { get; set; }
    public Task? Task { get; set; }
    /// <summary>
    /// Each job gets its own token source, created together with the job.
    /// </summary>
    public CancellationTokenSource Cancel { get; } = new();
    public Stopwatch? LastNotify { get; set; }
}
