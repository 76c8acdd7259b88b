// The program's Uno application: builds the host (App.Host), shows the Shell and starts the host (Program.Main has run Startup.Start).
using Microsoft.Extensions.Hosting;
using Uno.UI;

#if DEBUG
// Debug builds name the dev server's Hot Design processor for the designer client, as the Uno SDK does.
[assembly: Uno.UI.RemoteControl.ServerProcessorPath("Uno.UI.HotDesign.Server.dll")]
#endif

namespace JalneTec.RalriTia;

public partial class App : Application
{
    public static IHost Host { get; private set; } = null!;

    public static Window? MainWindow { get; private set; }

    /// <summary>The Shell's frame, where the pages are shown.</summary>
    public static Frame? ShellFrame { get; private set; }

    public App()
    {
        InitializeComponent();
    }

    protected override async void OnLaunched(LaunchActivatedEventArgs args)
    {
        Host = HostSetup.CreateHostBuilder(Program.Args).Build();
        var lifetime = Host.Services.GetRequiredService<IHostApplicationLifetime>();
        var dispatcher = Microsoft.UI.Dispatching.DispatcherQueue.GetForCurrentThread();
        lifetime.ApplicationStopped.Register(() => dispatcher.TryEnqueue(() => { MainWindow?.Close(); Exit(); }));

        var shell = new Views.Shell();
        ShellFrame = (Frame)shell.ContentControl.Content;
        ShellFrame.Navigated += OnNavigated;
        MainWindow = new Window { Title = "RalriTia", Content = shell };
        // The Shell's view model shows the start page once the program runs; then the splash ends.
        var splash = new SplashLoadable();
        ((Uno.Toolkit.UI.ExtendedSplashScreen)shell.ContentControl).Source = splash;
        shell.DataContext = Host.Services.GetRequiredService<ViewModels.ShellViewModel>();
        ((ViewModels.ShellViewModel)shell.DataContext).WhenStarted = splash.Done;
        MainWindow.Closed += (_, _) => lifetime.StopApplication();
#if DEBUG
        // Debug builds join the dev server (UNO_DEVSERVER_HOST/PORT); the MCP bridge attaches to its client.
        _ = new Uno.UI.App.Mcp.Client.DevServerMCPSupport(this);
        Uno.UI.RemoteControl.RemoteControlClient.Initialize(typeof(App), MainWindow);
        // The in-app designer (Uno.UI.HotDesign.Client) attaches to the window on its first activation, as an Uno app does.
        MainWindow.UseStudio();
#endif
        MainWindow.Activate();

        // Runs until SIGTERM, Ctrl+C or the window closing stops the host; the app then exits.
        try
        {
            await Host.RunAsync();
        }
        catch (Exception e)
        {
            Serilog.Log.Fatal(e, "The host stopped on an error");
            Exit();
        }
    }

    /// <summary>The page shown takes the knob input; a page shown again refreshes its bindings.</summary>
    static async void OnNavigated(object sender, NavigationEventArgs e)
    {
        Host.Services.GetRequiredService<Services.IMenuFocusManager>().SetCurrentPage(e.Content);
        if (e.Content is FrameworkElement { DataContext: Services.INotifyOfNavigatingTo notify }) notify.NavigatingTo(false);
        if (e.NavigationMode == NavigationMode.Back && e.Content is Services.IForceBindingsUpdate update) await update.ForceBindingsUpdateAsync();
    }
}

/// <summary>Keeps the splash shown until Done.</summary>
sealed class SplashLoadable : Uno.Toolkit.ILoadable
{
    public bool IsExecuting { get; private set; } = true;
    public event EventHandler? IsExecutingChanged;
    public void Done() { IsExecuting = false; IsExecutingChanged?.Invoke(this, EventArgs.Empty); }
}
