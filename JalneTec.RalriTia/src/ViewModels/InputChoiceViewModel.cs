/*
 * Shows a titled list of options taken from an InputChoiceModel and, when one is chosen, navigates
 * back and returns that option as the navigation result.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using JalneTec.RalriTia.Models;
using Uno.Extensions.Navigation;

#pragma warning disable CS1591
namespace JalneTec.RalriTia.ViewModels;
[Bindable]
public class InputChoiceViewModel : ObservableObject
{
	private readonly InputChoiceModel model;
	private readonly INavigator navigator;

	public ObservableCollection<InputOption> SettingItems { get; } = new();

	public InputChoiceViewModel(INavigator navigator, InputChoiceModel model)
	{
		this.navigator = navigator;

		Title = model.Title;
		SubTitle = model.SubTitle;

		SettingItems.Clear();
		foreach (var option in model.Options)
		{
			SettingItems.Add(option);
			// DefaultOption becomes the option whose Value equals the model's default; if several
			// match, the last one wins, and a null default leaves it null.
			if (model.DefaultOption != null && model.DefaultOption.Equals(option.Value))
			{
				DefaultOption = option;
			}
		}

		this.model = model;

		ChooseItemCommand = new AsyncRelayCommand<InputOption>(ChooseItem);
	}

	public ICommand ChooseItemCommand { get; }

	public InputOption? DefaultOption { get; }


	public string Title { get; }
	public string SubTitle { get; }

	private async Task ChooseItem(InputOption value)
	{
		// The chosen InputOption is handed back as result data to the page that opened this
		// choice.
		await navigator.NavigateBackWithResultAsync(this, data: value);
	}
}
