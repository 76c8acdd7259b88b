/*
 * Holds one set of lighting levels: nine fixed colour and intensity channels, plus a dictionary of
 * other functions keyed by id. It reports changes to subscribers by the name of the changed
 * property. Property setters and SetOther push those names through a lazily created subject.
 * CopyValuesFrom and SetFrom write fields directly and stay silent, and SetFrom instead returns
 * whether anything changed. GetFaderData pairs this instance's values with a destination's and
 * returns setters on this instance, so a fade driven through them moves this object toward the
 * destination and raises the usual notifications.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using static JalneTec.RalriTia.BusinessObject.ConversionMethods;
using System.Reactive.Linq;
using System.Reactive.Subjects;

namespace JalneTec.RalriTia.BusinessObject
{
    public class FixtureModifier
    {
        /// <summary>
        /// Null until ValueChanged is first read. Every publish uses ?., so changes made before
        /// anyone asks for ValueChanged are dropped rather than buffered.
        /// </summary>
        private Subject<string>? valueChangedSubject;

        private double intensity;
        private double red;
        private double green;
        private double blue;
        private double amber;
        private double white;
        private double coolWhite;
        private double warmWhite;
        private double ultraViolet;

        /// <summary>
        /// Built on first use by GetPrimaryFunctionAccessors and then kept for the life of the
        /// instance. It maps upper-cased function names to getter/setter pairs.
        /// </summary>
        private Dictionary<string, ValueTuple<Func<double>, Action<double>>>? primaryFunctionAccessors = null;

        /// <summary>
        /// Values for functions outside the nine fixed channels. Assigning or mutating this
        /// dictionary directly raises no notification, unlike SetOther.
        /// </summary>
        public Dictionary<string, double> Others { get; set; } = new Dictionary<string, double>();


        /// <summary>
        /// Each fixed-channel setter publishes only when the new value differs under !=, so writing
        /// the same level twice notifies once.
        /// </summary>
        public double Intensity { get => intensity;
            set {
                if (intensity != value) {
                    intensity = value;
                    valueChangedSubject?.OnNext("Intensity");
                }
            }
        }
        public double Red { get => red;
            set
            {
                if (red != value)
                {
                    red = value;
                    valueChangedSubject?.OnNext("Red");
                }
            }
        }
        public double Green
        {
            get => green;
            set
            {
                if (green != value)
                {
                    green = value;
                    valueChangedSubject?.OnNext("Green");
                }
            }
        }
        public double Blue
        {
            get => blue;
            set
            {
                if (blue != value)
                {
                    blue = value;
                    valueChangedSubject?.OnNext("Blue");
                }
            }
        }
        public double Amber
        {
            get => amber;
            set
            {
                if (amber != value)
                {
                    amber = value;
                    valueChangedSubject?.OnNext("Amber");
                }
            }
        }
        public double White
        {
            get => white;
            set
            {
                if (white != value)
                {
                    white = value;
                    valueChangedSubject?.OnNext("White");
                }
            }
        }
        public double CoolWhite
        {
            get => coolWhite;
            set
            {
                if (coolWhite != value)
                {
                    coolWhite = value;
                    valueChangedSubject?.OnNext("CoolWhite");
                }
            }
        }
        public double WarmWhite
        {
            get => warmWhite;
            set
            {
                if (warmWhite != value)
                {
                    warmWhite = value;
                    valueChangedSubject?.OnNext("WarmWhite");
                }
            }
        }
        public double UltraViolet
        {
            get => ultraViolet;
            set
            {
                if (ultraViolet != value)
                {
                    ultraViolet = value;
                    valueChangedSubject?.OnNext("UltraViolet");
                }
            }
        }
        /// <summary>
        /// Raises no notification when changed; Reset sets it back to false.
        /// </summary>
        public bool IsEmpty { get; set; } = false;

        /// <summary>
        /// Returns null rather than 0 when the id is absent, so callers can tell an unset function
        /// from one set to zero.
        /// </summary>
        public double? GetOther(string functionId)
        {
            return Others.TryGetValue(functionId, out double value) ? value : (double?)null;
        }

        /// <summary>
        /// Unlike the channel setters, this publishes "Others" on every call, even when the stored
        /// value is unchanged.
        /// </summary>
        public void SetOther(string functionId, double value)
        {
            Others[functionId] = value;
            valueChangedSubject?.OnNext("Others");
        }

        /// <summary>
        /// The first read creates the subject. AsObservable hides it, so subscribers cannot push
        /// names themselves.
        /// </summary>
        public IObservable<string> ValueChanged => (valueChangedSubject ??= new Subject<string>()).AsObservable();

        /// <summary>
        /// Goes through the property setters, so each channel that was non-zero raises its own
        /// notification. Others publishes once, and only when it had entries.
        /// </summary>
        public void Reset()
        {
            Intensity = 0;
            Red = 0;
            Green = 0;
            Blue = 0;
            Amber = 0;
            White = 0;
            CoolWhite = 0;
            WarmWhite = 0;
            UltraViolet = 0;
            IsEmpty = false;
            if (Others.Count > 0)
            {
                Others.Clear();
                valueChangedSubject?.OnNext("Others");
            }
        }

        /// <summary>
        /// Raises no notification when Others is already empty.
        /// </summary>
        public void ClearOthers()
        {
            if (Others.Count > 0)
            {
                Others.Clear();
                valueChangedSubject?.OnNext("Others");
            }
        }

        public FixtureModifier() { }

        /// <summary>
        /// The new instance has no subject yet, so copying through the setters notifies nobody.
        /// Others is filled entry by entry into this instance's own dictionary, so later edits to
        /// either object don't affect the other.
        /// </summary>
        public FixtureModifier(FixtureModifier source)
        {
            IsEmpty = source.IsEmpty;
            Intensity = source.Intensity;
            Red = source.Red;
            Green = source.Green;
            Blue = source.Blue;
            Amber = source.Amber;
            White = source.White;
            CoolWhite = source.CoolWhite;
            WarmWhite = source.WarmWhite;
            UltraViolet = source.UltraViolet;

            if (source.Others != null)
            {
                foreach (var kv in source.Others)
                {
                    Others[kv.Key] = kv.Value;
                }
            }
        }

        /// <summary>
        /// Others is emptied first, so keys the source lacks don't survive and the result matches
        /// the source exactly; IsEmpty is copied as well.
        /// </summary>
        public void CopyValuesFrom(FixtureModifier source)
        {
            // Copy values without triggering valueChangedSubject notifications
            this.intensity = source.intensity;
            this.red = source.red;
            this.green = source.green;
            this.blue = source.blue;
            this.amber = source.amber;
            this.white = source.white;
            this.coolWhite = source.coolWhite;
            this.warmWhite = source.warmWhite;
            this.ultraViolet = source.ultraViolet;
            this.IsEmpty = source.IsEmpty;

            this.Others.Clear();
            foreach (var kv in source.Others)
            {
                this.Others[kv.Key] = kv.Value;
            }
        }

        /// <summary>
        /// Brings this instance in line with input without publishing anything, and returns true if
        /// at least one channel or Others entry changed. Example: with Others {A:1, B:2} and input
        /// Others {A:1, C:3}, C is added, B is removed and the result is true.
        /// </summary>
        public bool SetFrom(FixtureModifier input)
        {
            bool hasChanges = false;
            if (intensity != input.Intensity)
            {
                intensity = input.Intensity;
                hasChanges = true;
            }
            if (red != input.Red)
            {
                red = input.Red;
                hasChanges = true;
            }
            if (green != input.Green)
            {
                green = input.Green;
                hasChanges = true;
            }
            if (blue != input.Blue)
            {
                blue = input.Blue;
                hasChanges = true;
            }
            if (amber != input.Amber)
            {
                amber = input.Amber;
                hasChanges = true;
            }
            if (white != input.White)
            {
                white = input.White;
                hasChanges = true;
            }
            if (coolWhite != input.CoolWhite)
            {
                coolWhite = input.CoolWhite;
                hasChanges = true;
            }
            if (warmWhite != input.WarmWhite)
            {
                warmWhite = input.WarmWhite;
                hasChanges = true;
            }
            if (ultraViolet != input.UltraViolet)
            {
                ultraViolet = input.UltraViolet;
                hasChanges = true;
            }
            var inputOthers = input.Others;
            if (inputOthers != null && inputOthers.Count > 0)
            {
                foreach (var kv in inputOthers)
                {
                    // Adds keys missing here and overwrites differing values; equal values leave
                    // hasChanges untouched.
                    if (!Others.TryGetValue(kv.Key, out double current) || current != kv.Value)
                    {
                        Others[kv.Key] = kv.Value;
                        hasChanges = true;
                    }
                }

                // remove keys not present in input
                foreach (var key in Others.Keys.ToList())
                {
                    // Keys come from a ToList copy, because calling Remove while enumerating the
                    // live key collection would throw.
                    if (!inputOthers.ContainsKey(key))
                    {
                        Others.Remove(key);
                        hasChanges = true;
                    }
                }
            }
            else if (Others.Count > 0)
            {
                // A null or empty input clears every other function here.
                Others.Clear();
                hasChanges = true;
            }

            return hasChanges;
        }

        /// <summary>
        /// Keys are the FixtureFunctions names upper-cased, such as "INTENSITY" or "COOLWHITE".
        /// Lookups are case-sensitive, so ids passed to GetFaderData must use that form to hit a
        /// fixed channel. Setters go through the properties, so writes made through them notify
        /// like any direct assignment.
        /// </summary>
        private Dictionary<string, ValueTuple<Func<double>, Action<double>>> GetPrimaryFunctionAccessors()
        {
            var accessors = primaryFunctionAccessors;
            if (accessors == null)
            {
                FixtureModifier instance = this;
                accessors = new Dictionary<string, ValueTuple<Func<double>, Action<double>>>
                {
                    [FixtureFunctions.Intensity.ToString().ToUpper()] = (() => Intensity, v => instance.Intensity = v),
                    [FixtureFunctions.Red.ToString().ToUpper()] = (() => Red, v => instance.Red = v),
                    [FixtureFunctions.Green.ToString().ToUpper()] = (() => Green, v => instance.Green = v),
                    [FixtureFunctions.Blue.ToString().ToUpper()] = (() => Blue, v => instance.Blue = v),
                    [FixtureFunctions.White.ToString().ToUpper()] = (() => White, v => instance.White = v),
                    [FixtureFunctions.CoolWhite.ToString().ToUpper()] = (() => CoolWhite, v => instance.CoolWhite = v),
                    [FixtureFunctions.WarmWhite.ToString().ToUpper()] = (() => WarmWhite, v => instance.WarmWhite = v),
                    [FixtureFunctions.Amber.ToString().ToUpper()] = (() => Amber, v => instance.Amber = v),
                    [FixtureFunctions.UltraViolet.ToString().ToUpper()] = (() => UltraViolet, v => instance.UltraViolet = v)
                };
                primaryFunctionAccessors = accessors;
            }
            return accessors;
        }

        /// <summary>
        /// For each requested id, compares this instance (the fade start) with destination (the
        /// fade end) and keeps only ids whose values differ, each paired with a setter on this
        /// instance. Ids that don't match a fixed channel in both accessor maps fall to Others,
        /// where a missing entry counts as 0. Example: if this lacks X and destination has X=0.7,
        /// the entry is (0, 0.7, setter writing X through SetOther).
        /// </summary>
        public IList<(double from, double to, Action<double> onUpdate)> GetFaderData(FixtureModifier destination, HashSet<string> functionIds)
        {
            var result = new List<(double value1, double value2, Action<double> setter)>();
            var primaryAccessors = GetPrimaryFunctionAccessors();
            var destPrimaryAccessors = destination.GetPrimaryFunctionAccessors();
            foreach (var functionId in functionIds)
            {
                if (primaryAccessors.TryGetValue(functionId, out var sourceProp)
                    && destPrimaryAccessors.TryGetValue(functionId, out var destProp))
                {
                    // Item1 is the getter and Item2 the setter of the accessor pair; only this
                    // instance's setter is returned.
                    double sourceVal = sourceProp.Item1();
                    double destVal = destProp.Item1();
                    if (sourceVal != destVal)
                    {
                        result.Add((sourceVal, destVal, sourceProp.Item2));
                    }
                }
                else
                {
                    double sourceVal = GetOther(functionId) ?? 0.0;
                    double destVal = destination.GetOther(functionId) ?? 0.0;
                    if (sourceVal != destVal)
                    {
                        // The lambda captures functionId and writes through SetOther, so every
                        // fade step publishes "Others".
                        result.Add((sourceVal, destVal, v => SetOther(functionId, v)));
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Each channel gets a single range for the given function over a default FixtureRange,
        /// which spans 0 to 255 with no name.
        /// </summary>
        private FixtureChannel GetFixtureChannel(int channelId, FixtureFunctions function)
        {
            return new FixtureChannel
            {
                Channel = channelId,
                Ranges = [new FixtureChannelRangeInt(function, new FixtureRange(), false)]
            };
        }

        /// <summary>
        /// Builds a nine-channel personality mirroring the fixed channels, numbered from the
        /// current list length. Intensity is channel 1, Red 2, and so on up to UltraViolet at 9, so
        /// reordering these lines renumbers the channels.
        /// </summary>
        public Personality GetPersonality()
        {
            var channels = new List<FixtureChannel>();
            channels.Add(GetFixtureChannel(channels.Count + 1, FixtureFunctions.Intensity));
            channels.Add(GetFixtureChannel(channels.Count + 1, FixtureFunctions.Red));
            channels.Add(GetFixtureChannel(channels.Count + 1, FixtureFunctions.Green));
            channels.Add(GetFixtureChannel(channels.Count + 1, FixtureFunctions.Blue));
            channels.Add(GetFixtureChannel(channels.Count + 1, FixtureFunctions.Amber));
            channels.Add(GetFixtureChannel(channels.Count + 1, FixtureFunctions.White));
            channels.Add(GetFixtureChannel(channels.Count + 1, FixtureFunctions.CoolWhite));
            channels.Add(GetFixtureChannel(channels.Count + 1, FixtureFunctions.WarmWhite));
            channels.Add(GetFixtureChannel(channels.Count + 1, FixtureFunctions.UltraViolet));

            return new Personality
            {
                Name = "Generated from Modifier",
                Channels = channels,
            };
        }


        /// <summary>
        /// Returns a fixed channel's value for the nine known functions. Any other function is
        /// looked up in Others by input.Id and yields null when absent.
        /// </summary>
        public double? GetValue(SingleFixtureFunction input)
        {
            switch (input.Function)
            {
                case FixtureFunctions.Intensity:
                    return Intensity;
                case FixtureFunctions.Red:
                    return Red;
                case FixtureFunctions.Green:
                    return Green;
                case FixtureFunctions.Blue:
                    return Blue;
                case FixtureFunctions.White:
                    return White;
                case FixtureFunctions.CoolWhite:
                    return CoolWhite;
                case FixtureFunctions.WarmWhite:
                    return WarmWhite;
                case FixtureFunctions.Amber:
                    return Amber;
                case FixtureFunctions.UltraViolet:
                    return UltraViolet;
                default:
                    return GetOther(input.Id);
            }
        }
        /// <summary>
        /// Mirror of GetValue: unknown functions are stored under input.Id via SetOther, which
        /// always notifies.
        /// </summary>
        public void SetValue(SingleFixtureFunction input, double value)
        {
            switch (input.Function)
            {
                case FixtureFunctions.Intensity:
                    Intensity = value;
                    break;
                case FixtureFunctions.Red:
                    Red = value;
                    break;
                case FixtureFunctions.Green:
                    Green = value;
                    break;
                case FixtureFunctions.Blue:
                    Blue = value;
                    break;
                case FixtureFunctions.White:
                    White = value;
                    break;
                case FixtureFunctions.CoolWhite:
                    CoolWhite = value;
                    break;
                case FixtureFunctions.WarmWhite:
                    WarmWhite = value;
                    break;
                case FixtureFunctions.Amber:
                    Amber = value;
                    break;
                case FixtureFunctions.UltraViolet:
                    UltraViolet = value;
                    break;
                default:
                    SetOther(input.Id, value);
                    break;
            }
        }

    }

    /// <summary>
    /// Maps integer keys to modifier sets; the map is null by default rather than empty.
    /// </summary>
    public class PresetContent
    {
        public Dictionary<int, FixtureModifier>? ChannelSettings { get; set; } = null;

    }

}
