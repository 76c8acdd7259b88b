/*
 * Provides the custom-menu admin endpoints (list, edit form, save and delete, each requiring
 * ChangeCustomMenu) and the runtime endpoints that a menu page uses to read menus and act on
 * items. The execute, value and select endpoints accept guests. Each of them authorizes through
 * AuthorizeCustomMenuInteraction, locates its item with ResolveMenuItem by index path, then
 * dispatches to storage, the control surface manager or the control value manager. All menus are
 * stored as one list, so save and delete load the whole list, change it and write it all back.
 * GetCustomMenuSettings filters the visible menus, converts them to web models, then fills live
 * values into the item trees in three recursive passes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Extensions;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.WebModel;
using JalneTec.WelvaLio;
using JalneTec.WelvaLio.Contract;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;

namespace JalneTec.RalriTia.Controllers;

public partial class WebsiteController : ControllerBase
{
    /// <summary>
    /// Dates in the list items are rendered in the host's display time zone.
    /// </summary>
    [HttpGet("/api/[controller]/custommenu/list")]
    public async Task<ListResponse> ListCustomMenus()
    {
        var user = await this.ValidateUser(false);
        if (!user.HasPermission(UserPermissions.ChangeCustomMenu))
            throw new UnauthorizedAccessException();

        var menus = await storageManager.GetCustomMenus();
        var tz = configManager.CurrentHostConfig.DisplayTimeZoneInfo;
        var items = menus.Select(x => Transform.CustomMenuListItemToWeb(x, tz)).ToList();
        return new ListResponse(items, items.Count);
    }

    /// <summary>
    /// An id of 0 returns an unsaved template whose code is taken from GetNextCode over the
    /// existing menus. Nothing is stored until SaveCustomMenu is called.
    /// </summary>
    [HttpGet("/api/[controller]/custommenu/{id}")]
    public async Task<ItemResponse> GetCustomMenuForEdit([FromRoute] int id)
    {
        var user = await this.ValidateUser(false);
        if (!user.HasPermission(UserPermissions.ChangeCustomMenu))
            throw new UnauthorizedAccessException();

        var tz = configManager.CurrentHostConfig.DisplayTimeZoneInfo;
        var all = await storageManager.GetCustomMenus();
        CustomMenu target;
        if (id == 0)
        {
            // "New" form — a fresh, unsaved menu with the next free code.
            target = new CustomMenu
            {
                Name = "New Menu",
                Code = CustomMenu.GetNextCode(all),
                Type = CustomMenuTypes.Items,
                Enabled = true,
                OnlyAdmin = false,
                AvailableToGuests = false,
                Items = new List<CustomMenuItem>()
            };
        }
        else
        {
            // An unknown id throws KeyNotFoundException rather than returning an empty form.
            target = all.FirstOrDefault(x => x.CustomMenuId == id) ?? throw new KeyNotFoundException($"Custom menu {id} not found");
        }
        return new ItemResponse(Transform.CustomMenuEditToWeb(target, tz, jsonSettings));
    }

    /// <summary>
    /// A null ItemsJson is parsed as "[]", which gives an empty item list. Code validation runs
    /// before any menu is changed or added, so a rejected request leaves the stored list untouched.
    /// </summary>
    [HttpPost("/api/[controller]/custommenu/{id}")]
    public async Task<SaveResponse<int>> SaveCustomMenu([FromRoute] int id, [FromBody] CustomMenuEditWebModel model)
    {
        var user = await this.ValidateUser(false);
        if (!user.HasPermission(UserPermissions.ChangeCustomMenu))
            throw new UnauthorizedAccessException();

        // Parse the incoming item tree.
        var items = ParseItemsJson(model.ItemsJson ?? "[]");

        var all = await storageManager.GetCustomMenus();
        // Trim the code, reject characters outside letters, digits, dashes and
        // underscores, and reject duplicates so the code is always unambiguous.
        var menuCode = model.Code?.Trim();
        // A missing or whitespace-only code is stored as null and skips both checks below.
        if (string.IsNullOrEmpty(menuCode))
            menuCode = null;
        else
        {
            // IsAsciiLetterOrDigit rejects non-ASCII letters. For example, "Lobby-2" passes, while
            // "Lobby 2" fails on the space.
            if (!menuCode.All(c => char.IsAsciiLetterOrDigit(c) || c == '-' || c == '_'))
                throw new ArgumentException("Code may only contain letters, digits, dashes and underscores");
            // The comparison ignores case and skips the menu being saved, so re-saving a menu with
            // its own code is allowed. A code of "lobby" still clashes with another menu's
            // "Lobby".
            if (all.Any(x => x.CustomMenuId != id && string.Equals(x.Code, menuCode, StringComparison.OrdinalIgnoreCase)))
                throw new ArgumentException($"Code '{menuCode}' is already used by another custom menu");
        }
        CustomMenu target;
        if (id == 0)
        {
            // The new menu is appended to the loaded list, so SaveCustomMenus writes it together
            // with the existing ones.
            target = new CustomMenu();
            all.Add(target);
        }
        else
        {
            target = all.FirstOrDefault(x => x.CustomMenuId == id) ?? throw new KeyNotFoundException($"Custom menu {id} not found");
        }

        target.Name = model.Name ?? string.Empty;
        target.SubTitle = model.SubTitle;
        target.Code = menuCode;
        // The type is parsed ignoring case, and anything unparseable falls back to Items. A
        // numeric string also parses as an enum value.
        target.Type = Enum.TryParse<CustomMenuTypes>(model.Type, true, out var t) ? t : CustomMenuTypes.Items;
        target.DestinationCode = model.DestinationCode;
        target.Icon = model.Icon;
        target.Logo = model.Logo;
        target.LogoHeight = model.LogoHeight;
        target.Background = model.Background;
        target.Enabled = model.Enabled;
        target.OnlyAdmin = model.OnlyAdmin;
        target.AvailableToGuests = model.AvailableToGuests;
        // The parsed items replace the menu's whole item tree. They are not merged with the
        // existing items.
        target.Items = items;

        await storageManager.SaveCustomMenus(all);

        // The id, code and timestamps are read after the save, so the response reflects the stored
        // menu.
        return new SaveResponse<int>(target.CustomMenuId, target.Code, DataEntity.CreatedLastModifiedText(target.Created, target.LastModified, configManager.CurrentHostConfig.DisplayTimeZoneInfo));
    }

    /// <summary>
    /// An unknown id throws before anything is saved. A removal is written by saving the remaining
    /// list.
    /// </summary>
    [HttpDelete("/api/[controller]/custommenu/{id}")]
    public async Task<EmptyResponse> DeleteCustomMenu([FromRoute] int id)
    {
        var user = await this.ValidateUser(false);
        if (!user.HasPermission(UserPermissions.ChangeCustomMenu))
            throw new UnauthorizedAccessException();

        var all = await storageManager.GetCustomMenus();
        var target = all.FirstOrDefault(x => x.CustomMenuId == id) ?? throw new KeyNotFoundException($"Custom menu {id} not found");
        all.Remove(target);
        await storageManager.SaveCustomMenus(all);
        return new EmptyResponse();
    }

    [HttpGet("/api/[controller]/custommenu")]
    // Public on purpose: a Guest with no account still reads the menus marked
    // available to guests.
    [AllowAnonymous]
    public async Task<ItemResponse> GetCustomMenuSettings()
    {
        // A null user is treated as a Guest below.
        var user = await this.ValidateUser(true);
        var isGuest = user == null;
        // Comparing with == true makes a null user count as unable to see admin items.
        var canSeeAdminItems = user?.HasPermission(UserPermissions.AccessOnlyAdminItems) == true;

        var configs = await storageManager.GetCustomMenus();
        // A menu is shown only if it is enabled, and — for a Guest — it is one
        // marked available to guests, or — for an authenticated User — the
        // OnlyAdmin check passes.
        var filteredConfigs = configs
            .Where(x => x.Enabled && (isGuest
                ? x.AvailableToGuests
                : (canSeeAdminItems || !x.OnlyAdmin)))
            .ToList();
        var webCustomMenus = filteredConfigs
            .Select(x => Transform.CustomMenuToWeb(x))
            .ToList();

        // Populate runtime data for schedule toggle items (needs async storage access)
        foreach (var cm in webCustomMenus)
        {
            // The lookups run sequentially, with one storage query for each schedule-toggle item
            // found in the tree.
            await PopulateScheduleToggleDescriptions(cm.Items);
        }

        // Populate current slider values from the live control surfaces.
        var csm = HttpContext.RequestServices.GetRequiredService<IControlSurfaceManager>();
        foreach (var cm in webCustomMenus)
            PopulateSliderValues(cm.Items, csm);

        // Populate segmented-selector options and current selection from the
        // live ControlValue state.
        var cvm = HttpContext.RequestServices.GetRequiredService<IControlValueManager>();
        // The control values are grouped case-insensitively with the first entry kept, so
        // duplicate codes cannot make ToDictionary throw, and item codes match regardless of case.
        var controlValuesByCode = (await storageManager.ListControlValues())
            .GroupBy(c => c.Code, StringComparer.OrdinalIgnoreCase)
            .ToDictionary(g => g.Key, g => g.First(), StringComparer.OrdinalIgnoreCase);
        var statusByCode = cvm.GetStatuses()
            .GroupBy(s => s.Code, StringComparer.OrdinalIgnoreCase)
            .ToDictionary(g => g.Key, g => g.First(), StringComparer.OrdinalIgnoreCase);
        foreach (var cm in webCustomMenus)
            PopulateSegmentedValues(cm.Items, controlValuesByCode, statusByCode);

        return new ItemResponse(webCustomMenus);
    }

    /// <summary>
    /// Recursively walks the item tree and populates the runtime
    /// <c>Choices</c> + <c>SelectedChoice</c> for every segmented-control
    /// item that has a <c>ControlValueCode</c>. Choices are taken from the
    /// ControlValue's <see cref="ControlValue.Choices"/> in declared order;
    /// SelectedChoice comes from <c>ControlValueStatus.ChoiceName</c>.
    /// </summary>
    private static void PopulateSegmentedValues(IEnumerable<CustomMenuItemWebModel> items,
        IReadOnlyDictionary<string, ControlValue> controlValuesByCode,
        IReadOnlyDictionary<string, JalneTec.RalriTia.Models.ControlValueStatus> statusByCode)
    {
        foreach (var item in items)
        {
            if (string.Equals(item.Type, nameof(CustomMenuItemTypes.Segmented), StringComparison.OrdinalIgnoreCase) &&
                !string.IsNullOrEmpty(item.ControlValueCode))
            {
                // When the code has no control value, or that value has null Choices, Choices on
                // the item is left as it was.
                if (controlValuesByCode.TryGetValue(item.ControlValueCode, out var cv) &&
                    cv.Choices != null)
                {
                    item.Choices = cv.Choices.Select(c => c.Name).ToList();
                }
                if (statusByCode.TryGetValue(item.ControlValueCode, out var status))
                {
                    item.SelectedChoice = status.ChoiceName;
                }
            }
            // StateActive is evaluated for any item type that has a StateControlValueCode. It is
            // false when no status exists for that code.
            if (!string.IsNullOrEmpty(item.StateControlValueCode))
            {
                item.StateActive = statusByCode.TryGetValue(
                    item.StateControlValueCode, out var state)
                    && state.Matches(item.StateValue);
            }
            if (item.SubMenu?.Items != null)
                PopulateSegmentedValues(item.SubMenu.Items, controlValuesByCode, statusByCode);
        }
    }

    /// <summary>
    /// Recursively walks the item tree and populates the runtime <c>Value</c>
    /// for every continuous-action item — SLIDER *and* MASTERDIMMER — by
    /// reading the <see cref="ContinuousAction"/> target through the
    /// <see cref="IControlSurfaceManager"/>.
    ///
    /// SLIDER uses its authored payload. MASTERDIMMER has no stored target,
    /// so it's synthesised here as a Constant target purely to READ its level.
    /// </summary>
    private static void PopulateSliderValues(IEnumerable<CustomMenuItemWebModel> items, IControlSurfaceManager csm)
    {
        foreach (var item in items)
        {
            // Items that are neither a slider with a payload nor a master dimmer get no Value.
            ContinuousAction? target = null;
            if (string.Equals(item.Type, nameof(CustomMenuItemTypes.Slider), StringComparison.OrdinalIgnoreCase) &&
                item.Continuous != null)
            {
                target = Transform.ContinuousAction(item.Continuous);
            }
            else if (string.Equals(item.Type, nameof(CustomMenuItemTypes.MasterDimmer), StringComparison.OrdinalIgnoreCase))
            {
                // The master dimmer has no stored payload, so a target is built only to read the
                // current level.
                target = new ContinuousAction { Target = ContinuousActionTarget.MasterDimmer };
            }
            if (target != null)
                item.Value = csm.ReadContinuousTargetNormalized(target);

            if (item.SubMenu?.Items != null)
                PopulateSliderValues(item.SubMenu.Items, csm);
        }
    }

    /// <summary>
    /// Overwrites Description on every Action item whose trigger type is ScheduleToggle. It reads
    /// "Not found" when no schedule has that code, and otherwise the schedule's current enabled
    /// state.
    /// </summary>
    private async Task PopulateScheduleToggleDescriptions(IEnumerable<CustomMenuItemWebModel> items)
    {
        foreach (var item in items)
        {
            if (string.Equals(item.Type, nameof(CustomMenuItemTypes.Action), StringComparison.OrdinalIgnoreCase) &&
                item.Action != null &&
                string.Equals(item.Action.Type, nameof(TriggerActionTypes.ScheduleToggle), StringComparison.OrdinalIgnoreCase))
            {
                var schedule = await storageManager.GetScheduleByCode(item.Action.PlayCode);
                item.Description = schedule == null ? "Not found" : $"Current: {(schedule.Enabled ? "Enabled" : "Disabled")}";
            }
            // Handle submenu items recursively
            if (item.SubMenu?.Items != null)
            {
                await PopulateScheduleToggleDescriptions(item.SubMenu.Items);
            }
        }
    }

    /// <summary>
    /// Requires SnoozeSchedules. Enabled is flipped and saved before the runtime status is read, so
    /// when that status has no entry the exception below is thrown after the change is already
    /// stored.
    /// </summary>
    [HttpPut("/api/[controller]/schedule/toggle/{scheduleId}")]
    public async Task<ItemResponse> ToggleSchedule(int scheduleId)
    {
        var user = await this.ValidateUser(false);
        if (!user.HasPermission(UserPermissions.SnoozeSchedules))
            throw new UnauthorizedAccessException();
        var schedule = await storageManager.GetSchedule(scheduleId);
        if (schedule == null)
            throw new KeyNotFoundException($"Schedule {scheduleId} not found");

        // Toggle the enabled state
        schedule.Enabled = !schedule.Enabled;

        // Save the updated schedule
        await storageManager.SaveSchedule(schedule);

        // Get and return the updated schedule webmodel
        if (portOperationManager.OperationStatus.Value.Schedules.TryGetValue(schedule.ScheduleId, out var runtimeData))
        {
            return new ItemResponse
            {
                Data = Transform.FavoriteToWeb(schedule, runtimeData)
            };
        }

        throw new InvalidOperationException("Missing schedule data in operation status");
    }

    [HttpPost("/api/[controller]/custommenu/execute")]
    [AllowAnonymous]
    public async Task<EmptyResponse> ExecuteCustomMenu([FromBody] CustomMenuExecuteRequest request)
    {
        var user = await this.ValidateUser(true);
        // Authorization runs before the item is resolved, so a denied caller learns nothing about
        // the menu's contents.
        await AuthorizeCustomMenuInteraction(user, request.MenuId);

        // A null path is logged as an empty list.
        log.LogDebug("Executing custom menu {MenuId} path [{Path}]", request.MenuId, string.Join(',', request.ItemPath ?? []));

        // A null or empty path makes ResolveMenuItem return null, which is reported the same way
        // as an unknown item.
        var menuItem = await ResolveMenuItem(request.MenuId, request.ItemPath) ?? throw new KeyNotFoundException("Custom menu item not found");

        string? info = null;

        switch (menuItem.Type)
        {
            case CustomMenuItemTypes.Action:
                if (menuItem.Action == null)
                    throw new ArgumentException("Action menu item missing Action payload");

                // The existence check runs before ProcessTriggerAction, so a missing cue, preset,
                // sound, timeline or schedule raises KeyNotFoundException and nothing is
                // triggered.
                await ValidateActionTargetExists(menuItem.Action);
                await storageManager.ProcessTriggerAction(menuItem.Action, null);

                info = BuildActionInfoText(menuItem.Action);
                break;

            // The cast throws InvalidCastException when outputManager does not implement
            // ISchedulerOutputManager.
            case CustomMenuItemTypes.ResetScheduler:
                ((ISchedulerOutputManager)outputManager).StopOutput();
                break;

            // These types exist only for display. Slider and Segmented items reach the default
            // case, because the value and select endpoints handle them.
            case CustomMenuItemTypes.SubMenu:
            case CustomMenuItemTypes.Divider:
            case CustomMenuItemTypes.Label:
            case CustomMenuItemTypes.Notice:
            case CustomMenuItemTypes.MasterDimmer:
                throw new NotImplementedException($"Menu item type {menuItem.Type} is UI-only and should not be dispatched to the server");

            default:
                throw new NotImplementedException($"Menu item type {menuItem.Type} not implemented");
        }

        return new EmptyResponse { Info = info };
    }

    /// <summary>
    /// Applies a value for a Slider or MasterDimmer item. Every other item type is rejected with
    /// ArgumentException.
    /// </summary>
    [HttpPost("/api/[controller]/custommenu/value")]
    [AllowAnonymous]
    public async Task<EmptyResponse> SetCustomMenuValue([FromBody] CustomMenuValueRequest request)
    {
        var user = await this.ValidateUser(true);
        await AuthorizeCustomMenuInteraction(user, request.MenuId);

        var menuItem = await ResolveMenuItem(request.MenuId, request.ItemPath) ?? throw new KeyNotFoundException("Custom menu item not found");

        // Both SLIDER and MASTERDIMMER apply a continuous 0..1 action. A slider
        // carries its own target; a master dimmer has a fixed Constant target.
        ContinuousAction? action = menuItem.Type switch
        {
            CustomMenuItemTypes.Slider => menuItem.Continuous,
            CustomMenuItemTypes.MasterDimmer => new ContinuousAction { Target = ContinuousActionTarget.MasterDimmer },
            _ => throw new ArgumentException($"Menu item type {menuItem.Type} is not a slider"),
        };
        // A slider with no Continuous payload cannot be applied.
        if (action == null)
            throw new ArgumentException("Slider menu item missing Continuous payload");

        var csm = HttpContext.RequestServices.GetRequiredService<IControlSurfaceManager>();
        // request.Value is passed through as received. No range check happens here.
        csm.ApplyContinuousActionValue(action, request.Value);

        return new EmptyResponse();
    }

    /// <summary>
    /// Only a Segmented item with a ControlValueCode and a non-empty choice is accepted. The choice
    /// is not checked against the item's choice list here.
    /// </summary>
    [HttpPost("/api/[controller]/custommenu/select")]
    [AllowAnonymous]
    public async Task<EmptyResponse> SetCustomMenuSelector([FromBody] CustomMenuSelectRequest request)
    {
        var user = await this.ValidateUser(true);
        await AuthorizeCustomMenuInteraction(user, request.MenuId);

        var menuItem = await ResolveMenuItem(request.MenuId, request.ItemPath) ?? throw new KeyNotFoundException("Custom menu item not found");
        if (menuItem.Type != CustomMenuItemTypes.Segmented || string.IsNullOrEmpty(menuItem.ControlValueCode))
            throw new ArgumentException($"Menu item type {menuItem.Type} is not a segmented selector");
        if (string.IsNullOrEmpty(request.Choice))
            throw new ArgumentException("No choice supplied");

        var cvm = HttpContext.RequestServices.GetRequiredService<IControlValueManager>();
        // The chosen name is sent with the Toggle operation to the item's control value.
        await cvm.ProcessOperation(menuItem.ControlValueCode, ControlValueOperation.Toggle, request.Choice, null);

        return new EmptyResponse();
    }

    /// <summary>
    /// Validates that a trigger action's target exists in storage before executing.
    /// </summary>
    private async Task ValidateActionTargetExists(TriggerActionBase action)
    {
        // Each check fails when the code is empty or when storage has no match for it.
        var code = action.PlayCode;
        // Action types without a case here (StopPlayback, FadeOut, Mute, OutputToggle) pass
        // without any check.
        switch (action.Type)
        {
            case TriggerActionTypes.ScheduleToggle:
                if (string.IsNullOrEmpty(code) || await storageManager.GetScheduleByCode(code) == null)
                    throw new KeyNotFoundException($"Schedule '{code}' not found");
                break;

            case TriggerActionTypes.Cue:
                if (string.IsNullOrEmpty(code) || await storageManager.GetCueByCode(code) == null)
                    throw new KeyNotFoundException($"Cue '{code}' not found");
                break;

            case TriggerActionTypes.Preset:
                if (string.IsNullOrEmpty(code) || await storageManager.GetPresetByCode(code) == null)
                    throw new KeyNotFoundException($"Preset '{code}' not found");
                break;

            case TriggerActionTypes.Sound:
                if (string.IsNullOrEmpty(code) || await storageManager.GetSoundByCode(code) == null)
                    throw new KeyNotFoundException($"Sound '{code}' not found");
                break;

            case TriggerActionTypes.Timeline:
                if (string.IsNullOrEmpty(code) || await storageManager.GetTimelineByCode(code) == null)
                    throw new KeyNotFoundException($"Timeline '{code}' not found");
                break;

            // Ambient presets are looked up in the same preset store as ordinary presets.
            case TriggerActionTypes.AmbientPreset:
                if (string.IsNullOrEmpty(code) || await storageManager.GetPresetByCode(code) == null)
                    throw new KeyNotFoundException($"Ambient preset '{code}' not found");
                break;

            // For output events only a non-empty code is required. No storage lookup is made.
            case TriggerActionTypes.OutputEvent:
                if (string.IsNullOrEmpty(code))
                    throw new KeyNotFoundException("Output event code is missing");
                break;
        }
    }
}
