/*
 * Lists the configuration issues known to the config manager and offers a command that opens a
 * local web page with more detail. The issues and their seriousness are read once in the
 * constructor, so the list is a snapshot and does not follow later changes. A long selector press
 * runs the back command, and a short press does nothing.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Concurrency;
using System.Threading.Tasks;
using System.Windows.Input;

using CommunityToolkit.Mvvm.Input;

using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.Models;
using JalneTec.RalriTia.Services;
using JalneTec.WelvaLio;
using JalneTec.WelvaLio.Contract;

using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;

namespace JalneTec.RalriTia.ViewModels;

[Microsoft.UI.Xaml.Data.Bindable]
public class ConfigIssueViewModel : BaseViewModel, IItemSelector
{
	private readonly IWebServerInfo webServerInfo;

	public ConfigIssueViewModel(ILogger<ConfigIssueViewModel> logger, IScheduler scheduler, IIoManager ioManager, IMyNavigator navigator,
		IConfigManager configManager, PortOperationManager portOperationManager, BusinessObject.Interfaces.ISessionManager sessionManager, IStorageManager storageManager,
		IMenuManager menuManager, IOutputManager outputManager, IMenuFocusManager menuFocusManager,
		IWebServerInfo webServerInfo)
		: base(logger, scheduler, ioManager, configManager, portOperationManager, sessionManager, storageManager, menuFocusManager, menuManager, outputManager, navigator)
	{
		this.webServerInfo = webServerInfo;

		BackCommand = new AsyncRelayCommand(() => navigator.NavigateBackOrHomeAsync(this));

		ConfigIssues = configManager.ConfigIssues.Select(x => new ConfigIssueModel(x)).ToList();
		// Converted to a Visibility here so the view can bind to it directly.
		HasSeriousIssues = configManager.HasSeriousConfigIssues ? Visibility.Visible : Visibility.Collapsed;

		OpenWebUIDetailsCommand = new RelayCommand(OpenWebUIDetails);

		log.LogInformation("ConfigIssueViewModel created");
	}

	public string SubTitle { get; set; }
	/// <summary>
	/// Computed on each read from SubTitle, so a null or empty subtitle collapses the element.
	/// </summary>
	public Visibility SubTitleVisibility => string.IsNullOrEmpty(SubTitle) ? Visibility.Collapsed : Visibility.Visible;

	public IList<ConfigIssueModel> ConfigIssues { get; private set; }
	public Visibility HasSeriousIssues { get; private set; }

	public ICommand OpenWebUIDetailsCommand { get; private set; }

	private void OpenWebUIDetails()
	{
		// The URL is built from the local web server's HTTP port, with the configissues path
		// appended.
		BaseIoManager.OpenBrowser($"http://localhost:{webServerInfo.HttpPort}/configissues");
	}

	public Task SelectorPressedShort(DependencyObject focusItem)
	{
		return Task.CompletedTask;
	}

	public Task SelectorPressedLong(DependencyObject focusItem)
	{
		// Runs the same navigation as BackCommand. The returned task is already complete, so the
		// caller does not wait for the navigation to finish.
		BackCommand.Execute(null);
		return Task.CompletedTask;
	}
}
