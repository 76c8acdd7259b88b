/*
 * Imports fixture profiles from GDTF, JSON and Lightkey files that each test writes into its own
 * temp folder. Render then places the imported profile's DMX output in a 512-slot universe to
 * check the bytes. The test files are a zipped GDTF description, a JSON profile, and binary
 * keyed-archive property lists built by hand. The tests also check that an unknown JSON function
 * is refused with one validation error. A Lightkey setting without params must still import as a
 * macro range.
 */
using System.IO.Compression;
using Claunia.PropertyList;
using JalneTec.RalriTia.BusinessLogic;
using JalneTec.RalriTia.BusinessObject;
using Microsoft.Extensions.Logging.Abstractions;

namespace JalneTec.RalriTia.Tests.Importers;

public class ImporterTests : IDisposable
{
    private readonly string dir = Directory.CreateTempSubdirectory("importers").FullName;

    public void Dispose() => Directory.Delete(dir, true);

    // Renders one fixture at DMX address 10 (start channel 10: its first channel lands in slot index 9) with intensity 0.5 and full red.
    private static byte[] Render(FixtureProfile profile)
    {
        var universe = new byte[512];
        var personality = profile.GetPersonality(string.Empty)!;
        // With intensity 0.5, an 8-bit channel gets 127 (0.5 × 255 = 127.5). Red at 1.0 gets 255.
        profile.PopulateDmxData(universe, 10, personality, new FixtureModifier { Intensity = 0.5, Red = 1.0 }, 1.0, new FixtureInstance());
        return universe;
    }

    [Fact]
    public void GdtfProfile_RendersCoarseFineAndColour()
    {
        var file = Path.Combine(dir, "par.gdtf");
        using (var zip = ZipFile.Open(file, ZipArchiveMode.Create))
        using (var w = new StreamWriter(zip.CreateEntry("description.xml").Open()))
            w.Write("""
                <GDTF DataVersion="1.2"><FixtureType Name="Par" Manufacturer="Acme" FixtureTypeID="A1"><DMXModes><DMXMode Name="Std"><DMXChannels>
                <DMXChannel Offset="1,2"><LogicalChannel><ChannelFunction Name="Dim" Attribute="Dimmer" DMXFrom="0/1"/></LogicalChannel></DMXChannel>
                <DMXChannel Offset="3"><LogicalChannel><ChannelFunction Name="R" Attribute="ColorAdd_R" DMXFrom="0/1"/></LogicalChannel></DMXChannel>
                </DMXChannels></DMXMode></DMXModes></FixtureType></GDTF>
                """);

        var profile = GdtfImporter.ImportFixtureProfile(NullLogger.Instance, file);

        // The external id is the FixtureTypeID with a GDTF_ prefix.
        Assert.Equal("GDTF_A1", profile.ExternalId);
        // The 16-bit dimmer at 0.5 gives 32767 (0x7FFF), split into coarse 127 and fine 255. Red
        // follows at 255.
        Assert.Equal(new byte[] { 127, 255, 255 }, Render(profile)[9..12]);
    }

    [Fact]
    public void JsonProfile_RendersFunctionsAndRangeDefault()
    {
        var file = Path.Combine(dir, "par.json");
        File.WriteAllText(file, """
            {"format":"jalnetec-fixture-profile","version":1,"manufacturer":"Acme","name":"Par","modes":[{"name":"3ch","channelCount":3,"channels":[
             {"channel":1,"name":"Dimmer","function":"Intensity"},{"channel":2,"name":"Red","function":"Red"},
             {"channel":3,"name":"Shutter","ranges":[{"from":0,"to":9,"name":"Closed","function":"ShutterClosed"},{"from":10,"to":255,"name":"Open","function":"ShutterOpen"}]}]}]}
            """);

        var profile = JsonProfileImporter.ImportFixtureProfile(NullLogger.Instance, file);

        // The shutter channel has no default range, so its open range becomes the fallback (start 10 + full = 255).
        Assert.StartsWith("AI_", profile.ExternalId);
        Assert.Equal(new byte[] { 127, 255, 255 }, Render(profile)[9..12]);
    }

    [Fact]
    public void JsonProfile_UnknownFunctionIsRefused()
    {
        var file = Path.Combine(dir, "bad.json");
        File.WriteAllText(file, """
            {"format":"jalnetec-fixture-profile","version":1,"manufacturer":"Acme","name":"Par","modes":[{"name":"1ch","channelCount":1,"channels":[{"channel":1,"function":"Sparkle"}]}]}
            """);

        var ex = Assert.Throws<FixtureProfileValidationException>(() => JsonProfileImporter.ImportFixtureProfile(NullLogger.Instance, file));
        // The single validation error names the unknown function.
        Assert.Contains("unknown function \"Sparkle\"", Assert.Single(ex.Errors));
    }

    [Fact]
    public void LightkeyProfile_RendersUnarchivedCapabilities()
    {
        // A keyed archive: $objects holds the objects, references are UIDs into it.
        var objects = new List<NSObject> { new NSString("$null") };
        // Index 0 of $objects holds the "$null" entry, so the first added object gets UID 1. Each
        // UID is the index of its object.
        UID Add(NSObject o) { objects.Add(o); return new UID((ulong)(objects.Count - 1)); }
        // Each call adds a new class descriptor, so the same class name may appear more than once
        // in $objects.
        UID Cls(string name) => Add(new NSDictionary { { "$classname", name } });
        NSDictionary Arr(params NSObject[] items) => new() { { "$class", Cls("NSArray") }, { "NS.objects", new NSArray(items) } };
        NSDictionary Capability(string cls, int channel, NSObject? parameters)
        {
            var setting = new NSDictionary { { "$class", Cls("LXSetting") } };
            if (parameters != null) setting.Add("params", parameters);
            // The settings array holds a reference to the setting dictionary, and params is
            // attached only when given.
            return new NSDictionary { { "$class", Cls(cls) }, { "channel", new NSNumber(channel) }, { "settings", Add(Arr(Add(setting))) } };
        }
        // A keyed dictionary whose one key, componentName, maps to "Red". This marks the colour
        // capability as the red component.
        var redParams = new NSDictionary { { "$class", Cls("NSDictionary") }, { "NS.keys", new NSArray(Add(new NSString("componentName"))) }, { "NS.objects", new NSArray(Add(new NSString("Red"))) } };
        // Channel numbers here start at 0: intensity on 0 and red on 1 land in slots 9 and 10 when
        // the fixture starts at DMX address 10.
        var personality = new NSDictionary { { "$class", Cls("LXPersonality") }, { "customName", Add(new NSString("2ch")) },
            { "capabilities", Add(Arr(Add(Capability("LXIntensityCapability", 0, null)), Add(Capability("LXColorComponentCapability", 1, Add(redParams))))) } };
        var root = Add(new NSDictionary { { "$class", Cls("LXFixtureProfile") }, { "name", Add(new NSString("Par")) }, { "manufacturer", Add(new NSString("Acme")) },
            { "personalities", Add(Arr(Add(personality))) } });
        var archive = new NSDictionary { { "$archiver", "NSKeyedArchiver" }, { "$version", 100000 }, { "$top", new NSDictionary { { "fixtureProfile", root } } }, { "$objects", new NSArray(objects.ToArray()) } };
        var file = Path.Combine(dir, "par.lkfx");
        PropertyListParser.SaveAsBinary(archive, new FileInfo(file));

        var profile = LightkeyImporter.ImportFixtureProfile(NullLogger.Instance, file);

        Assert.Equal(("Par", "Acme"), (profile.Name, profile.Manufacturer));
        // The 8-bit intensity gives 127 and the red component gives 255.
        Assert.Equal(new byte[] { 127, 255 }, Render(profile)[9..11]);
    }

    [Fact]
    public void LightkeyProfile_SettingWithoutParamsIsImported()
    {
        var objects = new List<NSObject> { new NSString("$null") };
        UID Add(NSObject o) { objects.Add(o); return new UID((ulong)(objects.Count - 1)); }
        UID Cls(string name) => Add(new NSDictionary { { "$classname", name } });
        NSDictionary Arr(params NSObject[] items) => new() { { "$class", Cls("NSArray") }, { "NS.objects", new NSArray(items) } };
        // A command capability whose setting carries no params.
        var capability = new NSDictionary { { "$class", Cls("LXCommandCapability") }, { "channel", new NSNumber(0) }, { "settings", Add(Arr(Add(new NSDictionary { { "$class", Cls("LXSetting") } }))) } };
        var personality = new NSDictionary { { "$class", Cls("LXPersonality") }, { "capabilities", Add(Arr(Add(capability))) } };
        var root = Add(new NSDictionary { { "$class", Cls("LXFixtureProfile") }, { "name", Add(new NSString("Hazer")) }, { "personalities", Add(Arr(Add(personality))) } });
        var archive = new NSDictionary { { "$archiver", "NSKeyedArchiver" }, { "$version", 100000 }, { "$top", new NSDictionary { { "fixtureProfile", root } } }, { "$objects", new NSArray(objects.ToArray()) } };
        var file = Path.Combine(dir, "hazer.lkfx");
        PropertyListParser.SaveAsBinary(archive, new FileInfo(file));

        var profile = LightkeyImporter.ImportFixtureProfile(NullLogger.Instance, file);

        // The setting without params still yields one channel with one range, mapped to the Macro
        // function.
        Assert.Equal(FixtureFunctions.Macro, Assert.Single(Assert.Single(Assert.Single(profile.Personalities).Channels).Ranges).Function);
    }
}
