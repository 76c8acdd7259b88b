// The remote-client protocol on TCP 63223: newline-delimited JSON requests from remote hosts (user-interface-only devices) to this host's
// MessageServer, which runs IServerOperations calls and the wire operations (CurrentServerData) and answers with a response line.
using System.Net;
using System.Net.Sockets;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.Services.Generated;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace JalneTec.RalriTia.Services;

public class InternalRequest
{
    public long RequestId { get; set; }
    public string Operation { get; set; }
    public object? Data { get; set; }
    public object?[]? Args { get; set; }
    public int? UserId { get; set; }
    public AuditSources? AuditSource { get; set; }
    public string? ClientIP { get; set; }
}

public class InternalResponse
{
    public long RequestId { get; set; }
    public bool Success { get; set; } = true;
    public string? ErrorText { get; set; }
    public string? ErrorType { get; set; }
    public string? StackTrace { get; set; }
    public object? Data { get; set; }
}

internal static class RemoteWire
{
    /// <summary>
    /// Default port. The host can override it with the RemoteServer:Port setting, and the client
    /// can override it with a "host:port" server string.
    /// </summary>
    public const int Port = 63223;
    /// <summary>
    /// Handshake operation name. The server refuses every other operation on a connection until
    /// this one has been received.
    /// </summary>
    public const string Hello = "Hello";
    /// <summary>
    /// Null properties are left out of the JSON in both directions, so a request without Args has
    /// no Args key and is read back with Args as null.
    /// </summary>
    public static readonly JsonSerializerSettings Settings = new() { NullValueHandling = NullValueHandling.Ignore };

    /// <summary>
    /// Each message is one JSON line. Unindented Newtonsoft output contains no raw line breaks, so
    /// the trailing newline is what ends the message for ReadLineAsync on the other side. The flush
    /// sends it at once instead of leaving it in the writer's buffer.
    /// </summary>
    public static async Task WriteAsync(StreamWriter writer, object message)
    {
        await writer.WriteLineAsync(JsonConvert.SerializeObject(message, Settings));
        await writer.FlushAsync();
    }
}

/// <summary>
/// Accepts remote hosts and serves each connection on its own task. The single cts ends both the
/// accept loop and every connection's pending read.
/// </summary>
public class RemoteServerHost(ILogger<RemoteServerHost> log, MessageServer messageServer, IConfiguration configuration) : IRemoteServerHost, IDisposable
{
    private readonly CancellationTokenSource cts = new();
    private System.Net.Sockets.TcpListener? listener;

    public int Port => configuration.GetValue("RemoteServer:Port", RemoteWire.Port);

    /// <summary>Listens on RemoteServer:BindAddress (all addresses when unset) and the remote server port.</summary>
    public Task<bool> StartServer()
    {
        // A missing or unparsable address falls back to IPAddress.Any.
        var bind = IPAddress.TryParse(configuration["RemoteServer:BindAddress"], out var a) ? a : IPAddress.Any;
        try
        {
            listener = new System.Net.Sockets.TcpListener(bind, Port);
            listener.Start();
        }
        catch (SocketException ex)
        {
            log.LogWarning("Remote server cannot listen on {Address}:{Port}: {Message}", bind, Port, ex.Message);
            // A listen failure, such as a port already in use, is reported as false rather than
            // thrown.
            return Task.FromResult(false);
        }
        log.LogInformation("Remote server listening on {Address}:{Port}", bind, Port);
        // The accept loop runs in the background, so StartServer returns as soon as the listener
        // is started.
        _ = Task.Run(AcceptLoop);
        return Task.FromResult(true);
    }

    public Task StopServer()
    {
        // Cancelling first makes the pending AcceptTcpClientAsync and each connection's
        // ReadLineAsync end. Stopping the listener then closes the socket.
        cts.Cancel();
        listener?.Stop();
        return Task.CompletedTask;
    }

    /// <summary>Disposed with the program's host, which closes the listener.</summary>
    public void Dispose() => StopServer();

    /// <summary>
    /// Each accepted client gets its own task, so a slow client never holds up further accepts. Any
    /// accept error, including the one caused by cancellation, ends the loop.
    /// </summary>
    private async Task AcceptLoop()
    {
        while (!cts.IsCancellationRequested)
        {
            try { var client = await listener!.AcceptTcpClientAsync(cts.Token); _ = Task.Run(() => Serve(client)); }
            catch (Exception) { break; }
        }
    }

    private async Task Serve(TcpClient client)
    {
        // Disposing the client when Serve ends closes the shared stream. The reader and writer
        // both use that same NetworkStream.
        using var _ = client;
        var remote = client.Client.RemoteEndPoint?.ToString();
        var stream = client.GetStream();
        using var reader = new StreamReader(stream);
        await using var writer = new StreamWriter(stream);
        // Per-connection state. It stays null until a Hello arrives, and a later Hello replaces
        // it.
        string? instanceId = null;
        try
        {
            string? line;
            while ((line = await reader.ReadLineAsync(cts.Token)) != null)
            {
                InternalRequest? request;
                try { request = JsonConvert.DeserializeObject<InternalRequest>(line, RemoteWire.Settings); }
                catch (JsonException ex)
                {
                    log.LogWarning("Remote client {Remote} sent a malformed request: {Message}", remote, ex.Message);
                    // A malformed line is logged and skipped. No response is sent for it and the
                    // connection stays open.
                    continue;
                }
                // Lines without an Operation are dropped without a response.
                if (request?.Operation == null) continue;
                if (request.Operation == RemoteWire.Hello)
                {
                    // Without Data the remote endpoint text becomes the instance id. Every Hello
                    // is answered Successful.
                    instanceId = request.Data?.ToString() ?? remote;
                    log.LogInformation("Remote client {InstanceId} connected from {Remote}", instanceId, remote);
                    await RemoteWire.WriteAsync(writer, new InternalResponse { RequestId = request.RequestId, Data = AuthenticationStatuses.Successful.ToString() });
                    continue;
                }
                if (instanceId == null)
                {
                    // The failure still echoes the RequestId, so the client can match it to what
                    // it sent.
                    await RemoteWire.WriteAsync(writer, new InternalResponse { RequestId = request.RequestId, Success = false, ErrorText = "Hello expected first" });
                    continue;
                }
                var response = await Handle(instanceId, request);
                // Handle returns null when MessageServer has nothing to answer, and then no line
                // is written.
                if (response != null)
                {
                    response.RequestId = request.RequestId;
                    await RemoteWire.WriteAsync(writer, response);
                }
            }
        }
        catch (Exception ex) when (ex is IOException or OperationCanceledException or ObjectDisposedException) { }
        log.LogInformation("Remote client {InstanceId} disconnected", instanceId ?? remote);
    }

    private async Task<InternalResponse?> Handle(string instanceId, InternalRequest request)
    {
        // Operations the generated dispatcher knows run against messageServer. Everything else,
        // including unknown names, goes to ProcessRequest.
        if (ServerOperationsDispatcher.CanHandle(request.Operation))
        {
            try
            {
                // Audit info is set on the shared messageServer only when the request carries an
                // AuditSource. Otherwise the values set by an earlier request stay in place.
                if (request.AuditSource != null) messageServer.SetAuditInfo(request.UserId, request.AuditSource.Value, request.ClientIP);
                return new InternalResponse { Data = await ServerOperationsDispatcher.Dispatch(request.Operation, request.Args ?? [], messageServer) };
            }
            catch (Exception ex)
            {
                // Exceptions become a failure response with the message and full type name.
                // StackTrace is not filled.
                return new InternalResponse { Success = false, ErrorText = ex.Message, ErrorType = ex.GetType().FullName };
            }
        }
        // The wire operations carry typed data: CurrentServerData is the client's CurrentServerState.
        if (request.Operation == "CurrentServerData" && request.Data is JToken token)
            request.Data = token.ToObject<CurrentServerState>();
        // The instance id from the Hello tells MessageServer which remote host sent the request.
        return await messageServer.ProcessRequest(instanceId, request);
    }
}

/// <summary>The remote host's side: connects to the server host, says hello and pushes its state.</summary>
public class RemoteClientTransport(ILogger<RemoteClientTransport> log) : IRemoteClientTransport
{
    /// <summary>
    /// Signalled once per Connect: either when the connection fails or when the first response
    /// arrives while the status is Pending.
    /// </summary>
    private readonly ManualResetEventSlim answered = new(false);
    private TcpClient? client;
    private StreamWriter? writer;
    /// <summary>
    /// Incremented with Interlocked, so request ids are unique per transport and start at 1.
    /// </summary>
    private long nextId;

    public AuthenticationStatuses AuthenticationStatus { get; private set; } = AuthenticationStatuses.Unknown;

    /// <summary>Connects to "host" or "host:port" (port 63223 by default) and sends the hello.</summary>
    public async Task Connect(string server)
    {
        // The event is reset before the status becomes Pending, so WaitForAuthentication blocks
        // until this attempt answers.
        answered.Reset();
        AuthenticationStatus = AuthenticationStatuses.Pending;
        client?.Dispose();
        // For example, "stage:7000" connects to host "stage" on port 7000. A missing or
        // non-numeric port uses 63223.
        var parts = server.Split(':');
        client = new TcpClient();
        try
        {
            await client.ConnectAsync(parts[0], parts.Length > 1 && int.TryParse(parts[1], out var p) ? p : RemoteWire.Port);
        }
        catch (SocketException ex)
        {
            log.LogWarning("Cannot reach remote server {Server}: {Message}", server, ex.Message);
            // An unreachable server counts as Timeout, and the waiter is released at once.
            AuthenticationStatus = AuthenticationStatuses.Timeout;
            answered.Set();
            return;
        }
        var stream = client.GetStream();
        writer = new StreamWriter(stream);
        // The read loop is started before the Hello is sent, so the handshake answer is read as
        // soon as it arrives.
        _ = Task.Run(() => ReadLoop(new StreamReader(stream)));
        await RemoteWire.WriteAsync(writer, new InternalRequest { RequestId = Interlocked.Increment(ref nextId), Operation = RemoteWire.Hello, Data = Environment.MachineName });
    }

    private async Task ReadLoop(StreamReader reader)
    {
        try
        {
            string? line;
            while ((line = await reader.ReadLineAsync()) != null)
            {
                var response = JsonConvert.DeserializeObject<InternalResponse>(line, RemoteWire.Settings);
                // Only the first response while Pending sets the status. Later lines are read and
                // discarded.
                if (response != null && AuthenticationStatus == AuthenticationStatuses.Pending)
                {
                    // The response Data is parsed as an enum name such as "Successful". A failure
                    // response or unparsable Data gives Denied.
                    AuthenticationStatus = response.Success && Enum.TryParse<AuthenticationStatuses>(response.Data?.ToString(), out var s) ? s : AuthenticationStatuses.Denied;
                    answered.Set();
                }
            }
        }
        catch (Exception ex) when (ex is IOException or ObjectDisposedException or JsonException) { log.LogDebug("Remote server link closed: {Message}", ex.Message); }
    }

    /// <summary>
    /// Returns false on timeout, and the status then stays Pending.
    /// </summary>
    public bool WaitForAuthentication(TimeSpan timeout) => answered.Wait(timeout);

    public async Task PushClientState(CurrentServerState state)
    {
        // State is dropped silently when there is no connection or the handshake did not succeed.
        // No answer is awaited.
        if (writer == null || AuthenticationStatus != AuthenticationStatuses.Successful) return;
        await RemoteWire.WriteAsync(writer, new InternalRequest { RequestId = Interlocked.Increment(ref nextId), Operation = "CurrentServerData", Data = state });
    }
}
