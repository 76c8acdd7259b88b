/*
 * Reads a fixture profile from a keyed-archive property list file and turns it into a
 * FixtureProfile with personalities, channels and channel ranges. The file is parsed and
 * unarchived into nested dictionaries, where each archived object carries its class name under
 * "$class". Small getters pull typed values out of those dictionaries and return null whenever a
 * key is missing or has an unexpected type. ImportFixtureProfile walks personalities, then
 * capabilities, then settings, and hands each setting's class and parameters to GetFixtureChannel,
 * which maps it to a fixture function or drops it.
 */
using JalneTec.RalriTia.BusinessObject;
using Microsoft.Extensions.Logging;
using System.Collections;
using System.Numerics;

namespace JalneTec.RalriTia.BusinessLogic;

/// <summary>
/// Holds no state, so every import call is independent and depends only on the file and logger it
/// is given.
/// </summary>
public static class LightkeyImporter
{


    #region Get value from dictionary

    /// <summary>
    /// Only a string value is returned; the literal "$null" is the archive's marker for nil and is
    /// turned into null, as is any non-string value.
    /// </summary>
    static string? GetString(IDictionary<string, object> data, string key)
    {
        if (data.TryGetValue(key, out object? value))
        {
            if (value is string str)
            {
                if (str == "$null")
                {
                    return null;
                }
                return str;
            }

        }
        return null;
    }

    /// <summary>
    /// Accepts int, long, short and byte, since the parser may box integers at different widths; a
    /// long is narrowed with a plain cast, so in the default unchecked context a value outside int
    /// range wraps. Any other type, including floating point, gives null.
    /// </summary>
    static int? GetInt(IDictionary<string, object> data, string key)
    {
        if (data.TryGetValue(key, out object? value))
        {
            if (value is int i)
            {
                return i;
            }
            if (value is long l)
            {
                return (int)l;
            }
            if (value is short s)
            {
                return (int)s;
            }
            if (value is byte b)
            {
                return (int)b;
            }

        }
        return null;
    }

    static bool? GetBool(IDictionary<string, object> data, string key)
    {
        if (data.TryGetValue(key, out object? value))
        {
            if (value is bool b)
            {
                return b;
            }
        }
        return null;
    }

    /// <summary>
    /// Floating values are converted to decimal; a double or float that is NaN, infinite or beyond
    /// decimal's range makes the cast throw OverflowException. Integer-typed values are not
    /// accepted here and give null.
    /// </summary>
    static decimal? GetDecimal(IDictionary<string, object> data, string key)
    {
        if (data.TryGetValue(key, out object? value))
        {
            if (value is double d)
            {
                return (decimal)d;
            }
            if (value is float f)
            {
                return (decimal)f;
            }
            if (value is decimal dec)
            {
                return dec;
            }

        }
        return null;
    }

    /// <summary>
    /// Overload for untyped entries such as array elements: non-dictionary values have no archived
    /// class and give null.
    /// </summary>
    static string? GetClassName(object data)
    {
        if (data is IDictionary<string, object> dict)
        {
            return GetClassName(dict);
        }
        return null;
    }

    /// <summary>
    /// Follows the archive shape where "$class" holds a nested dictionary whose "$classname" entry
    /// names the original object's class; GetString turns a "$null" name into null.
    /// </summary>
    static string? GetClassName(IDictionary<string, object> data)
    {
        if (data.TryGetValue("$class", out object? value))
        {
            if (value is IDictionary<string, object> cls)
            {
                return GetString(cls, "$classname");
            }
        }
        return null;
    }

    /// <summary>
    /// Accepts only an NSUUID object whose "NS.uuidbytes" is a byte array; new Guid(byte[]) throws
    /// ArgumentException unless it has exactly 16 bytes, and it reads the first three fields
    /// little-endian, so the text form is not the raw bytes in order.
    /// </summary>
    static Guid? GetGuid(IDictionary<string, object> data, string key)
    {
        if (data.TryGetValue(key, out object? value))
        {
            if (value is IDictionary<string, object> cls)
            {
                if ((GetClassName(cls) == "NSUUID")
                      && (cls.TryGetValue("NS.uuidbytes", out object? value2)))
                    if (value2 is byte[] uuid)
                        return new Guid(uuid);
            }
        }
        return null;
    }

    /// <summary>
    /// NSArray and NSSet both store their elements under "NS.objects", so both are returned the
    /// same way as a plain object array; the set's elements keep whatever order the archive gives.
    /// </summary>
    static object[]? GetArray(IDictionary<string, object> data, string key)
    {
        if (data.TryGetValue(key, out object? value))
        {
            if (value is IDictionary<string, object> array)
            {
                if ((GetClassName(array) == "NSArray") || (GetClassName(array) == "NSSet"))
                {
                    if (array.TryGetValue("NS.objects", out object? value2))
                    {
                        if (value2 is object[] arr)
                        {
                            return arr;
                        }
                    }

                }
            }
        }
        return null;
    }

    /// <summary>
    /// Rebuilds an NSDictionary from its parallel "NS.keys" and "NS.objects" arrays into a new
    /// Dictionary: key i pairs with value i. Mismatched lengths throw, entries whose key is not a
    /// string are skipped, and a repeated string key makes Dictionary.Add throw.
    /// </summary>
    static Dictionary<string, object>? GetDictionary(IDictionary<string, object> data, string key)
    {
        if (data.TryGetValue(key, out object? value))
        {
            if (value is IDictionary<string, object> cls)
            {
                if ((GetClassName(cls) == "NSDictionary")
                      && (cls.TryGetValue("NS.objects", out object? value2))
                      && (cls.TryGetValue("NS.keys", out object? value3)))
                    if ((value2 is object[] values) && (value3 is object[] keys))
                    {
                        if (values.Length != keys.Length)
                        {
                            throw new ArgumentException("Keys and values should always have the same length");
                        }
                        Dictionary<string, object> dict = new Dictionary<string, object>();
                        for (int i = 0; i < values.Length; i++)
                        {
                            if (keys[i] is string key2)
                                dict.Add(key2, values[i]);
                        }
                        return dict;
                    }
            }
        }
        return null;
    }

    /// <summary>
    /// Reads a setting's DMX range from its "$0" entry, which must be an old-style two-element
    /// array holding the inclusive start at "$0" and the inclusive end at "$1"; any other count,
    /// class or missing bound gives null.
    /// </summary>
    static (int startIncl, int endIncl)? GetRange(IDictionary<string, object> data)
    {
        if (data.TryGetValue("$0", out object? value))
        {
            if (value is IDictionary<string, object> cls)
            {
                if (GetClassName(cls) == "_NSKeyedCoderOldStyleArray")
                {
                    if (GetInt(cls, "NS.count") == 2)
                    {
                        int? value4 = GetInt(cls, "$0");
                        int? value5 = GetInt(cls, "$1");
                        if (value4 != null && value5 != null)
                        {
                            return (value4.Value, value5.Value);
                        }
                    }

                }
            }
        }

        return null;
    }

    #endregion
    /// <summary>
    /// Throws from the parser if the file cannot be read or parsed; every field of the result stays
    /// null when its key is missing or has the wrong type.
    /// </summary>
    public static FixtureProfile ImportFixtureProfile(ILogger log, string filename)
    {
        var plist = Claunia.PropertyList.PropertyListParser.Parse(filename);

        // DeepParse is given the root key "fixtureProfile" and its result is cast to a dictionary
        // so the getters can read it.
        var fixtureProfile = (IDictionary<string, object>?)NSKeyedUnarchiver.Unarchiver.DeepParse(plist, "fixtureProfile");
        var result = new FixtureProfile();
        result.Name = GetString(fixtureProfile, "name");

        result.Manufacturer = GetString(fixtureProfile, "manufacturer");
        // Interpolating a null Guid writes nothing, so a profile without a readable UUID gets the
        // ExternalId "LK_" alone.
        result.ExternalId = $"LK_{GetGuid(fixtureProfile, "UUID")}";
        result.LightKeyType = GetInt(fixtureProfile, "type");
        result.LightKeyBeamType = GetInt(fixtureProfile, "beamType");
        result.PanTime = GetDecimal(fixtureProfile, "panTime");
        result.PanRange = GetDecimal(fixtureProfile, "panRange");
        result.TiltRange = GetDecimal(fixtureProfile, "tiltRange");
        result.TiltCenter = GetDecimal(fixtureProfile, "tiltCenter");
        result.Comments = GetString(fixtureProfile, "comments");
        result.LightKeyBeamShape = GetInt(fixtureProfile, "beamShape");
        result.TiltTime = GetDecimal(fixtureProfile, "tiltTime");
        result.BeamSpread = GetDecimal(fixtureProfile, "beamSpread");
        result.LightKeyColorMergeMode = GetInt(fixtureProfile, "colorMergeMode");
        result.LightKeyIntensityMergeMode = GetInt(fixtureProfile, "intensityMergeMode");
        var personalities = GetArray(fixtureProfile, "personalities") ?? Array.Empty<object>();
        result.Personalities = new List<Personality>();
        // Elements that are not dictionaries, or whose class is not LXPersonality, are skipped
        // without a warning.
        foreach (var personality in personalities.OfType<IDictionary<string, object>>())
        {
            if (GetClassName(personality) != "LXPersonality")
                continue;
            var personalityResult = new Personality();
            personalityResult.Channels = new List<FixtureChannel>();
            personalityResult.Name = GetString(personality, "customName");

            var capabilities = GetArray(personality, "capabilities") ?? Array.Empty<object>();
            // Capabilities sharing a channel number are merged into one FixtureChannel, so one
            // channel can collect ranges from several capabilities.
            foreach (var capability in capabilities.OfType<IDictionary<string, object>>())
            {
                string className = GetClassName(capability);
                int? channelNum = GetInt(capability, "channel");
                string name = GetString(capability, "customName");
                var settings = GetArray(capability, "settings");
                // A capability without a channel number or a settings array adds nothing, not even
                // an empty channel.
                if (settings == null || channelNum == null)
                    continue;
                // Only the first capability seen for a channel supplies the channel's name; later
                // ones just add ranges.
                FixtureChannel? ch = personalityResult.Channels.FirstOrDefault(x => x.Channel == channelNum.Value);
                if (ch == null)
                {
                    ch = new FixtureChannel()
                    {
                        Name = name,
                        Channel = channelNum ?? -1,
                        Ranges = new List<FixtureChannelRangeInt>()
                    };
                    personalityResult.Channels.Add(ch);
                }
                foreach (var setting in settings.OfType<IDictionary<string, object>>())
                {
                    string settingClassName = GetClassName(setting);
                    (int startIncl, int endIncl)? range = GetRange(setting);
                    byte start = (byte)(range?.startIncl ?? 0);
                    byte end = (byte)(range?.endIncl ?? 255);
                    if (settingClassName == "LXSetting")
                    {
                        Dictionary<string, object>? parameters = GetDictionary(setting, "params");
                        // GetFixtureChannel returns null for capabilities it does not map, and the
                        // setting is then dropped.
                        var fixtureRange = GetFixtureChannel(log, className, parameters);
                        if (fixtureRange != null)
                        {
                            // The range from GetFixtureChannel carries only names and flags; the
                            // DMX bounds from this setting are set here before it is wrapped with
                            // its function (Item2) and fine flag (Item3). Example: a setting with
                            // range (10, 19) under LXPanFineCapability adds a Pan range from 10 to
                            // 19 marked fine.
                            FixtureRange r = fixtureRange.Value.Item1;
                            r.Start = start;
                            r.End = end;
                            ch.Ranges.Add(new FixtureChannelRangeInt(fixtureRange.Value.Item2, r, fixtureRange.Value.Item3));
                        }
                    }
                    else
                    {
                        log.LogWarning("Unknown setting class: {ClassName}", settingClassName);
                    }
                }
            }
            // Channels are stored in order of first appearance while capabilities are read, so
            // they are sorted by channel number here.
            personalityResult.Channels = personalityResult.Channels.OrderBy(x => x.Channel).ToList();
            if (string.IsNullOrEmpty(personalityResult.Name))
            {
                // Personality name is not set. Create a name based on the number of channels and add an index if there are multiple personalities with the same number of channels.
                string personalityName = $"{personalityResult.Channels.Count}Ch";
                // Counting uses StartsWith, so earlier personalities with a matching custom name
                // count too. Example: three unnamed 3-channel personalities become "3Ch", then
                // "3Ch #2" (count 1), then "3Ch #3" (count 2).
                int count = result.Personalities.Count(x => x.Name?.StartsWith(personalityName) == true);
                if (count > 0)
                {
                    personalityName += $" #{count + 1}";
                }
                personalityResult.Name = personalityName;
            }
            result.Personalities.Add(personalityResult);
        }
        return result;
    }

    /// <summary>
    /// Maps one capability class and its parameters to a tuple of a FixtureRange with names and
    /// flags, the fixture function and whether it is the fine byte. A null return means the caller
    /// adds no range for this setting.
    /// </summary>
    static (FixtureRange, FixtureFunctions, bool)? GetFixtureChannel(ILogger log, string className, IDictionary<string, object>? parameters)
    {
        FixtureRange fixtureRange;
        // Missing parameters become an empty dictionary so every lookup below simply misses
        // instead of failing on null.
        parameters ??= new Dictionary<string, object>();
        switch (className)
        {
            case "LXColorComponentCapability":
                string name = GetString(parameters, "componentName");
                bool fine = false;
                // In the Fine arms the assignment inside the condition sets fine to true, and both
                // branches give the same function. Example: "GreenFine" yields Green with fine
                // true, while "Green" keeps fine false.
                FixtureFunctions? color = name switch
                {
                    "Red" => FixtureFunctions.Red,
                    "Green" => FixtureFunctions.Green,
                    "Blue" => FixtureFunctions.Blue,
                    "CoolWhite" => FixtureFunctions.CoolWhite,
                    "WarmWhite" => FixtureFunctions.WarmWhite,
                    "Amber" => FixtureFunctions.Amber,

                    "RedFine" => (fine = true) ? FixtureFunctions.Red : FixtureFunctions.Red,
                    "GreenFine" => (fine = true) ? FixtureFunctions.Green : FixtureFunctions.Green,
                    "BlueFine" => (fine = true) ? FixtureFunctions.Blue : FixtureFunctions.Blue,
                    "CoolWhiteFine" => (fine = true) ? FixtureFunctions.CoolWhite : FixtureFunctions.CoolWhite,
                    "WarmWhiteFine" => (fine = true) ? FixtureFunctions.WarmWhite : FixtureFunctions.WarmWhite,
                    "AmberFine" => (fine = true) ? FixtureFunctions.Amber : FixtureFunctions.Amber,

                    "Lime" => FixtureFunctions.Lime,
                    "LimeFine" => (fine = true) ? FixtureFunctions.Lime : FixtureFunctions.Lime,

                    _ => null
                };
                if (color == null)
                {
                    // A null or unrecognized component name is logged, and the setting is dropped.
                    log.LogWarning("Unknown component: {ComponentName}", name);
                }
                if (color != null)
                {
                    return (new FixtureRange(), color.Value, fine);
                }
                break;
            case "LXShutterStrobeCapability":

                int? mode = GetInt(parameters, "mode");
                int? style = GetInt(parameters, "style");
                int? minSpeed = GetInt(parameters, "minSpeed");
                int? maxSpeed = GetInt(parameters, "maxSpeed");
                // Modes 6 to 9 leave the inner switch and fall through to the warning just like
                // unmatched or missing modes, and all of them return null.
                switch (mode)
                {
                    case 0: return (new FixtureRange(), FixtureFunctions.Strobe, false);
                    case 1: return (new FixtureRange(), FixtureFunctions.Strobe, false);
                    case 2: return (new FixtureRange(), FixtureFunctions.RampUpStrobe, false);
                    case 3: return (new FixtureRange(), FixtureFunctions.RampDownStrobe, false);
                    case 4: return (new FixtureRange(), FixtureFunctions.RandomStrobe, false);
                    case 5: return (new FixtureRange(), FixtureFunctions.RandomStrobe, false);
                    case 6:
                    case 7:
                    case 8:
                    case 9: break;
                    case 10: return (new FixtureRange(), FixtureFunctions.PulseStrobe, false);
                    case 20: return (new FixtureRange(), FixtureFunctions.RandomStrobe, false);
                }
                log.LogWarning("Unknown strobe mode: {StrobeMode}", mode);
                break;
            case "LXCustomCapability":
                {
                    bool? defaultValue = GetBool(parameters, "default");
                    bool? continuous = GetBool(parameters, "continuous");
                    // Custom capabilities become Macro ranges that keep their name plus the
                    // default and continuous flags, each left null when absent.
                    fixtureRange = new FixtureRange()
                    {
                        Name = GetString(parameters, "name"),
                        Default = defaultValue,
                        Continuous = continuous
                    };
                    return (fixtureRange, FixtureFunctions.Macro, false);
                }
            case "LXTiltCapability":
                return (new FixtureRange(), FixtureFunctions.Tilt, false);
            case "LXTiltFineCapability":
                return (new FixtureRange(), FixtureFunctions.Tilt, true);
            case "LXIntensityFineCapability":
                return (new FixtureRange(), FixtureFunctions.Intensity, true);
            case "LXPanCapability":
                return (new FixtureRange(), FixtureFunctions.Pan, false);
            case "LXPanFineCapability":
                return (new FixtureRange(), FixtureFunctions.Pan, true);
            case "LXFocusCapability":
                return (new FixtureRange(), FixtureFunctions.Focus, false);
            case "LXIntensityCapability":
                return (new FixtureRange(), FixtureFunctions.Intensity, false);
            case "LXCommandCapability":
                // Commands also become Macro ranges but carry only a name, with no default or
                // continuous flag.
                fixtureRange = new FixtureRange()
                {
                    Name = GetString(parameters, "name")
                };
                return (fixtureRange, FixtureFunctions.Macro, false);
            case "LXColorWheelCapability":
                {
                    int? mode2 = GetInt(parameters, "mode");
                    int? direction = GetInt(parameters, "direction");
                    // Only mode 1 marks the range continuous; a missing or other mode gives false,
                    // while direction stays null when absent.
                    fixtureRange = new FixtureRange()
                    {
                        Name = GetString(parameters, "name"),
                        Direction = direction,
                        Continuous = mode2 == 1
                    };
                    return (fixtureRange, FixtureFunctions.ColorWheel, false);
                }
            case "LXFogCapability":
                {
                    return (new FixtureRange(), FixtureFunctions.Fog, false);
                }
            case "LXOnOffCapability":
                // Without a readable "on" flag the setting is dropped silently; true gives an "On"
                // range and false an "Off" range.
                bool? b = GetBool(parameters, "on");
                if (b != null)
                {
                    fixtureRange = new FixtureRange()
                    {
                        Name = b.Value ? "On" : "Off",
                        SwitchOn = b
                    };

                    return (fixtureRange, FixtureFunctions.Custom, false);
                }
                break;
            case "LXZoomCapability":
                return (new FixtureRange(), FixtureFunctions.Zoom, false);
            case "LXLampCapability":
                // Only an explicit true maps to LampOn; false or a missing flag maps to LampOff.
                if (GetBool(parameters, "on") == true)
                {
                    return (new FixtureRange(), FixtureFunctions.LampOn, false);
                }
                else
                {
                    return (new FixtureRange(), FixtureFunctions.LampOff, false);
                }
            // These prism, gobo and color filter classes are dropped without a warning, unlike the
            // unknown classes handled by the default case.
            case "LXPrismRotationCapability": break;
            case "LXPrismAngleCapability": break;
            case "LXGoboCapability": break;
            case "LXPrismCapability": break;
            case "LXColorFilterCapability": break;
            default:
                log.LogWarning("Unknown class: {ClassName}", className);
                break;

        }
        return null;
    }


}
