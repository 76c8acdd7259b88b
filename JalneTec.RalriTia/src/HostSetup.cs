// The program's host (App.Host): Serilog with JalneTec.RalriTia.Server's enrichers, JalneTec.RalriTia.Server's services and the UI's, and the web host on 127.0.0.1.
using System.Net;
using JalneTec.RalriTia.Extensions;
using JalneTec.RalriTia.Services;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Hosting;
using Serilog;

namespace JalneTec.RalriTia;

public static class HostSetup
{
    /// <summary>Listen address of the web host and the remote server; RALRITIA_LISTEN_ADDRESS overrides 127.0.0.1.</summary>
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
        Log.Logger = new LoggerConfiguration().MinimumLevel.Information().MinimumLevel.Override(typeof(StartupService).FullName!, Serilog.Events.LogEventLevel.Debug).Enrich.FromLogContext()
            .Enrich.With(new SimpleClassNameEnricher(), StartupService.BalenaInfoEnricherInstance, StartupService.DebugLogEnricherInstance)
            .Destructure.With(new NoTypeDestructuringPolicy())
            .WriteTo.Console()
            .WriteTo.File(Path.Combine(Path.GetTempPath(), "RalriTiaLogs", "RalriTia-.log"), rollingInterval: RollingInterval.Day)
            .CreateLogger();

        return Microsoft.Extensions.Hosting.Host.CreateDefaultBuilder(args)
            .UseSerilog()
            .ConfigureAppConfiguration(c => c.AddInMemoryCollection([new("RemoteServer:BindAddress", ListenAddress)]))
            .ConfigureServices(ConfigureServices)
            .ConfigureWebHostDefaults(ConfigureWeb);
    }

    /// <summary>JalneTec.RalriTia.Server's services (with its LifetimeControl and the hosted services StartupService, AudioAnalysisBroadcaster,
    /// MetronomeBroadcaster), then the UI's.</summary>
    public static void ConfigureServices(HostBuilderContext context, IServiceCollection services)
    {
        services.AddRalriTiaServices();
        Routes.ConfigureUiServices(services);
        services.AddHostedService<ShutdownSequenceWait>();
    }

    /// <summary>Holds the host's stop (SIGTERM, Ctrl+C, window closed) until StartupService's shutdown sequence has run, while its services still exist.</summary>
    sealed class ShutdownSequenceWait(BusinessObject.Interfaces.ILifetimeControl lifetime) : IHostedService
    {
        public Task StartAsync(CancellationToken cancellationToken) => Task.CompletedTask;

        public Task StopAsync(CancellationToken cancellationToken)
        {
            lifetime.Shutdown();
            return Task.Run(() => (lifetime as LifetimeControl)?.ShutdownCompleted.Wait(TimeSpan.FromSeconds(20)));
        }
    }

    static void ConfigureWeb(IWebHostBuilder web)
    {
        var (http, https) = ConfigManager.GetConfiguredWebServerPorts();
        var address = IPAddress.Parse(ListenAddress);
        web.UseStartup<WebStartup>().UseKestrel(k =>
        {
            k.Listen(address, http);
            k.Listen(address, https, o => o.UseHttps(ConfigManager.LoadOrCreateSystemCertificate()));
        });
    }
}
