// Stand-in for Uno.WinUI.DevServer's RemoteControlClient: carries frames as JSON lines over a TCP socket to the dev server (127.0.0.1 by default).
using System.Net.Sockets;
using System.Text.Json;
using Uno.UI.RemoteControl.HotReload;
using Uno.UI.RemoteControl.HotReload.Messages;

namespace Uno.UI.RemoteControl;

public class RemoteControlClient : IDisposable
{
	public delegate void RemoteControlFrameReceivedEventHandler(object sender, ReceivedFrameEventArgs args);
	public delegate void SendMessageFailedEventHandler(object sender, SendMessageFailedEventArgs args);

	private static readonly List<Action<RemoteControlClient>> _available = new();
	private readonly CancellationTokenSource _cts = new();
	private readonly SemaphoreSlim _writeLock = new(1, 1);
	private StreamWriter? _writer;

	public static RemoteControlClient? Instance { get; private set; }

	public event RemoteControlFrameReceivedEventHandler? FrameReceived;
	public event EventHandler<RemoteControlStatus>? StatusChanged;
	public event SendMessageFailedEventHandler? SendMessageFailed;

	public RemoteControlStatus Status { get; private set; } = new(RemoteControlStatus.ConnectionState.Idle);
	public string Host { get; }
	public int Port { get; }

	/// <summary>The client-side processors (the hot-reload processor that asks the dev server for file updates).</summary>
	public IReadOnlyList<object> Processors { get; }

	private RemoteControlClient(string host, int port)
	{
		Host = host;
		Port = port;
		Processors = [new ClientHotReloadProcessor(this)];
	}

	/// <summary>Runs <paramref name="action"/> now if a client exists, else when <see cref="Initialize"/> creates one.</summary>
	public static void OnRemoteControlClientAvailable(Action<RemoteControlClient> action)
	{
		RemoteControlClient? client;
		lock (_available)
		{
			if ((client = Instance) is null) { _available.Add(action); return; }
		}
		var before = client.StatusChanged?.GetInvocationList() ?? [];
		action(client);
		// The client already runs (it may be connected): the status handlers the caller attached hear its current status once,
		// after the caller's present work (queued on its UI thread when it has one), as they would have on connecting.
		var added = (client.StatusChanged?.GetInvocationList() ?? []).Except(before).Cast<EventHandler<RemoteControlStatus>>().ToArray();
		if (added.Length == 0) return;
		void Tell()
		{
			foreach (var handler in added)
				if (client.StatusChanged?.GetInvocationList().Contains(handler) == true) handler(client, client.Status);
		}
		if (Microsoft.UI.Dispatching.DispatcherQueue.GetForCurrentThread() is { } queue) queue.TryEnqueue(Tell);
		else _ = Task.Run(Tell);
	}

	/// <summary>Creates the client for the app: host UNO_DEVSERVER_HOST (default 127.0.0.1), port UNO_DEVSERVER_PORT or the app's [ServerEndpoint].</summary>
	public static RemoteControlClient Initialize(Type appType, Microsoft.UI.Xaml.Window? window = null)
	{
		var attr = appType.Assembly.GetCustomAttributes(typeof(ServerEndpointAttribute), false).OfType<ServerEndpointAttribute>().FirstOrDefault();
		var host = Environment.GetEnvironmentVariable("UNO_DEVSERVER_HOST") ?? "127.0.0.1";
		var port = int.TryParse(Environment.GetEnvironmentVariable("UNO_DEVSERVER_PORT"), out var p) ? p : attr?.Port ?? 0;
		// The app's generated InitializeComponent already made the client for this dev server: a later call only hands over the window.
		if (Instance is { } current && current.Host == host && current.Port == port && window is not null) { ClientHotReloadProcessor.SetWindow(window); return current; }
		ClientHotReloadProcessor.SetWindow(window);
		var client = new RemoteControlClient(host, port);
		Action<RemoteControlClient>[] callbacks;
		lock (_available)
		{
			Instance?.Dispose();
			Instance = client;
			callbacks = _available.ToArray();
			_available.Clear();
		}
		foreach (var cb in callbacks) cb(client);
		_ = client.RunAsync();
		return client;
	}

	private void SetStatus(RemoteControlStatus.ConnectionState state, RemoteControlStatus.ConnectionError? error = null)
	{
		Status = new(state, error);
		StatusChanged?.Invoke(this, Status);
	}

	private async Task RunAsync()
	{
		if (Port <= 0) { SetStatus(RemoteControlStatus.ConnectionState.EndpointWithoutPort, RemoteControlStatus.ConnectionError.EndpointWithoutPort); return; }
		while (!_cts.IsCancellationRequested)
		{
			SetStatus(RemoteControlStatus.ConnectionState.Connecting);
			try
			{
				using var tcp = new TcpClient();
				await tcp.ConnectAsync(Host, Port, _cts.Token);
				using var stream = tcp.GetStream();
				using var reader = new StreamReader(stream);
				_writer = new StreamWriter(stream) { AutoFlush = true };
				SetStatus(RemoteControlStatus.ConnectionState.Connected);
				while (await reader.ReadLineAsync(_cts.Token) is { } line)
				{
					Frame? frame;
					try { frame = JsonSerializer.Deserialize<Frame>(line); }
					catch (JsonException) { continue; } // a malformed frame is skipped
					if (frame is not null)
						FrameReceived?.Invoke(this, new ReceivedFrameEventArgs(frame));
				}
			}
			catch (Exception) when (!_cts.IsCancellationRequested) { }
			catch (OperationCanceledException) { break; }
			_writer = null;
			SetStatus(RemoteControlStatus.ConnectionState.Disconnected);
			try { await Task.Delay(1000, _cts.Token); } catch (OperationCanceledException) { break; }
		}
	}

	/// <summary>Sends the message as one frame; when not connected the message fails and SendMessageFailed is raised.</summary>
	public async Task SendMessage(IMessage message)
	{
		var line = JsonSerializer.Serialize(Frame.Create(1, message.Scope, message.Name, message));
		await _writeLock.WaitAsync();
		try
		{
			if (_writer is { } w) { await w.WriteLineAsync(line); return; }
		}
		catch (IOException) { }
		finally { _writeLock.Release(); }
		SendMessageFailed?.Invoke(this, new SendMessageFailedEventArgs(message));
	}

	/// <summary>Stops the client; a disposed client is no longer the available instance.</summary>
	public void Dispose()
	{
		_cts.Cancel();
		lock (_available)
		{
			if (Instance == this) Instance = null;
		}
	}
}
