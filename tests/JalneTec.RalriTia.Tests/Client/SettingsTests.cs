/*
 * Points ApplicationDataSettings at a fresh temporary file and changes designer settings through
 * one HotDesignSettingsManager. It then reloads from the file, reads the settings through a new
 * manager and finally deletes the file.
 */
using Uno.UI.HotDesign;
using Uno.UI.HotDesign.Client.AssemblyProviders;
using Uno.UI.HotDesign.Client.Logic.AppFeatures;
using Uno.UI.HotDesign.Client.Logic.Settings;
using Uno.UI.HotDesign.Client.ToolboxItemProviders;

namespace JalneTec.RalriTia.Tests.Client;

[Collection("dev-server client")]
public class SettingsTests
{
	[Fact]
	public async Task DesignerSettingsSurviveARestartAndNoneIsNotStored()
	{
		ApplicationDataSettings.FilePath = Path.Combine(Path.GetTempPath(), "hd-settings-" + Guid.NewGuid().ToString("N") + ".json");
		try
		{
			await ApplicationDataSettings.Initialize();
			var features = new AppFeaturesManager(ExternalAssembliesProvider.Default, LocalAssembliesProvider.Default);
			using (var settings = new HotDesignSettingsManager(features))
			{
				settings.VisualMode = VisualMode.Agent;
				// Setting None after Agent must not be stored: the reloaded manager still reports
				// Agent.
				settings.VisualMode = VisualMode.None;
				settings.HotDesignActive = true;
			}

			// The first manager is disposed before this reload, so the reload reads whatever it
			// left in the file.
			await ApplicationDataSettings.Initialize();
			using var restarted = new HotDesignSettingsManager(features);
			Assert.Equal(VisualMode.Agent, restarted.VisualMode);
			Assert.True(restarted.HotDesignActive);
		}
		finally
		{
			File.Delete(ApplicationDataSettings.FilePath);
		}
	}
}
