/*
 * Reads a GDTF archive and builds a FixtureProfile from the FixtureType in its description.xml,
 * with one Personality per DMXMode. ImportFixtureProfile opens the zip, reads the XML text once
 * and uses it for both parsing and, when no FixtureTypeID exists, the hash-based ExternalId. It
 * passes each DMXChannel to ImportDmxChannel, which resolves offsets and gathers ChannelFunctions
 * and shutter ChannelSets into start-ordered ranges. MapAttribute, MapShutterSetName, ParseOffset
 * and ParseDmxByte are pure helpers used in that step. A channel adds one FixtureChannel, or two
 * when it is a single-function channel with a fine offset, and each personality's channels are
 * then sorted by channel number.
 */
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.Xml.Linq;
using JalneTec.RalriTia.BusinessObject;
using System.Collections.Generic;
using Microsoft.Extensions.Logging;
using System;

namespace JalneTec.RalriTia.BusinessLogic
{
    public static class GdtfImporter
    {
        /// <summary>
        /// Throws when description.xml, FixtureType or DMXModes is missing. Errors from the zip or
        /// XML libraries propagate unchanged.
        /// </summary>
        public static FixtureProfile ImportFixtureProfile(ILogger log, string filename)
        {
            // The archive stays open for the whole method, because the entry stream opened below
            // is read from it.
            using var archive = ZipFile.OpenRead(filename);

            var descriptionEntry = archive.GetEntry("description.xml")
                ?? throw new ArgumentException("Not a valid GDTF file: description.xml is missing");
            XDocument description;
            string descriptionXml;
            using var descriptionStream = descriptionEntry.Open();
            using var descriptionReader = new StreamReader(descriptionStream, Encoding.UTF8);
            // The raw text is kept as well as the parsed document, so the fallback hash covers the
            // exact file contents rather than a reserialized form.
            descriptionXml = descriptionReader.ReadToEnd();
            description = XDocument.Parse(descriptionXml);

            var fixtureType = description.Root?.Element("FixtureType");
            if (fixtureType == null)
            {
                throw new ArgumentException("Invalid GDTF file: missing FixtureType node");
            }

            var fromLibrary = new FixtureProfile();
            fromLibrary.Personalities = new List<Personality>();

            // Name takes precedence over LongName. When both are absent the profile is called
            // "Unknown".
            fromLibrary.Name = (string)fixtureType.Attribute("Name") ?? (string)fixtureType.Attribute("LongName") ?? "Unknown";
            fromLibrary.Manufacturer = (string)fixtureType.Attribute("Manufacturer") ?? string.Empty;
            fromLibrary.Comments = (string)fixtureType.Attribute("Description");

            var fixtureTypeId = (string)fixtureType.Attribute("FixtureTypeID");
            // The "GDTF_" prefix is applied both to the declared FixtureTypeID and to the SHA-256
            // fallback, e.g. "GDTF_" plus 64 lowercase hex characters.
            if (string.IsNullOrEmpty(fixtureTypeId) == false)
            {
                fromLibrary.ExternalId = "GDTF_" + fixtureTypeId;
            }
            else
            {
                using var sha256 = SHA256.Create();
                var hash = sha256.ComputeHash(Encoding.UTF8.GetBytes(descriptionXml));
                fromLibrary.ExternalId = "GDTF_" + Convert.ToHexStringLower(hash);
            }

            var dmxModes = fixtureType.Element("DMXModes");
            if (dmxModes == null)
            {
                throw new ArgumentException("Invalid GDTF file: missing DMXModes node");
            }

            // Each DMXMode yields a personality even when it has no DMXChannels node.
            foreach (var dmxMode in dmxModes.Elements("DMXMode"))
            {
                var personality = new Personality();
                personality.Channels = new List<FixtureChannel>();
                personality.Name = (string)dmxMode.Attribute("Name") ?? string.Empty;

                var dmxChannels = dmxMode.Element("DMXChannels");
                if (dmxChannels != null)
                {
                    foreach (var dmxChannel in dmxChannels.Elements("DMXChannel"))
                    {
                        ImportDmxChannel(log, personality, dmxChannel);
                    }
                }

                // Unlike the Daslight importer, the fallback name uses the number of imported
                // channels, which includes split-off fine channels. A mode with one 16-bit pan
                // channel is therefore named "2Ch".
                if (string.IsNullOrEmpty(personality.Name) == true)
                {
                    var personalityName = $"{personality.Channels.Count}Ch";
                    var sameChcount = fromLibrary.Personalities.Count(x => x.Name?.StartsWith(personalityName) == true);
                    if (sameChcount > 0)
                    {
                        personalityName = personalityName + " #" + (sameChcount + 1);
                    }
                    personality.Name = personalityName;
                }

                // Sorting is needed because fine channels are appended right after their coarse
                // channel and DMXChannel elements need not follow offset order. OrderBy is stable,
                // so equal channel numbers keep their insertion order.
                personality.Channels = personality.Channels.OrderBy(x => x.Channel).ToList();

                fromLibrary.Personalities.Add(personality);
            }

            return fromLibrary;
        }

        /// <summary>
        /// Adds nothing, silently, when the channel has no usable offset, no ChannelFunction or no
        /// range.
        /// </summary>
        private static void ImportDmxChannel(ILogger log, Personality personality, XElement dmxChannel)
        {
            // skip channels on additional DMX breaks, multi-break fixtures are not supported yet
            var dmxBreak = (string)dmxChannel.Attribute("DMXBreak");
            // An empty break, break "1" or "Overwrite" is imported. Any other break value is
            // logged and skipped.
            if (string.IsNullOrEmpty(dmxBreak) == false && dmxBreak != "1" && dmxBreak != "Overwrite")
            {
                log.LogWarning("Skipping channel on DMX break {DMXBreak} (multi-break fixtures are not supported)", dmxBreak);
                return;
            }

            var offsets = ParseOffset((string)dmxChannel.Attribute("Offset"));
            if (offsets.Length == 0)
            {
                return;
            }

            // GDTF offsets are one-based, so an Offset of "1,2" gives coarse channel 0 and fine
            // channel 1. Any offsets after the second are ignored.
            var channelIndex = offsets[0] - 1;
            int? fineChannelIndex = offsets.Length > 1 ? offsets[1] - 1 : null;

            // ChannelFunctions from every LogicalChannel are merged into one flat list for this
            // channel.
            var channelFunctions = dmxChannel
                .Elements("LogicalChannel")
                .SelectMany(lc => lc.Elements("ChannelFunction"))
                .ToList();

            if (channelFunctions.Count == 0)
            {
                return;
            }

            var name = (string)null;
            var ranges = new List<(byte Start, FixtureFunctions Function, string Name)>();

            foreach (var channelFunction in channelFunctions)
            {
                var attribute = (string)channelFunction.Attribute("Attribute") ?? string.Empty;
                var dmxFrom = ParseDmxByte((string)channelFunction.Attribute("DMXFrom"));
                var functionName = (string)channelFunction.Attribute("Name");
                // The channel is named after the first ChannelFunction that has a Name attribute.
                if (name == null)
                {
                    name = functionName;
                }

                // a plain Shutter attribute may contain Open/Closed ChannelSets which need
                // to be resolved to dedicated functions
                var channelSets = channelFunction.Elements("ChannelSet").ToList();
                // When a Shutter1 function has ChannelSets whose names contain "Open" or "Closed",
                // each such set becomes its own range starting at the set's DMXFrom. The function
                // itself is then not added.
                if (IsPlainShutter(attribute) && channelSets.Count > 0)
                {
                    var resolved = false;
                    foreach (var channelSet in channelSets)
                    {
                        var setFunction = MapShutterSetName((string)channelSet.Attribute("Name"));
                        if (setFunction.HasValue)
                        {
                            var setDmxFrom = ParseDmxByte((string)channelSet.Attribute("DMXFrom"));
                            ranges.Add((setDmxFrom, setFunction.Value, (string)channelSet.Attribute("Name")));
                            resolved = true;
                        }
                    }
                    // If no set name matched, the Shutter1 function falls through and is mapped by
                    // its attribute like any other.
                    if (resolved)
                    {
                        continue;
                    }
                }

                var fixtureFunction = MapAttribute(log, attribute);
                ranges.Add((dmxFrom, fixtureFunction, functionName));
            }

            if (ranges.Count == 0)
            {
                return;
            }

            // Sorting by start lets each range end just before the next one begins.
            ranges = ranges.OrderBy(s => s.Start).ToList();

            var fixtureChannel = new FixtureChannel();
            fixtureChannel.Name = name;
            fixtureChannel.Channel = channelIndex;
            fixtureChannel.Ranges = new List<FixtureChannelRangeInt>();

            // A single function gets the full 0–255 range, and its name is not copied to the
            // range. Only this branch creates a fine channel.
            if (ranges.Count == 1)
            {
                var function = ranges[0].Function;
                fixtureChannel.Ranges.Add(new FixtureChannelRangeInt(function, new FixtureRange()
                {
                    Start = 0,
                    End = 255
                }));
                personality.Channels.Add(fixtureChannel);

                if (fineChannelIndex.HasValue)
                {
                    var fineChannel = new FixtureChannel();
                    fineChannel.Name = name;
                    fineChannel.Channel = fineChannelIndex.Value;
                    // The fine channel repeats the function and passes true as the third
                    // constructor argument.
                    fineChannel.Ranges = new List<FixtureChannelRangeInt>()
                    {
                        new FixtureChannelRangeInt(function, new FixtureRange()
                        {
                            Start = 0,
                            End = 255
                        }, true)
                    };
                    personality.Channels.Add(fineChannel);
                }
            }
            else
            {
                for (var i = 0; i < ranges.Count; i++)
                {
                    var current = ranges[i];
                    // With starts 0 and 128, the ranges become 0–127 and 128–255. The last range
                    // always ends at 255.
                    var end = i + 1 < ranges.Count ? (byte)(ranges[i + 1].Start - 1) : (byte)255;
                    // Two sets with the same start, e.g. 10 and 10, would give an end of 9. The
                    // end is raised to 10 so no range runs backwards.
                    if (end < current.Start)
                    {
                        end = current.Start;
                    }
                    fixtureChannel.Ranges.Add(new FixtureChannelRangeInt(current.Function, new FixtureRange()
                    {
                        Start = current.Start,
                        End = end,
                        Name = current.Name
                    }));
                }
                personality.Channels.Add(fixtureChannel);
            }
        }

        /// <summary>
        /// Matching is exact and case-sensitive. Several GDTF attributes share one function, e.g.
        /// CTO, CTC and CTB all map to ColorTemperature.
        /// </summary>
        private static FixtureFunctions MapAttribute(ILogger log, string attribute)
        {
            switch (attribute)
            {
                case "Dimmer": return FixtureFunctions.Intensity;

                // RGB(W) mixing channels are master channels
                case "ColorAdd_R":
                case "ColorRGB_R": return FixtureFunctions.Red;
                case "ColorAdd_G":
                case "ColorRGB_G": return FixtureFunctions.Green;
                case "ColorAdd_B":
                case "ColorRGB_B": return FixtureFunctions.Blue;
                case "ColorAdd_W": return FixtureFunctions.White;
                case "ColorAdd_WW": return FixtureFunctions.WarmWhite;
                case "ColorAdd_CW": return FixtureFunctions.CoolWhite;
                case "ColorAdd_A": return FixtureFunctions.Amber;
                case "ColorAdd_UV": return FixtureFunctions.UltraViolet;
                case "ColorAdd_L":
                case "ColorAdd_Li": return FixtureFunctions.Lime;

                case "Pan": return FixtureFunctions.Pan;
                case "Tilt": return FixtureFunctions.Tilt;
                case "Zoom": return FixtureFunctions.Zoom;
                case "Focus1":
                case "Focus2":
                case "Focus": return FixtureFunctions.Focus;
                case "CTO":
                case "CTC":
                case "CTB":
                case "ColorTemperature": return FixtureFunctions.ColorTemperature;

                case "Shutter1": return FixtureFunctions.ShutterOpen;
                case "Shutter1Strobe":
                case "Shutter1StrobePulse": return FixtureFunctions.Strobe;
                case "Shutter1StrobeRandom": return FixtureFunctions.RandomStrobe;
            }
            // Every attribute not matched above, including those differing only in case and the
            // empty string from a missing attribute, is reported here.
            log.LogWarning("Unknown/unsupported GDTF attribute: {Attribute}", attribute);
            return FixtureFunctions.Speed;
        }

        /// <summary>
        /// Only the exact attribute "Shutter1" qualifies for ChannelSet resolution. Shutter1Strobe
        /// and similar attributes are mapped directly.
        /// </summary>
        private static bool IsPlainShutter(string attribute)
        {
            return attribute == "Shutter1";
        }

        /// <summary>
        /// Maps a shutter ChannelSet to a dedicated function, e.g. "Shutter1Closed"/"AllClosed"
        /// to RootMasterBlackout, "Shutter1Open"/"AllOpen" to RootMasterShutterOpen.
        /// </summary>
        private static FixtureFunctions? MapShutterSetName(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }
            // "Closed" is tested first and both tests ignore case, so a name containing both words
            // maps to ShutterClosed.
            if (name.Contains("Closed", StringComparison.OrdinalIgnoreCase))
            {
                return FixtureFunctions.ShutterClosed;
            }
            if (name.Contains("Open", StringComparison.OrdinalIgnoreCase))
            {
                return FixtureFunctions.ShutterOpen;
            }
            return null;
        }

        /// <summary>
        /// Returns one-based offsets. Null, blank or "None" returns an empty array, and parts that
        /// are non-numeric, zero or negative are dropped, so "1,x" yields just [1].
        /// </summary>
        private static int[] ParseOffset(string offset)
        {
            if (string.IsNullOrWhiteSpace(offset) || offset.Equals("None", StringComparison.OrdinalIgnoreCase))
            {
                return Array.Empty<int>();
            }
            return offset
                .Split(',')
                .Select(p => int.TryParse(p.Trim(), out var value) ? value : 0)
                .Where(v => v > 0)
                .ToArray();
        }

        /// <summary>
        /// Parses a GDTF DMXFrom value. Normally "value/bytes" where the byte count tells how many
        /// bytes the value spans -> the most significant byte is returned.
        /// </summary>
        private static byte ParseDmxByte(string value)
        {
            // A missing or unparseable value counts as DMX 0.
            if (string.IsNullOrWhiteSpace(value))
            {
                return 0;
            }
            var parts = value.Split('/');
            if (long.TryParse(parts[0].Trim(), out var raw) == false)
            {
                return 0;
            }
            // Without a positive byte count after the slash, the value is treated as a single
            // byte.
            var significance = 1;
            if (parts.Length > 1 && int.TryParse(parts[1].Trim(), out var offset) && offset > 0)
            {
                significance = offset;
            }
            if (significance > 1)
            {
                // Keeps the most significant byte, e.g. "32768/2" shifts right by 8 to give 128.
                raw >>= 8 * (significance - 1);
            }
            // Single-byte values outside 0–255 are clamped, so "300" gives 255 and "-5" gives 0.
            return (byte)Math.Clamp(raw, 0, 255);
        }
    }
}
