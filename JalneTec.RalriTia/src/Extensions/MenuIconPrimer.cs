// Decodes the menu icons ahead of the first menu page: the images of a panel's pre-rendered pages are laid out once.
namespace JalneTec.RalriTia.Extensions;

public static class MenuIconPrimer
{
    public static Task PrimeAsync(Panel? panel)
    {
        if (panel == null) return Task.CompletedTask;
        var tcs = new TaskCompletionSource();
        panel.DispatcherQueue.TryEnqueue(() => { panel.UpdateLayout(); tcs.SetResult(); });
        return tcs.Task;
    }
}
