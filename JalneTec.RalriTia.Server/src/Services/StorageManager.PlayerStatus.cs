/*
 * Runs a background loop that gathers player, device, recorder and fixture state into a shared web
 * status model and broadcasts it to SignalR clients when it changes or an update is forced. Each
 * pass also sets the front panel LED only when its colour differs from the last one sent. It also
 * pushes background job status to clients at most once every two seconds per job. Job snapshots
 * are built under lockObject and sent once the lock is released. Each pass waits up to 500 ms but
 * wakes early on cancellation, a forced update signal or a fixture control change.
 */
namespace JalneTec.RalriTia.Services
{
    using JalneTec.RalriTia.Interfaces;
    using JalneTec.RalriTia.WebModel;
    using JalneTec.RalriTia.Models;
    using JalneTec.WelvaLio.Contract;
    using Microsoft.AspNetCore.SignalR;
    using Microsoft.Extensions.Logging;
    using Serilog.Events;
    using System;
    using JalneTec.RalriTia.BusinessObject;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Threading;
    using System.Threading.Tasks;

    public partial class StorageManager : IStorageManager, IAsyncDisposable
    {
        private async Task PlayerStatusSenderCallback()
        {
            // Device status is cached across passes so the IO manager is queried at most once
            // every 10 seconds rather than on every pass.
            DeviceStatus? deviceStatusCache = null;
            DateTime? deviceStatusCacheTime = null;
            while (!this.cts.IsCancellationRequested)
            {
                try
                {
                    // The status is refetched when there is no cache or the cache is older than 10
                    // s. For example, a cache taken 10.4 s ago is refetched and one taken 9 s ago
                    // is reused. If GetDeviceStatus throws, the old cache is kept and the catch
                    // path runs.
                    if (deviceStatusCache == null || deviceStatusCacheTime == null || (DateTime.UtcNow - deviceStatusCacheTime.Value).TotalSeconds > 10)
                    {
                        deviceStatusCache = await this.ioManager!.GetDeviceStatus();
                        deviceStatusCacheTime = DateTime.UtcNow;
                    }

                    OperationStatus operationStatus = this.portOperationManager.OperationStatus.Value;
                    // The out value is passed below as lastNonFixture, and the display flag
                    // decides whether names or codes go into the details text.
                    string outputDetails = operationStatus.GetOutputDetails(this.configManager!.CurrentHostConfig.DisplayNameInsteadOfCode, out PlayingData? output);
                    IReadOnlyList<string> activeTempPresetCodes = this.fixtureManager.GetActiveTempPresetCodes();

                    // Populate returns whether the model content changed, and that result gates
                    // the broadcast below so unchanged status is not resent on every pass.
                    bool changed = this.webStatusModel.Populate(
                        opStatus: operationStatus,
                        audioAvailable: this.audioManager!.Available,
                        outputType: this.portOperationManager.OutputType.Value,
                        scheduleInfo: this.ScheduleInfo.Value,
                        recorderActive: this.recordManager!.IsRecorderActive,
                        recorderToken: this.CurrentRecorderToken!,
                        configManager: this.configManager!,
                        deviceStatus: deviceStatusCache,
                        outputContent: outputDetails,
                        lastNonFixture: output,
                        getPlayerPositionFunc: this.portOperationManager.GetPlayerPositionMS,
                        activePresetCodes: activeTempPresetCodes,
                        masterMute: this.currentServerState.MasterMute,
                        outputMute: this.currentServerState.OutputMute);

                    // forceWebClientUpdate lets a send happen even when nothing changed. It is
                    // cleared only after SendAsync completes, so a failed send leaves it set for
                    // the next pass.
                    if (changed || this.forceWebClientUpdate)
                    {
                        await this.hubContext.Clients.All.SendAsync("PlayerStatus", this.webStatusModel);
                        this.forceWebClientUpdate = false;
                    }

                    // Front panel LED: player active = Blue; otherwise active fixture control = Purple; otherwise Green.
                    Color desired = this.webStatusModel.PlayerActive
                        ? Color.Blue
                        : this.fixtureManager.HasActiveFixtureControl()
                            ? Color.Purple
                            : Color.Green;
                    // Comparing with the last colour sent avoids calling the IO manager on every
                    // pass.
                    if (desired != this.lastFrontPanelLedColor)
                    {
                        this.ioManager.SetFrontpanelLed(desired);
                        this.lastFrontPanelLedColor = desired;
                    }

                    // Push background-job status updates to the client that started the job, or to all clients.
                    List<(string cid, JobStatusModel model)> pending = new List<(string cid, JobStatusModel model)>();
                    // Snapshots are collected under the lock and sent afterwards, since awaiting
                    // is not allowed inside a lock statement, and this keeps the lock held only
                    // briefly.
                    lock (this.lockObject)
                    {
                        foreach (BackgroundJob job in this.backgroundJobs)
                        {
                            // A job with no stopwatch yet is reported at once. Otherwise it is
                            // reported again only after 2000 ms, which with 500 ms waits is
                            // roughly every fourth pass.
                            if (job.LastNotify == null || job.LastNotify!.ElapsedMilliseconds >= 2000)
                            {
                                JobStatusModel updateModel = new JobStatusModel()
                                {
                                    JobId = job.JobId,
                                    JobType = job.Type.ToString(),
                                    JobStatus = job.Status.ToString(),
                                    Result = job.Result
                                };
                                pending.Add((job.SignalConnectionId, updateModel));
                                // The stopwatch is created on the first notify, and Restart then
                                // measures the interval from this moment.
                                job.LastNotify ??= System.Diagnostics.Stopwatch.StartNew();
                                job.LastNotify.Restart();
                            }
                        }
                    }

                    foreach ((string cid, JobStatusModel updateModel) in pending)
                    {
                        // A null or empty connection id means there is no originating client, so
                        // the update goes to all clients.
                        if (string.IsNullOrEmpty(cid))
                        {
                            await this.hubContext.Clients.All.SendAsync("JobStatus", updateModel);
                        }
                        else
                        {
                            await this.hubContext.Clients.Client(cid).SendAsync("JobStatus", updateModel);
                        }
                    }

                    // The 500 ms timeout sets the normal cadence, and a signal on any of the three
                    // handles ends the wait early.
                    WaitHandle.WaitAny(new WaitHandle[] { this.cts.Token.WaitHandle, this.playerStatusForcedUpdate, this.fixtureManager.FixtureControlChangedHandle }, 500);
                }
                catch (Exception e)
                {
                    // Errors are logged and the loop carries on. On this path the loop waits up to
                    // 500 ms or until cancelled before retrying.
                    this.log.LogError(e, "Error in PlayerStatusSenderCallback: {Message}", e.Message);
                    this.cts.Token.WaitHandle.WaitOne(500);
                }
            }
        }
    }
}
