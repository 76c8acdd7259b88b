/*
 * Runs the dev-server client against a loopback TCP listener that speaks its
 * one-JSON-frame-per-line protocol by hand. The environment variables must point at the listener
 * before RemoteControlClient.Initialize. Each test then accepts the connection, waits for
 * Connected and answers the frames the client sends. StatusAfterLicenceAnswer answers discovery
 * with one Hot Design processor and the licence request with the given answer, and returns the
 * resulting designer status. The last test checks that the processors are looked up again after
 * the server reports an empty list.
 */
using System.Net;
using System.Net.Sockets;
using System.Text.Json;
using Uno.UI.HotDesign;
using Uno.UI.HotDesign.Client.AssemblyProviders;
using Uno.UI.HotDesign.Client.Logic.AppFeatures;
using Uno.UI.HotDesign.Client.Logic.DevServer;
using Uno.UI.HotDesign.Client.Logic.Hosting;
using Uno.UI.HotDesign.Client.Logic.Settings;
using Uno.UI.HotDesign.Client.ToolboxItemProviders;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.RemoteControl;
using Uno.UI.RemoteControl.HotReload.Messages;
using Uno.UI.RemoteControl.Messages;

namespace JalneTec.RalriTia.Tests.Client;

/// <summary>
/// DisableParallelization keeps the tests in this collection from running alongside any other test,
/// since they change process-wide environment variables and client state.
/// </summary>
[CollectionDefinition("dev-server client", DisableParallelization = true)]
public class DevServerCollection;

/// <summary>The designer client against a dev-server peer on 127.0.0.1 that lists a Hot Design processor and answers the licence request.</summary>
[Collection("dev-server client")]
public class DevServerLicenseTests
{
	private static async Task<HotDesignStatus> StatusAfterLicenceAnswer(LicenseResponseMessage answer)
	{
		var listener = new TcpListener(IPAddress.Loopback, 0);
		listener.Start();
		Environment.SetEnvironmentVariable("UNO_DEVSERVER_HOST", "127.0.0.1");
		Environment.SetEnvironmentVariable("UNO_DEVSERVER_PORT", ((IPEndPoint)listener.LocalEndpoint).Port.ToString());
		// As App does: the dev-server client exists and has connected when the window's first activation starts the designer (UseStudio).
		var client = RemoteControlClient.Initialize(typeof(DevServerLicenseTests));
		try
		{
			// Connection acceptance gets 5 s; the loop after it allows up to 2 s (100 × 20 ms) for
			// the client to report Connected.
			using var peer = await listener.AcceptTcpClientAsync().WaitAsync(TimeSpan.FromSeconds(5));
			for (var i = 0; i < 100 && client.Status.State != RemoteControlStatus.ConnectionState.Connected; i++) await Task.Delay(20);
			var features = ApplicationFeatures.Default with { ServerProcessorPath = "Uno.UI.HotDesign.Server.dll", AppInstanceId = "test" };
			var (rcs, hds, hosting) = await TestUiThread.Run(() =>
			{
				var rcs = new RemoteControlService(features, new RemoteControlClientProxy(isNested: false));
				var appFeatures = new AppFeaturesManager(ExternalAssembliesProvider.Default, LocalAssembliesProvider.Default);
				// UseStudio's start-up launch (launch flag set): it opens the designer only once the licence answer allows it.
				return (rcs, new HotDesignService(appFeatures, rcs), new HostingService(null!, rcs, appFeatures, new HotDesignSettingsManager(appFeatures), launchHotDesignOnStart: true));
			});
			// Started before the peer answers anything, so the launch waits on the licence answer
			// while the frames below are exchanged.
			var startupLaunch = hosting.LaunchHotDesignOnStartup();
			using var _ = rcs;

			var stream = peer.GetStream();
			var reader = new StreamReader(stream);
			var writer = new StreamWriter(stream) { AutoFlush = true };
			var licenceAsked = false;
			// Reads frames until the licence request is seen; each read has a 5 s limit, so a
			// client that goes quiet fails the test.
			while (!licenceAsked && await reader.ReadLineAsync().WaitAsync(TimeSpan.FromSeconds(5)) is { } line)
			{
				var frame = JsonSerializer.Deserialize<Frame>(line)!;
				if (frame.Name == nameof(ProcessorsDiscovery))
				{
					// The processor path matches the ServerProcessorPath set in features.
					var response = new ProcessorsDiscoveryResponse([], [new DiscoveredProcessor("Uno.UI.HotDesign.Server.dll", "Uno.UI.HotDesign.Server.HotDesignServerProcessor", "1.0", true)]);
					await writer.WriteLineAsync(JsonSerializer.Serialize(Frame.Create(1, response.Scope, response.Name, response)));
				}
				else if (frame.Name == nameof(SerializedMessage) && frame.Content.Contains(nameof(LicenseRequestMessage)))
				{
					licenceAsked = true;
					// The answer is serialized twice: first into a SerializedMessage named after
					// its type, then into a frame in the HotDesign scope.
					var content = new SerializedMessage(nameof(LicenseResponseMessage), Serializer.Serialize(answer));
					await writer.WriteLineAsync(JsonSerializer.Serialize(new Frame(1, "HotDesign", nameof(SerializedMessage), Serializer.Serialize(content))));
				}
			}

			Assert.True(await rcs.WaitForLicenseResponse().WaitAsync(TimeSpan.FromSeconds(5)));
			// The status may still read Initializing right after the answer, so up to 5 s of
			// polling lets it settle.
			for (var i = 0; i < 50 && hds.Status == HotDesignStatus.Initializing; i++) await Task.Delay(100);
			Assert.False(hds.IsReadyState);
			// HostingService was given no window, so a launch that finishes without throwing shows
			// that the designer was not opened.
			await startupLaunch.WaitAsync(TimeSpan.FromSeconds(5)); // no window: a launch would throw here
			Assert.False(hosting.HotDesignIsActive);
			return hds.Status;
		}
		finally
		{
			client.Dispose();
			listener.Stop();
		}
	}

	[Fact]
	public async Task UnlicensedAnswerLeavesDesignerUnlicensed()
		=> Assert.Equal(HotDesignStatus.Unlicensed, await StatusAfterLicenceAnswer(new(false, false, null, false, false, false, false, "")));

	[Fact]
	public async Task TrialPastItsExpiryDateIsExpired()
		=> Assert.Equal(HotDesignStatus.TrialExpired, await StatusAfterLicenceAnswer(new(true, true, DateTimeOffset.UtcNow.AddDays(-2), true, false, false, false, "t")));

	[Fact]
	public async Task ProcessorUnregisteredWhileConnectedIsLookedUpAgain()
	{
		var listener = new TcpListener(IPAddress.Loopback, 0);
		listener.Start();
		Environment.SetEnvironmentVariable("UNO_DEVSERVER_HOST", "127.0.0.1");
		Environment.SetEnvironmentVariable("UNO_DEVSERVER_PORT", ((IPEndPoint)listener.LocalEndpoint).Port.ToString());
		var client = RemoteControlClient.Initialize(typeof(DevServerLicenseTests));
		try
		{
			using var peer = await listener.AcceptTcpClientAsync().WaitAsync(TimeSpan.FromSeconds(5));
			for (var i = 0; i < 100 && client.Status.State != RemoteControlStatus.ConnectionState.Connected; i++) await Task.Delay(20);
			var features = ApplicationFeatures.Default with { ServerProcessorPath = "Uno.UI.HotDesign.Server.dll", AppInstanceId = "test" };
			using var rcs = await TestUiThread.Run(() => new RemoteControlService(features, new RemoteControlClientProxy(isNested: false)));

			var reader = new StreamReader(peer.GetStream());
			var writer = new StreamWriter(peer.GetStream()) { AutoFlush = true };
			// Skips frames until a ProcessorsDiscovery request arrives (10 s per read), then
			// replies with the given processors.
			async Task AnswerDiscovery(params DiscoveredProcessor[] processors)
			{
				while (JsonSerializer.Deserialize<Frame>((await reader.ReadLineAsync().WaitAsync(TimeSpan.FromSeconds(10)))!)!.Name != nameof(ProcessorsDiscovery)) { }
				var response = new ProcessorsDiscoveryResponse([], processors);
				await writer.WriteLineAsync(JsonSerializer.Serialize(Frame.Create(1, response.Scope, response.Name, response)));
			}
			await AnswerDiscovery(new DiscoveredProcessor("Uno.UI.HotDesign.Server.dll", "Uno.UI.HotDesign.Server.HotDesignServerProcessor", "1.0", true));
			// ServerInitialized turning true shows the client accepted the listed processor; up to
			// 2 s is allowed.
			for (var i = 0; i < 100 && !rcs.ServerInitialized; i++) await Task.Delay(20);
			Assert.True(rcs.ServerInitialized);

			// The server drops its processor while the connection stays up: the client resets and, 5 s later, asks again.
			var unregistered = JsonSerializer.Serialize(Frame.Create(1, "RemoteControlServer", nameof(ProcessorsDiscoveryResponse), new ProcessorsDiscoveryResponse([], [])));
			await writer.WriteLineAsync(unregistered);
			// Answers the client's second discovery request. The client's 5 s wait before asking
			// again fits inside the 10 s read limit of AnswerDiscovery.
			await AnswerDiscovery(new DiscoveredProcessor("Uno.UI.HotDesign.Server.dll", "Uno.UI.HotDesign.Server.HotDesignServerProcessor", "1.0", true));
			for (var i = 0; i < 100 && !rcs.ServerInitialized; i++) await Task.Delay(20);
			Assert.True(rcs.ServerInitialized);
		}
		finally
		{
			client.Dispose();
			listener.Stop();
		}
	}
}
