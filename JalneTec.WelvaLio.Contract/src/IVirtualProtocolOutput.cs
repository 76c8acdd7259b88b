using System;
using System.Threading.Tasks;

namespace JalneTec.WelvaLio.Contract
{
    /// <summary>
    /// One virtual-protocol output of a custom plugin protocol.
    /// </summary>
    public interface IVirtualProtocolOutput : IDisposable
    {
        /// <summary>
        /// Returns false when the plugin did not send the frame.
        /// </summary>
        Task<bool> SendAsync(ReadOnlyMemory<byte> channelData);
    }
}
