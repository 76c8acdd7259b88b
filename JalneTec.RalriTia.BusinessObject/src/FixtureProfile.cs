/*
 * Describes a fixture type and turns a FixtureModifier's levels into the bytes of a DMX frame for
 * one fixture instance. GetPersonality resolves a personality by name from a cache built once
 * under a lock. PopulateDmxData then walks the personality's single-function channels, scaling
 * colours by intensity. For each multi-function channel it uses the first available of an explicit
 * modifier value, a matching custom option, an open fallback range or zero. FixtureRange maps a
 * 0..1 level into its byte span, and FixtureState and AmbientDriverSnapshot carry serialisable
 * state, the snapshot converting to and from FixtureDriver.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Runtime.CompilerServices;
using System.Threading;
namespace JalneTec.RalriTia.BusinessObject
{
    public class FixtureProfile
    {
        /// <summary>
        /// These identity fields are hidden from System.Text.Json only; the attribute belongs to
        /// that serializer, not to Newtonsoft.
        /// </summary>
        [System.Text.Json.Serialization.JsonIgnore]
        public int FixtureProfileId { get; set; }

        [System.Text.Json.Serialization.JsonIgnore]
        public string? ExternalId { get; set; }

        [System.Text.Json.Serialization.JsonIgnore]
        public string? Manufacturer { get; set; }

        [System.Text.Json.Serialization.JsonIgnore]
        public string? Name { get; set; }

        public IList<Personality>? Personalities { get; set; }
        /// <summary>
        /// Filled once by GetPersonality and never rebuilt, so later changes to Personalities don't
        /// show up in lookups.
        /// </summary>
        private Dictionary<string, Personality>? personalitiesCache = null;

        public decimal? PanTime { get; set; }
        public decimal? TiltRange { get; set; }
        public decimal? TiltCenter { get; set; }
        public string? Comments { get; set; }
        public decimal? TiltTime { get; set; }
        public decimal? BeamSpread { get; set; }
        public decimal? PanRange { get; set; }

        public int? LightKeyBeamShape { get; set; }
        public int? LightKeyType { get; set; }
        public int? LightKeyBeamType { get; set; }
        public int? LightKeyColorMergeMode { get; set; }
        public int? LightKeyIntensityMergeMode { get; set; }



        /// <summary>
        /// Guards only the first build of personalitiesCache.
        /// </summary>
        private object lockObject = new();

        /// <summary>
        /// Uses double-checked initialisation. The volatile read lets callers skip the lock once
        /// the cache is published, and the re-read inside the lock stops two threads that both saw
        /// null from building it twice. Personalities with a null name are stored under the empty
        /// key, and when names repeat, the later one in the list wins.
        /// </summary>
        public Personality? GetPersonality(string personalityName)
        {
            // Fast path: cache exists and is fully populated, read without lock
            var cache = Volatile.Read(ref personalitiesCache);
            if (cache == null)
            {
                // Slow path: build cache only once, under lock
                lock (lockObject)
                {
                    cache = personalitiesCache;
                    if (cache == null)
                    {
                        cache = new Dictionary<string, Personality>();
                        if (Personalities is not null)
                        {
                            foreach (var p in Personalities)
                            {
                                cache[p.Name ?? string.Empty] = p;
                            }

                            // Make a Personality with a personalityName of an empty string the one if
                            // there's only one.
                            if (Personalities.Count == 1)
                            {
                                // This overwrites whatever sat under the empty key, so a lone
                                // personality is found by its own name and by "". With several
                                // personalities, "" finds only one whose name is null or empty.
                                var singlePersonality = Personalities.FirstOrDefault();
                                if (singlePersonality is not null)
                                {
                                    cache[string.Empty] = singlePersonality;
                                }
                            }
                        }

                        // Publish fully-built cache; volatile write guarantees other readers see it fully initialized
                        Volatile.Write(ref personalitiesCache, cache);
                    }
                }
            }

            // A null name is treated as the empty string, so callers without a personality name
            // reach the single-personality default.
            if (cache.TryGetValue(personalityName ?? string.Empty, out var personality))
            {
                return personality;
            }

            return null;
        }


        /// <summary>
        /// The coarse channel gets the scaled value, and the fine channel gets the low byte of the
        /// level scaled to 16 bits. Example: 0.1 gives 65535 × 0.1 = 6553.5, truncated to 6553
        /// (0x1999), whose low byte 0x99 = 153 is written raw.
        /// </summary>
        private void PopulateDmxData(SingleFixtureFunction input, Span<byte> dmxData, int startChannel, double value)
        {
            input.ChannelRange?.PopulateDmxData(dmxData, startChannel, value);
            if (input.ChannelRangeFine is not null)
            {
                byte fineValue = (byte)(((ushort)(65535.0 * value)) & 0xFF);
                input.ChannelRangeFine.PopulateDmxDataRaw(dmxData, startChannel, fineValue);
            }
        }

        /// <summary>
        /// Same coarse/fine split as above, but chosen by each range's own IsFine flag.
        /// </summary>
        private void PopulateDmxData(List<FixtureChannelRange> list, Span<byte> dmxData, int startChannel, double value)
        {
            foreach (FixtureChannelRange range in list)
            {
                if (range.IsFine)
                {
                    byte fineValue = (byte)(((ushort)(65535.0 * value)) & 0xFF);
                    range.PopulateDmxDataRaw(dmxData, startChannel, fineValue);
                }
                else
                {
                    range.PopulateDmxData(dmxData, startChannel, value);
                }
            }
        }

        /// <summary>
        /// Channel numbers are offset by startChannel and are 1-based into a 512-byte frame,
        /// written at index channel − 1. LampOn and ShutterOpen are forced fully on, and the
        /// intensity channel gets modifier intensity times masterDimmer. Functions outside the
        /// fixed set read Others by id and default to 0.
        /// </summary>
        public void PopulateDmxData(Span<byte> dmxData, int startChannel, Personality personality, FixtureModifier modifier, double masterDimmer, FixtureInstance instance)
        {
            var adjustedIntensity = modifier.Intensity * masterDimmer;

            var singleFunctions = personality.GetSingleFunctions();
            // Without its own intensity channel, the fixture is dimmed by scaling each colour:
            // Intensity 0.5 and masterDimmer 0.8 give 0.4, so Red 1.0 goes out as 0.4. With an
            // intensity channel, colours go out at full and only that channel carries the dimming.
            if (personality.HasIntensity)
            {
                // Intensity is controlled by the system. We have to set everything else to max
                adjustedIntensity = 1.0;
            }
            foreach (var singleFunction in singleFunctions)
            {
                switch (singleFunction.Function)
                {
                    case FixtureFunctions.LampOn:
                    case FixtureFunctions.ShutterOpen:
                        PopulateDmxData(singleFunction, dmxData, startChannel, 1.0);
                        break;
                    case FixtureFunctions.Intensity:
                        PopulateDmxData(singleFunction, dmxData, startChannel, modifier.Intensity * masterDimmer);
                        break;
                    case FixtureFunctions.Red:
                        PopulateDmxData(singleFunction, dmxData, startChannel, modifier.Red * adjustedIntensity);
                        break;
                    case FixtureFunctions.Green:
                        PopulateDmxData(singleFunction, dmxData, startChannel, modifier.Green * adjustedIntensity);
                        break;
                    case FixtureFunctions.Blue:
                        PopulateDmxData(singleFunction, dmxData, startChannel, modifier.Blue * adjustedIntensity);
                        break;
                    case FixtureFunctions.Amber:
                        PopulateDmxData(singleFunction, dmxData, startChannel, modifier.Amber * adjustedIntensity);
                        break;
                    case FixtureFunctions.White:
                        PopulateDmxData(singleFunction, dmxData, startChannel, modifier.White * adjustedIntensity);
                        break;
                    case FixtureFunctions.CoolWhite:
                        PopulateDmxData(singleFunction, dmxData, startChannel, modifier.CoolWhite * adjustedIntensity);
                        break;
                    case FixtureFunctions.WarmWhite:
                        PopulateDmxData(singleFunction, dmxData, startChannel, modifier.WarmWhite * adjustedIntensity);
                        break;
                    case FixtureFunctions.UltraViolet:
                        PopulateDmxData(singleFunction, dmxData, startChannel, modifier.UltraViolet * adjustedIntensity);
                        break;
                    default:
                        var value = modifier.GetOther(singleFunction.Id);
                        PopulateDmxData(singleFunction, dmxData, startChannel, value ?? 0.0);
                        break;
                }
            }

            // Each multi-function channel is written from one source, tried in the order below;
            // handled stops the later steps once one has written.
            var multiFunctions = personality.GetMultiFunctions();
            foreach (var multiFunction in multiFunctions)
            {
                bool handled = false;

                // First, check if the modifier has an explicit value for this multi function.
                var modifierValue = modifier.GetOther(multiFunction.Id);
                // The stored value is cast straight to byte, which drops any fraction (127.9
                // becomes 127). A channel whose absolute number falls outside 1..512 is skipped
                // without writing.
                if (modifierValue.HasValue)
                {
                    // Write the raw value directly — preset/direct-channel values are in raw DMX range
                    int chAbs = startChannel + multiFunction.Channel;
                    if (chAbs >= 1 && chAbs <= 512)
                        dmxData[chAbs - 1] = (byte)modifierValue.Value;
                    handled = true;
                }

                if (!handled)
                {
                    // Second, check if the fixture instance has a custom option for this multi function.
                    foreach (var channelRange in multiFunction.ChannelRanges)
                    {
                        // The custom option is looked up by the range's Name, or "Custom" when it
                        // has none. It matches when the stored option equals the range's own Name;
                        // the first match writes Range.Start raw and ends the search.
                        string? prettyFuncName = channelRange.Name ?? "Custom";
                        if (instance.CustomOptions.TryGetValue(prettyFuncName, out string? customValue) && channelRange.Range.Name == customValue)
                        {
                            channelRange.PopulateDmxDataRaw(dmxData, startChannel, channelRange.Range.Start);
                            handled = true;
                            break;
                        }
                    }
                }

                if (!handled)
                {
                    // Otherwise use the open fallback range, or zero the channel.
                    if (multiFunction.OpenFallbackRange is not null)
                    {
                        multiFunction.OpenFallbackRange.PopulateDmxData(dmxData, startChannel, 1.0);
                    }
                    else
                    {
                        // With no fallback range, the channel is zeroed so it doesn't keep
                        // whatever byte the frame held before.
                        int chAbs = startChannel + multiFunction.Channel;
                        if (chAbs >= 1 && chAbs <= 512)
                            dmxData[chAbs - 1] = 0;
                    }
                }
            }
        }
    }

    /// <summary>
    /// A byte span within a channel; End defaults to 255, so a fresh range covers the whole byte.
    /// </summary>
    public class FixtureRange
    {
        public byte Start { get; set; }
        public byte End { get; set; } = 255;

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string? Name { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? Default { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? Continuous { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SwitchOn { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Direction { get; set; }

        /// <summary>
        /// Maps 0..1 linearly into Start..End, truncated by the byte cast. Example: Start 10, End
        /// 20 and input 0.55 give 15.5, written as 15.
        /// </summary>
        public byte GetValue(double input)
        {
            return (byte)(Start + input * (End - Start));
        }
    }

    /// <summary>
    /// Serialisable state of a fixture's controls, with modifiers, controllers and preset codes in
    /// dictionaries keyed by string; every collection here except ZoneDimmers may be null.
    /// </summary>
    public class FixtureState
    {
        public double? MasterDimmer { get; set; }
        public double? EffectDimmer { get; set; }
        public Dictionary<string, LightIntensityModifier>? IntensityModifiers { get; set; }
        public Dictionary<string, ColorModifier>? ColorModifiers { get; set; }
        public Dictionary<string, CustomModifier>? CustomModifiers { get; set; }

        public Dictionary<string, ControlledBy>? IntensityControlledBy { get; set; }
        public Dictionary<string, string>? IntensityPresetCodes { get; set; }
        public Dictionary<string, ControlledBy>? ColorControlledBy { get; set; }
        public Dictionary<string, string>? ColorPresetCodes { get; set; }
        public Dictionary<string, ControlledBy>? CustomControlledBy { get; set; }
        public Dictionary<string, string>? CustomPresetCodes { get; set; }

        /// <summary>
        /// Full effective state for ambient effect drivers.
        /// Key: ambient driver ID → driver snapshot.
        /// </summary>
        public Dictionary<string, AmbientDriverSnapshot>? AmbientDrivers { get; set; }

        // Fixture-level effect state (Effects feature).
        public Dictionary<string, int>? FixtureEffectIds { get; set; }
        public Dictionary<string, double>? FixtureEffectDimmers { get; set; }
        public Dictionary<string, ControlledBy>? EffectControlledBy { get; set; }
        public Dictionary<string, string>? EffectPresetCodes { get; set; }

        /// <summary>
        /// This is Newtonsoft's attribute, keeping the computed flag out of its JSON. The flag is
        /// true when either the intensity or the colour modifiers hold exactly one entry, under the
        /// empty key. Because &amp;&amp; binds tighter than ||, each side is checked on its own.
        /// </summary>
        [JsonIgnore]
        public bool IsGlobal => IntensityModifiers?.Count == 1 && IntensityModifiers.First().Key == string.Empty
                             || ColorModifiers?.Count == 1 && ColorModifiers.First().Key == string.Empty;

        /// <summary>
        /// Starts empty rather than null, unlike the other dictionaries here.
        /// </summary>
        public Dictionary<string, double> ZoneDimmers { get; set; } = new Dictionary<string, double>();

    }

    /// <summary>
    /// Serializable snapshot of a <see cref="FixtureDriver"/>'s modifier values.
    /// </summary>
    public class AmbientDriverSnapshot
    {
        public int? IntensityPresetId { get; set; }
        public string? IntensityPresetCode { get; set; }
        public double Intensity { get; set; }

        public int? ColorPresetId { get; set; }
        public string? ColorPresetCode { get; set; }
        public double Red { get; set; }
        public double Green { get; set; }
        public double Blue { get; set; }
        public double Amber { get; set; }
        public double White { get; set; }
        public double CoolWhite { get; set; }
        public double WarmWhite { get; set; }
        public double UltraViolet { get; set; }

        public int? CustomPresetId { get; set; }
        public string? CustomPresetCode { get; set; }
        public Dictionary<string, double>? CustomValues { get; set; }

        public int? EffectId { get; set; }
        /// <summary>
        /// Defaults to full, so a snapshot deserialized without this field leaves the effect
        /// undimmed.
        /// </summary>
        public double EffectDimmer { get; set; } = 1.0;

        public AmbientDriverSnapshot() { }

        /// <summary>
        /// Copies every modifier value field by field. CustomValues is a new dictionary built from
        /// the driver's values, so later driver edits don't reach the snapshot, and it stays null
        /// when the driver has none.
        /// </summary>
        public AmbientDriverSnapshot(FixtureDriver driver)
        {
            IntensityPresetId = driver.IntensityModifier.PresetId;
            IntensityPresetCode = driver.IntensityModifier.PresetCode;
            Intensity = driver.IntensityModifier.Intensity;

            ColorPresetId = driver.ColorModifier.PresetId;
            ColorPresetCode = driver.ColorModifier.PresetCode;
            Red = driver.ColorModifier.Red;
            Green = driver.ColorModifier.Green;
            Blue = driver.ColorModifier.Blue;
            Amber = driver.ColorModifier.Amber;
            White = driver.ColorModifier.White;
            CoolWhite = driver.ColorModifier.CoolWhite;
            WarmWhite = driver.ColorModifier.WarmWhite;
            UltraViolet = driver.ColorModifier.UltraViolet;

            CustomPresetId = driver.CustomModifier.PresetId;
            CustomPresetCode = driver.CustomModifier.PresetCode;
            var cv = driver.CustomModifier.Values;
            if (cv.Count > 0)
            {
                CustomValues = new(cv);
            }

            EffectId = driver.EffectModifier.EffectId;
            EffectDimmer = driver.EffectModifier.Dimmer;
        }

        /// <summary>
        /// Creates a new <see cref="FixtureDriver"/> instance from this snapshot.
        /// </summary>
        public FixtureDriver ToDriver()
        {
            var driver = new FixtureDriver();
            driver.IntensityModifier.PresetId = IntensityPresetId;
            driver.IntensityModifier.PresetCode = IntensityPresetCode;
            driver.IntensityModifier.Intensity = Intensity;

            driver.ColorModifier.PresetId = ColorPresetId;
            driver.ColorModifier.PresetCode = ColorPresetCode;
            driver.ColorModifier.Red = Red;
            driver.ColorModifier.Green = Green;
            driver.ColorModifier.Blue = Blue;
            driver.ColorModifier.Amber = Amber;
            driver.ColorModifier.White = White;
            driver.ColorModifier.CoolWhite = CoolWhite;
            driver.ColorModifier.WarmWhite = WarmWhite;
            driver.ColorModifier.UltraViolet = UltraViolet;

            driver.CustomModifier.PresetId = CustomPresetId;
            driver.CustomModifier.PresetCode = CustomPresetCode;
            // Custom values are restored one by one through SetValue; this is skipped when the
            // snapshot has none.
            if (CustomValues is not null)
            {
                foreach (var kvp in CustomValues)
                {
                    driver.CustomModifier.SetValue(kvp.Key, kvp.Value);
                }
            }

            driver.EffectModifier.EffectId = EffectId;
            driver.EffectModifier.Dimmer = EffectDimmer;

            return driver;
        }
    }

    public class GenericValueSetting
    {
        public int Id { get; set; }
        public string? Value { get; set; }
        public string? ContentHash { get; set; }

        /// <summary>
        /// True when no hash was supplied, which includes every instance made with the
        /// parameterless constructor.
        /// </summary>
        public bool MissingContentHash => ContentHash is null;

        public GenericValueSetting() { }

        public GenericValueSetting(int id, string? value, string? contentHash)
        {
            Id = id;
            Value = value;
            ContentHash = contentHash;
        }
    }
}
