// The program's host (App.Host): Serilog, the web host on 127.0.0.1, and the spot where 019's services join.
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Hosting;
using Serilog;

namespace JalneTec.RalriTia;

public static class HostSetup
{
    /// <summary>Listen address of the web host; RALRITIA_LISTEN_ADDRESS overrides 127.0.0.1.</summary>
    public static string ListenAddress => Environment.GetEnvironmentVariable("RALRITIA_LISTEN_ADDRESS") ?? "127.0.0.1";

    /// <summary>`--data &lt;path&gt;` sets the data folder of this run (as RALRITIA_DATA_FOLDER does).</summary>
    public static void ApplyArguments(string[] args)
    {
        var i = Array.IndexOf(args, "--data");
        if (i >= 0 && i + 1 < args.Length)
            Environment.SetEnvironmentVariable("RALRITIA_DATA_FOLDER", Path.GetFullPath(args[i + 1]));
    }

    public static IHostBuilder CreateHostBuilder(string[] args)
    {
        // 019 joins here: Enrich.With(SimpleClassNameEnricher, BalenaInfoEnricherInstance, DebugLogEnricherInstance), Destructure.With(NoTypeDestructuringPolicy).
        Log.Logger = new LoggerConfiguration().MinimumLevel.Information().Enrich.FromLogContext().WriteTo.Console().CreateLogger();

        return Microsoft.Extensions.Hosting.Host.CreateDefaultBuilder(args)
            .UseSerilog()
            .ConfigureServices(ConfigureServices)
            .ConfigureWebHostDefaults(ConfigureWeb);
    }

    /// <summary>
    /// 019 joins here: every service 019 and 005 resolve, registered against its interface, the hosted services
    /// StartupService, AudioAnalysisBroadcaster, MetronomeBroadcaster, and an ILifetimeControl.
    /// </summary>
    public static void ConfigureServices(HostBuilderContext context, IServiceCollection services)
    {
        Routes.ConfigureUiServices(services);
    }

    static void ConfigureWeb(IWebHostBuilder web)
    {
        // 019 joins here: web.UseStartup<WebStartup>(), Kestrel on ConfigManager.GetConfiguredWebServerPorts() with LoadOrCreateSystemCertificate().
        web.UseUrls($"http://{ListenAddress}:8000").Configure(app => { });
    }
}
