/*
 * Decrypts a Daslight fixture library file with one of two keys, deserializes the resulting XML
 * into the DLMFILE model and converts it into a FixtureProfile. ImportFixtureProfile runs the
 * whole pipeline in order: decrypt and check for an XML declaration, deserialize, check required
 * nodes, version and type, copy fixture-wide properties, then walk the modes and their channels.
 * Each mode becomes a Personality. Each recognised channel becomes a FixtureChannel whose ranges
 * are either one full 0–255 range for a single function or one range per preset, built inline or
 * through AddRange. Decryption and validation failures throw, while unknown channel and preset
 * types are only logged and dropped.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;

using JalneTec.RalriTia.BusinessLogic.DasligthModels;
using JalneTec.RalriTia.BusinessObject;
using Microsoft.Extensions.Logging;

namespace JalneTec.RalriTia.BusinessLogic
{
    public static class DaslightImporter
    {
        /// <summary>
        /// Reads the whole file into memory, so the caller must pass a readable path. The returned
        /// profile always has a non-null Personalities list, though it may be empty when the file
        /// has no modes.
        /// </summary>
        public static FixtureProfile ImportFixtureProfile(ILogger log, string filename)
        {
            // One ARACrypt instance serves both attempts. Each pass rewrites every byte of decData
            // from the unchanged encData, so output from the first key never feeds into the second
            // pass.
            ARACrypt enc = new ARACrypt();
            var encData = File.ReadAllBytes(filename);
            var decData = new byte[encData.Length];

            // Check for ssl2 files (Daslight 4)
            enc.SetKey("<ssl2-key-placeholder>");
            // Transforms byte by byte into a buffer of the same length, so the decrypted text
            // keeps the encrypted file's size.
            for (int i = 0; i < encData.Length; i++)
            {
                decData[i] = enc.TransformChar(encData[i]);
            }

            // Check if we decrypted to XML
            if (Encoding.UTF8.GetString(decData, 0, 6) != "<?xml ")
            {
                // Check for ssl3 files
                enc.SetKey("<ssl3-key-placeholder>");
                // Runs only when the first key did not yield text starting with "<?xml ". The
                // check reads just the first six bytes.
                for (int i = 0; i < encData.Length; i++)
                {
                    decData[i] = enc.TransformChar(encData[i]);
                }

                // If we can't decrypt the ssl2 or ssl3 file just throw an exception
                if (Encoding.UTF8.GetString(decData, 0, 6) != "<?xml ")
                {
                    // Neither key produced an XML declaration, so the file is rejected before any
                    // parsing is attempted.
                    throw new ArgumentException("Invalid SSL2 file");
                }
            }

            // The full decrypted text is kept because it is both deserialized and, when the
            // library has no SSLLCUID, hashed for the ExternalId.
            var decryptedString = Encoding.UTF8.GetString(decData);
            var serializer = new XmlSerializer(typeof(DLMFILE));

            DLMFILE file;
            using (StringReader reader = new StringReader(decryptedString))
            {
                file = (DLMFILE)serializer.Deserialize(reader);
            }
            // The null checks come first so that the VERSION and TYPE reads below, and the later
            // SSLLIBRARY and SSLPROPERTIES accesses, never hit a null node.
            if (file == null || file.SSLLIBRARY == null || file.SSLLIBRARY.SSLPROPERTIES == null)
            {
                throw new ArgumentException("Invalid file, missing nodes");
            }
            // Only format version 3 is accepted, and the TYPE check runs after it, so a file that
            // fails both reports the version error.
            if (file.VERSION != 3)
            {
                throw new ArgumentOutOfRangeException("Unsupported DLMFILE version");
            }
            if (file.TYPE != "SSLLIBRARY")
            {
                throw new ArgumentOutOfRangeException($"Unsupported TYPE: {file.TYPE}");
            }

            var fromLibrary = new FixtureProfile();
            fromLibrary.Personalities = new List<Personality>();
            var library = file.SSLLIBRARY;

            // set fixture properties
            fromLibrary.Manufacturer = library.SSLPROPERTIES.SSLBRAND ?? string.Empty;
            // An empty or missing brand falls back to the RDM manufacturer name, and then to an
            // empty string.
            if (string.IsNullOrEmpty(fromLibrary.Manufacturer) == true)
            {
                fromLibrary.Manufacturer = library.SSLPROPERTIES.SSLRDMMANUFACTURERNAME ?? string.Empty;
            }
            fromLibrary.ExternalId = library.SSLLCUID;
            // Without an SSLLCUID the id becomes the lowercase hex SHA-256 of the decrypted text
            // (64 characters). Importing the same content again therefore yields the same id.
            if (string.IsNullOrEmpty(fromLibrary.ExternalId) == true)
            {
                using var sha256 = SHA256.Create();
                var hash = sha256.ComputeHash(Encoding.UTF8.GetBytes(decryptedString));
                fromLibrary.ExternalId = Convert.ToHexStringLower(hash);
            }
            // The numeric properties are converted to decimal one to one, with no unit scaling.
            fromLibrary.TiltRange = (decimal)library.SSLPROPERTIES.SSLAMPLITILT;
            fromLibrary.TiltTime = (decimal)library.SSLPROPERTIES.SSLTIMETILT;
            fromLibrary.TiltCenter = (decimal)library.SSLPROPERTIES.SSLTILTCENTER;
            fromLibrary.PanRange = (decimal)library.SSLPROPERTIES.SSLAMPLIPAN;
            fromLibrary.PanTime = (decimal)library.SSLPROPERTIES.SSLTIMEPAN;
            fromLibrary.BeamSpread = (decimal)library.SSLPROPERTIES.SSLBEAMOPENING;
            fromLibrary.LightKeyBeamType = library.SSLPROPERTIES.SSLBEAMTYPE;
            fromLibrary.LightKeyType = library.SSLPROPERTIES.SSLFIXTTYPE;

            fromLibrary.Name = library.SSLNAME ?? string.Empty;
            // Keeps only the part after the last slash, e.g. "Moving heads/Spot 250" becomes "Spot
            // 250". A trailing slash would leave an empty name.
            if (fromLibrary.Name.Contains('/') == true)
            {
                int lastSlash = fromLibrary.Name.LastIndexOf('/');
                fromLibrary.Name = fromLibrary.Name.Substring(lastSlash + 1);
            }

            // set personalities
            if (library.SSLMODES?.SSLMODE != null)
            {
                // Modes are converted in document order, and that order drives the duplicate-name
                // numbering below.
                foreach (var daslightMode in library.SSLMODES.SSLMODE)
                {
                    var personality = new Personality();
                    personality.Channels = new List<FixtureChannel>();
                    personality.Name = daslightMode.SSLMODENAME ?? string.Empty;
                    if (string.IsNullOrEmpty(personality.Name) == true)
                    {
                        // An unnamed mode is called after its declared channel count. With two
                        // unnamed 8-channel modes, the first gets "8Ch". For the second, one
                        // existing name starts with "8Ch", so it becomes "8Ch #2". A third counts
                        // both earlier names and becomes "8Ch #3".
                        var personalityName = $"{daslightMode.SSLNBCHANNEL}Ch";
                        var sameChcount = fromLibrary.Personalities.Count(x => x.Name?.StartsWith(personalityName) == true);
                        if (sameChcount > 0)
                        {
                            personalityName = personalityName + " #" + (sameChcount + 1);
                        }
                        personality.Name = personalityName;
                    }

                    // The counter advances for every SSLCHANNEL, including channels later dropped
                    // for having no ranges. Kept channels therefore retain their zero-based DMX
                    // position within the mode.
                    int channel = 0;
                    // foreach channel
                    if (daslightMode.SSLCHANNEL != null)
                    {
                        foreach (var daslightChannel in daslightMode.SSLCHANNEL)
                        {
                            var fixtureChannel = new FixtureChannel();
                            fixtureChannel.Name = daslightChannel.SSLCHANNELNAME;
                            fixtureChannel.Channel = channel++;
                            fixtureChannel.Ranges = new List<FixtureChannelRangeInt>();
                            // Set when the channel declares an SSLCHANNELLSB. It is forwarded only
                            // with the full-range root function added after the switch.
                            bool skipFineChannel = daslightChannel.SSLCHANNELLSB > 0;
                            FixtureFunctions? rootFixtureFunction = null;
                            // Simple types set rootFixtureFunction for a single 0–255 range.
                            // Preset-based types add their ranges directly and leave it null.
                            switch (daslightChannel.SSLCHANNELTYPE)
                            {
                                // Dimmer/Intensity
                                case 7:
                                    rootFixtureFunction = FixtureFunctions.Intensity;
                                    break;

                                // Color temperature
                                case 23:
                                    rootFixtureFunction = FixtureFunctions.ColorTemperature;
                                    break;

                                // Red/Green/Blue/Lime
                                case 25: rootFixtureFunction = FixtureFunctions.Red; break;
                                case 26: rootFixtureFunction = FixtureFunctions.Green; break;
                                case 27: rootFixtureFunction = FixtureFunctions.Blue; break;
                                case 48: rootFixtureFunction = FixtureFunctions.Lime; break;

                                // White
                                case 31: rootFixtureFunction = FixtureFunctions.White; break;

                                // Zoom
                                case 14: rootFixtureFunction = FixtureFunctions.Zoom; break;
                                case 15:
                                    // Type 15 maps each preset by its own preset type, so one
                                    // channel can carry gobo, shutter, strobe and prism ranges
                                    // together.
                                    if (daslightChannel.SSLPRESETS != null && daslightChannel.SSLPRESETS.SSLPRESET != null)
                                        foreach (var preset in daslightChannel.SSLPRESETS.SSLPRESET)
                                        {
                                            var range = new FixtureRange()
                                            {
                                                Start = (byte)preset.SSLPRESETDMXSTART,
                                                End = (byte)preset.SSLPRESETDMXEND,
                                                Name = preset.SSLPRESETNAME,
                                                Default = preset.SSLPRESETDEFAULTPRESET == 1,
                                                Continuous = preset.SSLPRESETSHOWDIMMER == 1
                                            };
                                            // Presets with an unlisted type are logged and
                                            // skipped. A channel whose presets are all unknown
                                            // ends up with no ranges and is dropped below.
                                            switch (preset.SSLPRESETTYPE)
                                            {
                                                // GOBO
                                                case 6: fixtureChannel.Ranges.Add(new FixtureChannelRangeInt(FixtureFunctions.Gobo, range)); break;

                                                // Shutter open
                                                case 19: fixtureChannel.Ranges.Add(new FixtureChannelRangeInt(FixtureFunctions.ShutterOpen, range)); break;

                                                // Shutter closed
                                                case 20: fixtureChannel.Ranges.Add(new FixtureChannelRangeInt(FixtureFunctions.ShutterClosed, range)); break;

                                                // StrobePreset
                                                case 21:
                                                    // A strobe preset flagged random maps to
                                                    // RandomStrobe, otherwise to Strobe.
                                                    if (preset.SSLPRESETRANDOM == 1)
                                                        fixtureChannel.Ranges.Add(new FixtureChannelRangeInt(FixtureFunctions.RandomStrobe, range));
                                                    else
                                                        fixtureChannel.Ranges.Add(new FixtureChannelRangeInt(FixtureFunctions.Strobe, range));
                                                    break;

                                                // WhiteStrobeFixed
                                                case 42: fixtureChannel.Ranges.Add(new FixtureChannelRangeInt(FixtureFunctions.Strobe, range)); break;

                                                // PrismPreset
                                                case 22: fixtureChannel.Ranges.Add(new FixtureChannelRangeInt(FixtureFunctions.Prism, range)); break;

                                                default: log.LogWarning("Unknown preset type {SSLPRESETTYPE}", preset.SSLPRESETTYPE); break;
                                            }
                                        }
                                    break;
                                // These types put every preset under one function through
                                // AddRange. Without presets they add nothing, so the channel is
                                // dropped.
                                case 18: AddRange(fixtureChannel, daslightChannel.SSLPRESETS, FixtureFunctions.Custom); break;

                                case 0: AddRange(fixtureChannel, daslightChannel.SSLPRESETS, FixtureFunctions.ColorWheel); break;

                                case 37: AddRange(fixtureChannel, daslightChannel.SSLPRESETS, FixtureFunctions.Speed); break;

                                // Iris
                                case 5: AddRange(fixtureChannel, daslightChannel.SSLPRESETS, FixtureFunctions.Iris); break;

                                // An unknown type adds no range, so the channel is not kept, but
                                // it has already consumed a channel number.
                                default:
                                    log.LogWarning("Unknown/unsupported SSLCHANNELTYPE {SSLCHANNELTYPE}", daslightChannel.SSLCHANNELTYPE);
                                    break;
                            }
                            if (rootFixtureFunction != null)
                            {
                                // The single root range spans the full DMX value span, 0 to 255.
                                fixtureChannel.Ranges.Add(new FixtureChannelRangeInt(rootFixtureFunction.Value, new FixtureRange()
                                {
                                    Start = 0,
                                    End = 255
                                }, skipFineChannel));
                            }

                            // Only channels with at least one range reach the personality.
                            if (fixtureChannel.Ranges.Any() == true)
                            {
                                personality.Channels.Add(fixtureChannel);
                            }
                        }
                    }
                    // A mode is added even when none of its channels survived, giving a
                    // personality with an empty channel list.
                    fromLibrary.Personalities.Add(personality);
                }
            }

            return fromLibrary;
        }


        /// <summary>
        /// Appends one range per preset, all with the same function. The preset's start, end, name,
        /// default flag and show-dimmer flag are copied as they are.
        /// </summary>
        private static void AddRange(FixtureChannel fixtureChannel, SSLMODESSLCHANNELSSLPRESETS presets, FixtureFunctions fixtureFunction)
        {
            // A missing preset node or preset list leaves the channel's ranges unchanged.
            if (presets != null && presets.SSLPRESET != null)
            {
                foreach (var preset in presets.SSLPRESET)
                {
                    fixtureChannel.Ranges.Add(new FixtureChannelRangeInt(fixtureFunction, new FixtureRange()
                    {
                        Start = (byte)preset.SSLPRESETDMXSTART,
                        End = (byte)preset.SSLPRESETDMXEND,
                        Name = preset.SSLPRESETNAME,
                        Default = preset.SSLPRESETDEFAULTPRESET == 1,
                        Continuous = preset.SSLPRESETSHOWDIMMER == 1
                    }));
                }
            }
        }
    }
}
