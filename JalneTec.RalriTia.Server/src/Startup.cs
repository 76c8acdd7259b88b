/*
 * Sets up the process before the server runs: it holds a single-instance lock, can force DHCP from
 * a text file on external storage, and works out the release version and hardware id. Start calls
 * EnsureSingleInstance first and then fills the shared StartupService release data. For Balena
 * deployments, the version can come from release info cached per commit or fetched from Balena.
 * Messages produced before a logger exists are printed to the console at once and queued, and
 * FlushDeferredLogs later replays the queue into a real logger.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using JalneTec.RalriTia.Services;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.Common;
using JalneTec.RalriTia.Models;
using Microsoft.Extensions.Logging;
using Microsoft.VisualStudio.Threading;
using Newtonsoft.Json;

namespace JalneTec.RalriTia
{

    public static class Startup
    {
        /// <summary>
        /// Queue of log calls captured before a logger exists. It is guarded by locking on itself,
        /// because both adding and flushing touch it.
        /// </summary>
        private static readonly List<System.Action<Microsoft.Extensions.Logging.ILogger>> deferredLogEntries = new();
        /// <summary>
        /// Kept open for the whole process lifetime. While it stays open with FileShare.None, other
        /// processes cannot open the lock file. It also marks that this process already holds the
        /// lock.
        /// </summary>
        private static FileStream? singleInstanceLockFile;

        [DllImport("user32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern int MessageBoxW(IntPtr hWnd, string text, string caption, uint type);

        private static void LogDeferred(
            Microsoft.Extensions.Logging.LogLevel level,
            string messageTemplate,
            params object[] args)
        {
            LogDeferred(level, null, messageTemplate, args);
        }

        /// <summary>
        /// Prints an interpolated copy of the message now and queues the original template with its
        /// args. The real logger therefore still gets structured placeholders once flushed.
        /// </summary>
        private static void LogDeferred(
            Microsoft.Extensions.Logging.LogLevel level,
            Exception? exception,
            string messageTemplate,
            params object[] args)
        {
            var argIndex = 0;
            // Fills each {…} placeholder in order with the next arg. For example, "Release {A} for
            // {B}" with args "1.2" and "x" becomes "Release 1.2 for x". Placeholders beyond the
            // args, and null args, become empty text.
            var interpolatedMessage = Regex.Replace(
                messageTemplate,
                @"\{[^{}]*\}",
                _ => argIndex < args.Length ? args[argIndex++]?.ToString() ?? string.Empty : string.Empty);
            Console.WriteLine(interpolatedMessage);
            if (exception != null)
            {
                Console.WriteLine(exception.ToString());
            }
            lock (deferredLogEntries)
            {
                deferredLogEntries.Add(log => log.Log(level, exception, messageTemplate, args));
            }
        }

        /// <summary>
        /// Replays the queued entries in the order they were added, then empties the queue, so a
        /// second flush logs nothing. The logger is called while the lock is held.
        /// </summary>
        public static void FlushDeferredLogs(Microsoft.Extensions.Logging.ILogger log)
        {
            lock (deferredLogEntries)
            {
                foreach (var logEntry in deferredLogEntries)
                {
                    logEntry(log);
                }
                deferredLogEntries.Clear();
            }
        }

        private static bool IsWindowsDeployment()
        {
            var deployment = PlatformEnvironment.Current.Deployment;
            return deployment == DeploymentEnvironment.LocalWindows ||
                deployment == DeploymentEnvironment.WindowsExecutable;
        }

        private static void ShowSingleInstanceErrorOnWindows(string message)
        {
            if (!IsWindowsDeployment())
            {
                return;
            }

            try
            {
                const uint MB_OK = 0x00000000;
                const uint MB_ICONERROR = 0x00000010;
                // MB_OK combined with MB_ICONERROR shows a single OK button with an error icon.
                // The box is modal, so startup waits until it is dismissed.
                MessageBoxW(IntPtr.Zero, message, "DMX Core 100", MB_OK | MB_ICONERROR);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Applies settings from a text file on external storage before normal startup. Errors are
        /// printed rather than thrown, and the finally block always unmounts and disposes the
        /// manager.
        /// </summary>
        public static void CheckForConfigFile()
        {
            // JoinableTaskFactory.Run blocks this synchronous method until the async network calls
            // finish.
            var jtf = new JoinableTaskFactory(new JoinableTaskContext());
            ILoggerFactory loggerFactory =
                LoggerFactory.Create(builder => builder.SetMinimumLevel(LogLevel.Debug).AddConsole());
            var gpioService =
                new BalenaManager(loggerFactory.CreateLogger<BalenaManager>(), null, null);
            try
            {
                gpioService.MountExternalStorage();
                var configFileName = "/mnt/storage-sda1/jalnetec.txt";
                if (File.Exists(configFileName))
                {
                    var lines = File.ReadAllLines(configFileName);
                    foreach (var line in lines)
                    {
                        Console.WriteLine($"Config line: {line}");
                        // Each line starting with "force-dhcp" re-reads the current settings,
                        // turns on DHCP and applies them. A duplicate line therefore applies the
                        // change again.
                        if (line.StartsWith("force-dhcp"))
                        {
                            Console.WriteLine("Forcing DHCP");
                            jtf.Run(async () =>
                            {
                                gpioService.ProposedNetworkSettings = await gpioService.GetNetworkSettings();
                                gpioService.ProposedNetworkSettings.UseDHCP = true;
                                await gpioService.ApplyProposedNetworkSettings();
                            });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Error in CheckForConfigFile: {ex.Message}");
            }
            finally
            {
                gpioService.UnmountDevices();
                gpioService.Dispose();
            }
        }

        /// <summary>
        /// Balena deployments skip the lock. Every other deployment gets one lock file per machine,
        /// in a folder chosen by platform. A repeat call in the same process returns early because
        /// the stream is already held.
        /// </summary>
        private static void EnsureSingleInstance()
        {
            var deployment = PlatformEnvironment.Current.Deployment;
            if (deployment == DeploymentEnvironment.Balena)
            {
                return;
            }

            if (singleInstanceLockFile != null)
            {
                return;
            }

            string lockFolderPath;
            if (PlatformEnvironment.Current.IsSnap || PlatformEnvironment.Current.IsMacOS)
            {
                lockFolderPath = ApplicationPaths.DataFolder;
            }
            else if (PlatformEnvironment.Current.IsLinux)
            {
                lockFolderPath = Path.Combine(Path.GetTempPath(), "RalriTiaTemp");
            }
            else
            {
                lockFolderPath = Path.Combine(Path.GetTempPath(), "RalriTia");
            }

            // The folder may not exist yet, and opening the lock file would fail without it.
            Directory.CreateDirectory(lockFolderPath);
            var lockFilePath = Path.Combine(lockFolderPath, "app.instance.lock");
            try
            {
                // OpenOrCreate with FileShare.None fails with IOException when another process
                // holds the file open. This is how a second running instance is detected.
                singleInstanceLockFile = new FileStream(lockFilePath, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None);
                // Writes the process id and an ISO 8601 UTC timestamp into the lock file.
                var payload = $"{Environment.ProcessId} {DateTimeOffset.UtcNow:O}";
                var payloadBytes = Encoding.UTF8.GetBytes(payload);
                // OpenOrCreate keeps existing bytes, so truncating first stops a shorter payload
                // from leaving old text behind.
                singleInstanceLockFile.SetLength(0);
                singleInstanceLockFile.Write(payloadBytes, 0, payloadBytes.Length);
                singleInstanceLockFile.Flush();
            }
            catch (IOException)
            {
                // Any IOException in the try block, including one from the write, is treated as
                // another instance running. Windows users see a message box, and then the
                // exception stops startup.
                ShowSingleInstanceErrorOnWindows("Another DMX Core 100 instance is already running on this machine.");
                throw new InvalidOperationException("Another DMX Core 100 instance is already running on this machine.");
            }
        }

        /// <summary>
        /// Determine a version of this release
        /// SNAP_VERSION env. variable delivers the version of the Snap package
        /// Saved or downloaded release info for the current commit delivers the version
        /// of the Balena release
        /// Otherwise, we extract the version from the executing assembly
        /// </summary>
        public static async Task Start()
        {
            // This call is outside the try, so its InvalidOperationException reaches the caller
            // instead of being logged.
            EnsureSingleInstance();

            try
            {
                var (_, licenseDeviceIds, currentLicenseDeviceId) = ConfigManager.GetHardwareId();
                if (licenseDeviceIds.TryGetValue(currentLicenseDeviceId.GetCurrentVersion(), out var currentLicenseDevice))
                {
                    var hardwareId = currentLicenseDevice.HardwareId;
                    // Only ids longer than 12 characters are used, cut to their first 12. An id of
                    // 12 characters or fewer leaves HardwareId unset.
                    if (!string.IsNullOrEmpty(hardwareId) && hardwareId.Length > 12)
                    {
                        StartupService.BalenaInfoEnricherInstance.HardwareId = hardwareId[..12];
                    }
                }
                // Any architecture other than Arm64 is reported as x64.
                var architecture = RuntimeInformation.ProcessArchitecture == Architecture.Arm64
                    ? "arm64"
                    : "x64";

                if (PlatformEnvironment.Current.Deployment == DeploymentEnvironment.SnapInstaller)
                {
                    var snapVersion = Environment.GetEnvironmentVariable("SNAP_VERSION");
                    // If SNAP_VERSION is missing or empty, no version is set for a snap install.
                    if (!string.IsNullOrEmpty(snapVersion))
                    {
                        StartupService.ReleaseData.Version = snapVersion;
                        StartupService.ReleaseData.VersionPrefix = $"snap.{architecture}.";
                        StartupService.BalenaInfoEnricherInstance.ReleaseVersion = $"snap.{architecture}.{snapVersion}";
                    }
                }
                else
                {
                    string versionPrefix;
                    if (PlatformEnvironment.Current.Deployment == DeploymentEnvironment.MacInstaller)
                    {
                        versionPrefix = $"mac.{architecture}.";
                    }
                    else if (PlatformEnvironment.Current.Deployment == DeploymentEnvironment.WindowsInstaller)
                    {
                        versionPrefix = "win.";
                    }
                    else if (PlatformEnvironment.Current.Deployment == DeploymentEnvironment.Balena)
                    {
                        versionPrefix = "balena.";
                    }
                    else
                    {
                        versionPrefix = "local.";
                    }
                    var version = Assembly.GetExecutingAssembly().GetName().Version;
                    if (version != null)
                    {
                        StartupService.ReleaseData.VersionPrefix = versionPrefix;
                        StartupService.ReleaseData.Version = version.ToString(3);
                        StartupService.BalenaInfoEnricherInstance.ReleaseVersion = versionPrefix + version.ToString(3);
                    }
                }

                // For Balena deployments, the assembly version set above acts as a fallback.
                // Release info for the running commit overwrites it when found.
                if (PlatformEnvironment.Current.Deployment == DeploymentEnvironment.Balena)
                {
                    StartupService.BalenaInfoEnricherInstance.BalenaDeviceName =
                        Environment.GetEnvironmentVariable("BALENA_DEVICE_NAME_AT_INIT");

                    var appStateFile = "/tmp/_app-state.json";
                    if (File.Exists(appStateFile))
                    {
                        var json = await File.ReadAllTextAsync(appStateFile);
                        BalenaLocalAppState? appState = JsonConvert.DeserializeObject<BalenaLocalAppState>(json);
                        if (!string.IsNullOrEmpty(appState?.Commit))
                        {
                            // Release info is cached per commit as "<commit>.json", so the Balena
                            // lookup happens only once per commit.
                            var releaseInfoFolder = Path.Combine(ConfigManager.DataFolder, "_release-info");
                            Directory.CreateDirectory(releaseInfoFolder);
                            var releaseInfoFile = Path.Combine(releaseInfoFolder, appState.Commit + ".json");
                            if (File.Exists(releaseInfoFile))
                            {
                                var releaseInfoJson = await File.ReadAllTextAsync(releaseInfoFile);
                                var releaseInfo = JsonConvert.DeserializeObject<Release>(releaseInfoJson);
                                if (!string.IsNullOrEmpty(releaseInfo.Version))
                                {
                                    StartupService.ReleaseData.VersionPrefix = "balena.";
                                    StartupService.ReleaseData.Version = releaseInfo.Version;
                                    StartupService.ReleaseData.Date = releaseInfo.ReleaseDate;
                                    StartupService.BalenaInfoEnricherInstance.ReleaseVersion = "balena." + releaseInfo.Version;
                                    LogDeferred(LogLevel.Information, "Release version from saved release info: {ReleaseVersion}", releaseInfo.Version);
                                    StartupService.SavedRelease = releaseInfo;
                                }
                            }
                            else
                            {
                                LogDeferred(LogLevel.Information, "Request release info from Balena for commit id {CommitId}", appState.Commit);
                                // On success the result is saved to the cache file before being
                                // applied. A null result only logs a warning and keeps the
                                // assembly version.
                                var releaseInfo = await BalenaManager.GetReleaseInfo(appState.Commit);
                                if (releaseInfo != null)
                                {
                                    await File.WriteAllTextAsync(releaseInfoFile, JsonConvert.SerializeObject(releaseInfo));
                                    StartupService.ReleaseData.VersionPrefix = "balena.";
                                    StartupService.ReleaseData.Version = releaseInfo.Version;
                                    StartupService.ReleaseData.Date = releaseInfo.ReleaseDate;
                                    StartupService.BalenaInfoEnricherInstance.ReleaseVersion = "balena." + releaseInfo.Version;
                                    LogDeferred(LogLevel.Information, "Release version from downloaded release info: {ReleaseVersion}", releaseInfo.Version);
                                    StartupService.SavedRelease = releaseInfo;
                                }
                                else
                                {
                                    LogDeferred(LogLevel.Warning, "No release info available from Balena for commit id {CommitId}", appState.Commit);
                                }
                            }
                        }
                        else
                        {
                            LogDeferred(LogLevel.Warning, "App state file {AppStateFile} has no commit id", appStateFile);
                        }
                    }
                    else
                    {
                        LogDeferred(LogLevel.Warning, "No app state file found: {AppStateFile}", appStateFile);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while determining the version is logged as deferred and swallowed,
                // so startup continues with whatever release data was already set.
                LogDeferred(LogLevel.Error, ex, "Failed to determine release version: {Message}", ex.Message);
            }
        }
    }
}
