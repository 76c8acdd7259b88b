// The program's host (HostSetup, as 005 starts it) on a temp data folder with free ports; plug-ins come from a folder feed
// (RALRITIA_PLUGIN_FEED) holding the packages the plug-in builds make; a TCP peer stands for the DSP on 127.0.0.1.
using System.Net;
using System.Net.Sockets;
using System.Text;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.Models;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Newtonsoft.Json;

namespace JalneTec.RalriTia.Tests.PluginHost;

sealed class ProgramHost(IHost host, string dir, string? dataFolderBefore) : IAsyncDisposable
{
	public string Dir => dir;
	public IServiceProvider Services => host.Services;
	public IPluginManager Plugins => Services.GetRequiredService<IPluginManager>();
	public IStorageManager Storage => Services.GetRequiredService<IStorageManager>();
	public IControlValueManager ControlValues => Services.GetRequiredService<IControlValueManager>();

	public static int FreePort() { var l = new TcpListener(IPAddress.Loopback, 0); l.Start(); var p = ((IPEndPoint)l.LocalEndpoint).Port; l.Stop(); return p; }

	/// <summary>The feed folder: the newest package of each plug-in project's build output.</summary>
	static readonly Lazy<string> feed = new(() =>
	{
		var root = AppContext.BaseDirectory;
		while (!File.Exists(Path.Combine(root, "RalriTia.slnx"))) root = Path.GetDirectoryName(root)!;
		var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "ralritia-feed-" + Guid.NewGuid().ToString("N"))).FullName;
		foreach (var part in new[] { "RalriTia.SymetrixPlugin", "RalriTia.QSysPlugin" })
		{
			var package = Directory.GetFiles(Path.Combine(root, part, "bin"), "*.nupkg", SearchOption.AllDirectories).OrderBy(File.GetLastWriteTimeUtc).Last();
			File.Copy(package, Path.Combine(folder, Path.GetFileName(package)));
		}
		return folder;
	});

	public static async Task<ProgramHost> StartAsync(string? dir = null)
	{
		dir ??= Path.Combine(Path.GetTempPath(), "ralritia-plugins-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(Path.Combine(dir, "settings"));
		File.WriteAllText(Path.Combine(dir, "settings", "host-config.json"), $"{{\"LocalHttpPort\":{FreePort()},\"LocalHttpsPort\":{FreePort()},\"OscPort\":{FreePort()}}}");
		Environment.SetEnvironmentVariable("RALRITIA_PLUGIN_FEED", feed.Value);
		var before = Environment.GetEnvironmentVariable("RALRITIA_DATA_FOLDER");
		string[] args = ["--data", dir];
		HostSetup.ApplyArguments(args);
		var host = HostSetup.CreateHostBuilder(args).Build();
		await host.StartAsync();
		return new ProgramHost(host, dir, before);
	}

	/// <summary>Installs from the feed as POST plugins/install does, then saves the peer's address as POST plugins/{code}/settings does.</summary>
	public async Task<PluginRuntimeStatus> InstallAsync(string packageId, int port)
	{
		var status = await Plugins.InstallFromRegistryAsync(packageId, null);
		await Storage.SaveInstalledPluginSettingsJson(status.Code, JsonConvert.SerializeObject(new Dictionary<string, string> { ["server-address"] = "127.0.0.1", ["server-port"] = port.ToString() }));
		return status;
	}

	/// <summary>A LEVEL control value on the backend, saved as POST controlvalue/0 does; returns once the manager has loaded it.</summary>
	public async Task AddLevelAsync(string code, string backend, string controlId)
	{
		await Storage.SaveControlValue(new ControlValue { Code = code, Name = code, Kind = ControlValueKinds.Level, PluginName = backend, ControlId = controlId });
		for (var i = 0; i < 100 && !ControlValues.GetStatuses().Any(s => s.Code == code); i++) await Task.Delay(50);
	}

	/// <summary>Waits (5 s at most) until the plug-in's runtime status fits.</summary>
	public async Task<bool> StatusAsync(string code, Func<PluginRuntimeStatus, bool> fits)
	{
		for (var i = 0; i < 100 && !fits(Plugins.GetStatuses().Single(s => s.Code == code)); i++) await Task.Delay(50);
		return fits(Plugins.GetStatuses().Single(s => s.Code == code));
	}

	/// <summary>The next status the peer's change gives the control value.</summary>
	public Task<ControlValueStatus> NextExternalStatus(string code)
	{
		var next = new TaskCompletionSource<ControlValueStatus>(TaskCreationOptions.RunContinuationsAsynchronously);
		ControlValues.ControlValueUpdated.Subscribe(s => { if (s.Code == code && s.External) next.TrySetResult(s); });
		return next.Task.WaitAsync(TimeSpan.FromSeconds(5));
	}

	public async ValueTask DisposeAsync()
	{
		await host.StopAsync();
		host.Dispose();
		Environment.SetEnvironmentVariable("RALRITIA_DATA_FOLDER", dataFolderBefore);
	}

	/// <summary>Reads one line ended by CR or LF on the device side; answer (if given) is called for each other line before the one starting with prefix.</summary>
	public static async Task<string> ReadLineAsync(NetworkStream stream, string prefix = "", Func<Task>? answer = null)
	{
		var line = new StringBuilder();
		var b = new byte[1];
		while (await stream.ReadAsync(b).AsTask().WaitAsync(TimeSpan.FromSeconds(5)) == 1)
			if (b[0] is not ((byte)'\r' or (byte)'\n')) line.Append((char)b[0]);
			else if (line.Length > 0 && line.ToString().StartsWith(prefix)) return line.ToString();
			else if (line.Length > 0) { line.Clear(); if (answer != null) await answer(); }
		throw new IOException("closed");
	}
}
