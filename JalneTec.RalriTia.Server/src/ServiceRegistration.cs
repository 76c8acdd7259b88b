// The services the server part needs in the program's host: AddRalriTiaServices registers every manager against its interface,
// the engine classes of JalneTec.WelvaLio, the data access of JalneTec.RalriTia.DataAccess and the hosted services, as the start (StartupService, WebStartup) resolves them.
using System.Reactive.Concurrency;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.DataAccess;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.Services;
using JalneTec.WelvaLio;
using JalneTec.WelvaLio.Contract;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;

namespace JalneTec.RalriTia;

public static class ServiceRegistration
{
    /// <summary>Registers the server's services. ILifetimeControl, ISessionManager, IScreenshotProvider and IDeviceUiAutomation are the UI's:
    /// a host with a UI registers its own before this call; a headless host gets LifetimeControl.</summary>
    public static IServiceCollection AddRalriTiaServices(this IServiceCollection s, bool useNullAudio = false)
    {
        // Engine (JalneTec.WelvaLio) and data access (JalneTec.RalriTia.DataAccess)
        s.AddSingleton<IHighAccuracyTimer>(_ => new HighAccuracyTimer("OUTPUT", Milliseconds.FromMS(25)));
        s.AddSingleton<IHighAccuracyTimer>(_ => new HighAccuracyTimer("SCHEDULE", Milliseconds.FromMS(100)));
        s.AddSingleton<IMasterClock, MasterClock>();
        s.AddSingleton<IOutputManager>(sp => ActivatorUtilities.CreateInstance<OutputManager>(sp));
        if (useNullAudio) s.AddSingleton<IAudioManager, NullAudioManager>();
        else s.AddSingleton<IAudioManager, BassAudioManager>();
        s.AddSingleton<PortOperationManager>();
        s.AddSingleton<IRecordManager, RecordManager>();
        s.AddSingleton<IDataManager, DataManager>();
        s.AddSingleton<IScheduler>(_ => TaskPoolScheduler.Default);

        // Managers
        s.AddSingleton<IConfigManager, ConfigManager>();
        s.AddSingleton<IStorageManager, StorageManager>();
        s.AddSingleton<IFixtureManager, FixtureManager>();
        s.AddSingleton<IControlSurfaceManager, ControlSurfaceManager>();
        s.AddSingleton<IControlValueManager, ControlValueManager>();
        s.AddSingleton<IMetronomeManager, MetronomeManager>();
        s.AddSingleton<IAudioTriggerManager, AudioTriggerManager>();
        s.AddSingleton<IExtConnManager, ExtConnManager>();
        s.AddSingleton<MessageServer>();
        s.AddSingleton<IMessageServer>(sp => sp.GetRequiredService<MessageServer>());
        s.AddSingleton<IServerOperations>(sp => sp.GetRequiredService<MessageServer>());
        s.AddSingleton<ILocalOperations>(sp => sp.GetRequiredService<MessageServer>());
        s.AddSingleton<IEntityCatalogManager, EntityCatalogManager>();
        s.AddSingleton<IJWTManagerRepository, JWTManagerRepository>();
        s.AddSingleton<IIoManager, RpiIoManager>();
        s.AddSingleton<IScriptManager, ScriptManager>();
        s.AddSingleton<IDeviceMonitorService, DeviceMonitorService>();
        s.AddSingleton<IBackupManager, BackupManager>();
        s.AddSingleton<IMqttManager, MqttManager>();
        s.AddSingleton<ITimelineHoldCoordinator, TimelineHoldCoordinator>();
        s.AddSingleton<IRecoveryManager, RecoveryManager>();
        s.AddSingleton<IRemoteServerHost, RemoteServerHost>();
        s.AddSingleton<IRemoteClientTransport, RemoteClientTransport>();
        s.AddSingleton<IDeviceDetailsResolver, DeviceDetailsResolver>();
        s.AddSingleton<IDeviceDetailsProvider, GenericDeviceDetailsProvider>();
        s.TryAddSingleton<ILifetimeControl, LifetimeControl>();

        // Network servers, plug-in host, cloud stand-ins
        s.AddSingleton<OscServer>();
        s.AddSingleton<MdnsService>();
        s.AddSingleton<AdvatekApiClient>();
        s.AddSingleton<UdpSender>();
        s.AddSingleton<WebServiceClient>();
        s.AddSingleton<PortalReleaseInfoService>();
        s.AddSingleton<PluginControlValueRegistry>();
        s.AddSingleton<PluginOutputRegistry>();
        s.AddSingleton<PluginActionRegistry>();
        s.AddSingleton<PluginFeedClient>();
        s.AddSingleton<PluginUpdateService>();
        s.AddSingleton<IPluginManager, PluginManager>();
        s.AddSingleton<IVelopackUpdateService, VelopackUpdateService>();

        // Hosted services, in start order
        s.AddHostedService<StartupService>();
        s.AddHostedService<AudioAnalysisBroadcaster>();
        s.AddHostedService<MetronomeBroadcaster>();
        return s;
    }
}
