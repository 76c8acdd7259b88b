// The device's screen for the web API (JalneTec.RalriTia.Server's screenshot and device-UI routes): a PNG of the window as Uno.UI.App.Mcp.Client's MCP screenshot renders it,
// log-on at the device and pages of the route table opened on the Shell's frame, each on the UI thread whatever thread asks.
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Interfaces;
using Uno.Extensions.Navigation;

namespace JalneTec.RalriTia.Services;

public class DeviceUi(IServiceProvider services) : IScreenshotProvider, IDeviceUiAutomation
{
    /// <summary>The route table's pages that open without data; Menu shows the root menu, as the Home page's back does.</summary>
    public IReadOnlyList<string> AvailableScreens { get; } = ["Home", "Menu", "ConfigIssue", "Record", "Release", "Update", "Peripheral", "AssociateAppliance"];

    public Task<byte[]> TakeScreenshot() => OnUi(async () =>
    {
        var shot = await new Uno.UI.App.Mcp.Client.McpClientTools().CreateScreenshotResponseAsync("png", 100, null);
        return shot?.ImageData is { Length: > 0 } png ? png : throw new InvalidOperationException(shot?.ExceptionMessage ?? "No window to capture");
    });

    /// <summary>As the footer's log-on: the session manager refuses a user that does not exist or is disabled.</summary>
    public Task<bool> LogOn(int userId) => OnUi(async () =>
    {
        try { await services.GetRequiredService<ISessionManager>().LogOnUser(userId); return true; }
        catch (ArgumentException) { return false; }
    });

    public async Task<bool> NavigateTo(string screen)
    {
        if (!AvailableScreens.Contains(screen)) return false;
        var route = services.GetRequiredService<RouteRegistry>().Find(screen);
        await services.GetRequiredService<IMyNavigator>().NavigateAsync(this, route, Qualifiers.None, screen == "Menu" ? Views.MenuPage.InitialViewModel?.Menu : null, default);
        return true;
    }

    /// <summary>The Shell's frame is looked up when asked: the web host's controllers resolve this service in a host that shows no Shell too.</summary>
    Task<T> OnUi<T>(Func<Task<T>> action)
    {
        var done = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
        if (App.ShellFrame?.DispatcherQueue.TryEnqueue(async () => { try { done.SetResult(await action()); } catch (Exception e) { done.SetException(e); } }) != true)
            done.SetException(new InvalidOperationException("The Shell is not shown"));
        return done.Task;
    }
}
