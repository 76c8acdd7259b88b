// Entry point: data folder from `--data <path>` (or RALRITIA_DATA_FOLDER), then the Uno app on the X11 host.
using Uno.UI.Hosting;

namespace JalneTec.RalriTia;

public static class Program
{
    public static string[] Args { get; private set; } = [];

    [STAThread]
    public static void Main(string[] args)
    {
        Args = args;
        HostSetup.ApplyArguments(args);
        // Single-instance lock and release data for the log enrichers; a second copy stops here.
        Startup.Start().GetAwaiter().GetResult();

        UnoPlatformHostBuilder.Create().App(() => new App()).UseX11().Build().Run();
    }
}
