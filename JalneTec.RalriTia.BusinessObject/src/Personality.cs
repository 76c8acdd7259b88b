using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace JalneTec.RalriTia.BusinessObject
{
    public class Personality
    {
        /// <summary>
        /// Name of the mode
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Collection of fixture channels
        /// </summary>
        public IList<FixtureChannel> Channels { get; set; }

        // Multi-channel functions (e.g., color pickers that span many channels)
        private List<MultiFixtureFunction> multiFunctions;

        // Single-channel functions (e.g., intensity sliders)
        private List<SingleFixtureFunction> singleFunctions;

        /// <summary>
        /// Set only inside PopulateFunctions; it stays 0 until the functions have been populated.
        /// </summary>
        private int maxChannels;

        /// <summary>
        /// Maximum channel number in the mode, minus the start address.
        /// </summary>
        public int MaxChannels
        {
            get
            {
                // Only populate the lists if they haven't been populated yet
                if (this.singleFunctions == null)
                {
                    this.PopulateFunctions();
                }
                return this.maxChannels;
            }
        }

        /// <summary>
        /// Checks if mode includes intensity or color auto-generated channels
        /// </summary>
        [JsonIgnore]
        public bool CanBeDimmed { get; private set; }

        /// <summary>
        /// Checks if mode includes intensity auto-generated channels
        /// </summary>
        [JsonIgnore]
        public bool HasIntensity { get; private set; }

        /// <summary>
        /// Checks if mode includes color auto-generated channels
        /// </summary>
        [JsonIgnore]
        public bool HasColor { get; private set; }

        /// <summary>
        /// Checks if mode includes a function channel of the Custom category.
        /// </summary>
        [JsonIgnore]
        public bool HasCustomFunctions { get; private set; }

        /// <summary>
        /// Returns the modifier categories this mode can be dimmed by, derived from
        /// the decoded function channels.
        /// </summary>
        public ModifierCategory GetSupportedCategories()
        {
            // The flags read here are set only by PopulateFunctions, so the functions are
            // populated first if that has not happened yet.
            this.PopulateFunctions();
            var categories = ModifierCategory.None;
            if (this.CanBeDimmed)
            {
                categories |= ModifierCategory.LightIntensity;
            }
            if (this.HasColor)
            {
                categories |= ModifierCategory.Color;
            }
            if (this.HasCustomFunctions)
            {
                categories |= ModifierCategory.Custom;
            }
            return categories;
        }

        /// <summary>
        /// Returns the multi-channel functions (e.g., color pickers).
        /// </summary>
        public List<MultiFixtureFunction> GetMultiFunctions()
        {
            if (this.multiFunctions == null)
            {
                this.PopulateFunctions();
            }
            return this.multiFunctions;
        }

        /// <summary>
        /// Returns the single-channel functions (e.g., intensity sliders).
        /// </summary>
        public List<SingleFixtureFunction> GetSingleFunctions()
        {
            if (this.singleFunctions == null)
            {
                this.PopulateFunctions();
            }
            return this.singleFunctions;
        }

        /// <summary>
        /// Runs its body only while either list is null, so it does nothing once populated. Throws
        /// when Channels is null.
        /// </summary>
        public void PopulateFunctions()
        {
            // Only populate if not already done
            if (this.singleFunctions == null || this.multiFunctions == null)
            {
                var singles = new List<SingleFixtureFunction>();
                var multis = new List<MultiFixtureFunction>();
                var indexByType = new Dictionary<FixtureFunctions, int>();

                foreach (var chn in this.Channels)
                {
                    foreach (var kvp in chn.Ranges)
                    {
                        switch (kvp.Function)
                        {
                            case FixtureFunctions.Red:
                            case FixtureFunctions.Green:
                            case FixtureFunctions.Blue:
                                CanBeDimmed = true;
                                HasColor = true;
                                break;

                            case FixtureFunctions.CoolWhite:
                            case FixtureFunctions.WarmWhite:
                            case FixtureFunctions.White:
                            case FixtureFunctions.Amber:
                            case FixtureFunctions.UltraViolet:
                            case FixtureFunctions.Lime:
                                CanBeDimmed = true;
                                break;

                            case FixtureFunctions.Intensity:
                                CanBeDimmed = true;
                                HasIntensity = true;
                                break;
                            case FixtureFunctions.Strobe:
                                break;
                            case FixtureFunctions.Custom:
                                // Unrecognized capabilities don't make a mode dimmable
                                break;

                            case FixtureFunctions.Command:
                                // Skips the rest of this range, so Command ranges never become
                                // functions. The channel still counts toward maxChannels.
                                continue;
                        }

                        // Set from the function's category, independently of the switch above.
                        if (kvp.Function.GetCategory() == ModifierCategory.Custom)
                        {
                            HasCustomFunctions = true;
                        }

                        // If this channel has 2+ ranges, it's a multi-channel function type (color pickers)
                        // Otherwise, it's a single-channel function (intensity sliders)
                        if (chn.Ranges.Count > 1)
                        {
                            // This is a multi-channel function (e.g., color picker spanning multiple channels)
                            var multiFunc = multis.FirstOrDefault(f => f.Channel == chn.Channel);
                            // One multi-channel function per channel number, collecting every
                            // range of that channel.
                            if (multiFunc == null)
                            {
                                multiFunc = new MultiFixtureFunction
                                {
                                    Channel = chn.Channel,
                                    Name = chn.Name
                                };
                                multis.Add(multiFunc);
                            }

                            // Handle duplicate function types by adding numbers to disambiguate
                            indexByType.TryGetValue(kvp.Function, out int functionCount);
                            // This counter is shared with single-channel functions, e.g. an
                            // earlier single Red makes the first Red range here "RED_2".
                            functionCount++;
                            indexByType[kvp.Function] = functionCount;

                            multiFunc.ChannelRanges.Add(new FixtureChannelRange()
                            {
                                Id = functionCount == 1
                                    ? $"{kvp.Function.ToString().ToUpper()}"
                                    : $"{kvp.Function.ToString().ToUpper()}_{functionCount}",
                                Channel = chn.Channel,
                                Name = chn.Name,
                                Range = kvp.Range,
                                IsFine = kvp.IsFine,
                                Function = kvp.Function
                            });
                        }
                        else
                        {
                            // This is a single-channel function (e.g., intensity slider)
                            var func = new FixtureChannelRange()
                            {
                                Channel = chn.Channel,
                                Name = chn.Name,
                                Range = kvp.Range,
                                IsFine = kvp.IsFine,
                                Function = kvp.Function
                            };

                            // Look for existing single-channel function of same type
                            SingleFixtureFunction single = null;

                            // A fine range attaches to the first single of the same function that
                            // has no fine part yet.
                            if (func.IsFine)
                            {
                                // Looking for coarse version to attach fine channel
                                single = singles.FirstOrDefault(f => f.Function == kvp.Function && f.ChannelRangeFine == null);
                            }

                            // Every coarse range creates a new single. A fine range with no
                            // earlier coarse partner also creates one, holding only
                            // ChannelRangeFine.
                            if (single == null)
                            {
                                // Handle duplicate function types by adding numbers to disambiguate
                                indexByType.TryGetValue(kvp.Function, out int existingCount);
                                int newIndex = existingCount + 1;
                                indexByType[kvp.Function] = newIndex;

                                single = new SingleFixtureFunction
                                {
                                    Function = kvp.Function,
                                    Name = chn.Name,
                                    Index = newIndex
                                };
                                singles.Add(single);
                            }

                            if (func.IsFine)
                            {
                                single.ChannelRangeFine = func;
                            }
                            else
                            {
                                single.ChannelRange = func;
                            }
                        }
                    }

                    // Highest channel number plus one, e.g. a highest Channel of 11 gives 12.
                    if (chn.Channel + 1 > this.maxChannels)
                    {
                        this.maxChannels = chn.Channel + 1;
                    }
                }

                var shutterStrobeFunctions = new HashSet<FixtureFunctions>
                {
                    FixtureFunctions.LampOn,
                    FixtureFunctions.LampOff,
                    FixtureFunctions.ShutterOpen,
                    FixtureFunctions.ShutterClosed,
                    FixtureFunctions.Strobe,
                    FixtureFunctions.PulseStrobe,
                    FixtureFunctions.RandomStrobe,
                    FixtureFunctions.RampUpStrobe,
                    FixtureFunctions.RampDownStrobe,
                    FixtureFunctions.LightningStrobe
                };

                // Name unnamed multi-channel functions, derive their ids, and pick the
                // LampOn/ShutterOpen range as the open fallback.
                int unnamedCount = 0;
                foreach (var func in multis)
                {
                    if (string.IsNullOrEmpty(func.Name))
                    {
                        // ChannelRanges is never empty here, since a multi-channel function is
                        // created only while a range is added.
                        if (func.ChannelRanges.All(r => shutterStrobeFunctions.Contains(r.Function)))
                        {
                            func.Name = "Shutter/Strobe";
                        }
                        else
                        {
                            unnamedCount++;
                            // Unnamed entries are numbered in order: "Function", then "Function
                            // 2", "Function 3".
                            func.Name = unnamedCount == 1 ? "Function" : $"Function {unnamedCount}";
                        }
                    }

                    // E.g. "Shutter/Strobe" becomes "SHUTTER_STROBE" and "Function 2" becomes
                    // "FUNCTION_2". Functions with equal names get equal ids.
                    func.Id = func.Name.ToUpper().Replace(" ", "_").Replace("/", "_").Replace(",", "_").Replace("__", "_");

                    func.OpenFallbackRange = func.ChannelRanges.FirstOrDefault(r =>
                        r.Function == FixtureFunctions.LampOn || r.Function == FixtureFunctions.ShutterOpen);
                    // Applies only when no range has Default set to true; a null Default counts as
                    // false.
                    if (!func.ChannelRanges.Any(r => r.Range.Default.GetValueOrDefault()) && func.OpenFallbackRange != null)
                    {
                        // No range is on by default - the open fallback becomes the default
                        func.OpenFallbackRange.Range.Default = true;
                    }
                }

                // The lists are assigned only after a full pass, so a throw midway leaves them
                // null and the next call runs again.
                this.singleFunctions = singles;
                this.multiFunctions = multis;
            }
        }
    }
}
