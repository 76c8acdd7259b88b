/*
 * Shows a busy screen whose title is copied once from the BusyModel and whose status text follows
 * the model's Status stream, delivered on the given scheduler. Both selector handlers do nothing,
 * so selector presses are ignored while this screen is shown.
 */
using System;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Threading.Tasks;

using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.Models;
using JalneTec.RalriTia.Services;
using JalneTec.WelvaLio;
using JalneTec.WelvaLio.Contract;

using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;

namespace JalneTec.RalriTia.ViewModels
{
	[Microsoft.UI.Xaml.Data.Bindable]
	public class BusyViewModel : BaseViewModel, IItemSelector, IBlockingView
	{
		public string Title { get; set; }
		public string BusyStatus { get; set; }

		/// <summary>
		/// Starts hidden so that an empty status leaves no blank space. The subscription below is
		/// the only code that changes it.
		/// </summary>
		public Visibility BusyStatusVisibility { get; set; } = Visibility.Collapsed;

		public BusyViewModel(ILogger<BusyViewModel> logger, IScheduler scheduler, IIoManager ioManager, IMyNavigator navigator, IConfigManager configManager,
			PortOperationManager portOperationManager, IStorageManager storageManager, IMenuFocusManager menuFocusManager, IMenuManager menuManager,
			IOutputManager outputManager, BusinessObject.Interfaces.ISessionManager sessionManager, BusyModel model)
					: base(logger, scheduler, ioManager, configManager, portOperationManager, sessionManager, storageManager, menuFocusManager, menuManager, outputManager, navigator)
		{
			Title = model.Title;
			model.Status
				.ObserveOn(scheduler)
				.Subscribe(v =>
				{
					BusyStatus = v;

					// Once a non-empty status arrives the text stays visible, and no later value
					// hides it again. A later empty value only clears the text.
					if (!string.IsNullOrEmpty(v) && BusyStatusVisibility != Visibility.Visible)
					{
						BusyStatusVisibility = Visibility.Visible;
						OnPropertyChanged(nameof(BusyStatusVisibility));
					}
					OnPropertyChanged(nameof(BusyStatus));
				})
				;
		}

		public Task SelectorPressedShort(DependencyObject focusItem)
		{
			return Task.CompletedTask;
		}

		public Task SelectorPressedLong(DependencyObject focusItem)
		{
			return Task.CompletedTask;
		}

	}
}
