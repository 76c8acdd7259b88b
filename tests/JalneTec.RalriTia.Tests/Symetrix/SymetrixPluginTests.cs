// 012 through the program's host: installed from its package in the feed, it reconnects to a DSP that comes up late,
// sends a control value's level as CSQ and hands the DSP's push back as the control value's state.
using System.Net;
using System.Net.Sockets;
using System.Text;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.Tests.PluginHost;

namespace JalneTec.RalriTia.Tests.Symetrix;

[Collection("sACN port 5568")]
public class SymetrixPluginTests
{
	[Fact]
	public async Task Installed_from_the_feed_it_reconnects_sends_a_level_as_CSQ_and_reports_the_DSPs_push()
	{
		var port = ProgramHost.FreePort(); // the DSP is down when the plug-in first connects
		await using var program = await ProgramHost.StartAsync();
		var installed = await program.InstallAsync("RalriTia.SymetrixPlugin", port);
		Assert.Equal(("symetrix", "1.0.2", "RUNNING"), (installed.Code, installed.Version, installed.State));
		await program.AddLevelAsync("CV1", "SYMETRIX", "5");
		Assert.True(await program.StatusAsync("symetrix", s => s.Connected == false && s.ConnectionDetail!.Contains("refused")));

		var device = new TcpListener(IPAddress.Loopback, port);
		device.Start();
		using var client = await device.AcceptTcpClientAsync().WaitAsync(TimeSpan.FromSeconds(10));
		var stream = client.GetStream();
		Task Ack() => stream.WriteAsync(Encoding.ASCII.GetBytes("ACK\r")).AsTask();
		Assert.Equal("RI", await ProgramHost.ReadLineAsync(stream));
		await Ack();
		Assert.True(await program.StatusAsync("symetrix", s => s.Connected == true));

		await program.ControlValues.ProcessOperation("CV1", ControlValueOperation.Set, "50");
		Assert.Equal("CSQ 5 32768", await ProgramHost.ReadLineAsync(stream, "CSQ", Ack));
		await Task.Delay(400); // past the echo suppression window
		var state = program.NextExternalStatus("CV1");
		await stream.WriteAsync(Encoding.ASCII.GetBytes("#5=13107\r"));
		Assert.Equal(0.2, (await state).Value);
		device.Stop();
	}
}
