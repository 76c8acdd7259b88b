/*
 * Endpoints for internet passthrough through a helper found over mDNS, the metronome, monitored
 * device attributes, network adapter and Wi-Fi settings, and output monitor tokens. Most network
 * endpoints first require the ChangeNetworkSettings permission from ValidateUser. Those that
 * change state also refuse to run outside the device deployment, and then hand the work to
 * ioManager. Attribute endpoints store a definition through storageManager and then ask the
 * optional IDeviceMonitorService to re-evaluate that device, so health shows at once. Output
 * monitor endpoints identify a monitor by the token that ActivateOutputMonitor returns, and rebind
 * it to the SignalR connection id from the request header when one is sent.
 */
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Common;
using JalneTec.RalriTia.Extensions;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.Services;
using JalneTec.RalriTia.WebModel;
using Haukcode.Network;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace JalneTec.RalriTia.Controllers
{
	public partial class WebsiteController : ControllerBase
	{
		#region Internet Passthrough

		/// <summary>
		/// GetInternetPassthroughStatus
		/// </summary>
		[HttpGet("/api/[controller]/internetpassthrough/status")]
		public async Task<ItemResponse> GetInternetPassthroughStatus()
		{
			// The permission check runs before any I/O, so a caller without ChangeNetworkSettings
			// gets UnauthorizedAccessException and no status is queried.
			if (!(await ValidateUser()).HasPermission(UserPermissions.ChangeNetworkSettings))
				throw new UnauthorizedAccessException();

			var result = await ioManager.GetInternetPassthroughStatus();

			return new ItemResponse(
				new InternetPassthroughStatusModel
				{
					Supported = result.Supported,
					Active = result.Active,
					HelperAddress = result.HelperAddress,
					HelperPort = result.HelperPort,
					ActivatedUtc = result.ActivatedUtc,
					HelperReachable = result.HelperReachable,
					InternetReachable = result.InternetReachable,
					VpnConnected = result.VpnConnected,
					AlreadyOnline = result.AlreadyOnline,
				});
		}

		/// <summary>
		/// DiscoverConnectHelpers — list JalneTec LTE helper providers visible on the local network.
		/// </summary>
		[HttpGet("/api/[controller]/internetpassthrough/discover")]
		public async Task<ListResponse> DiscoverConnectHelpers([FromQuery] bool refresh = false)
		{
			if (!(await ValidateUser()).HasPermission(UserPermissions.ChangeNetworkSettings))
				throw new UnauthorizedAccessException();

			// GetRequiredService throws if MdnsService is not registered, unlike the optional
			// monitor and metronome lookups elsewhere, which fall back to an empty or unsuccessful
			// response.
			var mdns = HttpContext.RequestServices.GetRequiredService<MdnsService>();
			// The refresh query flag selects which of the two MdnsService calls supplies the
			// helpers; both look up ConnectHelperServiceType.
			var helpers = refresh
				? await mdns.RefreshDiscoveredServicesAsync(ConnectHelperServiceType)
				: await mdns.GetDiscoveredServicesAsync(ConnectHelperServiceType);
			// These local interfaces let SelectReachableAddress prefer a helper address on the
			// same subnet as this machine.
			var localInterfaces = Utils.GetCommonInterfaces(true);

			// Helpers for which no address can be chosen are dropped. The rest are sorted by
			// instance name, ignoring case.
			var response = helpers
				.Select(p => new { Service = p, Address = SelectReachableAddress(p, localInterfaces) })
				.Where(x => x.Address != null)
				.Select(x =>
				{
					// TryGetValue leaves version null when the property is absent. AuthRequired is
					// true only for the exact text "1", so a missing or other auth value means
					// false.
					x.Service.Properties.TryGetValue("version", out var version);
					x.Service.Properties.TryGetValue("auth", out var auth);

					return new ConnectHelperModel
					{
						Name = x.Service.InstanceName,
						Address = x.Address!.ToString(),
						Port = x.Service.Port,
						Version = version,
						AuthRequired = auth == "1",
					};
				})
				.OrderBy(p => p.Name, StringComparer.OrdinalIgnoreCase)
				.ToList();

			return new ListResponse(response, response.Count);
		}

		/// <summary>
		/// Uses the helper's address list when it has entries, otherwise its single Address,
		/// otherwise nothing, which yields null. Interfaces are scanned in order and, for each, the
		/// helper's addresses. The first address sharing a subnet wins. With no match the first
		/// address is still returned, so a helper on another subnet stays listed.
		/// </summary>
		private static System.Net.IPAddress? SelectReachableAddress(
			Haukcode.Mdns.ServiceProfile helper,
			IList<(string Caption, string Name, System.Net.IPAddress Address, System.Net.IPAddress Netmask)> localInterfaces)
		{
			var addresses = helper.Addresses.Count > 0
				? helper.Addresses.ToArray()
				: helper.Address == null ? Array.Empty<System.Net.IPAddress>() : new[] { helper.Address };

			if (addresses.Length == 0)
				return null;

			foreach (var localInterface in localInterfaces)
				foreach (var address in addresses)
					if (IsSameSubnet(address, localInterface.Address, localInterface.Netmask))
						return address;

			return addresses[0];
		}

		private static bool IsSameSubnet(System.Net.IPAddress left, System.Net.IPAddress right, System.Net.IPAddress? netmask)
		{
			if (netmask == null)
				return false;

			var leftBytes = left.GetAddressBytes();
			var rightBytes = right.GetAddressBytes();
			var netmaskBytes = netmask.GetAddressBytes();

			if (leftBytes.Length != 4 || rightBytes.Length != 4 || netmaskBytes.Length != 4)
				return false;

			for (var i = 0; i < 4; i++)
				if ((leftBytes[i] & netmaskBytes[i]) != (rightBytes[i] & netmaskBytes[i]))
					return false;

			return true;
		}

		/// <summary>
		/// ActivateInternetPassthrough
		/// </summary>
		[HttpPost("/api/[controller]/internetpassthrough/activate")]
		public async Task<EmptyResponse> ActivateInternetPassthrough([FromBody] InternetPassthroughActivateModel request)
		{
			if (!(await ValidateUser()).HasPermission(UserPermissions.ChangeNetworkSettings))
				throw new UnauthorizedAccessException();

			// This check comes after the permission check, so unauthorised callers on other
			// deployments still get UnauthorizedAccessException first.
			if (PlatformEnvironment.Current.Deployment != DeploymentEnvironment.Device)
				throw new NotSupportedException("Internet Passthrough is only supported on the built-in device hardware");

			await ioManager.ActivateInternetPassthrough(request.Address, request.Port, request.Login, request.Password);

			// The Info text is returned once ioManager.ActivateInternetPassthrough completes and
			// echoes the requested address and port.
			return new EmptyResponse { Info = $"Activating passthrough via {request.Address}:{request.Port}" };
		}

		/// <summary>
		/// DeactivateInternetPassthrough
		/// </summary>
		[HttpPost("/api/[controller]/internetpassthrough/deactivate")]
		public async Task<EmptyResponse> DeactivateInternetPassthrough()
		{
			if (!(await ValidateUser()).HasPermission(UserPermissions.ChangeNetworkSettings))
				throw new UnauthorizedAccessException();

			if (PlatformEnvironment.Current.Deployment != DeploymentEnvironment.Device)
				throw new NotSupportedException("Internet Passthrough is only supported on the built-in device hardware");

			await ioManager.DeactivateInternetPassthrough();

			return new EmptyResponse();
		}

		#endregion

		#region Metronome

		/// <summary>
		/// Each metronome endpoint returns this snapshot, taken after its change, so the response
		/// shows the BPM, running flag and latency that result.
		/// </summary>
		static MetronomeStateModel SnapshotMetronome(IMetronomeManager m) => new MetronomeStateModel
		{
			Bpm = m.CurrentBpm,
			IsRunning = m.IsRunning,
			LatencyMs = m.LatencyMs,
		};

		/// <summary>
		/// GetMetronomeState — current BPM + running + latency.
		/// </summary>
		[HttpGet("/api/[controller]/metronome/state")]
		public ItemResponse GetMetronomeState()
		{
			// A missing metronome service gives Success = false rather than an exception; the
			// other metronome endpoints behave the same.
			var m = HttpContext.RequestServices.GetService<IMetronomeManager>();
			if (m == null)
				return new ItemResponse { Success = false };
			return new ItemResponse(SnapshotMetronome(m));
		}

		/// <summary>
		/// MetronomeTap — register a tap.
		/// </summary>
		[HttpPost("/api/[controller]/metronome/tap")]
		public ItemResponse MetronomeTap()
		{
			var m = HttpContext.RequestServices.GetService<IMetronomeManager>();
			if (m == null)
				return new ItemResponse { Success = false };
			m.Tap();
			return new ItemResponse(SnapshotMetronome(m));
		}

		/// <summary>
		/// MetronomeSetBpm — slider drag.
		/// </summary>
		[HttpPost("/api/[controller]/metronome/setbpm")]
		public ItemResponse MetronomeSetBpm([FromBody] SetBpmRequest req)
		{
			var m = HttpContext.RequestServices.GetService<IMetronomeManager>();
			if (m == null)
				return new ItemResponse { Success = false };
			// The requested BPM goes straight to SetBpm; no range check is made here.
			m.SetBpm(req.Bpm);
			return new ItemResponse(SnapshotMetronome(m));
		}

		/// <summary>
		/// MetronomeSetLatency — sets the metronome latency in milliseconds.
		/// </summary>
		[HttpPost("/api/[controller]/metronome/setlatency")]
		public ItemResponse MetronomeSetLatency([FromBody] SetLatencyRequest req)
		{
			var m = HttpContext.RequestServices.GetService<IMetronomeManager>();
			if (m == null)
				return new ItemResponse { Success = false };
			// The latency is written directly to the manager's property and read back in the
			// snapshot.
			m.LatencyMs = req.LatencyMs;
			return new ItemResponse(SnapshotMetronome(m));
		}

		#endregion

		#region Monitored Attributes

		/// <summary>
		/// ListMonitoredAttributes — list the attributes being monitored for a device, each joined
		/// with its live runtime status / last check / diagnostic detail.
		/// </summary>
		[HttpGet("/api/[controller]/device/{key}/attributes")]
		public async Task<ListResponse> ListMonitoredAttributes([FromRoute] string key)
		{
			await ValidateUser();

			// These are the stored definitions for the device key; live status is merged onto them
			// below.
			var list = await storageManager.ListMonitoredAttributesForDevice(key);

			// Overlay the live monitoring results onto the persisted definitions.
			var monitor = HttpContext.RequestServices.GetService<IDeviceMonitorService>();

			if (monitor != null)
			{
				// ToDictionary throws ArgumentException if the runtime list holds two entries with
				// the same MonitoredAttributeId.
				var runtimeById = monitor.MonitoredAttributeRuntime.ToDictionary(a => a.MonitoredAttributeId);

				foreach (var attribute in list)
				{
					// An attribute with no runtime entry keeps the status, last check and detail
					// it was loaded with.
					if (runtimeById.TryGetValue(attribute.MonitoredAttributeId, out var live))
					{
						attribute.Status = live.Status;
						attribute.LastCheckUtc = live.LastCheckUtc;
						attribute.LastDetail = live.LastDetail;
					}
				}
			}

			var response = list.Select(x => Transform.MonitoredAttributeToWeb(x)).ToList();

			return new ListResponse(response, response.Count);
		}

		/// <summary>
		/// SaveMonitoredAttribute — create or update a monitored attribute definition.
		///
		/// The server captures a detail snapshot as the expected state.
		/// Range attributes instead take the operator's min/max.
		/// </summary>
		[HttpPost("/api/[controller]/device/{key}/attribute")]
		public async Task<SaveResponse<int>> SaveMonitoredAttribute([FromRoute] string key, [FromBody] MonitoredAttributeModel model,
			CancellationToken cancellationToken)
		{
			await ValidateUser();

			// Parsing ignores case. An unparseable kind or Unknown is rejected with
			// ArgumentException before anything is read or saved.
			if (!Enum.TryParse(model.Kind, true, out MonitoredAttributeKinds kind) || kind == MonitoredAttributeKinds.Unknown)
				throw new ArgumentException("Unsupported attribute kind: " + model.Kind);

			// A definition with the same kind and selector is reused, so saving twice updates one
			// record instead of adding a duplicate. Null and empty selectors count as equal, and
			// the comparison is ordinal and case-sensitive.
			var existing = (await storageManager.ListMonitoredAttributesForDevice(key))
				.FirstOrDefault(a => a.Kind == kind && string.Equals(a.Selector ?? string.Empty, model.Selector ?? string.Empty, StringComparison.Ordinal));

			// A new attribute starts enabled. A reused one keeps its Enabled flag and other
			// fields, and only ExpectedJson is replaced below.
			var attribute = existing ?? new MonitoredAttributeInfo
			{
				DeviceKey = key,
				Kind = kind,
				Selector = model.Selector,
				Enabled = true,
			};

			// A missing bound becomes 0. For example, a MinValue of 3 with no MaxValue stores min
			// 3 and max 0.
			if (kind == MonitoredAttributeKinds.SignalMinimum || kind == MonitoredAttributeKinds.StatusValue)
			{
				// A range attribute: the operator's bounds are the whole expectation, so there is
				// nothing to snapshot.
				attribute.ExpectedJson = JsonConvert.SerializeObject(new { min = model.MinValue ?? 0f, max = model.MaxValue ?? 0f });
			}
			else
			{
				// Capture what the hardware reported *now*.
				attribute.ExpectedJson = await CaptureExpectedAsync(key, kind, model.Selector, cancellationToken);
			}

			await storageManager.SaveMonitoredAttribute(attribute);

			// Re-evaluate immediately so the new monitored attribute shows current health straight away
			// instead of waiting for the next polling tick.
			var monitor = HttpContext.RequestServices.GetService<IDeviceMonitorService>();

			if (monitor != null)
				await monitor.EvaluateAttributesAsync(key, cancellationToken);

			return new SaveResponse<int>(attribute.MonitoredAttributeId);
		}

		/// <summary>
		/// ResnapshotMonitoredAttribute — recapture a monitored attribute's expected state from what
		/// the device is reading now.
		/// </summary>
		[HttpPost("/api/[controller]/attribute/{id}/resnapshot")]
		public async Task<SaveResponse<int>> ResnapshotMonitoredAttribute([FromRoute] int id, CancellationToken cancellationToken)
		{
			await ValidateUser();

			var attribute = await storageManager.GetMonitoredAttribute(id);

			// Range attributes keep their min/max bounds; only snapshot-based attributes change.
			if (attribute.Kind != MonitoredAttributeKinds.SignalMinimum && attribute.Kind != MonitoredAttributeKinds.StatusValue)
				attribute.ExpectedJson = await CaptureExpectedAsync(attribute.DeviceKey, attribute.Kind, attribute.Selector, cancellationToken);

			// Range attributes are saved with their bounds unchanged and still re-evaluated below.
			await storageManager.SaveMonitoredAttribute(attribute);

			// Re-evaluate immediately so the re-snapshot takes effect without waiting for
			// the next monitoring pass.
			var monitor = HttpContext.RequestServices.GetService<IDeviceMonitorService>();

			if (monitor != null)
				await monitor.EvaluateAttributesAsync(attribute.DeviceKey, cancellationToken);

			return new SaveResponse<int>(attribute.MonitoredAttributeId);
		}

		/// <summary>
		/// Capture the device's current detail, and snapshot the one element the attribute monitors
		/// as its expected state. <c>null</c> when no resolver is available or the device detail
		/// could not be read.
		/// </summary>
		private async Task<string?> CaptureExpectedAsync(string key, MonitoredAttributeKinds kind, string? selector, CancellationToken cancellationToken)
		{
			// The resolver is optional; without it ExpectedJson is stored as null.
			var resolver = HttpContext.RequestServices.GetService<IDeviceDetailsResolver>();

			if (resolver == null)
				return null;

			// A null model means the device detail could not be read, which also leaves
			// ExpectedJson null.
			var model = await resolver.RefreshAsync(key, cancellationToken);

			if (model == null)
				return null;

			// The kind and selector pick which element of the refreshed detail becomes the
			// expected state.
			return AttributeSnapshot.Capture(kind, selector, model);
		}

		/// <summary>
		/// DeleteMonitoredAttribute — remove a monitored attribute.
		/// </summary>
		[HttpDelete("/api/[controller]/attribute/{id}")]
		public async Task<EmptyResponse> DeleteMonitoredAttribute([FromRoute] int id)
		{
			await ValidateUser();
			// Unlike save and re-snapshot, deletion does not ask the monitor service to
			// re-evaluate.
			await storageManager.DeleteMonitoredAttribute(id);
			return new EmptyResponse();
		}

		#endregion

		#region Network Adapters

		/// <summary>
		/// GetNetworkAdapters
		/// </summary>
		[HttpGet("/api/[controller]/network/adapters")]
		public async Task<ListResponse> GetNetworkAdapters()
		{
			if (!(await ValidateUser()).HasPermission(UserPermissions.ChangeNetworkSettings))
				throw new UnauthorizedAccessException();

			var adapters = await ioManager.GetNetworkAdapters();

			// The adapter kind enum is sent as upper-case text.
			var response = adapters.Select(x => new NetworkAdapterModel
			{
				Id = x.Id,
				Label = x.Label,
				InterfaceName = x.InterfaceName,
				Driver = x.Driver,
				Kind = x.Kind.ToString().ToUpperInvariant(),
				IsUsb = x.IsUsb,
				Connected = x.Connected,
				UseDHCP = x.UseDHCP,
				Address = x.Address,
				NetmaskLength = x.NetmaskLength,
				Gateway = x.Gateway,
				ActiveSsid = x.ActiveSsid,
				Strength = x.Strength,
			}).ToList();

			return new ListResponse(response, response.Count);
		}

		/// <summary>
		/// ScanWifiNetworks
		/// </summary>
		[HttpGet("/api/[controller]/network/wifi/scan")]
		public async Task<ListResponse> ScanWifiNetworks([FromQuery] string? adapterId = null, [FromQuery] bool refresh = false)
		{
			if (!(await ValidateUser()).HasPermission(UserPermissions.ChangeNetworkSettings))
				throw new UnauthorizedAccessException();

			// A null adapterId and the refresh flag are passed to ioManager unchanged.
			var networks = await ioManager.ScanWifiNetworks(adapterId, refresh);

			var response = networks.Select(x => new WifiNetworkModel
			{
				Ssid = x.Ssid,
				Strength = x.Strength,
				Security = x.Security.ToString().ToUpperInvariant(),
				Active = x.Active,
				Saved = x.Saved,
			}).ToList();

			return new ListResponse(response, response.Count);
		}

		/// <summary>
		/// ConnectWifi
		/// </summary>
		[HttpPost("/api/[controller]/network/wifi/connect")]
		public async Task<EmptyResponse> ConnectWifi([FromBody] WifiConnectModel request)
		{
			if (!(await ValidateUser()).HasPermission(UserPermissions.ChangeNetworkSettings))
				throw new UnauthorizedAccessException();

			if (PlatformEnvironment.Current.Deployment != DeploymentEnvironment.Device)
				throw new NotSupportedException("Wi-Fi configuration is only supported on the built-in device hardware");

			var connected = await ioManager.ConnectWifi(new WifiConnectRequest
			{
				Ssid = request.Ssid,
				Password = request.Password,
				Hidden = request.Hidden,
				AdapterId = request.AdapterId,
			});

			// A false result becomes a UserFacingException carrying a message for the operator.
			if (!connected)
				throw new UserFacingException($"Unable to connect to {request.Ssid}. Check the password and that the network is in range.");

			return new EmptyResponse { Info = $"Connected to {request.Ssid}" };
		}

		/// <summary>
		/// ForgetWifiNetwork
		/// </summary>
		[HttpPost("/api/[controller]/network/wifi/forget")]
		public async Task<EmptyResponse> ForgetWifiNetwork([FromBody] WifiForgetModel request)
		{
			if (!(await ValidateUser()).HasPermission(UserPermissions.ChangeNetworkSettings))
				throw new UnauthorizedAccessException();

			if (PlatformEnvironment.Current.Deployment != DeploymentEnvironment.Device)
				throw new NotSupportedException("Wi-Fi configuration is only supported on the built-in device hardware");

			var forgotten = await ioManager.ForgetWifiNetwork(request.Ssid);

			// Forgetting an unknown SSID is not an error; the Info text tells the two outcomes
			// apart.
			return new EmptyResponse { Info = forgotten ? $"Forgot {request.Ssid}" : $"No saved network named {request.Ssid}" };
		}

		/// <summary>
		/// SetNetworkAdapterIpConfig
		/// </summary>
		[HttpPost("/api/[controller]/network/ipconfig")]
		public async Task<EmptyResponse> SetNetworkAdapterIpConfig([FromBody] NetworkAdapterIpConfigModel request)
		{
			if (!(await ValidateUser()).HasPermission(UserPermissions.ChangeNetworkSettings))
				throw new UnauthorizedAccessException();

			if (PlatformEnvironment.Current.Deployment != DeploymentEnvironment.Device)
				throw new NotSupportedException("Network configuration is only supported on the built-in device hardware");

			// All address fields are forwarded even when UseDhcp is true; ioManager decides which
			// to apply.
			await ioManager.SetAdapterIpv4(
				request.AdapterId,
				request.UseDhcp,
				request.Address,
				request.NetmaskLength,
				request.Gateway);

			return new EmptyResponse { Info = request.UseDhcp ? "Switched to DHCP" : $"Applied {request.Address}/{request.NetmaskLength}" };
		}

		#endregion

		#region Output Monitor

		/// <summary>
		/// ActivateOutputMonitor
		/// </summary>
		[HttpPut("/api/[controller]/outputmonitor")]
		public ItemResponse ActivateOutputMonitor()
		{
			// Casting the header StringValues to string gives null when the header is absent, and
			// joins several values with commas.
			var connectionId = (string)Request.Headers["X-SignalR-ConnectionId"];

			// A request without a connection id is rejected before any monitor token is created.
			if (string.IsNullOrEmpty(connectionId))
				throw new ArgumentNullException("SignalR-ConnectionId");

			// The returned token identifies this monitor in the release, select and status
			// endpoints.
			var token = storageManager.ActivateOutputMonitor(connectionId);

			return new ItemResponse
			{
				Data = token
			};
		}

		/// <summary>
		/// ReleaseOutputMonitor
		/// </summary>
		[HttpDelete("/api/[controller]/outputmonitor")]
		public EmptyResponse ReleaseOutputMonitor(string token)
		{
			storageManager.ReleaseOutputMonitor(token);

			return new EmptyResponse();
		}

		/// <summary>
		/// SelectOutputMonitorCosmos
		/// </summary>
		[HttpPut("/api/[controller]/outputmonitor/select")]
		public BaseResponse SelectOutputMonitorCosmos(int? cosmosId, string token)
		{
			var connectionId = (string)Request.Headers["X-SignalR-ConnectionId"];

			// The header is optional here; when sent, the token is rebound to this connection
			// before the cosmos is selected. A null cosmosId is passed through.
			if (!string.IsNullOrEmpty(connectionId))
				storageManager.UpdateOutputMonitorConnectionId(token, connectionId);

			storageManager.SelectOutputMonitorCosmos(token, cosmosId);

			return new BaseResponse();
		}

		/// <summary>
		/// GetOutputMonitorStatus — the current activation state of a monitor token, without changing
		/// what is being monitored.
		/// </summary>
		[HttpGet("/api/[controller]/outputmonitor/status")]
		public BaseResponse GetOutputMonitorStatus(string token)
		{
			var connectionId = (string)Request.Headers["X-SignalR-ConnectionId"];

			if (!string.IsNullOrEmpty(connectionId))
				storageManager.UpdateOutputMonitorConnectionId(token, connectionId);

			// An inactive token is reported through Success = false rather than as an error.
			return new BaseResponse { Success = storageManager.IsOutputMonitorActive(token) };
		}

		#endregion
	}
}
