/*
 * Applies live edits to a stored preset to the fixtures and effects it currently controls, without
 * saving the preset itself. The stored preset is loaded only for its code and its zone entries.
 * Requests come in two shapes. An Entries list is handled item by item and returns early.
 * Otherwise, a Modifiers map is scoped by request.Type, then the effect and effect dimmer are set.
 * Fixture modifiers are only rewritten where this preset's code holds temporary-preset control of
 * them, and effects only change while the fixture manager reports the preset as controlling an
 * effect.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.Extensions;
using JalneTec.RalriTia.WebModel;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using static JalneTec.RalriTia.BusinessObject.Zone;

namespace JalneTec.RalriTia.Controllers
{
    /// <summary>
    /// Controller for general functions for the front-end app
    /// </summary>
    public partial class WebsiteController : ControllerBase
    {
        #region Actions

        /// <summary>
        /// Update a preset scene, based on its identifier.
        /// </summary>
        /// <param name="id">The identifier of the preset that was stored in the configuration.</param>
        /// <returns></returns>
        [HttpPost]
        public async Task<EmptyResponse> UpdatePreset(int id, [FromBody] PresetPreviewRequest request)
        {
            // A missing preset leaves presetCode null. Effect changes are then skipped because
            // both control checks require a non-null code, but modifier matching still compares
            // against that null.
            Preset? preset = await storageManager.GetPreset(id);
            string? presetCode = preset?.Code;

            // When Entries is present, only the entries are applied. The early return below means
            // request.Modifiers, request.EffectCode and request.EffectDimmer are ignored for this
            // shape.
            if (request.Entries != null) {
                // Evaluated once, before any entry runs, so every entry in this request sees the
                // same effect-control state.
                bool controlsEffect = presetCode != null && fixtureManager.IsPresetControllingEffect(presetCode);
                foreach (PresetEntryModel entry in request.Entries) {
                    // Matching is case-insensitive through ToUpperInvariant. A null or
                    // unrecognised ScopeType matches no case, so that entry is silently skipped.
                    switch (entry.ScopeType?.ToUpperInvariant()) {
                        case "GLOBAL": {
                            // Only enabled fixtures are included. ToList materialises the filter
                            // once before the per-fixture awaits below.
                            IEnumerable<FixtureInstance> instances = (await storageManager.ListFixtureInstances()).Where(x => x.Enabled).ToList();
                            if (entry.Modifiers?.Count > 0) {
                                foreach (FixtureInstance instance in instances) {
                                    FixtureControlData control = await storageManager.GetFixtureControlData(instance.FixtureInstanceId);
                                    // A fixture is touched only when its modifier is under
                                    // TempPreset control owned by this same preset code. Fixtures
                                    // held by another preset or by manual control keep their
                                    // values.
                                    if (control?.Personality != null && control.ModifierControlledBy == ControlledBy.TempPreset && control.ModifierPresetCode == presetCode) {
                                        control.Personality.PopulateFunctions();
                                        // Each entry modifier is copied into a
                                        // FixtureControlModifierModel carrying only Id and Value.
                                        // PopulateModifier then writes them onto control.Modifier,
                                        // which is what gets stored.
                                        PopulateModifier(entry.Modifiers.Select(m => new FixtureControlModifierModel { Id = m.Id, Value = m.Value }), control);
                                        storageManager.UpdateFixtureControl(instance.FixtureInstanceId, control.Modifier, "WebsiteController", true);
                                    }
                                }
                            }
                            // EffectCode has three meanings: null leaves the effect alone, empty
                            // releases it, and any other value selects an effect by code.
                            if (entry.EffectCode != null && controlsEffect) {
                                // Release is expressed as a null generator with effect id 0,
                                // tagged with the preset code.
                                if (string.IsNullOrEmpty(entry.EffectCode)) {
                                    fixtureManager.SetGlobalEffect(null, 0, presetCode);
                                }
                                else {
                                    // An unknown effect code is ignored rather than reported, so
                                    // the current effect stays as it is.
                                    Effect? effect = await storageManager.GetEffectByCode(entry.EffectCode);
                                    if (effect != null) {
                                        EffectGenerator generator = EffectGenerator.CreateEffect(effect.Generator, effect.Parameters, effect.Colors);
                                        fixtureManager.SetGlobalEffect(generator, effect.EffectId, presetCode);
                                    }
                                }
                            }
                            break;
                        }
                        case "ZONE": {
                            // A null ScopeCode is replaced so the lookup receives a non-null
                            // string. If no zone is returned, the break ends this entry only, and
                            // the loop continues with the next one.
                            Zone? zone = storageManager.GetZoneFromCode(entry.ScopeCode ?? string.Empty);
                            if (zone == null) break;
                            // Same enabled-only filter as the global case, limited to the fixtures
                            // listed for this zone.
                            IEnumerable<FixtureInstance> instances = (await storageManager.ListFixtureInstancesInZone(zone.ZoneId)).Where(x => x.Enabled).ToList();
                            if (entry.Modifiers?.Count > 0) {
                                foreach (FixtureInstance instance in instances) {
                                    FixtureControlData control = await storageManager.GetFixtureControlData(instance.FixtureInstanceId);
                                    if (control?.Personality != null && control.ModifierControlledBy == ControlledBy.TempPreset && control.ModifierPresetCode == presetCode) {
                                        control.Personality.PopulateFunctions();
                                        PopulateModifier(entry.Modifiers.Select(m => new FixtureControlModifierModel { Id = m.Id, Value = m.Value }), control);
                                        storageManager.UpdateFixtureControl(instance.FixtureInstanceId, control.Modifier, "WebsiteController", true);
                                    }
                                }
                            }
                            if (entry.EffectCode != null && controlsEffect) {
                                if (string.IsNullOrEmpty(entry.EffectCode)) {
                                    fixtureManager.SetZoneEffect(zone.ZoneId, null, 0, presetCode);
                                }
                                else {
                                    Effect? effect = await storageManager.GetEffectByCode(entry.EffectCode);
                                    if (effect != null) {
                                        EffectGenerator generator = EffectGenerator.CreateEffect(effect.Generator, effect.Parameters, effect.Colors);
                                        fixtureManager.SetZoneEffect(zone.ZoneId, generator, effect.EffectId, presetCode);
                                    }
                                }
                            }
                            break;
                        }
                        case "FIXTURE": {
                            // A fixture entry names one fixture instance by code. If it is missing
                            // or disabled, neither its modifiers nor its effect are applied.
                            FixtureInstance? instance = storageManager.GetFixtureInstanceFromCode(entry.ScopeCode ?? string.Empty);
                            if (instance == null || !instance.Enabled) break;
                            // A one-item list lets the fixture case share the same per-fixture
                            // update loop shape as the global and zone cases.
                            List<FixtureInstance> affectedFixtures = new List<FixtureInstance> { instance };
                            if (entry.Modifiers?.Count > 0) {
                                foreach (FixtureInstance affectedFixture in affectedFixtures) {
                                    FixtureControlData control = await storageManager.GetFixtureControlData(affectedFixture.FixtureInstanceId);
                                    if (control?.Personality != null && control.ModifierControlledBy == ControlledBy.TempPreset && control.ModifierPresetCode == presetCode) {
                                        control.Personality.PopulateFunctions();
                                        PopulateModifier(entry.Modifiers.Select(m => new FixtureControlModifierModel { Id = m.Id, Value = m.Value }), control);
                                        storageManager.UpdateFixtureControl(affectedFixture.FixtureInstanceId, control.Modifier, "WebsiteController", true);
                                    }
                                }
                            }
                            // For a fixture entry the effect is set or released at global scope,
                            // through the same SetGlobalEffect calls as a GLOBAL entry.
                            if (entry.EffectCode != null && controlsEffect) {
                                if (string.IsNullOrEmpty(entry.EffectCode)) {
                                    fixtureManager.SetGlobalEffect(null, 0, presetCode);
                                }
                                else {
                                    Effect? effect = await storageManager.GetEffectByCode(entry.EffectCode);
                                    if (effect != null) {
                                        EffectGenerator generator = EffectGenerator.CreateEffect(effect.Generator, effect.Parameters, effect.Colors);
                                        fixtureManager.SetGlobalEffect(generator, effect.EffectId, presetCode);
                                    }
                                }
                            }
                            break;
                        }
                    }
                }

                // Every path returns an empty response; skipped entries, unknown codes and
                // non-owned fixtures produce no error.
                return new EmptyResponse();
            }

            // In this shape each map key is a scope reference whose meaning depends on
            // request.Type. For example, Type "zone" with key "stage" looks up the zone whose code
            // is "stage", while for Type "global" the key is not used at all.
            if (request.Modifiers != null) {
                foreach (KeyValuePair<string, List<FixtureModifierModel>> kvp in request.Modifiers) {
                    string scopeRef = kvp.Key;
                    List<FixtureModifierModel> presetModifiers = kvp.Value;
                    IEnumerable<FixtureInstance> instances;
                    // A continue inside this switch moves to the next map entry, skipping the
                    // fixture loop for that key.
                    switch (request.Type?.ToUpperInvariant()) {
                        case "GLOBAL": {
                            instances = (await storageManager.ListFixtureInstances()).Where(x => x.Enabled).ToList();
                            break;
                        }
                        case "ZONE": {
                            Zone? zone = storageManager.GetZoneFromCode(scopeRef);
                            // An unknown zone code skips only this key; the other keys are still
                            // processed.
                            if (zone == null) continue;
                            instances = (await storageManager.ListFixtureInstancesInZone(zone.ZoneId)).Where(x => x.Enabled).ToList();
                            break;
                        }
                        case "FIXTURE": {
                            FixtureInstance? instance = storageManager.GetFixtureInstanceFromCode(scopeRef);
                            if (instance == null || !instance.Enabled) continue;
                            instances = new List<FixtureInstance> { instance };
                            break;
                        }
                        // A missing or unrecognised request.Type skips every modifier key. The
                        // effect and dimmer steps below also match none of their cases for such a
                        // type.
                        default: continue;
                    }
                    foreach (FixtureInstance instance in instances) {
                        FixtureControlData control = await storageManager.GetFixtureControlData(instance.FixtureInstanceId);
                        // Same ownership check as the entry path: only fixtures whose modifier is
                        // TempPreset-controlled by this preset code are rewritten and stored.
                        if (control?.Personality != null && control.ModifierControlledBy == ControlledBy.TempPreset && control.ModifierPresetCode == presetCode) {
                            control.Personality.PopulateFunctions();
                            PopulateModifier(presetModifiers.Select(m => new FixtureControlModifierModel { Id = m.Id, Value = m.Value }), control);
                            storageManager.UpdateFixtureControl(instance.FixtureInstanceId, control.Modifier, "WebsiteController", true);
                        }
                    }
                }
            }

            // This is recomputed here, after the modifier updates, rather than reusing the value
            // from the entry path, which has already returned by this point.
            bool isControllingEffect = presetCode != null && fixtureManager.IsPresetControllingEffect(presetCode);

            // As in the entry path, a null EffectCode leaves effects untouched, and an empty one
            // releases the effect at this preset's scope.
            if (request.EffectCode != null && isControllingEffect) {
                if (string.IsNullOrEmpty(request.EffectCode)) {
                    // Explicitly release the effect; either at the preset effect scope (GLOBAL)
                    // or at the preset effect zones (ZONE, derived from entries).
                    switch (request.Type?.ToUpperInvariant()) {
                        case "GLOBAL":
                        case "FIXTURE": {
                            fixtureManager.SetGlobalEffect(null, 0, presetCode);
                            break;
                        }
                        case "ZONE": {
                            // Zone targets come from the stored preset's zone entries, not from
                            // the request, and Distinct prevents a zone listed twice from being
                            // released twice. If the preset was not found, this list is null and
                            // no zone is released.
                            List<string>? zoneCodes = preset?.Entries
                                .Where(e => e.ScopeType == PresetScopeType.Zone && e.ScopeCode != null)
                                .Select(e => e.ScopeCode)
                                .Distinct()
                                .ToList();
                            // Zone codes that no longer resolve to a zone are skipped one by one,
                            // so the remaining zones are still released.
                            if (zoneCodes != null) {
                                foreach (string zoneCode in zoneCodes) {
                                    Zone? zone = storageManager.GetZoneFromCode(zoneCode);
                                    if (zone != null) {
                                        fixtureManager.SetZoneEffect(zone.ZoneId, null, 0, presetCode);
                                    }
                                }
                            }
                            break;
                        }
                    }
                }
                else {
                    // The generator is built once from the effect's generator name, parameters and
                    // colors, then shared by every zone that receives it. An unknown code changes
                    // nothing.
                    Effect? effect = await storageManager.GetEffectByCode(request.EffectCode);
                    if (effect != null) {
                        EffectGenerator generator = EffectGenerator.CreateEffect(effect.Generator, effect.Parameters, effect.Colors);
                        switch (request.Type?.ToUpperInvariant()) {
                            case "GLOBAL":
                            case "FIXTURE": {
                                fixtureManager.SetGlobalEffect(generator, effect.EffectId, presetCode);
                                break;
                            }
                            case "ZONE": {
                                // The same zone derivation as the release case. For example,
                                // entries listing zones A, A and B give [A, B], so SetZoneEffect
                                // runs twice with one generator.
                                List<string>? zoneCodes = preset?.Entries
                                    .Where(e => e.ScopeType == PresetScopeType.Zone && e.ScopeCode != null)
                                    .Select(e => e.ScopeCode)
                                    .Distinct()
                                    .ToList();
                                if (zoneCodes != null) {
                                    foreach (string zoneCode in zoneCodes) {
                                        Zone? zone = storageManager.GetZoneFromCode(zoneCode);
                                        if (zone != null) {
                                            fixtureManager.SetZoneEffect(zone.ZoneId, generator, effect.EffectId, presetCode);
                                        }
                                    }
                                }
                                break;
                            }
                        }
                    }
                }
            }

            // The effect panel carries an optional dimmer %. For a ZONE preset the zones the
            // preset uses are set as well as the global dimmer; for GLOBAL/FIXTURE the global dimmer is set.
            if (request.EffectDimmer.HasValue && isControllingEffect) {
                // GLOBAL and FIXTURE requests set only the global dimmer. Any other type, or a
                // missing type, matches no case, and the dimmer value is dropped.
                switch (request.Type?.ToUpperInvariant()) {
                    case "GLOBAL":
                    case "FIXTURE": {
                        fixtureManager.SetGlobalEffectDimmer(request.EffectDimmer.Value);
                        break;
                    }
                    case "ZONE": {
                        // Zone codes are again taken from the stored preset's entries. For
                        // example, with a dimmer of 40 and entries A, A, B, zones A and B each get
                        // 40, and then the global dimmer is set to 40 as well.
                        List<string>? zoneCodes = preset?.Entries
                            .Where(e => e.ScopeType == PresetScopeType.Zone && e.ScopeCode != null)
                            .Select(e => e.ScopeCode)
                            .Distinct()
                            .ToList();
                        if (zoneCodes != null) {
                            foreach (string zoneCode in zoneCodes) {
                                Zone? zone = storageManager.GetZoneFromCode(zoneCode);
                                if (zone != null) {
                                    fixtureManager.SetZoneEffectDimmer(zone.ZoneId, request.EffectDimmer.Value);
                                }
                            }
                        }
                        // This runs even when the preset was not found or none of its zones
                        // resolved, so a ZONE request always updates the global dimmer here.
                        fixtureManager.SetGlobalEffectDimmer(request.EffectDimmer.Value);
                        break;
                    }
                }
            }

            // Reached after the map-based path, whether or not any map entry, effect or dimmer was
            // applied.
            return new EmptyResponse();
        }
        #endregion
    }
}
