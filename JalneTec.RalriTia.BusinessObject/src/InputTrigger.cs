/*
 * Stores one input trigger: its source type, the addressing fields that type uses (port, address,
 * universe, channel, threshold), the range and script used to convert incoming values, and the
 * action to run. DescriptionText summarises the source from whichever fields the Type needs.
 * GetStateText turns the latest received value into a status line, and when a DMX channel is set
 * it picks that one channel out of a received universe frame.
 */
using JalneTec.RalriTia.Common;
using JalneTec.WelvaLio.Contract;
using Humanizer;

namespace JalneTec.RalriTia.BusinessObject;

public class InputTrigger : DataEntity, IHasCode
{
    public int InputTriggerId { get; set; }
    public string Name { get; set; }
    public string Code { get; set; }
    public bool Enabled { get; set; } = true;
    public TriggerTypes Type { get; set; }
    public TriggerModes Mode { get; set; }
    public ContinuousAction ContinuousAction { get; set; }

    /// <summary>
    /// Inputs to convert from this value
    /// </summary>
    public double InputMin { get; set; }
    /// <summary>
    /// Inputs to convert to this value
    /// </summary>
    public double InputMax { get; set; } = 1;

    /// <summary>
    /// Json selector for Json input
    /// </summary>
    public string InputJsonPath { get; set; }
    /// <summary>
    /// Optional transform value
    /// </summary>
    public string ValueTransformScriptCode { get; set; }

    public TriggerActionBase Action { get; set; } = new();

    public string Address { get; set; }
    public string StartPayload { get; set; }
    public string StopPayload { get; set; }
    public int Port { get; set; }
    public int UniverseId { get; set; }
    public int Channel { get; set; }
    public byte Threshold { get; set; }
    public DmxTriggerModes DmxTriggerMode { get; set; }

    /// <summary>
    /// Reverse-DNS id of the owning plugin, or null for a user-managed
    /// (core) trigger
    /// </summary>
    public string? ExternalId { get; set; }

    /// <summary>
    /// True for the three DMX-frame trigger types: Art-Net, sACN and serial DMX.
    /// </summary>
    public bool HasDmxData => this.Type is TriggerTypes.ArtNet or TriggerTypes.sACN or TriggerTypes.DmxSerial;

    /// <summary>
    /// Only Art-Net formats its universe through the shared display helper, while sACN and serial
    /// show the raw ID; unlisted types fall back to the humanized enum name.
    /// </summary>
    public string DescriptionText => this.Type switch
    {
        TriggerTypes.UDP => $"UDP port {this.Port}",
        TriggerTypes.TCP => $"TCP port {this.Port}",
        TriggerTypes.OSC => "OSC at " + this.Address,
        TriggerTypes.HTTP => "HTTP at " + this.Address,
        TriggerTypes.MQTT => "MQTT at " + this.Address,
        TriggerTypes.ArtNet => $"Art-Net {DataFormatting.GetUniverseDisplay(this.UniverseId, StreamPortTypes.ArtNet)}, chn {this.Channel}",
        TriggerTypes.sACN => $"sACN {this.UniverseId}, chn {this.Channel}",
        TriggerTypes.DmxSerial => $"DmxSerial port {this.UniverseId}, chn {this.Channel}",
        TriggerTypes.TcpClient => $"TCP client at {this.Address}:{this.Port}",
        TriggerTypes.DigitalInput => $"Digital Input {this.UniverseId}",
        TriggerTypes.ControlValue => $"Control Value {this.Address}",
        TriggerTypes.Plugin => string.IsNullOrWhiteSpace(this.Address)
            ? $"Plugin trigger {this.Code} (any plugin)"
            : $"Plugin trigger {this.Code} ({this.Address})",
        _ => this.Type.Humanize() ?? ""
    };
    public string GetStateText(bool isTriggered, object currentValue)
    {
        // Disabled is checked first, so a disabled trigger reports Disabled even when a value has
        // arrived.
        if (!this.Enabled)
        {
            return "Disabled";
        }
        if (currentValue == null)
        {
            return "Nothing received";
        }
        var dataText = DebugDataFormatter.GetText(currentValue, (v) =>
        {
            // Channel is 1-based and used only within 1 to 512 and within the received array, so
            // channel 10 reads Data[9]; null Data makes the length comparison false and skips the
            // read.
            if (v is IOutputProcessor.UniverseInfo universe && this.Channel is >= 1 and <= 512)
            {
                if (this.Channel <= universe.Data?.Length)
                    return universe.Data[this.Channel - 1].ToString();
            }
            return null;
        });
        // When the formatter yields no text, the value's own ToString is used.
        dataText ??= currentValue.ToString();
        // The result reads like "255 (TRIGGERED)" or "255 (not triggered)".
        dataText += isTriggered ? " (TRIGGERED)" : " (not triggered)";
        return dataText;
    }
}
