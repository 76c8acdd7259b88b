// OSC server (019 OscServer) as the program's host starts it: answers /jalnetec/status on 127.0.0.1 and ignores a malformed datagram.
using System.Net;
using System.Net.Sockets;
using JalneTec.RalriTia;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.Services;
using LucHeart.CoreOSC;
using Microsoft.Extensions.DependencyInjection;

[Collection("sACN port 5568")]
public class OscServerTests
{
    [Fact]
    public async Task StatusRequestIsAnsweredAfterAMalformedDatagram()
    {
        // Each run gets its own data folder under the temp directory, so settings and database
        // from another run or another test cannot leak in.
        var dir = Path.Combine(Path.GetTempPath(), "ralritia-osc-" + Guid.NewGuid().ToString("N"));
        // The finally block puts this value back, so the data folder chosen here does not stay set
        // for later tests in the same process.
        var before = Environment.GetEnvironmentVariable("RALRITIA_DATA_FOLDER");
        // Binding a listener to port 0 makes the operating system pick an unused loopback port;
        // the port is read and the listener released so the host can bind it.
        int FreePort() { var l = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0); l.Start(); var p = ((IPEndPoint)l.LocalEndpoint).Port; l.Stop(); return p; }
        var (http, https, osc) = (FreePort(), FreePort(), FreePort());
        Directory.CreateDirectory(Path.Combine(dir, "settings"));
        // The three free ports go into host-config.json so this host's HTTP, HTTPS and OSC
        // listeners do not clash with other hosts; the doubled braces in the interpolated string
        // give literal JSON braces.
        File.WriteAllText(Path.Combine(dir, "settings", "host-config.json"), $"{{\"LocalHttpPort\":{http},\"LocalHttpsPort\":{https},\"OscPort\":{osc}}}");
        try
        {
            string[] args = ["--data", dir];
            HostSetup.ApplyArguments(args);
            using var host = HostSetup.CreateHostBuilder(args).Build();
            await host.StartAsync();
            var server = host.Services.GetRequiredService<OscServer>();
            Assert.True(server.IsRunning);
            // Status pushes go only to configured clients: one for 127.0.0.1, saved and refreshed as the web API does.
            await host.Services.GetRequiredService<IStorageManager>().SaveOscClient(new JalneTec.RalriTia.BusinessObject.OscClient { IsSaved = false, Name = "t", SourceIp = "127.0.0.1", SendStatusUpdates = true });
            await server.RefreshClientConfigAsync();

            using var udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
            var target = new IPEndPoint(IPAddress.Loopback, osc);
            // Three bytes do not form an OSC message; they are sent before the status request so
            // that a reply to the request shows the server kept running after the bad datagram.
            await udp.SendAsync(new byte[] { 1, 2, 3 }, 3, target);
            var status = new OscMessage("/jalnetec/status").GetBytes();
            await udp.SendAsync(status, status.Length, target);
            using var cts = new CancellationTokenSource(TimeSpan.FromSeconds(10));
            OscMessage reply;
            // Any other message that arrives first is skipped until the text status comes back; if
            // none comes within 10 seconds, the token cancels ReceiveAsync and the test fails
            // instead of hanging.
            do reply = OscMessage.Parse((await udp.ReceiveAsync(cts.Token)).Buffer);
            while (reply.Address != "/jalnetec/status/text");
            Assert.Equal("Stopped", reply.Arguments[0]);
            await host.StopAsync();
        }
        finally
        {
            Environment.SetEnvironmentVariable("RALRITIA_DATA_FOLDER", before);
        }
    }
}
