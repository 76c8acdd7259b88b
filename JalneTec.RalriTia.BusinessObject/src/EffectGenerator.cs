/*
 * Provides the abstract base for frame-driven lighting effects, plus static helpers that build,
 * describe and classify effects by GeneratorType. A caller builds an effect through one of the
 * CreateEffect overloads, either with fixed defaults or with a name-to-value dictionary whose keys
 * match the Name entries returned by GetParameterInfo. The caller then calls AdvanceToNextFrame
 * once per frame. That call moves the shared pattern position by the pattern speed, recomputes the
 * derived part and ping-pong positions, and only then calls the subclass's NextFrame.
 * ApplyToModifier is the abstract hook through which a subclass takes a source modifier and a
 * target modifier with a dimmer value. Beat, trigger and audio callbacks are virtual no-ops for
 * subclasses to override.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JalneTec.RalriTia.BusinessObject.Effects;
using JalneTec.RalriTia.Common;
using Newtonsoft.Json;
using JalneTec.WelvaLio.Contract;

namespace JalneTec.RalriTia.BusinessObject;

/// <summary>
/// Subclasses must implement NextFrame and ApplyToModifier. The constructor rejects a parts count
/// below 1, so every instance has at least one segment per pattern cycle.
/// </summary>
public abstract class EffectGenerator
{
    /// <summary>
    /// Only the first fourteen members have a case in CreateEffect, GetParameterInfo and the other
    /// switches. The six upper-case members fall through every switch: CreateEffect throws
    /// ArgumentException, GetParameterInfo returns an empty list, GetAffects returns None, and
    /// SupportsReverse and HasColors return false.
    /// </summary>
    public enum GeneratorType
    {
        RampUpDown,
        Rainbow,
        Sinus,
        Lightning,
        Crackling,
        Flickering,
        Strobe,
        Breathing,
        Fire,
        TVSimulation,
        Welding,
        Pulse,
        Chaser,
        SoundReactive,
        CHASE,
        CHASER2,
        CHASE2D,
        RUNNINGMAN,
        WAVE,
        COLORWHEELCYCLER,
    }

    /// <summary>
    /// Categorizes what an effect does to fixture values.
    /// </summary>
    public enum EffectAffects
    {
        None,
        IntensityOnly,
    }

    /// <summary>
    /// Nine types map to IntensityOnly. Every other value, including the upper-case members,
    /// reaches the discard arm and gets None.
    /// </summary>
    public static EffectAffects GetAffects(GeneratorType generator) => generator switch
    {
        GeneratorType.RampUpDown => EffectAffects.IntensityOnly,
        GeneratorType.Sinus => EffectAffects.IntensityOnly,
        GeneratorType.Lightning => EffectAffects.IntensityOnly,
        GeneratorType.Crackling => EffectAffects.IntensityOnly,
        GeneratorType.Flickering => EffectAffects.IntensityOnly,
        GeneratorType.Strobe => EffectAffects.IntensityOnly,
        GeneratorType.Breathing => EffectAffects.IntensityOnly,
        GeneratorType.Pulse => EffectAffects.IntensityOnly,
        GeneratorType.SoundReactive => EffectAffects.IntensityOnly,
        // Rainbow, Fire, TVSimulation, Welding, Chaser → None
        _ => EffectAffects.None,
    };

    /// <summary>
    /// Abstract hook that receives a source modifier, a target modifier and a dimmer value. Each
    /// subclass decides how its current frame state is used here.
    /// </summary>
    public abstract void ApplyToModifier(FixtureModifier sourceModifier, FixtureModifier modifier, double dimmer);

    /// <summary>
    /// True for exactly four types. These are the same four whose patternSpeed entry in
    /// GetParameterInfo allows negative values (Min = -0.1). Every other type offers a minimum of
    /// 0.001 for that parameter.
    /// </summary>
    public static bool SupportsReverse(GeneratorType generator) => generator switch
    {
        GeneratorType.Rainbow => true,
        GeneratorType.RampUpDown => true,
        GeneratorType.Sinus => true,
        GeneratorType.Chaser => true,
        _ => false,
    };

    /// <summary>
    /// Public dimmer level, defaulting to 1.0. Nothing in this class reads it.
    /// </summary>
    public double Dimmer { get; set; } = 1.0;

    /// <summary>
    /// Position within one pattern cycle. It starts at 0, and AdvanceToNextFrame keeps it wrapped
    /// into the range [0, 1).
    /// </summary>
    protected double patternPosition;
    /// <summary>
    /// Amount added to patternPosition on every frame. At 0.02 a full cycle takes 50 frames, and a
    /// negative value runs the pattern backwards.
    /// </summary>
    private double patternSpeed;
    /// <summary>
    /// Number of segments one pattern cycle is divided into for partPosition and currentPart;
    /// guaranteed to be at least 1.
    /// </summary>
    private readonly int parts;
    /// <summary>
    /// Set by CalcPosition to the segment index modulo 2, so it only ever holds 0 or 1. With parts
    /// = 3, segments 0, 1 and 2 give 0, 1 and 0.
    /// </summary>
    protected int currentPart;
    /// <summary>
    /// Fraction of the way through the current segment, in [0, 1). It restarts at 0 at each segment
    /// boundary.
    /// </summary>
    protected double partPosition;
    /// <summary>
    /// Triangle value derived from patternPosition. It rises from 0 to 1 over the first half of the
    /// cycle and falls back to 0 over the second half.
    /// </summary>
    protected double pingPongPosition;

    /// <summary>
    /// parts defaults to 1, so the whole cycle is one segment and partPosition equals
    /// patternPosition.
    /// </summary>
    public EffectGenerator(double patternSpeed, int parts = 1)
    {
        // Rejects zero or negative segment counts before any field is set.
        if (parts < 1)
            throw new ArgumentOutOfRangeException(nameof(parts));

        // Fields must be assigned before CalcPosition runs, because CalcPosition reads parts.
        this.patternSpeed = patternSpeed;
        this.parts = parts;
        // Fills the derived fields right away, so they are valid before the first
        // AdvanceToNextFrame. With patternPosition at 0, partPosition, currentPart and
        // pingPongPosition all start at 0.
        CalcPosition();
    }

    /// <summary>
    /// Builds an effect with fixed constructor arguments. Every type starts with a pattern speed of
    /// 0.02, and the numeric defaults match the DefaultValue entries in GetParameterInfo. Types
    /// without an arm throw ArgumentException.
    /// </summary>
    public static EffectGenerator CreateEffect(GeneratorType effect)
        => effect switch
        {
            GeneratorType.RampUpDown => new RampUpDownEffect(0.02, 1.0, RampUpDownEffect.RampSyncMode.Internal),
            GeneratorType.Rainbow => new RainbowEffect(0.02, 0.02),
            GeneratorType.Sinus => new SinusEffect(0.02, 0.02, 1.0, SinusEffect.SinusApplyMode.PerFixture, SinusEffect.SinusSyncMode.Internal),
            GeneratorType.Lightning => new LightningEffect(0.02, 0.04, 1.0),
            GeneratorType.Crackling => new CracklingEffect(0.02, 0.5, 1.0),
            GeneratorType.Flickering => new FlickeringEffect(0.02, 0.2, 0.3),
            GeneratorType.Strobe => new StrobeEffect(0.02, 0.5, 1.0, StrobeEffect.StrobeSyncMode.Internal),
            GeneratorType.Breathing => new BreathingEffect(0.02, 0.3, 1.0, BreathingEffect.BreathingSyncMode.Internal),
            GeneratorType.Fire => new FireEffect(0.02, 0.5, 1.0),
            GeneratorType.TVSimulation => new TVSimulationEffect(0.02, 0.5, 1.0),
            GeneratorType.Welding => new WeldingEffect(0.02, 0.4, 1.0),
            GeneratorType.Pulse => new PulseEffect(0.02, 0.3, 1.0, PulseEffect.PulseMode.DoubleInternal, 0.4, 0.5, 0.3, 0.7, 1.0),
            GeneratorType.Chaser => new ChaserEffect(0.02, 1.0, 0.02, 1.0, ChaserEffect.ChaserApplyMode.PerFixture, null, ChaserEffect.ChaserSyncMode.Internal),
            GeneratorType.SoundReactive => new SoundReactiveEffect(0.02, 0, 0.5, 0.1, 0.3, 0.0, 1.0),
            _ => throw new ArgumentException(),
        };

    /// <summary>
    /// Builds an effect from a name-to-value dictionary. Each key is read by the Name used in
    /// GetParameterInfo, and a key that is missing falls back to the same default as the
    /// parameterless overload.
    /// </summary>
    public static EffectGenerator CreateEffect(GeneratorType effect, Dictionary<string, double> parameters)
    {
        // Use defaults when a parameter isn't configured, so a sequencer step with only
        // speed set still produces the effect the user expects.
        double Get(string name, double defaultValue)
        {
            // Only an exact key match via TryGetValue is used. Any other key in the dictionary is
            // ignored without error.
            return parameters.TryGetValue(name, out var v) ? v : defaultValue;
        }

        // Select-type parameters arrive as doubles and are cast through int, which truncates. For
        // example, a syncMode of 2.9 becomes 2. The cast does not check that the result is a
        // defined enum member. Chaser is passed to the three-argument overload with null colors,
        // which produces the default red-green-blue palette.
        return effect switch
        {
            GeneratorType.RampUpDown => new RampUpDownEffect(
                Get("patternSpeed", 0.02),
                Get("amount", 1.0),
                (RampUpDownEffect.RampSyncMode)(int)Get("syncMode", 0)),
            GeneratorType.Rainbow => new RainbowEffect(
                Get("patternSpeed", 0.02),
                Get("colorSpread", 0.02)),
            GeneratorType.Sinus => new SinusEffect(
                Get("patternSpeed", 0.02),
                Get("spread", 0.02),
                Get("amount", 1.0),
                (SinusEffect.SinusApplyMode)(int)Get("applyMode", 0),
               (SinusEffect.SinusSyncMode)(int)Get("syncMode", 0)),
            GeneratorType.Lightning => new LightningEffect(
                Get("patternSpeed", 0.02),
                Get("strikeChance", 0.04),
                Get("amount", 1.0)),
            GeneratorType.Crackling => new CracklingEffect(
                Get("patternSpeed", 0.02),
                Get("activity", 0.5),
                Get("amount", 1.0)),
            GeneratorType.Flickering => new FlickeringEffect(
                Get("patternSpeed", 0.02),
                Get("turbulence", 0.2),
                Get("amount", 0.3)),
            GeneratorType.Strobe => new StrobeEffect(
                Get("patternSpeed", 0.02),
                Get("rate", 0.5),
                Get("amount", 1.0),
                (StrobeEffect.StrobeSyncMode)(int)Get("syncMode", 0.0)),
            GeneratorType.Breathing => new BreathingEffect(
                Get("patternSpeed", 0.02),
                Get("speed", 0.3),
                Get("amount", 1.0),
                (BreathingEffect.BreathingSyncMode)(int)Get("syncMode", 0.0)),
            GeneratorType.Fire => new FireEffect(
                Get("patternSpeed", 0.02),
                Get("turbulence", 0.5),
                Get("amount", 1.0)),
            GeneratorType.TVSimulation => new TVSimulationEffect(
                Get("patternSpeed", 0.02),
                Get("changeRate", 0.5),
                Get("amount", 1.0)),
            GeneratorType.Welding => new WeldingEffect(
                Get("patternSpeed", 0.02),
                Get("frequency", 0.5),
                Get("amount", 1.0)),
            GeneratorType.Pulse => new PulseEffect(
                Get("patternSpeed", 0.02),
                Get("bpm", 0.3),
                Get("amount", 1.0),
                (PulseEffect.PulseMode)(int)Get("mode", 1.0),
                Get("secondaryScale", 0.4),
                Get("pulseLength", 0.5),
                Get("attack", 0.3),
                Get("decay", 0.7),
                Get("smoothing", 1.0)),
            GeneratorType.Chaser => CreateEffect(effect, parameters, null),
            GeneratorType.SoundReactive => new SoundReactiveEffect(
                Get("patternSpeed", 0.02),
                Get("band", 0),
                Get("gain", 0.5),
                Get("attack", 0.1),
                Get("release", 0.3),
                Get("gate", 0.0),
                Get("amount", 1.0)),
                _ => throw new ArgumentException(),
        };
    }

    /// <summary>
    /// Creates an effect with full parameter support including colors (for Chaser).
    /// </summary>
    public static EffectGenerator CreateEffect(GeneratorType effect, Dictionary<string, double> parameters, List<string>? colors)
    {
        // Same fallback lookup as in the two-argument overload, repeated because local functions
        // are not shared between methods.
        double Get(string name, double defaultValue)
        {
            return parameters.TryGetValue(name, out var v) ? v : defaultValue;
        }

        // Only Chaser is built here. The two overloads do not recurse into each other endlessly:
        // the two-argument overload hands Chaser here, and this overload hands every other type
        // back.
        if (effect == GeneratorType.Chaser)
        {
            // A null list is treated as empty. Each string goes through ColorHelper.GetColor, and
            // entries that yield no value are dropped. The remaining colors are scaled from 0–255
            // to 0–1 per channel, so (255, 0, 51) becomes (1.0, 0.0, 0.2).
            var colorList = (colors ?? new List<string>())
                .Select(c => JalneTec.RalriTia.Common.ColorHelper.GetColor(c))
                .Where(c => c.HasValue)
                .Select(c => (c!.Value.R / 255.0, c!.Value.G / 255.0, c!.Value.B / 255.0))
                .ToList();

            // A palette with fewer than two usable colors is replaced completely by pure red,
            // green and blue. A single valid color is therefore discarded rather than used.
            if (colorList.Count < 2)
                colorList = new List<(double, double, double)> { (1, 0, 0), (0, 1, 0), (0, 0, 1) };

            // Argument order follows ChaserEffect's constructor: speed, smoothing, spread, amount,
            // apply mode, palette, then sync mode. Both mode values are truncated to int before
            // the enum cast.
            return new ChaserEffect(
                Get("patternSpeed", 0.02),
                Get("smoothing", 1.0),
                Get("spread", 0.02),
                Get("amount", 1.0),
                (ChaserEffect.ChaserApplyMode)(int)Get("applyMode", 0),
                colorList,
                (ChaserEffect.ChaserSyncMode)(int)Get("syncMode", 0));
        }

        // Reached only for non-Chaser types, which ignore the colors argument.
        return CreateEffect(effect, parameters);
    }

    /// <summary>
    /// Describes each type's adjustable parameters for the UI: key name, label, default, range and
    /// step, or a set of select options. The Name values are the dictionary keys read by
    /// CreateEffect. Option values are the integers that CreateEffect casts to the matching enum.
    /// Pulse and SoundReactive list no patternSpeed entry, so they keep 0.02 unless the dictionary
    /// supplies one anyway.
    /// </summary>
    public static IList<EffectParameterInfo> GetParameterInfo(GeneratorType generator) => generator switch
    {
        GeneratorType.RampUpDown => new List<EffectParameterInfo>
        {
            new EffectParameterInfo { Name = "patternSpeed", Label = "Pattern Speed", DefaultValue = 0.02, Min = -0.1, Max = 0.1, Step = 0.001 },
            new EffectParameterInfo { Name = "amount", Label = "Amount", DefaultValue = 1.0, Min = 0, Max = 1.0, Step = 0.01 },
            new EffectParameterInfo
            {
                Name = "syncMode", Label = "Sync Mode", DefaultValue = 0, Type = "select",
                Options = new()
                {
                    new EffectParameterOption { Value = 0, Label = "Internal" },
                    new EffectParameterOption { Value = 1, Label = "Reset on Downbeat" },
                    new EffectParameterOption { Value = 2, Label = "One Cycle Per Bar" },
                    new EffectParameterOption { Value = 3, Label = "Reset on Audio Trigger" },
                    new EffectParameterOption { Value = 4, Label = "Reset on External Trigger" },
                },
            },
        },
        GeneratorType.Rainbow => new List<EffectParameterInfo>
        {
            new EffectParameterInfo { Name = "patternSpeed", Label = "Pattern Speed", DefaultValue = 0.02, Min = -0.1, Max = 0.1, Step = 0.001 },
            new EffectParameterInfo { Name = "colorSpread", Label = "Color Spread", DefaultValue = 0.02, Min = 0.001, Max = 0.2, Step = 0.001 },
        },
        GeneratorType.Sinus => new List<EffectParameterInfo>
        {
            new EffectParameterInfo { Name = "patternSpeed", Label = "Pattern Speed", DefaultValue = 0.02, Min = -0.1, Max = 0.1, Step = 0.001 },
            new EffectParameterInfo { Name = "spread", Label = "Spread", DefaultValue = 0.02, Min = 0.001, Max = 0.2, Step = 0.001 },
            new EffectParameterInfo { Name = "amount", Label = "Amount", DefaultValue = 1.0, Min = 0, Max = 1.0, Step = 0.01 },
            new EffectParameterInfo
            {
                Name = "applyMode", Label = "Apply Mode", DefaultValue = 0, Type = "select",
                Options = new()
                {
                    new EffectParameterOption { Value = 0, Label = "Per Fixture" },
                    new EffectParameterOption { Value = 1, Label = "Synchronized" },
                },
            },
            new EffectParameterInfo
            {
                Name = "syncMode", Label = "Sync Mode", DefaultValue = 0, Type = "select",
                Options = new()
                {
                    new EffectParameterOption { Value = 0, Label = "Internal" },
                    new EffectParameterOption { Value = 1, Label = "Reset on Downbeat" },
                    new EffectParameterOption { Value = 2, Label = "One Cycle Per Bar" },
                    new EffectParameterOption { Value = 3, Label = "Reset on Audio Trigger" },
                    new EffectParameterOption { Value = 4, Label = "Reset on External Trigger" },
                },
            },
        },
        GeneratorType.Lightning => new List<EffectParameterInfo>
        {
            new EffectParameterInfo { Name = "patternSpeed", Label = "Pattern Speed", DefaultValue = 0.02, Min = 0.001, Max = 0.1, Step = 0.001 },
            new EffectParameterInfo { Name = "strikeChance", Label = "Strike Chance", DefaultValue = 0.04, Min = 0.01, Max = 0.2, Step = 0.01 },
            new EffectParameterInfo { Name = "amount", Label = "Amount", DefaultValue = 1.0, Min = 0, Max = 1.0, Step = 0.01 },
        },
        GeneratorType.Crackling => new List<EffectParameterInfo>
        {
            new EffectParameterInfo { Name = "patternSpeed", Label = "Pattern Speed", DefaultValue = 0.02, Min = 0.001, Max = 0.1, Step = 0.001 },
            new EffectParameterInfo { Name = "activity", Label = "Activity", DefaultValue = 0.5, Min = 0, Max = 1.0, Step = 0.01 },
            new EffectParameterInfo { Name = "amount", Label = "Amount", DefaultValue = 1.0, Min = 0, Max = 1.0, Step = 0.01 },
        },
        GeneratorType.Flickering => new List<EffectParameterInfo>
        {
            new EffectParameterInfo { Name = "patternSpeed", Label = "Pattern Speed", DefaultValue = 0.02, Min = 0.001, Max = 0.1, Step = 0.001 },
            new EffectParameterInfo { Name = "turbulence", Label = "Turbulence", DefaultValue = 0.2, Min = 0, Max = 1.0, Step = 0.01 },
            new EffectParameterInfo { Name = "amount", Label = "Amount", DefaultValue = 0.3, Min = 0, Max = 1.0, Step = 0.01 },
        },
        GeneratorType.Strobe => new List<EffectParameterInfo>
        {
            new EffectParameterInfo { Name = "patternSpeed", Label = "Pattern Speed", DefaultValue = 0.02, Min = 0.001, Max = 0.1, Step = 0.001 },
            new EffectParameterInfo { Name = "rate", Label = "Rate", DefaultValue = 0.5, Min = 0, Max = 1.0, Step = 0.01 },
            new EffectParameterInfo { Name = "amount", Label = "Amount", DefaultValue = 1.0, Min = 0, Max = 1.0, Step = 0.01 },
            new EffectParameterInfo
            {
                Name = "syncMode", Label = "Sync Mode", DefaultValue = 0, Type = "select",
                Options = new()
                {
                    new EffectParameterOption { Value = 0, Label = "Internal" },
                    new EffectParameterOption { Value = 1, Label = "Flash on Downbeat" },
                    new EffectParameterOption { Value = 2, Label = "Flash on All Beats" },
                    new EffectParameterOption { Value = 3, Label = "Flash on Audio Trigger" },
                    new EffectParameterOption { Value = 4, Label = "Flash on External Trigger" },
                },
            },
        },
        GeneratorType.Breathing => new List<EffectParameterInfo>
        {
            new EffectParameterInfo { Name = "patternSpeed", Label = "Pattern Speed", DefaultValue = 0.02, Min = 0.001, Max = 0.1, Step = 0.001 },
            new EffectParameterInfo { Name = "speed", Label = "Speed", DefaultValue = 0.3, Min = 0, Max = 1.0, Step = 0.01 },
            new EffectParameterInfo { Name = "amount", Label = "Amount", DefaultValue = 1.0, Min = 0, Max = 1.0, Step = 0.01 },
            new EffectParameterInfo
            {
                Name = "syncMode", Label = "Sync Mode", DefaultValue = 0, Type = "select",
                Options = new()
                {
                    new EffectParameterOption { Value = 0, Label = "Internal" },
                    new EffectParameterOption { Value = 1, Label = "Reset on Downbeat" },
                    new EffectParameterOption { Value = 2, Label = "One Breath Per Bar" },
                    new EffectParameterOption { Value = 3, Label = "Reset on Audio Trigger" },
                    new EffectParameterOption { Value = 4, Label = "Reset on External Trigger" },
                },
            },
        },
        GeneratorType.Fire => new List<EffectParameterInfo>
        {
            new EffectParameterInfo { Name = "patternSpeed", Label = "Pattern Speed", DefaultValue = 0.02, Min = 0.001, Max = 0.1, Step = 0.001 },
            new EffectParameterInfo { Name = "turbulence", Label = "Turbulence", DefaultValue = 0.5, Min = 0, Max = 1.0, Step = 0.01 },
            new EffectParameterInfo { Name = "amount", Label = "Amount", DefaultValue = 1.0, Min = 0, Max = 1.0, Step = 0.01 },
        },
        GeneratorType.TVSimulation => new List<EffectParameterInfo>
        {
            new EffectParameterInfo { Name = "patternSpeed", Label = "Pattern Speed", DefaultValue = 0.02, Min = 0.001, Max = 0.1, Step = 0.001 },
            new EffectParameterInfo { Name = "changeRate", Label = "Change Rate", DefaultValue = 0.5, Min = 0, Max = 1.0, Step = 0.01 },
            new EffectParameterInfo { Name = "amount", Label = "Amount", DefaultValue = 1.0, Min = 0, Max = 1.0, Step = 0.01 },
        },
        GeneratorType.Welding => new List<EffectParameterInfo>
        {
            new EffectParameterInfo { Name = "patternSpeed", Label = "Pattern Speed", DefaultValue = 0.02, Min = 0.001, Max = 0.1, Step = 0.001 },
            new EffectParameterInfo { Name = "frequency", Label = "Frequency", DefaultValue = 0.5, Min = 0, Max = 1.0, Step = 0.01 },
            new EffectParameterInfo { Name = "amount", Label = "Amount", DefaultValue = 1.0, Min = 0, Max = 1.0, Step = 0.01 },
        },
        GeneratorType.Pulse => new List<EffectParameterInfo>
        {
            new EffectParameterInfo
            {
                // Listed first for Pulse. DefaultValue 1 matches the 1.0 fallback that
                // CreateEffect uses for the mode key.
                Name = "mode", Label = "Mode", DefaultValue = 1, Type = "select",
                Options = new()
                {
                    new EffectParameterOption { Value = 0, Label = "Single — Internal" },
                    new EffectParameterOption { Value = 1, Label = "Double — Internal" },
                    new EffectParameterOption { Value = 2, Label = "Metronome — Downbeat" },
                    new EffectParameterOption { Value = 3, Label = "Metronome — All Beats" },
                    new EffectParameterOption { Value = 4, Label = "Audio Trigger" },
                    new EffectParameterOption { Value = 5, Label = "External Trigger" },
                },
            },
            new EffectParameterInfo { Name = "bpm", Label = "Pulse Speed", DefaultValue = 0.3, Min = 0, Max = 1.0, Step = 0.01 },
            new EffectParameterInfo { Name = "pulseLength", Label = "Pulse Length", DefaultValue = 0.5, Min = 0.01, Max = 1.0, Step = 0.01 },
            new EffectParameterInfo { Name = "attack", Label = "Attack", DefaultValue = 0.3, Min = 0, Max = 1.0, Step = 0.01 },
            new EffectParameterInfo { Name = "decay", Label = "Decay", DefaultValue = 0.7, Min = 0, Max = 1.0, Step = 0.01 },
            new EffectParameterInfo { Name = "smoothing", Label = "Smoothing", DefaultValue = 1.0, Min = 0, Max = 1.0, Step = 0.01 },
            new EffectParameterInfo { Name = "secondaryScale", Label = "Secondary Intensity", DefaultValue = 0.4, Min = 0, Max = 1.0, Step = 0.01 },
        },
        GeneratorType.Chaser => new List<EffectParameterInfo>
        {
            new EffectParameterInfo { Name = "patternSpeed", Label = "Pattern Speed", DefaultValue = 0.02, Min = -0.1, Max = 0.1, Step = 0.001 },
            new EffectParameterInfo { Name = "smoothing", Label = "Smoothing", DefaultValue = 1.0, Min = 0, Max = 1.0, Step = 0.01 },
            new EffectParameterInfo { Name = "spread", Label = "Spread", DefaultValue = 0.02, Min = 0.001, Max = 0.2, Step = 0.001 },
            new EffectParameterInfo { Name = "amount", Label = "Amount", DefaultValue = 1.0, Min = 0, Max = 1.0, Step = 0.01 },
            new EffectParameterInfo
            {
                Name = "applyMode", Label = "Apply Mode", DefaultValue = 0, Type = "select",
                Options = new()
                {
                    new EffectParameterOption { Value = 0, Label = "Per Fixture" },
                    new EffectParameterOption { Value = 1, Label = "Synchronized" },
                },
            },
            new EffectParameterInfo
            {
                Name = "syncMode", Label = "Sync Mode", DefaultValue = 0, Type = "select",
                Options = new()
                {
                    new EffectParameterOption { Value = 0, Label = "Internal" },
                    new EffectParameterOption { Value = 1, Label = "Reset on Downbeat" },
                    new EffectParameterOption { Value = 2, Label = "Step on Downbeat" },
                    new EffectParameterOption { Value = 3, Label = "Step on All Beats" },
                    new EffectParameterOption { Value = 4, Label = "Step on Audio Trigger" },
                    new EffectParameterOption { Value = 5, Label = "Step on External Trigger" },
                },
            },
        },
        GeneratorType.SoundReactive => new List<EffectParameterInfo>
        {
            new EffectParameterInfo
            {
                // The chosen option value, 0 through 6, reaches the SoundReactiveEffect
                // constructor as a double, not as an enum cast.
                Name = "band", Label = "Band", DefaultValue = 0, Type = "select",
                Options = new()
                {
                    new EffectParameterOption { Value = 0, Label = "Bass" },
                    new EffectParameterOption { Value = 1, Label = "Low Mid" },
                    new EffectParameterOption { Value = 2, Label = "Mid" },
                    new EffectParameterOption { Value = 3, Label = "High Mid" },
                    new EffectParameterOption { Value = 4, Label = "Treble" },
                    new EffectParameterOption { Value = 5, Label = "Air" },
                    new EffectParameterOption { Value = 6, Label = "Full Spectrum" },
                },
            },
            new EffectParameterInfo { Name = "gain", Label = "Gain", DefaultValue = 0.5, Min = 0, Max = 1.0, Step = 0.01 },
            new EffectParameterInfo { Name = "attack", Label = "Attack", DefaultValue = 0.1, Min = 0, Max = 1.0, Step = 0.01 },
            new EffectParameterInfo { Name = "release", Label = "Release", DefaultValue = 0.3, Min = 0, Max = 1.0, Step = 0.01 },
            new EffectParameterInfo { Name = "gate", Label = "Gate", DefaultValue = 0.0, Min = 0, Max = 1.0, Step = 0.01 },
            new EffectParameterInfo { Name = "amount", Label = "Amount", DefaultValue = 1.0, Min = 0, Max = 1.0, Step = 0.01 },
        },
        _ => new List<EffectParameterInfo>(),
    };

    /// <summary>
    /// Only Chaser reads a color list. CreateEffect ignores colors for every other type.
    /// </summary>
    public static bool HasColors(GeneratorType generator) =>
        generator == GeneratorType.Chaser;

    /// <summary>
    /// Returns min when value compares below it, max when it compares above, and value otherwise.
    /// For example, Clamp(1.4, 0.0, 1.0) gives 1.0. If min is greater than max, the min check runs
    /// first, so a value below min still returns min.
    /// </summary>
    public static T Clamp<T>(T value, T min, T max) where T : IComparable<T>
    {
        if (value.CompareTo(min) < 0) return min;
        if (value.CompareTo(max) > 0) return max;
        return value;
    }

    // ─── Beat / trigger callbacks ───────────────────────────────────────
    // Default implementations are no-ops; effects override when they need to respond.
    public virtual void OnBeat(int beatNumber, double bpm) { }
    public virtual void OnAudioTrigger(double strength) { }
    public virtual void OnExternalTrigger(double strength) { }

    /// <summary>
    /// Called when new audio analysis data is available. Effects that reference
    /// audio analysis should override this to store the latest frame.
    /// </summary>
    public virtual void OnAudioFrame(AudioAnalysisFrame frame) { }

    /// <summary>
    /// Indicates whether an effect uses continuous audio analysis data.
    /// </summary>
    public virtual bool WantsAudioAnalysis => false;

    /// <summary>
    /// Recomputes partPosition, currentPart and pingPongPosition from patternPosition. It must run
    /// after every change to patternPosition, and subclasses that reset the position can call it
    /// because it is protected.
    /// </summary>
    protected void CalcPosition()
    {
        // Scales the cycle position into segment units. With parts = 3 and a position of 0.7, this
        // gives 2.1.
        var lMorphIndex = (patternPosition * parts);
        // The fractional part is the progress within the segment: 0.1 in the 2.1 example.
        partPosition = lMorphIndex % 1;
        // The whole part modulo 2, truncated: 2.1 % 2 = 0.1, which becomes 0. That is why
        // currentPart alternates between 0 and 1 instead of counting segments.
        currentPart = (int)(lMorphIndex % 2);

        // Doubles the position so each half of the cycle spans one unit. A position of 0.3 gives
        // 0.6, and 0.7 gives 1.4.
        var lMorphIndexPingPong = (patternPosition * 2);
        // An even whole part means the first half of the cycle, where the value rises.
        if ((int)(lMorphIndexPingPong % 2) == 0)
        {
            // Rising half: 0.6 stays 0.6.
            pingPongPosition = lMorphIndexPingPong % 1;
        }
        else
        {
            // Falling half: 1.4 has fraction 0.4, giving 1 - 0.4 = 0.6. Positions 0.3 and 0.7
            // therefore map to the same height, one on each side of the peak at 0.5.
            pingPongPosition = 1 - lMorphIndexPingPong % 1;
        }
    }

    /// <summary>
    /// Called once per frame by the owner of the effect. The order matters: the position is moved,
    /// the derived fields are refreshed, and only then does the subclass run, so NextFrame always
    /// sees values for the new frame.
    /// </summary>
    public void AdvanceToNextFrame()
    {
        // A speed of 1.0 or any whole number lands back on the same wrapped position, so the
        // pattern appears frozen.
        patternPosition += patternSpeed;
        // In C#, % keeps the sign of the dividend, so one modulo alone could leave a negative
        // position. Tracing 0.01 with speed -0.02: the sum is -0.01, -0.01 % 1 stays -0.01, adding
        // 1 gives 0.99, and 0.99 % 1 gives 0.99. A positive overflow such as 1.01 becomes 0.01.
        patternPosition = ((patternPosition % 1.0) + 1.0) % 1.0; // this takes care of negative speeds

        // Derived fields must be refreshed before the subclass hook reads them.
        CalcPosition();
        // Subclass step for the frame, run after all shared positions are current.
        NextFrame();
    }

    /// <summary>
    /// Per-frame hook for subclasses. It is called only from AdvanceToNextFrame, after
    /// patternPosition and the derived fields have been updated.
    /// </summary>
    protected abstract void NextFrame();

}
