// Frame parser the USB-serial DMX driver names but the part lacked: splits the serial byte stream into
// 0x7E label lenLo lenHi data 0xE7 packets and timestamps them (written from its caller, DmxSerial).
using System.Diagnostics;
using JalneTec.WelvaLio.Contract;

namespace JalneTec.WelvaLio.DeviceIO
{
    public class DmxPacketManager
    {
        private const byte StartOfMessage = 0x7E, EndOfMessage = 0xE7;
        private const int MaxPacketLength = 600;
        private readonly List<byte> buffer = new();
        private readonly Stopwatch clock = Stopwatch.StartNew();

        public class DmxPacketReceivedEventArgs(byte label, byte[] packetData, Milliseconds timestampMS) : EventArgs
        {
            public byte Label { get; } = label;
            public byte[] PacketData { get; } = packetData;
            public Milliseconds TimestampMS { get; } = timestampMS;
        }

        public event EventHandler<DmxPacketReceivedEventArgs> PacketReceived;

        public Milliseconds ReceiveClock => Milliseconds.FromMS(clock.Elapsed.TotalMilliseconds);

        public void RestartClock() => clock.Restart();

        /// <summary>
        /// Adds received bytes; each complete packet raises PacketReceived and the result is true when
        /// at least one was parsed. Bytes before a start marker, or a packet without its end marker, are dropped.
        /// </summary>
        public bool WriteNewData(byte[] data, int offset, int count)
        {
            bool parsed = false;
            for (int i = offset; i < offset + count; i++)
                buffer.Add(data[i]);
            while (true)
            {
                int start = buffer.IndexOf(StartOfMessage);
                if (start < 0)
                {
                    buffer.Clear();
                    return parsed;
                }
                if (start > 0)
                    buffer.RemoveRange(0, start);
                if (buffer.Count < 4)
                    return parsed;
                int length = buffer[2] | buffer[3] << 8;
                if (length > MaxPacketLength)
                {
                    buffer.RemoveAt(0);
                    continue;
                }
                if (buffer.Count < length + 5)
                    return parsed;
                if (buffer[length + 4] != EndOfMessage)
                {
                    buffer.RemoveAt(0);
                    continue;
                }
                var packet = buffer.GetRange(4, length).ToArray();
                byte label = buffer[1];
                buffer.RemoveRange(0, length + 5);
                parsed = true;
                PacketReceived?.Invoke(this, new DmxPacketReceivedEventArgs(label, packet, ReceiveClock));
            }
        }
    }
}
