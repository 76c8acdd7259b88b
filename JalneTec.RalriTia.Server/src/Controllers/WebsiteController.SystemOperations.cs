/*
 * Serves the device-level operations of the website API. These cover sound waveform and backup
 * downloads, port re-initialisation, file cleanup, reboot and restart, and cloud, device and
 * streamed backups. They also cover screenshots, log downloads, demo data import, the system
 * clock, release upgrades, state saving and a blink signal. Most endpoints that change the system
 * first call ValidateUser(false) and throw UnauthorizedAccessException when the user lacks the
 * needed UserPermissions flag. Storage, configuration and IO work goes to the shared
 * storageManager, configManager and ioManager. Demo imports read from webServiceClient and skip
 * any item whose name already exists locally. Backup endpoints save the system state before they
 * build a backup.
 */
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.BusinessObject.AuditModels;
using JalneTec.RalriTia.BusinessObject.Storage;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Common;
using JalneTec.RalriTia.Extensions;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.Services;
using JalneTec.WelvaLio.Contract;
using Humanizer;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http.Features;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reactive.Concurrency;
using System.Threading.Tasks;
using JalneTec.RalriTia;
using Microsoft.Net.Http.Headers;
using JalneTec.RalriTia.WebModel;

namespace JalneTec.RalriTia.Controllers
{
	/// <summary>
	/// Website controller
	/// </summary>
    public partial class WebsiteController : ControllerBase
	{
        /// <summary>
        /// A missing sound gives 404, and a sound with no peaks file from EnsureSoundWaveformPeaks
        /// gives 204. When the sound has a ContentHash, it becomes the ETag, so the file result can
        /// answer a matching If-None-Match with 304 instead of resending the peaks.
        /// </summary>
        [HttpGet("/api/[controller]/sound/{id}/waveform")]
		public async Task<IActionResult> GetSoundWaveform([FromRoute] int id)
		{
			var sound = await storageManager.GetSound(id);
			if (sound == null) return NotFound();
			var peaksPath = await storageManager.EnsureSoundWaveformPeaks(id);
			if (peaksPath == null) return NoContent();
			EntityTagHeaderValue etag = null;
			if (!string.IsNullOrEmpty(sound.ContentHash))
			{
				// An HTTP entity tag must be a quoted string, so the hash is wrapped in double
				// quotes before EntityTagHeaderValue is constructed.
				etag = new EntityTagHeaderValue("\"" + sound.ContentHash + "\"");
			}
			// With a null download name no attachment disposition is added, so the peaks are
			// served as plain binary content.
			return PhysicalFile(peaksPath, "application/octet-stream", null, etag);
		}


		/// <summary>
		/// Checks that the sound exists before CreateSoundBackup runs, so an unknown id returns 404
		/// without building a backup. The download name is the product file name, a hyphen, then
		/// the backup file's own name.
		/// </summary>
		[HttpGet("/api/[controller]/sound/{id}/backup")]
		public async Task<IActionResult> GetSoundBackup([FromRoute]int id)
		{
			var user = await ValidateUser(false);
			if (!user.HasPermission(UserPermissions.CreateLocalBackup))
			{
				throw new UnauthorizedAccessException();
			}

			var sound = await storageManager.GetSound(id);
			if (sound == null) return NotFound();

			var backup = await storageManager.CreateSoundBackup(id);
			var downloadFilename = configManager.GetProductFileName() + "-" + Path.GetFileName(backup);
			return PhysicalFile(backup, "application/octet-stream", downloadFilename);
		}

		/// <summary>
		/// Works like the single-sound backup but passes null as the id. Because no single sound is
		/// requested, there is no existence check and no 404 path.
		/// </summary>
		[HttpGet("/api/[controller]/sound/backup")]
		public async Task<IActionResult> GetAllSoundBackup()
		{
			var user = await ValidateUser(false);
			if (!user.HasPermission(UserPermissions.CreateLocalBackup))
			{
				throw new UnauthorizedAccessException();
			}

			var backup = await storageManager.CreateSoundBackup(null);
			var downloadFilename = configManager.GetProductFileName() + "-" + Path.GetFileName(backup);
			return PhysicalFile(backup, "application/octet-stream", downloadFilename);
		}

		/// <summary>
		/// Forwards to storageManager and returns an empty success response once playback has been
		/// stopped.
		/// </summary>
		[HttpPut("/api/[controller]/soundcontrol/stop")]
		public async Task<EmptyResponse> StopSoundPlayback()
		{
			await storageManager.StopSoundPlayback();
			return new EmptyResponse();
		}

		/// <summary>
		/// Runs three steps in a fixed order: it releases the web recorder, then re-initialises the
		/// configured outputs, and only then refreshes the audio manager so that it works against
		/// the new outputs.
		/// </summary>
		[HttpPost("/api/[controller]/reinitports")]
		public async Task<EmptyResponse> ReInitPorts()
		{
			var user = await ValidateUser(false);
			if (!user.HasPermission(UserPermissions.DeviceOperations))
			{
				throw new UnauthorizedAccessException();
			}

			storageManager.ReleaseWebRecorder(null);
			configManager.InitializeOutputs();
			storageManager.UpdateAudioManager();

			return new EmptyResponse();
		}

		/// <summary>
		/// Uses the current UTC time as the cutoff for both file and record deletion.
		/// </summary>
		[HttpPost("/api/[controller]/cleanupfiles")]
		public async Task<EmptyResponse> CleanupFiles()
		{
			var user = await ValidateUser(false);
			if (!user.HasPermission(UserPermissions.DeviceOperations))
			{
				throw new UnauthorizedAccessException();
			}

			var filesToDelete = storageManager.DeleteOldDeletedFiles(DateTime.UtcNow);
			var recordsDeleted = await storageManager.DeleteOldDeletedRecords(DateTime.UtcNow);
			// Item1 is the number of deleted files and Item2 the freed byte count, which is cast
			// to long for Humanizer. The "0.00" format keeps two decimals: for example 1572864
			// bytes reads "1.50 MB".
			var ret = new EmptyResponse() { Info = $"Deleted {filesToDelete.Item1} files, {((long)filesToDelete.Item2).Bytes().Humanize("0.00")} freed, {recordsDeleted} records" };
			return ret;
		}

        /// <summary>
        /// Requires DeviceOperations and hands the reboot to ioManager, returning only after that
        /// call completes.
        /// </summary>
        [HttpPost("/api/[controller]/reboot")]
        public async Task<EmptyResponse> Reboot()
		{
			var user = await ValidateUser(false);
			if (!user.HasPermission(UserPermissions.DeviceOperations))
			{
				throw new UnauthorizedAccessException();
			}

			await ioManager.Reboot();
			return new EmptyResponse();
		}

        /// <summary>
        /// Requires DeviceOperations and asks ioManager to restart the service rather than the
        /// whole device.
        /// </summary>
        [HttpPost("/api/[controller]/restart")]
        public async Task<EmptyResponse> Restart()
		{
			var user = await ValidateUser(false);
			if (!user.HasPermission(UserPermissions.DeviceOperations))
			{
				throw new UnauthorizedAccessException();
			}

			await ioManager.RestartService();
			return new EmptyResponse();
		}

        /// <summary>
        /// Saves the system state first so the uploaded backup reflects the current state. The id
        /// returned by CreateCloudBackup is reported back in Info.
        /// </summary>
        [HttpPost("/api/[controller]/backup/cloud")]
        public async Task<EmptyResponse> BackupToCloud()
		{
			var user = await ValidateUser(false);
			if (!user.HasPermission(UserPermissions.CreateCloudBackup))
			{
				throw new UnauthorizedAccessException();
			}
			await storageManager.SaveSystemState();
			var guid = await storageManager.CreateCloudBackup();
			return new EmptyResponse() { Info = "Upload id: " + guid };
		}

        /// <summary>
        /// Saves the system state, then writes a LocalStorage backup. Only the file name, not the
        /// full path, is returned in Info.
        /// </summary>
        [HttpPost("/api/[controller]/backup/device")]
        public async Task<EmptyResponse> BackupToDevice()
		{
			var user = await ValidateUser(false);
			if (!user.HasPermission(UserPermissions.CreateLocalBackup))
			{
				throw new UnauthorizedAccessException();
			}

			await storageManager.SaveSystemState();
			var filename = await storageManager.CreateBackup(BackupDestinationTypes.LocalStorage);
			return new EmptyResponse() { Info = "Saved to file " + Path.GetFileName(filename) };
		}




        /// <summary>
        /// Streams a zip of the full backup set straight into the response body, with no temporary
        /// archive file. A backup set with no files throws before any header is written.
        /// </summary>
        [HttpGet("/api/[controller]/backup")]
        public async Task<IActionResult> BackupToFile()
		{
			var user = await ValidateUser(false);
			if (!user.HasPermission(UserPermissions.CreateLocalBackup))
			{
				throw new UnauthorizedAccessException();
			}

			// ZipArchive writes synchronously when it is disposed and writes its central
			// directory, and the server rejects synchronous body writes by default. For that
			// reason synchronous IO is enabled for this request when the feature is present.
			var syncIOFeature = HttpContext.Features.Get<IHttpBodyControlFeature>();
			if (syncIOFeature != null)
			{
				syncIOFeature.AllowSynchronousIO = true;
			}

			await storageManager.SaveSystemState();
			var backupData = await storageManager.CreateBackupStream(BackupDestinationTypes.WebDownload);
			if (backupData.Files.Count == 0)
			{
				throw new Exception("No files in the backup set, system error");
			}

			// The callback runs after the response has been sent. It deletes the temporary files
			// listed in Cleanup and only then records the BackupStart audit entry for a
			// WebDownload destination.
			Response.OnCompleted(async () =>
			{
				backupData.Cleanup.ForEach(f => System.IO.File.Delete(f));
				await storageManager.AddAudit(AuditTypes.BackupStart, new Backup() { DestinationType = BackupDestinationTypes.WebDownload });
			});

			var filename = backupManager.GetFullBackupFilename();
			Response.ContentType = "application/zip";
			// Builds the header through ContentDispositionHeaderValue so the backup file name is
			// formatted and quoted correctly as an attachment.
			var cd = new System.Net.Http.Headers.ContentDispositionHeaderValue("attachment")
			{
				FileName = filename
			};
			Response.Headers[HeaderNames.ContentDisposition] = cd.ToString();
			// ZipArchive is opened with leaveOpen true. The outer using block therefore disposes
			// the response body after the archive has finished writing.
			using (Stream zipStream = Response.Body)
			using (ZipArchive zipArchive = new ZipArchive(zipStream, ZipArchiveMode.Create, true))
			{
				foreach (var file in backupData.Files)
				{
					// Files that no longer exist are skipped silently rather than failing the
					// whole download.
					if (!System.IO.File.Exists(file.File)) continue;

					// The entry name is the file name alone or, when Folder is set, Folder
					// combined with that name. This keeps the archive free of server-side absolute
					// paths.
					var filenameOnly = Path.GetFileName(file.File);
					if (!string.IsNullOrEmpty(file.Folder))
					{
						filenameOnly = Path.Combine(file.Folder, filenameOnly);
					}
                    var entry = zipArchive.CreateEntry(filenameOnly, CompressionLevel.SmallestSize);
					// FileShare.ReadWrite lets the copy read files that another process still has
					// open for writing, using an 81920-byte buffer with async IO.
					using (var entryStream = entry.Open())
					using (var fileStream = new FileStream(
    									file.File,
    									FileMode.Open,
    									FileAccess.Read,
    									FileShare.ReadWrite,
    									81920,
    									useAsync: true))
					{
						await fileStream.CopyToAsync(entryStream);
					}
				}
			}

			// The zip has already been written to Response.Body, so an empty result is returned to
			// stop MVC from writing anything further.
			return new EmptyResult();

		}

        /// <summary>
        /// Returns 404 when no screenshot provider is configured. Otherwise the capture runs on the
        /// scheduler, and the result comes back through a TaskCompletionSource that the request
        /// awaits.
        /// </summary>
        [HttpGet("/api/[controller]/screenshot")]
        public async Task<IActionResult> TakeScreenshot()
		{
			if(screenshotProvider == null)
			{
				return NotFound();
			}
			var tcs = new TaskCompletionSource<byte[]>();
			scheduler.ScheduleAsync(async (sch, cts) =>
			{
				try
				{
					// Reports user activity to ioManager before the capture is taken.
					ioManager.UserActivity();
					var data = await screenshotProvider.TakeScreenshot();
					// A null or zero-length capture completes the task with null instead of an
					// empty array.
					if (data == null || data.Length == 0)
					{
						tcs.SetResult(null);
						return;
					}

					tcs.SetResult(data);
				}
				catch (Exception e)
				{
					// Any exception inside the scheduled work is forwarded to the awaiting request
					// through the completion source, so it is not lost on the scheduler.
					tcs.SetException(e);
				}
			});
			var binary = await tcs.Task;
			return File(binary, "image/png");
		}

        /// <summary>
        /// Looks in the temp folder's RalriTiaLogs directory for files named RalriTia-yyyyMMdd.log.
        /// It returns only the one whose date equals the local DateTime.Today, and gives 404 when
        /// no such file is found.
        /// </summary>
        [HttpGet("/api/[controller]/log/download")]
        public async Task<IActionResult> DownloadLog()
		{
			var user = await ValidateUser(false);
			if (!user.HasPermission(UserPermissions.DownloadLogs))
			{
				throw new UnauthorizedAccessException();
			}

			var dir = Path.Combine(Path.GetTempPath(), "RalriTiaLogs");
			foreach (var file in Directory.GetFiles(dir, "RalriTia-*.log"))
			{
				var dateText = Path.GetFileNameWithoutExtension(file).Substring("RalriTia-".Length);
				// Names whose suffix does not parse exactly as yyyyMMdd are skipped.
				if(DateTime.TryParseExact(dateText, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out var date))
				{
					if (date != DateTime.Today) continue;

					// The log is copied over temp.log and the copy is served, so the download is a
					// fixed snapshot rather than the file the logger is still writing.
					var tempFile = Path.Combine(Path.GetTempPath(), "temp.log");
					System.IO.File.Copy(file, tempFile, true);
					var downloadFilename = Path.GetFileName(file);
					// Drops everything up to the first hyphen and prefixes the machine name. This
					// turns RalriTia-yyyyMMdd.log into <machine>-yyyyMMdd.log.
					var ix = downloadFilename.IndexOf('-');
					if (ix > -1)
					{
						downloadFilename = downloadFilename.Substring(ix + 1);
					}
					return PhysicalFile(tempFile, "text/plain", Environment.MachineName + "-" + downloadFilename);

				}
			}
			return NotFound();
		}

        /// <summary>
        /// Only available in Docker deployments; other platforms throw NotImplementedException. It
        /// zips the seq output directory into a fixed path and serves that zip with the machine
        /// name prefixed.
        /// </summary>
        [HttpGet("/api/[controller]/log/downloadseq")]
        public async Task<IActionResult> DownloadLogSeq()
		{
			var user = await ValidateUser(false);
			if (!user.HasPermission(UserPermissions.DownloadLogs))
			{
				throw new UnauthorizedAccessException();
			}

			if(PlatformEnvironment.Current.Deployment != DeploymentEnvironment.Docker)
			{
				throw new NotImplementedException("Not used in this platform");
			}

			var outputDirectory = "/tmp/RalriTiaTemp/seq/";
			var zipPath = "/tmp/RalriTiaTemp/seq_logs.zip";
			// ZipFile.CreateFromDirectory throws when the destination already exists, so the
			// previous zip is removed first.
			if (System.IO.File.Exists(zipPath))
				System.IO.File.Delete(zipPath);

			// includeBaseDirectory false stores entries relative to the seq folder instead of
			// under a top-level seq directory.
			await ZipFile.CreateFromDirectoryAsync(
				outputDirectory,
				zipPath,
				CompressionLevel.Optimal,
				includeBaseDirectory: false
			);

			var downloadFilename = Path.GetFileName(zipPath);
			return PhysicalFile(zipPath, "application/octet-stream", Environment.MachineName + "-" + downloadFilename);
		}

        /// <summary>
        /// Lists demo files from the web service, optionally narrowed by type. PRESET entries are
        /// removed when the host config hides the fixture feature.
        /// </summary>
        [HttpGet("/api/[controller]/demodata")]
        public async Task<ListResponse> GetDemoData(string type = null)
		{
			var user = await ValidateUser(false);
			if (!user.HasPermission(UserPermissions.CreateDemoData))
			{
				throw new UnauthorizedAccessException();
			}

			var result = new List<DemoDataModel>();
			var list = await webServiceClient.GetDemoFiles(type);
			if (configManager.CurrentHostConfig.HideFixtureFeature)
			{
				list = list.Where(x => !x.Type.Equals("PRESET",StringComparison.OrdinalIgnoreCase)).ToList();
			}
			// Missing sizes or durations give null text. Otherwise Humanizer formats them, for
			// example 2048 bytes as "2 KB" and 90000 ms as "1 minute", since only the largest unit
			// is kept.
			result.AddRange(list.Select(x =>
				new DemoDataModel()
				{
					Type = x.Type,
					Name = x.Name,
					Code = x.Code,
					Bytes = x.Bytes,
					BytesText = x.Bytes.HasValue ? ((long)x.Bytes).Bytes().Humanize() : null,
					DurationMS = x.DurationMS,
					DurationText = x.DurationMS.HasValue ? TimeSpan.FromMilliseconds((double)x.DurationMS).Humanize() : null
				}));

			return new ListResponse(result, result.Count);

		}

		/// <summary>
		/// Processes the requests in order. The type strings match case-sensitively, and an unknown
		/// type throws partway through, leaving earlier items already imported. The codes returned
		/// by the helpers are not used.
		/// </summary>
		[HttpPost("/api/[controller]/demodata")]
		public async Task<EmptyResponse> CreateDemoData([FromBody] IList<CreateDemoDataModel> request)
		{
			var user = await ValidateUser(false);
			if (!user.HasPermission(UserPermissions.CreateDemoData))
			{
				throw new UnauthorizedAccessException();
			}

			foreach (var req in request)
			{
				switch (req.Type)
				{
					case "PRESET":
						await CreateDemoDataPreset(req.Code);
						break;
					case "SOUND":
						await CreateDemoDataSound(req.Code);
						break;
					case "CUE":
						await CreateDemoDataCue(req.Code);
						break;
					case "EFFECT":
						await CreateDemoDataEffect(req.Code);
						break;
					default:
						throw new NotImplementedException();
				}
			}
			return new EmptyResponse();
		}

		/// <summary>
		/// Downloads the preset JSON and deserialises it as PresetVersion1 with the shared
		/// jsonSettings. It returns null without saving when the content is empty or a preset with
		/// exactly the same name exists.
		/// </summary>
		async Task<string> CreateDemoDataPreset(string code)
		{
			using var contentStream = await webServiceClient.GetDemoFile("PRESET", code);
			using var streamReader = new StreamReader(contentStream);
			using var jsonReader = new JsonTextReader(streamReader);
			var jsonSerializer = JsonSerializer.Create(jsonSettings);
			var presetStorage = jsonSerializer.Deserialize<PresetVersion1>(jsonReader);
			if (presetStorage == null) return null;

			// Check if preset with the same name already exists
			var presets = await storageManager.ListPresets(false, null);
			var existingPreset = presets.Any(x => x.Name == presetStorage.Name);
			if (existingPreset) return null;

			// Create a new preset
			var newPreset = presetStorage.GetPreset();
			// The Code is cleared before saving, and the value read back after SavePreset is what
			// gets returned.
			newPreset.Code = string.Empty;
			await storageManager.SavePreset(newPreset);
			return newPreset.Code;
		}

		/// <summary>
		/// Mirrors the preset import for effects: it deserialises EffectVersion1, skips on null
		/// content or an exact name match, and clears Code before saving.
		/// </summary>
		async Task<string> CreateDemoDataEffect(string code)
		{
			using var contentStream = await webServiceClient.GetDemoFile("EFFECT", code);
			using var streamReader = new StreamReader(contentStream);
			using var jsonReader = new JsonTextReader(streamReader);
			var jsonSerializer = JsonSerializer.Create(jsonSettings);
			var effectStorage = jsonSerializer.Deserialize<EffectVersion1>(jsonReader);
			if (effectStorage == null) return null;

			// Check if effect with the same name already exists
			var effects = await storageManager.ListEffects();
			var existingEffect = effects.Any(x => x.Name == effectStorage.Name);
			if (existingEffect) return null;

			// Create a new effect
			var newEffect = effectStorage.GetEffect();
			newEffect.Code = string.Empty;
			await storageManager.SaveEffect(newEffect);
			return newEffect.Code;
		}

		/// <summary>
		/// Fetches the manifest first so that a name collision is detected before any sound content
		/// is downloaded.
		/// </summary>
		async Task<string> CreateDemoDataSound(string code)
		{
			// Get the metadata of the sound
			var metadata = await webServiceClient.GetDemoFileManifest("SOUND", code);

			// Check if sound with the same name already exists
			var sounds = await storageManager.ListSounds(false, null);
			var existingSound = sounds.Any(x => x.Name == metadata.Name);
			if (existingSound) return null;

			using var contentStream = await webServiceClient.GetDemoFile("SOUND", code);
			var tempFile = Path.GetTempFileName();
			// The stream is closed at the end of this block, so the temp file is complete before
			// ImportSound reads it.
			using (FileStream fileStream = System.IO.File.Create(tempFile))
			{
				await contentStream.CopyToAsync(fileStream);
			}
			var newSound = await storageManager.ImportSound(tempFile, metadata.Name, false);
			return newSound.Code;
		}

		/// <summary>
		/// Imports a demo cue from a zip that must contain &lt;manifest code&gt;.cap. It returns
		/// null on a name collision, on empty downloaded content, or when that capture file is
		/// absent.
		/// </summary>
		async Task<string> CreateDemoDataCue(string code)
		{
			// Get the metadata of the cue
			var metadata = await webServiceClient.GetDemoFileManifest("CUE", code);

			// Check if cue with the same name already exists
			var cues = await storageManager.ListCues(false, null);
			var existingCue = cues.Any(x => x.Name == metadata.Name);
			if (existingCue) return null;

			using var contentStream = await webServiceClient.GetDemoFile("CUE", code);
			var tempFile = Path.GetTempFileName();
			using (FileStream fileStream = System.IO.File.Create(tempFile))
			{
				await contentStream.CopyToAsync(fileStream);
			}

			if (new FileInfo(tempFile).Length == 0)
			{
				log.LogWarning("Demo cue {CueCode} has empty content, skipping", code);
				return null;
			}

			// Unzip to extract the .cap file
			var extractFolder = Path.Combine(Path.GetTempPath(), "demo-extract");
			// The shared demo-extract folder is deleted and recreated on each call, so files from
			// an earlier import cannot be picked up.
			if (Directory.Exists(extractFolder)) Directory.Delete(extractFolder, true);
			Directory.CreateDirectory(extractFolder);
			
			// Create Cue
			var newCue = new Cue()
			{
				Name = metadata.Name,
				Description = "Imported demo cue",
				Code = metadata.Code,
				OnlyAdmin = false,
				Bounce = false,
				Bytes = metadata.Bytes.GetValueOrDefault(),
				FileDurationMS = new Milliseconds(metadata.DurationMS.GetValueOrDefault()),
				UsedCosmosIds = metadata.UsedCosmosIds?.ToList() ?? new List<int>(),
				PeriodMS = new Milliseconds(metadata.PeriodMS.GetValueOrDefault()),
				ContentHash = metadata.ContentHash,
				CueType = CueTypes.File
			};
			
			var captureFile = string.Empty;
			
			await ZipFile.ExtractToDirectoryAsync(tempFile, extractFolder);
			
			var capFile = Path.Combine(extractFolder, newCue.Code + ".cap");
			if (System.IO.File.Exists(capFile))
			{
				captureFile = capFile;
			}
			
			if (string.IsNullOrEmpty(captureFile)) return null;
			if (!System.IO.File.Exists(captureFile)) return null;
			
			// Now save
			newCue.Code = string.Empty;
			
			// The cue record is saved before SaveCueContent attaches the extracted capture file to
			// it.
			await storageManager.SaveCue(newCue);
			await storageManager.SaveCueContent(newCue, captureFile, false, false);
			
			return newCue.Code;
		}

		/// <summary>
		/// Set the system clock
		/// </summary>
		[HttpPost("/api/[controller]/settings/systemclock")]
		public async Task<EmptyResponse> SetSystemClock([FromBody] SetSystemClockRequest request)
		{
			var user = await ValidateUser(false);
			if (!user.HasPermission(UserPermissions.ChangeSystemSettings))
			{
				throw new UnauthorizedAccessException();
			}

			// A null NTP status counts as disabled. Only a true status blocks manual setting.
			var rtcStatus = await ioManager.GetNtpStatus();
			if (rtcStatus.GetValueOrDefault())
			{
				log.LogWarning("NTP is enabled, cannot set system clock manually");
				throw new InvalidOperationException("NTP is enabled, cannot set system clock manually");
			}

			log.LogInformation("Setting system clock to {DateTime}", request.DateTime);
			// RoundtripKind yields DateTimeKind.Utc only for strings ending in Z. A value with an
			// offset such as +02:00 becomes Local and one without a suffix becomes Unspecified,
			// and both are rejected.
			var dateTime = DateTime.Parse(request.DateTime, null, System.Globalization.DateTimeStyles.RoundtripKind);
			if (dateTime.Kind != DateTimeKind.Utc)
			{
				throw new ArgumentException("Invalid time zone");
			}

			ioManager.SetSystemDateTime(dateTime);
			return new EmptyResponse();
		}

		/// <summary>
		/// List available releases from registered endpoints
		/// </summary>
		[HttpGet("/api/[controller]/releases")]
		public async Task<ItemResponse> ListReleases()
		{
			// The release list is converted with the host's culture, then marked with whether
			// upgrades are supported and the deployment name.
			var releaseInfo = await ioManager.GetReleases();
			var culture = configManager.CurrentHostConfig.CultureInfo;
			var result = Transform.ReleaseInfoToWeb(releaseInfo, null, culture);
			result.SupportsUpgrade = ioManager.SupportsUpgrade;
			result.Deployment = PlatformEnvironment.Current.Deployment.ToString();
			return new ItemResponse(result);
		}

		/// <summary>
		/// Upgrade the application to a specific release
		/// </summary>
		[HttpPost("/api/[controller]/releases/{id}/upgrade")]
		public async Task<EmptyResponse> UpgradeRelease([FromRoute] long id)
		{
			// The platform support check comes before user validation. On an unsupported platform
			// the endpoint answers Success false with an explanation instead of throwing.
			if (!ioManager.SupportsUpgrade)
			{
				return new EmptyResponse() { Success = false, Info = "Upgrade not supported on this platform" };
			}
			
			// Require SystemUpgrade permission for upgrade operations
			var user = await ValidateUser(false);
			if (!user.HasPermission(UserPermissions.UpgradeSoftware))
			{
				throw new UnauthorizedAccessException();
			}
			
			await ioManager.UpgradeToRelease(id);
			return new EmptyResponse();
		}

		[HttpPost("/api/[controller]/systemstate")]
		public async Task<EmptyResponse> SaveSystemState()
		{
			// Forwards to storageManager, which persists the current system state, and returns an
			// empty success response.
			await storageManager.SaveSystemState();
			return new EmptyResponse();
		}

        [HttpPut("/api/[controller]/blink")]
		public EmptyResponse Blink(bool value = true)
		{
			// Passes the requested flag to ioManager; omitting the query value turns blinking on.
			ioManager.SetBlink(value);
			return new EmptyResponse();
		}
	}
}
