// 019 plug-in host on the program's own services and database: installed plug-ins load at the next start unless disabled,
// and a package with no plug-in in it is refused and leaves nothing behind.
using System.IO.Compression;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.Services;
using Microsoft.Extensions.DependencyInjection;

namespace JalneTec.RalriTia.Tests.PluginHost;

/// <summary>
/// Tests in this collection run one after another, and QSysPluginTests is in it too.
/// </summary>
[Collection("sACN port 5568")]
public class PluginHostTests
{
	[Fact]
	public async Task The_next_start_loads_the_installed_plugins_but_not_a_disabled_one()
	{
		string dir;
		// The first host is disposed before the second one starts, and the second reuses dir, so
		// it reads the database and plug-in folder that the first one wrote.
		await using (var program = await ProgramHost.StartAsync())
		{
			dir = program.Dir;
			await program.Plugins.InstallFromRegistryAsync("RalriTia.QSysPlugin", null);
			await program.Plugins.InstallFromRegistryAsync("RalriTia.SymetrixPlugin", null);
			await program.Plugins.SetPluginEnabledAsync("symetrix", false);
			// While a plug-in is disabled its Connected is null, not false.
			Assert.Null(program.Plugins.GetStatuses().Single(s => s.Code == "symetrix").Connected);
		}

		await using var next = await ProgramHost.StartAsync(dir);
		Assert.Equal(["qsys:RUNNING", "symetrix:DISABLED"], next.Plugins.GetStatuses().Select(s => $"{s.Code}:{s.State}"));
		// Only the enabled plug-in adds its control-value backend, so "QSYS" is the only name
		// registered.
		Assert.Equal(["QSYS"], next.Services.GetRequiredService<PluginControlValueRegistry>().GetNames());
	}

	[Fact]
	public async Task A_package_without_a_plugin_is_refused_and_not_recorded()
	{
		await using var program = await ProgramHost.StartAsync();
		var package = new MemoryStream();
		// The package holds a real assembly with no plug-in in it, under a lib folder. leaveOpen
		// is true so the MemoryStream can still be read after the archive is disposed.
		using (var zip = new ZipArchive(package, ZipArchiveMode.Create, true))
			zip.CreateEntryFromFile(typeof(InstalledPlugin).Assembly.Location, "lib/net10.0/" + Path.GetFileName(typeof(InstalledPlugin).Assembly.Location));
		package.Position = 0;

		var ex = await Assert.ThrowsAsync<InvalidOperationException>(() => program.Plugins.StageUploadAsync(package, InstalledPluginSources.Upload));
		Assert.Contains("no plug-in", ex.Message);
		Assert.Empty(await program.Storage.ListInstalledPlugins());
		// A refused upload leaves no stage folder behind.
		Assert.Empty(Directory.GetDirectories(Path.Combine(program.Dir, "plugins", ".staging")));
	}
}
