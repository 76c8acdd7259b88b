/*
 * Builds a live, grouped list of peripheral devices for a bindable view: AboutItems is one flat
 * collection in which each AboutHeaderItem (a humanized device type) is followed by its AboutItem
 * rows. Headers stay in case-insensitive alphabetical order, and rows under a header are sorted by
 * Key, then Value. Rows arrive from two sources: pushes from the optional device monitor's
 * DeviceDetected stream, and a 10-second timer that rebuilds from the monitor's cached detected
 * and monitored lists. Monitored devices that are not currently detected are kept or added as
 * offline placeholders. Every path funnels through the same insert, move and empty-header cleanup
 * helpers, so the grouping holds after each change.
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
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.Models;
using JalneTec.RalriTia.Services;
using JalneTec.WelvaLio;
using JalneTec.WelvaLio.Contract;
using Humanizer;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;

namespace JalneTec.RalriTia.ViewModels;

[Bindable]
public class PeripheralViewModel : BaseViewModel, IItemSelector
{
    /// <summary>
    /// Resolved with GetService rather than injected, so it may be null; every use is guarded, and
    /// without it the list simply stays empty.
    /// </summary>
    private readonly IDeviceMonitorService? deviceMonitorService;
    private IDisposable? deviceDetectedSubscription;
    private readonly DispatcherTimer refreshTimer = new();

    public PeripheralViewModel(
        ILogger<PeripheralViewModel> logger,
        IScheduler scheduler,
        IIoManager ioManager,
        IMyNavigator navigator,
        IConfigManager configManager,
        PortOperationManager portOperationManager,
        IStorageManager storageManager,
        ISessionManager sessionManager,
        IMenuFocusManager menuFocusManager,
        IMenuManager menuManager,
        IAudioManager audioManager,
        IOutputManager outputManager,
        IServiceProvider serviceProvider)
        : base(logger, scheduler, ioManager, configManager, portOperationManager, sessionManager, storageManager, menuFocusManager, menuManager, outputManager, navigator)
    {
        deviceMonitorService = serviceProvider.GetService<IDeviceMonitorService>();

        BackCommand = new AsyncRelayCommand(async () => await this.navigator.NavigateBackOrHomeAsync(this));
        AboutItems = new ObservableCollection<object>();

        refreshTimer.Interval = TimeSpan.FromSeconds(10);
        refreshTimer.Tick += OnRefreshTimerTick;

        Start();
        log.LogInformation("PeripheralViewModel created");
    }

    public ObservableCollection<object> AboutItems { get; }
    public string ProductName => configManager.ProductName;

    private void Start()
    {
        // The running timer marks the view as started, which keeps a second call from subscribing
        // to DeviceDetected twice.
        if (refreshTimer.IsEnabled) return;

        if (deviceMonitorService != null)
        {
            deviceDetectedSubscription = deviceMonitorService.DeviceDetected
                .ObserveOn(scheduler)
                .Subscribe(InsertOrUpdateDevice);
        }

        RefreshFromCache();

        if (deviceMonitorService != null)
        {
            // Fire-and-forget: devices found by the scan arrive later through the DeviceDetected
            // subscription made above.
            _ = deviceMonitorService.ForceScanAsync();
        }

        refreshTimer.Start();
    }

    private void Stop()
    {
        refreshTimer.Stop();
        deviceDetectedSubscription?.Dispose();
        deviceDetectedSubscription = null;
    }

    private void OnRefreshTimerTick(object? sender, object e)
    {
        RefreshFromCache();
    }

    /// <summary>
    /// Runs in three passes. Pushes every detected device, drops rows whose key is neither detected
    /// nor monitored, then sets the status flags. It then adds offline placeholders for enabled
    /// monitored devices that have no row, and finally removes headers left without rows.
    /// </summary>
    private void RefreshFromCache()
    {
        if (deviceMonitorService == null) return;

        var currentDevices = deviceMonitorService.DetectedDevices;
        var monitoredDevices = deviceMonitorService.MonitoredDevices;
        var currentDeviceKeys = new HashSet<string>();
        foreach (var device in currentDevices)
        {
            currentDeviceKeys.Add(device.Key);
            InsertOrUpdateDevice(device);
        }

        var monitoredDeviceKeys = new HashSet<string>();
        if (monitoredDevices != null)
        {
            foreach (var monitoredDevice in monitoredDevices)
            {
                monitoredDeviceKeys.Add(monitoredDevice.DeviceKey);
            }
        }

        // Walks backwards so RemoveAt never shifts an index that has not been visited yet; header
        // rows are skipped here and cleaned up at the end.
        for (var index = AboutItems.Count - 1; index >= 0; index--)
        {
            if (AboutItems[index] is not AboutItem item) continue;
            if (currentDeviceKeys.Contains(item.InternalId)) continue;
            if (monitoredDeviceKeys.Contains(item.InternalId)) continue;
            AboutItems.RemoveAt(index);
        }

        foreach (var item in AboutItems.OfType<AboutItem>())
        {
            if (monitoredDeviceKeys.Contains(item.InternalId))
            {
                // A monitored device is "Monitored" while detected and "Offline" otherwise;
                // unmonitored rows get no indicator.
                item.StatusIndicator = currentDeviceKeys.Contains(item.InternalId)
                    ? "Monitored"
                    : "Offline";
            }
            else
            {
                item.StatusIndicator = null;
            }
        }

        foreach (var monitoredDevice in monitoredDevices ?? Array.Empty<MonitoredDeviceInfo>())
        {
            if (!monitoredDevice.Enabled) continue;
            if (currentDeviceKeys.Contains(monitoredDevice.DeviceKey)) continue;
            // Skips any key that already has a row, for example a placeholder from an earlier
            // tick, so repeated ticks do not duplicate placeholders.
            if (FindDeviceIndex(monitoredDevice.DeviceKey) >= 0) continue;

            var header = monitoredDevice.DeviceType.Humanize();
            // Only an explicit Disconnected status reads as offline; any other status is shown as
            // unknown.
            var statusText = monitoredDevice.Status == PeripheralDeviceStatuses.Disconnected
                ? " [OFFLINE]"
                : " [Unknown]";
            var item = new AboutItem(monitoredDevice.Name, statusText, monitoredDevice.DeviceKey)
            {
                StatusIndicator = "Offline"
            };
            var headerIndex = GetOrCreateHeaderIndex(header);
            var insertIndex = FindDeviceInsertionIndex(headerIndex, item);
            AboutItems.Insert(insertIndex, item);
        }

        RemoveEmptyHeaders();
    }

    private int FindDeviceIndex(string key)
    {
        for (var index = 0; index < AboutItems.Count; index++)
        {
            if (AboutItems[index] is not AboutItem item) continue;
            if (item.InternalId == key) return index;
        }

        return -1;
    }

    private static int CompareDeviceItems(AboutItem left, AboutItem right)
    {
        var comparison = string.Compare(left.Key, right.Key, StringComparison.OrdinalIgnoreCase);
        if (comparison != 0) return comparison;

        return string.Compare(left.Value, right.Value, StringComparison.OrdinalIgnoreCase);
    }

    private int FindHeaderIndex(string headerText)
    {
        for (var index = 0; index < AboutItems.Count; index++)
        {
            if (AboutItems[index] is not AboutHeaderItem header) continue;
            if (string.Equals(header.Text, headerText, StringComparison.OrdinalIgnoreCase)) return index;
        }

        return -1;
    }

    /// <summary>
    /// Returns the index of the first header that sorts after headerText, or the end of the list.
    /// Inserting there puts the new header in front of that header's whole group. For headers
    /// "Audio" and "Sensor", "Printer" lands just before "Sensor".
    /// </summary>
    private int FindHeaderInsertionIndex(string headerText)
    {
        for (var index = 0; index < AboutItems.Count; index++)
        {
            if (AboutItems[index] is not AboutHeaderItem header) continue;
            if (string.Compare(headerText, header.Text, StringComparison.OrdinalIgnoreCase) < 0) return index;
        }

        return AboutItems.Count;
    }

    private int GetOrCreateHeaderIndex(string headerText)
    {
        var existingHeaderIndex = FindHeaderIndex(headerText);
        if (existingHeaderIndex >= 0) return existingHeaderIndex;

        var insertIndex = FindHeaderInsertionIndex(headerText);
        AboutItems.Insert(insertIndex, new AboutHeaderItem(headerText));
        return insertIndex;
    }

    /// <summary>
    /// Scans from just below the header until the next header, or until the first row that sorts at
    /// or after the new one. Ties go before the existing equal row, and an empty group yields
    /// headerIndex + 1.
    /// </summary>
    private int FindDeviceInsertionIndex(int headerIndex, AboutItem device)
    {
        var insertIndex = headerIndex + 1;
        while (insertIndex < AboutItems.Count)
        {
            if (AboutItems[insertIndex] is AboutHeaderItem)
            {
                break;
            }

            if (AboutItems[insertIndex] is AboutItem existingItem &&
                CompareDeviceItems(device, existingItem) <= 0)
            {
                break;
            }

            insertIndex++;
        }

        return insertIndex;
    }

    /// <summary>
    /// Queues the change on the scheduler rather than applying it inline, so the collection is only
    /// touched from the scheduler's context. The inserts that RefreshFromCache makes through this
    /// path may therefore land after its removal and placeholder passes.
    /// </summary>
    private void InsertOrUpdateDevice(PeripheralDevice device)
    {
        scheduler.Schedule(() => ApplyInsertOrUpdateDevice(device));
    }

    private void ApplyInsertOrUpdateDevice(PeripheralDevice device)
    {
        var header = device.Type.Humanize();
        var item = new AboutItem(device.UniqueId, device.Description, device.Key);

        // An existing row is updated in place and repositioned rather than replaced, which keeps
        // the same object bound in the view.
        var existingIndex = FindDeviceIndex(device.Key);
        if (existingIndex >= 0)
        {
            if (AboutItems[existingIndex] is not AboutItem existingItem) return;

            existingItem.Key = device.UniqueId;
            existingItem.Value = device.Description;
            existingItem.InternalId = device.Key;

            // Remembers which group the row sat in before, so an emptied old group can be cleaned
            // up if the device type changed.
            var previousHeaderIndex = -1;
            for (var index = existingIndex - 1; index >= 0; index--)
            {
                if (AboutItems[index] is not AboutHeaderItem) continue;
                previousHeaderIndex = index;
                break;
            }

            var headerIndex = FindHeaderIndex(header);
            if (headerIndex < 0)
            {
                var insertIndex = FindHeaderInsertionIndex(header);
                AboutItems.Insert(insertIndex, new AboutHeaderItem(header));
                // A header inserted at or before the row pushes the row down one slot, so the
                // stored index must follow it.
                if (insertIndex <= existingIndex) existingIndex++;
                headerIndex = insertIndex;
            }

            var afterInsertion = headerIndex + 1;
            while (afterInsertion < AboutItems.Count)
            {
                if (AboutItems[afterInsertion] is AboutHeaderItem) break;
                if (AboutItems[afterInsertion] is AboutItem compareItem)
                {
                    // The row being moved is skipped, so it is not compared against itself while
                    // its new slot is found.
                    if (compareItem.InternalId == device.Key)
                    {
                        afterInsertion++;
                        continue;
                    }

                    if (CompareDeviceItems(item, compareItem) <= 0) break;
                }

                afterInsertion++;
            }

            // Move removes the row before inserting it, so a target past the old position shifts
            // left by one. With the row at 3 and the scan stopping at 6, the row moves to 5; a
            // scan stopping at 2 moves it to 2.
            var moveTarget = afterInsertion > existingIndex ? afterInsertion - 1 : afterInsertion;
            if (moveTarget != existingIndex)
            {
                AboutItems.Move(existingIndex, moveTarget);
            }

            if (previousHeaderIndex >= 0 && previousHeaderIndex != headerIndex)
            {
                RemoveEmptyHeaders();
            }

            return;
        }

        var newHeaderIndex = GetOrCreateHeaderIndex(header);
        var newInsertIndex = FindDeviceInsertionIndex(newHeaderIndex, item);
        AboutItems.Insert(newInsertIndex, item);
    }

    /// <summary>
    /// Removes each header whose next entry is another header or the end of the list. It walks
    /// backwards so removals do not skip headers.
    /// </summary>
    private void RemoveEmptyHeaders()
    {
        for (var index = AboutItems.Count - 1; index >= 0; index--)
        {
            if (AboutItems[index] is not AboutHeaderItem) continue;

            var hasItems = false;
            for (var nextIndex = index + 1; nextIndex < AboutItems.Count; nextIndex++)
            {
                if (AboutItems[nextIndex] is AboutHeaderItem) break;
                if (AboutItems[nextIndex] is AboutItem)
                {
                    hasItems = true;
                    break;
                }
            }

            if (!hasItems)
            {
                AboutItems.RemoveAt(index);
            }
        }
    }

    public override void Dispose()
    {
        base.Dispose();
        // Stopping the timer and disposing the subscription ends both refresh paths, so no later
        // tick or push changes the list.
        Stop();
    }

    public Task SelectorPressedShort(DependencyObject focusItem)
    {
        BackCommand.Execute(null);
        return Task.CompletedTask;
    }

    /// <summary>
    /// A long press does the same as a short press: both navigate back.
    /// </summary>
    public Task SelectorPressedLong(DependencyObject focusItem)
    {
        BackCommand.Execute(null);
        return Task.CompletedTask;
    }
}
