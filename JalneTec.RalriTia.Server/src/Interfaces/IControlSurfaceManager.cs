// Interface of ControlSurfaceManager, written from its public members.
using Haukcode.MidiDevice;
using Haukcode.MidiDevice.Structs;
using Haukcode.NetworkMidi2;
using Haukcode.RtpMidi;
using JalneTec.RalriTia.BusinessLogic.ControlSurfaces;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.BusinessObject.Storage;
using JalneTec.RalriTia.Common;
using JalneTec.RalriTia.Models;
using JalneTec.RalriTia.Services;
using JalneTec.RalriTia.Services.StreamDeckNetwork;
using JalneTec.RalriTia.WebModel;
using JalneTec.WelvaLio;
using JalneTec.WelvaLio.Contract;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using System;
using System.Buffers;
using System.Buffers.Binary;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace JalneTec.RalriTia.Interfaces;

/// <summary>
/// Contract for driving control surfaces from the web API: learning MIDI and OSC inputs, applying
/// continuous values, switching banks and reporting device connections. It extends
/// IAsyncDisposable, so whoever owns an instance releases it through DisposeAsync.
/// </summary>
public interface IControlSurfaceManager : IAsyncDisposable
{
    /// <summary>
    /// The delta is a signed int, so it moves the value relative to where it is now. The raw value
    /// in the next method is a byte that sets the value outright.
    /// </summary>
    Task<bool> ApplyContinuousDeltaAsync(int controlSurfaceId, int assignmentId, int delta);
    Task<bool> ApplyContinuousValueAsync(int controlSurfaceId, int assignmentId, byte rawValue);
    /// <summary>
    /// The result is nullable, so callers must handle a null MidiLearnResult.
    /// </summary>
    Task<MidiLearnResult?> LearnNextAsync(int controlSurfaceId, TimeSpan timeout, CancellationToken cancellationToken);
    /// <summary>
    /// Unlike the MIDI method, this returns a non-nullable OscLearnResult and defaults its
    /// cancellation token.
    /// </summary>
    System.Threading.Tasks.Task<OscLearnResult> LearnOscNext( int oscClientId, TimeSpan timeout, System.Threading.CancellationToken cancellationToken = default );
    /// <summary>
    /// StartTest reports through its bool whether test mode began; StopTest and IsTestActive take
    /// the same surface id.
    /// </summary>
    bool StartTest(int controlSurfaceId);
    void StopTest(int controlSurfaceId);
    bool IsTestActive(int controlSurfaceId);
    /// <summary>
    /// Writes a normalized double to the action's target; ReadContinuousTargetNormalized reads the
    /// target back on the same scale.
    /// </summary>
    void ApplyContinuousActionValue(ContinuousAction action, double normalized);
    double ReadContinuousTargetNormalized(ContinuousAction action);
    Task BroadcastButtonPressed(int controlSurfaceId, int assignmentId, string? label, int? bankIndex);
    Task SetActiveBank(int controlSurfaceId, int bankIndex);
    /// <summary>
    /// storedSurface is optional, so a caller that already holds the ControlSurface can pass it in.
    /// </summary>
    IReadOnlyList<ContinuousAssignmentSnapshot> GetContinuousSnapshots( int controlSurfaceId, ControlSurface? storedSurface = null);
    Task AdvanceToNextBank(int controlSurfaceId);
    Task AdvanceToPreviousBank(int controlSurfaceId);
    Task BroadcastSurfaceUpdated(int controlSurfaceId);
    /// <summary>
    /// Each Is...Connected method returns a bool for a single surface id.
    /// </summary>
    bool IsKeyDigitalConnected(int controlSurfaceId);
    void EnableScanning();
    Task ScanDevices();
    IReadOnlyList<OscDiscoveryEntry> GetOscDiscoveryEntries();
    /// <summary>
    /// The default body forwards to LearnNextAsync, so an implementer needs only the Async method;
    /// a class that implements both can make them behave differently.
    /// </summary>
    Task<MidiLearnResult?> LearnNext(int controlSurfaceId, TimeSpan timeout, CancellationToken cancellationToken) => LearnNextAsync(controlSurfaceId, timeout, cancellationToken);
    (bool connected, string remoteName)? GetRtpMidiStatus(int controlSurfaceId);
    (bool connected, string remoteName)? GetNetworkMidi2Status(int controlSurfaceId);
    /// <summary>
    /// Entries for ports with no bound surface have a null BoundControlSurfaceId and
    /// BoundControlSurfaceName.
    /// </summary>
    IReadOnlyList<MidiPortSnapshot> ListMidiInputPorts();
    /// <summary>
    /// Forwards to ApplyContinuousValueAsync, with the same result.
    /// </summary>
    Task<bool> ApplyContinuousValue(int controlSurfaceId, int assignmentId, byte rawValue) => ApplyContinuousValueAsync(controlSurfaceId, assignmentId, rawValue);
    /// <summary>
    /// Forwards to ApplyContinuousDeltaAsync, with the same result.
    /// </summary>
    Task<bool> ApplyContinuousDelta(int controlSurfaceId, int assignmentId, int delta) => ApplyContinuousDeltaAsync(controlSurfaceId, assignmentId, delta);
    bool IsStreamDeckConnected(int controlSurfaceId);
    /// <summary>
    /// Checks by serial number rather than surface id, across any Stream Deck.
    /// </summary>
    bool IsAnyStreamDeckConnected(string serialNumber);
    bool IsStreamDeckNetworkConnected(int controlSurfaceId);
    Task NotifyConnectionStateAsync(int controlSurfaceId, bool connected);
}
