/*
 * Exports, lists, loads, deletes and clones fixture instances for the website API controller, and
 * supplies the warning helpers that the fixture save and load share. The export builds one row per
 * instance from its profile, personality channel count and parsed footprint. A second pass groups
 * footprint slots by slot id and records channel overlaps in each row's Warning, and then the rows
 * are written as CSV or a styled Excel workbook. GetFixtureSettings fills a new template for id 0;
 * for a stored fixture it adds slot, plugin-mapping and trim warnings and counts split siblings
 * through GetSplitBaseCode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Extensions;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.WebModel;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace JalneTec.RalriTia.Controllers
{
    public partial class WebsiteController : ControllerBase
    {
        #region Fixture Settings

        /// <summary>
        /// Any format other than csv (ignoring case) produces the xlsx workbook; both outputs use
        /// the same rows, columns and column order.
        /// </summary>
        [HttpGet("/api/[controller]/fixturesettings/export")]
        [AllowAnonymous]
        public async Task<IActionResult> ExportFixtureSettings([FromQuery] string format = "xlsx")
        {
            var fixtures = await storageManager.ListFixtureInstances();
            var profiles = await storageManager.ListFixtureProfiles();

            var profileLookup = profiles.ToDictionary(p => p.FixtureProfileId);
            var showName = configManager.CurrentHostConfig.ShowName;

            // ── Build rows with per-slot channel detection ───────────────
            var rowsWithSlots = fixtures.Select(f =>
            {
                // Copies of 0 or less count as 1. Channels per fixture come from the profile
                // personality whose Name equals the instance's Personality, and are 0 when the
                // profile or that personality is missing.
                var profile = profileLookup.GetValueOrDefault(f.FixtureProfileId);
                var copies = f.Copies > 0 ? f.Copies : 1;
                var channelsPerFixture = profile?.Personalities
                    .FirstOrDefault(p => p.Name == f.Personality)?.Channels?.Count ?? 0;
                var footprint = FixtureFootprintModel.Parse(f, channelsPerFixture);
                var enabledSlotIds = footprint.Slots.Where(s => s.Enabled).Select(s => s.CosmosId).ToList();
                // The slot range covers only enabled footprint slots, falling back to the
                // instance's own CosmosId when none is enabled.
                var minSlot = enabledSlotIds.Count > 0 ? enabledSlotIds.Min() : f.CosmosId;
                var maxSlot = enabledSlotIds.Count > 0 ? enabledSlotIds.Max() : f.CosmosId;

                // In Name, '#' becomes a copy range: 'Par #' with 4 copies reads 'Par #1-4', and
                // with 1 copy 'Par #1'. EndChannel is the highest end channel among footprint
                // slots on the last slot, 0 if there is none. Warning takes the first case that
                // applies: footprint issues, no start channel, no personality.
                var row = new FixtureRow(
                    Code: f.Code,
                    Name: f.Name?.Replace("#", copies > 1 ? $"#1-{copies}" : "#1") ?? f.Code,
                    Enabled: f.Enabled,
                    SlotId: minSlot,
                    EndSlotId: maxSlot,
                    StartChannel: f.StartChannel,
                    EndChannel: footprint.Slots.Where(s => s.CosmosId == maxSlot).Select(s => s.EndChannel).DefaultIfEmpty(0).Max(),
                    ChannelsPerFixture: channelsPerFixture,
                    Personality: f.Personality ?? "",
                    Copies: copies,
                    Zone: f.Zone?.Code ?? "",
                    Manufacturer: profile?.Manufacturer ?? "",
                    Profile: profile?.Name ?? "",
                    CopyTrims: FormatCopyTrims(f.IntensityTrims),
                    Warning:
                        footprint.HasIssues ? string.Join(", ", footprint.Issues) :
                        f.StartChannel == 0 ? "No channel assignment" :
                        channelsPerFixture == 0 ? "No personality set" :
                        null
                );

                // The footprint slots travel with the row so the overlap pass can use them.
                return (row, footprint.Slots);
            }).ToList();

            // Flatten to parallel lists for the Excel exporter
            var rows = rowsWithSlots.Select(r => r.row).ToList();

            // ── Post-pass: detect channel overlaps between fixtures sharing a slot ────
            var slotGroups = rowsWithSlots
                .SelectMany(r =>
                {
                    // Each slot entry keeps the index of its row, so warnings can be written back
                    // to the right row and slots of one fixture are not compared with each other.
                    // Slots with no start channel or no channel capacity are left out of the
                    // overlap check.
                    var index = rowsWithSlots.IndexOf(r);
                    return r.Item2.Select(s => (Index: index, Slot: s, Code: r.row.Code));
                })
                .Where(t => t.Slot.StartChannel > 0 && t.Slot.MaxChannels > 0)
                .GroupBy(t => t.Slot.CosmosId);

            foreach (var group in slotGroups)
            {
                var members = group.OrderBy(t => t.Slot.StartChannel).ToList();

                for (var i = 0; i < members.Count; i++)
                {
                    // Two entries overlap when each starts no later than the other ends, so 1-10
                    // and 10-20 collide at channel 10 while 1-10 and 11-20 do not. Entries from
                    // the same row are skipped, and each colliding code is listed once.
                    var member = members[i];

                    // Compare against all other fixtures on the same slot
                    var colliders = members
                        .Where((other, j) => j != i
                            && other.Index != member.Index
                            && member.Slot.StartChannel <= other.Slot.EndChannel
                            && !(other.Slot.StartChannel > member.Slot.EndChannel))
                        .Select(other => other.Code)
                        .Distinct()
                        .ToList();

                    if (colliders.Count == 0)
                        continue;

                    // A row whose Warning came from the first pass keeps it unchanged. An empty
                    // warning becomes an overlap list, and an existing overlap list gains the new
                    // codes as a set, so no code repeats. Rows are records, so the updated copy is
                    // written back with 'with'.
                    var warning = rows[member.Index].Warning;
                    var collidedWith = string.IsNullOrEmpty(warning) ? $"Overlaps with: {string.Join(", ", colliders)}" : warning;
                    if (!string.IsNullOrEmpty(warning) && warning.StartsWith("Overlaps with: "))
                    {
                        var existing = warning.Substring("Overlaps with: ".Length).Split(", ").ToHashSet();
                        foreach (var c in colliders) existing.Add(c);
                        collidedWith = $"Overlaps with: {string.Join(", ", existing)}";
                    }

                    rows[member.Index] = rows[member.Index] with
                    {
                        Warning = collidedWith
                    };
                }
            }

            // Summary counts
            var uniqueSlots = rowsWithSlots.SelectMany(r => r.Item2.Select(s => s.CosmosId)).Distinct().Count();
            // Unique slots count every footprint slot id, enabled or not. The totals count copies,
            // so 4 copies of a 12-channel personality add 4 fixtures and 48 channels.
            var totalEntries = rows.Count;
            var totalFixtures = rows.Sum(r => r.Copies > 0 ? r.Copies : 1);
            var totalChannels = rows.Sum(r => r.ChannelsPerFixture * (r.Copies > 0 ? r.Copies : 1));

            if (format.Equals("csv", System.StringComparison.OrdinalIgnoreCase))
            {
                var sb = new StringBuilder();
                var headers = new[] { "Code", "Name", "Enabled", "Slot ID", "Start Ch", "End Slot", "End Ch", "Ch/Fixture", "Personality", "Copies", "Zone", "Manufacturer", "Profile", "Copy Trims", "Warning" };
                sb.AppendLine(string.Join(",", headers));

                foreach (var r in rows)
                {
                    // Zero end slot, end channel or channels-per-fixture values are written as
                    // empty fields; text fields go through CsvEscape.
                    sb.AppendLine(string.Join(",",
                        CsvEscape(r.Code),
                        CsvEscape(r.Name),
                        r.Enabled ? "Yes" : "No",
                        r.SlotId,
                        r.StartChannel,
                        r.EndSlotId > 0 ? r.EndSlotId.ToString() : "",
                        r.EndChannel > 0 ? r.EndChannel.ToString() : "",
                        r.ChannelsPerFixture > 0 ? r.ChannelsPerFixture.ToString() : "",
                        CsvEscape(r.Personality),
                        r.Copies,
                        CsvEscape(r.Zone),
                        CsvEscape(r.Manufacturer),
                        CsvEscape(r.Profile),
                        CsvEscape(r.CopyTrims),
                        CsvEscape(r.Warning)));
                }

                // Encoding.UTF8.GetBytes writes no byte order mark.
                var csvBytes = Encoding.UTF8.GetBytes(sb.ToString());
                return File(csvBytes, "text/csv", "fixtures.csv");
            }
            else
            {
                // ── ClosedXML styled Excel export ─────────────────────────────
                using var workbook = new ClosedXML.Excel.XLWorkbook();
                // Layout: title in row 1, summary labels and values in rows 3-6, headers in row 8,
                // data from row 9 onward.
                var ws = workbook.Worksheets.Add("Fixtures");

                // Title row
                var title = string.IsNullOrEmpty(showName) ? "Configured Fixtures" : $"Configured Fixtures for {showName}";
                ws.Cell(1, 1).Value = title;
                ws.Cell(1, 1).Style.Font.Bold = true;
                ws.Cell(1, 1).Style.Font.FontSize = 14;

                // Summary row
                ws.Cell(3, 1).Value = "Unique Slots";
                ws.Cell(3, 2).Value = uniqueSlots;
                ws.Cell(4, 1).Value = "Fixture Entries";
                ws.Cell(4, 2).Value = totalEntries;
                ws.Cell(5, 1).Value = "Total Fixtures (incl. Copies)";
                ws.Cell(5, 2).Value = totalFixtures;
                ws.Cell(6, 1).Value = "Total Channels Used";
                ws.Cell(6, 2).Value = totalChannels;

                foreach (var r in new[] { 3, 4, 5, 6 })
                {
                    ws.Cell(r, 1).Style.Font.Bold = true;
                }

                // Header row
                var headers = new[] { "Code", "Name", "Enabled", "Slot ID", "Start Ch", "End Slot", "End Ch", "Ch/Fixture", "Personality", "Copies", "Zone", "Manufacturer", "Profile", "Copy Trims", "Warning" };
                for (var i = 0; i < headers.Length; i++)
                {
                    var cell = ws.Cell(8, i + 1);
                    cell.Value = headers[i];
                    cell.Style.Font.Bold = true;
                    cell.Style.Fill.BackgroundColor = ClosedXML.Excel.XLColor.FromHtml("#2C3E50");
                    cell.Style.Font.FontColor = ClosedXML.Excel.XLColor.White;
                }

                // Data rows
                for (var i = 0; i < rows.Count; i++)
                {
                    var r = rows[i];
                    // Data row i goes to sheet row i + 9, directly under the header row.
                    var row = i + 9;

                    ws.Cell(row, 1).Value = r.Code;
                    ws.Cell(row, 2).Value = r.Name;
                    ws.Cell(row, 3).Value = r.Enabled ? "Yes" : "No";
                    ws.Cell(row, 4).Value = r.SlotId;
                    ws.Cell(row, 5).Value = r.StartChannel;
                    // Zero values are written as empty cells instead of 0.
                    ws.Cell(row, 6).Value = r.EndSlotId > 0 ? r.EndSlotId : (int?)null;
                    ws.Cell(row, 7).Value = r.EndChannel > 0 ? r.EndChannel : (int?)null;
                    ws.Cell(row, 8).Value = r.ChannelsPerFixture > 0 ? r.ChannelsPerFixture : (int?)null;
                    ws.Cell(row, 9).Value = r.Personality;
                    ws.Cell(row, 10).Value = r.Copies;
                    ws.Cell(row, 11).Value = r.Zone;
                    ws.Cell(row, 12).Value = r.Manufacturer;
                    ws.Cell(row, 13).Value = r.Profile;
                    ws.Cell(row, 14).Value = r.CopyTrims;
                    ws.Cell(row, 15).Value = r.Warning;

                    // Bold multi-slot rows
                    if (r.EndSlotId != r.SlotId && r.EndSlotId > 0)
                    {
                        // End Slot is bold when the fixture spans more than one slot.
                        ws.Cell(row, 6).Style.Font.Bold = true;
                    }

                    // Color warning rows
                    if (!string.IsNullOrEmpty(r.Warning))
                    {
                        ws.Cell(row, 15).Style.Font.FontColor = ClosedXML.Excel.XLColor.Red;
                        ws.Cell(row, 15).Style.Font.Bold = true;
                    }

                    // Alternate row shading
                    if (i % 2 == 1)
                    {
                        // Every second data row (odd i) gets a light grey fill.
                        ws.Row(row).Style.Fill.BackgroundColor = ClosedXML.Excel.XLColor.FromHtml("#F5F5F5");
                    }
                }

                // Auto-fit columns
                ws.Columns().AdjustToContents();

                // The stream is rewound after saving so the file result sends the workbook from
                // its start. It is not disposed here because the result reads it after the method
                // returns; the workbook itself is disposed by the using declaration.
                var ms = new System.IO.MemoryStream();
                workbook.SaveAs(ms);
                ms.Position = 0;

                return File(ms, "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet", "fixtures.xlsx");
            }
        }


        /// <summary>
        /// Lists every fixture instance with a 'Manufacturer - Name' profile label; an instance
        /// whose profile is not found gets a null label.
        /// </summary>
        [HttpGet("/api/[controller]/fixturesettings/list")]
        public async Task<ListResponse> ListFixtureSettings()
        {
            var response = await storageManager.ListFixtureInstances();
            var profiles = await storageManager.ListFixtureProfiles();
            var profileLookup = profiles.ToDictionary(p => p.FixtureProfileId, p => $"{p.Manufacturer} - {p.Name}");
            var modelResponse = response.Select(x =>
            {
                profileLookup.TryGetValue(x.FixtureProfileId, out var profileName);
                return Transform.SearchFixtureInstanceToWeb(x, profileName);
            }).ToList();

            return new ListResponse(modelResponse, modelResponse.Count);
        }

        /// <summary>
        /// Id 0 returns an unsaved template with the code from GetNextFixtureInstanceCode, one
        /// copy, slot 1 and start channel 1. Warnings and the combinable count are worked out only
        /// for stored fixtures.
        /// </summary>
        [HttpGet("/api/[controller]/fixturesettings/{id}")]
        public async Task<ItemResponse> GetFixtureSettings([FromRoute] int id)
        {
            FixtureInstance fixtureInstance;
            if (id == 0)
            {
                fixtureInstance = new FixtureInstance
                {
                    Code = await storageManager.GetNextFixtureInstanceCode(),
                    Name = "New light",
                    Copies = 1,
                    CosmosId = 1,
                    StartChannel = 1,
                    Enabled = true
                };
            }
            else
            {
                fixtureInstance = await storageManager.GetFixtureInstance(id);
            }

            var webModel = Transform.FixtureInstanceToWeb(fixtureInstance);

            if (id != 0)
            {
                webModel.Warnings = await GetFixtureSlotWarnings(fixtureInstance.CosmosId);
                webModel.Warnings.AddRange(await GetPluginMappingWarnings(fixtureInstance));
                webModel.Warnings.AddRange(GetIntensityTrimWarnings(fixtureInstance));
            }

            // Count siblings that could be combined with this split copy back into one.
            if (id != 0 && fixtureInstance.Copies == 1)
            {
                // Siblings must share the profile and personality, have a single copy and have the
                // same split base. For SLOT_1_1, SLOT_1_2 counts, but SLOT_1 does not, because its
                // own base is SLOT.
                var baseCode = GetSplitBaseCode(fixtureInstance.Code);
                if (baseCode != null)
                {
                    var allFixtures = await storageManager.ListFixtureInstances();
                    var siblings = allFixtures.Where(f =>
                        f.FixtureInstanceId != fixtureInstance.FixtureInstanceId &&
                        f.FixtureProfileId == fixtureInstance.FixtureProfileId &&
                        f.Personality == fixtureInstance.Personality &&
                        f.Copies == 1 &&
                        GetSplitBaseCode(f.Code) == baseCode).ToList();
                    webModel.CombinableCount = siblings.Count;
                }
            }

            return new ItemResponse(webModel);
        }

        /// <summary>
        /// Warns when no enabled output's inclusive StartCosmosId-EndCosmosId range covers the
        /// slot; for example, an output over slots 1-4 covers slot 4 but not slot 5. The message
        /// carries an HTML link to the outputs page.
        /// </summary>
        private async Task<List<string>> GetFixtureSlotWarnings(int cosmosId)
        {
            var warnings = new List<string>();

            var outputs = await storageManager.ListOutputs();
            var coveringOutput = outputs.FirstOrDefault(o => o.Enabled && cosmosId >= o.StartCosmosId && cosmosId <= o.EndCosmosId);
            if (coveringOutput == null)
            {
                warnings.Add($"Slot {cosmosId} does not have a configured and enabled output. Set up an output in the <a href=\"/op/outputs\">Outputs</a> page to send DMX data on this slot.");
            }

            return warnings;
        }

        /// <summary>
        /// Trims are per copy and are reported with 1-based copy numbers; any trim at or below 0
        /// counts as dark. Trims {100, 0, 0} give 'Copies #2, #3 ...', and a null trims array gives
        /// no warning.
        /// </summary>
        private static List<string> GetIntensityTrimWarnings(FixtureInstance fixture)
        {
            var warnings = new List<string>();
            var trims = fixture.IntensityTrims;
            if (trims == null)
            {
                return warnings;
            }

            var zeroed = new List<int>();
            for (var i = 0; i < trims.Length; i++)
            {
                if (trims[i] <= 0)
                {
                    zeroed.Add(i + 1);
                }
            }

            if (zeroed.Count == 1)
            {
                warnings.Add($"Copy #{zeroed[0]} has its intensity trim set to 0% and will stay dark. Adjust it on the <a href=\"/op/fixturecontrol\">Fixture Control</a> page.");
            }
            else if (zeroed.Count > 1)
            {
                warnings.Add($"Copies #{string.Join(", #", zeroed)} have their intensity trim set to 0% and will stay dark. Adjust them on the <a href=\"/op/fixturecontrol\">Fixture Control</a> page.");
            }

            return warnings;
        }

        // Returns the family base for a fixture created by splitting a copy,
        // e.g. "SLOT_1_1" -> "SLOT_1"; null when the code is not a split-style name.
        private static string GetSplitBaseCode(string code)
        {
            // Only the part after the last underscore must parse as an int: 'SLOT_1_1' gives
            // 'SLOT_1' and 'A_-3' gives 'A'. 'A_B', 'A_' and '_5' (underscore first) give null.
            var dash = code.LastIndexOf('_');
            if (dash <= 0)
            {
                return null;
            }

            if (int.TryParse(code.Substring(dash + 1), out _))
            {
                return code.Substring(0, dash);
            }

            return null;
        }

        /// <summary>
        /// Requires EditFixtures, then deletes the instance by id through storage.
        /// </summary>
        [HttpDelete("/api/[controller]/fixturesettings/{id}")]
        public async Task<EmptyResponse> DeleteFixtureSettings([FromRoute] int id)
        {
            var user = await ValidateUser(false);
            if (!user.HasPermission(UserPermissions.EditFixtures))
                throw new UnauthorizedAccessException();

            await storageManager.DeleteFixtureInstance(id);

            return new EmptyResponse();
        }

        /// <summary>
        /// Requires EditFixtures; the response id is the value CloneFixture returns, paired with
        /// the host display time zone.
        /// </summary>
        [HttpPost("/api/[controller]/fixturesettings/{id}/clone")]
        public async Task<SaveResponse<int>> CloneFixtureSettings([FromRoute] int id)
        {
            var user = await ValidateUser(false);
            if (!user.HasPermission(UserPermissions.EditFixtures))
                throw new UnauthorizedAccessException();

            return new SaveResponse<int>(await storageManager.CloneFixture(id), configManager.CurrentHostConfig.DisplayTimeZoneInfo);
        }

        #endregion
    }
}
