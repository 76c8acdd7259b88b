// A disposable that runs its action once, on the first Dispose (further calls do nothing).
namespace JalneTec.RalriTia.Services;

public sealed class ActionOnDispose(Action action) : IDisposable
{
    private Action? action = action;

    public void Dispose() => Interlocked.Exchange(ref action, null)?.Invoke();
}
