using System.Net;
using System.Net.Sockets;
using System.Text;
using JalneTec.RalriTia.Tests.Plugins;
using RalriTia.QSysPlugin;

namespace JalneTec.RalriTia.Tests.QSys;

public class QSysPluginTests
{
	[Fact]
	public async Task Level_goes_out_as_csp_and_device_change_comes_back_as_state()
	{
		var listener = new TcpListener(IPAddress.Loopback, 0);
		listener.Start();
		var host = new PluginTestHost(new() { ["server-address"] = "127.0.0.1", ["server-port"] = ((IPEndPoint)listener.LocalEndpoint).Port.ToString() });
		var plugin = new QSysPlugin();
		await plugin.InitializeAsync(host, default);
		await plugin.RegisterControlIdsAsync(["Main Gain"], default);
		using var device = await listener.AcceptTcpClientAsync().WaitAsync(TimeSpan.FromSeconds(5));
		var stream = device.GetStream();

		Assert.Equal("sg", await PluginTestHost.ReadLineAsync(stream));
		await stream.WriteAsync(Encoding.ASCII.GetBytes("sr \"Design\" \"Core\" 1 1\n"));
		await host.Connected.Task.WaitAsync(TimeSpan.FromSeconds(5));
		await plugin.SetLevelAsync("Main Gain", 0.5, default);
		var lines = new List<string>();
		do lines.Add(await PluginTestHost.ReadLineAsync(stream).WaitAsync(TimeSpan.FromSeconds(5)));
		while (!lines[^1].StartsWith("csp"));
		Assert.Equal(["cgd 1", "cgc 1", "cga 1 \"Main Gain\"", "cgsna 1 100", "csp \"Main Gain\" 0.500"], lines);

		await Task.Delay(400); // past the echo suppression window
		await stream.WriteAsync(Encoding.ASCII.GetBytes("cv \"Main Gain\" \"-6.0dB\" -6 0.75\n"));
		var (id, data) = await host.Pushed.Task.WaitAsync(TimeSpan.FromSeconds(5));
		Assert.Equal(("Main Gain", -6d, 0.75, "-6.0dB"), (id, data.Value, data.Position, data.StringValue));
		await plugin.ShutdownAsync(default);
		listener.Stop();
	}
}
