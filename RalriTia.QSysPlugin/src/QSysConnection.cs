/*
 * Keeps one TCP session open to a Q-SYS Core and, after any failure, reconnects 2 seconds later
 * until disposed. The constructor starts RunAsync. For each session, RunAsync writes a status
 * request straight to the socket, queues the change-group subscription, and runs a receive loop
 * and a send loop until either one ends. Outgoing commands pass through an unbounded single-reader
 * channel: Enqueue drops them while disconnected, and the send loop holds them back until the
 * first received line moves the state from Connected to Established. Incoming "cv" lines update a
 * value cache and reach the controlDataReceived callback, except echoes of this side's own level
 * writes.
 */
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading.Channels;
using JalneTec.PluginSdk;
using Microsoft.Extensions.Logging;

namespace RalriTia.QSysPlugin;

public sealed class QSysConnection : IAsyncDisposable
{
    public const int DefaultPort = 1702;
    private const int ReconnectDelayMs = 2000;
    /// <summary>
    /// Window after a SetLevel during which incoming values for that control are treated as echoes
    /// and not forwarded.
    /// </summary>
    private const int EchoSuppressionMs = 300;
    /// <summary>
    /// Idle time since the last written command before KeepaliveCheckAsync queues a poll.
    /// </summary>
    private const int KeepaliveIdleMs = 30000;

    private readonly ILogger log;
    private readonly string server;
    private readonly int port;
    /// <summary>
    /// Both callbacks are invoked from the background connection task, not from the thread of the
    /// caller.
    /// </summary>
    private readonly Action<string, PluginControlData> controlDataReceived;
    private readonly Action<bool, string> connectionStateChanged;
    private readonly CancellationTokenSource cts = new();
    private readonly Task runTask;
    /// <summary>
    /// Unbounded, so writers never block; SingleReader matches the one SendLoopAsync running per
    /// session.
    /// </summary>
    private readonly Channel<string> sendQueue = Channel.CreateUnbounded<string>(
        new UnboundedChannelOptions() { SingleReader = true });

    /// <summary>
    /// Guards registeredControlIds and lastSendLevels, which are touched both from caller threads
    /// and from the socket task.
    /// </summary>
    private readonly object lockObject = new();
    private readonly HashSet<string> registeredControlIds = [];
    /// <summary>
    /// Last level queued per control, used by SetLevel to skip repeats. It is cleared on each new
    /// connection, and per control when an external update arrives.
    /// </summary>
    private readonly Dictionary<string, double> lastSendLevels = new();
    private readonly ConcurrentDictionary<string, PluginControlData> currentControlData = new();
    private readonly ConcurrentDictionary<string, Stopwatch> lastLevelSend = new();
    /// <summary>
    /// Restarted by the send loop on each written command; if it was never started nothing has been
    /// sent yet, and no keepalive goes out.
    /// </summary>
    private readonly Stopwatch sinceLastSend = new();

    /// <summary>
    /// Connected means the socket is open but no line has arrived yet; Established follows the
    /// first received line and releases the send loop.
    /// </summary>
    private enum States
    {
        Disconnected,
        Connected,
        Established
    }

    // volatile: read from the external-control thread, written from the socket task
    private volatile States state = States.Disconnected;
    /// <summary>
    /// Replaced for each session before state becomes Connected, and completed by ProcessLine on
    /// the first received line.
    /// </summary>
    private volatile TaskCompletionSource? establishedSignal;

    public QSysConnection(ILogger logger, string server, int port,
        Action<string, PluginControlData> controlDataReceived, Action<bool, string> connectionStateChanged)
    {
        log = logger;
        this.server = server;
        this.port = port;
        this.controlDataReceived = controlDataReceived;
        this.connectionStateChanged = connectionStateChanged;
        // The connection loop starts at once; DisposeAsync is the only way to stop it.
        runTask = Task.Run(RunAsync);
    }

    public bool IsEstablished => state == States.Established;

    public void RegisterControlIds(IEnumerable<string> controlIds)
    {
        lock (lockObject)
        {
            // Replaces rather than adds, so ids missing from the new list drop out of future
            // subscriptions.
            registeredControlIds.Clear();
            registeredControlIds.UnionWith(controlIds);
        }

        // When not Established, the new set is used the next time RunAsync subscribes after
        // connecting.
        if (state == States.Established)
            SubscribeControls();
    }

    public void SetLevel(string controlId, double level)
    {
        lock (lockObject)
        {
            // Exact comparison on the unrounded double while only three decimals are sent, so
            // 0.1231 after 0.1232 is queued again as "0.123".
            if (lastSendLevels.TryGetValue(controlId, out var lastLevel) && level == lastLevel)
                return;

            lastSendLevels[controlId] = level;
        }

        log.LogTrace("Setting level {ControlId} to {NewLevel:F3}", controlId, level);
        // Invariant culture keeps a dot as decimal separator under any locale; 0.5 is sent as
        // "0.500".
        EnqueueControlCommand("csp", controlId, level.ToString("F3", CultureInfo.InvariantCulture));

        // Restarted after queueing, not after the actual write, so the echo window counts from
        // this call.
        lastLevelSend.GetOrAdd(controlId, _ => new()).Restart();
    }

    public void SetRawValue(string controlId, string value)
    {
        log.LogTrace("Setting control {ControlId} to {Value}", controlId, value);
        // Sent as given, with no duplicate check and no echo suppression.
        EnqueueControlCommand("csp", controlId, value);
    }

    public PluginControlData? GetControlData(string controlId) =>
        currentControlData.TryGetValue(controlId, out var value) ? value : null;

    public Task KeepaliveCheckAsync()
    {
        // With the plugin's 10 s schedule, a keepalive goes out roughly 30 to 40 s after the last
        // write.
        if (state != States.Established || !sinceLastSend.IsRunning
            || sinceLastSend.ElapsedMilliseconds < KeepaliveIdleMs)
        {
            return Task.CompletedTask;
        }

        Enqueue("cgi 1");
        return Task.CompletedTask;
    }

    private async Task RunAsync()
    {
        var ct = cts.Token;

        while (!ct.IsCancellationRequested)
        {
            TcpClient? client = null;
            try
            {
                log.LogInformation("Connecting to QSys at {Server}:{Port}", server, port);
                client = new();
                // Connect failures land in the general catch below, which reports them and retries
                // after the delay.
                await client.ConnectAsync(server, port, ct);

                var stream = client.GetStream();

                // Drop anything queued while no connection was present
                while (sendQueue.Reader.TryRead(out _)) { }
                // Forgetting previous levels ensures the first SetLevel per control on the new
                // session is sent even if it repeats an old value.
                lock (lockObject)
                {
                    lastSendLevels.Clear();
                }

                // Must exist before state becomes Connected, because Enqueue accepts commands from
                // then on and the send loop awaits it.
                establishedSignal = new(TaskCreationOptions.RunContinuationsAsynchronously);
                state = States.Connected;

                // Written directly because the send loop writes nothing until Established; any
                // reply establishes the session.
                await stream.WriteAsync(Encoding.UTF8.GetBytes("sg\n"), ct);
                // Queued while Connected, so these commands go out as soon as the send loop is
                // released.
                SubscribeControls();

                // Linked so that disposal or the end of one loop stops both loops of this session.
                using var connectionCts = CancellationTokenSource.CreateLinkedTokenSource(ct);
                var receiveTask = ReceiveLoopAsync(stream, connectionCts.Token);
                var sendTask = SendLoopAsync(stream, connectionCts.Token);

                // Whichever task completes first (remote close or local failure) ends this session
                await Task.WhenAny(receiveTask, sendTask);
                connectionCts.Cancel();

                try
                {
                    // Rethrows a loop failure, such as the IOException from a device close, into
                    // the general catch and so into a reconnect; during disposal it exits instead.
                    await Task.WhenAll(receiveTask, sendTask);
                }
                catch when (ct.IsCancellationRequested)
                {
                    break;
                }
            }
            catch (OperationCanceledException) when (ct.IsCancellationRequested)
            {
                break;
            }
            catch (Exception ex)
            {
                state = States.Disconnected;
                log.LogWarning("QSys connection to {Server}:{Port} failed: {Message}", server, port, ex.Message);
                // Only failures are reported; cancellation during disposal exits without a false
                // notification.
                connectionStateChanged(false, ex.Message);
            }
            finally
            {
                // Also covers the cancellation breaks, which skip the general catch.
                state = States.Disconnected;
                client?.Dispose();
            }

            try
            {
                await Task.Delay(ReconnectDelayMs, ct);
            }
            catch (OperationCanceledException)
            {
                break;
            }
        }

        state = States.Disconnected;
    }

    private async Task ReceiveLoopAsync(NetworkStream stream, CancellationToken ct)
    {
        // Bytes are collected per line before decoding, so a line or multi-byte UTF-8 character
        // split across reads is reassembled.
        var buffer = new byte[2048];
        using var lineStream = new MemoryStream();

        while (true)
        {
            int read = await stream.ReadAsync(buffer, ct);
            // A zero-byte read means the remote side closed; throwing turns it into a failed
            // session and a reconnect.
            if (read == 0)
                throw new IOException("Connection closed by the device");

            for (int i = 0; i < read; i++)
            {
                byte b = buffer[i];
                // CR or LF ends a line and empty lines are skipped, so "\r\n" yields one line, not
                // an extra empty one.
                if (b is (byte)'\n' or (byte)'\r')
                {
                    if (lineStream.Length > 0)
                    {
                        // GetBuffer avoids a copy; only the first Length bytes are valid.
                        ProcessLine(Encoding.UTF8.GetString(lineStream.GetBuffer(), 0, (int)lineStream.Length));
                        lineStream.SetLength(0);
                    }
                }
                else
                {
                    lineStream.WriteByte(b);
                }
            }
        }
    }

    private async Task SendLoopAsync(NetworkStream stream, CancellationToken ct)
    {
        // The token cancels this wait if the session ends before the device answers.
        await establishedSignal!.Task.WaitAsync(ct);

        while (true)
        {
            var command = await sendQueue.Reader.ReadAsync(ct);
            log.LogTrace("Sending request: {RequestCommand}", command);
            await stream.WriteAsync(Encoding.UTF8.GetBytes(command + "\n"), ct);
            sinceLastSend.Restart();
        }
    }

    private void ProcessLine(string line)
    {
        // bad_ lines are logged as warnings but still parsed and still establish the session.
        if (line.StartsWith("bad_"))
            log.LogWarning("Error from QSys: {QSysError}", line);
        else
            log.LogTrace("Receiving response: {Response}", line);

        var parts = ParseResponse(line);
        if (parts.Length > 0)
        {
            switch (parts[0])
            {
                case "sr":
                    if (parts.Length > 1)
                        log.LogInformation("DSP Running design {QSysDesignName}", parts[1]);
                    break;
                case "cv":
                    // Needs exactly tag, id, string, value, position: cv "Main Gain" "-6.0dB" -6
                    // 0.7 gives id Main Gain, value -6, position 0.7.
                    if (parts.Length == 5
                        && double.TryParse(parts[3], NumberStyles.Float, CultureInfo.InvariantCulture, out var value)
                        && double.TryParse(parts[4], NumberStyles.Float, CultureInfo.InvariantCulture, out var position))
                    {
                        UpdateValue(parts[1], value, position, parts[2]);
                    }
                    break;
            }
        }

        if (state == States.Connected)
        {
            state = States.Established;
            log.LogInformation("QSys communication established with {Server}:{Port}", server, port);
            connectionStateChanged(true, $"{server}:{port}");
            // Releases SendLoopAsync; RunContinuationsAsynchronously keeps the send loop from
            // running inline on this receive loop.
            establishedSignal?.TrySetResult();
        }
    }

    private void UpdateValue(string controlId, double value, double position, string stringValue)
    {
        var data = new PluginControlData(value, position, stringValue);
        // The cache is updated even for suppressed echoes, so GetControlData returns the latest
        // value received.
        currentControlData[controlId] = data;

        // Replies to our own writes come back an instant after the write; treating them as external
        // updates would slide the lever the user is dragging.
        if (lastLevelSend.TryGetValue(controlId, out var sendStopwatch) && sendStopwatch.IsRunning
            && sendStopwatch.ElapsedMilliseconds <= EchoSuppressionMs)
        {
            log.LogTrace("We sent a command for control {ControlId} {Elapsed:N0} ms ago, ignoring this update",
                controlId, sendStopwatch.ElapsedMilliseconds);
            return;
        }

        lock (lockObject)
        {
            // An external change makes the remembered level stale, so the next SetLevel is sent
            // even if equal to it.
            lastSendLevels.Remove(controlId);
        }

        // Runs synchronously on the receive loop, so a slow handler delays reading further lines.
        controlDataReceived(controlId, data);
    }

    // Splits a line on spaces, respecting "quoted strings" with \" \n \r \\ escapes
    private static string[] ParseResponse(string input)
    {
        var parts = new List<string>();
        bool inQuotes = false;
        var current = new StringBuilder();

        for (int i = 0; i < input.Length; i++)
        {
            char ch = input[i];

            if (ch == '"')
            {
                // Quote characters only toggle quoting and are never kept.
                inQuotes = !inQuotes;
            }
            else if (ch == ' ' && !inQuotes)
            {
                // Every unquoted space ends a part, so two spaces in a row yield an empty part.
                parts.Add(current.ToString());
                current.Clear();
            }
            else if (ch == '\\' && i < input.Length - 1)
            {
                // Unknown escapes drop both characters; a backslash at the very end of the line is
                // kept literally.
                switch (input[++i])
                {
                    case '"':
                        current.Append('"');
                        break;
                    case 'n':
                        current.Append('\n');
                        break;
                    case 'r':
                        current.Append('\r');
                        break;
                    case '\\':
                        current.Append('\\');
                        break;
                    default:
                        break;
                }
            }
            else
            {
                current.Append(ch);
            }
        }

        // A trailing empty part is not added, e.g. for a line ending in a space.
        if (current.Length > 0)
            parts.Add(current.ToString());

        return [.. parts];
    }

    private void SubscribeControls()
    {
        List<string> ids;
        lock (lockObject)
        {
            ids = registeredControlIds.ToList();
        }

        // Rebuilds change group 1: destroy, create, add each registered id, then schedule
        // automatic polling of the group.
        Enqueue("cgd 1");
        Enqueue("cgc 1");
        foreach (var id in ids)
            Enqueue("cga 1 " + QuoteControlId(id));
        Enqueue("cgsna 1 100");
    }

    private void EnqueueControlCommand(string command, string controlId, string value)
    {
        Enqueue($"{command} {QuoteControlId(controlId)} {value}");
    }

    private static string QuoteControlId(string controlId)
    {
        // Only ids containing a space get quotes, the form ParseResponse reads back.
        return controlId.Contains(' ') ? $"\"{controlId}\"" : controlId;
    }

    private void Enqueue(string command)
    {
        // Commands are discarded, not buffered, while no socket is open.
        if (state == States.Disconnected)
            return;

        // TryWrite on an unbounded channel fails only after DisposeAsync completes the writer; the
        // result is ignored.
        sendQueue.Writer.TryWrite(command);
    }

    public async ValueTask DisposeAsync()
    {
        // Cancelling first lets RunAsync leave its loop; the token source is disposed only after
        // that task has finished.
        await cts.CancelAsync();
        sendQueue.Writer.TryComplete();
        try
        {
            await runTask;
        }
        catch { }
        cts.Dispose();
    }
}
