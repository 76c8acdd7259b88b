// Interface of FixtureManager, written from its public members.
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.WelvaLio;
using JalneTec.WelvaLio.Contract;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace JalneTec.RalriTia.Interfaces;

public interface IFixtureManager
{
    /// <summary>
    /// Exposed as a WaitHandle, so callers can block on it with WaitOne or combine it with other
    /// handles in WaitHandle.WaitAny. SignalFixtureControlChanged, declared next, takes no
    /// arguments.
    /// </summary>
    WaitHandle FixtureControlChangedHandle { get; }
    void SignalFixtureControlChanged();
    /// <summary>
    /// Set-only, like the two properties after it, so these collaborators are assigned through the
    /// interface and cannot be read back through it.
    /// </summary>
    IStorageManager StorageManager { set; }
    IMetronomeManager MetronomeManager { set; }
    IAudioTriggerManager AudioTriggerManager { set; }
    /// <summary>
    /// The effect id is nullable, and strength falls back to 1.0 when the caller leaves it out.
    /// </summary>
    void FireEffectStep(int? effectId, double strength = 1.0);
    double GetZoneDimmer(int zoneId);
    void SetZoneDimmer(int zoneId, double value);
    void UpdateFixtureProfile(FixtureProfile fixtureProfile);
    Task UpdateFixtures();
    FixtureState GetFixtureState();
    Task SetFixtureStateAsync(FixtureState state, bool setDimmers);
    Task InitializeFixtures(FixtureState fixtureState);
    FixtureControlData GetFixtureControlData(int fixtureInstanceId);
    IList<(int FixtureInstanceId, FixtureControlData Data)> GetAllFixtureControlData();
    IList<(FixtureInstance Instance, FixtureControlData Data)> GetAllFixtureControlDataWithInstances();
    HashSet<string> GetAllFixtureFunctions(bool includeDisabled);
    HashSet<string> GetFixtureFunctions(int fixtureInstanceId);
    /// <summary>
    /// Duration is a nullable Milliseconds, so a call can omit it. The same holds for every fade
    /// member in this interface.
    /// </summary>
    void FadeMasterDimmer(Milliseconds? duration, double destination);
    void SetPresetDimmer(string presetCode, double scale);
    void ClearPresetDimmer(string presetCode);
    void FadeZoneDimmer(int zoneId, Milliseconds? duration, double destination);
    void FadeEffectDimmerIn(Milliseconds? duration, string presetCode);
    /// <summary>
    /// Unlike the fade-in member above, this takes an Action that the caller supplies alongside the
    /// preset code.
    /// </summary>
    void FadeEffectDimmerOut(Milliseconds? duration, string presetCode, Action postAction);
    /// <summary>
    /// Returns a Task and takes an optional preset that defaults to null, so a fade can be
    /// requested without naming a preset.
    /// </summary>
    Task FadeToStateAsync(Milliseconds? duration, FixtureState destination, Preset preset = null);
    void StopPreset(string presetCode, Milliseconds? fadeDuration = null);
    void StopPresetEffects(string presetCode);
    /// <summary>
    /// Two overloads: this one takes a nullable generator type. The next takes a prebuilt generator
    /// instance with its effect id, an optional preset code and preserveControlledBy, which
    /// defaults to false.
    /// </summary>
    void SetGlobalEffect(EffectGenerator.GeneratorType? effect);
    void SetGlobalEffect(EffectGenerator effectInstance, int effectId, string presetCode = null, bool preserveControlledBy = false);
    void SetFixtureEffect(IEnumerable<string> fixtureCodes, EffectGenerator effectInstance, int effectId, string presetCode = null, bool preserveControlledBy = false);
    void SetZoneEffect(int zoneId, EffectGenerator.GeneratorType? effect);
    void SetZoneEffect(int zoneId, EffectGenerator effectInstance, int effectId, string presetCode = null, bool preserveControlledBy = false);
    void UpdateEffectById(int effectId, EffectGenerator newGenerator);
    void SetGlobalEffectDimmer(double value);
    void SetZoneEffectDimmer(int zoneId, double value);
    void SetFixtureEffectDimmer(int fixtureInstanceId, double value);
    void SetIntensityTrims(int fixtureInstanceId, IReadOnlyList<double> trims);
    /// <summary>
    /// Unlike SetIntensityTrims, this takes a TimeSpan ttl with the trims.
    /// ClearIntensityTrimOverlay takes only the fixture id.
    /// </summary>
    void SetIntensityTrimOverlay(int fixtureInstanceId, IReadOnlyList<double> trims, TimeSpan ttl);
    void ClearIntensityTrimOverlay(int fixtureInstanceId);
    /// <summary>
    /// The fixture instance id is nullable here, while ReleaseFixtureControl requires one.
    /// preserveMode defaults to false.
    /// </summary>
    void UpdateFixtureModifier(int? fixtureInstanceId, FixtureModifier fixtureModifier, string source, bool preserveMode = false);
    void ReleaseFixtureControl(int fixtureInstanceId);
    /// <summary>
    /// The data maps an int key to a byte array per entry, with an optional preset that defaults to
    /// null.
    /// </summary>
    void FadeBackgroundDmx(Milliseconds? duration, IDictionary<int, byte[]> data, Preset preset = null);
    bool IsPresetActive(string presetCode);
    bool IsPresetControllingEffect(string presetCode);
    /// <summary>
    /// Takes a mutable List of preset entries and produces a FixtureState asynchronously.
    /// </summary>
    Task<FixtureState> ResolveEntriesAsync(List<PresetEntry> entries);
    Task ApplyAmbientAsync(Milliseconds? duration, FixtureState destination, Preset preset);
    void ClearAmbientState(Milliseconds? duration, string presetCode = null);
    bool HasActiveFixtureControl();
    IReadOnlyList<string> GetActiveAmbientPresetCodes();
    IReadOnlyList<string> GetActiveTempPresetCodes();
}
