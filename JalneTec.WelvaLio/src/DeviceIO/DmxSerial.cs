/*
 * Drives a DMX interface attached to a serial port. Start opens the port at 921600 baud and sends
 * a framed probe, and it accepts the device only if the version reply is at least 300. It then
 * asks the device for its serial, manufacturer, name and port count before starting the background
 * loops. PortReceiver feeds raw bytes to DmxPacketManager, whose PacketReceived event updates the
 * device fields, the digital input subjects and the DMX-in queue, which Receiver turns into
 * observable tuples. SendDmxData copies frames into pooled buffers and queues them, and Sender
 * writes them out, dropping any frame older than 200 ms. A failed serial write or read closes the
 * port and clears foundDevice.
 */
using JalneTec.WelvaLio.Contract;
using Haukcode.Reactive.Linq;
using Haukcode.Reactive.Subjects;
using Microsoft.Extensions.Logging;
using System;
using System.Buffers;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO.Ports;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace JalneTec.WelvaLio.DeviceIO
{
    /// <summary>
    /// The serial port field is readonly and ClosePort disposes it, so once an instance has closed
    /// its port it cannot open a new one.
    /// </summary>
    public class DmxSerial : IDisposable
    {
        protected ILogger log;
        private readonly SerialPort serialPort = null;
        private readonly DmxPacketManager packetManager = null;
        /// <summary>
        /// Set by the packet handler when a version reply of at least 300 arrives, and cleared by
        /// ClosePort; it gates command sending, SendDmxData and the handler's label dispatch.
        /// </summary>
        private bool foundDevice = false;

        /// <summary>
        /// Set on every decoded packet and reset by each SendSerialCommand, so Start's waits end on
        /// any reply after the last command, not on a reply with a particular label.
        /// </summary>
        private readonly ManualResetEvent packetReceivedEvent = new ManualResetEvent(false);
        /// <summary>
        /// Set only by a label 99 reply that has a payload; Start waits on it after sending command
        /// 0x62.
        /// </summary>
        private ManualResetEvent finalInitWait;

        /// <summary>
        /// Stays null until a label 99 reply arrives; while it is null only port 1 is accepted and
        /// sent, using label 6.
        /// </summary>
        private int? portCount = null;

        public DmxSerial(ILogger logger, string portName)
        {

            log = logger;
            finalInitWait = new ManualResetEvent(false);


            // Start's synchronous probe read depends on the 500 ms ReadTimeout: a read that gets
            // no data throws TimeoutException, which Start rethrows without logging.
            serialPort = new SerialPort(portName, 921_600)
            {
                ReadTimeout = 500,
                WriteTimeout = 500,
                DtrEnable = true,
                ReadBufferSize = 65536,
                Handshake = Handshake.None
            };

            packetManager = new DmxPacketManager();
            // Subscribed in the constructor so that the version reply read during Start's probe
            // already reaches the handler.
            packetManager.PacketReceived += packetManager_PacketReceived;
        }


        /// <summary>
        /// Builds a snapshot of the send counters; with reset true it clears the drop count and the
        /// used-port set, so UniverseCount counts only the ports accepted since the last reset.
        /// </summary>
        public SendStatistics GetSendStatistics(bool reset)
        {
            SendStatistics result = new SendStatistics();

            result.DroppedPackets = droppedPackets;
            result.QueueLength = sendQueue.Count;
            result.UniverseCount = usedPorts.Count;

            if (reset)
            {
                droppedPackets = 0;
                usedPorts.Clear();
            }

            return result;
        }


        public int? PortCount
        {
            get
            {
                return portCount;
            }
        }

        public Milliseconds ReceiveClock
        {
            get
            {
                return packetManager.ReceiveClock;
            }
        }

        public IObservable<(Milliseconds ts, byte sourcePort, byte port, byte[] values)> PacketReceived
        {
            get
            {
                // AsObservable hides the subject, so subscribers cannot push values into it.
                return packetSubject.AsObservable();
            }
        }

        /// <summary>
        /// One queued output frame. Data comes from the memory pool and may be larger than
        /// requested, so only the first DataLength bytes are valid. The stopwatch starts when the
        /// frame is built, so AgeMS is the time it has spent waiting in the queue.
        /// </summary>
        public class SendData
        {
            public byte Port;
            public IMemoryOwner<byte> Data;
            public int DataLength;

            public Stopwatch Enqueued;

            public SendData(IMemoryOwner<byte> data)
            {
                Data = data;
                Enqueued = Stopwatch.StartNew();
            }

            public double AgeMS { get => Enqueued.Elapsed.TotalMilliseconds; }
        }

        /// <summary>
        /// Unbounded queue; SendDmxData adds to it and Sender takes from it.
        /// </summary>
        private readonly BlockingCollection<SendData> sendQueue = new BlockingCollection<SendData>();
        private readonly MemoryPool<byte> memoryPool = MemoryPool<byte>.Shared;
        private readonly CancellationTokenSource shutdownCTS = new CancellationTokenSource();
        /// <summary>
        /// Used as a concurrent set of the port numbers that SendDmxData accepted; the bool value
        /// is never read.
        /// </summary>
        private readonly ConcurrentDictionary<int, bool> usedPorts = new ConcurrentDictionary<int, bool>();

        private Task sendTask;

        private int droppedPackets = 0;

        /// <summary>
        /// Holds 5 header bytes, up to 600 data bytes and the footer, so 606 bytes at most. In this
        /// class only the Sender loop calls SendDmxOutput, which fills it.
        /// </summary>
        private readonly byte[] sendBuffer = new byte[650];

        /// <summary>
        /// Each frame is written whole under this lock, so the three-part writes of
        /// SendSerialCommand cannot interleave with DMX frames written by the Sender thread.
        /// </summary>
        private readonly object serialWriteLock = new object();

        /// <summary>
        /// Blocks in Take until a frame arrives or shutdown is requested. Cancellation throws
        /// OperationCanceledException, which is swallowed, and the loop condition then ends the
        /// loop.
        /// </summary>
        private void Sender()
        {
            while (!shutdownCTS.IsCancellationRequested)
            {
                SendData sendData = null;

                try
                {
                    sendData = sendQueue.Take(shutdownCTS.Token);

                    // A frame that waited more than 200 ms is counted as dropped and skipped; the
                    // finally block still returns its buffer to the pool.
                    if (sendData.AgeMS > 200)
                    {
                        droppedPackets++;
                        continue;
                    }

                    Stopwatch sw = Stopwatch.StartNew();

                    Memory<byte> data = sendData.Data.Memory.Slice(0, sendData.DataLength);

                    // With a known port count, ports 1 to 4 map to labels 100 to 103 (port 3 goes
                    // out on label 102), and any other port is not sent. Without a port count only
                    // port 1 is sent, on label 6.
                    if (portCount != null)
                    {
                        switch (sendData.Port)
                        {
                            case 1:
                                SendDmxOutput(100, data.Span);
                                break;

                            case 2:
                                SendDmxOutput(101, data.Span);
                                break;

                            case 3:
                                SendDmxOutput(102, data.Span);
                                break;

                            case 4:
                                SendDmxOutput(103, data.Span);
                                break;
                        }
                    }
                    else
                    { 
                        if (sendData.Port == 1)
                        {
                            SendDmxOutput(6, data.Span);
                        }
                    }


                    sw.Stop();
                }
                catch (Exception ex)
                {
                    // Only cancellation ends silently. Other errors, including those rethrown by
                    // SendDmxOutput after it closes the port, are logged and the loop goes on to
                    // the next frame.
                    if (!(ex is OperationCanceledException))
                    {
                        log.LogWarning(ex, "Exception in Sender: {Message}", ex.Message);
                    }
                }
                finally
                {
                    // recycle to pool
                    sendData?.Data?.Dispose();
                }

            }
        }

        /// <summary>
        /// Each tuple holds the packet timestamp, the source port, the port and the channel values.
        /// </summary>
        private readonly ISubject<(Milliseconds ts, byte sourcePort, byte port, byte[] values)> packetSubject = new Subject<(Milliseconds ts, byte sourcePort, byte port, byte[] values)>();

        /// <summary>
        /// Lets the serial read thread only enqueue DMX-in packets, while subscribers are called
        /// from the Receiver thread.
        /// </summary>
        private readonly BlockingCollection<DmxPacketManager.DmxPacketReceivedEventArgs> dmxReceiveQueue = new BlockingCollection<DmxPacketManager.DmxPacketReceivedEventArgs>();
        private Task receiveTask;
        private Task portReceiverTask;

        /// <summary>
        /// Takes packets queued by the handler and publishes them. Cancellation ends the loop
        /// quietly, and any other error is logged without stopping it.
        /// </summary>
        private void Receiver()
        {
            while (!shutdownCTS.IsCancellationRequested)
            {
                try
                {
                    DmxPacketManager.DmxPacketReceivedEventArgs packet = dmxReceiveQueue.Take(shutdownCTS.Token);

                    if (packet != null)
                    {
                        // Label 5 payloads carry channel values after the first 2 bytes and are
                        // always reported as source port 1, port 0; for example, a payload of [a,
                        // b, c1, c2] gives values [c1, c2].
                        if (packet.Label == 0x05)
                        {
                            byte[] arr = new ReadOnlySpan<byte>(packet.PacketData).Slice(2).ToArray();

                            packetSubject.OnNext((packet.TimestampMS, 1, 0, arr));
                        }
                        else if (packet.Label == 126)
                        {
                            // In a label 126 payload, byte 0 is the source port and byte 1 the
                            // port, and the values start at byte 3; the handler queued only
                            // packets whose byte 2 is 0.
                            byte[] arr = new ReadOnlySpan<byte>(packet.PacketData).Slice(3).ToArray();
                            packetSubject.OnNext((packet.TimestampMS, packet.PacketData[0], packet.PacketData[1], arr));
                        }
                    }
                }
                catch (Exception ex)
                {
                    if (!(ex is OperationCanceledException))
                    {
                        log.LogWarning(ex, "Exception in Receiver handler: {Message}", ex.Message);
                    }
                }

            }
        }

        /// <summary>
        /// Reuses one 1024-byte buffer and hands every non-empty chunk to packetManager, which
        /// assembles the frames. Runs until shutdown or until a read fails.
        /// </summary>
        private async Task PortReceiver()
        {
            byte[] readBuffer = new byte[1024];
            while (!shutdownCTS.IsCancellationRequested)
            {
                try
                {
                    int len = await serialPort.BaseStream.ReadAsync(readBuffer, shutdownCTS.Token);
                    if (len > 0)
                        packetManager.WriteNewData(readBuffer, 0, len);
                }
                catch (Exception ex)
                {
                    // A read error closes the port and ends this loop, with no retry, so
                    // Operational becomes false. Cancellation just returns to the loop check.
                    if (!(ex is OperationCanceledException))
                    {
                        log.LogWarning(ex, "Exception in PortReceiver handler: {Message}", ex.Message);
                        ClosePort();
                        break;
                    }
                }

            }

            log.LogTrace("PortReceiver finished");

        }

        /// <summary>
        /// Runs on whichever thread fed WriteNewData: first Start's probe loop, then PortReceiver.
        /// </summary>
        protected void packetManager_PacketReceived(object sender, DmxPacketManager.DmxPacketReceivedEventArgs e)
        {
            // Set before any filtering, so replies with unknown labels also release Start's waits.
            packetReceivedEvent.Set();

            // Until the device is found, any label with a 5-byte payload is read as a version, low
            // byte first. For example, bytes 0x2C, 0x01 give 44 + 256 = 300, which is accepted. A
            // lower version leaves deviceVersion unchanged, so the log shows the old value, which
            // is 0 at first.
            if (!foundDevice)
            {
                if (e.PacketData.Length == 5)
                {
                    int version = e.PacketData[0] + (e.PacketData[1] << 8);

                    if (version >= 300)
                    {
                        deviceVersion = version;
                        foundDevice = true;
                        // Once the device is found, SendSerialCommand depends only on foundDevice.
                        initializingDevice = false;
                    }

                    log.LogInformation("Device version: {DeviceVersion}", deviceVersion);
                }

                // Every other packet that arrives before the device is found is discarded.
                return;
            }

            switch (e.Label)
            {
                case 99:
                    {
                        if (e.PacketData.Length == 0)
                            break;

                        // The port count is the first payload byte. An empty payload is ignored
                        // and finalInitWait stays unset, so Start's wait runs its full 500 ms.
                        portCount = (int) e.PacketData[0];
                        log.LogInformation("Device has {PortCount} ports", portCount);
                        finalInitWait.Set();
                        break;
                    }

                case 10:
                    {
                        // Formats each payload byte as two uppercase hex digits; for example,
                        // {0x12, 0xAB} becomes "12AB".
                        deviceSerial = String.Join("", e.PacketData.Select(x => x.ToString("X2")));

                        log.LogInformation("Device serial: {DeviceSerial}", deviceSerial);
                        break;
                    }

                case 77:
                    {
                        // Skips the first 2 payload bytes and decodes the rest as UTF-8.
                        deviceManufacturer = Encoding.UTF8.GetString(e.PacketData, 2, e.PacketData.Length- 2);

                        log.LogInformation("Device manufacturer: {DeviceManufacturer}", deviceManufacturer);
                        break;
                    }

                case 78:
                    {
                        // Uses the same layout as the manufacturer reply. Start checks the stored
                        // name to decide whether to query the digital inputs, and SetDigitalOutput
                        // checks it too.
                        deviceName = Encoding.UTF8.GetString(e.PacketData, 2, e.PacketData.Length - 2);

                        log.LogInformation("Device name: {DeviceName}", deviceName);
                        break;
                    }

                case 128: // OK, generic response
                    {
                        // Restarts packetManager's clock, which ReceiveClock exposes.
                        packetManager.RestartClock();
                        break;
                    }

                case 163: // Digital in
                    {
                        // Expects exactly one byte per input, and a 0 byte reads as true. Each
                        // subject is notified only when its value differs from the last state kept
                        // for that input.
                        if (e.PacketData.Length != 4)
                            break;

                        bool val = e.PacketData[0] == 0;

                        if (val != lastDigitalInputState1)
                        {
                            subjectDigitalInput1.OnNext(val);
                            lastDigitalInputState1 = val;
                        }

                        val = e.PacketData[1] == 0;

                        if (val != lastDigitalInputState2)
                        {
                            subjectDigitalInput2.OnNext(val);
                            lastDigitalInputState2 = val;
                        }

                        val = e.PacketData[2] == 0;

                        if (val != lastDigitalInputState3)
                        {
                            subjectDigitalInput3.OnNext(val);
                            lastDigitalInputState3 = val;
                        }

                        val = e.PacketData[3] == 0;

                        if (val != lastDigitalInputState4)
                        {
                            subjectDigitalInput4.OnNext(val);
                            lastDigitalInputState4 = val;
                        }

                        break;
                    }

                case 170: // Passthru restored
                    {
                        // Sends the last stored passthru setting to the device again.
                        SetPassthruFunction(passthruFunction);
                        break;
                    }

                case 165: // Carrier detect
                    {
                        // Byte 0 is the port id (1 for A, 2 for B) and a byte 1 of 1 means a
                        // signal is present; other port ids are only logged.
                        if (e.PacketData.Length < 2)
                            break;

                        switch (e.PacketData[0])
                        {
                            case 1:
                                receivingSignalA = e.PacketData[1] == 1 ? true : false;
                                break;

                            case 2:
                                receivingSignalB = e.PacketData[1] == 1 ? true : false;
                                break;
                        }

                        if (e.PacketData[1] == 1)
                            log.LogDebug("Port {PortId} is receiving a signal", e.PacketData[0]);
                        else
                            log.LogDebug("Port {PortId} is NOT receiving a signal", e.PacketData[0]);

                        break;
                    }

                case 0x05: // Received DMX-In
                    {
                        // Queues label 5 packets for the Receiver thread only when the payload is
                        // longer than 3 bytes and byte 1 is 0.
                        if (e.PacketData.Length <= 3)
                            break;

                        if (e.PacketData[1] != 0) // only port 1 supported
                            break;

                        dmxReceiveQueue.Add(e);
                        break;
                    }

                case 126: // Received DMX-In
                    {
                        if (e.PacketData.Length <= 3)
                            break;

                        // For label 126 the port check is on byte 2, because byte 0 and byte 1
                        // carry the source port and the port.
                        if (e.PacketData[2] != 0) // only port 1 supported
                            break;

                        dmxReceiveQueue.Add(e);
                        break;
                    }


                // These labels are the same ones this class sends for the probe (3), passthru
                // (161) and digital output (162 = 0xa2); such replies are ignored without logging.
                case 3:
                case 161:
                case 162: // Not used
                    break;

                default:
                    {
                        log.LogDebug("Unknown response message, label = 0x{ResponseLabel:X2}", e.Label);
                        break;
                    }
            }


        }

        public string DeviceName
        {
            get
            {
                return deviceName;
            }
        }

        public string DeviceManufacturer
        {
            get
            {
                return deviceManufacturer;
            }
        }

        public string DeviceSerial
        {
            get
            {
                return deviceSerial;
            }
        }

        private string deviceSerial = null;
        private string deviceManufacturer = null;
        private string deviceName = null;
        private int deviceVersion = 0;



        SerialPassthruFunctions passthruFunction = SerialPassthruFunctions.None;

        bool receivingSignalA = false;
        bool receivingSignalB = false;

        public IObservableWithValue<bool> DigitalInput1 => subjectDigitalInput1.AsObservableWithValue();
        public IObservableWithValue<bool> DigitalInput2 => subjectDigitalInput2.AsObservableWithValue();
        public IObservableWithValue<bool> DigitalInput3 => subjectDigitalInput3.AsObservableWithValue();
        public IObservableWithValue<bool> DigitalInput4 => subjectDigitalInput4.AsObservableWithValue();

        private readonly ISubjectWithValue<bool> subjectDigitalInput1 = new SubjectWithValue<bool>(false, false);
        private readonly ISubjectWithValue<bool> subjectDigitalInput2 = new SubjectWithValue<bool>(false, false);
        private readonly ISubjectWithValue<bool> subjectDigitalInput3 = new SubjectWithValue<bool>(false, false);
        private readonly ISubjectWithValue<bool> subjectDigitalInput4 = new SubjectWithValue<bool>(false, false);

        bool lastDigitalInputState1 = false;
        bool lastDigitalInputState2 = false;
        bool lastDigitalInputState3 = false;
        bool lastDigitalInputState4 = false;

        public string PortName
        {
            get
            {
                // Strips a Unix device prefix, so "/dev/ttyUSB0" becomes "ttyUSB0"; other names
                // are returned unchanged.
                if (serialPort.PortName.StartsWith("/dev/"))
                    return serialPort.PortName.Substring(5);

                return serialPort.PortName;
            }
        }


        public bool ReceivingSignal
        {
            get
            {
                // True if either carrier flag is set; ClosePort clears both flags.
                return receivingSignalA || receivingSignalB;
            }
        }

        /// <summary>
        /// Frames a command as 126, label, a 16-bit little-endian length, the data and 231; for
        /// example, label 3 with {0, 0} is written as 7E 03 02 00 00 00 E7. Returns without writing
        /// when the device is neither found nor initializing, so after ClosePort every command does
        /// nothing.
        /// </summary>
        protected void SendSerialCommand(byte label, byte[] data = null)
        {
            if (!foundDevice && !initializingDevice)
                return;

            // Reset before the write, so a later wait is released only by a reply that arrives
            // after this command.
            packetReceivedEvent.Reset();

            if (data == null)
                data = Array.Empty<byte>();

            if (data.Length > 600)
                throw new ArgumentOutOfRangeException("Max data size is 600 bytes");

            try
            {
                byte[] header = [
                        126, 
                        label, 
                        (byte) (data.Length & 0xff), 
                        (byte) (data.Length >> 8)];

                byte[] footer = [231];

                lock (serialWriteLock)
                {
                    serialPort.Write(header, 0, header.Length);

                    if (data.Length > 0)
                    {
                        serialPort.Write(data, 0, data.Length);
                    }

                    serialPort.Write(footer, 0, footer.Length);
                }
            }
            catch (Exception ex)
            {
                log.LogWarning(ex, "SendSerialCommand exception: {Message}", ex.Message);
                // The port is closed before the exception is rethrown, so the caller sees the
                // failure and the instance stops operating.
                ClosePort();
                throw;
            }
        }

        bool initializingDevice = true;

        /// <summary>
        /// The length field counts a leading 0 byte plus the data. For 512 channels, len is 513, so
        /// the length bytes are 0x01, 0x02, the footer sits at index 517 and 518 bytes are written.
        /// </summary>
        protected void SendDmxOutput(byte label, Span<byte> data)
        {
            if (data.Length > 600)
                throw new ArgumentOutOfRangeException("Max data size is 600 bytes");

            try
            {
                int len = data.Length + 1;

                sendBuffer[0] = 126;
                sendBuffer[1] = label;
                sendBuffer[2] = (byte)(len & 0xff);
                sendBuffer[3] = (byte)(len >> 8);
                sendBuffer[4] = 0;

                // DMX data starts at offset 5
                Span<byte> pktData = new Span<byte>(sendBuffer, 5, 600);

                // The 600-byte limit checked above guarantees the data fits in the destination
                // slice.
                data.CopyTo(pktData);

                // The footer goes right after the data, so leftover bytes from a longer earlier
                // frame are never sent.
                sendBuffer[len + 4] = 231;

                // Span doesn't track valid length, so need to explicitly set that here or we will always Send the full
                // maximum buffer size
                int sendLength = len + 5;

                lock (serialWriteLock)
                {
                    serialPort.Write(sendBuffer, 0, sendLength);
                }
            }
            catch (Exception ex)
            {
                log.LogWarning(ex, "SendSerialCommand exception: {Message}", ex.Message);
                ClosePort();
                throw;
            }
        }

        /// <summary>
        /// Without a found device it removes any queued frames and returns. Otherwise it accepts
        /// port 1 alone when the port count is unknown, or ports 1 through portCount; for example,
        /// with portCount 2, port 3 is ignored.
        /// </summary>
        public void SendDmxData(byte port, ReadOnlyMemory<byte> values)
        {
            if (!foundDevice)
            {
                // flush queued sends
                while (sendQueue.TryTake(out _)) { };
                return;
            }

            byte portOut = 0;

            if (portCount == null)
            {
                if (port == 1)
                {
                    portOut = port;
                }
            }
            else 
            {
                if ((port >= 1) && (port <= portCount))
                {
                    portOut = port;
                } 
            }

            if (portOut > 0)
            {
                usedPorts[port] = true;

                // The copy lets the caller reuse values as soon as this returns. The rented buffer
                // now belongs to the queued frame, and Sender disposes it.
                var memHolder = memoryPool.Rent(values.Length);
                values.CopyTo(memHolder.Memory);

                SendData data = new(memHolder)
                {
                    Port = port,
                    DataLength = values.Length
                };

                sendQueue.Add(data);
            }
        }

        public void StopOutput()
        {
            // Label 255 with no data, the same command that StopReceive and Start's parser flush
            // send.
            SendSerialCommand(255);
        }

        public void SetPassthruFunction(SerialPassthruFunctions passthruFunction)
        {
            // Ignored, without storing the setting, on devices below version 400. None, FromAToB
            // and FromBToA are sent as 0, 1 and 2 with command 161; any other value is stored but
            // nothing is sent.
            if (deviceVersion < 400)
                return;

            this.passthruFunction = passthruFunction;

            log.LogInformation("Set Passthru = {PassthruFunction}", passthruFunction);

            switch (passthruFunction)
            {
                case SerialPassthruFunctions.None:
                    {
                        SendSerialCommand(161, new byte[1] { 0 });
                        break;
                    }

                case SerialPassthruFunctions.FromAToB:
                    {
                        SendSerialCommand(161, new byte[1] { 1 });
                        break;
                    }

                case SerialPassthruFunctions.FromBToA:
                    {
                        SendSerialCommand(161, new byte[1] { 2 });
                        break;
                    }
            }
        }

        /// <summary>
        /// Opens the port, probes for the version and reads the device info, then starts the Sender
        /// and Receiver threads. On any failure it closes the port and rethrows.
        /// </summary>
        public void Start()
        {
            log.LogDebug("Opening serial port {PortName}", serialPort.PortName);

            serialPort.Open();

            try
            {
                var sw = Stopwatch.StartNew();

                // Empty packets cause the device to send a version packet
                SendSerialCommand(0x03, new byte[] { 0, 0 });

                // Wait for the device info to come back on the init
                byte[] readBuf = new byte[128];

                // Gives the probe 500 ms, but the token is checked only between reads, and each
                // Read can block up to the 500 ms ReadTimeout before throwing TimeoutException.
                using (CancellationTokenSource cts = new CancellationTokenSource(500))
                {
                    while (!cts.IsCancellationRequested)
                    {
                        int len = serialPort.BaseStream.Read(readBuf);

                        log.LogTrace("Received {Bytes} bytes during initial probe", len);

                        // The loop ends when WriteNewData returns true; otherwise it keeps reading
                        // until the time runs out.
                        if (packetManager.WriteNewData(readBuf, 0, len))
                            break;
                    }

                    // A timed-out probe throws OperationCanceledException, which the catch below
                    // logs before closing the port.
                    cts.Token.ThrowIfCancellationRequested();

                    if (!foundDevice)
                        throw new InvalidOperationException("Invalid DmxSerial (version) found");

                    // From here on all reads go through PortReceiver. Unwrap yields the task of
                    // the whole async loop instead of the outer task, which completes at the first
                    // await.
                    portReceiverTask = Task.Factory.StartNew(PortReceiver,
                        CancellationToken.None,
                        TaskCreationOptions.LongRunning,
                        TaskScheduler.Default).Unwrap();

                    // flush parser buffer
                    SendSerialCommand(0xff);

                    // The wait results are ignored, so initialization goes on even when the device
                    // stays silent, and any field it did not reply to stays null. The first query
                    // gets 5000 ms and the others 500 ms.
                    SendSerialCommand(0xa);
                    packetReceivedEvent.WaitOne(5000);

                    SendSerialCommand(0x4d);
                    packetReceivedEvent.WaitOne(500);

                    SendSerialCommand(0x4e);
                    packetReceivedEvent.WaitOne(500);

                    SendSerialCommand(0x62);
                    finalInitWait.WaitOne(500);

                    // Device-specific supported commands
                    if (deviceName == "DMX Core 100:2")
                    {
                        SendSerialCommand(0xa3); // Enqueue digital IN status request
                        packetReceivedEvent.WaitOne(500);
                    }

                    sw.Stop();

                    log.LogDebug("DMX Serial init duration {InitDurationMS:N2} ms", sw.Elapsed.TotalMilliseconds);

                    // Started only after initialization, so frames queued earlier wait in
                    // sendQueue and are dropped if they are older than 200 ms by then.
                    sendTask = Task.Factory.StartNew(Sender,
                        CancellationToken.None,
                        TaskCreationOptions.LongRunning,
                        TaskScheduler.Default);

                    receiveTask = Task.Factory.StartNew(Receiver,
                        CancellationToken.None,
                        TaskCreationOptions.LongRunning,
                        TaskScheduler.Default);
                }
            }
            catch (Exception ex)
            {
                // A TimeoutException from the probe read is rethrown without logging; any error
                // closes and disposes the port.
                if (!(ex is TimeoutException))
                {
                    log.LogWarning(ex, "Failed to start: {Message}", ex.Message);
                }

                serialPort.Close();
                serialPort.Dispose();
                throw;
            }
        }

        /// <summary>
        /// Cancelling first releases the blocking Take calls in Sender and Receiver, which get up
        /// to 5 s each to finish. Closing the port then stops PortReceiver's read, and that task is
        /// awaited last.
        /// </summary>
        public void Dispose()
        {
            shutdownCTS.Cancel();

            try
            {
                if (sendTask?.IsCanceled == false)
                {
                    sendTask?.Wait(millisecondsTimeout: 5_000);
                }
                sendTask?.Dispose();

                if (receiveTask?.IsCanceled == false)
                {
                    receiveTask?.Wait(millisecondsTimeout: 5_000);
                }
                receiveTask?.Dispose();
            }
            catch (Exception ex)
            {
                log.LogError(ex, "Failed to dispose properly: {Message}", ex.Message);
            }

            ClosePort();

            try
            {
                if (portReceiverTask?.IsCanceled == false)
                {
                    portReceiverTask?.Wait(millisecondsTimeout: 5_000);
                }
                portReceiverTask?.Dispose();
            }
            catch (Exception ex)
            {
                log.LogError(ex, "Failed to dispose properly: {Message}", ex.Message);
            }


        }

        /// <summary>
        /// Clearing foundDevice makes SendSerialCommand do nothing and makes SendDmxData flush its
        /// queue. Repeated calls are allowed, and close errors are logged, not thrown.
        /// </summary>
        private void ClosePort()
        {
            foundDevice = false;
            receivingSignalA = receivingSignalB = false;

            log.LogDebug("Closing serial port {PortName}", serialPort.PortName);

            try
            {
                serialPort.Close();
                serialPort.Dispose();
            }
            catch (Exception ex)
            {
                log.LogWarning(ex, "Failed to close serial port: {Message}", ex.Message);
            }
        }

        /// <summary>
        /// Only ports 1 and 2 are valid; the command is 0x80 with payload {port, 1}.
        /// </summary>
        public void StartReceive(byte port)
        {
            switch (port)
            {
                case 1:
                case 2:
                    SendSerialCommand(0x80, new byte[] { port, 1 });
                    break;

                default:
                    throw new ArgumentOutOfRangeException(nameof(port));
            }
        }

        public void StopReceive()
        {
            SendSerialCommand(0xFF);
        }

        public void TestPort()
        {
            SendSerialCommand(0x4D);
        }

        public void SetDigitalOutput(byte port, bool value)
        {
            // Does nothing on devices below version 500 or whose reported name is not "DMX Core
            // 100:2"; the payload is the port and 1 or 0.
            if (deviceVersion < 500)
                return;

            if (deviceName != "DMX Core 100:2")
                return;

            log.LogInformation("Set Digital Output, Port {Port} = {Value}", port, value);

            SendSerialCommand(0xa2, new byte[] { port, value ? (byte)1 : (byte)0 });
        }

        public bool Operational
        {
            get
            {
                // Becomes false after any serial read or write error, because ClosePort clears
                // foundDevice.
                return foundDevice;
            }
        }
    }
}
