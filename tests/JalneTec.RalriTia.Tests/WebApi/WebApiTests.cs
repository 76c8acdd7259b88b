using System.Net;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Net.Sockets;
using System.Text.Json;
using System.Text.Json.Nodes;
using Haukcode.sACN.Model;
using JalneTec.RalriTia.Tests.Engine;
using LucHeart.CoreOSC;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Extensions.Hosting;

namespace JalneTec.RalriTia.Tests.WebApi;

/// <summary>The program's host on a temp data folder, Kestrel on free loopback ports, and a client signed in with the default admin PIN.</summary>
public sealed class WebHostFixture : IAsyncLifetime
{
    readonly string dir = Path.Combine(Path.GetTempPath(), "ralritia-web-" + Guid.NewGuid().ToString("N"));
    IHost host = null!;
    string[] args = null!;
    public string Url = null!;
    public int Osc;
    public HttpClient Client = new();
    /// <summary>Called with the data folder once the host is built, before it starts.</summary>
    public Action<string>? BeforeStart;

    public async Task InitializeAsync()
    {
        int FreePort() { var l = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0); l.Start(); var p = ((IPEndPoint)l.LocalEndpoint).Port; l.Stop(); return p; }
        var (http, https) = (FreePort(), FreePort());
        Osc = FreePort();
        Directory.CreateDirectory(Path.Combine(dir, "settings"));
        File.WriteAllText(Path.Combine(dir, "settings", "host-config.json"), $"{{\"LocalHttpPort\":{http},\"LocalHttpsPort\":{https},\"OscPort\":{Osc}}}");
        args = ["--data", dir];
        HostSetup.ApplyArguments(args);
        await Start();
        Client.BaseAddress = new Uri(Url = $"http://127.0.0.1:{http}");
        Client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", (string)(await Login("Administrator", "1111"))["data"]!["token"]!);
    }

    async Task Start()
    {
        host = HostSetup.CreateHostBuilder(args).Build();
        BeforeStart?.Invoke(dir);
        await host.StartAsync();
    }

    /// <summary>Stops the program and starts it again on the same data folder and ports.</summary>
    public async Task Restart()
    {
        await host.StopAsync();
        host.Dispose();
        await Start();
    }

    public async Task<JsonNode> Login(string name, string pin)
    {
        using var anon = new HttpClient { BaseAddress = Client.BaseAddress };
        var users = await anon.GetFromJsonAsync<JsonNode>("/api/website/login-users");
        var user = users!["items"]!.AsArray().First(u => (string?)u!["name"] == name)!;
        return (await (await anon.PostAsJsonAsync("/api/website/login", new { userId = (int)user["userId"]!, pin })).Content.ReadFromJsonAsync<JsonNode>())!;
    }

    public async Task<JsonNode> Send(HttpMethod method, string path, object? body = null)
    {
        var r = await Client.SendAsync(new HttpRequestMessage(method, path) { Content = body == null ? null : JsonContent.Create(body) });
        Assert.True(r.StatusCode == HttpStatusCode.OK, await r.Content.ReadAsStringAsync());
        return (await r.Content.ReadFromJsonAsync<JsonNode>())!;
    }

    public async Task DisposeAsync()
    {
        await host.StopAsync();
        host.Dispose();
    }
}

[Collection("sACN port 5568")]
public class WebApiTests(WebHostFixture web) : IClassFixture<WebHostFixture>
{
    [Fact]
    public async Task AdminPinGivesATokenAndAWrongPinIsRefused()
    {
        Assert.StartsWith("ey", (string)(await web.Login("Administrator", "1111"))["data"]!["token"]!);
        var refused = await web.Login("Administrator", "9999");
        Assert.Equal(401, (int)refused["statusCode"]!);
        Assert.Null(refused["data"]);
        using var anon = new HttpClient { BaseAddress = new Uri(web.Url) };
        Assert.All((await anon.GetFromJsonAsync<JsonNode>("/api/website/login-users"))!["items"]!.AsArray(), u => Assert.Null(u!["pin"])); // the device's PINs stay on the device
    }

    [Fact]
    public async Task RequestWithoutTokenIsRefused()
    {
        using var anon = new HttpClient { BaseAddress = new Uri(web.Url) };
        Assert.Equal(HttpStatusCode.Unauthorized, (await anon.GetAsync("/api/website/preset/list")).StatusCode);
    }

    [Fact]
    public async Task NewOutputZoneFixtureAndPresetAreSavedAndListed()
    {
        foreach (var group in new[] { "output", "zone", "fixturesettings", "preset" })
        {
            var item = (await web.Send(HttpMethod.Get, $"/api/website/{group}/0"))["data"]!;
            item["name"] = "Web " + group;
            if (group == "fixturesettings") item["fixtureProfileId"] = 1;
            var id = (int)(await web.Send(HttpMethod.Post, $"/api/website/{group}/0", item))["id"]!;
            var listed = (await web.Send(HttpMethod.Get, $"/api/website/{group}/list"))["items"]!.AsArray();
            Assert.True(id > 0, group);
            Assert.Contains(listed, i => (string?)i!["name"] == "Web " + group);
        }
    }

    [Fact]
    public async Task NewUserIsListedAndLogsInWithItsPin()
    {
        await web.Send(HttpMethod.Post, "/api/website/user/0", new { name = "Operator", pin = "4321", roleId = 1, enabled = true });

        Assert.Contains((await web.Send(HttpMethod.Get, "/api/website/user/list"))["items"]!.AsArray(), u => (string?)u!["name"] == "Operator");
        Assert.NotNull((await web.Login("Operator", "4321"))["data"]?["token"]);
    }

    [Fact]
    public async Task FixtureProfileImportedFromJsonIsListed()
    {
        using var form = new MultipartFormDataContent { { new StringContent("""
            {"format":"jalnetec-fixture-profile","version":1,"manufacturer":"Acme","name":"Web Par","modes":[{"name":"2ch","channelCount":2,"channels":[
             {"channel":1,"name":"Dimmer","function":"Intensity"},{"channel":2,"name":"Red","function":"Red"}]}]}
            """), "file", "par.json" } };
        Assert.Equal(HttpStatusCode.OK, (await web.Client.PostAsync("/api/Fixture/profile/import", form)).StatusCode);

        var profiles = await web.Client.GetFromJsonAsync<JsonArray>("/api/Fixture/profile");
        Assert.Contains(profiles!, p => (string?)p!["name"] == "Web Par");
    }

    [Fact]
    public async Task CueUploadOfAFileThatIsNoCueIsNotReportedAsSaved()
    {
        using var form = new MultipartFormDataContent { { new StringContent("just some notes"), "file", "notes.txt" } };
        Assert.Equal(HttpStatusCode.BadRequest, (await web.Client.PostAsync("/api/File/UploadCue", form)).StatusCode);
    }

    [Fact]
    public async Task FixtureExportGivesTheStartAndEndChannels()
    {
        var fixture = (await web.Send(HttpMethod.Get, "/api/website/fixturesettings/0"))["data"]!;
        (fixture["name"], fixture["fixtureProfileId"], fixture["personality"], fixture["startChannel"]) =
            ("Export RGB", (int)(await web.Send(HttpMethod.Get, "/api/website/fixturesettings/1"))["data"]!["fixtureProfileId"]!, "RGB", 10);
        await web.Send(HttpMethod.Post, "/api/website/fixturesettings/0", fixture);

        var csv = await web.Client.GetStringAsync("/api/website/fixturesettings/export?format=csv");
        var row = csv.Split('\n').Select(l => l.Split(',')).First(c => c[0] == (string?)fixture["code"]);
        // Columns: Code, Name, Enabled, Slot ID, Start Ch, End Slot, End Ch, Ch/Fixture, ...
        Assert.Equal(("10", "12", "3"), (row[4], row[6], row[7]));
    }

    /// <summary>Waits until a PlayerStatus message pushed over SignalR satisfies the condition.</summary>
    internal static async Task<JsonElement> PlayerStatus(HubConnection hub, Func<JsonElement, bool> condition)
    {
        var seen = new TaskCompletionSource<JsonElement>(TaskCreationOptions.RunContinuationsAsynchronously);
        using var _ = hub.On<JsonElement>("PlayerStatus", s => { if (condition(s)) seen.TrySetResult(s); });
        return await seen.Task.WaitAsync(TimeSpan.FromSeconds(10));
    }

    [Fact]
    public async Task UploadedCueIsRenamedAndItsPlayAndStopShowOnStatusAndSignalR()
    {
        // An FSEQ v2 file: 32-byte header, 4 channels, 400 frames of 25 ms.
        var fseq = new byte[32 + 4 * 400];
        "PSEQ"u8.CopyTo(fseq);
        fseq[4] = 32; fseq[7] = 2; fseq[8] = 32; fseq[10] = 4; BitConverter.GetBytes(400).CopyTo(fseq, 14); fseq[18] = 25;
        using var form = new MultipartFormDataContent { { new ByteArrayContent(fseq), "file", "chase.fseq" } };
        Assert.Equal(HttpStatusCode.OK, (await web.Client.PostAsync("/api/File/UploadCue", form)).StatusCode);
        var cue = (await web.Send(HttpMethod.Get, "/api/website/cue/list"))["items"]!.AsArray().First(c => (string?)c!["name"] == "chase.fseq")!;
        int id = (int)cue["cueId"]!;
        cue["name"] = "Chase";
        await web.Send(HttpMethod.Post, $"/api/website/cue/{id}", cue);

        await using var hub = new HubConnectionBuilder().WithUrl(web.Url + "/api/signalr").Build();
        await hub.StartAsync();
        var playing = PlayerStatus(hub, s => s.GetProperty("playing").EnumerateArray().Any(p => p.GetProperty("name").GetString() == "Chase"));
        await web.Send(HttpMethod.Put, $"/api/website/cue/{id}/play");
        Assert.Equal(10000, (await playing).GetProperty("playing")[0].GetProperty("durMS").GetInt32());
        Assert.Equal("Chase", (string?)(await web.Client.GetFromJsonAsync<JsonNode>("/api/status"))!["playerName"]);

        var stopped = PlayerStatus(hub, s => s.GetProperty("playing").GetArrayLength() == 0);
        await web.Send(HttpMethod.Put, $"/api/website/cue/{id}/stop");
        await stopped;
        Assert.Null((string?)(await web.Client.GetFromJsonAsync<JsonNode>("/api/status"))!["playerName"]);
    }

    /// <summary>Takes the web recorder for the hub's connection (PUT recorder) and starts its preview; returns its token.</summary>
    async Task<string> PreviewRecorder(HubConnection hub)
    {
        var activate = new HttpRequestMessage(HttpMethod.Put, "/api/website/recorder") { Headers = { { "X-SignalR-ConnectionId", hub.ConnectionId } } };
        var r = await web.Client.SendAsync(activate);
        Assert.True(r.StatusCode == HttpStatusCode.OK, await r.Content.ReadAsStringAsync());
        var token = (string)(await r.Content.ReadFromJsonAsync<JsonNode>())!["data"]!;
        await web.Send(HttpMethod.Put, $"/api/website/recorder/preview?token={token}");
        return token;
    }

    [Fact]
    public async Task RecordedSacnIsSavedAsACueThatPlaysTheRecordedValues()
    {
        // The sACN output plays cosmos 3 as universe 9 to a peer on 127.0.0.2; input universe 3 is recorded on cosmos 3.
        var output = (await web.Send(HttpMethod.Get, "/api/website/output/1"))["data"]!;
        (output["startCosmosId"], output["startUniverseId"], output["destination"]) = (3, 9, "127.0.0.2");
        await web.Send(HttpMethod.Post, "/api/website/output/1", output);
        using var peer = new UdpClient();
        peer.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
        peer.Client.Bind(new IPEndPoint(IPAddress.Parse("127.0.0.2"), 5568));
        using var source = new UdpClient();
        async Task SendInput(int count) { for (var i = 0; i < count; i++) { await source.SendAsync(SACNPacket.CreateDataPacket(Guid.NewGuid(), "source", 3, (byte)i, 100, 0, 0, false, [7, 42, 43]), new IPEndPoint(IPAddress.Loopback, 5568)); await Task.Delay(25); } }
        await using var hub = new HubConnectionBuilder().WithUrl(web.Url + "/api/signalr").Build();
        await hub.StartAsync();

        var token = await PreviewRecorder(hub);
        await SendInput(5);
        await web.Send(HttpMethod.Put, $"/api/website/recorder/trigger?token={token}");
        await SendInput(40);
        var saved = (string)(await web.Send(HttpMethod.Put, $"/api/website/recorder/savecue?token={token}"))["info"]!;
        await web.Send(HttpMethod.Delete, $"/api/website/recorder?token={token}");

        Assert.Matches(@"^Saved dynamic cue .*duration of \S", saved);
        var cue = (await web.Send(HttpMethod.Get, "/api/website/cue/list"))["items"]!.AsArray().First(c => saved.Contains($"code {c!["code"]},"))!;
        await web.Send(HttpMethod.Put, $"/api/website/cue/{(int)cue["cueId"]!}/play");
        using var cts = new CancellationTokenSource(TimeSpan.FromSeconds(10));
        while (SACNPacket.Parse((await peer.ReceiveAsync(cts.Token)).Buffer)?.RootLayer.FramingLayer is not DataFramingLayer { UniverseId: 9 } data
            || !data.DMPLayer.Data.Span[..3].SequenceEqual((byte[])[7, 42, 43])) { }
        await web.Send(HttpMethod.Put, $"/api/website/cue/{(int)cue["cueId"]!}/stop");
    }

    [Fact]
    public async Task SnapshotCueRestoredFromItsCueBackupPlaysItsValues()
    {
        // The sACN output plays cosmos 3 as universe 9 to a peer on 127.0.0.2; the snapshot takes input universe 3 on cosmos 3.
        var output = (await web.Send(HttpMethod.Get, "/api/website/output/1"))["data"]!;
        (output["startCosmosId"], output["startUniverseId"], output["destination"]) = (3, 9, "127.0.0.2");
        await web.Send(HttpMethod.Post, "/api/website/output/1", output);
        await using var hub = new HubConnectionBuilder().WithUrl(web.Url + "/api/signalr").Build();
        await hub.StartAsync();
        var token = await PreviewRecorder(hub);
        using var source = new UdpClient();
        for (byte i = 0; i < 40; i++, await Task.Delay(25))
            await source.SendAsync(SACNPacket.CreateDataPacket(Guid.NewGuid(), "source", 3, i, 100, 0, 0, false, [6, 5, 4]), new IPEndPoint(IPAddress.Loopback, 5568));
        var saved = (string)(await web.Send(HttpMethod.Put, $"/api/website/recorder/savesnapshot?token={token}"))["info"]!;
        await web.Send(HttpMethod.Delete, $"/api/website/recorder?token={token}");
        var cue = (await web.Send(HttpMethod.Get, "/api/website/cue/list"))["items"]!.AsArray().First(c => saved.Contains($"code {c!["code"]},"))!;

        await CueFiles.Upload(web, "local-backup", "Cue-snapshot.zip", await web.Client.GetByteArrayAsync($"/api/website/cue/{cue["cueId"]}/backup"));
        var restored = await web.Send(HttpMethod.Post,
            $"/api/website/files/restorebackup?type=local-backup&subFolder=&filename=Cue-snapshot.zip&backupType=Cues&zipFolder=&name=Cue-{cue["code"]}-{cue["cueId"]}.json");
        var code = ((string)restored["info"]!).Replace("Imported cue ", "");
        var id = (int)(await web.Send(HttpMethod.Get, "/api/website/cue/list"))["items"]!.AsArray().Single(c => (string?)c!["code"] == code)!["cueId"]!;
        using var peer = EngineTests.SacnPeer();
        await web.Send(HttpMethod.Put, $"/api/website/cue/{id}/play");
        await EngineTests.ReceiveUniverse(peer, 9, [6, 5, 4]);
        await web.Send(HttpMethod.Put, $"/api/website/cue/{id}/stop");
    }

    [Fact]
    public async Task AfterOneRecorderSessionTheNextIsAccepted()
    {
        await using var hub = new HubConnectionBuilder().WithUrl(web.Url + "/api/signalr").Build();
        await hub.StartAsync();
        await web.Send(HttpMethod.Delete, $"/api/website/recorder?token={await PreviewRecorder(hub)}");
        await web.Send(HttpMethod.Delete, $"/api/website/recorder?token={await PreviewRecorder(hub)}");
    }

    [Fact]
    public async Task PresetPlayAndStopShowOverSignalR()
    {
        var fixture = (await web.Send(HttpMethod.Get, "/api/website/fixturesettings/1"))["data"]!;
        fixture["enabled"] = true;
        await web.Send(HttpMethod.Post, "/api/website/fixturesettings/1", fixture);
        var preset = (await web.Send(HttpMethod.Get, "/api/website/preset/0"))["data"]!;
        preset["entries"] = JsonNode.Parse("""[{"scopeType":"Global","intensityModifier":{"intensity":0.5}}]""");
        int id = (int)(await web.Send(HttpMethod.Post, "/api/website/preset/0", preset))["id"]!;
        string code = (string)preset["code"]!;

        await using var hub = new HubConnectionBuilder().WithUrl(web.Url + "/api/signalr").Build();
        await hub.StartAsync();
        var active = PlayerStatus(hub, s => s.GetProperty("activePresetCodes").EnumerateArray().Any(c => c.GetString() == code));
        await web.Send(HttpMethod.Put, $"/api/website/preset/{id}/play");
        await active;

        var released = PlayerStatus(hub, s => !s.GetProperty("activePresetCodes").EnumerateArray().Any(c => c.GetString() == code));
        await web.Send(HttpMethod.Put, $"/api/website/preset/{id}/stop");
        await released;
    }

    [Fact]
    public async Task ImportedWavListsItsFormatAndGivesAWaveform()
    {
        // One second of a 16-bit mono 22,050 Hz square wave at half scale.
        var wav = new MemoryStream();
        using (var w = new BinaryWriter(wav, System.Text.Encoding.ASCII, true))
        {
            w.Write("RIFF"u8); w.Write(36 + 44100); w.Write("WAVEfmt "u8); w.Write(16); w.Write((short)1); w.Write((short)1);
            w.Write(22050); w.Write(44100); w.Write((short)2); w.Write((short)16); w.Write("data"u8); w.Write(44100);
            for (int i = 0; i < 22050; i++) w.Write((short)(i / 50 % 2 == 0 ? 16384 : -16384));
        }
        using var form = new MultipartFormDataContent { { new ByteArrayContent(wav.ToArray()), "file", "tone.wav" } };
        Assert.Equal(HttpStatusCode.OK, (await web.Client.PostAsync("/api/website/files?type=transfer", form)).StatusCode);
        await web.Send(HttpMethod.Post, "/api/website/files/file?type=transfer&filename=tone.wav&action=ImportAsSound");

        var sound = (await web.Send(HttpMethod.Get, "/api/website/sound/list"))["items"]!.AsArray().First(s => (string?)s!["name"] == "tone")!;
        Assert.Equal((1000.0, 22050, 1, 16, "WAV"), ((double)sound["fileDurationMS"]!, (int)sound["sampleRate"]!, (int)sound["channels"]!, (int)sound["bits"]!, (string?)sound["fileFormat"]));
        // The peaks file: 17 header bytes, then a min and a max byte for each of 500 buckets; half scale maps to 64 and 191.
        var peaks = await web.Client.GetByteArrayAsync($"/api/website/sound/{sound["soundId"]}/waveform");
        Assert.Equal(17 + 500 * 2, peaks.Length);
        Assert.Equal((64, 191), (peaks.Skip(17).Min(), peaks.Skip(17).Max()));
    }
}

/// <summary>Engine output through the program on its own host: fixture levels on sACN to the test's peer, the master dimmer, sACN input triggers.</summary>
[Collection("sACN port 5568")]
public class EngineOutputTests(WebHostFixture web) : IClassFixture<WebHostFixture>
{
    /// <summary>Enables fixture 1 (an RGB strip on universe 1, sent to the sACN peer) at full red.</summary>
    async Task FullRedFixtureOnSacnPeer()
    {
        var output = (await web.Send(HttpMethod.Get, "/api/website/output/1"))["data"]!;
        output["destination"] = EngineTests.Peer.ToString();
        await web.Send(HttpMethod.Post, "/api/website/output/1", output);
        var fixture = (await web.Send(HttpMethod.Get, "/api/website/fixturesettings/1"))["data"]!;
        fixture["enabled"] = true;
        await web.Send(HttpMethod.Post, "/api/website/fixturesettings/1", fixture);
        await web.Send(HttpMethod.Post, "/api/website/fixturemod", new { fixtureInstanceId = 1, modifiers = new[] { new { id = "INTENSITY", value = 1.0 }, new { id = "RED", value = 1.0 } } });
    }

    [Fact]
    public async Task MasterFadeOverOscReachesTheSacnOutput()
    {
        using var peer = EngineTests.SacnPeer();
        await FullRedFixtureOnSacnPeer();
        await EngineTests.ReceiveUniverse(peer, 1, [255]);

        using var osc = new System.Net.Sockets.UdpClient();
        var fade = new OscMessage("/jalnetec/dimmer/master/fadeto", 0.5f, 100f).GetBytes();
        await osc.SendAsync(fade, fade.Length, new IPEndPoint(IPAddress.Loopback, web.Osc));
        await EngineTests.ReceiveUniverse(peer, 1, [127]);
    }

    [Fact]
    public async Task SacnLevelCrossingTheThresholdRunsTheTriggerAction()
    {
        await FullRedFixtureOnSacnPeer();
        var preset = (await web.Send(HttpMethod.Get, "/api/website/preset/0"))["data"]!;
        preset["entries"] = JsonNode.Parse("""[{"scopeType":"Global","intensityModifier":{"intensity":0.5}}]""");
        int id = (int)(await web.Send(HttpMethod.Post, "/api/website/preset/0", preset))["id"]!;
        string code = (string)preset["code"]!;
        var trigger = (await web.Send(HttpMethod.Get, "/api/website/inputtrigger/0"))["data"]!;
        trigger["type"] = "SACN"; trigger["universeId"] = 333; trigger["threshold"] = 128; trigger["enabled"] = true;
        trigger["action"]!["type"] = "PRESET"; trigger["action"]!["playCode"] = code;
        await web.Send(HttpMethod.Post, "/api/website/inputtrigger/0", trigger);

        await using var hub = new HubConnectionBuilder().WithUrl(web.Url + "/api/signalr").Build();
        await hub.StartAsync();
        var active = WebApiTests.PlayerStatus(hub, s => s.GetProperty("activePresetCodes").EnumerateArray().Any(c => c.GetString() == code));
        using var sender = new System.Net.Sockets.UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
        var desk = Guid.NewGuid();
        // Channel 1 of universe 333 goes from 50 to 200, again until the trigger (loaded after the save) has seen it.
        for (byte sequence = 0; !active.IsCompleted && sequence < 100; sequence++)
        {
            var packet = SACNPacket.CreateDataPacket(desk, "desk", 333, sequence, 100, 0, 0, false, [sequence % 2 == 0 ? (byte)50 : (byte)200]);
            await sender.SendAsync(packet, new IPEndPoint(IPAddress.Loopback, 5568));
            await Task.Delay(100);
        }
        await active;
        await web.Send(HttpMethod.Put, $"/api/website/preset/{id}/stop");
    }
}
