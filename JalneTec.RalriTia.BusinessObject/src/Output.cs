using JalneTec.WelvaLio.Contract;
using System.Collections.Generic;

namespace JalneTec.RalriTia.BusinessObject
{
    /// <summary>
    /// A single output destination (an ArtNet or sACN universe, for example). An output maps one
    /// or more Cosmos DMX universes onto a run of external universes starting at
    /// <see cref="StartUniverseId"/>.
    /// </summary>
    public class Output : IHasCode
    {
        /// <summary>
        /// Unique identifier
        /// </summary>
        public int OutputId { get; set; }

        /// <summary>
        /// Name of the output
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// h2g2 code
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// First Cosmos DMX universe routed to this output. <see cref="EndCosmosId"/> is derived from
        /// this plus <see cref="UniverseCount"/>.
        /// </summary>
        public int StartCosmosId { get; set; }

        /// <summary>
        /// Last Cosmos DMX universe routed to this output (inclusive). Derived.
        /// </summary>
        public int EndCosmosId => this.StartCosmosId + this.UniverseCount - 1;

        /// <summary>
        /// Type of output stream (ArtNet, sACN, DMXSerial, DMXUsbPro, DMXOPT, Console)
        /// </summary>
        public StreamPortTypes OutputType { get; set; }

        /// <summary>
        /// Plugin port type for this output.
        /// </summary>
        public string PluginPortType { get; set; }

        /// <summary>
        /// Instance identity within a plugin type.
        /// </summary>
        public int OutputInstanceId { get; set; }

        /// <summary>
        /// Network type of output destination (multicast, unicast)
        /// </summary>
        public string Destination { get; set; }

        /// <summary>
        /// Network address of output destinations, null if multicast is selected
        /// </summary>
        public string DestinationAddress { get; set; }

        /// <summary>
        /// Protocol of output (ArtNet, sACN)
        /// </summary>
        public OutputProtocols? OutputProtocol { get; set; }

        /// <summary>
        /// Plugin output-port protocol id (e.g. "ArtNet", "sACN").
        /// </summary>
        public string PluginProtocol { get; set; }

        /// <summary>
        /// First universe of generated DMX datastream(s).
        /// </summary>
        public ushort StartUniverseId { get; set; }

        /// <summary>
        /// Last universe of generated DMX datastreams(s). Derived.
        /// </summary>
        public ushort EndUniverseId => (ushort)(this.StartUniverseId + this.UniverseCount - 1);

        /// <summary>
        /// Number of DMX universes to stream (1:1, 2:1, 4:1, etc...)
        /// </summary>
        public int UniverseCount { get; set; }

        /// <summary>
        /// Channel offset applied to this output's universes.
        /// </summary>
        public int ChannelOffset { get; set; }

        /// <summary>
        /// Id of the zone this output belongs to, or null for a system-wide output.
        /// </summary>
        public int? ZoneId { get; set; }

        /// <summary>
        /// Whether the output is enabled. Default true.
        /// </summary>
        public bool Enabled { get; set; } = true;

        /// <summary>
        /// A nice user-facing description of the output, along with status
        /// </summary>
        /// <returns>String containing a description of the output</returns>
        public string GetDescriptionText(OutputStatuses status)
        {
            // Status text replaces the layout only for an enabled output. A disabled output always
            // shows its layout with a marker, whatever the status.
            if (this.Enabled)
            {
                // Any status not listed here falls through to the layout text below.
                switch (status)
                {
                    case OutputStatuses.NotOperational: return "Not Operational";
                    case OutputStatuses.CofigurationConflict: return "Configuration Conflict";
                    case OutputStatuses.Unavailable: return "Unavailable";
                }
            }
            // This marker prefixes every layout string of a disabled output; it is empty when the
            // output is enabled.
            var disabled = this.Enabled ? string.Empty : "҂ ";
            // Serial-style outputs are described by SubPort alone, ignoring UniverseCount and
            // StartUniverseId.
            if (this.SingleUniverse)
            {
                // Sub-ports 1 to 25 show as letters, because adding 64 maps 1 to 'A' and 25 to
                // 'Y'. E.g. StartCosmosId 3 with SubPort 2 gives "3=B".
                if (this.SubPort > 0 && this.SubPort < 26)
                {
                    return $"{disabled}{this.StartCosmosId}={(char)(this.SubPort + 64)}";
                }
                // Zero, negative values, and 26 or above print as numbers, e.g. "3=26".
                return $"{disabled}{this.StartCosmosId}={this.SubPort}";
            }

            if (this.UniverseCount == 1)
            {
                // One universe prints the raw StartUniverseId, without GetUniverseDisplay
                // formatting.
                return $"{disabled}{this.StartCosmosId}={this.StartUniverseId}";
            }
            // E.g. StartCosmosId 5 with UniverseCount 4 gives "5-8=" followed by the displays of
            // StartUniverseId and StartUniverseId + 3. A count of 0 also lands here, with the end
            // one below the start.
            return $"{disabled}{this.StartCosmosId}-{this.EndCosmosId}={DataFormatting.GetUniverseDisplay(this.StartUniverseId, this.OutputType)}-{DataFormatting.GetUniverseDisplay(this.EndUniverseId, this.OutputType)}";
        }

        /// <summary>
        /// For these three types the description uses SubPort instead of a universe range.
        /// </summary>
        public bool SingleUniverse => OutputType == StreamPortTypes.DmxSerial;
        /// <summary>
        /// Defaults to 1, which the description shows as the letter A.
        /// </summary>
        public int SubPort { get; set; } = 1;

        /// <summary>
        /// Stable per-port identity for this output.
        /// </summary>
        public string PortId { get; set; }

        /// <summary>
        /// The output device this output sends through, paired with <see cref="PortId"/>.
        /// </summary>
        public string DeviceId { get; set; }

        /// <summary>
        /// Type-declared output options. Null for outputs without them.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> Options { get; set; }

        public bool SendSync { get; set; }

        /// <summary>
        /// Send priority stamped onto every packet this output sends. Default 100.
        /// </summary>
        public byte SendPriority { get; set; } = 100;

        /// <summary>
        /// Identity of the MonitoredDeviceInfo that provisioned this output, null if hand-configured.
        /// </summary>
        public string SourceDeviceKey { get; set; }

        /// <summary>
        /// Selector within the source device's configuration — e.g. "inputIndex:0" or "outputIndex:2".
        /// </summary>
        public string SourceSelector { get; set; }

        /// <summary>
        /// When the source device's configuration was last synced into this output.
        /// </summary>
        public System.DateTimeOffset? SourceCreatedUtc { get; set; }
    }
}
