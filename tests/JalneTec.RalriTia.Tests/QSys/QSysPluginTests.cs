// 017 through the program's host: installed from its package in the feed, it sends a control value's level as csp, hands the
// Core's change back as the control value's state and connects again when the Core drops the connection.
using System.Net;
using System.Net.Sockets;
using System.Text;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.Tests.PluginHost;

namespace JalneTec.RalriTia.Tests.QSys;

/// <summary>
/// Tests in this collection run one after another, and PluginHostTests is in it too.
/// </summary>
[Collection("sACN port 5568")]
public class QSysPluginTests
{
	[Fact]
	public async Task Installed_from_the_feed_it_sends_a_level_as_csp_reports_the_Cores_change_and_reconnects()
	{
		// This listener plays the Core. Its port is saved as the plug-in's server-port, so the
		// plug-in connects here.
		var device = new TcpListener(IPAddress.Loopback, 0);
		device.Start();
		await using var program = await ProgramHost.StartAsync();
		var installed = await program.InstallAsync("RalriTia.QSysPlugin", ((IPEndPoint)device.LocalEndpoint).Port);
		// The version is that of the QSys package copied into the feed.
		Assert.Equal(("qsys", "1.0.2", "RUNNING"), (installed.Code, installed.Version, installed.State));
		var client = await device.AcceptTcpClientAsync().WaitAsync(TimeSpan.FromSeconds(10));
		var stream = client.GetStream();
		// The plug-in's first line is "sg", and the status turns Connected only after the "sr"
		// reply.
		Assert.Equal("sg", await ProgramHost.ReadLineAsync(stream));
		await stream.WriteAsync(Encoding.ASCII.GetBytes("sr \"Design\" \"Core\" 1 1\n"));
		Assert.True(await program.StatusAsync("qsys", s => s.Connected == true));
		await program.AddLevelAsync("CV1", "QSYS", "Main Gain");
		// ReadLineAsync skips any other lines until one starts with "cga", which is the line sent
		// for the newly added "Main Gain" control.
		Assert.Equal("cga 1 \"Main Gain\"", await ProgramHost.ReadLineAsync(stream, "cga"));

		await program.ControlValues.ProcessOperation("CV1", ControlValueOperation.Set, "50");
		// The value 50 is sent as the fraction 0.5, written with three decimals: "0.500".
		Assert.Equal("csp \"Main Gain\" 0.500", await ProgramHost.ReadLineAsync(stream, "csp"));
		await Task.Delay(400); // past the echo suppression window
		// The test subscribes before writing, so the update caused by the "cv" line cannot be
		// missed.
		var state = program.NextExternalStatus("CV1");
		await stream.WriteAsync(Encoding.ASCII.GetBytes("cv \"Main Gain\" \"-6.0dB\" -6 0.75\n"));
		// The last field of the "cv" line, 0.75, becomes the control value's status value.
		Assert.Equal(0.75, (await state).Value);

		// When the Core drops the connection, the status turns false and the plug-in connects
		// again; the proof is a second "sg" on the new connection.
		client.Dispose();
		Assert.True(await program.StatusAsync("qsys", s => s.Connected == false));
		using var again = await device.AcceptTcpClientAsync().WaitAsync(TimeSpan.FromSeconds(10));
		Assert.Equal("sg", await ProgramHost.ReadLineAsync(again.GetStream()));
		device.Stop();
	}

	[Fact]
	public async Task A_level_set_again_after_the_Cores_own_change_is_sent_again()
	{
		var device = new TcpListener(IPAddress.Loopback, 0);
		device.Start();
		await using var program = await ProgramHost.StartAsync();
		await program.InstallAsync("RalriTia.QSysPlugin", ((IPEndPoint)device.LocalEndpoint).Port);
		using var client = await device.AcceptTcpClientAsync().WaitAsync(TimeSpan.FromSeconds(10));
		var stream = client.GetStream();
		Assert.Equal("sg", await ProgramHost.ReadLineAsync(stream));
		await stream.WriteAsync(Encoding.ASCII.GetBytes("sr \"Design\" \"Core\" 1 1\n"));
		Assert.True(await program.StatusAsync("qsys", s => s.Connected == true));
		await program.AddLevelAsync("CV1", "QSYS", "Main Gain");
		await program.ControlValues.ProcessOperation("CV1", ControlValueOperation.Set, "50");
		Assert.Equal("csp \"Main Gain\" 0.500", await ProgramHost.ReadLineAsync(stream, "csp"));
		await Task.Delay(400); // past the echo suppression window
		var state = program.NextExternalStatus("CV1");
		await stream.WriteAsync(Encoding.ASCII.GetBytes("cv \"Main Gain\" \"-6.0dB\" -6 0.75\n"));
		// The test waits here until the Core's 0.75 has been taken in, so the repeated Set below
		// follows the Core's change.
		await state;

		// The Core now holds 0.75, so the user's 50 % must reach it again.
		await program.ControlValues.ProcessOperation("CV1", ControlValueOperation.Set, "50");
		Assert.Equal("csp \"Main Gain\" 0.500", await ProgramHost.ReadLineAsync(stream, "csp"));
		device.Stop();
	}
}
