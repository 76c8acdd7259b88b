/*
 * Handles save-style requests and one device command for the website API controller: storing a
 * fixture instance with its profile reference, storing a plugin's settings while keeping secret
 * values the form left unchanged, asking a detected device to make an RDM fixture identify itself,
 * and applying manual modifier values to a fixture. The handlers load or create the stored entity,
 * apply the request, save through storageManager and build a response. The fixture save also
 * collects warnings from helpers on the same controller.
 */
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.Extensions;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.Models;
using JalneTec.RalriTia.WebModel;
using JalneTec.WelvaLio;
using JalneTec.WelvaLio.Contract.Rdm;
using JalneTec.PluginSdk;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.SignalR;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;

namespace JalneTec.RalriTia.Controllers;

public partial class WebsiteController : ControllerBase
{
    /// <summary>
    /// Creates a fixture instance when id is 0, otherwise loads the stored one, copies the posted
    /// model onto it and saves it. A response id of 0 with nothing saved means the profile choice
    /// was unusable. On success the id is the stored instance id, and Warnings merges the
    /// slot-output, plugin-mapping and intensity-trim checks in that order.
    /// </summary>
    [HttpPost("/api/[controller]/fixturesettings/{id}")]
    public async Task<SaveResponse<int>> SaveFixtureInstance(int id, FixtureInstanceModel model)
    {
        User user = await ValidateUser();
        if (!user.HasPermission(UserPermissions.EditFixtures))
        {
            throw new UnauthorizedAccessException();
        }

        FixtureInstance fixtureInstance;
        if (id == 0) fixtureInstance = new FixtureInstance();
        else fixtureInstance = await storageManager.GetFixtureInstance(id);

        // The model is applied before the profile checks below, so they read the posted
        // FixtureProfileId rather than the stored one.
        WebModel.Transform.FixtureInstance(model, fixtureInstance);

        // A negative FixtureProfileId means a plugin-provided profile: store its ExternalId
        // as PluginProfileCode. A positive id stays on the built-in row, and clears any
        // stale code. Zero stores nothing.
        if (fixtureInstance.FixtureProfileId < 0)
        {
            if (!PluginProfileCatalog.TryGetById(fixtureInstance.FixtureProfileId, out FixtureProfile? fp))
            {
                return new SaveResponse<int>(0, null, null); // Stale id - pick again.
            }
            fixtureInstance.PluginProfileCode = fp.ExternalId;
        }
        else
        {
            fixtureInstance.PluginProfileCode = null;
            if (fixtureInstance.FixtureProfileId < 1)
            {
                return new SaveResponse<int>(0, null, null); // Not chosen.
            }
        }

        await storageManager.SaveFixtureInstance(fixtureInstance);

        // Warnings are built after the save so they reflect the stored values;
        // GetFixtureSlotWarnings returns a new list, and the other two checks are appended to it.
        SaveResponse<int> result = new SaveResponse<int>(fixtureInstance.FixtureInstanceId, null, null)
        {
            Warnings = await GetFixtureSlotWarnings(fixtureInstance.CosmosId),
        };
        result.Warnings.AddRange(await GetPluginMappingWarnings(fixtureInstance));
        result.Warnings.AddRange(GetIntensityTrimWarnings(fixtureInstance));

        return result;
    }

    /// <summary>
    /// Stores the submitted key/value settings for the plugin with this code as one JSON object.
    /// Secret keys come from the running plugin's status, matched by code ignoring case; when no
    /// running plugin matches, no key counts as secret and the values are stored as sent.
    /// </summary>
    [HttpPost("/api/[controller]/plugins/{code}/settings")]
    public async Task<ItemResponse> SavePluginSettings(string code, Dictionary<string, string>? values)
    {
        User user = await ValidateUser();
        if (!user.HasPermission(UserPermissions.ChangePluginSettings))
        {
            throw new UnauthorizedAccessException();
        }

        // JsonConvert.SerializeObject(null) is the string "null", which would not read
        // back as a dictionary.
        ArgumentNullException.ThrowIfNull(values, nameof(values));

        PluginRuntimeStatus? status = PluginManager.GetStatuses()
            .FirstOrDefault(s => string.Equals(s.Code, code, StringComparison.OrdinalIgnoreCase));

        List<string> secrets = status?.Settings.Where(x => x.Secret).Select(x => x.Key).ToList()
                               ?? new List<string>();

        // Stored settings are read only when there is a secret to restore; a missing, empty or
        // unreadable stored JSON leaves held empty.
        if (secrets.Count > 0)
        {
            Dictionary<string, string> held = new();
            try
            {
                string? json = await storageManager.GetInstalledPluginSettingsJson(code);
                if (!string.IsNullOrEmpty(json))
                {
                    held = JsonConvert.DeserializeObject<Dictionary<string, string>>(json)
                           ?? new Dictionary<string, string>();
                }
            }
            catch
            {
                // No existing settings.
            }

            foreach (string key in secrets)
            {
                // Absent when the form never rendered this field. Leave the value alone,
                // do not clear it.
                if (!values.TryGetValue(key, out string? submitted) || submitted != "••••••••")
                {
                    continue;
                }

                // A secret submitted as the bullet placeholder is swapped for its stored value, so
                // the placeholder itself is not written; with nothing stored for that key the key
                // is set to null. Any other submitted text replaces the secret.
                values[key] = held.TryGetValue(key, out string? existing) ? existing : null;
            }
        }

        await storageManager.SaveInstalledPluginSettingsJson(
            code, JsonConvert.SerializeObject(values));

        return new ItemResponse(new { code });
    }

    /// <summary>
    /// Flick a device into identifying itself on the bench, so a chosen UID can be
    /// matched to a real fixture.
    /// </summary>
    [HttpPost("/api/[controller]/device/{key}/rdm/identify")]
    public async Task<SaveResponse<bool>> SetRdmIdentify(
        string key, RdmIdentifyModel model, CancellationToken cancellationToken)
    {
        await ValidateUser();

        // Each failure returns Success false with one warning naming the step that stopped it: bad
        // UID, device not detected, no RDM output, or no acknowledgement.
        if (!RdmUid.TryParse(model.Uid, out RdmUid uid))
        {
            return new SaveResponse<bool>
            {
                Success = false,
                Warnings = { $"Invalid RDM UID '{model.Uid}'." },
            };
        }

        // The monitor service is resolved from the request's services and may be absent, in which
        // case the device lookup yields null and the not-detected response is returned.
        IDeviceMonitorService? monitor = HttpContext.RequestServices
            .GetService<IDeviceMonitorService>();

        // The route key is matched exactly against a detected device's Code; a device without an
        // IP address is also reported as not detected, because the command is sent to that
        // address.
        PeripheralDevice? device = monitor?.DetectedDevices
            .FirstOrDefault(d => d.Code == key);

        if (device?.IPAddress is null)
        {
            return new SaveResponse<bool>
            {
                Success = false,
                Warnings = { "Device is not currently detected." },
            };
        }

        if (!outputManager.SupportsRdm)
        {
            return new SaveResponse<bool>
            {
                Success = false,
                Warnings = { "RDM is not available (Art-Net output not active)." },
            };
        }

        // Sends identify on or off to the UID on the given universe through the device's IP
        // address, passing RdmIdentifyTimeout and the request's cancellation token.
        bool accepted = await outputManager.SetRdmIdentifyAsync(
            device.IPAddress, model.Universe, uid, model.On,
            RdmIdentifyTimeout, cancellationToken);

        if (!accepted)
        {
            return new SaveResponse<bool>
            {
                Success = false,
                Warnings = { "The fixture did not acknowledge the identify command." },
            };
        }

        // The device acknowledged the state that was asked for.
        return new SaveResponse<bool> { Id = model.On };
    }

    /// <summary>
    /// Applies posted modifier values to the fixture's stored control data and stores the result,
    /// then reports from live fixtureManager state who currently controls the fixture's modifier
    /// and effect.
    /// </summary>
    [HttpPost("/api/[controller]/fixturemod")]
    public async Task<ItemResponse> SaveFixtureControl(FixtureControlRequest request)
    {
        FixtureInstance fixture = await storageManager.GetFixtureInstance(request.FixtureInstanceId);

        FixtureControlData fixtureControlData = await storageManager.GetFixtureControlData(fixture.FixtureInstanceId);
        // Functions must be populated before PopulateModifier looks up single and multi functions
        // by id.
        fixtureControlData.Personality.PopulateFunctions();
        // The stored modifier is wrapped in a new FixtureModifier, and that object receives the
        // posted values and is handed to UpdateFixtureControl.
        FixtureModifier modifier = new FixtureModifier(fixtureControlData.Modifier);
        fixtureControlData.Modifier = modifier;
        PopulateModifier(request.Modifiers, fixtureControlData);
        storageManager.UpdateFixtureControl(request.FixtureInstanceId, fixtureControlData.Modifier, nameof(WebsiteController), false);
        // With no live state, modifier control reports DMXIN, effect control reports NONE, and
        // both preset codes are null.
        FixtureControlData? liveState = fixtureManager.GetFixtureControlData(fixture.FixtureInstanceId);
        return new ItemResponse(new
        {
            modifierControlledBy = (liveState?.ModifierControlledBy ?? ControlledBy.DmxIn).ToString().ToUpperInvariant(),
            modifierPresetCode = liveState?.ModifierPresetCode,
            effectControlledBy = (liveState?.EffectControlledBy ?? ControlledBy.None).ToString().ToUpperInvariant(),
            effectPresetCode = liveState?.EffectPresetCode
        });
    }
}

public record EffectPreviewRequest(string Generator, Dictionary<string, double> Parameters, List<string> Colors);
