/*
 * Shows one image with a title. The constructor copies both values once from the injected
 * ImageModel, and either selector press leaves the page through BackCommand, going back or home.
 */
using Microsoft.UI.Xaml;
using System.Reactive.Concurrency;
using Microsoft.Extensions.Logging;
using CommunityToolkit.Mvvm.Input;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Models;
using JalneTec.WelvaLio;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.Services;
using JalneTec.WelvaLio.Contract;

namespace JalneTec.RalriTia.ViewModels;

[Bindable]
public class ImageViewModel : BaseViewModel, IItemSelector
{
	/// <summary>
	/// Plain setters that raise no change notification, so assigning Title or Image later does not
	/// update the view.
	/// </summary>
	public string Title { get; set; }
	public string Image { get; set; }

	public ImageViewModel(ILogger<ImageViewModel> logger, IScheduler scheduler, IIoManager ioManager,
		IMyNavigator navigator, IConfigManager configManager, PortOperationManager portOperationManager, 
		IStorageManager storageManager, IMenuFocusManager menuFocusManager, IMenuManager menuManager, 
		IOutputManager outputManager, ISessionManager sessionManager, ImageModel imageModel
	) : base(logger, scheduler, ioManager, configManager, portOperationManager, sessionManager, storageManager, menuFocusManager, menuManager, outputManager, navigator)
	{
		BackCommand = new AsyncRelayCommand(async () => await navigator.NavigateBackOrHomeAsync(this));
		Title = imageModel.Title;
		Image = "file://" + imageModel.ImagePath;

	}

	//--- IItemSelector

	public Task SelectorPressedShort(DependencyObject focusItem)
	{
		// There is nothing to select here, so both presses just go back or home.
		BackCommand.Execute(null);
		return Task.CompletedTask;
	}

	public Task SelectorPressedLong(DependencyObject focusItem)
	{
		BackCommand.Execute(null);
		return Task.CompletedTask;
	}
}
