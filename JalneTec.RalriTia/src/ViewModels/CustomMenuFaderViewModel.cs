/*
 * Builds a screen of columns from a stored Faders custom menu. Branches that hold level items
 * become fader columns, and the other branches become columns of action buttons. The menu loads
 * asynchronously after construction, so Title and ColumnItems start empty and fill in once loading
 * finishes. Each control value update goes to every fader and also pushes the current global
 * operation state to every button, so their state predicates are re-read. The rotary knob drives
 * only the first fader, and a short selector press runs the menu's knob action when it has one.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Threading.Tasks;

using CommunityToolkit.Mvvm.Input;

using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Extensions;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.Models;
using JalneTec.RalriTia.Services;
using JalneTec.WelvaLio;
using JalneTec.WelvaLio.Contract;

using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;

using Uno.Extensions;

namespace JalneTec.RalriTia.ViewModels;

[Microsoft.UI.Xaml.Data.Bindable]
public class CustomMenuFaderViewModel : BaseViewModel, IRotaryHandler, IItemSelector
{
	private readonly IControlValueManager controlValueManager;
	private readonly Uno.Extensions.Toolkit.IThemeService themeService;

	public ObservableCollection<object> ColumnItems { get; } = new();

	public string Title { get; set; } = string.Empty;

	private CustomMenu? menu;
	/// <summary>
	/// Both lists are rebuilt by Build and read by the control value subscription and the knob
	/// handlers.
	/// </summary>
	private readonly List<MenuFaderViewModel> faders = new();
	private readonly List<MenuItem> allMenuItems = new();

	public CustomMenuFaderViewModel(
		ILogger<CustomMenuFaderViewModel> logger,
		IScheduler scheduler,
		IIoManager ioManager,
		IMyNavigator navigator,
		IConfigManager configManager,
		PortOperationManager portOperationManager,
		IStorageManager storageManager,
		IMenuFocusManager menuFocusManager,
		BusinessObject.Interfaces.ISessionManager sessionManager,
		IMenuManager menuManager,
		IOutputManager outputManager,
		Uno.Extensions.Toolkit.IThemeService themeService,
		IControlValueManager controlValueManager,
		object menuCode)
		: base(logger, scheduler, ioManager, configManager, portOperationManager, sessionManager, storageManager, menuFocusManager, menuManager, outputManager, navigator)
	{
		this.themeService = themeService;
		this.controlValueManager = controlValueManager;

		BackCommand = new AsyncRelayCommand(async () => await navigator.NavigateBackOrHomeAsync(this));

		// The load task is not awaited, so the constructor returns before the menu is read and the
		// view fills in when LoadAsync finishes.
		_ = LoadAsync(menuCode as string);

		disposables.Add(this.controlValueManager.ControlValueUpdated
			.ObserveOn(this.scheduler)
			.Subscribe(status =>
			{
				foreach (var fader in faders)
				{
					fader.OnStatus(status);
				}

				// Buttons take the global state here rather than the status itself, so any control
				// value change also re-evaluates the button state bindings.
				var globalState = this.portOperationManager.OperationStatus.Value;
				foreach (var item in allMenuItems)
				{
					item.GlobalStateChanged(globalState);
				}
			}));
	}

	private async Task LoadAsync(string? menuCode)
	{
		var menus = await storageManager.GetCustomMenus();

		// Prefer a menu whose DestinationCode matches the route argument, else take the first Faders menu.
		menu = menus.FirstOrDefault(x => x.Type == CustomMenuTypes.Faders && (string.IsNullOrEmpty(menuCode) || string.Equals(x.DestinationCode, menuCode, StringComparison.OrdinalIgnoreCase)))
			?? menus.FirstOrDefault(x => x.Type == CustomMenuTypes.Faders);

		// A code that matches no Faders menu falls back to the first Faders menu. Only the absence
		// of any Faders menu reaches this branch, and it leaves the screen empty with its default
		// title.
		if (menu is null)
		{
			log.LogWarning("No Faders custom menu found for code {MenuCode}", menuCode);
			return;
		}

		Title = menu.Name;
		OnPropertyChanged(nameof(Title));
		Build(menu);
	}

	private void Build(CustomMenu customMenu)
	{
		faders.Clear();
		allMenuItems.Clear();

		var columns = new List<object>();

		// A sectioned menu lays its top level items out as vertical branches; otherwise treat it as one single branch holding every item.
		IList<(string Title, IList<CustomMenuItem> Items)> branches;
		if (customMenu.Items.Any(x => x.Type == CustomMenuItemTypes.SubMenu && x.SubMenu is not null))
		{
			// Top-level items that are not submenus are left out of a sectioned layout.
			branches = customMenu.Items
				.Where(x => x.Type == CustomMenuItemTypes.SubMenu && x.SubMenu is not null)
				.Select(x => (Title: (x.Name ?? string.Empty), Items: (IList<CustomMenuItem>)x.SubMenu!.Items))
				.ToList();
		}
		else
		{
			branches = new List<(string, IList<CustomMenuItem>)> { (string.Empty, customMenu.Items) };
		}

		foreach (var branch in branches)
		{
			// A level item counts only if it has a ControlValueLevel target code. GetLevelCode
			// gives null otherwise, which filters the item out.
			var levels = branch.Items
				.Where(x => x.Type == CustomMenuItemTypes.Level
					&& !string.IsNullOrEmpty(GetLevelCode(x)))
				.ToList();

			// Each branch yields exactly one column. It becomes a fader when it has any usable
			// level, and then its other items are not shown. Otherwise it becomes a button column,
			// which may end up empty.
			if (levels.Count > 0)
			{
				var fader = new MenuFaderViewModel(controlValueManager) { SectionTitle = branch.Title };

				foreach (var level in levels)
				{
					fader.AddLevelControl(GetLevelCode(level), level.Name ?? string.Empty, level.SwitchTimeoutSeconds, level.Background);
				}

				faders.Add(fader);
				columns.Add(fader);
			}
			else
			{
				var buttonsModel = new MenuButtonsViewModel() { SectionTitle = branch.Title };
				foreach (var item in branch.Items)
				{
					var button = BuildButton(item);
					if (button is not null)
					{
						buttonsModel.MenuItems.Add(button);
						allMenuItems.Add(button);
					}
				}

				columns.Add(buttonsModel);
			}
		}

		// Only button columns count toward the narrower width. Three button columns and one fader
		// give 230 for every button, while two button columns give 300.
		var columnWidth = columns.Count(x => x is MenuButtonsViewModel) >= 3 ? 230.0 : 300.0;
		foreach (var item in allMenuItems)
		{
			item.Width = columnWidth;
		}

		ColumnItems.ReplaceWith(columns);

		// Prime every button with the current state.
		var global = portOperationManager.OperationStatus.Value;
		foreach (var cue in allMenuItems)
		{
			cue.GlobalStateChanged(global);
		}
	}

	private static string GetLevelCode(CustomMenuItem item)
	{
		// Returns a null code when the continuous action is absent or targets something else.
		return item.Continuous?.Target == ContinuousActionTarget.ControlValueLevel
			? item.Continuous.TargetCode
			: null!;
	}

	private MenuItem? BuildButton(CustomMenuItem item)
	{
		// Only action items become buttons, so other item kinds in a button branch are skipped.
		if (item.Type != CustomMenuItemTypes.Action || item.Action is null) { return null; }

		// When no icon name is resolved, the button falls back to the generic custom menu icon
		// below.
		var iconName = IconHelper.GetIconName(log, item.Icon, configManager.CurrentHostConfig.ImageFolder, 40, 40, null);

		var model = new MenuItem()
		{
			Name = item.Name,
			Description = item.Description,
			Icon = iconName ?? "custommenu40x40.png",
			ConfirmAction = item.Confirm,
			TappedAction = async _ => await storageManager.ProcessTriggerAction(item.Action),
		};

		// Optional button state: driven by a control value state written through the shared control value interface.
		var state = item.ResolveStateBinding();
		if (state.HasValue)
		{
			var stateCode = state.Value.StateCode;
			var stateValue = state.Value.StateValue;
			// True only when a status with this code exists, compared ignoring case, and it
			// matches the bound value. A missing status reads as false.
			model.GetState = _ => controlValueManager.GetStatuses().FirstOrDefault(s => string.Equals(s.Code, stateCode, StringComparison.OrdinalIgnoreCase))?.Matches(stateValue) ?? false;
		}

		return model;
	}

	/// <summary>
	/// Knob turns only ever reach the first fader column, and with no faders they are ignored.
	/// </summary>
	private MenuFaderViewModel? KnobFader => faders.FirstOrDefault();

	public void TurnCW() => KnobFader?.TurnCW();

	public void TurnCCW() => KnobFader?.TurnCCW();

	public async Task SelectorPressedShort(DependencyObject focusItem)
	{
		// The knob action takes priority over the fader, and an action of type None counts as no
		// action.
		if (menu?.KnobAction is not null && menu.KnobAction.Type != TriggerActionTypes.None)
		{
			await storageManager.ProcessTriggerAction(menu.KnobAction);
			return;
		}
		if (KnobFader is not null)
		{
			await KnobFader.SelectorPressedShort();
		}
	}

	public Task SelectorPressedLong(DependencyObject focusItem) => Task.CompletedTask;
}
