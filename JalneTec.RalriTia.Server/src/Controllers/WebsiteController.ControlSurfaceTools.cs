/*
 * Serves the HTTP endpoints that tools for control surfaces use: finding Network MIDI 2.0 peers
 * and Stream Deck docks through mDNS, listing MIDI input ports and local Stream Deck hardware,
 * MIDI and OSC learn, test mode, firing or releasing assignments, continuous values, bank
 * selection, reserved UDP ports, cloud templates and OSC clients. Services such as MdnsService and
 * IControlSurfaceManager are resolved from the request's services on each call rather than kept in
 * fields, while stored data goes through storageManager and cloud data through webServiceClient.
 * Failures reach the caller as thrown exceptions, not as status results, and learn and test
 * endpoints also require the EditRemoteControl permission after ValidateUser.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.Services;
using JalneTec.RalriTia.WebModel;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace JalneTec.RalriTia.Controllers
{
    public partial class WebsiteController : ControllerBase
    {
        /// <summary>
        /// Browse for Network MIDI 2.0 sessions (mDNS service type
        /// <c>_midi2._udp</c>) advertised on the local network. Filters out
        /// entries whose addresses match any of this box's own network interfaces.
        /// </summary>
        [HttpGet("/api/[controller]/controlsurface/networkmidi2/discover")]
        public async Task<ListResponse> DiscoverNetworkMidi2Peers()
        {
            // GetRequiredService throws if MdnsService is not registered, so this endpoint needs
            // it in the container.
            var mdns = HttpContext.RequestServices.GetRequiredService<MdnsService>();
            var raw = await mdns.GetDiscoveredServicesAsync("_midi2._udp");

            // The local addresses are compared with each entry's Address through Contains, so an
            // entry is hidden only when it matches one of them exactly.
            var selfAddrs = GetLocalAddresses();
            // An entry with no resolved address passes the filter, because it cannot be matched to
            // this box. Only an address found in selfAddrs is dropped.
            var peers = raw
                .Where(p => p.Address == null || !selfAddrs.Contains(p.Address))
                .Select(p => new WebModel.RtpMidiPeerModel
                {
                    Name    = p.InstanceName,
                    Address = p.Address?.ToString(),
                    Port    = p.Port,
                })
                .OrderBy(p => p.Name, StringComparer.OrdinalIgnoreCase)
                .ToList();

            // No paging is applied, so the total passed with the list is simply its length.
            return new ListResponse(peers, peers.Count);
        }

        /// <summary>
        /// Browse the LAN for Stream Deck Network Docks via mDNS service type
        /// <c>_elg._tcp</c>. Keeps only entries with device type 215 and hides
        /// entries advertised at one of this box's own local addresses. Pass
        /// <c>refresh=true</c> to force a fresh sweep instead of the cached results.
        /// </summary>
        [HttpGet("/api/[controller]/controlsurface/streamdecknetwork/discover")]
        public async Task<ListResponse> DiscoverStreamDeckNetworkDocks([FromQuery] bool refresh = false)
        {
            var mdns = HttpContext.RequestServices.GetRequiredService<MdnsService>();
            // refresh=false reads GetDiscoveredServicesAsync, and refresh=true calls
            // RefreshDiscoveredServicesAsync for the same service type.
            var raw = refresh
                ? await mdns.RefreshDiscoveredServicesAsync("_elg._tcp")
                : await mdns.GetDiscoveredServicesAsync("_elg._tcp");

            var selfAddrs = GetLocalAddresses();
            // The self-address filter runs before the device-type filter, and the entries that
            // remain are sorted by name ignoring case.
            var docks = raw
                .Where(p => p.Address == null || !selfAddrs.Contains(p.Address))
                // Restrict to the Network Dock device type (dt=215).
                .Where(p => p.Properties.TryGetValue("dt", out var dt) && dt == "215")
                .Select(p =>
                {
                    // TryGetValue leaves the out variable null when a TXT key is missing, so an
                    // absent property becomes a null field on the model instead of an error.
                    p.Properties.TryGetValue("sn", out var sn);
                    p.Properties.TryGetValue("id", out var id);
                    p.Properties.TryGetValue("fw", out var fw);
                    p.Properties.TryGetValue("hwrev", out var hwrev);
                    // dt is read again because the out variable of the earlier Where is scoped to
                    // that lambda. After that filter it is always "215" here.
                    p.Properties.TryGetValue("dt", out var dt);
                    return new WebModel.StreamDeckNetworkDockModel
                    {
                        Name            = p.InstanceName,
                        Address         = p.Address?.ToString(),
                        Port            = p.Port,
                        SerialNumber    = sn,
                        MacAddress      = id,
                        FirmwareVersion = fw,
                        HardwareRevision= hwrev,
                        DeviceType      = dt,
                    };
                })
                .OrderBy(p => p.Name, StringComparer.OrdinalIgnoreCase)
                .ToList();

            return new ListResponse(docks, docks.Count);
        }

        /// <summary>
        /// Snapshot of MIDI input ports the gateway sees right now.
        /// </summary>
        [HttpGet("/api/[controller]/controlsurface/ports")]
        public ListResponse ListMidiPorts()
        {
            // Each port carries the id and name of the surface bound to it, so the UI can show
            // which ports are already taken.
            var ports = HttpContext.RequestServices
                .GetRequiredService<IControlSurfaceManager>()
                .ListMidiInputPorts()
                .Select(p => new WebModel.MidiPortModel
                {
                    Id = p.Id,
                    Name = p.Name,
                    Manufacturer = p.Manufacturer,
                    Version = p.Version,
                    BoundControlSurfaceId = p.BoundControlSurfaceId,
                    BoundControlSurfaceName = p.BoundControlSurfaceName,
                })
                .ToList();

            return new ListResponse(ports, ports.Count);
        }

        /// <summary>
        /// Scan for physical Stream Deck hardware, with an "in use" flag per device.
        /// </summary>
        [HttpGet("/api/[controller]/controlsurface/streamdeckdevices")]
        public ListResponse ListStreamDeckDevices()
        {
            // The response is built as soon as Subscribe returns, from whatever devices the
            // callback has added to this list by then.
            var devices = new List<WebModel.StreamDeckDeviceModel>();
            // Add each scanned device to the response in arrival order.
            StreamDeckServer.ScanPeripheralDevices(log).Subscribe(d =>
            {
                devices.Add(new WebModel.StreamDeckDeviceModel
                {
                    SerialNumber = d.SerialNumber ?? string.Empty,
                    ModelName = d.ModelName ?? string.Empty,
                    InUse = d.InUse,
                });
            });
            return new ListResponse(devices, devices.Count);
        }

        /// <summary>
        /// Wait for the next inbound MIDI message on the given surface. Times out
        /// after the requested duration (default 30s, clamped to 1..120s) and
        /// returns an empty result.
        /// </summary>
        [HttpPost("/api/[controller]/controlsurface/learn")]
        public async Task<ItemResponse> MidiLearn(
            [FromBody] MidiLearnRequest request,
            CancellationToken cancellationToken)
        {
            var userRefreshed = await ValidateUser();
            if (!userRefreshed.HasPermission(BusinessObject.UserPermissions.EditRemoteControl))
                throw new UnauthorizedAccessException();

            var mgr = HttpContext.RequestServices.GetRequiredService<IControlSurfaceManager>();
            // Null defaults to 30 s, and the value is clamped to 1..120. For example, 0 gives 1 s,
            // 45 gives 45 s and 500 gives 120 s.
            var timeout = TimeSpan.FromSeconds(Math.Clamp(request.TimeoutSeconds ?? 30, 1, 120));
            // The request's CancellationToken is passed on, so an aborted HTTP request can end the
            // wait before the timeout.
            var result = await mgr.LearnNext(request.ControlSurfaceId, timeout, cancellationToken);
            // A null result means no message arrived in time. It is returned as an empty item, not
            // as an error.
            if (result is null)
                return new ItemResponse(null);

            // The message type is sent as its upper-cased enum name.
            return new ItemResponse(new MidiLearnModel
            {
                MessageType = result.MessageType.ToString().ToUpper(),
                Channel = result.Channel,
                Number = result.Number,
                Value = result.Value,
            });
        }

        /// <summary>
        /// Wait for the next inbound OSC message for the given OSC client and
        /// return its address, argument index and argument value. Times out after
        /// the requested duration (default 30s, clamped to 1..120s) and returns an
        /// empty result.
        /// </summary>
        [HttpPost("/api/[controller]/controlsurface/osclearn")]
        public async Task<ItemResponse> OscLearn(
            [FromBody] OscLearnRequest request,
            CancellationToken cancellationToken)
        {
            var userRefreshed = await ValidateUser();
            if (!userRefreshed.HasPermission(BusinessObject.UserPermissions.EditRemoteControl))
                throw new UnauthorizedAccessException();

            var mgr = HttpContext.RequestServices.GetRequiredService<IControlSurfaceManager>();
            // Same clamp as MIDI learn: a missing value waits 30 s, and any value is held within
            // 1..120 s.
            var timeout = TimeSpan.FromSeconds(Math.Clamp(request.TimeoutSeconds ?? 30, 1, 120));
            var result = await mgr.LearnOscNext(request.OscClientId, timeout, cancellationToken);
            if (result is null)
                return new ItemResponse(null);

            return new ItemResponse(new OscLearnModel
            {
                AddressPath = result.AddressPath,
                ArgIndex = result.ArgIndex,
                ArgValueText = result.ArgValueText,
            });
        }

        /// <summary>
        /// Enter test mode on the given surface. Fails if the surface is not bound
        /// to a connected MIDI port.
        /// </summary>
        [HttpPost("/api/[controller]/controlsurface/test/start")]
        public async Task<EmptyResponse> StartControlSurfaceTest([FromBody] TestStartRequest request)
        {
            var userRefreshed = await ValidateUser();
            if (!userRefreshed.HasPermission(BusinessObject.UserPermissions.EditRemoteControl))
                throw new UnauthorizedAccessException();

            var mgr = HttpContext.RequestServices.GetRequiredService<IControlSurfaceManager>();
            // StartTest reports failure as false, which is turned into an
            // InvalidOperationException for the caller.
            var ok = mgr.StartTest(request.ControlSurfaceId);
            if (!ok)
                throw new InvalidOperationException("Surface is not currently bound to a connected MIDI port — cannot enter test mode.");
            return new EmptyResponse();
        }

        /// <summary>
        /// Exit test mode on the given surface.
        /// </summary>
        [HttpPost("/api/[controller]/controlsurface/test/stop")]
        public async Task<EmptyResponse> StopControlSurfaceTest([FromBody] TestStartRequest request)
        {
            var userRefreshed = await ValidateUser();
            if (!userRefreshed.HasPermission(BusinessObject.UserPermissions.EditRemoteControl))
                throw new UnauthorizedAccessException();

            var mgr = HttpContext.RequestServices.GetRequiredService<IControlSurfaceManager>();
            // StopTest returns nothing here, so stopping a surface is not reported as a failure by
            // this endpoint.
            mgr.StopTest(request.ControlSurfaceId);
            return new EmptyResponse();
        }

        /// <summary>
        /// Fire a single assignment's action directly and broadcast the button
        /// press for the surface.
        /// </summary>
        [HttpPost("/api/[controller]/controlsurface/trigger")]
        public async Task<EmptyResponse> TriggerControlSurfaceAssignment([FromBody] TriggerAssignmentRequest request)
        {
            await ValidateUser();

            // The surface is loaded from storage and its assignments are searched by id. An
            // unknown assignment id throws KeyNotFoundException with both ids in the message.
            var surface = await storageManager.GetControlSurface(request.ControlSurfaceId);
            var assignment = surface.Assignments.FirstOrDefault(a =>
                a.ControlSurfaceAssignmentId == request.AssignmentId)
                ?? throw new KeyNotFoundException(
                    $"Assignment {request.AssignmentId} not found on surface {request.ControlSurfaceId}.");

            // An assignment without an action is rejected before anything runs or is broadcast.
            if (assignment.Action is null)
                throw new InvalidOperationException("Assignment has no trigger action configured.");

            // The action runs before the broadcast, so if ProcessTriggerAction throws, no button
            // press is announced. The surface id goes with the action and the third argument is
            // null.
            await storageManager.ProcessTriggerAction(assignment.Action, request.ControlSurfaceId, null);
            // The broadcast carries the assignment's label and its bank index, which is null when
            // the assignment has no bank.
            await HttpContext.RequestServices
                .GetRequiredService<IControlSurfaceManager>()
                .BroadcastButtonPressed(
                    request.ControlSurfaceId,
                    assignment.ControlSurfaceAssignmentId,
                    assignment.Label,
                    assignment.Bank?.BankIndex);
            return new EmptyResponse();
        }

        /// <summary>
        /// Release a single assignment's action directly.
        /// </summary>
        [HttpPost("/api/[controller]/controlsurface/release")]
        public async Task<EmptyResponse> ReleaseControlSurfaceAssignment([FromBody] TriggerAssignmentRequest request)
        {
            await ValidateUser();

            var surface = await storageManager.GetControlSurface(request.ControlSurfaceId);
            var assignment = surface.Assignments.FirstOrDefault(a =>
                a.ControlSurfaceAssignmentId == request.AssignmentId)
                ?? throw new KeyNotFoundException(
                    $"Assignment {request.AssignmentId} not found on surface {request.ControlSurfaceId}.");

            if (assignment.Action is null)
                throw new InvalidOperationException("Assignment has no trigger action configured.");

            // Unlike the trigger endpoint, a release only calls ProcessTriggerRelease and
            // broadcasts nothing.
            await storageManager.ProcessTriggerRelease(assignment.Action);
            return new EmptyResponse();
        }

        /// <summary>
        /// Send a continuous value to a CC-bound assignment on the named surface.
        /// Fails if the assignment isn't CC-bound or was not found.
        /// </summary>
        [HttpPost("/api/[controller]/controlsurface/continuous")]
        public async Task<EmptyResponse> ApplyContinuousValue([FromBody] ContinuousValueRequest request)
        {
            await ValidateUser();

            var mgr = HttpContext.RequestServices.GetRequiredService<IControlSurfaceManager>();
            // The manager reports an unusable assignment as false, which is turned into an
            // InvalidOperationException for the caller.
            var ok = await mgr.ApplyContinuousValueAsync(request.ControlSurfaceId, request.AssignmentId, request.Value);
            if (!ok)
                throw new InvalidOperationException("Assignment is not CC-bound or was not found.");
            return new EmptyResponse();
        }

        /// <summary>
        /// Select the active bank on the named surface.
        /// </summary>
        [HttpPost("/api/[controller]/controlsurface/setbank")]
        public async Task<EmptyResponse> SetActiveBank([FromBody] SetActiveBankRequest request)
        {
            await ValidateUser();

            var mgr = HttpContext.RequestServices.GetRequiredService<IControlSurfaceManager>();
            // The bank index is passed through unchecked, so any range checking is up to
            // SetActiveBank.
            await mgr.SetActiveBank(request.ControlSurfaceId, request.BankIndex);
            return new EmptyResponse();
        }

        /// <summary>
        /// Snapshot of every UDP port the gateway reserves and who owns it,
        /// ordered by port.
        /// </summary>
        [HttpGet("/api/[controller]/controlsurface/reservedports")]
        public async Task<ListResponse> ListReservedUdpPorts()
        {
            var userRefreshed = await ValidateUser();
            var surfaces = await storageManager.ListControlSurfaces();
            // The reservations are worked out from the configured host OSC port together with
            // every stored surface, then ordered by port number.
            var reservations = JalneTec.RalriTia.Services.UdpPortReservations.Resolve(
                    configManager.CurrentHostConfig.OscPort, surfaces)
                .OrderBy(r => r.Port)
                .Select(r => new WebModel.UdpPortReservationModel
                {
                    Port = r.Port,
                    OwnerKind = r.OwnerKind.ToString(),
                    ControlSurfaceId = r.ControlSurfaceId,
                    Description = r.Description,
                })
                .ToList();
            return new ListResponse(reservations, reservations.Count);
        }

        /// <summary>
        /// List control-surface templates hosted on MainWebApi. Returns an empty
        /// list if the listing can't be fetched.
        /// </summary>
        [HttpGet("/api/[controller]/controlsurface/templates")]
        public async Task<ListResponse> ListControlSurfaceTemplates()
        {
            // The list starts empty, so a failed fetch still returns a valid, empty list.
            var templates = new List<WebModel.ControlSurfaceTemplateInfoModel>();
            try
            {
                var listing = await webServiceClient.GetDemoFiles(ControlSurfaceTemplateCloudType);
                // Entries with a blank Code are dropped, and the display name falls back to Code.
                // Type is filled only when Transport parses case-insensitively as a
                // ControlSurfaceTransport, and is null otherwise.
                templates = listing
                    .Where(t => !string.IsNullOrWhiteSpace(t.Code))
                    .Select(t => new WebModel.ControlSurfaceTemplateInfoModel
                    {
                        Model = t.Code!,
                        DisplayName = t.Name ?? t.Code!,
                        Description = t.Description ?? string.Empty,
                        Transport = t.Transport,
                        Type = Enum.TryParse<ControlSurfaceTransport>(t.Transport, true, out var tr)
                            ? tr.FromTransport().ToString().ToUpperInvariant()
                            : null,
                        CompanionFiles = t.CompanionFiles?
                            .Where(c => !string.IsNullOrWhiteSpace(c.Kind))
                            .Select(c => new WebModel.ControlSurfaceTemplateCompanionModel
                            {
                                Kind = c.Kind,
                                DisplayName = string.IsNullOrWhiteSpace(c.DisplayName) ? c.Kind : c.DisplayName!,
                                FileName = c.BlobName ?? string.Empty,
                                SizeBytes = c.SizeBytes,
                                Available = c.Available,
                            })
                            .ToList(),
                    })
                    .ToList();
            }
            catch (Exception ex)
            {
                // The failure is logged as a warning and swallowed, so the caller cannot tell an
                // outage from a listing with no templates.
                log.LogWarning(ex,
                    "Failed to fetch control-surface templates from MainWebApi: {Message}",
                    ex.Message);
            }
            return new ListResponse(templates, templates.Count);
        }

        /// <summary>
        /// Download a single template blob and return the surface payload, ready
        /// to drop into the editor.
        /// </summary>
        [HttpGet("/api/[controller]/controlsurface/template/{model}")]
        public async Task<ItemResponse> GetControlSurfaceTemplate([FromRoute] string model)
        {
            CloudTemplateEnvelope? envelope;
            try
            {
                // The using declaration disposes the download stream when the try block ends,
                // after deserialization.
                using var stream = await webServiceClient.GetDemoFile(ControlSurfaceTemplateCloudType, model);
                // Property names are matched ignoring case, so camelCase and PascalCase JSON both
                // bind to the envelope.
                envelope = await JsonSerializer.DeserializeAsync<CloudTemplateEnvelope>(stream,
                    new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
            }
            catch (Exception ex)
            {
                log.LogWarning(ex,
                    "Failed to download control-surface template '{Model}' from MainWebApi: {Message}",
                    model, ex.Message);
                // Any failure in downloading or parsing reaches the caller as
                // KeyNotFoundException. The cause is only logged.
                throw new KeyNotFoundException($"Template '{model}' could not be downloaded.");
            }

            // This covers both a JSON document that deserializes to null and an envelope without a
            // Surface.
            if (envelope?.Surface is null)
                throw new KeyNotFoundException($"Template '{model}' has no surface payload.");

            // Strip live runtime state — a template is a fresh surface.
            envelope.Surface.ControlSurfaceId = 0;
            // Besides the id reset to 0 above, the port connection, the port shadowing fields and
            // the active bank are cleared, because they describe a running surface.
            envelope.Surface.MidiPortConnected = false;
            envelope.Surface.MidiPortShadowedByName = null;
            envelope.Surface.MidiPortShadowedById = null;
            envelope.Surface.ActiveBankIndex = null;

            return new ItemResponse(envelope.Surface);
        }

        [HttpGet("/api/[controller]/oscclient/list")]
        public async Task<ListResponse> ListOscClients()
        {
            var clients = await storageManager.ListOscClients();
            // Each stored client is mapped through OscClientToWeb, and the count matches the full
            // list.
            var web = clients.Select(c => WebModel.Transform.OscClientToWeb(c)).ToList();
            return new ListResponse(web, web.Count);
        }

        [HttpGet("/api/[controller]/oscclient/{id}")]
        public async Task<ItemResponse> GetOscClient(int id)
        {
            // Id 0 is not read from storage. It returns a new unsaved client with empty name and
            // source IP and Enabled set, as the starting point for a new entry.
            var client = id == 0
                ? new OscClient { IsSaved = false, Name = string.Empty, SourceIp = string.Empty, Enabled = true }
                : await storageManager.GetOscClient(id);
            return new ItemResponse(WebModel.Transform.OscClientToWeb(client));
        }
    }
}
