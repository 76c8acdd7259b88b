/*
 * Serves the HTTP API for control surfaces: list, get, save, delete, JSON export and import, plus
 * discovery of RTP-MIDI peers on the network. Read endpoints load stored surfaces and convert them
 * with Transform.ControlSurfaceToWeb. They then overlay live state from IControlSurfaceManager:
 * MIDI port binding, RTP-MIDI and NetworkMidi2 sessions, per-transport connection, and the Stream
 * Deck config issue. Save, delete, export and import first require the EditRemoteControl
 * permission. Save and import apply the web model to a business object, fill in missing listener
 * UDP ports, validate, store, then rescan devices and broadcast the change. All endpoints share
 * the storageManager, configManager and log fields of the controller.
 */
namespace JalneTec.RalriTia.Controllers
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Linq;
	using System.Net;
	using System.Net.NetworkInformation;
	using System.Threading.Tasks;
	using Microsoft.AspNetCore.Mvc;
	using Microsoft.Extensions.DependencyInjection;
	using Microsoft.Extensions.Logging;
	using JalneTec.RalriTia.BusinessObject;
	using JalneTec.RalriTia.BusinessObject.Interfaces;
	using JalneTec.RalriTia.Extensions;
	using JalneTec.RalriTia.Interfaces;
	using JalneTec.RalriTia.WebModel;
	using JalneTec.RalriTia.Services;

	public partial class WebsiteController : ControllerBase
	{
		/// <summary>
		/// Clears the three issue fields first, so every non-STREAMDECK surface ends with no issue
		/// shown. For STREAMDECK, an unresolved "SNAP:RAW_USB" issue sets the label: CheckFailed
		/// gives "check failed", PermissionError gives "permission error", and any other unresolved
		/// severity gives "config error".
		/// </summary>
		private void PopulateTransportConfigIssue(ControlSurfaceModel dto)
		{
			dto.TransportConfigIssue = false;
			dto.TransportConfigIssueLabel = null;
			dto.TransportConfigIssueDescription = null;
			if (dto.Transport != "STREAMDECK")
			{
				return;
			}

			// Only the first issue with this code is considered.
			var issue = configManager.ConfigIssues.FirstOrDefault(x => x.Code == "SNAP:RAW_USB");
			if (issue == null || issue.Severity == IssueSeverities.Resolved)
			{
				return;
			}

			dto.TransportConfigIssue = true;
			dto.TransportConfigIssueLabel = issue.Severity == IssueSeverities.CheckFailed ? "check failed" : (issue.Severity == IssueSeverities.PermissionError ? "permission error" : "config error");
			dto.TransportConfigIssueDescription = issue.ErrorDescription;
		}

		/// <summary>
		/// Only MIDI surfaces with a port name are touched; others keep whatever Transform set. The
		/// lookup ignores case because callers build the dictionary with OrdinalIgnoreCase.
		/// Example: surface 5 names a port bound to surface 7, so it reports not connected,
		/// shadowed by 7 and that surface's name.
		/// </summary>
		private static void PopulatePortStatus(ControlSurfaceModel dto, IReadOnlyDictionary<string, JalneTec.RalriTia.Interfaces.MidiPortSnapshot> portsByName)
		{
			if (dto.Transport != "MIDI" || string.IsNullOrWhiteSpace(dto.MidiPortName))
			{
				return;
			}

			if (!portsByName.TryGetValue(dto.MidiPortName, out var port))
			{
				dto.MidiPortConnected = false;
				dto.MidiPortShadowedByName = null;
				dto.MidiPortShadowedById = null;
				return;
			}

			// An unbound port has a null id, which never equals this surface's id, so it falls
			// through to the else branch below.
			if (port.BoundControlSurfaceId == dto.ControlSurfaceId)
			{
				dto.MidiPortConnected = true;
				dto.MidiPortShadowedByName = null;
				dto.MidiPortShadowedById = null;
				return;
			}

			if (port.BoundControlSurfaceId.HasValue)
			{
				dto.MidiPortConnected = false;
				dto.MidiPortShadowedByName = port.BoundControlSurfaceName;
				dto.MidiPortShadowedById = port.BoundControlSurfaceId;
			}
			else
			{
				dto.MidiPortConnected = false;
				dto.MidiPortShadowedByName = null;
				dto.MidiPortShadowedById = null;
			}
		}

		/// <summary>
		/// A stored active bank wins. Otherwise the lowest BankIndex is used: banks with indexes 2,
		/// 0, 1 give 0. No banks gives null. Only GetControlSurface calls this.
		/// </summary>
		private void PopulateActiveBankIndex(ControlSurfaceModel dto)
		{
			if (storageManager.ControlSurfaceActiveBanks.TryGetValue(dto.ControlSurfaceId, out var idx))
			{
				dto.ActiveBankIndex = idx;
			}
			else if (dto.Banks.Count > 0)
			{
				dto.ActiveBankIndex = dto.Banks.OrderBy(b => b.BankIndex).First().BankIndex;
			}
			else
			{
				dto.ActiveBankIndex = null;
			}
		}

		[HttpGet("/api/[controller]/controlsurface/list")]
		public async Task<JalneTec.RalriTia.WebModel.ListResponse> ListControlSurfaces()
		{
			// Refreshing first lets PopulateTransportConfigIssue read current issue state for each
			// surface.
			await JalneTec.RalriTia.Services.StreamDeckSnapConfigIssueHelper.RefreshAsync(storageManager, configManager, log);
			var surfaces = await storageManager.ListControlSurfaces();
			var csm = HttpContext.RequestServices.GetRequiredService<JalneTec.RalriTia.Interfaces.IControlSurfaceManager>();
			// Port names must be unique ignoring case, since ToDictionary throws on a duplicate
			// key.
			Dictionary<string, JalneTec.RalriTia.Interfaces.MidiPortSnapshot> portsByName = csm.ListMidiInputPorts().ToDictionary(p => p.Name, StringComparer.OrdinalIgnoreCase);
			var models = surfaces.Select(s =>
			{
				var dto = JalneTec.RalriTia.WebModel.Transform.ControlSurfaceToWeb(s);
				PopulatePortStatus(dto, portsByName);
				// Unsaved surfaces (id 0) have no live sessions, so runtime queries are skipped.
				// The assignments are ordered so the last match wins. An RTP-MIDI status is
				// overwritten by a NetworkMidi2 status, and both are overwritten by the
				// transport-specific check below. For MIDI, connection comes from the port binding
				// computed above.
				if (dto.ControlSurfaceId != 0)
				{
					var rtp = csm.GetRtpMidiStatus(dto.ControlSurfaceId);
					if (rtp.HasValue)
					{
						dto.RtpMidiSessionConnected = rtp.Value.connected;
						dto.RtpMidiRemoteName = rtp.Value.remoteName;
						dto.TransportConnected = rtp.Value.connected;
						dto.TransportRemoteName = rtp.Value.remoteName;
					}
					var nm2 = csm.GetNetworkMidi2Status(dto.ControlSurfaceId);
					if (nm2.HasValue)
					{
						dto.NetworkMidi2SessionConnected = nm2.Value.connected;
						dto.NetworkMidi2RemoteName = nm2.Value.remoteName;
						dto.TransportConnected = nm2.Value.connected;
						dto.TransportRemoteName = nm2.Value.remoteName;
					}
					if (dto.Transport == "MIDI")
					{
						dto.TransportConnected = dto.MidiPortConnected;
					}
					if (dto.Transport == "STREAMDECK")
					{
						dto.TransportConnected = csm.IsStreamDeckConnected(dto.ControlSurfaceId);
					}
				// Still inside the id != 0 block, despite the indentation.
				if (dto.Transport == "STREAMDECKNETWORK")
				{
					dto.TransportConnected = csm.IsStreamDeckNetworkConnected(dto.ControlSurfaceId);
				}
				if (dto.Transport == "KEYDIGITAL")
				{
						dto.TransportConnected = csm.IsKeyDigitalConnected(dto.ControlSurfaceId);
					}
				}
				// Runs for every surface, including unsaved ones.
				PopulateTransportConfigIssue(dto);
				return dto;
			}).ToList();
			return new JalneTec.RalriTia.WebModel.ListResponse(models, models.Count);
		}

		/// <summary>
		/// Follows the same overlay steps as ListControlSurfaces, plus active bank, Stream Deck
		/// device list and continuous snapshots.
		/// </summary>
		[HttpGet("/api/[controller]/controlsurface/{id}")]
		public async Task<JalneTec.RalriTia.WebModel.ItemResponse> GetControlSurface([FromRoute] int id)
		{
			await JalneTec.RalriTia.Services.StreamDeckSnapConfigIssueHelper.RefreshAsync(storageManager, configManager, log);
			// Id 0 yields a template for a new surface: unsaved, empty name, MIDI transport,
			// enabled. It is not stored.
			var surface = id == 0
				? new JalneTec.RalriTia.BusinessObject.ControlSurface { IsSaved = false, Name = string.Empty, Transport = ControlSurfaceTransport.Midi, Enabled = true }
				: await storageManager.GetControlSurface(id);
			var model = JalneTec.RalriTia.WebModel.Transform.ControlSurfaceToWeb(surface);
			var csm = HttpContext.RequestServices.GetRequiredService<JalneTec.RalriTia.Interfaces.IControlSurfaceManager>();
			Dictionary<string, JalneTec.RalriTia.Interfaces.MidiPortSnapshot> portsByName = csm.ListMidiInputPorts().ToDictionary(p => p.Name, StringComparer.OrdinalIgnoreCase);
			PopulatePortStatus(model, portsByName);
			PopulateActiveBankIndex(model);
			if (model.Transport == "STREAMDECK")
			{
				var streamDeckDevices = new List<StreamDeckDeviceModel>();
				// Each reported device becomes a model, with null serial or model name turned into
				// empty strings.
				StreamDeckServer.ScanPeripheralDevices(log).Subscribe(d =>
				{
					streamDeckDevices.Add(new StreamDeckDeviceModel
					{
						SerialNumber = d.SerialNumber ?? string.Empty,
						ModelName = d.ModelName ?? string.Empty,
						InUse = d.InUse,
					});
				});
				model.AvailableStreamDeckDevices = streamDeckDevices;
			}
			if (model.ControlSurfaceId != 0)
			{
				var rtp = csm.GetRtpMidiStatus(model.ControlSurfaceId);
				if (rtp.HasValue)
				{
					model.RtpMidiSessionConnected = rtp.Value.connected;
					model.RtpMidiRemoteName = rtp.Value.remoteName;
					model.TransportConnected = rtp.Value.connected;
					model.TransportRemoteName = rtp.Value.remoteName;
				}
				var nm2 = csm.GetNetworkMidi2Status(model.ControlSurfaceId);
				if (nm2.HasValue)
				{
					model.NetworkMidi2SessionConnected = nm2.Value.connected;
					model.NetworkMidi2RemoteName = nm2.Value.remoteName;
					model.TransportConnected = nm2.Value.connected;
					model.TransportRemoteName = nm2.Value.remoteName;
				}
				if (model.Transport == "MIDI")
				{
					model.TransportConnected = model.MidiPortConnected;
				}
				if (model.Transport == "STREAMDECK")
				{
					model.TransportConnected = csm.IsStreamDeckConnected(model.ControlSurfaceId);
				}
				if (model.Transport == "STREAMDECKNETWORK")
				{
					model.TransportConnected = csm.IsStreamDeckNetworkConnected(model.ControlSurfaceId);
				}
				if (model.Transport == "KEYDIGITAL")
				{
					model.TransportConnected = csm.IsKeyDigitalConnected(model.ControlSurfaceId);
				}
			}
			PopulateTransportConfigIssue(model);
			// Snapshots need a stored surface; the loaded business object is passed along with its
			// id.
			if (model.ControlSurfaceId != 0)
			{
				var snapshots = csm.GetContinuousSnapshots(model.ControlSurfaceId, surface);
				model.ContinuousSnapshots = snapshots.Select(s => new ContinuousAssignmentSnapshotModel
				{
					ControlSurfaceAssignmentId = s.ControlSurfaceAssignmentId,
					Value = s.Value,
					PhysicalValue = s.PhysicalValue,
					TakeoverActive = s.TakeoverActive,
					SoftwareValue = s.SoftwareValue,
				}).ToList();
			}
			return new JalneTec.RalriTia.WebModel.ItemResponse(model);
		}

		/// <summary>
		/// Id 0 creates a new surface. Otherwise the stored one is loaded and Transform overwrites
		/// its fields from the posted model.
		/// </summary>
		[HttpPost("/api/[controller]/controlsurface/{id}")]
		public async Task<JalneTec.RalriTia.WebModel.SaveResponse<int>> SaveControlSurface([FromRoute] int id, [FromBody] ControlSurfaceModel model)
		{
			var user = await this.ValidateUser(false);
			if (!user.HasPermission(UserPermissions.EditRemoteControl))
			{
				throw new UnauthorizedAccessException();
			}
			BusinessObject.ControlSurface surface;
			if (id == 0)
			{
				surface = new BusinessObject.ControlSurface { IsSaved = false };
			}
			else
			{
				surface = await storageManager.GetControlSurface(id);
			}
			JalneTec.RalriTia.WebModel.Transform.ControlSurface(model, surface);
			if (surface.Transport == ControlSurfaceTransport.StreamDeck)
			{
				// Blank or "any" serials become null; see NormalizeStreamDeckSerial.
				surface.SerialNumber = NormalizeStreamDeckSerial(surface.SerialNumber);
			}
			// For RtpMidi/Internal mode, if no port is set, assign a stable per-surface port
			if (surface.Enabled && surface.Transport == ControlSurfaceTransport.RtpMidi && surface.RtpMidiMode == ControlSurfaceRtpMidiMode.Listener)
			{
				// A port is suggested only when none is set, so an explicit port from the client
				// is kept. The OSC port and existing surfaces are passed so the suggestion can
				// avoid them.
				if (!surface.RtpMidiPort.HasValue)
				{
					var existing = await storageManager.ListControlSurfaces();
					surface.RtpMidiPort = JalneTec.RalriTia.Services.UdpPortReservations.SuggestNextRtpMidiPort(configManager.CurrentHostConfig.OscPort, existing, surface.ControlSurfaceId);
				}
			}
			// For NetworkMidi2/Internal mode, if no port is set, assign a stable per-surface port
			if (surface.Enabled && surface.Transport == ControlSurfaceTransport.NetworkMidi2 && surface.NetworkMidi2Mode == ControlSurfaceNetworkMidi2Mode.Listener)
			{
				if (!surface.NetworkMidi2Port.HasValue)
				{
					var existing = await storageManager.ListControlSurfaces();
					surface.NetworkMidi2Port = JalneTec.RalriTia.Services.UdpPortReservations.SuggestNextNetworkMidi2Port(configManager.CurrentHostConfig.OscPort, existing, surface.ControlSurfaceId);
				}
			}
			// Listed again after any suggestion so validation sees the current stored set.
			// Validation runs before the save.
			var existingForValidation = await storageManager.ListControlSurfaces();
			JalneTec.RalriTia.Services.UdpPortReservations.ValidateControlSurface(surface, configManager.CurrentHostConfig.OscPort, existingForValidation);
			var result = await storageManager.SaveControlSurface(surface);
			var csm = HttpContext.RequestServices.GetRequiredService<JalneTec.RalriTia.Interfaces.IControlSurfaceManager>();
			// After storing: rescan devices, refresh the config issue, then broadcast. The
			// returned id is the assigned one for a new surface.
			await csm.ScanDevices();
			await JalneTec.RalriTia.Services.StreamDeckSnapConfigIssueHelper.RefreshAsync(storageManager, configManager, log);
			await csm.BroadcastSurfaceUpdated(result.Id);
			return new JalneTec.RalriTia.WebModel.SaveResponse<int>(result.Id, null!, null!);
		}

		[HttpDelete("/api/[controller]/controlsurface/{id}")]
		public async Task<JalneTec.RalriTia.WebModel.EmptyResponse> DeleteControlSurface([FromRoute] int id)
		{
			var user = await this.ValidateUser(false);
			if (!user.HasPermission(UserPermissions.EditRemoteControl))
			{
				throw new UnauthorizedAccessException();
			}
			await storageManager.DeleteControlSurface(id);
			var csm = HttpContext.RequestServices.GetRequiredService<JalneTec.RalriTia.Interfaces.IControlSurfaceManager>();
			await csm.ScanDevices();
			await JalneTec.RalriTia.Services.StreamDeckSnapConfigIssueHelper.RefreshAsync(storageManager, configManager, log);
			// Broadcasts the id of the removed surface so listeners can drop it.
			await csm.BroadcastSurfaceUpdated(id);
			return new JalneTec.RalriTia.WebModel.EmptyResponse();
		}

		[HttpGet("/api/[controller]/controlsurface/{id}/export")]
		public async Task<IActionResult> ExportControlSurface([FromRoute] int id)
		{
			var user = await this.ValidateUser(false);
			if (!user.HasPermission(UserPermissions.EditRemoteControl))
			{
				throw new UnauthorizedAccessException();
			}
			var surface = await storageManager.GetControlSurface(id);
			var dto = JalneTec.RalriTia.WebModel.Transform.ControlSurfaceToWeb(surface);
			// Ids and runtime state are cleared so the file holds only configuration and imports
			// as new rows.
			StripSurfaceIdsAndRuntime(dto);
			var envelope = new { version = 1, name = dto.Name, exportedAt = (string)null, surface = dto };
			var options = new System.Text.Json.JsonSerializerOptions
			{
				PropertyNamingPolicy = System.Text.Json.JsonNamingPolicy.CamelCase,
				WriteIndented = true,
				DefaultIgnoreCondition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
				Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping,
			};
			var json = System.Text.Json.JsonSerializer.Serialize(envelope, options);
			// Example: a surface named "Deck A/B" downloads as "Deck A_B.json".
			var fileName = SanitizeFileName(dto.Name) + ".json";
			var bytes = System.Text.Encoding.UTF8.GetBytes(json);
			return File(bytes, "application/json", fileName);
		}

		[HttpPost("/api/[controller]/controlsurface/import")]
		public async Task<JalneTec.RalriTia.WebModel.SaveResponse<int>> ImportControlSurface([FromBody] ImportControlSurfaceRequest request)
		{
			var user = await this.ValidateUser(false);
			if (!user.HasPermission(UserPermissions.EditRemoteControl))
			{
				throw new UnauthorizedAccessException();
			}
			if (request.Surface == null)
			{
				throw new System.ArgumentException("Import payload is missing the 'surface' field.");
			}
			// Zeroing all ids makes the save insert new surface, bank, section and assignment rows
			// instead of updating existing ones.
			StripSurfaceIdsAndRuntime(request.Surface);
			var surface = new BusinessObject.ControlSurface { IsSaved = false };
			JalneTec.RalriTia.WebModel.Transform.ControlSurface(request.Surface, surface);
			// One listing serves both the port suggestion and the validation below.
			var existingSurfaces = await storageManager.ListControlSurfaces();
			if (surface.Enabled && surface.Transport == ControlSurfaceTransport.RtpMidi && surface.RtpMidiMode == ControlSurfaceRtpMidiMode.Listener && !surface.RtpMidiPort.HasValue)
			{
				surface.RtpMidiPort = JalneTec.RalriTia.Services.UdpPortReservations.SuggestNextRtpMidiPort(configManager.CurrentHostConfig.OscPort, existingSurfaces, surface.ControlSurfaceId);
			}
			if (surface.Enabled && surface.Transport == ControlSurfaceTransport.NetworkMidi2 && surface.NetworkMidi2Mode == ControlSurfaceNetworkMidi2Mode.Listener && !surface.NetworkMidi2Port.HasValue)
			{
				surface.NetworkMidi2Port = JalneTec.RalriTia.Services.UdpPortReservations.SuggestNextNetworkMidi2Port(configManager.CurrentHostConfig.OscPort, existingSurfaces, surface.ControlSurfaceId);
			}
			JalneTec.RalriTia.Services.UdpPortReservations.ValidateControlSurface(surface, configManager.CurrentHostConfig.OscPort, existingSurfaces);
			var result = await storageManager.SaveControlSurface(surface);
			var csm = HttpContext.RequestServices.GetRequiredService<JalneTec.RalriTia.Interfaces.IControlSurfaceManager>();
			await csm.ScanDevices();
			await csm.BroadcastSurfaceUpdated(result.Id);
			return new JalneTec.RalriTia.WebModel.SaveResponse<int>(result.Id, null!, null!);
		}

		/// <summary>
		/// Resets the surface id and the ids of every bank, section and assignment to 0. It also
		/// clears runtime-only fields: port binding, session state, active bank, snapshots and
		/// timestamps text.
		/// </summary>
		private static void StripSurfaceIdsAndRuntime(JalneTec.RalriTia.WebModel.ControlSurfaceModel dto)
		{
			dto.ControlSurfaceId = 0;
			dto.MidiPortConnected = false;
			dto.MidiPortShadowedByName = null;
			dto.MidiPortShadowedById = null;
			dto.RtpMidiSessionConnected = null;
			dto.RtpMidiRemoteName = null;
			dto.NetworkMidi2SessionConnected = null;
			dto.NetworkMidi2RemoteName = null;
			dto.ActiveBankIndex = null;
			dto.ContinuousSnapshots = null;
			dto.CreatedLastModifiedText = null;
			foreach (var bank in dto.Banks)
			{
				bank.ControlSurfaceBankId = 0;
			}
			foreach (var section in dto.Sections)
			{
				section.ControlSurfaceSectionId = 0;
			}
			foreach (var assignment in dto.Assignments)
			{
				assignment.ControlSurfaceAssignmentId = 0;
			}
		}

		/// <summary>
		/// Replaces each character that Path.GetInvalidFileNameChars reports with '_', then trims.
		/// A blank name, or one that is blank after trimming, falls back to "controlsurface".
		/// </summary>
		private static string SanitizeFileName(string name)
		{
			if (string.IsNullOrWhiteSpace(name))
			{
				return "controlsurface";
			}
			var invalid = Path.GetInvalidFileNameChars();
			var sanitized = new string(name.Select(c => invalid.Contains(c) ? '_' : c).ToArray()).Trim();
			return string.IsNullOrWhiteSpace(sanitized) ? "controlsurface" : sanitized;
		}

		/// <summary>
		/// Returns the trimmed serial, or null for blank input, "any", or anything starting with
		/// "(any", ignoring case. Example: " (Any device) " gives null and " AB12 " gives "AB12".
		/// Null means any available device.
		/// </summary>
		private static string NormalizeStreamDeckSerial(string serial)
		{
			if (string.IsNullOrWhiteSpace(serial))
			{
				return null;
			}
			var trimmed = serial.Trim();
			// Normalize any "(any...)" or "any" value to null (use any available)
			if (trimmed.StartsWith("(any", System.StringComparison.OrdinalIgnoreCase) ||
				trimmed.Equals("any", System.StringComparison.OrdinalIgnoreCase))
			{
				return null;
			}
			return trimmed;
		}

		/// <summary>
		/// Collects the unicast addresses of every network interface the OS reports, whatever its
		/// state, into a set for fast membership tests.
		/// </summary>
		private static HashSet<IPAddress> GetLocalAddresses()
		{
			return NetworkInterface.GetAllNetworkInterfaces()
				.SelectMany(ni => ni.GetIPProperties().UnicastAddresses)
				.Select(ua => ua.Address)
				.ToHashSet();
		}

		/// <summary>
		/// Queries mDNS for "_apple-midi._udp" services and drops those advertised from this
		/// machine's own addresses. Peers with no address are kept. The result is sorted by name
		/// ignoring case.
		/// </summary>
		[HttpGet("/api/[controller]/controlsurface/rtpmidi/discover")]
		public async Task<JalneTec.RalriTia.WebModel.ListResponse> DiscoverRtpMidiPeers()
		{
			var mdnsService = HttpContext.RequestServices.GetRequiredService<JalneTec.RalriTia.Services.MdnsService>();
			var discovered = await mdnsService.GetDiscoveredServicesAsync("_apple-midi._udp");
			var localAddresses = GetLocalAddresses();
			var peers = discovered
				.Where(p => p.Address == null || !localAddresses.Contains(p.Address))
				.Select(p => new JalneTec.RalriTia.WebModel.RtpMidiPeerModel
				{
					Name = p.InstanceName,
					Address = p.Address?.ToString(),
					Port = (int)p.Port,
				})
				.OrderBy(p => p.Name, StringComparer.OrdinalIgnoreCase)
				.ToList();
			return new JalneTec.RalriTia.WebModel.ListResponse(peers, peers.Count);
		}
	}
}
