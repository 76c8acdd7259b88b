// Base of the page view models: the services every page uses and the footer's state (back, user, lock, output, remote, clock, status).
using System.Reactive.Concurrency;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.Models;
using JalneTec.RalriTia.Services;
using JalneTec.WelvaLio;
using JalneTec.WelvaLio.Contract;
using Microsoft.Extensions.Logging;
using Microsoft.UI;
using Uno.Extensions.Navigation;

namespace JalneTec.RalriTia.ViewModels;

[Bindable]
public abstract class BaseViewModel : ObservableObject, IDisposable
{
    /// <summary>
    /// Shared by every view model instance. Interlocked.Increment keeps each InvokationId unique
    /// even if pages are built on several threads; the first instance gets 1.
    /// </summary>
    static int invocations;
    protected readonly ILogger log;
    protected readonly IScheduler scheduler;
    protected readonly IIoManager ioManager;
    protected readonly IConfigManager configManager;
    protected readonly PortOperationManager portOperationManager;
    protected readonly ISessionManager sessionManager;
    protected readonly IStorageManager storageManager;
    protected readonly IMenuFocusManager menuFocusManager;
    protected readonly IMenuManager menuManager;
    protected readonly IOutputManager outputManager;
    protected readonly IMyNavigator navigator;
    /// <summary>
    /// Subscriptions owned by this instance, released in Dispose. Subclasses add their own here so
    /// they end together.
    /// </summary>
    protected readonly List<IDisposable> disposables = [];
    /// <summary>A tick every 100 ms on the scheduler, for live values.</summary>
    protected IObservable<long> timer100msSubject => Observable.Interval(TimeSpan.FromMilliseconds(100), scheduler);
    /// <summary>
    /// Read on every access, so it follows config updates rather than the config seen at
    /// construction.
    /// </summary>
    protected BusinessObject.HostConfig hostConfig => configManager.CurrentHostConfig;
    bool adminOptionVisibleInControl;

    protected BaseViewModel(ILogger logger, IScheduler scheduler, IIoManager ioManager, IConfigManager configManager, PortOperationManager portOperationManager,
        ISessionManager sessionManager, IStorageManager storageManager, IMenuFocusManager menuFocusManager, IMenuManager menuManager, IOutputManager outputManager, IMyNavigator navigator)
    {
        (log, this.scheduler, this.ioManager, this.configManager, this.portOperationManager, this.sessionManager) = (logger, scheduler, ioManager, configManager, portOperationManager, sessionManager);
        (this.storageManager, this.menuFocusManager, this.menuManager, this.outputManager, this.navigator) = (storageManager, menuFocusManager, menuManager, outputManager, navigator);
        InvokationId = Interlocked.Increment(ref invocations);
        // The default Back. Subclasses may replace it through the protected setter, as the home
        // page does.
        BackCommand = new AsyncRelayCommand(() => navigator.NavigateBackOrHomeAsync(this));
        AdminCommand = new AsyncRelayCommand(LogOnOrOff);
        LockCommand = new AsyncRelayCommand(() => navigator.NavigateRouteAsync(this, "Lock"));
        // Each source is observed on the scheduler so PropertyChanged is raised there, and each
        // refreshes only the computed properties that read it. These properties have no backing
        // fields, so without these refreshes bindings would keep stale values.
        disposables.Add(portOperationManager.OperationStatus.ObserveOn(scheduler).Subscribe(_ => Refresh(nameof(Status), nameof(StatusBrush), nameof(OutputActiveVisibility), nameof(OutputActiveBrush))));
        disposables.Add(sessionManager.CurrentUser.ObserveOn(scheduler).Subscribe(_ => Refresh(nameof(AdminButtonVisibility), nameof(UserButtonVisibility), nameof(LoggedOutButtonVisibility))));
        disposables.Add(sessionManager.RemoteConnected.ObserveOn(scheduler).Subscribe(_ => Refresh(nameof(RemoteConnectedVisibility), nameof(RemoteConnectedBrush))));
        disposables.Add(configManager.ConfigUpdated.ObserveOn(scheduler).Subscribe(_ => Refresh(nameof(LockVisibility), nameof(InfoLabel1), nameof(InfoLabel1Visibility), nameof(InfoLabel2), nameof(InfoLabel2Visibility))));
        // A one-second tick refreshes the clock and also re-reads ioManager.UpdateAvailable, which
        // has no change stream here.
        disposables.Add(Observable.Interval(TimeSpan.FromSeconds(1), scheduler).Subscribe(_ => Refresh(nameof(CurrentTime), nameof(UpdateAvailableVisibility))));
    }

    /// <summary>Order of creation, for the log.</summary>
    public int InvokationId { get; }

    public ICommand BackCommand { get; protected set; }
    public virtual Visibility BackButtonVisibility => Visibility.Visible;

    /// <summary>Set by the footer: whether this page offers logging on and off.</summary>
    public bool AdminOptionVisibleInControl
    {
        get => adminOptionVisibleInControl;
        // PropertyChanged for LoginVisibility is raised on every set, even when the value is
        // unchanged.
        set { adminOptionVisibleInControl = value; Refresh(nameof(LoginVisibility)); }
    }

    public ICommand AdminCommand { get; }
    public Visibility LoginVisibility => Show(AdminOptionVisibleInControl);
    BusinessObject.User? CurrentUser => sessionManager.CurrentUser.Value;
    /// <summary>
    /// Exactly one of the three user buttons shows. Admin shows when the role is admin. User shows
    /// when someone is logged on with no role or a non-admin role. LoggedOut shows when no one is
    /// logged on.
    /// </summary>
    public Visibility AdminButtonVisibility => Show(CurrentUser?.Role?.IsAdmin == true);
    public Visibility UserButtonVisibility => Show(CurrentUser != null && CurrentUser.Role?.IsAdmin != true);
    public Visibility LoggedOutButtonVisibility => Show(CurrentUser == null);

    public ICommand? UpdateCommand { get; protected set; }
    public Visibility UpdateAvailableVisibility => Show(ioManager.UpdateAvailable);

    /// <summary>
    /// A null label collapses its text through InfoLabel1Visibility.
    /// </summary>
    public string? InfoLabel1 => configManager.HasSeriousConfigIssues ? "Configuration issues" : null;
    public Brush InfoLabel1Brush { get; } = new SolidColorBrush(Colors.Orange);
    public Visibility InfoLabel1Visibility => Show(InfoLabel1 != null);
    public string? InfoLabel2 => configManager.HasDemoLicense ? "Demo licence" : null;
    public Visibility InfoLabel2Visibility => Show(InfoLabel2 != null);

    /// <summary>
    /// When there is no operation status, Status is an empty string. The out value of
    /// GetOutputDetails is not used.
    /// </summary>
    public string Status => portOperationManager.OperationStatus.Value?.GetOutputDetails(true, out _) ?? string.Empty;
    /// <summary>
    /// A new brush is built on each read: green while anything plays, grey otherwise.
    /// </summary>
    public Brush StatusBrush => new SolidColorBrush(portOperationManager.OperationStatus.Value?.IsAnyPlaying == true ? Colors.LimeGreen : Colors.DimGray);
    public ICommand? StatusHeldCommand { get; protected set; }

    public ICommand? OutputCommand { get; protected set; }
    public string OutputGlyph => "\uE7F4";
    public Visibility OutputActiveVisibility => Show(outputManager.HasAnyOutput);
    public Brush OutputActiveBrush => new SolidColorBrush(outputManager.AllOutputsOperational ? Colors.LimeGreen : Colors.Red);

    /// <summary>
    /// RemoteConnected holds a nullable flag. Null hides the indicator, true shows it green and
    /// false shows it red.
    /// </summary>
    public Visibility RemoteConnectedVisibility => Show(sessionManager.RemoteConnected.Value != null);
    public Brush RemoteConnectedBrush => new SolidColorBrush(sessionManager.RemoteConnected.Value == true ? Colors.LimeGreen : Colors.Red);

    /// <summary>The lock shows when a screen unlock PIN is set.</summary>
    public ICommand LockCommand { get; protected set; }
    /// <summary>
    /// Shows only when the PIN has exactly four characters; a null PIN gives a null Length and so
    /// stays hidden.
    /// </summary>
    public Visibility LockVisibility => Show(configManager.CurrentHostConfig.ScreenUnlockPin?.Length == 4);

    /// <summary>
    /// Short time in the current culture and local time, refreshed by the one-second tick.
    /// </summary>
    public string CurrentTime => DateTime.Now.ToString("t");
    public Visibility ClockVisibility => Visibility.Visible;
    public ICommand? ClockHeldCommand { get; protected set; }

    /// <summary>
    /// Collapsed rather than Hidden, so a hidden element takes no layout space.
    /// </summary>
    protected static Visibility Show(bool visible) => visible ? Visibility.Visible : Visibility.Collapsed;

    /// <summary>
    /// Raises PropertyChanged once per name, in the given order.
    /// </summary>
    protected void Refresh(params string[] names) { foreach (var n in names) OnPropertyChanged(n); }

    /// <summary>Logs off the current user, or asks for a PIN and logs on the user it belongs to.</summary>
    async Task LogOnOrOff()
    {
        // When someone is logged on, the admin button logs off at once without asking for a PIN.
        if (CurrentUser != null) { sessionManager.LogOffUser(); return; }
        // Only enabled users with PIN login are candidates, and their PINs are passed to the PIN
        // page as the accepted values.
        var users = (await storageManager.ListLoginUsers()).Where(x => x.HasPinLogin && x.Enabled).ToList();
        // Cancelling the PIN page yields no value, so nobody is logged on.
        var result = await navigator.NavigateRouteForResultAsync<string>(this, "InputPin", data: new InputPinModel { Title = "Log on", CorrectPins = users.Select(x => x.Pin!).ToList() }).AsResult();
        // The first user whose PIN matches wins. If users A and B both have PIN 1234, entering
        // 1234 logs on whichever comes first in the list.
        if (result.IsSome(out var pin) && users.FirstOrDefault(x => x.Pin == pin) is { } user)
            await sessionManager.LogOnUser(user.UserId);
    }

    public virtual void Dispose()
    {
        // Clearing after disposing means a second Dispose call does nothing more. Overrides should
        // still call this to release the base subscriptions.
        disposables.ForEach(x => x.Dispose());
        disposables.Clear();
    }
}
