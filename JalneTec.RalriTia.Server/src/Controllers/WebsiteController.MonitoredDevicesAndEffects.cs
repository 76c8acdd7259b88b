/*
 * Serves the website's HTTP endpoints for network device monitoring and for lighting effects.
 * Device endpoints persist changes through storageManager and then, when an IDeviceMonitorService
 * is registered, reload it so the running monitor matches storage. Detected devices and check
 * results come from the service's in-memory lists. Effect endpoints load and save effect records,
 * turn them into generators with EffectGenerator.CreateEffect, and hand those to fixtureManager at
 * global, zone or fixture scope, while dimmer endpoints pass values straight through. The
 * intensity preview runs a generator offline, frame by frame, against a full-intensity source and
 * returns the sampled output, plus per-sample channel arrays for generators that affect more than
 * intensity.
 */
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Extensions;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.WebModel;
using Humanizer;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace JalneTec.RalriTia.Controllers;

public partial class WebsiteController : ControllerBase
{
    // Methods
    [HttpDelete("/api/[controller]/monitoreddevice/{id}")]
    public async Task<EmptyResponse> DeleteMonitoredDevice([FromRoute] int id)
    {
        await storageManager.DeleteMonitoredDevice(id);

        // The monitor service is optional and resolved per request; without it the record is still
        // deleted but nothing running is reloaded.
        var monitorService = HttpContext.RequestServices.GetService<IDeviceMonitorService>();
        if (monitorService != null)
        {
            await monitorService.ReloadAsync();
        }

        return new EmptyResponse();
    }

    [HttpPost("/api/[controller]/monitoreddevice/manual")]
    public async Task<SaveResponse<int>> CreateManualMonitor([FromBody] ManualMonitorModel model)
    {
        // Trimming first means a whitespace-only host counts as empty and is rejected with a
        // warning instead of being saved.
        string? host = model.Host?.Trim();
        if (string.IsNullOrEmpty(host))
        {
            return new SaveResponse<int> { Success = false, Warnings = { "A host name or IP address is required." } };
        }

        string key = $"manual:{host}";
        var existing = await storageManager.ListMonitoredDevices();
        if (existing.Any(d => d.DeviceKey == key))
        {
            return new SaveResponse<int> { Success = false, Warnings = { $"A monitor for \"{host}\" already exists." } };
        }

        string? name = model.Name?.Trim();
        // Parsing ignores case; if DeviceType is null or unknown, the parse fails and deviceType
        // keeps the enum's default value, which then goes into the saved record.
        _ = Enum.TryParse<PeripheralDeviceTypes>(model.DeviceType ?? string.Empty, true, out var deviceType);

        // ArtNet, sACN and KiNet devices are checked with a TCP connect; every other type,
        // including the default left by a failed parse, is pinged.
        var checkMethod = deviceType is PeripheralDeviceTypes.ArtNet or PeripheralDeviceTypes.sACN or PeripheralDeviceTypes.KiNet
            ? MonitoredDeviceCheckMethods.ConnectTcp
            : MonitoredDeviceCheckMethods.Ping;

        // Name falls back to the host. The interval defaults to 60 when omitted and is raised to
        // at least 5, so a requested 2 becomes 5.
        var device = new MonitoredDeviceInfo
        {
            IsSaved = false,
            Name = string.IsNullOrEmpty(name) ? host : name,
            DeviceKey = key,
            DeviceType = deviceType,
            ConnectionType = PeripheralDeviceConnections.Network,
            IPAddress = host,
            CheckMethod = checkMethod,
            CheckIntervalSeconds = Math.Max(5, model.CheckIntervalSeconds ?? 60),
            Enabled = true,
        };

        await storageManager.SaveMonitoredDevice(device);

        // Reloading before the check lets the service pick up the newly saved record before it is
        // checked by its id.
        var monitorService = HttpContext.RequestServices.GetService<IDeviceMonitorService>();
        if (monitorService != null)
        {
            await monitorService.ReloadAsync();
            await monitorService.CheckDeviceAsync(device.MonitoredDeviceId);
        }

        return new SaveResponse<int>(device.MonitoredDeviceId);
    }

    [HttpGet("/api/[controller]/detecteddevices")]
    public ListResponse ListDetectedDevices()
    {
        var monitorService = HttpContext.RequestServices.GetService<IDeviceMonitorService>();
        if (monitorService == null)
        {
            // Without a monitor service the endpoint answers with an empty list and a count of 0
            // rather than an error.
            return new ListResponse(new List<PeripheralDeviceModel>(), 0);
        }

        var models = monitorService.DetectedDevices
            .Select(x => Transform.PeripheralDeviceToWeb(x))
            .ToList();

        return new ListResponse(models, models.Count);
    }

    [HttpPost("/api/[controller]/scandevices")]
    public EmptyResponse ScanDevices()
    {
        var monitorService = HttpContext.RequestServices.GetService<IDeviceMonitorService>();
        if (monitorService != null)
        {
            // The scan task is discarded, so the response returns without waiting for the scan,
            // and no exception from it reaches this request.
            _ = monitorService.ForceScanAsync();
        }

        return new EmptyResponse();
    }

    [HttpPut("/api/[controller]/monitoreddevice/{id}/check")]
    public async Task<ItemResponse> CheckMonitoredDevice([FromRoute] int id)
    {
        var monitorService = HttpContext.RequestServices.GetService<IDeviceMonitorService>();
        if (monitorService == null)
        {
            return new ItemResponse { Success = false };
        }

        // The check runs first so the device read back from the service's list carries its latest
        // result; an id the service does not hold yields Success = false.
        await monitorService.CheckDeviceAsync(id);

        var device = monitorService.MonitoredDevices.FirstOrDefault(d => d.MonitoredDeviceId == id);
        if (device == null)
        {
            return new ItemResponse { Success = false };
        }

        return new ItemResponse(Transform.MonitoredDeviceToWeb(device, null));
    }

    #region Effect endpoints
    [HttpGet("/api/[controller]/effect/list")]
    public async Task<ListResponse> ListEffects()
    {
        var effects = await storageManager.ListEffects();
        var items = effects
            .Select(x => Transform.SearchEffectToWeb(x, null))
            .ToList();

        // The total reported is the number of stored effects, which equals the number of
        // transformed items.
        return new ListResponse(items, effects.Count);
    }

    [HttpGet("/api/[controller]/effect/{id:int}")]
    public async Task<ItemResponse> GetEffect([FromRoute] int id)
    {
        var effect = (await storageManager.GetEffect(id));
        // The host's display time zone is passed so the transform can present times in it.
        return new ItemResponse(Transform.EffectToWeb(configManager.CurrentHostConfig.DisplayTimeZoneInfo, effect, null));
    }

    [HttpPost("/api/[controller]/effect/{id:int}")]
    public async Task<SaveResponse<int>> SaveEffect([FromRoute] int id, [FromBody] EffectModel model)
    {
        BusinessObject.Effect item;

        // An id of 0 means create. Code is copied only here, so on update any Code in the model is
        // ignored and the stored value stays.
        if (id == 0)
        {
            // new item
            item = new BusinessObject.Effect() { IsSaved = false };
            Transform.Effect(model, item);
            item.Code = model.Code; // Only set Code on creation
        }
        else
        {
            // existing item, load it first
            item = await storageManager.GetEffect(id);
            Transform.Effect(model, item);
        }

        // The save result is wrapped together with the display time zone, as GetEffect does for
        // reads.
        return new SaveResponse(await storageManager.SaveEffect(item), configManager.CurrentHostConfig.DisplayTimeZoneInfo);
    }

    [HttpPost("/api/[controller]/effect/{id:int}/clone")]
    public async Task<SaveResponse<int>> CloneEffect([FromRoute] int id)
    {
        return new SaveResponse(await storageManager.CloneEffect(id), configManager.CurrentHostConfig.DisplayTimeZoneInfo);
    }

    [HttpDelete("/api/[controller]/effect/{id:int}")]
    public async Task<EmptyResponse> DeleteEffect([FromRoute] int id)
    {
        await storageManager.DeleteEffect(id);
        return new EmptyResponse();
    }

    [HttpGet("/api/[controller]/effect/generators")]
    public IActionResult GetEffectGenerators()
    {
        // The catalog is ordered by enum name. Name is the upper-cased enum name, DisplayName the
        // title-cased humanized form, and Options stays null for parameters without choices. The
        // query is lazy and is enumerated when the result is serialized.
        var generators = Enum.GetValues<BusinessObject.EffectGenerator.GeneratorType>()
            .OrderBy(g => g.ToString())
            .Select(g => new
            {
                Name = g.ToString().ToUpperInvariant(),
                DisplayName = g.ToString().Humanize(LetterCasing.Title),
                HasColors = BusinessObject.EffectGenerator.HasColors(g),
                AffectsAnAttribute = BusinessObject.EffectGenerator.GetAffects(g).ToString(),
                SupportsReverse = BusinessObject.EffectGenerator.SupportsReverse(g),
                Parameters = BusinessObject.EffectGenerator.GetParameterInfo(g).Select(p => new
                {
                    p.Name,
                    p.Label,
                    p.DefaultValue,
                    p.Min,
                    p.Max,
                    p.Step,
                    p.Type,
                    Options = p.Options?.Select(o => new { o.Value, o.Label })
                })
            });

        return Ok(generators);
    }

    [HttpGet("/api/[controller]/effect/nextcode")]
    public async Task<IActionResult> GetNextEffectCode()
    {
        var code = await storageManager.GetNextEffectCode();
        return Ok(new { code });
    }

    [HttpPut("/api/[controller]/effect/preview")]
    public EmptyResponse PreviewEffect([FromBody] EffectModel model)
    {
        // An unrecognised generator name is silently skipped and the call still returns an empty
        // success response.
        if (Enum.TryParse<BusinessObject.EffectGenerator.GeneratorType>(model.Generator, true, out var type))
        {
            var effect = BusinessObject.EffectGenerator.CreateEffect(type, model.Parameters, model.Colors);
            fixtureManager.UpdateEffectById(model.EffectId, effect);
        }
        return new EmptyResponse();
    }

    [HttpPut("/api/[controller]/effect/applyglobal")]
    public EmptyResponse ApplyEffectGlobally([FromBody] EffectModel model)
    {
        if (Enum.TryParse<BusinessObject.EffectGenerator.GeneratorType>(model.Generator, true, out var type))
        {
            var effect = BusinessObject.EffectGenerator.CreateEffect(type, model.Parameters, model.Colors);
            // The model's own generator, parameters and colors are applied here, not a stored
            // effect.
            fixtureManager.SetGlobalEffect(effect, model.EffectId, null);
        }
        return new EmptyResponse();
    }

    [HttpPut("/api/[controller]/effect/global")]
    public async Task<EmptyResponse> SetGlobalWebEffect(int? effectId)
    {
        if (effectId.HasValue)
        {
            // The stored effect's generator, parameters and colors are rebuilt into a live
            // generator before being set as the global effect.
            var effect = await storageManager.GetEffect(effectId.Value);
            var generator = BusinessObject.EffectGenerator.CreateEffect(effect.Generator, effect.Parameters, effect.Colors);
            fixtureManager.SetGlobalEffect(generator, effectId.Value, null);
        }
        else
        {
            // A missing effectId clears the global effect.
            fixtureManager.SetGlobalEffect(null);
        }
        return new EmptyResponse();
    }

    [HttpPut("/api/[controller]/effect/globaldimmer")]
    public EmptyResponse SetGlobalEffectDimmer(double value)
    {
        fixtureManager.SetGlobalEffectDimmer(value);
        return new EmptyResponse();
    }

    [HttpPut("/api/[controller]/effect/applyzone")]
    public EmptyResponse ApplyEffectToZone(int zoneId, [FromBody] EffectModel model)
    {
        if (Enum.TryParse<BusinessObject.EffectGenerator.GeneratorType>(model.Generator, true, out var type))
        {
            var effect = BusinessObject.EffectGenerator.CreateEffect(type, model.Parameters, model.Colors);
            // Works like ApplyEffectGlobally but scoped to one zone; an unknown generator name
            // leaves the zone unchanged.
            fixtureManager.SetZoneEffect(zoneId, effect, model.EffectId, null);
        }
        return new EmptyResponse();
    }

    [HttpPut("/api/[controller]/effect/zone")]
    public async Task<EmptyResponse> SetZoneEffect(int zoneId, int? effectId)
    {
        if (effectId.HasValue)
        {
            var effect = await storageManager.GetEffect(effectId.Value);
            var generator = BusinessObject.EffectGenerator.CreateEffect(effect.Generator, effect.Parameters, effect.Colors);
            fixtureManager.SetZoneEffect(zoneId, generator, effectId.Value, null);
        }
        else
        {
            // A missing effectId clears that zone's effect.
            fixtureManager.SetZoneEffect(zoneId, null);
        }
        return new EmptyResponse();
    }

    [HttpPut("/api/[controller]/effect/zonedimmer")]
    public EmptyResponse SetZoneEffectDimmer(int zoneId, double value)
    {
        fixtureManager.SetZoneEffectDimmer(zoneId, value);
        return new EmptyResponse();
    }

    [HttpPut("/api/[controller]/effect/fixture")]
    public async Task<EmptyResponse> SetFixtureEffect(int fixtureInstanceId, int? effectId)
    {
        // An unknown fixture instance or an unknown effect id ends quietly with an empty response
        // and changes nothing.
        var instance = await storageManager.GetFixtureInstance(fixtureInstanceId);
        if (instance is null) return new EmptyResponse();

        if (effectId.HasValue)
        {
            var effect = await storageManager.GetEffect(effectId.Value);
            if (effect is not null)
            {
                var generator = BusinessObject.EffectGenerator.CreateEffect(effect.Generator, effect.Parameters, effect.Colors);
                // Fixtures are addressed by the instance's Code in a one-element array; clearing
                // below passes a null generator and effect id 0.
                fixtureManager.SetFixtureEffect([instance.Code], generator, effect.EffectId);
            }
        }
        else
        {
            fixtureManager.SetFixtureEffect([instance.Code], null, 0);
        }
        return new EmptyResponse();
    }

    [HttpPut("/api/[controller]/effect/fixturedimmer")]
    public EmptyResponse SetFixtureEffectDimmer(int fixtureInstanceId, double value)
    {
        // Unlike SetFixtureEffect, the raw fixture instance id is passed on without loading the
        // instance.
        fixtureManager.SetFixtureEffectDimmer(fixtureInstanceId, value);
        return new EmptyResponse();
    }

    [HttpPost("/api/[controller]/effect/preview-intensity")]
    public IActionResult PreviewEffectIntensity(
        [FromBody] EffectPreviewRequest? model,
        [FromQuery] double? durationSeconds = null,
        [FromQuery] int? sampleRate = null)
    {
        // A missing body and an unparseable generator name get the same error.
        if (model is null || !Enum.TryParse<BusinessObject.EffectGenerator.GeneratorType>(model.Generator, true, out var type))
            return BadRequest(new { error = "Unknown generator type" });

        // A null sampleRate passes because the pattern does not match null; 0, negative values or
        // anything above 1000 are rejected.
        if (sampleRate is <= 0 or > MaxEffectPreviewSampleRate)
            return BadRequest(new { error = "Sample rate out of range" });

        // An explicit duration must lie in (0, 10] seconds; NaN fails too because both comparisons
        // are false.
        if (durationSeconds.HasValue && !(durationSeconds.Value > 0 && durationSeconds.Value <= MaxEffectPreviewSeconds))
            return BadRequest(new { error = "Duration out of range" });

        var parameters = model.Parameters ?? new Dictionary<string, double>();
        var generator = BusinessObject.EffectGenerator.CreateEffect(type, parameters, model.Colors);

        // Omitting the rate samples at 40 per second.
        int rate = sampleRate ?? 40;

        // Chaser with multiple bars: duration must cover all bars.
        int chaserBars = GetChaserPreviewBars(generator);
        // An explicit duration always wins. Otherwise the base duration is overridden for
        // multi-bar chasers by two seconds per bar capped at 8 (3 bars give 6 s, 5 bars give 8 s),
        // and then for audio generators by 5 s, which is applied last and so takes precedence.
        double duration = durationSeconds ?? GetPreviewDuration(type, parameters, rate);

        if (!durationSeconds.HasValue && chaserBars > 1)
            duration = Math.Min(chaserBars * 2.0, 8.0);

        // Audio generators need a meaningful duration to see their response
        if (!durationSeconds.HasValue && generator.WantsAudioAnalysis)
            duration = 5.0;

        // The count is truncated, e.g. 2.5 s at 40 per second gives 100 samples; an explicit 10 s
        // at 1000 gives the largest count, 10000.
        int sampleCount = (int)(duration * rate);

        // Channel arrays are produced for every generator except those that affect intensity only.
        bool wantsChannels = BusinessObject.EffectGenerator.GetAffects(type) != BusinessObject.EffectGenerator.EffectAffects.IntensityOnly;

        // The source starts at full intensity so the sampled output reflects only the generator.
        // Both modifiers are reused for every sample and passed by reference into the sampling
        // helpers.
        var source = new FixtureModifier { Intensity = 1 };
        var output = new FixtureModifier();

        double[][]? channels = wantsChannels ? new double[sampleCount][] : null;

        double[] samples;

        if (generator.WantsAudioAnalysis)
        {
            // Audio-reactive generators
            samples = SampleAudio(generator, rate, channels, sampleCount, ref source, ref output);
        }
        else if (type == BusinessObject.EffectGenerator.GeneratorType.CHASE)
        {
            // The CHASE mode defaults to 1 when the parameter is absent; modes 2 and 3 use
            // bar-aligned sampling.
            int chaserMode = 1;
            if (parameters.TryGetValue("mode", out var mv)) chaserMode = (int)mv;
            if (chaserMode == 2 || chaserMode == 3)
            {
                samples = SampleBarAligned(generator, rate, channels, sampleCount, 3, 1, ref source, ref output);
            }
            else
            {
                // Other modes derive a frame step from "bpm" (default 0.3): s = 0.005 + 0.3 ×
                // 0.025 = 0.0125. The generator then advances about 76 frames (0.95 / s,
                // truncated) before sampling, and samples are taken per frame at round(1 / s) = 80
                // ticks per second.
                double pSpeed = parameters.TryGetValue("bpm", out var ps) ? ps : 0.3;
                double s = 0.005 + pSpeed * 0.025;
                int warmup = (int)(0.95 / s);
                for (int i = 0; i < warmup; i++) generator.AdvanceToNextFrame();
                int tickRate = (int)Math.Round(1.0 / s);
                samples = SamplePerFrame(generator, tickRate, channels, sampleCount, ref source, ref output);
            }
        }
        else if (type == BusinessObject.EffectGenerator.GeneratorType.Chaser &&
                 parameters.TryGetValue("syncMode", out var syncMode) && (int)syncMode > 0)
        {
            // Chasers with a sync mode above 0 are sampled bar by bar using the bar count computed
            // above.
            samples = SampleBarAligned(generator, rate, channels, sampleCount, 2, chaserBars, ref source, ref output);
        }
        else
        {
            // The general case advances the generator one frame before capturing each sample, so
            // sample 0 already shows the first frame.
            samples = new double[sampleCount];
            for (int i = 0; i < sampleCount; i++)
            {
                generator.AdvanceToNextFrame();
                CaptureSample(generator, samples, channels, i, ref source, ref output);
            }
        }

        // The channels field is added to the response only when channel data was collected.
        if (wantsChannels)
            return Ok(new { sampleRate = rate, samples, channels });
        else
            return Ok(new { sampleRate = rate, samples });
    }

    /// <summary>
    /// Upper limits checked by the preview endpoint before any sampling starts.
    /// </summary>
    private const double MaxEffectPreviewSeconds = 10.0;
    private const int MaxEffectPreviewSampleRate = 1000;

    private static int GetChaserPreviewBars(BusinessObject.EffectGenerator generator)
    {
        // OneColorPerBar takes one bar per color. Interleaved divides the color count by its gcd
        // with 4, so 6 colors give 3 bars, 8 give 2 and 3 give 3. Any other mode, or a generator
        // that is not a ChaserEffect, counts as 1 bar.
        if (generator is BusinessObject.Effects.ChaserEffect ch)
            return ch.SyncMode switch
            {
                BusinessObject.Effects.ChaserEffect.ChaserSyncMode.OneColorPerBar => ch.ColorCount,
                BusinessObject.Effects.ChaserEffect.ChaserSyncMode.Interleaved => ch.ColorCount / Gcd(ch.ColorCount, 4),
                _ => 1
            };
        return 1;
    }

    /// <summary>
    /// Euclid's algorithm; Gcd(0, 4) returns 4, so zero colors give 0 bars and no chaser duration
    /// override.
    /// </summary>
    private static int Gcd(int a, int b)
    { while (b != 0) { var t = b; b = a % b; a = t; } return a; }

    /// <summary>
    /// Preview duration when none is requested: a fixed length for chase-style generators,
    /// otherwise based on the frame cycle at the preview rate, capped at 10 seconds.
    /// </summary>
    private static double GetPreviewDuration(
        BusinessObject.EffectGenerator.GeneratorType generator,
        Dictionary<string, double> parameters,
        int sampleRate)
    {
        // The absolute speed defaults to 0.02 and is floored at 0.001. At 40 samples per second
        // the default gives one cycle of 1 / (0.02 × 40) = 1.25 s, which the default branch
        // doubles to 2.5 s; the floor gives 25 s, capped at 10.
        double speed = parameters.TryGetValue("patternSpeed", out var sp) ? Math.Abs(sp) : 0.02;
        if (speed < 0.001) speed = 0.001;
        double frameCyclePreview = 1.0 / (speed * sampleRate);
        switch (generator)
        {
            case BusinessObject.EffectGenerator.GeneratorType.CHASE:
                // CHASE previews for 4 s in mode 2 and 2 s otherwise, without regard to the speed.
                return parameters.TryGetValue("mode", out var mv) && (int)mv == 2 ? 4.0 : 2.0;
            case BusinessObject.EffectGenerator.GeneratorType.CHASER2:
            case BusinessObject.EffectGenerator.GeneratorType.CHASE2D:
            case BusinessObject.EffectGenerator.GeneratorType.RUNNINGMAN:
            case BusinessObject.EffectGenerator.GeneratorType.WAVE:
            case BusinessObject.EffectGenerator.GeneratorType.Rainbow:
            case BusinessObject.EffectGenerator.GeneratorType.Pulse:
                return 4.0;
            case BusinessObject.EffectGenerator.GeneratorType.Chaser:
                // A synced chaser gets a fixed 4 s; an unsynced one gets a single frame cycle,
                // capped at 10 s.
                return parameters.TryGetValue("syncMode", out var sm) && (int)sm > 0 ? 4.0 : Math.Min(frameCyclePreview, 10.0);
            case BusinessObject.EffectGenerator.GeneratorType.COLORWHEELCYCLER:
                return Math.Min(frameCyclePreview, 10.0);
            default:
                return Math.Min(frameCyclePreview * 2, 10.0);
        }
    }
    #endregion
}
