/*
 * Contract for managing DMX outputs: registering output objects, mapping user-assigned cosmos ids
 * to ports, destinations and universes, and registering plugin virtual protocols. It also covers
 * trigger inputs, record input selection, status and health queries, device scanning and Art-Net
 * polling, RDM discovery and device reads, and raw Art-Net vendor requests. Output objects are
 * addressed by an int output instance id, while mappings and read-back data are keyed by cosmos
 * id.
 */
using JalneTec.WelvaLio.Contract.Rdm;
using Haukcode.Reactive.Linq;
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using System.Threading.Tasks;

namespace JalneTec.WelvaLio.Contract
{
    /// <summary>
    /// Inherits the sending side (SendDmx, SendSync, blackout and last-frame sends), so any output
    /// manager is also what the scheduler sends through.
    /// </summary>
    public interface IOutputManager : ISchedulerOutputManager
    {
        void DisposeAllOutputs();
        void SetOutput(IDmxCommunication output);
        bool RemoveOutput(int outputInstanceId);
        void ClearMapping();
        /// <summary>
        /// The first ten parameters are required, including the nullable outputProtocol; outputId,
        /// zoneId, sendPriority, virtualProtocol and options default to null and sendSync to false.
        /// </summary>
        bool AddMapping(int cosmosId, StreamPortTypes outputType, string portId, string deviceId, IPAddress destination, int universeId, int subPort, OutputProtocols? outputProtocol, int channelOffset, string destinationAddress, int? outputId = null, int? zoneId = null, bool sendSync = false, byte? sendPriority = null, string virtualProtocol = null, IReadOnlyDictionary<string, string> options = null);

        // Custom (plugin) virtual protocols.
        void RegisterVirtualProtocol(VirtualProtocolRegistration registration);
        void UnregisterVirtualProtocol(string protocolId);
        IReadOnlyList<VirtualProtocolRegistration> ListVirtualProtocols();
        bool AllOutputsOperational { get; }
        bool AnyOutputReceivingSignal { get; }
        bool DemoLicense { get; set; }
        bool HasAnyOutput { get;}
        IObservableWithValue<NetworkHealth> NetworkHealth { get; }

        bool IsOutputTypeOperational(StreamPortTypes outputType);
        OutputStatuses GetOutputStatus(int outputId); // UI should have these statuses

        int? GetOutputSubPortCount(int outputInstanceId);
        bool HasSubPorts(int outputInstanceId);
        bool SupportsUniverseId(int outputInstanceId);
        /// <summary>
        /// This type-level overload returns bool?, so its answer may be absent, unlike the overload
        /// that takes an output instance id and returns a plain bool.
        /// </summary>
        bool? SupportsUniverseId(StreamPortTypes outputType);
        IList<IDmxCommunication> GetOutputs(StreamPortTypes outputType);
        IList<StreamPortInfo> ListOutputs();
        (int? outputInstanceId, IDmxCommunication Output) FindOutputMatch(StreamPortTypes outputType, string portId, string deviceId);
        IDmxCommunication GetOutput(int outputInstanceId);
        void SetupVirtualOutputs();
        void SetRecordInputType(StreamPortTypes inputType);
        void SetRecordInputUniverseIds(IEnumerable<int> universeIds);
        void ClearTriggers();
        void AddTrigger(StreamPortTypes portType, ITriggerInstance instance, int universeId, int channel, byte threshold, DmxTriggerModes mode);
        void AddTriggerDigitalInput(ITriggerInstance instance, int subPort, byte threshold);
        /// <summary>
        /// For each port type, returns a named tuple saying whether it supports a universe id and
        /// what its maximum universe id is.
        /// </summary>
        IDictionary<StreamPortTypes, (bool SupportUniverseId, int MaxUniverseId)> ListPortTypes(); //UI


        // For discovery / tools dialog
        IObservable<DiscoverDevice> ScanDevices(CancellationToken cancellationToken = default);
        /// <summary>
        /// Per-device Art-Net poll.
        /// Returns <c>true</c> when a reply arrived within <paramref name="timeout"/>.
        /// </summary>
        Task<bool> PollDeviceAsync(IPAddress deviceIP, TimeSpan timeout, CancellationToken cancellationToken = default);

        // RDM controller support (ANSI E1.20).
        bool SupportsRdm { get; }
        /// <summary>
        /// The single-universe overload returns a flat UID list; the overload below takes a
        /// collection of universes and returns one list per universe.
        /// </summary>
        Task<IReadOnlyList<RdmUid>> DiscoverRdmAsync(IPAddress nodeIp, int universe, bool flush, TimeSpan timeout, CancellationToken cancellationToken = default);

        /// <summary>
        /// Discover UIDs on multiple universes. Returns per-universe lists keyed by universe index.
        /// </summary>
        Task<IReadOnlyDictionary<int, IReadOnlyList<RdmUid>>> DiscoverRdmAsync(IPAddress nodeIp, IReadOnlyCollection<int> universes, bool flush, TimeSpan timeout, CancellationToken cancellationToken = default);

        Task<RdmDeviceInfo> ReadRdmDeviceAsync(IPAddress nodeIp, int universe, RdmUid uid, TimeSpan timeout, CancellationToken cancellationToken = default);

        Task<IReadOnlyList<RdmSensorReading>> ReadRdmSensorsAsync(IPAddress nodeIp, int universe, RdmUid uid, TimeSpan timeout, CancellationToken cancellationToken = default);

        Task<bool> SetRdmIdentifyAsync(IPAddress nodeIp, int universe, RdmUid uid, bool on, TimeSpan timeout, CancellationToken cancellationToken = default);

        /// <summary>
        /// Send raw Art-Net vendor traffic on <paramref name="nodeIp"/> and
        /// wait for a matching reply opcode.
        /// </summary>
        Task<byte[]> ArtNetVendorRequestAsync(IPAddress nodeIp, ushort requestOpCode, byte[] requestPayload, ushort replyOpCode, TimeSpan timeout, CancellationToken cancellationToken = default);

        /// <summary>
        /// The public modifier is legal on interface members since C# 8 and changes nothing,
        /// because interface members are public by default.
        /// </summary>
        public byte SendPriority { get; set; }
        bool OptimizeSend { get; set; }
        SerialPassthruFunctions SerialPassthruFunction { get; set; }
        /// <summary>
        /// Reads back output bytes by cosmos id, the same id passed to AddMapping and SendDmx;
        /// GetMappedCosmosIds lists the ids that have data to read.
        /// </summary>
        byte[] GetOutputData(int cosmosId);
        IList<int> GetMappedCosmosIds();
    }
}
