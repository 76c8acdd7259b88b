/*
 * Builds the settings page model for one user: a list of titled sections, each holding
 * SettingModel entries bound by selector lambdas to properties of the current host or output
 * configuration. Which sections and entries appear depends on the user's permissions, the
 * deployment environment, licenses reported by configManager and, for the white-label fields,
 * whether the list is being built for a save. A SettingsHandler built from the current network
 * settings is returned with the list. The onModelSet callbacks on several entries set change flags
 * on that same handler, so the caller has to keep the two paired for the flags to be seen.
 * Sections are appended in code order, and the returned list keeps that order.
 */
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.Common;
using JalneTec.RalriTia.Extensions;
using JalneTec.RalriTia.WebModel;
using JalneTec.WelvaLio.Contract;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Routing;
using Microsoft.AspNetCore.SpaServices.Extensions;
using Microsoft.Extensions.Logging;
using Microsoft.VisualStudio.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Threading.Tasks;

namespace JalneTec.RalriTia.Controllers
{
    public partial class WebsiteController
    {
        /// <summary>
        /// Returns the handler and the section list; isSave affects only the White Label section.
        /// When the user holds none of the checked permissions, the list comes back empty, but the
        /// handler is still built, because the network settings are fetched first in every case.
        /// </summary>
        private async Task<(SettingsHandler handler, List<SettingHeaderModel> settingList)> GetSettingsList(User user, bool isSave)
        {
            List<SettingHeaderModel> mainList = new List<SettingHeaderModel>();

            // Read unconditionally, even for users who cannot see the Network section, because the
            // handler below is constructed from these settings.
            NetworkInterfaceSettings settings = await ioManager.GetNetworkSettings();

            // Both configs are read once into locals, and every entry below binds to these
            // instances. The Protocol check is the exception: it reads CurrentHostConfig again.
            var hostConfig = configManager.CurrentHostConfig;
            var outputConfig = configManager.CurrentOutputConfig;

            // The onModelSet lambdas below capture this local. Each flag they set therefore lands
            // on the same handler instance that is returned at the end.
            SettingsHandler handler = new SettingsHandler(settings);

            // Reused for every section. Each block assigns a fresh list before filling it. The
            // header keeps a reference to that list, so entries added after the header is appended
            // still end up in it.
            List<SettingModel> settingList = null;

            if (user.HasPermission(UserPermissions.ChangeNetworkSettings))
            {
                settingList = new List<SettingModel>();

                // Only bare metal gets these three entries. On other deployments the list stays
                // empty, and the Network header below is skipped.
                if (PlatformEnvironment.Current.Deployment == DeploymentEnvironment.Bare_Metal)
                {
                    // The lowercase first string is passed in addition to the label, as with the
                    // other entries that have one. minLength 0 lets the host name be empty, and
                    // setting it raises NetworkChanged on the handler.
                    settingList.Add(SettingModel.Create(
                             "overridehostname",
                             "Override Host Name (will restart)",
                             hostConfig,
                             x => x.OverrideHostName,
                             minLength: 0,
                             onModelSet: () => { handler.NetworkChanged = true; }));

                    settingList.Add(SettingModel.Create(
                             "Custom NTP Server",
                             hostConfig,
                             x => x.CustomNtpServer));
                    settingList.Add(SettingModel.Create(
                             "Enable Internet Passthrough",
                             hostConfig,
                             x => x.InternetPassthroughEnabled,
                             helpTip: "Show the Internet Passthrough card on the Utilities page, which " +
                                      "temporarily routes all device internet traffic through a computer " +
                                      "running the DMX Core Connect app. Most installations don't need this."));
                }

                // Unlike every later section, this header is appended only after filling, so an
                // empty Network section never reaches the list.
                if (settingList.Count > 0)
                {
                    mainList.Add(new SettingHeaderModel
                    {
                        Header = "Network",
                        Section = SettingHeaderModel.Sections.Network,
                        Settings = settingList
                    });
                }
            }

            // Skipped when HideRemoteControlFeature is set. The System section exposes that flag,
            // so turning it on removes this section the next time the list is built.
            if (user.HasPermission(UserPermissions.EditRemoteControl) && !hostConfig.HideRemoteControlFeature)
            {
                settingList = new List<SettingModel>();

                mainList.Add(new SettingHeaderModel
                {
                    Header = "Remote Control",
                    Section = SettingHeaderModel.Sections.Remote,
                    Settings = settingList
                });

                #region Remote
                // Both remote entries raise RemoteChanged, so editing either one shows up on the
                // handler the same way.
                settingList.Add(SettingModel.Create(
                             "Disable Remote",
                             hostConfig,
                             x => x.DisableRemoteClient,
                             onModelSet: () => { handler.RemoteChanged = true; }));

                settingList.Add(SettingModel.Create(
                             "Remote Control Host",
                             hostConfig,
                             x => x.RemoteControlServer,
                             onModelSet: () => { handler.RemoteChanged = true; }));
                #endregion
            }

            // Requires all three conditions: the host is not remote, a lighting license is
            // present, and the user may edit fixtures.
            if (!configManager.CurrentHostConfig.IsRemote &&
                configManager.HasLightingLicense &&
                user.HasPermission(UserPermissions.EditFixtures))
            {
                settingList = new List<SettingModel>();

                mainList.Add(new SettingHeaderModel
                {
                    Header = "Protocol",
                    Section = SettingHeaderModel.Sections.Protocol,
                    Settings = settingList
                });

                #region Protocol
                // 10 and 60 are passed positionally in the slots right after the selector; most
                // other bounded entries name minValue and maxValue instead.
                settingList.Add(SettingModel.Create(
                         "Output Frequency",
                         outputConfig,
                         x => x.OutputFrequencyInt,
                         10,
                         60));
                settingList.Add(SettingModel.Create(
                             "Optimize Send",
                             outputConfig,
                             x => x.OptimizeSend));
                settingList.Add(SettingModel.Create(
                             "Master Dimmer Cue Control",
                             outputConfig,
                             x => x.MasterDimmerAppliedToCues));

                settingList.Add(SettingModel.Create(
                         "End of Data",
                         outputConfig,
                         x => x.EndOfDataOperation));
                settingList.Add(SettingModel.Create(
                         "Merge Mode",
                         outputConfig,
                         x => x.MergeMode));
                // Bounded 1 to 200, the same range stated in its help tip. Values such as 0 or 201
                // fall outside the limits given to Create.
                settingList.Add(SettingModel.Create(
                         "Fixture Control Priority",
                         outputConfig,
                         x => x.FixtureControlPriorityInt,
                         minValue: 1,
                         maxValue: 200,
                         helpTip: "Merge priority for fixture control (presets and direct control) against cue playback (1-200). " +
                                  "Higher than the cue's priority (default 100): fixture control takes over its controlled channels while the cue keeps the rest. " +
                                  "Lower: cue playback wins. Equal: values combine using the Merge Mode."));
                #endregion
            }

            // Uses the same permission as the System, Advanced and Installer blocks, but builds
            // its own header. MQTT therefore comes right before System in the output.
            if (user.HasPermission(UserPermissions.ChangeSystemSettings))
            {
                settingList = new List<SettingModel>();

                mainList.Add(new SettingHeaderModel
                {
                    Header = $"MQTT",
                    Section = SettingHeaderModel.Sections.MQTT,
                    Settings = settingList
                });

                #region MQTT
                // This entry and the four after it all raise MqttChanged. Editing any one,
                // including the enable switch, flags the handler; a second assignment of true
                // changes nothing further.
                settingList.Add(SettingModel.Create(
                     "Enable External MQTT",
                     hostConfig,
                     x => x.ExternalMqttEnabled,
                     helpTip: "Connect to an external MQTT broker instead of the built-in local broker. " +
                              "When disabled, appliances use their built-in broker and software installs make no MQTT connection.",
                     onModelSet: () => { handler.MqttChanged = true; }));

                // minLength 0 here and on the username and password lets each be left empty.
                settingList.Add(SettingModel.Create(
                     "MQTT Server",
                     hostConfig,
                     x => x.ExternalMqttServer,
                     minLength: 0,
                     onModelSet: () => { handler.MqttChanged = true; }));

                // 1 to 65535 is the full range of valid TCP ports, which excludes 0.
                settingList.Add(SettingModel.Create(
                         "MQTT Port",
                         hostConfig,
                         x => x.ExternalMqttPort,
                         minValue: 1,
                         maxValue: 65535,
                         onModelSet: () => { handler.MqttChanged = true; }));

                settingList.Add(SettingModel.Create(
                     "MQTT Username",
                     hostConfig,
                     x => x.ExternalMqttUsername,
                     minLength: 0,
                     onModelSet: () => { handler.MqttChanged = true; }));

                settingList.Add(SettingModel.Create(
                     "MQTT Password",
                     hostConfig,
                     x => x.ExternalMqttPassword,
                     minLength: 0,
                     onModelSet: () => { handler.MqttChanged = true; }));
                #endregion
            }

            // Opens the largest block. The White Label section is also created inside it, after
            // all System entries.
            if (user.HasPermission(UserPermissions.ChangeSystemSettings))
            {
                settingList = new List<SettingModel>();

                mainList.Add(new SettingHeaderModel
                {
                    Header = $"System",
                    Section = SettingHeaderModel.Sections.System,
                    Settings = settingList
                });

                #region System
                // One timestamp is taken so every option label shows its zone's time at the same
                // instant. Each option's value is the zone Id, and its text is the display name, a
                // dash, then GetCurrentTime(now).
                DateTime now = DateTime.UtcNow;
                var timeZoneOptions = Consts.TimeZones
                    .Select(x => new InputOptionModel<string>(x.Id, $"{x.DisplayName} - {x.GetCurrentTime(now)}"))
                    .ToList();

                settingList.Add(SettingModel.Create(
                         "Timezone",
                         hostConfig,
                         x => x.DisplayTimeZone,
                         options: timeZoneOptions));

                // The help tip describes the expected text: latitude, then longitude, separated by
                // a comma. minLength 0 allows the location to be cleared.
                settingList.Add(SettingModel.Create(
                         "location",
                         "Location (latitude, longitude)",
                         hostConfig,
                         x => x.Location,
                         minLength: 0,
                         helpTip: "Used to calculate sunrise and sunset for schedules. Enter as latitude, longitude - e.g. 30.2672, -97.7431. In Google Maps, right-click your location and click the coordinates to copy them.",
                         helpUrl: "https://www.latlong.net/",
                         helpUrlLinkText: "Find your coordinates (latlong.net)"));
                // Only these three culture codes are offered as options for the Culture value.
                settingList.Add(SettingModel.Create(
                         "Language and Region",
                         hostConfig,
                         x => x.Culture,
                         options: new InputOptionModel<string>[]
                         {
                             new InputOptionModel<string>("en-US", "English (United States)"),
                             new InputOptionModel<string>("en-AU", "English (Australia)"),
                             new InputOptionModel<string>("en-GB", "English (Great Britain)"),
                         }
                         ));

                // Nickname and show name both accept an empty string through minLength 0.
                settingList.Add(SettingModel.Create(
                         "Device Nickname",
                         hostConfig,
                         x => x.DeviceNickname,
                         minLength: 0));
                settingList.Add(SettingModel.Create(
                         "Show Name",
                         hostConfig,
                         x => x.ShowName,
                         minLength: 0));
                // With minLength 0 and maxLength 4, the PIN may be empty or up to four characters.
                // Length is the only limit set here.
                settingList.Add(SettingModel.Create(
                         "Screen Unlock Pin",
                         hostConfig,
                         x => x.ScreenUnlockPin,
                         minLength: 0,
                         maxLength: 4));
                settingList.Add(SettingModel.Create(
                         "Fixed VNC Password",
                         hostConfig,
                         x => x.FixedVncPassword,
                         minLength: 0));
                // 0 and 600 sit in the same positional slots that Output Frequency uses for 10 and
                // 60.
                settingList.Add(SettingModel.Create(
                         "Lock Screen after X seconds",
                         hostConfig,
                         x => x.LockScreenSeconds,
                         0,
                         600));
                settingList.Add(SettingModel.Create(
                         "Lock Down device",
                         hostConfig,
                         x => x.AdminLockDown));
                settingList.Add(SettingModel.Create(
                         "Only show custom menu",
                         hostConfig,
                         x => x.CustomMenuOnly));
                settingList.Add(SettingModel.Create(
                         "Only allow admins to record",
                         hostConfig,
                         x => x.RecordOnlyForAdmin));
                settingList.Add(SettingModel.Create(
                         "Allow stop output when locked down",
                         hostConfig,
                         x => x.StopOutputAvailableWhenLockDown));
                settingList.Add(SettingModel.Create(
                         "Hide fixture functionality",
                         hostConfig,
                         x => x.HideFixtureFeature));
                // The Remote Control block above checks this same flag. Turning it on drops that
                // section from the next list built.
                settingList.Add(SettingModel.Create(
                         "Hide remote control functionality",
                         hostConfig,
                         x => x.HideRemoteControlFeature));
                settingList.Add(SettingModel.Create(
                      "Multi-Zone Playback",
                      hostConfig,
                      x => x.EnableMultiZonePlayback));

                settingList.Add(SettingModel.Create(
                      "Enable Remote Access",
                      hostConfig,
                      x => x.TunnelProxyEnabled));

                // Offered on every deployment, unlike the two HTTP ports that follow.
                settingList.Add(SettingModel.Create(
                         "oscport",
                         "OSC Port (requires restart)",
                         hostConfig,
                         x => x.OscPort,
                         minValue: 1,
                         maxValue: 65535));

                // The reverse of the Network block: the local HTTP and HTTPS ports are listed only
                // when the deployment is not bare metal.
                if (PlatformEnvironment.Current.Deployment != DeploymentEnvironment.Bare_Metal)
                {
                    settingList.Add(SettingModel.Create(
                             "localhttpport",
                             "Local HTTP Port (requires restart)",
                             hostConfig,
                             x => x.LocalHttpPort,
                             minValue: 1,
                             maxValue: 65535));
                    settingList.Add(SettingModel.Create(
                             "localhttpsport",
                             "Local HTTPS Port (requires restart)",
                             hostConfig,
                             x => x.LocalHttpsPort,
                             minValue: 1,
                             maxValue: 65535));
                }

                // Options are fetched from audioManager while the list is built and mapped to id
                // and name. This entry and the next two raise AudioChanged.
                settingList.Add(SettingModel.Create(
                         "Audio Device",
                         hostConfig,
                         x => x.AudioDeviceId,
                         options: audioManager.GetAudioDevices(true)
                                              .Select(x => new InputOptionModel<string>(x.Id, x.Name)),
                         onModelSet: () => { handler.AudioChanged = true; }));

                settingList.Add(SettingModel.Create(
                         "Disable Audio",
                         hostConfig,
                         x => x.DisableAudio,
                         onModelSet: () => { handler.AudioChanged = true; }));

                settingList.Add(SettingModel.Create(
                         "Audio Sample Rate",
                         hostConfig,
                         x => x.AudioFrequency,
                         onModelSet: () => { handler.AudioChanged = true; }));

                // The update channel entry appears only when velopack reports itself installed.
                if (velopack.IsInstalled)
                {
                    // Options come from Consts.VelopackChannelOptions, each mapped so its Value
                    // becomes the stored string and its Label the shown text.
                    var channelSetting = SettingModel.Create(
                        "Update Channel",
                        hostConfig,
                        x => x.ReleaseChannel,
                        options: Consts.VelopackChannelOptions().Select(o => new InputOptionModel<string>(o.Value, o.Label)));
                    // Replaces the value read through the selector with the channel velopack
                    // derives as effective for the stored ReleaseChannel. The shown value can
                    // therefore differ from what hostConfig holds.
                    channelSetting.Value = velopack.GetEffectiveChannel(hostConfig.ReleaseChannel);
                    settingList.Add(channelSetting);
                }

                // Nested in the System block, so it also needs ChangeSystemSettings. Reassigning
                // settingList here means any entry added later in this block would land in White
                // Label rather than System.
                if (configManager.HasWhiteLabelLicense)
                {
                    settingList = new List<SettingModel>();

                    mainList.Add(new SettingHeaderModel
                    {
                        Header = $"White Label Settings",
                        Section = SettingHeaderModel.Sections.WhiteLabelSettings,
                        Settings = settingList
                    });

                    // Built for display (isSave false), all eight fields are listed. Built for a
                    // save while WhiteLabelLocked is true, they are left out. In that case a
                    // locked device's White Label section holds exactly one entry, the lock
                    // toggle.
                    if (!isSave || !hostConfig.WhiteLabelLocked)
                    {
                        settingList.Add(SettingModel.Create(
                                 "White Label Enabled",
                                 hostConfig,
                                 x => x.WhiteLabelEnabled));
                        settingList.Add(SettingModel.Create(
                                 "Product Name",
                                 hostConfig,
                                 x => x.ProductName));
                        settingList.Add(SettingModel.Create(
                                 "Product Url",
                                 hostConfig,
                                 x => x.ProductUrl));
                        settingList.Add(SettingModel.Create(
                                 "Copyright",
                                 hostConfig,
                                 x => x.Copyright));
                        settingList.Add(SettingModel.Create(
                                 "Manufacturer Name",
                                 hostConfig,
                                 x => x.ManufacturerName));
                        settingList.Add(SettingModel.Create(
                                 "Manufacturer Url",
                                 hostConfig,
                                 x => x.ManufacturerUrl));
                        settingList.Add(SettingModel.Create(
                                 "Support Url",
                                 hostConfig,
                                 x => x.SupportUrl));
                        settingList.Add(SettingModel.Create(
                                 "Show Custom Sample Links",
                                 hostConfig,
                                 x => x.ShowCustomSampleLinks));
                    }

                    // Added whether or not the eight fields above were included, so the lock entry
                    // is present in both display and save lists.
                    settingList.Add(SettingModel.Create(
                             "White Label Settings Locked",
                             hostConfig,
                             x => x.WhiteLabelLocked));
                }
                #endregion
            }

            // The only section gated by ChangePreferenceSettings. It follows White Label, or
            // directly follows System when no white-label license is held.
            if (user.HasPermission(UserPermissions.ChangePreferenceSettings))
            {
                settingList = new List<SettingModel>();

                mainList.Add(new SettingHeaderModel
                {
                    Header = $"Touchscreen",
                    Section = SettingHeaderModel.Sections.Touchscreen,
                    Settings = settingList
                });

                // Brightness entries pass no bounds, so any limits come from Create itself.
                settingList.Add(SettingModel.Create(
                         "Backlight brightness",
                         hostConfig,
                         x => x.BacklightBrightness));

                settingList.Add(SettingModel.Create(
                         "Front LED brightness",
                         hostConfig,
                         x => x.FrontLedBrightness));

                // Only an upper bound of 3600 seconds, one hour, is set for this timeout and the
                // next.
                settingList.Add(SettingModel.Create(
                         "Dim Display after X seconds",
                         hostConfig,
                         x => x.BacklightDurationSeconds1,
                         maxValue: 3600));
                settingList.Add(SettingModel.Create(
                         "Turn Off Display after X seconds",
                         hostConfig,
                         x => x.BacklightDurationSeconds2,
                         maxValue: 3600));
                settingList.Add(SettingModel.Create(
                         "Wrap Navigation",
                         hostConfig,
                         x => x.WrapNavigationKnob));
                // Two separate booleans govern the Back button: this one for its place in
                // navigation order, and the next one for initial focus.
                settingList.Add(SettingModel.Create(
                         "Back button nav order",
                         hostConfig,
                         x => x.BackButtonLast));
                settingList.Add(SettingModel.Create(
                         "Focus on Back button first",
                         hostConfig,
                         x => x.BackButtonFocusFirst));
                settingList.Add(SettingModel.Create(
                         "Display Name Instead of Code",
                         hostConfig,
                         x => x.DisplayNameInsteadOfCode));
                settingList.Add(SettingModel.Create(
                         "Show Product Name when Idle",
                         hostConfig,
                         x => x.ShowProductNameWhenIdle));
                settingList.Add(SettingModel.Create(
                         "Always Display Play Details on Home Page",
                         hostConfig,
                         x => x.AlwaysDisplayPlayDetailsOnHomePage));
                settingList.Add(SettingModel.Create(
                         "Default player control to be visible",
                         hostConfig,
                         x => x.DefaultPlayerControlVisible));
                settingList.Add(SettingModel.Create(
                         "Display Host Name",
                         hostConfig,
                         x => x.DisplayHostName));
            }

            // A separate header holding a single entry, placed after Touchscreen.
            if (user.HasPermission(UserPermissions.ChangeSystemSettings))
            {
                settingList = new List<SettingModel>();

                mainList.Add(new SettingHeaderModel
                {
                    Header = $"Advanced",
                    Section = SettingHeaderModel.Sections.Advanced,
                    Settings = settingList
                });
                
                settingList.Add(SettingModel.Create(
                         "Hide on-screen clock",
                         hostConfig,
                         x => x.HideOnScreenClock));
            }

            // The last section: three installer text fields, each allowed to be empty through
            // minLength 0.
            if (user.HasPermission(UserPermissions.ChangeSystemSettings))
            {
                settingList = new List<SettingModel>();

                mainList.Add(new SettingHeaderModel
                {
                    Header = $"Installer",
                    Section = SettingHeaderModel.Sections.Installer,
                    Settings = settingList
                });

                settingList.Add(SettingModel.Create(
                         "Name",
                         hostConfig,
                         x => x.InstallerName,
                         minLength: 0));
                settingList.Add(SettingModel.Create(
                         "Info 1",
                         hostConfig,
                         x => x.InstallerInfo1,
                         minLength: 0));
                settingList.Add(SettingModel.Create(
                         "Info 2",
                         hostConfig,
                         x => x.InstallerInfo2,
                         minLength: 0));
            }
            // Returns the same handler the callbacks captured. Sections appear in this order, each
            // only if its conditions held: Network, Remote Control, Protocol, MQTT, System, White
            // Label Settings, Touchscreen, Advanced, Installer.
            return (handler, mainList);
        }
    }
}
