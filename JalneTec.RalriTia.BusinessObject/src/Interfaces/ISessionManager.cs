using System.Threading.Tasks;
using Haukcode.Reactive.Linq;
using Newtonsoft.Json.Linq;
using System.Reactive.Subjects;

namespace JalneTec.RalriTia.BusinessObject.Interfaces;

public interface ISessionManager
{
    /// <summary>
    /// autoLogon marks a logon made without PIN entry.
    /// </summary>
    Task LogOnUser(int userId, bool autoLogon = false);

    void UpdateAdminLockDown();
    void UpdateCustomMenuOnly();
    void LogOffUser();

    IObservableWithValue<bool> IsCustomMenuOnly { get; }
    IObservableWithValue<bool> IsAdminLockDown { get; }
    /// <summary>
    /// True while the screen requires unlocking; ScreenIsUnlocked clears it.
    /// </summary>
    IObservableWithValue<bool> LockScreen { get; }

    /// <summary>
    /// Validate <paramref name="currentPin"/> against the setup pin, then persist <paramref name="newPin"/>.
    /// Throws <see cref="System.ArgumentException"/> if the current pin is wrong.
    /// </summary>
    Task ChangePin(string currentPin, string newPin);

    /// <summary>
    /// Returns the current setup pin so the UI can display it to the admin.
    /// </summary>
    Task<string> GetCurrentPin();

    void UpdateUser(User user);
    void UpdateRole(Role role);
    /// <summary>
    /// Called by the UI after a successful unlock.
    /// </summary>
    void ScreenIsUnlocked();

    /// <summary>
    /// Null means the connection state is not yet known.
    /// </summary>
    IObservableWithValue<bool?> RemoteConnected { get; }
    /// <summary>
    /// A writable subject so that plugins can push their own connection state.
    /// </summary>
    Haukcode.Reactive.Subjects.ISubjectWithValue<bool?> PluginConnected { get; }
    IObservableWithValue<User> CurrentUser { get; }

    /// <summary>
    /// Returns true when the logged-in user has the specified permission.
    /// </summary>
    bool HasPermission(UserPermissions permission);

    /// <summary>
    /// Returns true when the logged-in user has at least one of the specified permissions.
    /// </summary>
    bool HasAnyPermissions(params UserPermissions[] permissions);

}
