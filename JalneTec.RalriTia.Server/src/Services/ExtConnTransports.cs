// Transports for user-defined UDP/TCP input triggers and output events (ExtConnManager) and the base of TCP control surfaces (KeyDigitalKeypad8).
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using JalneTec.RalriTia.BusinessObject;
using Microsoft.Extensions.Logging;

namespace JalneTec.RalriTia.Services;

/// <summary>Matches trigger payload patterns in a received byte stream and fires their trigger instances.</summary>
public class StreamPatternReceiver
{
    public enum States { NotStarted, Connected, CommandSent, ResponseReceived }

    /// <summary>
    /// Cap on unconsumed bytes. When appended data pushes the buffer past it, the oldest bytes are
    /// dropped, so a pattern longer than this can never match.
    /// </summary>
    private const int MaxBuffer = 4096;
    /// <summary>
    /// Each entry holds the payload already converted to bytes, the instance to fire, and whether a
    /// match reports start (true) or stop.
    /// </summary>
    private readonly List<(byte[] Pattern, TriggerInstance Instance, bool IsStart)> triggers = [];
    /// <summary>
    /// Bytes not yet consumed by a match stay here across Process calls, so a pattern split over
    /// two reads still matches.
    /// </summary>
    private readonly List<byte> buffer = [];

    public void AddTrigger(string payload, TriggerInstance instance, bool isStart = true)
    {
        // A null or empty payload is ignored; an empty pattern would be found at index 0 of any
        // buffer and fire on every call.
        if (string.IsNullOrEmpty(payload)) return;
        lock (triggers) triggers.Add((TriggerInstance.GetPayloadBytes(payload, false), instance, isStart));
    }

    /// <summary>
    /// Pending bytes are dropped too, so a partial match from before the clear cannot complete
    /// against the new trigger set.
    /// </summary>
    public void ClearTriggers() { lock (triggers) triggers.Clear(); lock (buffer) buffer.Clear(); }

    /// <summary>Appends data; each pattern found fires its trigger once, and the buffer is consumed up to the end of the last match.</summary>
    public async Task Process(ReadOnlyMemory<byte> data)
    {
        List<(TriggerInstance Instance, bool IsStart, string Text)> fired = [];
        lock (buffer)
        {
            buffer.AddRange(data.ToArray());
            // Example: 4000 bytes pending plus 200 new gives 4200, so the first 104 are removed
            // and 4096 remain.
            if (buffer.Count > MaxBuffer) buffer.RemoveRange(0, buffer.Count - MaxBuffer);
            // The span views the list's backing array without copying, so the list must not change
            // while it is in use; that is why the removal comes after the search.
            var span = System.Runtime.InteropServices.CollectionsMarshal.AsSpan(buffer);
            int consumed = 0;
            lock (triggers)
                foreach (var t in triggers)
                {
                    // Only the first occurrence counts, so a pattern present twice in one buffer
                    // fires once per call.
                    int at = span.IndexOf(t.Pattern);
                    if (at < 0) continue;
                    // The reported text is the pattern decoded as UTF-8, not the surrounding
                    // received bytes.
                    fired.Add((t.Instance, t.IsStart, System.Text.Encoding.UTF8.GetString(t.Pattern)));
                    // The cut goes to the furthest match end. With buffer "ABxCD" and triggers
                    // "AB" (ends at 2) and "CD" (ends at 5), consumed is 5 and the buffer empties;
                    // with only "AB" registered, "xCD" stays for the next call.
                    consumed = Math.Max(consumed, at + t.Pattern.Length);
                }
            buffer.RemoveRange(0, consumed);
        }
        // Actions run after both locks are released, so an awaiting action does not block other
        // Process or AddTrigger calls; they run one after another in registration order.
        foreach (var f in fired)
        {
            await f.Instance.Action(f.Instance.Id, f.IsStart);
            f.Instance.InjectReceivedData.OnNext((f.IsStart, f.Text));
        }
    }
}

/// <summary>A TCP client that keeps reconnecting, matches trigger patterns in what it receives and hands each '\r'-terminated command to CommandReceived.</summary>
public class TcpConnector : IDisposable
{
    private readonly ILogger log;
    private readonly string address;
    private readonly int port;
    private readonly Action<byte[]>? payloadDebugLogger;
    /// <summary>
    /// Cancelled only by Dispose; it ends the connect, read and reconnect-delay waits in Run.
    /// </summary>
    private readonly CancellationTokenSource cts = new();
    private readonly StreamPatternReceiver patterns = new();
    /// <summary>
    /// Holds the command being assembled across reads until a '\r' arrives; only the Run loop
    /// touches it.
    /// </summary>
    private readonly List<byte> command = [];
    /// <summary>
    /// Replaced on every connection attempt; SendData works on a snapshot of it.
    /// </summary>
    protected TcpClient? tcpClient;
    protected StreamPatternReceiver.States currentSendState = StreamPatternReceiver.States.NotStarted;
    /// <summary>
    /// This and the next stopwatch restart on each successful send, so subclasses can time from the
    /// last write.
    /// </summary>
    protected readonly Stopwatch responseDuration = Stopwatch.StartNew();
    protected readonly Stopwatch sinceLastSend = Stopwatch.StartNew();

    private readonly TimeSpan? idleTimeout;

    /// <summary>With an idle timeout, a link that receives nothing for that long is dropped and reconnected.</summary>
    public TcpConnector(ILogger log, string address, int port, TimeSpan? reconnectDelay = null, Action<byte[]>? payloadDebugLogger = null, TimeSpan? idleTimeout = null)
    {
        this.log = log; this.address = address; this.port = port; this.payloadDebugLogger = payloadDebugLogger; this.idleTimeout = idleTimeout;
        // Without a delay the link waits 5 seconds between attempts.
        this.reconnectDelay = reconnectDelay ?? TimeSpan.FromSeconds(5);
        // A subclass starts the link at the end of its own constructor, once its fields are set.
        if (GetType() == typeof(TcpConnector)) StartConnecting();
    }

    private readonly TimeSpan reconnectDelay;

    /// <summary>
    /// The task is discarded because Run catches its own errors and ends only on cancellation.
    /// </summary>
    protected void StartConnecting() => _ = Task.Run(() => Run(reconnectDelay));

    public void AddTrigger(string payload, TriggerInstance instance, bool isStart = true) => patterns.AddTrigger(payload, instance, isStart);

    public void ClearTriggers() => patterns.ClearTriggers();

    protected void SetNewState(StreamPatternReceiver.States state, string reason)
    {
        log.LogTrace("TCP {Address}:{Port} state {Old} -> {New} ({Reason})", address, port, currentSendState, state, reason);
        currentSendState = state;
    }

    public void SendData(byte[] data)
    {
        // A local copy keeps the connected check and the write on the same client even if Run
        // replaces tcpClient in between.
        var client = tcpClient;
        if (client?.Connected != true) { log.LogDebug("TCP {Address}:{Port} not connected, dropping {Length} bytes", address, port, data.Length); return; }
        try
        {
            // A failed write is logged and not rethrown, so callers never see send errors.
            client.GetStream().Write(data);
            sinceLastSend.Restart();
            responseDuration.Restart();
        }
        catch (Exception ex) { log.LogWarning("TCP {Address}:{Port} send failed: {Message}", address, port, ex.Message); }
    }

    /// <summary>
    /// Gets each command with its trailing '\r'. The receive loop awaits it before scanning further
    /// bytes, so a slow override delays later commands.
    /// </summary>
    protected virtual Task CommandReceived(byte[] command) => Task.CompletedTask;

    /// <summary>
    /// Called after the connection is made and before the first read, so an override can send an
    /// opening command.
    /// </summary>
    protected virtual void Connected() { }

    private async Task Run(TimeSpan reconnectDelay)
    {
        var buf = new byte[1024];
        while (!cts.IsCancellationRequested)
        {
            try
            {
                tcpClient = new TcpClient();
                await tcpClient.ConnectAsync(address, port, cts.Token);
                log.LogInformation("Connected to TCP {Address}:{Port}", address, port);
                Connected();
                var stream = tcpClient.GetStream();
                int n;
                while (true)
                {
                    // A fresh linked source per read restarts the idle timer on every received
                    // chunk, while Dispose's token still cancels the read.
                    using var idle = CancellationTokenSource.CreateLinkedTokenSource(cts.Token);
                    if (idleTimeout != null) idle.CancelAfter(idleTimeout.Value);
                    // The when filter separates an idle timeout from disposal. Only the idle case
                    // breaks out to reconnect; a disposal cancellation reaches the outer catch and
                    // ends the loop.
                    try { n = await stream.ReadAsync(buf, idle.Token); }
                    catch (OperationCanceledException) when (!cts.IsCancellationRequested) { log.LogInformation("TCP {Address}:{Port} idle, reconnecting", address, port); break; }
                    // A read of zero bytes means the peer closed the link.
                    if (n <= 0) break;
                    var data = buf.AsMemory(0, n);
                    // The logger gets a copy because buf is reused by the next read.
                    payloadDebugLogger?.Invoke(data.ToArray());
                    // Pattern triggers see the raw chunk before it is split into commands, so the
                    // same bytes can fire a trigger and also complete a command.
                    await patterns.Process(data);
                    // Commands span reads: receiving "AB" and then "C\rD" hands "ABC\r" to
                    // CommandReceived and keeps "D" for the next command.
                    for (int i = 0; i < n; i++)
                    {
                        command.Add(buf[i]);
                        if (buf[i] != '\r') continue;
                        var cmd = command.ToArray();
                        command.Clear();
                        SetNewState(StreamPatternReceiver.States.ResponseReceived, "CommandReceived");
                        await CommandReceived(cmd);
                    }
                }
            }
            catch (OperationCanceledException) { break; }
            catch (Exception ex) { log.LogDebug("TCP {Address}:{Port}: {Message}", address, port, ex.Message); }
            // Runs after a closed, idle or failed link. The partial command is discarded so
            // leftover bytes cannot prefix the first command of the next connection.
            tcpClient?.Dispose();
            command.Clear();
            SetNewState(StreamPatternReceiver.States.NotStarted, "Disconnected");
            // The delay also follows a clean close, so a peer that drops at once is retried at
            // most once per delay.
            try { await Task.Delay(reconnectDelay, cts.Token); } catch (OperationCanceledException) { break; }
        }
    }

    /// <summary>
    /// Cancelling stops Run, and disposing the client ends a pending read; with disposing false
    /// nothing is done.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if (!disposing) return;
        cts.Cancel();
        tcpClient?.Dispose();
    }

    public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
}

/// <summary>Listens on a TCP port and matches trigger patterns in what each connected client sends.</summary>
public class TcpListener(ILogger log, int port, Action<byte[]>? payloadDebugLogger = null) : IDisposable
{
    private readonly CancellationTokenSource cts = new();
    /// <summary>
    /// Triggers are kept as strings. Each accepted client builds its own receiver from a snapshot
    /// of them, so clients never share a match buffer, and triggers added later reach only clients
    /// that connect afterwards.
    /// </summary>
    private readonly List<(string Payload, TriggerInstance Instance, bool IsStart)> triggers = [];
    private System.Net.Sockets.TcpListener? listener;

    public void AddTrigger(string payload, TriggerInstance instance, bool isStart = true) { lock (triggers) triggers.Add((payload, instance, isStart)); }

    public void ClearTriggers() { lock (triggers) triggers.Clear(); }

    /// <summary>
    /// On a bind failure it returns false and starts no accept loop.
    /// </summary>
    public bool Start()
    {
        try { listener = new System.Net.Sockets.TcpListener(IPAddress.Any, port); listener.Start(); }
        catch (SocketException ex) { log.LogWarning("Failed to listen on TCP port {Port}: {Message}", port, ex.Message); return false; }
        _ = Task.Run(Accept);
        return true;
    }

    private async Task Accept()
    {
        while (!cts.IsCancellationRequested)
        {
            // Each client is served on its own task; any accept failure, including the
            // cancellation from Dispose, ends the loop.
            try { var client = await listener!.AcceptTcpClientAsync(cts.Token); _ = Task.Run(() => Serve(client)); }
            catch (Exception) { break; }
        }
    }

    private async Task Serve(TcpClient client)
    {
        var receiver = new StreamPatternReceiver();
        lock (triggers) foreach (var t in triggers) receiver.AddTrigger(t.Payload, t.Instance, t.IsStart);
        var buf = new byte[1024];
        using (client)
            try
            {
                var stream = client.GetStream(); int n;
                // Reading stops when the client closes or Dispose cancels; these and I/O errors
                // end the session quietly and dispose the client.
                while ((n = await stream.ReadAsync(buf, cts.Token)) > 0)
                {
                    payloadDebugLogger?.Invoke(buf[..n]);
                    await receiver.Process(buf.AsMemory(0, n));
                }
            }
            catch (Exception ex) when (ex is OperationCanceledException or IOException or ObjectDisposedException) { }
    }

    public void Dispose() { cts.Cancel(); listener?.Stop(); }
}

/// <summary>Listens on a UDP port and matches trigger patterns in each datagram.</summary>
public class UdpListener(ILogger log, int port) : IDisposable
{
    private readonly CancellationTokenSource cts = new();
    /// <summary>
    /// One receiver serves every sender, so bytes from successive datagrams, from any source, join
    /// one buffer and a pattern can match across them.
    /// </summary>
    private readonly StreamPatternReceiver patterns = new();
    private UdpClient? udp;

    public void AddTrigger(string payload, TriggerInstance instance, bool isStart = true) => patterns.AddTrigger(payload, instance, isStart);

    public void ClearTriggers() => patterns.ClearTriggers();

    public bool Start()
    {
        try { udp = new UdpClient(new IPEndPoint(IPAddress.Any, port)); }
        catch (SocketException ex) { log.LogWarning("Failed to listen on UDP port {Port}: {Message}", port, ex.Message); return false; }
        _ = Task.Run(async () =>
        {
            while (!cts.IsCancellationRequested)
            {
                // Other receive or trigger errors are logged and listening continues; cancellation
                // or disposal ends the loop.
                try { var r = await udp.ReceiveAsync(cts.Token); await patterns.Process(r.Buffer); }
                catch (Exception ex) when (ex is OperationCanceledException or ObjectDisposedException) { break; }
                catch (Exception ex) { log.LogDebug("UDP {Port}: {Message}", port, ex.Message); }
            }
        });
        return true;
    }

    /// <summary>
    /// Disposing the socket also ends a pending receive.
    /// </summary>
    public void Dispose() { cts.Cancel(); udp?.Dispose(); }
}

/// <summary>Sends single UDP datagrams for output events.</summary>
public class UdpSender : IDisposable
{
    /// <summary>
    /// One IPv4 socket sends to any destination; the lock serializes concurrent sends on it.
    /// </summary>
    private readonly UdpClient udp = new(AddressFamily.InterNetwork);

    public void SendPacket(IPAddress address, int port, byte[] data) { lock (udp) udp.Send(data, data.Length, new IPEndPoint(address, port)); }

    public void Dispose() => udp.Dispose();
}
