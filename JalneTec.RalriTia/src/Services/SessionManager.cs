// The device screen's session: the logged-on user and its permissions, screen lock, lock-down and custom-menu-only modes, remote/plug-in connection state.
using Haukcode.Reactive.Linq;
using Haukcode.Reactive.Subjects;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Interfaces;

namespace JalneTec.RalriTia.Services;

/// <summary>
/// Holds the screen session's state in value-holding subjects and hands them out as read-only
/// observables, so views can both read the current value and follow its changes. Lock-down,
/// custom-menu-only and screen lock are seeded from the host configuration at construction. The
/// Update methods re-read that configuration to publish later changes. The logged-on user is
/// replaced on logon, on logoff and when its user or role record changes, and every permission
/// check reads that user.
/// </summary>
public class SessionManager : ISessionManager
{
    readonly IConfigManager configManager;
    readonly IServiceProvider services;
    /// <summary>
    /// A null user means nobody is logged on. Every permission check and the admin test then come
    /// out false.
    /// </summary>
    readonly SubjectWithValue<User> currentUser = new(null!);
    readonly SubjectWithValue<bool> customMenuOnly, adminLockDown, lockScreen;
    /// <summary>
    /// Starts null, so "not known yet" stays distinct from true and false.
    /// </summary>
    readonly SubjectWithValue<bool?> remoteConnected = new(null);

    public SessionManager(IConfigManager configManager, IServiceProvider services)
    {
        (this.configManager, this.services) = (configManager, services);
        // The host configuration is read only here for the initial flags. Later edits reach
        // subscribers only through the Update methods.
        var host = configManager.CurrentHostConfig;
        customMenuOnly = new(host.CustomMenuOnly);
        adminLockDown = new(host.AdminLockDown);
        // With an unlock PIN set the screen starts locked.
        lockScreen = new(host.ScreenUnlockPin?.Length == 4);
    }

    public IObservableWithValue<bool> IsCustomMenuOnly => customMenuOnly.AsObservableWithValue();
    public IObservableWithValue<bool> IsAdminLockDown => adminLockDown.AsObservableWithValue();
    public IObservableWithValue<bool> LockScreen => lockScreen.AsObservableWithValue();
    public IObservableWithValue<bool?> RemoteConnected => remoteConnected.AsObservableWithValue();
    public ISubjectWithValue<bool?> PluginConnected { get; } = new SubjectWithValue<bool?>(null);
    public IObservableWithValue<User> CurrentUser => currentUser.AsObservableWithValue();

    /// <summary>The storage manager is resolved late: it is built after the configuration this class is built from.</summary>
    public async Task LogOnUser(int userId, bool autoLogon = false)
    {
        // The user list is fetched on every logon, so a user disabled since the last call is
        // refused.
        var users = await services.GetRequiredService<IStorageManager>().ListLoginUsers();
        // The user must match the Id and be enabled. Otherwise an ArgumentException is thrown and
        // the current user stays as it was.
        currentUser.OnNext(users.FirstOrDefault(x => x.UserId == userId && x.Enabled) ?? throw new ArgumentException($"No enabled user {userId}"));
    }

    public void LogOffUser() => currentUser.OnNext(null!);

    public void UpdateAdminLockDown() => adminLockDown.OnNext(configManager.CurrentHostConfig.AdminLockDown);

    public void UpdateCustomMenuOnly() => customMenuOnly.OnNext(configManager.CurrentHostConfig.CustomMenuOnly);

    public Task ChangePin(string currentPin, string newPin)
    {
        var host = configManager.CurrentHostConfig;
        // A null PIN and an empty one compare equal, so with no PIN set the empty string is
        // accepted. On a mismatch, nothing is saved.
        if ((host.ScreenUnlockPin ?? "") != (currentPin ?? "")) throw new ArgumentException("The current PIN is wrong");
        // The new PIN's length is not checked here. A PIN such as "12345" is saved, but since only
        // a 4-character PIN starts the screen locked, the next construction would start unlocked.
        host.ScreenUnlockPin = newPin;
        configManager.SaveHostConfig();
        return Task.CompletedTask;
    }

    public Task<string> GetCurrentPin() => Task.FromResult(configManager.CurrentHostConfig.ScreenUnlockPin ?? "");

    public void UpdateUser(User user)
    {
        // Updates for other users are ignored. If the current user has been disabled, it is logged
        // off.
        if (currentUser.Value?.UserId == user.UserId) currentUser.OnNext(user.Enabled ? user : null!);
    }

    public void UpdateRole(Role role)
    {
        // The current user object gets the new role in place and is republished, so subscribers
        // see the new permissions.
        if (currentUser.Value is { } u && u.RoleId == role.RoleId) { u.Role = role; currentUser.OnNext(u); }
    }

    /// <summary>
    /// Nothing in this class sets the lock back to true after construction.
    /// </summary>
    public void ScreenIsUnlocked() => lockScreen.OnNext(false);

    public bool HasPermission(UserPermissions permission) => currentUser.Value?.HasPermission(permission) == true;

    public bool HasAnyPermissions(params UserPermissions[] permissions) => currentUser.Value?.HasAnyPermissions(permissions) == true;
}
