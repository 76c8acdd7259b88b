namespace JalneTec.RalriTia.BusinessObject
{
    /// <summary>Maps an incoming OSC address path to an action.</summary>
    public class OscBinding
    {
        /// <summary>
        /// Numeric identity of the binding, separate from its AddressPath and ArgIndex.
        /// </summary>
        public int OscBindingId { get; set; }

        /// <summary>OSC address, e.g. "/cue/1/go" or "/cue/1/level".</summary>
        public string AddressPath { get; set; }

        /// <summary>Index of the argument within the OSC message that carries the value.</summary>
        public int ArgIndex { get; set; }
    }
}
