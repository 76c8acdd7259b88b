// Server services as the program's host runs them: a TCP keypad surface fires its assignment; the remote server (MessageServer) takes a remote client.
using System.Net;
using JalneTec.RalriTia;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.Services;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;

/// <summary>
/// Tests in the same named collection run one at a time, so no two hosts started by these classes
/// run side by side.
/// </summary>
[Collection("sACN port 5568")]
public class ServerServicesTests
{
    /// <summary>
    /// Asks the operating system for an unused loopback port by binding to port 0, then releases it
    /// for the host to use.
    /// </summary>
    static int FreePort() { var l = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0); l.Start(); var p = ((IPEndPoint)l.LocalEndpoint).Port; l.Stop(); return p; }

    /// <summary>
    /// Starts a host on a fresh data folder with free ports, runs the test body with that host and
    /// the remote server port, then stops the host. The using disposes the host even if the body
    /// throws, and the data-folder variable is always restored.
    /// </summary>
    static async Task Run(Func<IHost, int, Task> body)
    {
        var dir = Path.Combine(Path.GetTempPath(), "ralritia-svc-" + Guid.NewGuid().ToString("N"));
        var (before, remotePort) = (Environment.GetEnvironmentVariable("RALRITIA_DATA_FOLDER"), FreePort());
        Directory.CreateDirectory(Path.Combine(dir, "settings"));
        File.WriteAllText(Path.Combine(dir, "settings", "host-config.json"), $"{{\"LocalHttpPort\":{FreePort()},\"LocalHttpsPort\":{FreePort()},\"OscPort\":{FreePort()}}}");
        try
        {
            // The configuration override makes the remote server listen on the same free port that
            // the body receives.
            string[] args = ["--data", dir, "--RemoteServer:Port", remotePort.ToString()];
            HostSetup.ApplyArguments(args);
            using var host = HostSetup.CreateHostBuilder(args).Build();
            await host.StartAsync();
            await body(host, remotePort);
            await host.StopAsync();
        }
        finally { Environment.SetEnvironmentVariable("RALRITIA_DATA_FOLDER", before); }
    }

    [Fact]
    public Task KeypadButtonPressOnATcpPeerRunsItsAssignment() => Run(async (host, _) =>
    {
        // This listener plays the keypad: the program connects out to it as a TCP client once the
        // surface is saved and scanned.
        var peer = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
        peer.Start();
        var storage = host.Services.GetRequiredService<IStorageManager>();
        // Button 3 (slot 2) mutes; saved and rescanned as the web API's SaveControlSurface does.
        await storage.SaveControlSurface(new ControlSurface
        {
            IsSaved = false, Name = "kp", Transport = ControlSurfaceTransport.KeyDigital, Type = ControlSurfaceType.KeyDigital,
            NetworkAddress = "127.0.0.1", NetworkPort = ((IPEndPoint)peer.LocalEndpoint).Port,
            Assignments = [new ControlSurfaceAssignment { SlotIndex = 2, Action = new TriggerActionBase { Type = TriggerActionTypes.Mute, TargetState = ToggleTargetState.On } }],
        });
        // Scanning makes the manager connect to the saved surface, which is what lets
        // AcceptTcpClientAsync return.
        await host.Services.GetRequiredService<IControlSurfaceManager>().ScanDevices();
        using var cts = new CancellationTokenSource(TimeSpan.FromSeconds(15));
        using var keypad = await peer.AcceptTcpClientAsync(cts.Token);
        // Mute must start off, so the polling loop after the write shows that the button press
        // turned it on; if it never does, the 15-second token cancels the delay and the test
        // fails.
        Assert.False(storage.MasterMute);
        await keypad.GetStream().WriteAsync("RWP3P\r"u8.ToArray(), cts.Token);
        while (!storage.MasterMute) await Task.Delay(50, cts.Token);
        peer.Stop();
    });

    [Fact]
    public Task TcpClientInputTriggerStillFiresAfterAnOutputEventIsSaved() => Run(async (host, _) =>
    {
        var peer = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
        peer.Start();
        var storage = host.Services.GetRequiredService<IStorageManager>();
        // A TcpClient trigger makes the program connect out to Address and Port and run its action
        // when the peer sends StartPayload.
        await storage.SaveInputTrigger(new InputTrigger
        {
            IsSaved = false, Name = "tcp", Type = TriggerTypes.TcpClient, Address = "127.0.0.1", Port = ((IPEndPoint)peer.LocalEndpoint).Port, StartPayload = "GO",
            Action = new TriggerActionBase { Type = TriggerActionTypes.Mute, TargetState = ToggleTargetState.On },
        });
        using var cts = new CancellationTokenSource(TimeSpan.FromSeconds(15));
        using var device = await peer.AcceptTcpClientAsync(cts.Token);
        // The output event is saved only after the trigger's connection is up, so the "GO" sent
        // next checks that the trigger still acts on that connection.
        await storage.SaveOutputEvent(new OutputEvent { IsSaved = false, Name = "udp", Type = OutputEventTypes.UDP, Destination = "127.0.0.1", Port = 9, Payload = "x" });
        await device.GetStream().WriteAsync("GO"u8.ToArray(), cts.Token);
        while (!storage.MasterMute) await Task.Delay(50, cts.Token);
        peer.Stop();
    });

    [Fact]
    public Task UpgradingOnePluginsPagesKeepsTheOtherPluginsLegacyMenus() => Run(async (host, _) =>
    {
        var storage = host.Services.GetRequiredService<IStorageManager>();
        // Gives the QSYS plug-in one page, P1; after re-initialising, the menus must hold one
        // pointing at P1 as well as the Symetrix menu saved as a plain custom menu.
        await host.Services.GetRequiredService<IServerOperations>().SavePluginSetting("QSYS",
            """{"Pages":[{"Code":"P1","Name":"Page 1","Controls":[{"ControlId":"gain1","Type":"Level"}]}]}""");
        await storage.SaveCustomMenus([new CustomMenu { IsSaved = false, Code = "SYM", Name = "Symetrix page", Type = CustomMenuTypes.Symetrix }]);
        // Re-initialising the server reloads the stored plug-in settings and menus, which is the
        // step both asserts depend on.
        await storage.InitializeServer();
        var menus = await storage.GetCustomMenus();
        Assert.Contains(menus, m => m.DestinationCode == "P1");
        Assert.Contains(menus, m => m.Code == "SYM");
    });

    [Fact]
    public async Task ATapAfterALongPauseKeepsTheTappedTempo()
    {
        await using var metronome = new MetronomeManager(Microsoft.Extensions.Logging.Abstractions.NullLogger<MetronomeManager>.Instance);
        // Three taps 500 ms apart give 60000 / 500 = 120 BPM. After the three-second pause one
        // more tap is made, and the 100 to 140 range leaves room for timer jitter around 120.
        for (var i = 0; i < 3; i++) { metronome.Tap(); Thread.Sleep(500); }
        Thread.Sleep(3000);
        metronome.Tap();
        Assert.InRange(metronome.CurrentBpm, 100, 140);
    }

    [Fact]
    public Task RemoteClientIsAcceptedAndItsStateReachesTheMessageServer() => Run(async (host, port) =>
    {
        var states = new List<(string, CurrentServerState)>();
        // Subscribing before connecting means the first state pushed is recorded; disposing the
        // subscription at the end detaches the list.
        using var _ = host.Services.GetRequiredService<IMessageServer>().ServerStateUpdated.Subscribe(states.Add);
        var config = host.Services.GetRequiredService<IConfigManager>();
        // Run passed this port as RemoteServer:Port, so the host connects as a remote client to
        // its own remote server over loopback.
        config.CurrentHostConfig.RemoteControlServer = $"127.0.0.1:{port}";
        Assert.Equal(AuthenticationStatuses.Successful, await config.ConnectToRemoteServer());
        await host.Services.GetRequiredService<IRemoteClientTransport>().PushClientState(new CurrentServerState { MasterMute = true });
        using var cts = new CancellationTokenSource(TimeSpan.FromSeconds(10));
        while (states.Count == 0) await Task.Delay(50, cts.Token);
        // The first tuple item is expected to carry the client machine's name.
        Assert.Equal(Environment.MachineName, states[0].Item1);
        Assert.True(states[0].Item2.MasterMute);
    });
}
