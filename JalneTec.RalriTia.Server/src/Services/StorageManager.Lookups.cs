/*
 * Part of the storage manager: settings properties, a background loop that pushes fixture control
 * status to web clients, and a large set of create, read, update and delete calls that mostly
 * forward to serverOperations. The background loop rebuilds a status model from fixtureManager,
 * fingerprints it with a 64-bit hash, and sends it over SignalR only when the fingerprint changes
 * or a forced update is flagged. Delete methods follow a fixed order: remove the record, refresh
 * the matching flag in databaseCache or reload dependent managers, then notify subscribers through
 * a subject. Users are read through a short-lived in-memory cache. Role changes empty that cache,
 * and deleting a user removes only that user's entry.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Haukcode.Reactive.Linq;
using Haukcode.Reactive.Subjects;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.WebModel;
using JalneTec.WelvaLio.Contract;
using Microsoft.AspNetCore.SignalR;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;

#pragma warning disable CS4014

namespace JalneTec.RalriTia.Services
{
	public partial class StorageManager : IStorageManager, IAsyncDisposable
	{
		public int DefaultFadeDurationMS { get; set; }

		public int DefaultEffectFadeDurationMS { get; set; }

		public int DefaultCueFadeInDurationMS { get; set; }

		public int DefaultCueFadeOutDurationMS { get; set; }

		public int DefaultSoundFadeInDurationMS { get; set; }

		public int DefaultSoundFadeOutDurationMS { get; set; }

		public int? RecordInputTriggerId { get; set; }

		public bool LivePreview { get; set; }

		/// <summary>
		/// The setter keeps the stored field and the output manager in step. Code that writes
		/// recordInputType directly changes only the field and does not reach the output manager.
		/// </summary>
		public StreamPortTypes RecordInputType
		{
			get => recordInputType;
			set
			{
				recordInputType = value;
				outputManager.SetRecordInputType(value);
			}
		}

		/// <summary>
		/// Read from the current host config on every access, so a config change is picked up
		/// without caching the path here.
		/// </summary>
		private string CueFolder
		{
			get => configManager.CurrentHostConfig.CueFolder;
		}

		private string SoundFolder
		{
			get => configManager.CurrentHostConfig.SoundFolder;
		}

		public IObservableWithValue<CurrentServerState> CurrentStateChanged => currentStateChangedSubject.AsObservableWithValue();

		/// <summary>
		/// Runs until cts is cancelled. Each pass wakes on a fixture control change, on
		/// cancellation, or after 250 ms. It rebuilds the full status, then sends it only if its
		/// hash differs from the last one sent or forceWebClientUpdate is set. Each pass sits in
		/// its own try block, so one failed pass is logged and the loop keeps going.
		/// </summary>
		private async Task FixtureControlStatusSenderCallback()
		{
			while (!cts.IsCancellationRequested)
			{
				try
				{
					// WaitAny blocks the current thread until one handle is signalled or the
					// timeout expires. Its return value is ignored, because a timeout and a signal
					// both lead to the same rebuild.
					WaitHandle.WaitAny(
						new[]
						{
							fixtureManager.FixtureControlChangedHandle,
							cts.Token.WaitHandle
						},
						250); // we also update after 250 ms if something was missed

					// Checked right after waking so that a cancellation during the wait ends the
					// loop before any more work or sending is done.
					if (cts.IsCancellationRequested)
						break;

					var fixtures = fixtureManager.GetAllFixtureControlDataWithInstances();

					var webFixtureControlStatus = new WebFixtureControlStatusModel();

					foreach (var (fi, fcd) in fixtures)
					{
						// Populate the locally instantiated personality
						fcd.Personality.PopulateFunctions();

						webFixtureControlStatus.Fixtures
							.Add(WebModel.Transform.FixtureControlStatusToWeb(fcd, fi.FixtureInstanceId, fi.HiddenFunctions));
					}

					webFixtureControlStatus.ActiveAmbientPresetCodes = fixtureManager.GetActiveAmbientPresetCodes().ToList();

					// lastFixtureControlHash is set only after SendAsync completes. If the send
					// throws, the old hash stays, so the next pass sees a difference and tries
					// again.
					var hash = ComputeFixtureControlHash(webFixtureControlStatus);
					if (hash != lastFixtureControlHash || forceWebClientUpdate)
					{
						await hubContext.Clients.All.SendAsync("FixtureControlStatus",
							webFixtureControlStatus);
						lastFixtureControlHash = hash;
					}
				}
				catch (Exception ex)
				{
					log.LogError(ex, @"Error in FixtureControlStatusSenderCallback: {Message}", ex.Message);
				}
			}
		}

		/// <summary>
		/// Mixes one value into the running hash by xor followed by multiplication with FnvPrime,
		/// in the FNV-1a style. Order matters, so the same values in a different sequence give a
		/// different hash.
		/// </summary>
		private static long HashMix(long hash, long value) => (hash ^ value) * FnvPrime;

		/// <summary>
		/// A null string mixes as 0. Ordinal string hash codes are randomized per process in .NET
		/// Core, so these hashes can only be compared within one server run and must not be stored.
		/// </summary>
		private static long HashMix(long hash, string value) => HashMix(hash, (long?)(value?.GetHashCode(StringComparison.Ordinal)) ?? 0);

		/// <summary>
		/// Scales by 10000 and rounds, so doubles that differ only past the fourth decimal give the
		/// same hash. For example 0.5 and 0.50004 both become 5000, while 0.5001 becomes 5001 and
		/// triggers a send.
		/// </summary>
		private static long HashMixQuantized(long hash, double value) => HashMix(hash, (long)Math.Round(value * 10000));

		/// <summary>
		/// Walks every field the web client shows, starting from FnvOffsetBasis. It is a change
		/// detector, not a unique key: two different models could collide, and a collision would
		/// suppress one update until the next real change or forced send.
		/// </summary>
		private static long ComputeFixtureControlHash(WebFixtureControlStatusModel model)
		{
			var hash = FnvOffsetBasis;
			foreach (var fixture in model.Fixtures)
			{
				hash = HashMix(hash, fixture.FixtureInstanceId);
				hash = HashMix(hash, fixture.ModifierControlledBy);
				hash = HashMix(hash, fixture.ModifierPresetCode);
				hash = HashMix(hash, fixture.IntensityControlledBy);
				hash = HashMix(hash, fixture.IntensityPresetCode);
				hash = HashMix(hash, fixture.ColorControlledBy);
				hash = HashMix(hash, fixture.ColorPresetCode);
				hash = HashMix(hash, fixture.CustomControlledBy);
				hash = HashMix(hash, fixture.CustomPresetCode);
				hash = HashMix(hash, fixture.EffectControlledBy);
				hash = HashMix(hash, fixture.EffectPresetCode);
				// A null selected effect mixes as -1, so "no effect" is still recorded in the
				// hash.
				hash = HashMix(hash, fixture.SelectedEffectId ?? -1);
				hash = HashMixQuantized(hash, fixture.EffectDimmer);
				foreach (var modifier in fixture.Modifiers)
				{
					hash = HashMix(hash, modifier.Id);
					hash = HashMixQuantized(hash, modifier.Value);
				}
				// A marker after each fixture's modifier list. Without it, modifiers that end one
				// fixture could hash the same as fields that start the next fixture.
				hash = HashMix(hash, -1);
			}

			// Ambient preset codes are hashed in list order, so the same set returned in a
			// different order counts as a change.
			foreach (var code in model.ActiveAmbientPresetCodes)
			{
				hash = HashMix(hash, code);
			}

			return hash;
		}

		/// <summary>
		/// The delete happens first and the HasAnyCues flag is then re-queried rather than assumed
		/// false, because other cues may remain. Subscribers are notified last, so they see the
		/// updated flag.
		/// </summary>
		public async Task DeleteCue(int cueId)
		{
			await serverOperations.DeleteCue(cueId);
			databaseCache.HasAnyCues = await serverOperations.HasAnyCues();
			entityCatalogUpdatedSubject.OnNext(true);
		}

		public async Task DeleteSound(int soundId)
		{
			await serverOperations.DeleteSound(soundId);
			databaseCache.HasAnySounds = await serverOperations.HasAnySounds();
		}

		public async Task DeleteTimeline(int timelineId)
		{
			await serverOperations.DeleteTimeline(timelineId);
			databaseCache.HasAnyTimelines = await serverOperations.HasAnyTimelines();
			entityCatalogUpdatedSubject.OnNext(true);
		}

		/// <summary>
		/// After the delete, the full trigger list is reloaded and handed to extConnManager, so
		/// connection managers stop using the removed trigger.
		/// </summary>
		public async Task DeleteInputTrigger(int inputTriggerId)
		{
			await serverOperations.DeleteInputTrigger(inputTriggerId);
			var inputTriggers = await serverOperations.ListInputTriggers();
			await extConnManager.UpdateInputTriggerManagers(inputTriggers);
		}

		/// <summary>
		/// Same reload pattern as DeleteInputTrigger, applied to output events and their managers.
		/// </summary>
		public async Task DeleteOutputEvent(int outputEventId)
		{
			await serverOperations.DeleteOutputEvent(outputEventId);
			var outputEvents = await serverOperations.ListOutputEvents();
			await extConnManager.UpdateOutputEventManagers(outputEvents);
		}

		public async Task DeleteControlValue(int controlValueId)
		{
			await serverOperations.DeleteControlValue(controlValueId);
			controlValuesUpdatedSubject.OnNext(true);
		}

		public async Task DeleteScript(int scriptId)
		{
			await serverOperations.DeleteScript(scriptId);
			scriptsUpdatedSubject.OnNext(true);
		}

		public Task<string> GetScriptStoreJson(int scriptId)
		{
			return serverOperations.GetScriptStoreJson(scriptId);
		}

		public Task<InstalledPlugin> RegisterInstalledPlugin(InstalledPlugin value)
		{
			return serverOperations.RegisterInstalledPlugin(value);
		}

		public Task<IList<InstalledPlugin>> ListInstalledPlugins()
		{
			return serverOperations.ListInstalledPlugins();
		}

		public Task<string> GetInstalledPluginSettingsJson(string code)
		{
			return serverOperations.GetInstalledPluginSettingsJson(code);
		}

		/// <summary>
		/// Subscribers receive the plugin code only after the save completes, so they can read back
		/// the new settings JSON for that plugin.
		/// </summary>
		public async Task SaveInstalledPluginSettingsJson(string code, string json)
		{
			await serverOperations.SaveInstalledPluginSettingsJson(code, json);
			installedPluginSettingsUpdatedSubject.OnNext(code);
		}

		public Task<string> GetInstalledPluginStateJson(string code)
		{
			return serverOperations.GetInstalledPluginStateJson(code);
		}

		public Task SaveInstalledPluginStateJson(string code, string json)
		{
			return serverOperations.SaveInstalledPluginStateJson(code, json);
		}

		public Task SetInstalledPluginAvailableVersion(string code, string availableVersion)
		{
			return serverOperations.SetInstalledPluginAvailableVersion(code, availableVersion);
		}

		public Task SetInstalledPluginAutoUpdate(string code, bool? autoUpdate)
		{
			return serverOperations.SetInstalledPluginAutoUpdate(code, autoUpdate);
		}

		public Task SetInstalledPluginEnabled(string code, bool enabled)
		{
			return serverOperations.SetInstalledPluginEnabled(code, enabled);
		}

		public Task DeleteInstalledPlugin(string code)
		{
			return serverOperations.DeleteInstalledPlugin(code);
		}

		public Task SaveScriptStoreJson(int scriptId, string json)
		{
			return serverOperations.SaveScriptStoreJson(scriptId, json);
		}

		public async Task DeletePreset(int presetId)
		{
			await serverOperations.DeletePreset(presetId);
			databaseCache.HasAnyPresets = await serverOperations.HasAnyPresets();
			entityCatalogUpdatedSubject.OnNext(true);
		}

		/// <summary>
		/// Drops only this user's cache entry. Without it, GetUser could keep returning the deleted
		/// user until the TTL runs out.
		/// </summary>
		public async Task DeleteUser(int userId)
		{
			await serverOperations.DeleteUser(userId);
			InvalidateUserCache(userId);
		}

		public Task DeleteApi(int apiId)
		{
			return serverOperations.DeleteApi(apiId);
		}

		public Task<string> ExportFixtureProfile(int fixtureProfileId)
		{
			return serverOperations.ExportFixtureProfile(fixtureProfileId);
		}

		public Task<Api> GetApi(int apiId)
		{
			return serverOperations.GetApi(apiId);
		}

		public Task<Cue> GetCue(int cueId)
		{
			return serverOperations.GetCue(cueId);
		}

		public Task<IList<SoundLink>> GetSoundUsage(int soundId)
		{
			return serverOperations.GetSoundUsage(soundId);
		}

		public Task<Sound> GetSound(int soundId)
		{
			return serverOperations.GetSound(soundId);
		}

		public Task<Timeline> GetTimeline(int timelineId)
		{
			return serverOperations.GetTimeline(timelineId);
		}

		public Task<InputTrigger> GetInputTrigger(int inputTriggerId)
		{
			return serverOperations.GetInputTrigger(inputTriggerId);
		}

		public Task<OutputEvent> GetOutputEvent(int outputEventId)
		{
			return serverOperations.GetOutputEvent(outputEventId);
		}

		public Task<string> TestOutputEvent(int outputEventId)
		{
			return serverOperations.TestOutputEvent(outputEventId);
		}

		public Task<Cue> GetCueByCode(string code)
		{
			return serverOperations.GetCueByCode(code);
		}

		public Task<Schedule> GetScheduleByCode(string code)
		{
			return serverOperations.GetScheduleByCode(code);
		}

		public Task<Sound> GetSoundByCode(string code)
		{
			return serverOperations.GetSoundByCode(code);
		}

		public Task<Timeline> GetTimelineByCode(string code)
		{
			return serverOperations.GetTimelineByCode(code);
		}

		public Task<FixtureProfile> GetFixtureProfile(int fixtureProfileId)
		{
			return serverOperations.GetFixtureProfile(fixtureProfileId);
		}

		public Task<string> GetNextCueCode()
		{
			return serverOperations.GetNextCueCode();
		}

		public Task<string> GetNextSoundCode()
		{
			return serverOperations.GetNextSoundCode();
		}

		public Task<string> GetNextTimelineCode()
		{
			return serverOperations.GetNextTimelineCode();
		}

		public Task<string> GetNextFixtureInstanceCode()
		{
			return serverOperations.GetNextFixtureInstanceCode();
		}

		public Task<string> GetNextOutputCode()
		{
			return serverOperations.GetNextOutputCode();
		}

		public Task<string> GetNextInputTriggerCode()
		{
			return serverOperations.GetNextInputTriggerCode();
		}

		public Task<string> GetNextOutputEventCode()
		{
			return serverOperations.GetNextOutputEventCode();
		}

		public Task<string> GetNextControlValueCode()
		{
			return serverOperations.GetNextControlValueCode();
		}

		public Task<IList<ControlValue>> ListControlValues()
		{
			return serverOperations.ListControlValues();
		}

		public Task<ControlValue> GetControlValue(int controlValueId)
		{
			return serverOperations.GetControlValue(controlValueId);
		}

		public Task<ControlValue> GetControlValueByCode(string code)
		{
			return serverOperations.GetControlValueByCode(code);
		}

		public Task<string> GetNextScriptCode()
		{
			return serverOperations.GetNextScriptCode();
		}

		public Task<IList<Script>> ListScripts()
		{
			return serverOperations.ListScripts();
		}

		public Task<Script> GetScript(int scriptId)
		{
			return serverOperations.GetScript(scriptId);
		}

		public Task<Script> GetScriptByCode(string code)
		{
			return serverOperations.GetScriptByCode(code);
		}

		public Task<string> GetNextScheduleCode()
		{
			return serverOperations.GetNextScheduleCode();
		}
		
		public Task<string> GetNextPresetCode()
		{
			return serverOperations.GetNextPresetCode();
		}

		public Task<string> GetNextZoneCode()
		{
			return serverOperations.GetNextZoneCode();
		}

		public Task<string> GetNextEffectCode()
		{
			return serverOperations.GetNextEffectCode();
		}

		public Task<IList<Effect>> ListEffects()
		{
			return serverOperations.ListEffects();
		}

		public Task<Effect> GetEffect(int effectId)
		{
			return serverOperations.GetEffect(effectId);
		}

		public Task<Effect> GetEffectByCode(string code)
		{
			return serverOperations.GetEffectByCode(code);
		}

		public Task<SaveData> SaveEffect(Effect value)
		{
			return serverOperations.SaveEffect(value);
		}

		public async Task DeleteEffect(int effectId)
		{
			await serverOperations.DeleteEffect(effectId);
		}

		public Task<Output> GetOutput(int outputId)
		{
			return serverOperations.GetOutput(outputId);
		}

		public Task<Preset> GetPreset(int presetId)
		{
			return serverOperations.GetPreset(presetId);
		}

		public Task<Output> GetOutputByCode(string code)
		{
			return serverOperations.GetOutputByCode(code);
		}

		public Task<Preset> GetPresetByCode(string code)
		{
			return serverOperations.GetPresetByCode(code);
		}

		public Task<Schedule> GetSchedule(int scheduleId)
		{
			return serverOperations.GetSchedule(scheduleId);
		}

		/// <summary>
		/// A cache hit needs an entry younger than UserCacheTtl. A hit returns a clone of the
		/// cached user. A miss stores a clone and returns the fetched object. Either way, no caller
		/// holds the cached instance, so changes made by callers cannot leak into later reads. An
		/// expired entry is not removed; it is overwritten by the fresh fetch.
		/// </summary>
		public async Task<User> GetUser(int userId)
		{
			if (userCache.TryGetValue(userId, out var cached) && DateTime.UtcNow - cached.CachedAt < UserCacheTtl)
			{
				return CloneUser(cached.User);
			}
			var user = await serverOperations.GetUser(userId);
			userCache[userId] = (CloneUser(user), DateTime.UtcNow);
			return user;
		}

		/// <summary>
		/// Deep copy by a Newtonsoft JSON round trip. Only members that Newtonsoft serializes are
		/// copied, so any state outside them is lost in the clone.
		/// </summary>
		private static User CloneUser(User source) =>
			JsonConvert.DeserializeObject<User>(JsonConvert.SerializeObject(source))!;

		private void InvalidateUserCache(int userId)
		{
			userCache.TryRemove(userId, out _);
		}

		private void ClearUserCache()
		{
			userCache.Clear();
		}

		public Task<User> GetUserFromToken(string token)
		{
			return serverOperations.GetUserFromToken(token);
		}

		public Task<User> GetFullUser(int userId)
		{
			return serverOperations.GetFullUser(userId);
		}

		public Task<IList<Zone>> ListZones()
		{
			return serverOperations.ListZones();
		}

		public Task<Zone> GetZone(int zoneId)
		{
			return serverOperations.GetZone(zoneId);
		}

		/// <summary>
		/// Only the new profile's id is returned; the rest of the saved import result is discarded.
		/// </summary>
		public async Task<int> ImportFixtureProfile(string content)
		{
			var savedImportedProfile = await serverOperations.ImportFixtureProfile(content);
			return savedImportedProfile.Id;
		}

		/// <summary>
		/// The order of arguments changes here: searchPattern goes first and the admin filter
		/// second when calling serverOperations.
		/// </summary>
		public Task<IList<Cue>> ListCues(bool excludeOnlyAdminItems, string searchPattern = null)
		{
			return serverOperations.ListCues(searchPattern, excludeOnlyAdminItems);
		}

		public Task<IList<Sound>> ListSounds(bool excludeOnlyAdminItems, string searchPattern = null)
		{
			return serverOperations.ListSounds(searchPattern, excludeOnlyAdminItems);
		}

		public Task<IList<Timeline>> ListTimelines(bool excludeOnlyAdminItems, string searchPattern = null)
		{
			return serverOperations.ListTimelines(searchPattern, excludeOnlyAdminItems);
		}

		public Task<IList<InputTrigger>> ListInputTriggers()
		{
			return serverOperations.ListInputTriggers();
		}

		public Task<IList<OutputEvent>> ListOutputEvents()
		{
			return serverOperations.ListOutputEvents();
		}

		public Task<IList<FixtureInstance>> ListFixtureInstances()
		{
			return serverOperations.ListFixtureInstances();
		}

		public Task<IList<FixtureInstance>> ListFixtureInstancesInZone(int? zoneId)
		{
			return serverOperations.ListFixtureInstancesInZone(zoneId);
		}

		public Task<IList<FixtureProfile>> ListFixtureProfiles()
		{
			return serverOperations.ListFixtureProfiles();
		}

		public Task<IList<Output>> ListOutputs()
		{
			return serverOperations.ListOutputs();
		}

		/// <summary>
		/// serverOperations takes searchPattern, includeContent, excludeOnlyAdminItems in that
		/// order, which differs from this method's parameter order.
		/// </summary>
		public Task<IList<Preset>> ListPresets(bool excludeOnlyAdminItems, string searchPattern = null, bool includeContent = false)
		{
			return serverOperations.ListPresets(searchPattern, includeContent, excludeOnlyAdminItems);
		}

		public Task<IList<Api>> ListRemoteControlApis()
		{
			return serverOperations.ListApis(true);
		}

		public Task<IList<MonitoredDeviceInfo>> ListMonitoredDevices()
		{
			return serverOperations.ListMonitoredDevices();
		}

		public Task<MonitoredDeviceInfo> GetMonitoredDevice(int monitoredDeviceId)
		{
			return serverOperations.GetMonitoredDevice(monitoredDeviceId);
		}

		/// <summary>
		/// Writes the stored id back into the passed object, so the caller's instance carries the
		/// id of a newly inserted record.
		/// </summary>
		public async Task<SaveData> SaveMonitoredDevice(MonitoredDeviceInfo value)
		{
			var savedItem = await serverOperations.SaveMonitoredDevice(value);
			value.MonitoredDeviceId = savedItem.Id;
			return savedItem;
		}

		public Task DeleteMonitoredDevice(int monitoredDeviceId)
		{
			return serverOperations.DeleteMonitoredDevice(monitoredDeviceId);
		}

		public Task<IList<MonitoredAttributeInfo>> ListMonitoredAttributes()
		{
			return serverOperations.ListMonitoredAttributes();
		}

		public Task<IList<MonitoredAttributeInfo>> ListMonitoredAttributesForDevice(string deviceKey)
		{
			return serverOperations.ListMonitoredAttributesForDevice(deviceKey);
		}

		public Task<MonitoredAttributeInfo> GetMonitoredAttribute(int monitoredAttributeId)
		{
			return serverOperations.GetMonitoredAttribute(monitoredAttributeId);
		}

		/// <summary>
		/// Copies the saved id back onto the caller's object, the same as SaveMonitoredDevice.
		/// </summary>
		public async Task<SaveData> SaveMonitoredAttribute(MonitoredAttributeInfo value)
		{
			var savedItem = await serverOperations.SaveMonitoredAttribute(value);
			value.MonitoredAttributeId = savedItem.Id;
			return savedItem;
		}

		public Task DeleteMonitoredAttribute(int monitoredAttributeId)
		{
			return serverOperations.DeleteMonitoredAttribute(monitoredAttributeId);
		}

		/// <summary>
		/// Starts every scan and merges their results into one stream, so devices appear as soon as
		/// any scanner reports them. The merged stream completes only after every source completes,
		/// and an error from any one source ends the whole stream. The cancellation token goes to
		/// the output manager and the extra scanners, but not to the StreamDeck scan.
		/// </summary>
		public IObservable<PeripheralDevice> ListPeripheralDevices(CancellationToken cancellationToken = default)
		{
			var tasks = new List<IObservable<PeripheralDevice>> 
			{
				StreamDeckServer.ScanPeripheralDevices(log),
				outputManager.ScanDevices(cancellationToken).Select(x => new PeripheralDevice(x))
			};

			foreach (var scanner in peripheralDeviceScanners)
			{
				tasks.Add(scanner.ScanDevices(cancellationToken));
			}

			return System.Reactive.Linq.Observable.Merge(tasks);
		}

		public Task<IList<Api>> ListApis()
		{
			return serverOperations.ListApis();
		}

		public Task<IList<Schedule>> ListSchedules()
		{
			return serverOperations.ListSchedules();
		}

		public Task<IList<User>> ListUsers()
		{
			return serverOperations.ListUsers();
		}

		public Task<IList<User>> ListLoginUsers()
		{
			return serverOperations.ListLoginUsers();
		}

		public Task<IList<Role>> ListRoles()
		{
			return serverOperations.ListRoles();
		}

		public Task<Role> GetRole(int roleId)
		{
			return serverOperations.GetRole(roleId);
		}

		/// <summary>
		/// Clears the whole user cache rather than one entry, so every user is reloaded from
		/// storage on the next GetUser after a role change.
		/// </summary>
		public async Task<SaveData> SaveRole(Role value)
		{
			var savedItem = await serverOperations.SaveRole(value);
			value.RoleId = savedItem.Id;
			ClearUserCache();
			return savedItem;
		}

		/// <summary>
		/// Like SaveRole, empties the entire user cache after the delete succeeds. If the delete
		/// throws, the cache is left untouched.
		/// </summary>
		public async Task DeleteRole(int roleId)
		{
			await serverOperations.DeleteRole(roleId);
			ClearUserCache();
		}

		/// <summary>
		/// Copies the saved id back onto the caller's Api object, the same as the other Save
		/// methods that return SaveData here.
		/// </summary>
		public async Task<SaveData> SaveApi(Api value)
		{
			var savedItem = await serverOperations.SaveApi(value);
			value.ApiId = savedItem.Id;
			return savedItem;
		}

		public Task<IList<ControlSurface>> ListControlSurfaces()
		{
			return serverOperations.ListControlSurfaces();
		}

		public Task<ControlSurface> GetControlSurface(int controlSurfaceId)
		{
			return serverOperations.GetControlSurface(controlSurfaceId);
		}

		public Task<SaveData> SaveControlSurface(ControlSurface value)
		{
			return serverOperations.SaveControlSurface(value);
		}

		public Task DeleteControlSurface(int controlSurfaceId)
		{
			return serverOperations.DeleteControlSurface(controlSurfaceId);
		}

		public Task<IList<OscClient>> ListOscClients()
		{
			return serverOperations.ListOscClients();
		}

		public Task<OscClient> GetOscClient(int oscClientId)
		{
			return serverOperations.GetOscClient(oscClientId);
		}

		public Task<SaveData> SaveOscClient(OscClient value)
		{
			return serverOperations.SaveOscClient(value);
		}

		public Task DeleteOscClient(int oscClientId)
		{
			return serverOperations.DeleteOscClient(oscClientId);
		}
	}
}
