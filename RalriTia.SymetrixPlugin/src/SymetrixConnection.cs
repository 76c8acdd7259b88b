/*
 * Keeps one TCP session to a Symetrix DSP alive, reconnecting after a fixed delay whenever it
 * fails, and turns level and raw-value requests into text commands. A background run loop
 * connects, writes a first command straight to the stream, then runs a receive loop and a send
 * loop side by side. The send loop drains a single-reader queue fed by Enqueue, but only after the
 * first line from the device has moved the state from Connected to Established. Incoming values
 * update a per-control cache and go to the caller's callback unless they arrive shortly after a
 * level was sent for the same control. On establishment a subscribe flow requests pushes, waits
 * for a NOP round trip and polls each registered control that has not pushed.
 */
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Globalization;
using System.Net.Sockets;
using System.Text;
using System.Threading.Channels;
using JalneTec.PluginSdk;
using Microsoft.Extensions.Logging;

namespace RalriTia.SymetrixPlugin;

public sealed class SymetrixConnection : IAsyncDisposable
{
	public const int DefaultPort = 48631;

	private const int ReconnectDelayMs = 2000;
	private const int SubscribeAckTimeoutMs = 5000;
	/// <summary>
	/// After a SetLevel, device reports for that control within this window are cached but not
	/// forwarded, so the device echoing our own change does not travel back to the host.
	/// </summary>
	private const int EchoSuppressionMs = 300;
	/// <summary>
	/// KeepaliveCheckAsync resubscribes only once this much time has passed since the last write to
	/// the device.
	/// </summary>
	private const int KeepaliveIdleMs = 30000;

	private readonly ILogger logger;
	private readonly string server;
	private readonly int port;
	/// <summary>
	/// Invoked from the receive loop, so a slow handler delays processing of later device lines.
	/// </summary>
	private readonly Action<string, PluginControlData> controlDataReceived;
	/// <summary>
	/// Called with (false, error message) when a connection fails and (true, "server:port") once it
	/// is established.
	/// </summary>
	private readonly Action<bool, string> connectionStateChanged;

	private readonly CancellationTokenSource cts = new();
	/// <summary>
	/// SendLoopAsync is the one reader; any caller may write through Enqueue.
	/// </summary>
	private readonly Channel<string> sendQueue = Channel.CreateUnbounded<string>(new UnboundedChannelOptions { SingleReader = true });
	private readonly object lockObject = new();
	/// <summary>
	/// registeredControlIds, pushEnabled and lastSendLevels are guarded by lockObject.
	/// </summary>
	private readonly HashSet<string> registeredControlIds = [];
	/// <summary>
	/// Controls that have sent a '#' push since the last subscribe; these need no GS2 polling.
	/// </summary>
	private readonly HashSet<string> pushEnabled = [];
	/// <summary>
	/// Last level requested per control, used to skip duplicates; cleared on reconnect and per
	/// control when a device update is forwarded.
	/// </summary>
	private readonly Dictionary<string, double> lastSendLevels = [];
	private readonly ConcurrentDictionary<string, PluginControlData> currentControlData = [];
	private readonly ConcurrentDictionary<string, Stopwatch> lastLevelSend = [];
	private readonly SemaphoreSlim subscribeSemaphore = new(1, 1);
	/// <summary>
	/// Not running until the first write on any connection; restarted after every write.
	/// </summary>
	private readonly Stopwatch sinceLastSend = new();

	private readonly Task runTask;

	/// <summary>
	/// Volatile because the run loop, receive loop and outside callers all read or write these
	/// fields.
	/// </summary>
	private volatile States state = States.Disconnected;
	private volatile TaskCompletionSource<bool>? pendingAck;
	private volatile TaskCompletionSource? establishedSignal;

	public SymetrixConnection(
		ILogger logger,
		string server,
		int port,
		Action<string, PluginControlData> controlDataReceived,
		Action<bool, string> connectionStateChanged)
	{
		this.logger = logger;
		this.server = server;
		this.port = port;
		this.controlDataReceived = controlDataReceived;
		this.connectionStateChanged = connectionStateChanged;
		// The constructor returns at once; connecting and retrying happen on the background task.
		runTask = Task.Run(() => RunAsync());
	}

	public bool IsEstablished => state == States.Established;

	public void RegisterControlIds(IEnumerable<string> controlIds)
	{
		lock (lockObject)
		{
			// Replaces the whole set rather than adding to it.
			registeredControlIds.Clear();
			registeredControlIds.UnionWith(controlIds);
		}
		// Before establishment nothing is kicked here; ProcessLine starts the subscribe flow,
		// which reads the new set.
		if (state == States.Established)
			KickSubscribeControls();
	}

	public void SetLevel(string controlId, double level)
	{
		lock (lockObject)
		{
			// Unchanged levels are skipped until a reconnect or a change reported by the device.
			if (lastSendLevels.TryGetValue(controlId, out var lastLevel) && level == lastLevel)
				return;
			lastSendLevels[controlId] = level;
		}
		logger.LogTrace("Setting level {ControlId} to {NewLevel:F3}", controlId, level);
		// The 0..1 level maps onto 0..65535, e.g. 0.25 gives 16383.75, sent as "16384", and 1.0
		// gives "65535".
		Enqueue($"CSQ {controlId} {(level * 65535).ToString("F0", CultureInfo.InvariantCulture)}");
		// Restarted after enqueuing, which opens the echo suppression window for this control.
		lastLevelSend.GetOrAdd(controlId, _ => new Stopwatch()).Restart();
	}

	public void SetRawValue(string controlId, string value)
	{
		logger.LogTrace("Setting control {ControlId} to {Value}", controlId, value);
		// Raw values are sent verbatim, with no scaling and no duplicate check.
		Enqueue($"CSQ {controlId} {value}");
		bool needsPolling;
		lock (lockObject)
			needsPolling = !pushEnabled.Contains(controlId);
		if (needsPolling)
			Enqueue($"GS2 {controlId}");
	}

	public PluginControlData? GetControlData(string controlId) =>
		currentControlData.TryGetValue(controlId, out var data) ? data : null;

	/// <summary>
	/// Called periodically; resubscribes if nothing has been sent to the device for a while,
	/// so that push notifications stay refreshed.
	/// </summary>
	public async Task KeepaliveCheckAsync()
	{
		if (state != States.Established)
			return;
		// A stopwatch that is not running means nothing has been sent yet, so there is no idle
		// time to measure.
		if (!sinceLastSend.IsRunning || sinceLastSend.ElapsedMilliseconds < KeepaliveIdleMs)
			return;
		// Awaited directly, so this call can take up to SubscribeAckTimeoutMs while waiting for
		// the NOP round trip.
		await SubscribeControlsAsync();
	}

	public async ValueTask DisposeAsync()
	{
		await cts.CancelAsync();
		// Completing the writer makes later TryWrite calls fail, so no command is queued after
		// disposal.
		sendQueue.Writer.TryComplete();
		try
		{
			await runTask;
		}
		catch
		{
			// ignored
		}
		cts.Dispose();
	}

	private async Task RunAsync()
	{
		var ct = cts.Token;
		while (!ct.IsCancellationRequested)
		{
			TcpClient? client = null;
			try
			{
				logger.LogInformation("Connecting to Symetrix at {Server}:{Port}", server, port);
				client = new TcpClient();
				await client.ConnectAsync(server, port, ct);
				var stream = client.GetStream();

				// Drop commands left over from the previous connection.
				while (sendQueue.Reader.TryRead(out _))
				{
				}
				// Clearing lets the first SetLevel after a reconnect reach the device even if it
				// repeats the last value.
				lock (lockObject)
					lastSendLevels.Clear();

				// The signal must exist before the state reads Connected, because ProcessLine
				// completes it on the first line; the state must change before the Enqueue calls
				// below, since Enqueue drops commands while Disconnected.
				establishedSignal = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
				state = States.Connected;

				// Written straight to the stream because the send loop holds everything back until
				// a first line arrives; this is the only traffic before then.
				await stream.WriteAsync(Encoding.UTF8.GetBytes("RI\r"), ct);
				Enqueue("EH 0");
				Enqueue("SQ 1");

				using var connectionCts = CancellationTokenSource.CreateLinkedTokenSource(ct);
				var receiveTask = ReceiveLoopAsync(stream, connectionCts.Token);
				var sendTask = SendLoopAsync(stream, connectionCts.Token);
				// Whichever side fails first takes the whole connection down.
				await Task.WhenAny(receiveTask, sendTask);
				// Both loops run until they throw, so this cancels whichever one is still running.
				connectionCts.Cancel();
				try
				{
					// If one loop faulted, the combined task is faulted with that loop's exception
					// (the cancelled loop adds none), which the outer catch reports as a failed
					// connection.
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
				logger.LogWarning("Symetrix connection to {Server}:{Port} failed: {Message}", server, port, ex.Message);
				// Every lost connection not caused by disposal ends up here, including the device
				// closing the socket.
				connectionStateChanged(false, ex.Message);
			}
			finally
			{
				// Resetting the state makes Enqueue drop commands until the next connection
				// starts.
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
		// Lines can span reads, so bytes gather in the MemoryStream until CR or LF.
		var buffer = new byte[2048];
		using var line = new MemoryStream();
		while (true)
		{
			var read = await stream.ReadAsync(buffer, ct);
			if (read == 0)
				throw new IOException("Connection closed by the device");
			for (var i = 0; i < read; i++)
			{
				var c = buffer[i];
				// CR and LF both end a line, and the length check skips the empty line between a
				// CR LF pair, so "ACK\r\n" yields one line.
				if (c is (byte)'\n' or (byte)'\r')
				{
					if (line.Length > 0)
					{
						// GetBuffer avoids a copy; only the first Length bytes are valid.
						ProcessLine(Encoding.UTF8.GetString(line.GetBuffer(), 0, (int)line.Length));
						line.SetLength(0);
					}
				}
				else
				{
					line.WriteByte(c);
				}
			}
		}
	}

	private async Task SendLoopAsync(NetworkStream stream, CancellationToken ct)
	{
		// Do not send anything before the device has answered.
		await establishedSignal!.Task.WaitAsync(ct);
		while (true)
		{
			var command = await sendQueue.Reader.ReadAsync(ct);
			logger.LogTrace("Sending request: {RequestCommand}", command);
			await stream.WriteAsync(Encoding.UTF8.GetBytes(command + "\r"), ct);
			// Marks activity for the keepalive idle check.
			sinceLastSend.Restart();
		}
	}

	private void ProcessLine(string line)
	{
		if (line == "NAK")
		{
			logger.LogWarning("Error from Symetrix: {SymetrixError}", line);
			// NAK completes a pending NOP wait just as ACK does; SubscribeControlsAsync does not
			// look at the result.
			pendingAck?.TrySetResult(false);
		}
		else if (line == "ACK")
		{
			pendingAck?.TrySetResult(true);
		}
		else
		{
			logger.LogTrace("Receiving response: {Response}", line);
			if (line.StartsWith('#'))
			{
				// Push notification, e.g. "#5=65535" = control OID 5 changed to the new value.
				var parts = line[1..].Split('=');
				// Needs exactly one '=', two integers and a positive control number; "#5=65535"
				// passes, anything else is dropped.
				if (parts.Length == 2 && int.TryParse(parts[0], out var oid) && int.TryParse(parts[1], out var newValue) && oid > 0)
				{
					var controlId = oid.ToString(CultureInfo.InvariantCulture);
					lock (lockObject)
						pushEnabled.Add(controlId);
					UpdateValue(controlId, newValue);
				}
			}
			else
			{
				// Other lines count only as two space-separated integers with a positive first
				// one, e.g. "5 65535"; the rest are only logged.
				var parts = line.Split(' ');
				if (parts.Length == 2 && int.TryParse(parts[0], out var oid) && int.TryParse(parts[1], out var value) && oid > 0)
					UpdateValue(oid.ToString(CultureInfo.InvariantCulture), value);
			}
		}

		// Any first line of a connection, parsed or not, completes the handshake.
		if (state == States.Connected)
		{
			state = States.Established;
			logger.LogInformation("Symetrix communication established with {Server}:{Port}", server, port);
			connectionStateChanged(true, $"{server}:{port}");
			// The send loop is released before the subscribe flow starts, because that flow's
			// commands must actually go out for its NOP to be answered.
			establishedSignal?.TrySetResult();
			KickSubscribeControls();
		}
	}

	private void UpdateValue(string controlId, int value)
	{
		// 65535 yields level 1.0 and 16384 about 0.25.
		var data = new PluginControlData(value, value / 65535.0, value.ToString(CultureInfo.InvariantCulture));
		// The cache is written before the echo check, so GetControlData reflects the device even
		// for suppressed reports.
		currentControlData[controlId] = data;
		// For example, with a SetLevel at 0 ms, a report at 120 ms is only cached, while one at
		// 400 ms is forwarded.
		if (lastLevelSend.TryGetValue(controlId, out var lastTime) && lastTime.IsRunning && lastTime.ElapsedMilliseconds <= EchoSuppressionMs)
		{
			logger.LogTrace("We sent a command for control {ControlId} {Elapsed:N0} ms ago, ignoring this update", controlId, lastTime.ElapsedMilliseconds);
			return;
		}
		lock (lockObject)
			lastSendLevels.Remove(controlId);
		controlDataReceived(controlId, data);
	}

	/// <summary>
	/// Always called after (or while) the state is Established. The subscribe flow requires an ACK from the device,
	/// which only arrives once the read loop has processed it, so it must not be awaited from within that loop.
	/// </summary>
	private void KickSubscribeControls()
	{
		_ = Task.Run(async () =>
		{
			try
			{
				await SubscribeControlsAsync();
			}
			catch (OperationCanceledException)
			{
				// ignored
			}
			catch (Exception ex)
			{
				logger.LogError(ex, "Exception during Symetrix subscribe flow: {Message}", ex.Message);
			}
		});
	}

	private async Task SubscribeControlsAsync()
	{
		// Uses the lifetime token, so disposal makes this throw OperationCanceledException, which
		// KickSubscribeControls ignores.
		await subscribeSemaphore.WaitAsync(cts.Token);
		try
		{
			lock (lockObject)
				pushEnabled.Clear();
			Enqueue("PUR");

			// Round-trip barrier: wait (bounded) for the NOP to be acknowledged before taking the pushEnabled snapshot below.
			var ack = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
			// The semaphore ensures only one flow owns pendingAck at a time.
			pendingAck = ack;
			Enqueue("NOP");
			// Continues alike after ACK, NAK or the timeout.
			await Task.WhenAny(ack.Task, Task.Delay(SubscribeAckTimeoutMs, cts.Token));

			List<string> toPoll;
			lock (lockObject)
				toPoll = registeredControlIds.Where(x => !pushEnabled.Contains(x)).ToList();
			foreach (var controlId in toPoll)
				Enqueue($"GS2 {controlId}");
		}
		finally
		{
			subscribeSemaphore.Release();
		}
	}

	private void Enqueue(string command)
	{
		// Commands issued while disconnected are dropped rather than buffered.
		if (state == States.Disconnected)
			return;
		sendQueue.Writer.TryWrite(command);
	}

	/// <summary>
	/// Connected means the socket is open but no device line has arrived; Established follows the
	/// first line.
	/// </summary>
	private enum States { Disconnected, Connected, Established }
}
