// Stand-in for Haukcode.StreamDeck and Haukcode.StreamDeck.Network: no USB HID access here ("no device"); the network device keeps a TCP link to the dock and reports its state.
using System.Net.Sockets;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Microsoft.Extensions.Logging;

namespace Haukcode.StreamDeck
{
    public enum ConnectionState { Disconnected, Connecting, Connected }
    public enum LcdTouchEventType { Tap, LongPress, Swipe, SwipeEnd }
    public enum StreamDeckModel { Unknown, Original, Mini, XL, MK2, Plus, Neo, NetworkDock }

    public record LcdTouchEvent(LcdTouchEventType EventType, int X, int Y, int EndX, int EndY);

    public interface IStreamDeckDevice : IAsyncDisposable
    {
        StreamDeckModel Model { get; }
        string? SerialNumber { get; }
        int KeyCount { get; }
        int KeyImageWidth { get; }
        int KeyImageHeight { get; }
        int LcdStripWidth { get; }
        int LcdStripHeight { get; }
        bool HasEncoders { get; }
        bool HasTouchDisplay { get; }
        IObservable<ConnectionState> Connection { get; }
        IObservable<bool[]> ButtonStates { get; }
        IObservable<bool[]> EncoderPresses { get; }
        IObservable<sbyte[]> EncoderRotations { get; }
        IObservable<LcdTouchEvent> TouchEvents { get; }
        void Start();
        Task ResetAsync();
        Task SetBrightnessAsync(byte percent);
        Task SetKeyImageAsync(int keyIndex, byte[] jpeg);
        Task SetLcdImageAsync(byte[] jpeg);
    }

    public static class StreamDeckLocator
    {
        /// <summary>USB HID access is not available in this stand-in: no device is found.</summary>
        public static IEnumerable<IStreamDeckDevice> EnumerateUsb(ILogger? logger = null) => Array.Empty<IStreamDeckDevice>();
    }
}

namespace Haukcode.StreamDeck.Network
{
    /// <summary>Holds a TCP connection to a network dock and reconnects; the dock's key protocol is not known here, so no keys are reported.</summary>
    public class StreamDeckNetworkDevice : IStreamDeckDevice
    {
        private readonly ILogger log;
        private readonly string host;
        private readonly int port;
        private readonly CancellationTokenSource cts = new();
        private readonly BehaviorSubject<ConnectionState> connection = new(ConnectionState.Disconnected);
        private TcpClient? client;

        public StreamDeckNetworkDevice(ILogger log, string host, int port, byte brightness)
        {
            this.log = log; this.host = host; this.port = port;
        }

        public StreamDeckModel Model => StreamDeckModel.NetworkDock;
        public string? SerialNumber => null;
        /// <summary>
        /// In this stub the key count and key image size are fixed at zero for whatever dock is
        /// reached, whereas a real Stream Deck has keys and reports their count and image size.
        /// </summary>
        public int KeyCount => 0;
        public int KeyImageWidth => 0;
        public int KeyImageHeight => 0;
        public int LcdStripWidth => 0;
        public int LcdStripHeight => 0;
        public bool HasEncoders => false;
        public bool HasTouchDisplay => false;
        public IObservable<ConnectionState> Connection => connection;
        public IObservable<bool[]> ButtonStates => Observable.Never<bool[]>();
        public IObservable<bool[]> EncoderPresses => Observable.Never<bool[]>();
        public IObservable<sbyte[]> EncoderRotations => Observable.Never<sbyte[]>();
        public IObservable<LcdTouchEvent> TouchEvents => Observable.Never<LcdTouchEvent>();

        public void Start() => _ = Task.Run(Run);

        private async Task Run()
        {
            var buf = new byte[1024];
            while (!cts.IsCancellationRequested)
            {
                try
                {
                    connection.OnNext(ConnectionState.Connecting);
                    client = new TcpClient();
                    await client.ConnectAsync(host, port, cts.Token);
                    connection.OnNext(ConnectionState.Connected);
                    var stream = client.GetStream();
                    while (await stream.ReadAsync(buf, cts.Token) > 0) { }
                }
                catch (OperationCanceledException) { break; }
                catch (Exception ex) { log.LogDebug("Stream Deck dock {Host}:{Port}: {Message}", host, port, ex.Message); }
                client?.Dispose();
                connection.OnNext(ConnectionState.Disconnected);
                try { await Task.Delay(TimeSpan.FromSeconds(5), cts.Token); } catch { break; }
            }
        }

        private Task NotConnected() => connection.Value == ConnectionState.Connected ? Task.CompletedTask : Task.FromException(new InvalidOperationException("Stream Deck dock not connected"));
        public Task ResetAsync() => NotConnected();
        public Task SetBrightnessAsync(byte percent) => NotConnected();
        /// <summary>
        /// Once the dock is connected, this stub completes the call without sending the image, and
        /// ResetAsync and SetBrightnessAsync likewise send nothing, whereas the library's device
        /// passes these commands on to the Stream Deck.
        /// </summary>
        public Task SetKeyImageAsync(int keyIndex, byte[] jpeg) => NotConnected();
        public Task SetLcdImageAsync(byte[] jpeg) => NotConnected();

        public ValueTask DisposeAsync()
        {
            cts.Cancel(); client?.Dispose();
            connection.OnNext(ConnectionState.Disconnected);
            return ValueTask.CompletedTask;
        }
    }
}
