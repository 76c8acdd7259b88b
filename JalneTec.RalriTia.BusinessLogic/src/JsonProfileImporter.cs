/*
 * Reads a fixture profile stored as JSON, checks it against a fixed set of structural rules and
 * converts it into the fixture profile model. ImportFixtureProfile deserializes the file into the
 * private Json* classes, then Validate collects every problem it finds into one list. The mapping
 * methods run only after that list comes back empty, so they can dereference nullable fields
 * without checking them. IsJsonProfile is a separate cheap test on the start of a file, and
 * ParseFunction is shared by validation and mapping so both accept the same function words.
 */
using JalneTec.RalriTia.BusinessObject;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using System.Text.RegularExpressions;

namespace JalneTec.RalriTia.BusinessLogic
{
    /// <summary>
    /// Imports a fixture profile from the JSON profile format: metadata validation
    /// plus mapping into the fixture profile model. An invalid file throws
    /// [FixtureProfileValidationException].
    /// </summary>
    public static partial class JsonProfileImporter
    {
        /// <summary>
        /// Value the "format" property must carry; IsJsonProfile also searches for it to recognise
        /// the format.
        /// </summary>
        public const string FormatIdentifier = "jalnetec-fixture-profile";
        /// <summary>
        /// Any other "version" value, including a missing one, is reported as an error by Validate.
        /// </summary>
        private const int SupportedVersion = 1;

        /// <summary>
        /// True when the file looks like a JSON fixture profile (rather than the XML format).
        /// Checks for the format identifier near the start of the file.
        /// </summary>
        public static bool IsJsonProfile(string filename)
        {
            // Any failure to open or read the file returns false instead of throwing.
            try
            {
                using var reader = new StreamReader(filename);
                // Only the first 4096 characters are inspected, so the identifier must appear near
                // the top of the file to be detected.
                char[] head = new char[4096];
                int read = reader.ReadBlock(head, 0, head.Length);
                string prefix = new string(head, 0, read);
                // The identifier is searched together with its surrounding quotes, so it matches
                // only as a complete JSON string.
                return prefix.Contains($"\"{FormatIdentifier}\"", StringComparison.OrdinalIgnoreCase);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Throws FixtureProfileValidationException, carrying every message collected, when the
        /// JSON is malformed or any rule fails; otherwise returns the mapped profile.
        /// </summary>
        public static FixtureProfile ImportFixtureProfile(ILogger log, string filename)
        {
            // The raw text is kept because it is also hashed for the fallback external id.
            string content = File.ReadAllText(filename);
            JsonProfile? data;
            try
            {
                // With MissingMemberHandling.Error, any JSON property that has no matching
                // property on the Json* classes makes deserialization fail and is reported as
                // invalid JSON.
                data = JsonConvert.DeserializeObject<JsonProfile>(content, new JsonSerializerSettings
                {
                    MissingMemberHandling = MissingMemberHandling.Error
                });
            }
            catch (JsonException ex)
            {
                throw new FixtureProfileValidationException(new List<string> { "Invalid JSON: " + ex.Message });
            }
            // DeserializeObject returns null when the content holds no JSON value, such as an
            // empty file.
            if (data == null)
            {
                throw new FixtureProfileValidationException(new List<string> { "Invalid JSON: the file is empty." });
            }
            var errors = new List<string>();
            // Validate adds to the list instead of throwing, so a single exception reports all
            // problems at once.
            Validate(log, data, errors);
            if (errors.Count > 0)
            {
                throw new FixtureProfileValidationException(errors);
            }
            // Warnings are logged only for a profile that passed validation; BuildComments also
            // copies them into the profile's comments.
            foreach (string warning in data.Warnings ?? new List<string>())
            {
                log.LogInformation("Profile {Name} import warning: {Warning}", data.Name, warning);
            }
            // The null-forgiving accesses below are safe only because Validate has confirmed that
            // modes, channels, channel numbers and ranges are present.
            return new FixtureProfile
            {
                Name = data.Name,
                Manufacturer = data.Manufacturer,
                Comments = BuildComments(data),
                ExternalId = string.IsNullOrWhiteSpace(data.ExternalId) ? GetContentExternalId(content) : data.ExternalId,
                Personalities = data.Modes!.Select(GetPersonality).ToList()
            };
        }

        /// <summary>
        /// Produces a stable id from the file text: identical content always gives the same
        /// lowercase hex SHA-256 string after the prefix, while any edit changes it.
        /// </summary>
        private static string GetContentExternalId(string content)
        {
            byte[] hash = System.Security.Cryptography.SHA256.HashData(System.Text.Encoding.UTF8.GetBytes(content));
            return "AI_" + Convert.ToHexStringLower(hash);
        }

        /// <summary>
        /// Without warnings the comments are returned unchanged, which may be null. For example,
        /// comments "Test" with warnings ["a"] give "Test", a blank line, "Import warnings:" and "-
        /// a".
        /// </summary>
        private static string? BuildComments(JsonProfile data)
        {
            if (data.Warnings == null || data.Warnings.Count == 0)
            {
                return data.Comments;
            }
            var builder = new System.Text.StringBuilder();
            if (!string.IsNullOrWhiteSpace(data.Comments))
            {
                builder.AppendLine(data.Comments).AppendLine();
            }
            builder.AppendLine("Import warnings:");
            foreach (string warning in data.Warnings)
            {
                builder.AppendLine($"- {warning}");
            }
            // TrimEnd removes the newline left after the last warning line.
            return builder.ToString().TrimEnd();
        }

        /// <summary>
        /// Turns one mode into a personality, with channels sorted by their 1-based number and
        /// stored 0-based.
        /// </summary>
        private static Personality GetPersonality(JsonProfileMode mode)
        {
            Personality personality = new Personality
            {
                Name = mode.Name,
                Channels = new List<FixtureChannel>()
            };

            // Sorting puts channels in DMX order even when the file lists them in another order.
            foreach (JsonProfileChannel channel in mode.Channels!.OrderBy(x => x.Channel))
            {
                // Channel 1 in the file becomes index 0, channel 6 becomes 5.
                FixtureChannel fixtureChannel = new FixtureChannel
                {
                    Channel = channel.Channel!.Value - 1,
                    Name = channel.Name,
                    Ranges = new List<FixtureChannelRangeInt>()
                };
                if (channel.Function != null)
                {
                    // A channel-wide function becomes a single range with no start or end set,
                    // carrying the channel's continuous and fine flags.
                    FixtureFunctions function = ParseFunction(channel.Function)!.Value;
                    fixtureChannel.Ranges.Add(new FixtureChannelRangeInt(function, new FixtureRange { Continuous = channel.Continuous }, channel.Fine == true));
                }
                else
                {
                    foreach (JsonProfileRange range in channel.Ranges!.OrderBy(x => x.From))
                    {
                        // an omitted function is imported as a generic range
                        FixtureFunctions function = range.Function == null ? FixtureFunctions.Custom : ParseFunction(range.Function)!.Value;
                        // The byte casts cannot lose data because ValidateChannel has already
                        // limited "from" and "to" to 0-255.
                        fixtureChannel.Ranges.Add(new FixtureChannelRangeInt(function, new FixtureRange
                        {
                            Start = (byte)range.From!.Value,
                            End = (byte)range.To!.Value,
                            Name = range.Name,
                            Default = range.Default,
                            Continuous = range.Continuous
                        }, false));
                    }
                }
                personality.Channels.Add(fixtureChannel);
            }

            return personality;
        }

        /// <summary>
        /// Checks top-level fields first, then each mode and its channels, building paths such as
        /// "modes[1].channels[3]" so every message points to its place in the file.
        /// </summary>
        private static void Validate(ILogger log, JsonProfile data, List<string> errors)
        {
            if (!string.Equals(data.Format, FormatIdentifier, StringComparison.OrdinalIgnoreCase))
            {
                errors.Add($"\"format\" is missing or not the exact format identifier required by the DMX Core fixture profile specification.");
            }
            if (data.Version != SupportedVersion)
            {
                errors.Add($"\"version\" must be {SupportedVersion}.");
            }
            if (string.IsNullOrWhiteSpace(data.Name))
            {
                errors.Add("\"name\" is required: a short model description.");
            }
            if (string.IsNullOrWhiteSpace(data.Manufacturer))
            {
                errors.Add("\"manufacturer\" is required: use \"Unknown\" if the manual does not name one.");
            }
            if (data.Modes == null || data.Modes.Count == 0)
            {
                // The per-mode checks below need a mode list, so validation stops here when it is
                // missing.
                errors.Add("\"modes\" is required and must contain at least one channel mode.");
                return;
            }

            // Mode names are compared without regard to case, so "6ch" and "6CH" count as
            // duplicates.
            var seenModeNames = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            for (int m = 0; m < data.Modes.Count; m++)
            {
                JsonProfileMode mode = data.Modes[m];
                string modePath = $"modes[{m}]";
                if (string.IsNullOrWhiteSpace(mode.Name))
                {
                    errors.Add($"{modePath}: \"name\" is required and must be unique within the file (e.g. \"6ch\").");
                }
                else if (!seenModeNames.Add(mode.Name))
                {
                    errors.Add($"{modePath}: duplicate mode name \"{mode.Name}\"; every mode needs a unique name.");
                }

                // The channel checks below run only when both the channel count and a non-empty
                // channel list are present; otherwise one message describes what is missing.
                if (mode.ChannelCount == null)
                {
                    errors.Add($"{modePath}: \"channelCount\" is required and must equal the number of entries in \"channels\".");
                }
                else if (mode.Channels == null || mode.Channels.Count == 0)
                {
                    errors.Add($"{modePath}: \"channels\" is required and must contain one entry per DMX channel.");
                }
                else
                {
                    if (mode.ChannelCount.Value != mode.Channels.Count)
                    {
                        errors.Add($"{modePath}: \"channelCount\" is {mode.ChannelCount.Value} but \"channels\" has {mode.Channels.Count} entries; they must match.");
                    }

                    ValidateChannelNumbering(mode, modePath, errors);

                    // A mismatch between the name and the count is only logged, never added to
                    // errors. For example, a mode named "8ch" with channelCount 6 logs a warning
                    // and still imports.
                    if (!string.IsNullOrWhiteSpace(mode.Name))
                    {
                        // The match starts at the beginning of the name, so "6ch basic" gives 6
                        // while "basic 6ch" gives no match.
                        Match nameMatch = ModeNameChannelCountRegex().Match(mode.Name);
                        // int.TryParse guards against a digit run too long to fit in an int.
                        if (nameMatch.Success
                            && int.TryParse(nameMatch.Groups[1].Value, out int nameCount)
                            && nameCount != mode.ChannelCount.Value)
                        {
                            log.LogWarning("Mode name {ModeName} suggests {NameCount} channels but channelCount is {ChannelCount}",
                                mode.Name, nameCount, mode.ChannelCount.Value);
                        }
                    }

                    for (int c = 0; c < mode.Channels.Count; c++)
                    {
                        ValidateChannel(mode.Channels[c], $"{modePath}.channels[{c}]", errors);
                    }
                }
            }
        }

        /// <summary>
        /// Reports duplicate, missing and out-of-range channel numbers for one mode; channels
        /// without a number are skipped here because ValidateChannel reports them.
        /// </summary>
        private static void ValidateChannelNumbering(JsonProfileMode mode, string path, List<string> errors)
        {
            var numbers = mode.Channels!.Where(x => x.Channel != null).Select(x => x.Channel!.Value).ToList();
            // Each repeated number yields one message with its count. For example, numbers
            // [1,2,2,3] report "channel 2 appears 2 times".
            foreach (IGrouping<int, int> duplicate in numbers.GroupBy(x => x).Where(g => g.Count() > 1))
            {
                errors.Add($"{path}: channel {duplicate.Key} appears {duplicate.Count()} times; every channel number must appear exactly once.");
            }
            if (mode.ChannelCount != null)
            {
                // For channelCount 6 and numbers [1,2,4,5,6], the missing list is [3].
                var missing = Enumerable.Range(1, mode.ChannelCount.Value).Except(numbers).ToList();
                // Up to 20 missing numbers are listed in full; beyond that only the total and the
                // first missing number are reported, to keep the message short.
                if (missing.Count > 0 && missing.Count <= 20)
                {
                    errors.Add($"{path}: missing channel number(s) {string.Join(", ", missing)}; channels must be numbered 1..{mode.ChannelCount.Value} exactly as printed in the manual.");
                }
                else if (missing.Count > 20)
                {
                    errors.Add($"{path}: {missing.Count} channel numbers missing from 1..{mode.ChannelCount.Value} (first missing: {missing[0]}); channels must be numbered 1..{mode.ChannelCount.Value}.");
                }
                // Distinct keeps a number that is repeated and also out of range from appearing
                // twice in this message.
                var extra = numbers.Where(x => x < 1 || x > mode.ChannelCount.Value).Distinct().ToList();
                if (extra.Count > 0)
                {
                    errors.Add($"{path}: channel number(s) {string.Join(", ", extra)} are outside 1..{mode.ChannelCount.Value}.");
                }
            }
        }

        /// <summary>
        /// Each check that would make the later checks meaningless returns early, so a channel gets
        /// at most one structural message before any range-level messages.
        /// </summary>
        private static void ValidateChannel(JsonProfileChannel channel, string path, List<string> errors)
        {
            if (channel.Channel == null)
            {
                errors.Add($"{path}: \"channel\" is required: the 1-based channel number exactly as printed in the manual.");
                return;
            }
            if (channel.Function != null && channel.Ranges != null)
            {
                errors.Add($"{path} (channel {channel.Channel}): use either \"function\" or \"ranges\", not both.");
                return;
            }
            if (channel.Function == null && channel.Ranges == null)
            {
                errors.Add($"{path} (channel {channel.Channel}): needs either \"function\" (single function across 0-255) or \"ranges\" (multiple value ranges).");
                return;
            }

            // The function path allows "fine" and channel-level "continuous"; the checks that
            // reject them apply only to ranges.
            if (channel.Function != null)
            {
                if (ParseFunction(channel.Function) == null)
                {
                    errors.Add($"{path} (channel {channel.Channel}): unknown function \"{channel.Function}\". Valid values: {GetFunctionVocabulary()}.");
                }
                return;
            }

            // Ranges mode
            if (channel.Fine == true)
            {
                errors.Add($"{path} (channel {channel.Channel}): \"fine\" is only valid together with \"function\", not with \"ranges\".");
            }
            if (channel.Continuous == true)
            {
                errors.Add($"{path} (channel {channel.Channel}): \"continuous\" on the channel is only valid together with \"function\"; with \"ranges\", set it on the individual range instead.");
            }
            // An empty list passes the null check above, so it is rejected separately here.
            if (channel.Ranges!.Count == 0)
            {
                errors.Add($"{path} (channel {channel.Channel}): \"ranges\" must contain at least one range.");
                return;
            }
            int defaults = 0;
            for (int r = 0; r < channel.Ranges.Count; r++)
            {
                JsonProfileRange range = channel.Ranges[r];
                string rangePath = $"{path}.ranges[{r}] (channel {channel.Channel})";
                // Ranges missing "from" or "to" get only this message; bounds, name, function and
                // default are checked only once both values exist.
                if (range.From == null || range.To == null)
                {
                    errors.Add($"{rangePath}: \"from\" and \"to\" are required DMX values 0-255 as printed in the manual.");
                }
                else
                {
                    // Out-of-range values take priority over the ordering check, so each range
                    // reports at most one bounds problem.
                    if (range.From.Value < 0 || range.From.Value > 255 || range.To.Value < 0 || range.To.Value > 255)
                    {
                        errors.Add($"{rangePath}: \"from\"/\"to\" must be within 0-255 (got {range.From.Value}-{range.To.Value}).");
                    }
                    else if (range.From.Value > range.To.Value)
                    {
                        errors.Add($"{rangePath}: \"from\" ({range.From.Value}) must not be greater than \"to\" ({range.To.Value}).");
                    }
                    if (string.IsNullOrWhiteSpace(range.Name))
                    {
                        errors.Add($"{rangePath}: \"name\" is required: a short label from the manual's explanation text.");
                    }
                    if (range.Function != null && ParseFunction(range.Function) == null)
                    {
                        errors.Add($"{rangePath}: unknown function \"{range.Function}\". Valid values: {GetFunctionVocabulary()}.");
                    }
                    if (range.Default == true)
                    {
                        defaults++;
                    }
                }
            }
            if (defaults > 1)
            {
                errors.Add($"{path} (channel {channel.Channel}): at most one range can have \"default\": true (found {defaults}).");
            }

            // Only well-formed ranges take part in the overlap test, so a range already reported
            // as invalid is not reported again here.
            var orderedRanges = channel.Ranges.Where(x => x.From != null && x.To != null && x.From <= x.To).OrderBy(x => x.From!.Value).ToList();
            for (int i = 1; i < orderedRanges.Count; i++)
            {
                // Shared endpoints count as overlap: 0-10 and 10-20 overlap because 10 <= 10,
                // while 0-10 and 11-20 do not.
                if (orderedRanges[i].From!.Value <= orderedRanges[i - 1].To!.Value)
                {
                    errors.Add($"{path} (channel {channel.Channel}): ranges {orderedRanges[i - 1].From}-{orderedRanges[i - 1].To} and {orderedRanges[i].From}-{orderedRanges[i].To} overlap; " +
                        $"if the manual prints overlapping boundaries, move the later range's \"from\" up by one and note it in \"warnings\".");
                }
            }
        }

        /// <summary>
        /// Parses a profile "function" value. Plain words only, case insensitive;
        /// numbers, Unknown and unrecognised words return null so the caller can
        /// report vocabulary errors.
        /// </summary>
        private static FixtureFunctions? ParseFunction(string value)
        {
            // Function is a plain word from the vocabulary: reject numbers (starting with digit or sign)
            if (value.Length == 0 || char.IsDigit(value[0]) || value[0] == '-')
            {
                // Enum.TryParse would otherwise accept numeric strings such as "3" or "-1" as enum
                // values.
                return null;
            }
            // Unknown is excluded even though it parses, so a file cannot select it explicitly.
            if (!Enum.TryParse(value, ignoreCase: true, out FixtureFunctions function) || function == FixtureFunctions.Unknown)
            {
                return null;
            }
            return function;
        }

        private static string GetFunctionVocabulary()
        {
            // The list shown in error messages, with Unknown left out so it matches what
            // ParseFunction accepts.
            return string.Join(", ", Enum.GetNames(typeof(FixtureFunctions)).Where(x => x != nameof(FixtureFunctions.Unknown)));
        }

        /// <summary>
        /// The leading channel count of a mode name ("6CH*", "6ch*"), if present.
        /// A mismatch with the mode's channel count is logged as a warning.
        /// </summary>
        [GeneratedRegex(@"^(\d+)\s*ch", RegexOptions.IgnoreCase)]
        private static partial Regex ModeNameChannelCountRegex();

        /// <summary>
        /// Root of the JSON document. Newtonsoft matches its property names without regard to case,
        /// so camelCase keys such as "channelCount" bind to these properties.
        /// </summary>
        private sealed class JsonProfile
        {
            public string? Format { get; set; }
            /// <summary>
            /// Every field is nullable so a missing value reaches Validate as null and produces a
            /// specific message instead of a default value.
            /// </summary>
            public int? Version { get; set; }
            public string? Manufacturer { get; set; }
            public string? Name { get; set; }
            public string? Comments { get; set; }
            public string? ExternalId { get; set; }
            public List<string>? Warnings { get; set; }
            public List<JsonProfileMode>? Modes { get; set; }
        }

        private sealed class JsonProfileMode
        {
            public string? Name { get; set; }
            /// <summary>
            /// Must equal the number of entries in Channels; Validate also uses it as the upper
            /// bound of the channel numbering.
            /// </summary>
            public int? ChannelCount { get; set; }
            public string? Comments { get; set; }
            public List<JsonProfileChannel>? Channels { get; set; }
        }

        private sealed class JsonProfileChannel
        {
            /// <summary>
            /// 1-based number as written in the file; GetPersonality subtracts one.
            /// </summary>
            public int? Channel { get; set; }
            public string? Name { get; set; }
            /// <summary>
            /// Mutually exclusive with Ranges; exactly one of the two must be set.
            /// </summary>
            public string? Function { get; set; }
            /// <summary>
            /// Allowed only together with Function; passed as the last constructor argument of the
            /// single range.
            /// </summary>
            public bool? Fine { get; set; }
            public bool? Continuous { get; set; }
            public List<JsonProfileRange>? Ranges { get; set; }
        }

        private sealed class JsonProfileRange
        {
            /// <summary>
            /// Inclusive bounds, each within 0-255 and with From not greater than To.
            /// </summary>
            public int? From { get; set; }
            public int? To { get; set; }
            public string? Name { get; set; }
            public string? Function { get; set; }
            /// <summary>
            /// At most one range per channel may set this to true.
            /// </summary>
            public bool? Default { get; set; }
            public bool? Continuous { get; set; }
        }
    }
}
