using System.Net;
using System.Net.Sockets;
using System.Text;
using JalneTec.RalriTia.Tests.Plugins;
using RalriTia.SymetrixPlugin;

namespace JalneTec.RalriTia.Tests.Symetrix;

public class SymetrixPluginTests
{
	[Fact]
	public async Task Level_goes_out_as_CSQ_and_device_push_comes_back_as_state()
	{
		var listener = new TcpListener(IPAddress.Loopback, 0);
		listener.Start();
		var host = new PluginTestHost(new() { ["server-address"] = "127.0.0.1", ["server-port"] = ((IPEndPoint)listener.LocalEndpoint).Port.ToString() });
		var plugin = new SymetrixPlugin();
		await plugin.InitializeAsync(host, default);
		using var device = await listener.AcceptTcpClientAsync().WaitAsync(TimeSpan.FromSeconds(5));
		var stream = device.GetStream();
		async Task Send(string s) => await stream.WriteAsync(Encoding.ASCII.GetBytes(s + "\r"));

		Assert.Equal("RI", await PluginTestHost.ReadLineAsync(stream));
		await Send("ACK");
		await host.Connected.Task.WaitAsync(TimeSpan.FromSeconds(5));
		await plugin.SetLevelAsync("5", 0.5, default);
		string line;
		// Answer every command with ACK (as the DSP does) until the level arrives.
		while (!(line = await PluginTestHost.ReadLineAsync(stream).WaitAsync(TimeSpan.FromSeconds(5))).StartsWith("CSQ"))
			await Send("ACK");
		Assert.Equal("CSQ 5 32768", line);

		await Task.Delay(400); // past the echo suppression window
		await Send("#5=13107");
		var (id, data) = await host.Pushed.Task.WaitAsync(TimeSpan.FromSeconds(5));
		Assert.Equal(("5", 13107d, 0.2), (id, data.Value, data.Position));
		Assert.Equal(data, plugin.GetControlData("5"));
		await plugin.ShutdownAsync(default);
		listener.Stop();
	}
}
