/*
 * Serves the web API endpoints for preset backups and clones, the browser-driven recorder,
 * schedules and scripts. Most handlers that change state first call ValidateUser and throw
 * UnauthorizedAccessException when the returned user lacks the permission the action needs. The
 * recorder flow starts when ActivateRecorder registers the caller's SignalR connection id with
 * storageManager. Later recorder calls pass a token, are rejected unless storageManager reports
 * that token active, refresh the stored connection id from a request header, and then act on
 * recordManager. The recorder port type and input trigger are saved in storageManager and are only
 * copied into recordManager when a preview starts.
 */
using System.Net.NetworkInformation;
using JalneTec.RalriTia.BusinessObject.AuditModels;
using JalneTec.RalriTia.Common;
using JalneTec.RalriTia.Extensions;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.Services;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using JalneTec.RalriTia.WebModel;
using JalneTec.WelvaLio.Contract;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;

namespace JalneTec.RalriTia.Controllers
{
    public partial class WebsiteController : ControllerBase
    {
        /// <summary>
        /// Sends a backup file for a single preset. The preset lookup runs first, so an unknown id
        /// returns 404 before CreatePresetBackup is called or any file is written.
        /// </summary>
        [HttpGet("/api/[controller]/preset/{id}/backup")]
        public async Task<IActionResult> GetPresetBackup([FromRoute] int id)
        {
            // ValidateUser supplies the caller, and the CreateLocalBackup permission is required
            // before any backup is produced.
            var user = await ValidateUser();
            if (!user.HasPermission(UserPermissions.CreateLocalBackup))
                throw new UnauthorizedAccessException();

            if (await storageManager.GetPreset(id) == null)
            {
                return new NotFoundResult();
            }
            else
            {
                // Create the backup
                var backupPath = await storageManager.CreatePresetBackup(id);
                // PhysicalFile streams the file from the path CreatePresetBackup returned and
                // marks it as generic binary. The download name is the product file name, a hyphen
                // and the backup file's own name: a product name "P" and a backup path ending in
                // "b.zip" give "P-b.zip".
                return PhysicalFile(backupPath, "application/octet-stream", $"{configManager.GetProductFileName()}-{Path.GetFileName(backupPath)}");
            }
        }

        /// <summary>
        /// Passes null to CreatePresetBackup instead of an id. There is no existence check here
        /// because no single preset is named, and the download is named the same way as the
        /// single-preset backup.
        /// </summary>
        [HttpGet("/api/[controller]/preset/backup")]
        public async Task<IActionResult> GetAllPresetBackup()
        {
            var user = await ValidateUser();
            if (!user.HasPermission(UserPermissions.CreateLocalBackup))
                throw new UnauthorizedAccessException();

            // Create the backup
            var backupPath = await storageManager.CreatePresetBackup(null);
            return PhysicalFile(backupPath, "application/octet-stream", $"{configManager.GetProductFileName()}-{Path.GetFileName(backupPath)}");
        }

        [HttpPost("/api/[controller]/preset/{id}/clone")]
        public async Task<SaveResponse<int>> ClonePreset([FromRoute] int id)
        {
            var user = await ValidateUser();
            if (!user.HasPermission(UserPermissions.EditPreset))
                throw new UnauthorizedAccessException();

            // The response carries the id that ClonePreset returned, together with the host's
            // display time zone.
            return new SaveResponse<int>(await storageManager.ClonePreset(id), configManager.CurrentHostConfig.DisplayTimeZoneInfo);
        }

        #region Recorder

        /// <summary>
        /// Builds the recorder setup view: every input mapping converted for the current record
        /// port type, the selectable triggers, a readable port type label and a text describing the
        /// chosen trigger.
        /// </summary>
        [HttpGet("/api/[controller]/recorder/config")]
        public async Task<GetRecordConfigResponse> GetRecordConfig()
        {
            var inputMappings = await storageManager.ListInputMappings();
            var inputTriggers = await storageManager.ListInputTriggers();
            // Only enabled triggers are listed, sorted by name and labelled "Name
            // (DescriptionText)". A "Manual" option with a null value is then placed first, so
            // choosing no trigger matches a null RecordInputTriggerId.
            var triggerModels = inputTriggers
                .Where(x => x.Enabled)
                .OrderBy(x => x.Name)
                .Select(x => new InputOptionModel<int?>(x.InputTriggerId, $"{x.Name} ({x.DescriptionText})"))
                .ToList();

            // Add manual option
            triggerModels.Insert(0, new InputOptionModel<int?>(null, "Manual"));

            // Describe the simple port types
            var portTypeText = storageManager.RecordInputType switch
            {
                StreamPortTypes.ArtNet => "Art-Net",
                StreamPortTypes.sACN => "sACN / E1.31",
                StreamPortTypes.DmxSerial => "DMX Serial",
                StreamPortTypes.KiNet => "KiNet",
                _ => "Unknown"
            };

            // Describe an input trigger, if selected
            string? triggerText = null;
            // Trigger text is set only when the stored id matches an enabled trigger. If that
            // trigger is now disabled or missing, TriggerText falls back to "Manual" while
            // InputTriggerId still reports the stored id.
            if (storageManager.RecordInputTriggerId.HasValue)
            {
                var tr = inputTriggers.FirstOrDefault(x => 
                    x.Enabled && 
                    x.InputTriggerId == storageManager.RecordInputTriggerId);
                if (tr is not null)
                {
                    triggerText = $"Use input trigger {tr.DescriptionText}";
                }
            }

            // PortType is the enum name in upper case, so sACN becomes "SACN". SaveRecordConfig
            // parses it case-insensitively, which lets the value the client receives be sent back
            // unchanged.
            var response = new GetRecordConfigResponse
            {
                InputMappings = inputMappings.Select(x => Transform.SearchInputMappingToWeb(storageManager.RecordInputType, x)).ToList(), 
                InputTriggers = triggerModels,
                PortType = storageManager.RecordInputType.ToString().ToUpper(),
                PortTypeText = portTypeText,
                InputTriggerId = storageManager.RecordInputTriggerId,
                TriggerText = triggerText ?? "Manual"
            };

            return response;
        }

        [HttpPut("/api/[controller]/recorder/config")]
        public async Task<BaseResponse> SaveRecordConfig([FromBody] UpdateRecordConfigRequest request)
        {
            var user = await ValidateUser();
            if (!user.HasPermission(UserPermissions.Record))
                throw new UnauthorizedAccessException();

            // Enum.Parse throws on a name it does not know. In that case neither property is
            // assigned and nothing is saved.
            storageManager.RecordInputType = Enum.Parse<StreamPortTypes>(request.PortType, true);
            storageManager.RecordInputTriggerId = request.InputTriggerId;

            // Persists both values. recordManager only picks them up when RecordPreview next runs.
            await storageManager.SaveSystemState();

            return new BaseResponse();
        }

        [HttpPut("/api/[controller]/recorder/monitor")]
        public BaseResponse SetRecorderMonitor(int? universeId, string token)
        {
            // The token and universe id are handed to storageManager as received; a null universe
            // id is passed through unchanged.
            storageManager.SetRecorderMonitorUniverseId(token, universeId);

            return new BaseResponse();
        }

        [HttpGet("/api/[controller]/recorder/status")]
        public async Task<GetRecorderStatusResponse> GetRecorderStatus(string token)
        {
            var user = await ValidateUser();
            if (!user.HasPermission(UserPermissions.Record))
                throw new UnauthorizedAccessException();

            // The connection id is refreshed only for an active recorder and only when the header
            // is present and non-empty. An inactive token just gets IsActive false back.
            var active = storageManager.IsWebRecorderActive(token);
            if (active)
            {
                // Update the SignalR connection id, useful for re-connections after connection failures
                var connectionId = (string?)Request.Headers["X-SignalR-ConnectionId"];
                log.LogDebug("Recorder status: {Token} - {SignalConnectionId}", token, connectionId);
                if (!string.IsNullOrEmpty(connectionId))
                {
                    storageManager.UpdateWebRecorderConnectionId(token, connectionId);
                }
            }

            // IsPlayerBusy comes from recordManager, while MonitorUniverseId is read from
            // storageManager.
            return new GetRecorderStatusResponse
            {
                IsActive = active,
                IsPlayerBusy = recordManager.IsPlayerBusy,
                MonitorUniverseId = storageManager.MonitorUniverseId
            };
        }

        /// <summary>
        /// Starts a web recorder session bound to the caller's SignalR connection. The connection
        /// id header is required, the activation result is returned in Data, and a RecordStart
        /// audit entry is written afterwards.
        /// </summary>
        [HttpPut("/api/[controller]/recorder")]
        public async Task<ItemResponse> ActivateRecorder()
        {
            var user = await ValidateUser();
            if (!user.HasPermission(UserPermissions.Record))
                throw new UnauthorizedAccessException();

            var connectionId = (string?)Request.Headers["X-SignalR-ConnectionId"];
            if (string.IsNullOrEmpty(connectionId))
            {
                // A missing or empty header stops the request here, before any recorder is
                // activated.
                throw new ArgumentNullException("SignalR-ConnectionId");
            }

            var result = await storageManager.ActivateWebRecorder(connectionId);

            // Casting null to string? gives the null a type so that the call binds to the AddAudit
            // overload that takes a string.
            await storageManager.AddAudit(AuditTypes.RecordStart, (string?)null);

            return new ItemResponse { Data = result };
        }

        [HttpDelete("/api/[controller]/recorder")]
        public EmptyResponse ReleaseRecorder(string token)
        {
            // The token is handed straight to storageManager to release that recorder session.
            storageManager.ReleaseWebRecorder(token);
            return new EmptyResponse();
        }

        /// <summary>
        /// Starts a preview. After the active check and the connection refresh, the saved port type
        /// and trigger id are copied into recordManager, so the preview uses whatever
        /// SaveRecordConfig last stored.
        /// </summary>
        [HttpPut("/api/[controller]/recorder/preview")]
        public async Task<EmptyResponse> RecordPreview(string token)
        {
            var user = await ValidateUser();
            if (!user.HasPermission(UserPermissions.Record))
                throw new UnauthorizedAccessException();

            if (!storageManager.IsWebRecorderActive(token))
                throw new ArgumentException("Recorder not active");

            // Update the SignalR connection id, useful for re-connections after connection failures
            var connectionId = (string?)Request.Headers["X-SignalR-ConnectionId"];
            if (!string.IsNullOrEmpty(connectionId))
            {
                storageManager.UpdateWebRecorderConnectionId(token, connectionId);
            }

            recordManager.RecordPortType = storageManager.RecordInputType;

            var inputMappings = await storageManager.ListInputMappings();
            // All stored input mappings are combined into one mapping by
            // InputMapping.GetInputMapping, and Preview receives that single mapping.
            var mapping = InputMapping.GetInputMapping(inputMappings);

            // The trigger id is set before Preview is called, so the preview starts with the saved
            // trigger choice. A null id matches the "Manual" option.
            recordManager.MonitorInputTriggerId = storageManager.RecordInputTriggerId;
            recordManager.Preview(mapping);

            return new EmptyResponse();
        }

        [HttpPut("/api/[controller]/recorder/abort")]
        public async Task<EmptyResponse> AbortRecording(string token)
        {
            var user = await ValidateUser();
            if (!user.HasPermission(UserPermissions.Record))
                throw new UnauthorizedAccessException();

            if (!storageManager.IsWebRecorderActive(token))
                throw new ArgumentException("Recorder not active");
            
            // Update the SignalR connection id, useful for re-connections after connection failures
            var connectionId = (string?)Request.Headers["X-SignalR-ConnectionId"];
            if (!string.IsNullOrEmpty(connectionId))
            {
                storageManager.UpdateWebRecorderConnectionId(token, connectionId);
            }

            // Only Stop is called; recordManager.Reset is not called on this path.
            recordManager.Stop();
            return new EmptyResponse();
        }

        [HttpPut("/api/[controller]/recorder/trigger")]
        public async Task<EmptyResponse> ManualTrigger(string token)
        {
            var user = await ValidateUser();
            if (!user.HasPermission(UserPermissions.Record))
                throw new UnauthorizedAccessException();

            if (!storageManager.IsWebRecorderActive(token))
                throw new ArgumentException("Recorder not active");

            // Update the SignalR connection id, useful for re-connections after connection failures
            var connectionId = (string?)Request.Headers["X-SignalR-ConnectionId"];
            if (!string.IsNullOrEmpty(connectionId))
            {
                storageManager.UpdateWebRecorderConnectionId(token, connectionId);
            }

            // RecordFromPreview is the manual counterpart to a trigger. It relies on a preview
            // having been started through RecordPreview.
            recordManager.RecordFromPreview();
            return new EmptyResponse();
        }

        [HttpPut("/api/[controller]/recorder/savesnapshot")]
        public async Task<EmptyResponse> RecorderSaveSnapshot(string token)
        {
            var user = await ValidateUser();
            if (!user.HasPermission(UserPermissions.Record))
                throw new UnauthorizedAccessException();

            if (!storageManager.IsWebRecorderActive(token))
                throw new ArgumentException("Recorder not active");

            // Update the SignalR connection id, useful for re-connections after connection failures
            var connectionId = (string?)Request.Headers["X-SignalR-ConnectionId"];
            if (!string.IsNullOrEmpty(connectionId))
            {
                storageManager.UpdateWebRecorderConnectionId(token, connectionId);
            }

            // The current snapshot data from recordManager is saved as a static cue, with both
            // remaining arguments null. A null result is reported as information text rather than
            // as an error.
            var snapCue = await storageManager.SaveCueSnapshot(recordManager.GetSnapshotData(), null, null);
            return snapCue is not null
                ? new EmptyResponse { Info = $"Saved static cue with code {snapCue.Code}, name '{snapCue.Name}'" }
                : new EmptyResponse { Info = "No recent samples captured" };
        }

        [HttpPut("/api/[controller]/recorder/savecue")]
        public async Task<EmptyResponse> RecorderSaveCue(string token)
        {
            var user = await ValidateUser();
            if (!user.HasPermission(UserPermissions.Record))
                throw new UnauthorizedAccessException();

            if (!storageManager.IsWebRecorderActive(token))
                throw new ArgumentException("Recorder not active");

            // Update the SignalR connection id, useful for re-connections after connection failures
            var connectionId = (string?)Request.Headers["X-SignalR-ConnectionId"];
            if (!string.IsNullOrEmpty(connectionId))
            {
                storageManager.UpdateWebRecorderConnectionId(token, connectionId);
            }

            // SaveRecorderCue returns the new cue together with a sample count as a string. A cue
            // is stored only when both the cue and a non-empty count are present.
            var (newCue, sampleCount) = await storageManager.SaveRecorderCue();
            try
            {
                if (newCue is not null && !string.IsNullOrEmpty(sampleCount))
                {
                    // Save the recorded file as a cue
                    await storageManager.SaveCueContent(newCue, recordManager.RecordedFilename, true, true);

                    // Add an audit
                    await storageManager.AddAudit(AuditTypes.RecordSaved, new Recording
                    {
                        CueId = newCue.CueId,
                        CueCode = newCue.Code,
                        CueName = newCue.Name
                    });

                    // Ready
                    return new EmptyResponse
                    {
                        Info =
                            $"Saved dynamic cue with code {newCue.Code}, name '{newCue.Name}', {newCue.Bytes:N0} bytes and duration of {newCue.DurationText}."
                    };
                }
                else
                {
                    // A missing cue or an empty sample count ends here with information text. The
                    // finally block below still resets the recorder.
                    return new EmptyResponse { Info = "No samples captured, cue not saved" };
                }
            }
            finally
            {
                // Reset the record manager
                recordManager.Reset();
            }
        }

        #endregion

        #region Schedules

        [HttpGet("/api/[controller]/schedule/list")]
        public async Task<ListResponse> ListSchedules()
        {
            var items = await storageManager.ListSchedules();
            // Each schedule is converted for the list view, and the total is the number of items
            // returned.
            return new ListResponse(items.Select(x => Transform.SearchScheduleToWeb(x)).ToList(), items.Count);
        }

        /// <summary>
        /// Returns sunrise/sunset (local time) for the configured station coordinates.
        /// </summary>
        [HttpGet("/api/[controller]/schedule/suntimes")]
        public ItemResponse GetSunTimes()
        {
            var config = configManager.CurrentHostConfig;
            var model = new SunTimesModel();
            var coordinates = config.LocationCoordinates;
            // When no coordinates are configured the model is returned without being filled in:
            // Configured is not set and no times are assigned.
            if (coordinates.HasValue)
            {
                model.Configured = true;
                // Falls back to UTC when no display time zone is configured, so local times are
                // then UTC times.
                var timeZone = config.DisplayTimeZoneInfo ?? TimeZoneInfo.Utc;
                // The date comes from config.CurrentTime, and tomorrow is that date plus one day.
                // A null calculation result, or a null sunrise or sunset inside it, produces a
                // null field through ?. and FormatSunTime.
                var date = DateOnly.FromDateTime(config.CurrentTime);
                var today = SunTimeCalculator.CalculateLocal(date, coordinates.Value.Latitude, coordinates.Value.Longitude, timeZone);
                var tomorrow = SunTimeCalculator.CalculateLocal(date.AddDays(1), coordinates.Value.Latitude, coordinates.Value.Longitude, timeZone);
                model.Sunrise = FormatSunTime(today?.Sunrise);
                model.Sunset = FormatSunTime(today?.Sunset);
                model.SunriseTomorrow = FormatSunTime(tomorrow?.Sunrise);
                model.SunsetTomorrow = FormatSunTime(tomorrow?.Sunset);
            }

            return new ItemResponse(model);
        }

        private static string? FormatSunTime(TimeSpan? time)
        {
            // Adds the time of day to today's midnight and formats it with the short-time pattern
            // "t". For example, 06:30 under en-US gives "6:30 AM". If the default UI culture is
            // null, the current culture is used.
            return time.HasValue ? (DateTime.Today + time.Value).ToString("t", System.Globalization.CultureInfo.DefaultThreadCurrentUICulture) : null;
        }

        [HttpGet("/api/[controller]/schedule/{id}")]
        public async Task<ItemResponse> GetSchedule([FromRoute] int id)
        {
            Schedule? model;
            // Id 0 returns an unsaved template: the next schedule code, a Cue action with an empty
            // PlayCode, today's date, a start time of 08:00 and all seven days of the week.
            if (id == 0)
            {
                model = new Schedule
                {
                    IsSaved = false,
                    Code = await storageManager.GetNextScheduleCode(),
                    Name = "New Schedule",
                    Action = new TriggerActionBase
                    {
                        Type = TriggerActionTypes.Cue,
                        PlayCode = string.Empty
                    },
                    StartDate = DateOnly.FromDateTime(DateTime.Today),
                    StartTime = TimeSpan.Parse("08:00:00"),
                    Days = new HashSet<DayOfWeek>(Enum.GetValues<DayOfWeek>())
                };
            }
            else
            {
                // The result is typed as nullable and is passed to Transform.ScheduleToWeb as it
                // is.
                model = await storageManager.GetSchedule(id);
            }
            return new ItemResponse(Transform.ScheduleToWeb(configManager.CurrentHostConfig.DisplayTimeZoneInfo, model));
        }

        [HttpPost("/api/[controller]/schedule/{id}")]
        public async Task<SaveResponse<int>> SaveSchedule([FromRoute] int id, [FromBody] ScheduleModel model)
        {
            var user = await ValidateUser();
            if (!user.HasPermission(UserPermissions.EditSchedule))
                throw new UnauthorizedAccessException();

            // Load or create
            Schedule old;
            // Id 0 starts from a blank Schedule. Otherwise the stored schedule is loaded, and the
            // request is copied onto it in place before saving.
            if (id == 0)
            {
                old = new Schedule();
            }
            else
            {
                old = await storageManager.GetSchedule(id);
            }
            Transform.Schedule(model, old);
            await storageManager.SaveSchedule(old);

            // ScheduleId is read after SaveSchedule has run, so the response holds whatever id the
            // save left on the object.
            return new SaveResponse<int>(old.ScheduleId);
        }

        [HttpDelete("/api/[controller]/schedule/{id}")]
        public async Task<EmptyResponse> DeleteSchedule([FromRoute] int id)
        {
            var user = await ValidateUser();
            if (!user.HasPermission(UserPermissions.DeleteSchedule))
                throw new UnauthorizedAccessException();

            // Make sure it exists
            await storageManager.GetSchedule(id);

            // Delete from database
            await storageManager.DeleteSchedule(id);
            return new EmptyResponse();
        }

        [HttpPost("/api/[controller]/schedule/{id}/clone")]
        public async Task<SaveResponse<int>> CloneSchedule([FromRoute] int id)
        {
            var user = await ValidateUser();
            if (!user.HasPermission(UserPermissions.EditSchedule))
                throw new UnauthorizedAccessException();

            // The response carries the id that CloneSchedule returned and the host's display time
            // zone.
            return new SaveResponse<int>(await storageManager.CloneSchedule(id), configManager.CurrentHostConfig.DisplayTimeZoneInfo);
        }

        #endregion

        #region Scripts

        [HttpGet("/api/[controller]/script/list")]
        public async Task<ListResponse> ListScripts()
        {
            var items = await storageManager.ListScripts();
            // Each script is converted for the list view, and the total is the number of items
            // returned.
            return new ListResponse(items.Select(x => Transform.SearchScriptToWeb(x)).ToList(), items.Count);
        }

        [HttpGet("/api/[controller]/script/{id}")]
        public async Task<ItemResponse> GetScript([FromRoute] int id)
        {
            Script? model;
            // Id 0 returns an unsaved template with the next script code and NewScriptTemplate as
            // its source. Any other id is loaded from storage.
            if (id == 0)
            {
                model = new Script
                {
                    IsSaved = false,
                    Code = await storageManager.GetNextScriptCode(),
                    Name = "New Script",
                    Source = NewScriptTemplate
                };
            }
            else
            {
                model = await storageManager.GetScript(id);
            }
            return new ItemResponse(Transform.ScriptToWeb(configManager.CurrentHostConfig.DisplayTimeZoneInfo, model));
        }

        [HttpPost("/api/[controller]/script/{id}")]
        public async Task<SaveResponse<int>> SaveScript([FromRoute] int id, [FromBody] ScriptModel model)
        {
            var user = await ValidateUser();
            if (!user.HasPermission(UserPermissions.EditScript))
                throw new UnauthorizedAccessException();

            Script old;
            // Id 0 creates a new Script marked unsaved. Otherwise the stored script is loaded,
            // updated from the request and saved, and ScriptId is read after the save.
            if (id == 0)
            {
                old = new Script { IsSaved = false };
            }
            else
            {
                old = await storageManager.GetScript(id);
            }
            Transform.Script(model, old);
            await storageManager.SaveScript(old);

            return new SaveResponse<int>(old.ScriptId);
        }

        #endregion
    }
}
