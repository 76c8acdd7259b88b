// 019 plug-in host: the Q-SYS and Symetrix plug-ins installed from a local folder feed, driven through their control-value backends.
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Reactive.Subjects;
using System.Text;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.Services;
using JalneTec.RalriTia.Tests.Plugins;
using Microsoft.Extensions.Logging.Abstractions;
using TcpListener = System.Net.Sockets.TcpListener;

namespace JalneTec.RalriTia.Tests.PluginHost;

public class PluginHostTests
{
	/// <summary>Plug-in rows and their settings JSON as StorageManager keeps them (the calls PluginManager makes).</summary>
	public class Storage : DispatchProxy
	{
		public Dictionary<string, InstalledPlugin> Rows { get; } = new(StringComparer.OrdinalIgnoreCase);
		readonly Dictionary<string, string> settings = new(StringComparer.OrdinalIgnoreCase);
		readonly Subject<string> updated = new();

		protected override object? Invoke(MethodInfo? method, object?[]? a) => method!.Name switch
		{
			"ListInstalledPlugins" => Task.FromResult<IList<InstalledPlugin>>(Rows.Values.ToList()),
			"RegisterInstalledPlugin" => Task.FromResult(Rows[((InstalledPlugin)a![0]!).Code] = (InstalledPlugin)a[0]!),
			"GetInstalledPluginSettingsJson" => Task.FromResult(settings.GetValueOrDefault((string)a![0]!)!),
			"SaveInstalledPluginSettingsJson" => Task.Run(() => { settings[(string)a![0]!] = (string)a[1]!; updated.OnNext((string)a[0]!); }),
			"SetInstalledPluginEnabled" => Task.Run(() => Rows[(string)a![0]!].Enabled = (bool)a[1]!),
			"get_InstalledPluginSettingsUpdated" => updated,
			_ => throw new NotSupportedException(method.Name),
		};
	}

	public class Config : DispatchProxy
	{
		protected override object? Invoke(MethodInfo? method, object?[]? a) => method!.Name == "get_CurrentHostConfig" ? new HostConfig(Path.GetTempPath()) : throw new NotSupportedException(method.Name);
	}

	readonly string dir = Path.Combine(Path.GetTempPath(), "ralritia-plugins-" + Guid.NewGuid().ToString("N"));
	readonly IStorageManager storage = DispatchProxy.Create<IStorageManager, Storage>();
	readonly PluginControlValueRegistry registry = new(NullLogger<PluginControlValueRegistry>.Instance);
	PluginManager manager;

	public PluginHostTests()
	{
		// The feed folder holds the plug-ins as dotnet pack lays them out: the .nuspec and lib/net10.0/<assembly>.
		var feed = Directory.CreateDirectory(Path.Combine(dir, "feed")).FullName;
		foreach (var (id, type) in new[] { ("RalriTia.QSysPlugin", typeof(global::RalriTia.QSysPlugin.QSysPlugin)), ("RalriTia.SymetrixPlugin", typeof(global::RalriTia.SymetrixPlugin.SymetrixPlugin)) })
		{
			using var zip = ZipFile.Open(Path.Combine(feed, id + ".1.0.2.nupkg"), ZipArchiveMode.Create);
			zip.CreateEntryFromFile(type.Assembly.Location, "lib/net10.0/" + Path.GetFileName(type.Assembly.Location));
			using var nuspec = new StreamWriter(zip.CreateEntry(id + ".nuspec").Open());
			nuspec.Write($"<package xmlns=\"http://schemas.microsoft.com/packaging/2013/05/nuspec.xsd\"><metadata><id>{id}</id><version>1.0.2</version><authors>JalneTec</authors><description>{id}</description>"
				+ "<dependencies><group targetFramework=\"net10.0\"><dependency id=\"JalneTec.PluginSdk\" version=\"1.0.0\" /></group></dependencies></metadata></package>");
		}
		Environment.SetEnvironmentVariable("RALRITIA_PLUGIN_FEED", feed);
		manager = NewManager();
	}

	PluginManager NewManager()
	{
		var before = Environment.GetEnvironmentVariable("RALRITIA_DATA_FOLDER");
		Environment.SetEnvironmentVariable("RALRITIA_DATA_FOLDER", dir);
		try { return new PluginManager(NullLoggerFactory.Instance, storage, registry, new PluginFeedClient(NullLogger<PluginFeedClient>.Instance, DispatchProxy.Create<IConfigManager, Config>())); }
		finally { Environment.SetEnvironmentVariable("RALRITIA_DATA_FOLDER", before); }
	}

	async Task<NetworkStream> Install(string packageId, string code, TcpListener device)
	{
		var status = await manager.InstallFromRegistryAsync(packageId, null);
		Assert.Equal((code, "1.0.2", packageId), (status.Code, status.Version, ((Storage)(object)storage).Rows[code].PackageId));
		await storage.SaveInstalledPluginSettingsJson(code, $"{{\"server-address\":\"127.0.0.1\",\"server-port\":\"{((IPEndPoint)device.LocalEndpoint).Port}\"}}");
		return (await device.AcceptTcpClientAsync().WaitAsync(TimeSpan.FromSeconds(10))).GetStream();
	}

	async Task Connected(string code)
	{
		for (var i = 0; i < 100 && manager.GetStatuses().Single(s => s.Code == code).Connected != true; i++) await Task.Delay(50);
		Assert.True(manager.GetStatuses().Single(s => s.Code == code).Connected);
	}

	static async Task<string> ReadUntil(NetworkStream stream, string prefix, Func<Task>? answer = null)
	{
		string line;
		while (!(line = await PluginTestHost.ReadLineAsync(stream).WaitAsync(TimeSpan.FromSeconds(5))).StartsWith(prefix))
			if (answer != null) await answer();
		return line;
	}

	static Task<(string, ExtCtrlControlData)> NextUpdate(IExtCtrlManager backend)
	{
		var next = new TaskCompletionSource<(string, ExtCtrlControlData)>(TaskCreationOptions.RunContinuationsAsynchronously);
		backend.ControlDataUpdated.Subscribe(u => next.TrySetResult(u));
		return next.Task.WaitAsync(TimeSpan.FromSeconds(5));
	}

	[Fact]
	public async Task QSys_from_the_feed_sends_a_level_as_csp_and_reports_the_cores_change()
	{
		var device = new TcpListener(IPAddress.Loopback, 0);
		device.Start();
		var stream = await Install("RalriTia.QSysPlugin", "qsys", device);
		var backend = registry.Get("QSYS")!;
		backend.RegisterAdditionalControlIds(["Main Gain"]);
		Assert.Equal("sg", await PluginTestHost.ReadLineAsync(stream));
		await stream.WriteAsync(Encoding.ASCII.GetBytes("sr \"Design\" \"Core\" 1 1\n"));
		await Connected("qsys");

		backend.SetLevel("Main Gain", 0.5);
		Assert.Equal("csp \"Main Gain\" 0.500", await ReadUntil(stream, "csp"));
		await Task.Delay(400); // past the echo suppression window
		var update = NextUpdate(backend);
		await stream.WriteAsync(Encoding.ASCII.GetBytes("cv \"Main Gain\" \"-6.0dB\" -6 0.75\n"));
		Assert.Equal(("Main Gain", new ExtCtrlControlData(-6, 0.75, "-6.0dB")), await update);

		await manager.Shutdown();
		Assert.Empty(registry.GetNames());
		device.Stop();
	}

	[Fact]
	public async Task Symetrix_reconnects_to_a_dsp_that_comes_up_and_sends_a_level_as_CSQ()
	{
		var device = new TcpListener(IPAddress.Loopback, 0);
		device.Start();
		var port = ((IPEndPoint)device.LocalEndpoint).Port;
		device.Stop(); // the DSP is down when the plug-in first connects
		await manager.InstallFromRegistryAsync("RalriTia.SymetrixPlugin", null);
		await storage.SaveInstalledPluginSettingsJson("symetrix", $"{{\"server-address\":\"127.0.0.1\",\"server-port\":\"{port}\"}}");
		await Task.Delay(500);
		Assert.False(manager.GetStatuses().Single(s => s.Code == "symetrix").Connected);

		device = new TcpListener(IPAddress.Loopback, port);
		device.Start();
		var stream = (await device.AcceptTcpClientAsync().WaitAsync(TimeSpan.FromSeconds(10))).GetStream();
		Task Ack() => stream.WriteAsync(Encoding.ASCII.GetBytes("ACK\r")).AsTask();
		Assert.Equal("RI", await PluginTestHost.ReadLineAsync(stream));
		await Ack();
		await Connected("symetrix");
		registry.Get("SYMETRIX")!.SetLevel("5", 0.5);
		Assert.Equal("CSQ 5 32768", await ReadUntil(stream, "CSQ", Ack));

		await manager.Shutdown();
		device.Stop();
	}

	[Fact]
	public async Task The_next_start_loads_the_installed_plugins_but_not_a_disabled_one()
	{
		await manager.InstallFromRegistryAsync("RalriTia.QSysPlugin", null);
		await manager.InstallFromRegistryAsync("RalriTia.SymetrixPlugin", null);
		await manager.SetPluginEnabledAsync("symetrix", false);
		await manager.Shutdown();
		Assert.Empty(registry.GetNames());

		manager = NewManager();
		await manager.Initialize();
		Assert.Equal(["qsys:RUNNING", "symetrix:DISABLED"], manager.GetStatuses().Select(s => $"{s.Code}:{s.State}"));
		Assert.Equal(["QSYS"], registry.GetNames());
		await manager.Shutdown();
	}

	[Fact]
	public async Task A_package_without_a_plugin_is_refused_and_not_recorded()
	{
		var package = new MemoryStream();
		using (var zip = new ZipArchive(package, ZipArchiveMode.Create, true))
			zip.CreateEntryFromFile(typeof(InstalledPlugin).Assembly.Location, "lib/net10.0/" + Path.GetFileName(typeof(InstalledPlugin).Assembly.Location));
		package.Position = 0;

		var ex = await Assert.ThrowsAsync<InvalidOperationException>(() => manager.StageUploadAsync(package, InstalledPluginSources.Upload));
		Assert.Contains("no plug-in", ex.Message);
		Assert.Empty(await storage.ListInstalledPlugins());
		Assert.Empty(Directory.GetDirectories(Path.Combine(manager.PluginFolder, ".staging")));
	}
}
