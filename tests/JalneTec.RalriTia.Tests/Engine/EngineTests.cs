using System.Net;
using System.Net.Sockets;
using Haukcode.sACN.Model;
using JalneTec.WelvaLio;
using JalneTec.WelvaLio.Contract;
using JalneTec.WelvaLio.FileIO;
using JalneTec.WelvaLio.StreamIO;
using Microsoft.Extensions.Logging.Abstractions;

namespace JalneTec.RalriTia.Tests.Engine;

/// <summary>
/// The engine as the program joins it: an sACN output bound to 127.0.0.1 in the output manager,
/// PortOperationManager on real timers. The peer that reads the universes listens on another
/// loopback address (127.0.0.2), because the engine's own socket holds 127.0.0.1:5568.
/// Runs alone: other tests that open sACN port 5568 would take the packets.
/// </summary>
[CollectionDefinition("sACN port 5568", DisableParallelization = true)]
public sealed class SacnPortCollection;

[Collection("sACN port 5568")]
public sealed class EngineTests : IDisposable
{
    internal static readonly IPAddress Peer = IPAddress.Parse("127.0.0.2");
    private readonly NullLoggerFactory loggerFactory = NullLoggerFactory.Instance;
    private readonly OutputManager outputManager = new(NullLogger<OutputManager>.Instance);
    private readonly PortOperationManager engine;
    private readonly UdpClient peer = SacnPeer();
    private readonly string folder = Directory.CreateTempSubdirectory("engine-test").FullName;

    public EngineTests()
    {
        outputManager.SetOutput(new AcnStream(loggerFactory, Guid.NewGuid(), "test", IPAddress.Loopback, 100, new byte[6]));
        outputManager.AddMapping(1, StreamPortTypes.sACN, null, null, Peer, 1, 0, null, 0, null);
        IHighAccuracyTimer[] timers = [new HighAccuracyTimer("OUTPUT", 25), new HighAccuracyTimer("SCHEDULE", 25)];
        engine = new PortOperationManager(loggerFactory, outputManager, new NullAudioManager(loggerFactory), timers, new MasterClock());
    }

    /// <summary>The reading peer; it shares the port with engines bound to the wildcard address, and unicast to 127.0.0.2 reaches it alone.</summary>
    internal static UdpClient SacnPeer()
    {
        var peer = new UdpClient();
        peer.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
        peer.Client.Bind(new IPEndPoint(Peer, 5568));
        return peer;
    }

    private Task<byte[]> ReceiveUniverse(int universeId, byte[] expected, int offset = 0) => ReceiveUniverse(peer, universeId, expected, offset);

    /// <summary>Waits for a packet of the universe at the peer whose bytes from the offset are the expected ones.</summary>
    internal static async Task<byte[]> ReceiveUniverse(UdpClient peer, int universeId, byte[] expected, int offset = 0)
    {
        using var cts = new CancellationTokenSource(TimeSpan.FromSeconds(10));
        while (true)
        {
            var result = await peer.ReceiveAsync(cts.Token);
            if (SACNPacket.Parse(result.Buffer)?.RootLayer.FramingLayer is DataFramingLayer data && data.UniverseId == universeId
                && data.DMPLayer.Data.Span.Slice(offset, expected.Length).SequenceEqual(expected))
                return data.DMPLayer.Data.ToArray();
        }
    }

    [Fact]
    public async Task StaticCueIsSentAsSacnUniverse()
    {
        var cueFile = Path.Combine(folder, "static.json");
        File.WriteAllText(cueFile, Newtonsoft.Json.JsonConvert.SerializeObject(new Dictionary<int, byte[]> { [1] = [10, 20, 30] }));

        await engine.PlayCue(cueFile, null, null, 0, 7, "C7", "Static", CueTypes.Static, false, 1.0);

        var universe = await ReceiveUniverse(1, [10, 20, 30]);
        Assert.Equal(512, universe.Length);
        // The status is computed again when the output turns active, which can lag the first packet.
        for (var i = 0; i < 40 && engine.OperationStatus.Value.Status != OperationStatuses.PlayingCue; i++) await Task.Delay(50);
        Assert.Equal(OperationStatuses.PlayingCue, engine.OperationStatus.Value.Status);
    }

    [Fact]
    public async Task EmptyCueFileIsRefusedAsUnknownFormat()
    {
        var cueFile = Path.Combine(folder, "empty.cap");
        File.WriteAllBytes(cueFile, []);

        var ex = await Assert.ThrowsAsync<ArgumentException>(() => engine.PlayCue(cueFile, null, null, 0, 8, "C8", "Empty", CueTypes.File, false, 1.0));
        Assert.Equal("Unknown file format", ex.Message);
    }

    [Fact]
    public async Task RecordedSacnInputPlaysBackOnItsMappedCosmos()
    {
        var recorder = new RecordManager(NullLogger<RecordManager>.Instance, engine, outputManager);
        using (recorder.Enter(true, FileOutputOptions.Pcap, Guid.NewGuid(), "test", null))
        {
            recorder.Preview(new Dictionary<int, int> { [5] = 1 });
            recorder.RecordFromPreview();
            using var sender = new UdpClient(new IPEndPoint(Peer, 0));
            for (byte i = 0; i < 40; i++)
            {
                var packet = SACNPacket.CreateDataPacket(Guid.NewGuid(), "source", 5, i, 100, 0, 0, false, [i, 42, 43]);
                await sender.SendAsync(packet, new IPEndPoint(IPAddress.Loopback, 5568));
                await Task.Delay(25);
            }
            await Task.Delay(200);
            recorder.FinishRecord();
        }
        Assert.Equal(40, recorder.SamplesReceived);

        // The capture is zstd-compressed as recorded; the host decompresses it into the cue file.
        var cueFile = Path.Combine(folder, "recorded.cap");
        CaptureCompression.DecompressToFile(recorder.RecordedFilename, cueFile);
        // The recorded universe 5 plays on cosmos id 1, the one it is mapped to, sent out as sACN universe 1.
        await engine.PlayCue(cueFile, Milliseconds.FromMS(25), null, 1, 9, "C9", "Recorded", CueTypes.File, false, 1.0);

        await ReceiveUniverse(1, [42, 43], 1);
        Assert.True(File.Exists(Path.ChangeExtension(cueFile, ".idx")));
    }

    [Fact]
    public async Task FseqCuePlaysAtItsStepTime()
    {
        // An FSEQ v2 file: 32-byte header, 4 channels, 20 frames of 25 ms, so one pass takes 500 ms.
        var cueFile = Path.Combine(folder, "chase.fseq");
        var fseq = new byte[32 + 4 * 20];
        "PSEQ"u8.CopyTo(fseq);
        fseq[4] = 32; fseq[7] = 2; fseq[8] = 32; fseq[10] = 4; fseq[14] = 20; fseq[18] = 25;
        File.WriteAllBytes(cueFile, fseq);
        var clock = System.Diagnostics.Stopwatch.StartNew();
        var player = await engine.PlayCue(cueFile, Milliseconds.FromMS(25), null, 1, 10, "C10", "Chase", CueTypes.File, false, 1.0);
        var completed = new TaskCompletionSource();
        player.PlaybackActive.Subscribe(s => { if (s == PlayerStatuses.RanToCompletion) completed.TrySetResult(); });

        await completed.Task.WaitAsync(TimeSpan.FromSeconds(10));
        Assert.InRange(clock.ElapsedMilliseconds, 450, 2000);
    }

    [Fact]
    public async Task TimelineRunsItsEventAndEnds()
    {
        var timeline = new Timeline(3, "Show", "T3") { DurationMS = 200 };
        var fired = new TaskCompletionSource();
        timeline.AddEvent(50, new TimelineEventCustom("mark", () => fired.TrySetResult()));
        var ended = new TaskCompletionSource();
        engine.TimelinePlaybackActive.Subscribe(v => { if (v.newStatus == PlayerStatuses.Stopped) ended.TrySetResult(); });

        Assert.NotNull(await engine.PlayTimeline(3, "T3", "Show", timeline, 1));

        await fired.Task.WaitAsync(TimeSpan.FromSeconds(5));
        await ended.Task.WaitAsync(TimeSpan.FromSeconds(5));
        Assert.False(engine.OperationStatus.Value.IsPlaying(PlayingDataTypes.Timeline, 3));
    }

    [Fact]
    public async Task BlackoutStopSendsZerosAndRestartedFixtureOutputComesBack()
    {
        engine.PlayFixture((_, _) => new byte[] { 10, 20, 30 }.CopyTo(engine.FixturePlayer.GetWriteBuffer(1), 0));
        await ReceiveUniverse(1, [10, 20, 30]);

        engine.StopOutput(true);
        await ReceiveUniverse(1, [0, 0, 0]);

        // FixtureManager restarts the fixture output when fixtures are enabled again.
        engine.FixturePlayer.RestartOutput();
        await ReceiveUniverse(1, [10, 20, 30]);
    }

    [Fact]
    public async Task StoppingACueBesideFixtureOutputReturnsAtOnce()
    {
        engine.FixturePlayer.HasAnyEnabledFixtures = true;
        engine.PlayFixture((_, _) => engine.FixturePlayer.GetWriteBuffer(1)[0] = 10);
        var cueFile = Path.Combine(folder, "static.json");
        File.WriteAllText(cueFile, Newtonsoft.Json.JsonConvert.SerializeObject(new Dictionary<int, byte[]> { [1] = [0, 50] }));
        await engine.PlayCue(cueFile, null, null, 0, 7, "C7", "Static", CueTypes.Static, false, 1.0);
        await ReceiveUniverse(1, [50], 1);
        // The output turning active calls into the engine's status from the send loop; a user's stop comes later.
        for (var i = 0; i < 40 && engine.OutputType.Value == OutputTypes.None; i++) await Task.Delay(50);
        await Task.Delay(100);

        // The stop the device UI and cuecontrol/stop make: the cue stops and fixture output restarts.
        var clock = System.Diagnostics.Stopwatch.StartNew();
        engine.StopFilePlayer(false);
        Assert.InRange(clock.ElapsedMilliseconds, 0, 500);
        await ReceiveUniverse(1, [10, 0]);
    }

    [Fact]
    public async Task SyncReachesEachDestinationOfTheSharedSyncAddress()
    {
        using var peer3 = new UdpClient();
        peer3.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
        peer3.Client.Bind(new IPEndPoint(IPAddress.Parse("127.0.0.3"), 5568));
        outputManager.OptimizeSend = true;
        outputManager.AddMapping(2, StreamPortTypes.sACN, null, null, Peer, 2, 0, null, 0, null, sendSync: true);
        outputManager.AddMapping(3, StreamPortTypes.sACN, null, null, IPAddress.Parse("127.0.0.3"), 3, 0, null, 0, null, sendSync: true);

        await outputManager.SendDmx(Milliseconds.Zero, 2, new byte[512]);
        await outputManager.SendDmx(Milliseconds.Zero, 3, new byte[512]);
        await outputManager.SendSync(Milliseconds.Zero);

        foreach (var receiver in new[] { peer, peer3 })
        {
            using var cts = new CancellationTokenSource(TimeSpan.FromSeconds(5));
            while (SACNPacket.Parse((await receiver.ReceiveAsync(cts.Token)).Buffer)?.RootLayer.FramingLayer is not SyncFramingLayer) { }
        }
    }

    public void Dispose()
    {
        engine.StopOutput(false);
        engine.Dispose();
        outputManager.DisposeAllOutputs();
        peer.Dispose();
        Directory.Delete(folder, true);
    }
}
