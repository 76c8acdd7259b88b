using JalneTec.WelvaLio.Contract;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using System;
using System.ComponentModel;

namespace JalneTec.RalriTia.BusinessObject
{
    public class OutputConfig
    {
        /// <summary>
        /// How often to send universe data (Hz)
        /// </summary>
        [JsonIgnore]
        public int OutputFrequencyInt 
        { 
            // The getter truncates toward zero, so 40.7 reads as 40. The setter can only store
            // whole numbers.
            get => (int)this.OutputFrequency; 
            set => this.OutputFrequency = value; 
        }

        /// <summary>
        /// How often to send universe data (Hz), default 40
        /// </summary>
        public double OutputFrequency { get; set; } = 40d;

        /// <summary>
        /// Option to send universe data only when it changes (default = true)
        /// </summary>
        public bool OptimizeSend { get; set; } = true;

        /// <summary>
        /// Send priority stamped onto every output packet. Default 100.
        /// </summary>
        public byte SendPriority { get; set; } = 100;

        /// <summary>
        /// Serial port name for a serial passthru function
        /// </summary>
        public string SerialPortName { get; set; }

        /// <summary>
        /// Direction of serial passthru function
        /// </summary>
        public SerialPassthruFunctions SerialPassthruFunction { get; set; }

        /// <summary>
        /// Option to apply master dimmer level of fixtures to cues
        /// </summary>
        public bool MasterDimmerAppliedToCues { get; set; }

        /// <summary>
        /// Mute all output data flows - used for measurement, power, or other things
        /// on demand.
        /// </summary>
        public bool OutputMute { get; set; }

        /// <summary>
        /// Define what you want to do when the cues or effects are ended
        /// </summary>
        public EndOfDataOperations EndOfDataOperation { get; set; } = EndOfDataOperations.LoseSource;

        /// <summary>
        /// The mode for merging data from the Fixture Control stream with the Primary stream
        /// </summary>
        public MergeModes MergeMode { get; set; }

        /// <summary>
        /// The priority of the Fixture Control stream
        /// </summary>
        [JsonIgnore]
        public int FixtureControlPriorityInt
        {
            get => this.FixtureControlPriority;
            // The byte cast wraps out-of-range input before Validate can clamp it, e.g. 300 is
            // stored as 44 and -1 as 255.
            set => this.FixtureControlPriority = (byte)value;
        }

        /// <summary>
        /// Checks the configuration for validity, and logs warnings for issues that can be automatically corrected.
        /// </summary>
        public void Validate(ILogger log)
        {
            // Clamp priority to valid range (1-200)
            if (this.FixtureControlPriority < 1 || this.FixtureControlPriority > 200)
            {
                // A byte cannot be negative, so only 0 or values from 201 to 255 reach this
                // branch.
                log.LogWarning("FixtureControlPriority {FixtureControlPriority} is out of range (1-200), clamping", this.FixtureControlPriority);
                // The value is widened to int for Math.Clamp, so 0 becomes 1 and 255 becomes 200.
                this.FixtureControlPriority = (byte)Math.Clamp((int)this.FixtureControlPriority, 1, 200);
            }
        }

        /// <summary>
        /// Priority of the fixture controls value
        /// </summary>
        public byte FixtureControlPriority { get; set; } = 100;

        /// <summary>
        /// Type of function to fulfill by serial connection
        /// </summary>
        public enum SerialPassthruFunctions
        {
            /// <summary>
            /// First member, so an unset or default value means no passthru.
            /// </summary>
            None,

            /// <summary>
            /// The Description attribute holds the display text; the member name stays the stored
            /// value.
            /// </summary>
            [Description("From A to B")]
            FromAToB,

            [Description("From B to A")]
            FromBToA
        }
    }
}
