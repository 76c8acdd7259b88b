// Fixture channel model: channels with function ranges, and the populated single/range functions that render DMX.
using Newtonsoft.Json;

namespace JalneTec.RalriTia.BusinessObject
{
    /// <summary>
    /// A channel of a fixture profile: its 0-based offset and the function ranges stored for it.
    /// </summary>
    public class FixtureChannel
    {
        public string? Name { get; set; }

        /// <summary>0-based channel offset within the fixture.</summary>
        public int Channel { get; set; }

        public List<FixtureChannelRangeInt> Ranges { get; set; } = new();
    }

    /// <summary>One function over a byte range of a channel, as stored in a profile.</summary>
    public class FixtureChannelRangeInt
    {
        public FixtureFunctions Function { get; set; }
        public FixtureRange Range { get; set; } = new();
        /// <summary>
        /// IsFine is left out of the JSON when false and reads back as false.
        /// </summary>
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public bool IsFine { get; set; }

        /// <summary>
        /// Parameterless constructor that Newtonsoft.Json can use when deserializing a profile.
        /// </summary>
        public FixtureChannelRangeInt() { }

        public FixtureChannelRangeInt(FixtureFunctions function, FixtureRange range, bool isFine = false)
        {
            Function = function;
            Range = range;
            IsFine = isFine;
        }
    }

    /// <summary>A populated function range on a channel; writes its value at startChannel + Channel (1-based DMX address).</summary>
    public class FixtureChannelRange
    {
        public string? Id { get; set; }
        public int Channel { get; set; }
        public string? Name { get; set; }
        public FixtureRange Range { get; set; } = new();
        public bool IsFine { get; set; }
        public FixtureFunctions Function { get; set; }

        /// <summary>
        /// Clamps the 0-1 level, converts it to a byte through Range.GetValue and writes it as
        /// PopulateDmxDataRaw does, so an input of 1.7 is treated as 1.0.
        /// </summary>
        public void PopulateDmxData(Span<byte> dmxData, int startChannel, double value)
            => PopulateDmxDataRaw(dmxData, startChannel, Range.GetValue(Math.Clamp(value, 0.0, 1.0)));

        public void PopulateDmxDataRaw(Span<byte> dmxData, int startChannel, byte value)
        {
            // E.g. startChannel 10 and Channel 2 give DMX address 12, stored at index 11; an
            // address below 1, above 512 or past the buffer end is skipped without error.
            int chAbs = startChannel + Channel;
            if (chAbs >= 1 && chAbs <= 512 && chAbs <= dmxData.Length)
                dmxData[chAbs - 1] = value;
        }
    }

    /// <summary>A single-channel function (coarse range plus optional fine range).</summary>
    public class SingleFixtureFunction
    {
        /// <summary>
        /// Function kind; together with Index it forms Id, so Red with Index 2 gives RED_2, and Red
        /// with Index 1 or less gives RED.
        /// </summary>
        public FixtureFunctions Function { get; set; }
        public string? Name { get; set; }

        /// <summary>1-based number among the functions of the same kind.</summary>
        public int Index { get; set; } = 1;

        /// <summary>Function id as used by modifiers: "RED", "RED_2", ...</summary>
        public string Id => Index <= 1 ? Function.ToString().ToUpper() : $"{Function.ToString().ToUpper()}_{Index}";

        /// <summary>
        /// The coarse range; ChannelRangeFine, when set, carries the fine range of the same
        /// function.
        /// </summary>
        public FixtureChannelRange? ChannelRange { get; set; }
        public FixtureChannelRange? ChannelRangeFine { get; set; }
    }

    /// <summary>
    /// Maps each function to its modifier category: Intensity to LightIntensity, the colour
    /// channels to Color, Unknown and Command to None, and all other functions to Custom.
    /// </summary>
    public static class FixtureFunctionsExtensions
    {
        /// <summary>Which modifier category drives the function.</summary>
        public static ModifierCategory GetCategory(this FixtureFunctions function) => function switch
        {
            FixtureFunctions.Intensity => ModifierCategory.LightIntensity,
            FixtureFunctions.Red or FixtureFunctions.Green or FixtureFunctions.Blue or FixtureFunctions.CoolWhite or FixtureFunctions.WarmWhite
                or FixtureFunctions.White or FixtureFunctions.Amber or FixtureFunctions.UltraViolet or FixtureFunctions.Lime => ModifierCategory.Color,
            FixtureFunctions.Unknown or FixtureFunctions.Command => ModifierCategory.None,
            _ => ModifierCategory.Custom
        };
    }

    /// <summary>A fixture placed in the patch: profile, personality and start address.</summary>
    public class FixtureInstance : DataEntity, IHasCode
    {
        public int FixtureInstanceId { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public bool Enabled { get; set; } = true;
        public int FixtureProfileId { get; set; }
        public string? PluginProfileCode { get; set; }
        public string? Personality { get; set; }
        /// <summary>
        /// Start address of the first copy; FixtureFootprint lays later copies out after it.
        /// </summary>
        public int StartChannel { get; set; }
        /// <summary>
        /// Number of consecutive copies; NormalizeIntensityTrims and FixtureFootprint treat values
        /// below 1 as 1.
        /// </summary>
        public int Copies { get; set; } = 1;
        public int CosmosId { get; set; }
        public int? ZoneId { get; set; }
        /// <summary>
        /// Only ZoneId is serialized; Newtonsoft.Json skips the Zone object.
        /// </summary>
        [JsonIgnore]
        public Zone? Zone { get; set; }
        public Dictionary<string, string> CustomOptions { get; set; } = new();
        public HashSet<string> HiddenFunctions { get; set; } = new();

        /// <summary>Intensity trim (0-1) per copy; null means all copies at full intensity.</summary>
        public double[]? IntensityTrims { get; set; }

        /// <summary>
        /// Returns 1.0 when no trims are stored, or when copyIndex is negative or past the end of
        /// the array, so a copy without a trim plays at full intensity.
        /// </summary>
        public double GetCopyTrim(int copyIndex) => IntensityTrims != null && copyIndex >= 0 && copyIndex < IntensityTrims.Length ? IntensityTrims[copyIndex] : 1.0;

        /// <summary>One trim per copy, clamped to 0-1, missing ones at 1; null when every trim is 1.</summary>
        public static double[]? NormalizeIntensityTrims(IEnumerable<double>? trims, int copies)
        {
            // Keeps at most one trim per copy (at least one), maps NaN to 1 and clamps to 0-1;
            // missing copies get 1 below. E.g. [0.5, 2, NaN] for 4 copies becomes [0.5, 1, 1, 1],
            // while [1.3] for 1 copy becomes [1] and so null.
            var list = (trims ?? []).Take(Math.Max(copies, 1)).Select(t => double.IsNaN(t) ? 1.0 : Math.Clamp(t, 0.0, 1.0)).ToList();
            while (list.Count < Math.Max(copies, 1)) list.Add(1.0);
            return list.All(t => t == 1.0) ? null : list.ToArray();
        }
    }

    /// <summary>Base of the modifiers that an ambient driver or preset holds.</summary>
    public abstract class BaseModifier
    {
        public int? PresetId { get; set; }
        public string? PresetCode { get; set; }

        /// <summary>Set directly by a user rather than by a preset.</summary>
        public bool IsDirect { get; set; }

        /// <summary>
        /// Raised by the subclasses' setters with the changed property name, or with the function
        /// id for custom values.
        /// </summary>
        public event Action<string>? ValueChanged;

        protected void RaiseValueChanged(string propertyName) => ValueChanged?.Invoke(propertyName);

        public abstract void Reset();
    }

    public class ColorModifier : BaseModifier
    {
        private double red, green, blue, amber, white, coolWhite, warmWhite, ultraViolet;

        /// <summary>
        /// Each setter raises ValueChanged only when the value differs, so reassigning the same
        /// level raises no event.
        /// </summary>
        public double Red { get => red; set { if (red != value) { red = value; RaiseValueChanged(nameof(Red)); } } }
        public double Green { get => green; set { if (green != value) { green = value; RaiseValueChanged(nameof(Green)); } } }
        public double Blue { get => blue; set { if (blue != value) { blue = value; RaiseValueChanged(nameof(Blue)); } } }
        public double Amber { get => amber; set { if (amber != value) { amber = value; RaiseValueChanged(nameof(Amber)); } } }
        public double White { get => white; set { if (white != value) { white = value; RaiseValueChanged(nameof(White)); } } }
        public double CoolWhite { get => coolWhite; set { if (coolWhite != value) { coolWhite = value; RaiseValueChanged(nameof(CoolWhite)); } } }
        public double WarmWhite { get => warmWhite; set { if (warmWhite != value) { warmWhite = value; RaiseValueChanged(nameof(WarmWhite)); } } }
        public double UltraViolet { get => ultraViolet; set { if (ultraViolet != value) { ultraViolet = value; RaiseValueChanged(nameof(UltraViolet)); } } }

        /// <summary>
        /// Zeros the channels through the setters, so one ValueChanged fires for each channel that
        /// was not already 0.
        /// </summary>
        public override void Reset() { Red = Green = Blue = Amber = White = CoolWhite = WarmWhite = UltraViolet = 0; }
    }

    public class CustomModifier : BaseModifier
    {
        /// <summary>
        /// Levels keyed by function id, e.g. "RED_2" as built by SingleFixtureFunction.Id.
        /// </summary>
        public Dictionary<string, double> Values { get; set; } = new();

        public void SetValue(string functionId, double value)
        {
            // Skips both the write and the event when the id already holds this exact value; a new
            // id always raises the event.
            if (Values.TryGetValue(functionId, out var current) && current == value) return;
            Values[functionId] = value;
            RaiseValueChanged(functionId);
        }

        public override void Reset()
        {
            // An empty dictionary raises nothing; otherwise one ValueChanged named Values covers
            // all removed ids rather than one per id.
            if (Values.Count == 0) return;
            Values.Clear();
            RaiseValueChanged(nameof(Values));
        }
    }

    public class EffectModifier : BaseModifier
    {
        private int? effectId;
        private double dimmer = 1.0;

        public int? EffectId { get => effectId; set { if (effectId != value) { effectId = value; RaiseValueChanged(nameof(EffectId)); } } }
        public double Dimmer { get => dimmer; set { if (dimmer != value) { dimmer = value; RaiseValueChanged(nameof(Dimmer)); } } }

        /// <summary>
        /// Resets through the setters, so events fire only for the fields that change.
        /// </summary>
        public override void Reset() { EffectId = null; Dimmer = 1.0; }
    }

    /// <summary>The modifiers that drive a fixture (or zone) per category.</summary>
    public class FixtureDriver
    {
        /// <summary>
        /// Each driver starts with its own fresh modifier for every category.
        /// </summary>
        public LightIntensityModifier IntensityModifier { get; set; } = new();
        public ColorModifier ColorModifier { get; set; } = new();
        public CustomModifier CustomModifier { get; set; } = new();
        public EffectModifier EffectModifier { get; set; } = new();
    }

    /// <summary>One scoped part of a preset.</summary>
    public class PresetEntry
    {
        public PresetScopeType ScopeType { get; set; }
        public string? ScopeCode { get; set; }
        public LightIntensityModifier? IntensityModifier { get; set; }
        public ColorModifier? ColorModifier { get; set; }
        public CustomModifier? CustomModifier { get; set; }
        public string? EffectCode { get; set; }
        public double? EffectDimmer { get; set; }
        public ModifierCategory ExcludeCategories { get; set; }
    }

    public static class ConversionMethods
    {
    }
}
