/*
 * Lets the user enter a decimal value in a content dialog, using a rotary control, the keyboard or
 * the dialog buttons. The constructor registers the dialog with the menu focus manager, and rotary
 * turns step the view model value up or down. The primary button navigates back with the value
 * wrapped in Some, and the secondary button navigates back with null. Key presses go first to the
 * Enter-key helper and then to the focus manager.
 */
using System;
using JalneTec.RalriTia.Extensions;
using JalneTec.RalriTia.Services;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Uno.Extensions;
using Uno.Extensions.Navigation;

namespace JalneTec.RalriTia.Views
{
	public sealed partial class InputDecimalPage : global::Microsoft.UI.Xaml.Controls.ContentDialog, global::JalneTec.RalriTia.Services.IRotaryHandler
	{
		private readonly IMenuFocusManager menuFocusManager;

		public global::JalneTec.RalriTia.ViewModels.InputDecimalViewModel ViewModel => DataContext as global::JalneTec.RalriTia.ViewModels.InputDecimalViewModel;

		public InputDecimalPage()
		{
			this.InitializeComponent();

			this.menuFocusManager = App.Host.Services.GetRequiredService<IMenuFocusManager>();
			// TurnCW and TurnCCW read ViewModel, so DataContext must already be an
			// InputDecimalViewModel when turns arrive.
			this.menuFocusManager.SetCurrentPage(this);

			Closing += (s, e) =>
			{
				// Of the three dialog results, only Secondary passes this test, so Cancel runs for
				// the secondary button alone.
				if (e.Result != ContentDialogResult.None && e.Result != ContentDialogResult.Primary)
				{
					ViewModel.Cancel();
				}
			};
		}

		public void TurnCCW()
		{
			ViewModel.ValueDownCommand.Execute(null);
		}

		public void TurnCW()
		{
			ViewModel.ValueUpCommand.Execute(null);
		}

		private async void ContentDialog_PrimaryButtonClick(ContentDialog sender, ContentDialogButtonClickEventArgs args)
		{
			try
			{
				await sender.Navigator()!.NavigateBackWithResultAsync(this, qualifier: "", data: (object)Option<double?>.Some(ViewModel.Value));
			}
			catch
			{
			}
		}

		private async void ContentDialog_SecondaryButtonClick(ContentDialog sender, ContentDialogButtonClickEventArgs args)
		{
			try
			{
				await sender.Navigator()!.NavigateBackWithResultAsync(this, qualifier: "", data: (object)null);
			}
			catch
			{
			}
		}

		private void ContentDialog_KeyDown(object sender, KeyRoutedEventArgs e)
		{
			if (ContentDialogKeyboardExtensions.HandleEnterKey(this, e))
				return;

			// Passes the digits and the decimal point as the allowed characters, with AddDigit and
			// DeleteDigit as the callbacks.
			this.menuFocusManager.GetKeyboardAction(e.Key, x => ViewModel.AddDigit(x), ViewModel.DeleteDigit, "0123456789.");
		}
	}
}
