/*
 * Serves four controller jobs: copying a control surface template's companion file from the cloud
 * into the local Transfer folder, reading live state for a custom menu item, warning when a
 * fixture's channel span crosses the edge of a plugin output's channel range, and building the web
 * status model. The download resolves a filename from the cloud listing, strips it to a bare name,
 * then streams the companion to disk and reports the file's size. The channel check finds the
 * fixture's personality, then tests it against every enabled plugin output that starts on the
 * fixture's slot.
 */
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.Extensions;
using JalneTec.RalriTia.Services;
using JalneTec.RalriTia.WebModel;
using JalneTec.WelvaLio.Contract;
using JalneTec.PluginSdk;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace JalneTec.RalriTia.Controllers
{
    public partial class WebsiteController : ControllerBase
    {
        #region Template companion download

        /// <summary>
        /// Downloads a single companion file (for example a preview image) for a control surface template from the cloud
        /// and writes it into the local Transfer folder.
        /// </summary>
        [HttpPost]
        public async Task<TemplateCompanionDownloadResponse> DownloadControlSurfaceTemplateCompanion(string model, string kind)
        {
            User user = await ValidateUser(false);

            if (string.IsNullOrWhiteSpace(model) || string.IsNullOrWhiteSpace(kind))
                throw new ArgumentException("Model and kind are required.");

            string transferFolder = this.configManager.CurrentHostConfig.TransferFolder;
            if (string.IsNullOrWhiteSpace(transferFolder))
                throw new InvalidOperationException("Transfer folder is not configured.");

            // Make sure the Transfer folder exists before writing into it.
            Directory.CreateDirectory(transferFolder);

            // Resolve the companion's real filename via the cloud's demofile listing; the fallback name is kept
            // when it can't be resolved.
            string fileName = $"ControlSurfaceTemplate-{model}-{kind}.bin";
            try
            {
                // If the listing call throws, the catch below keeps the fallback name and the
                // download still proceeds.
                var demoFiles = await this.webServiceClient.GetDemoFiles(ControlSurfaceTemplateCloudType);
                var match = demoFiles.FirstOrDefault(f => string.Equals(f.Model, model, StringComparison.OrdinalIgnoreCase));
                var companion = match?.CompanionFiles?.FirstOrDefault(c => string.Equals(c.Kind, kind, StringComparison.OrdinalIgnoreCase));
                // The blob name is cut to its last path segment, so a blob stored under folders
                // lands directly in the Transfer folder.
                if (!string.IsNullOrWhiteSpace(companion?.BlobName))
                    fileName = Path.GetFileName(companion.BlobName);
            }
            catch (Exception ex)
            {
                log.LogWarning(ex, "Failed to resolve companion filename for template '{Model}' kind '{Kind}' — falling back to {Fallback}.",
                    model, kind, fileName);
            }

            // Guard against any path characters in either the model or the resolved filename escaping the Transfer folder.
            fileName = Path.GetFileName(fileName);
            // GetFileName yields an empty string for a path ending in a separator, such as a blob
            // name of "previews/", which passes the blob check above but leaves no usable name.
            if (string.IsNullOrWhiteSpace(fileName))
                throw new InvalidOperationException("Companion filename resolved to an empty string.");

            // File.Create overwrites an existing file of the same name, so downloading the same
            // companion again replaces the earlier copy.
            string targetPath = Path.Combine(transferFolder, fileName);
            try
            {
                using (Stream source = await this.webServiceClient.GetDemoFileCompanion(ControlSurfaceTemplateCloudType, model, kind))
                await using (FileStream target = System.IO.File.Create(targetPath))
                    await source.CopyToAsync(target);
            }
            catch (Exception ex)
            {
                // Any failure in fetching or writing is logged and rethrown as
                // KeyNotFoundException, so callers see one exception type whatever the cause.
                log.LogWarning(ex, "Failed to download companion '{Kind}' for template '{Model}': {Message}", kind, model, ex.Message);
                throw new KeyNotFoundException($"Companion '{kind}' for template '{model}' could not be downloaded.");
            }

            // The size is read from disk after both streams are disposed, so it reflects the bytes
            // actually written.
            long sizeBytes = new FileInfo(targetPath).Length;
            log.LogInformation("Saved template companion '{Kind}' for template '{Model}' to Transfer/{FileName} ({Bytes} bytes).",
                kind, model, fileName, sizeBytes);

            return new TemplateCompanionDownloadResponse { FileName = fileName, SizeBytes = sizeBytes };
        }

        #endregion

        #region Custom menu item resolution

        [HttpPost, ActionName(nameof(GetCustomMenuStatus))]
        public async Task<ItemResponse> GetCustomMenuScheduleStatus(GetCustomMenuStatusRequest request)
        {
            ItemResponse response;

            User user = await ValidateUser(true);

            // Authorization is awaited before the item is resolved, so a rejected caller never
            // reaches the storage lookups below.
            await AuthorizeCustomMenuInteraction(user, request.MenuId);

            CustomMenuItem item = await ResolveMenuItem(request.MenuId, request.ItemPath);
            if (item == null)
                return new ItemResponse { Success = false };

            // Only schedule-dependent fields are resolved server-side; plain items have nothing live to read.
            if (item.Type == CustomMenuItemTypes.SubMenu && item.Action?.Type == TriggerActionTypes.ScheduleToggle)
            {
                // A missing schedule code gives the "Not found" subtitle instead of an error.
                Schedule schedule = await storageManager.GetScheduleByCode(item.Action.PlayCode);

                response = new ItemResponse
                {
                    Data = new
                    {
                        subTitle = schedule == null ? "Not found" : $"Current: {(schedule.Enabled ? "Enabled" : "Disabled")}"
                    }
                };
            }
            else
            {
                response = new ItemResponse { Success = true };
            }
            return response;
        }
        #endregion

        #region Fixture channel check

        private async Task<List<string>> GetFixtureChannelWarnings(FixtureInstance fixture)
        {
            var warnings = new List<string>();
            FixtureProfile profile = null;

            // Negative profile ids come from the plugin catalog and positive ones from storage; an
            // id of zero leaves the profile null, so no warnings are returned.
            if (fixture.FixtureProfileId < 0)
            {
                PluginProfileCatalog.TryGetById(fixture.FixtureProfileId, out profile);
            }
            else if (fixture.FixtureProfileId > 0)
            {
                try
                {
                    // A storage failure is swallowed and leaves the profile null, which ends the
                    // check with an empty list.
                    profile = await storageManager.GetFixtureProfile(fixture.FixtureProfileId);
                }
                catch
                {
                }
            }

            Personality personality = profile?.GetPersonality(fixture.Personality);
            if (personality == null)
                return warnings;

            int fixtureStart = fixture.StartChannel;
            // Copies below 1 count as one. For example, start 10 with a personality of 6 channels
            // and 2 copies gives 10 + 6 × 2 − 1 = 21, so the fixture spans 10–21.
            int fixtureEnd = fixture.StartChannel + personality.MaxChannels * Math.Max(1, fixture.Copies) - 1;

            // ToDictionary throws on two protocols whose ids differ only in case, since the keys
            // compare case-insensitively.
            var protocolsByName = pluginOutputRegistry.ListProtocols()
                .ToDictionary(x => x.Descriptor.Id, StringComparer.OrdinalIgnoreCase);

            foreach (Output output in await storageManager.ListOutputs())
            {
                // Only enabled plugin outputs whose first slot equals the fixture's slot are
                // compared; outputs spanning several slots are not checked against later ones.
                if (!output.Enabled || string.IsNullOrEmpty(output.PluginProtocol) || output.StartCosmosId != fixture.CosmosId)
                    continue;

                if (!protocolsByName.TryGetValue(output.PluginProtocol, out PluginOutputRegistry.RegisteredProtocol registered))
                    continue;

                int channelCount;
                try
                {
                    channelCount = registered.Protocol.GetChannelCount(new PluginOutputMappingConfig
                    {
                        DestinationAddress = output.DestinationAddress,
                        ChannelOffset = output.ChannelOffset,
                        UniverseId = output.StartCosmosId,
                        Options = output.Options ?? new Dictionary<string, string>()
                    });
                }
                catch
                {
                    // A protocol that throws while counting channels is skipped, so it produces no
                    // warning.
                    continue;
                }

                // The offset is zero-based while channels are one-based. Offset 0 with 512
                // channels gives 1–512.
                int outputStart = output.ChannelOffset + 1;
                int outputEnd = output.ChannelOffset + channelCount;

                // Only fixtures that overlap the output's range but don't fit inside it are reported.
                if (fixtureStart <= outputEnd && fixtureEnd >= outputStart
                    && (fixtureStart < outputStart || fixtureEnd > outputEnd))
                {
                    // With an output range of 1–512, a fixture at 510–521 overlaps and spills past
                    // 512, so it is reported. A fixture at 600–611 doesn't overlap at all and is
                    // not reported.
                    warnings.Add($"This fixture spans channels {fixtureStart}-{fixtureEnd} on slot {fixture.CosmosId}, but the mapped device \"{output.Name}\" " +
                        $"({registered.Descriptor.DisplayName}) only receives channels {outputStart}-{outputEnd} — channels outside that range will not reach the device. " +
                        "Check that the fixture's personality matches the output's protocol.");
                }
            }

            return warnings;
        }

        #endregion

        #region Web status

        private async Task<WebStatusModel> GetWebStatus()
        {
            // The operation status is read once into a local, so the output details and the status
            // model below come from the same snapshot.
            OperationStatus operationStatus = portOperationManager.OperationStatus.Value;
            var statusModel = new WebStatusModel();

            DeviceStatus deviceStatus = await ioManager.GetDeviceStatus();

            // The playing data comes out of this call as an out parameter and is passed on to
            // Populate alongside the details string.
            string outputDetails = operationStatus.GetOutputDetails(configManager.CurrentHostConfig.DisplayNameInsteadOfCode, out PlayingData playingData);

            statusModel.Populate(
                operationStatus,
                audioManager.Available,
                portOperationManager.OutputType.Value,
                storageManager.ScheduleInfo.Value,
                recordManager.IsRecorderActive,
                storageManager.CurrentRecorderToken,
                configManager,
                deviceStatus,
                outputDetails,
                playingData,
                portOperationManager.GetPlayerPositionMS,
                null,
                storageManager.CurrentServerState.MasterMute,
                storageManager.CurrentServerState.OutputMute);

            return statusModel;
        }

        #endregion
    }
}
