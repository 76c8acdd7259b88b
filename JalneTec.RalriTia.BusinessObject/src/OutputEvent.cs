using System;
using System.Net;
using Humanizer;
using JalneTec.WelvaLio.Contract;

namespace JalneTec.RalriTia.BusinessObject
{
    /// <summary>
    /// Represents a user-controlled network output event sent to a device.
    /// </summary>
    public class OutputEvent : DataEntity, IHasCode
    {
        /// <summary>
        /// OutputEvent identifier.
        /// </summary>
        public int OutputEventId { get; set; }

        /// <summary>
        /// Name of output event.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Code of output event.
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// Is it enabled. True = enabled.
        /// </summary>
        public bool Enabled { get; set; } = true;

        /// <summary>
        /// Output event type.
        /// </summary>
        public OutputEventTypes Type { get; set; }

        /// <summary>
        /// Output event destination. 
        /// </summary>
        public string Destination { get; set; }

        /// <summary>
        /// Output event address path (for OSC event type).
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// Output event payload.
        /// </summary>
        public string Payload { get; set; }

        /// <summary>
        /// Output event destination port (for UDP and TCP event types).
        /// </summary>
        public int Port { get; set; }

        /// <summary>
        /// Output event destination universe id (for sACN and Art-Net event types).
        /// </summary>
        public int UniverseId { get; set; }

        /// <summary>
        /// Output event channel (for sACN, Art-Net and DMX serial event types).
        /// </summary>
        public int Channel { get; set; }

        /// <summary>
        /// External reference.
        /// </summary>
        public string ExternalId { get; set; }

        /// <summary>
        /// OutputEvent destination IP address, for Unicast UDP output.
        /// </summary>
        /// <returns>An <see cref="IPAddress"/> parsed from an IP version 4 or version 6 destination,
        /// the local loopback address for "localhost", otherwise null.</returns>
        public IPAddress GetDestinationAsIP()
        {
            // Test for valid IPv4 or IPv6 address
            if (IPAddress.TryParse(Destination, out IPAddress ip))
            {
                // TryParse also accepts shortened IPv4 forms, e.g. "10.1" parses as 10.0.0.1. A
                // null Destination fails here without throwing.
                return ip;
            }

            // Test for local loopback interface
            if (string.Equals(Destination, "localhost", StringComparison.OrdinalIgnoreCase))
            {
                // Only "localhost" in any letter case is special-cased; no other host name is
                // resolved.
                return IPAddress.Loopback;
            }

            // Any other host name, and a null or empty Destination, give null; no DNS lookup
            // happens.
            return null;
        }

        /// <summary>
        /// Gets a formatted user friendly description of the event.
        /// </summary>
        public string DescriptionText
        {
            get
            {
                switch (this.Type)
                {
                    case OutputEventTypes.UDP:
                        return $"UDP port {this.Port}";
                    case OutputEventTypes.TCP:
                        return $"TCP port {this.Port}";
                    case OutputEventTypes.OSC:
                        // OSC, HTTP and MQTT show Address; a null Address leaves the text ending
                        // in "at ".
                        return $"OSC at " + this.Address;
                    case OutputEventTypes.HTTP:
                        return $"HTTP at " + this.Address;
                    case OutputEventTypes.MQTT:
                        return $"MQTT at " + this.Address;
                    case OutputEventTypes.ArtNet:
                        // Only Art-Net goes through GetUniverseDisplay; sACN below prints the raw
                        // universe number.
                        return $"Art-Net {DataFormatting.GetUniverseDisplay(this.UniverseId, StreamPortTypes.ArtNet)}, chn {this.Channel}";
                    case OutputEventTypes.sACN:
                        return $"sACN {this.UniverseId}, chn {this.Channel}";
                    case OutputEventTypes.DmxSerial:
                        // DmxSerial and DigitalOutput reuse UniverseId as the port number.
                        return $"DmxSerial port {this.UniverseId}, chn {this.Channel}";
                    case OutputEventTypes.DigitalOutput:
                        return $"Digital Output port {this.UniverseId}";
                    case OutputEventTypes.Plugin:
                        // A null PluginName or Address concatenates as empty, e.g. ": /path".
                        return this.PluginName + ": " + this.Address;

                    default:
                        // Types without their own case fall back to the enum name made readable by
                        // Humanizer.
                        return this.Type.Humanize();
                }
            }
        }

        /// <summary>Registered plugin delivery type (OutputEventTypes.Plugin only).</summary>
        public string PluginName { get; set; }

    }
}
