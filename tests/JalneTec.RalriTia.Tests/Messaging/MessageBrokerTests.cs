/*
 * Tests how MessageBroker routes hot-design messages between registered handlers and out to a dev
 * server. DevServerPeer opens a loopback listener on a free port, sets the dev-server address
 * variables to it and then creates a RemoteControlClient. It installs that client as the broker's
 * nested client, so handlers registered with useNestedRemoteControl: true send their messages over
 * this TCP connection. The test class reads and writes that connection directly, playing the dev
 * server. Both classes belong to the "dev-server client" collection, so xUnit runs them one after
 * another and never in parallel.
 */
using System.Net;
using System.Net.Sockets;
using System.Text.Json;
using Uno.UI.HotDesign;
using Uno.UI.HotDesign.Messages;
using Uno.UI.RemoteControl;
using Uno.UI.RemoteControl.HotReload.Messages;

namespace JalneTec.RalriTia.Tests.Messaging;

/// <summary>A dev-server client on 127.0.0.1, bound to the nested broker so that other tests' clients do not replace it.</summary>
public sealed class DevServerPeer : IDisposable
{
	public TcpListener Listener { get; } = new(IPAddress.Loopback, 0);
	public Task<TcpClient> Accepted { get; }

	public DevServerPeer()
	{
		Listener.Start();
		// The accept is started before the client exists, so the client's first connection is
		// already being waited for; the port was picked by the system because the listener was
		// bound to port 0.
		Accepted = Listener.AcceptTcpClientAsync();
		Environment.SetEnvironmentVariable("UNO_DEVSERVER_HOST", "127.0.0.1");
		Environment.SetEnvironmentVariable("UNO_DEVSERVER_PORT", ((IPEndPoint)Listener.LocalEndpoint).Port.ToString());
		Client = RemoteControlClient.Initialize(typeof(DevServerPeer));
		// Clearing this in Dispose before disposing the client leaves the broker with no reference
		// to a disposed client.
		MessageBroker.NestedRemoteControlClient = Client;
	}

	public RemoteControlClient Client { get; }

	public void Dispose() { MessageBroker.NestedRemoteControlClient = null; Client.Dispose(); Listener.Stop(); }
}

[Collection("dev-server client")]
public class MessageBrokerTests(DevServerPeer peer) : IClassFixture<DevServerPeer>
{
	/// <summary>
	/// Only the first message is kept, because TrySetResult ignores any later ones;
	/// RunContinuationsAsynchronously keeps the test's await from running on the broker's delivery
	/// thread.
	/// </summary>
	private sealed class Handler(string name, params string[] messages) : IHotDesignMessageHandler
	{
		public TaskCompletionSource<IHotDesignMessage> Received { get; } = new(TaskCreationOptions.RunContinuationsAsynchronously);
		public string HotDesignHandlerName => name;
		public string[] SupportedMessageNames => messages;
		public Task ProcessMessage(IHotDesignMessage message) { Received.TrySetResult(message); return Task.CompletedTask; }
	}

	[Fact]
	public async Task HandlerGetsMessageOfAnotherRegistrationButNotItsOwn()
	{
		// Both handlers register for the same message name, so the test can show that delivery
		// depends on the registration that sent the message and not on the name.
		var receiver = new Handler("receiver", nameof(ConfirmNewChatResponseMessage));
		var sender = new Handler("sender", nameof(ConfirmNewChatResponseMessage));
		using var r1 = MessageBroker.RegisterHandler(receiver, useNestedRemoteControl: false, isHostedTool: true);
		using var r2 = MessageBroker.RegisterHandler(sender, useNestedRemoteControl: false, isHostedTool: true);

		r2.SendMessage(new ConfirmNewChatResponseMessage(true));

		var got = await receiver.Received.Task.WaitAsync(TimeSpan.FromSeconds(5));
		Assert.True(((ConfirmNewChatResponseMessage)got).Confirmed);
		// A missing delivery cannot be awaited, so this pause gives a wrongly routed self-delivery
		// time to arrive before the assertion checks that none did.
		await Task.Delay(200);
		Assert.False(sender.Received.Task.IsCompleted);
	}

	[Fact]
	public async Task ServerMessageGoesToDevServerAndItsAnswerComesBack()
	{
		var handler = new Handler("license", nameof(LicenseResponseMessage));
		using var reg = MessageBroker.RegisterHandler(handler, useNestedRemoteControl: true, isHostedTool: true);
		// The connection was accepted when the fixture's client connected, so this only waits for
		// the accept that is already pending.
		using var tcp = await peer.Accepted.WaitAsync(TimeSpan.FromSeconds(5));
		using var reader = new StreamReader(tcp.GetStream());
		using var writer = new StreamWriter(tcp.GetStream()) { AutoFlush = true };
		while (peer.Client.Status.State != RemoteControlStatus.ConnectionState.Connected) await Task.Delay(20);
		// The ready flag is set only after the client reports Connected, so the request below goes
		// out over a live connection.
		MessageBroker.IsNestedRemoteControlClientReady = true;

		Assert.True(reg.SendMessage(new LicenseRequestMessage()));

		// Each frame is one line of JSON: the request arrives as a Frame named SerializedMessage,
		// and its content names the real message type.
		var frame = JsonSerializer.Deserialize<Frame>((await reader.ReadLineAsync().WaitAsync(TimeSpan.FromSeconds(5)))!)!;
		var sent = JsonSerializer.Deserialize<SerializedMessage>(frame.Content)!;
		Assert.Equal((nameof(SerializedMessage), nameof(LicenseRequestMessage)), (frame.Name, sent.MessageType));

		var answer = new LicenseResponseMessage(false, false, null, false, false, false, false, "");
		// The answer is framed the way the dev server frames it, with scope "HotDesign", the
		// message name as Name and the message serialized as Content, so the broker can hand it to
		// the handler registered for that name.
		await writer.WriteLineAsync(JsonSerializer.Serialize(new Frame(1, "HotDesign", nameof(LicenseResponseMessage), Serializer.Serialize(answer, answer.GetType()))));

		var got = (LicenseResponseMessage)await handler.Received.Task.WaitAsync(TimeSpan.FromSeconds(5));
		Assert.False(got.HasHotDesignLicense);
	}

	[Fact]
	public void FrameOfUnknownMessageNameIsDropped()
	{
		// A name the broker does not know gives false and a null message, without throwing.
		Assert.False(MessageBroker.TryExtractMessageFromFrame(new Frame(1, "HotDesign", "NoSuchMessage", "{}"), 0, out var message));
		Assert.Null(message);
	}
}
