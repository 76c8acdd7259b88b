/*
 * Holds one trigger action: what it plays, or which control surface, bank, value or state it
 * targets, along with its playback settings.
 */
namespace JalneTec.RalriTia.WebModel
{
    public class TriggerActionModel
    {
        public int TriggerActionId { get; set; }
        public string Type { get; set; }
        public string? PlayCode { get; set; }
        /// <summary>
        /// The defaults below give NORMAL mode, full dimmer scale and volume, priority 100 within
        /// the byte's 0–255 range and a single loop.
        /// </summary>
        public string Mode { get; set; } = "NORMAL";
        public double DimmerScale { get; set; } = 1.0;
        public bool AfterTouchDimmer { get; set; }
        public int FadeInDurationMS { get; set; }
        public int FadeOutDurationMS { get; set; }
        public double Volume { get; set; } = 1.0;
        public bool RunToCompletion { get; set; }
        public byte Priority { get; set; } = 100;
        public int Loop { get; set; } = 1;
        public int? TargetControlSurfaceId { get; set; }
        public int? TargetBankIndex { get; set; }
        public string ControlValueOperation { get; set; } = "SET";
        public string? ControlValueSetValue { get; set; }
        public string TargetState { get; set; } = "TOGGLE";
    }
}
