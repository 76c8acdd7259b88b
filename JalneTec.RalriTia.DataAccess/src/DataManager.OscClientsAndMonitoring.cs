/*
 * Stores OSC clients, monitored devices and monitored attributes, and turns legacy satellite
 * button JSON into relational button rows. Each public method opens its own context through
 * GetDbContext (listings, lookups and existence checks pass true), does its query or change, and
 * saves once before returning. Deletes here are soft: they stamp Deleted instead of removing rows,
 * and the list methods skip stamped rows. SaveOscClient keeps source IPs unique among live
 * clients, reviving or clearing a soft-deleted holder of the same IP. The migration reads
 * SettingsValue only for satellites that have no button rows yet, and commits all satellites in
 * one save at the end.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.DataModel;
using JalneTec.WelvaLio.Contract;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace JalneTec.RalriTia.DataAccess
{
    public partial class DataManager : IDataManager
    {
        /// <summary>
        /// Validates the source IP, then takes one of three paths (edit, revive a soft-deleted row,
        /// or insert), copies the fields and saves once; a rule break throws ArgumentException
        /// before anything is written.
        /// </summary>
        public async Task<SaveData> SaveOscClient(OscClient value)
        {
            using var db = GetDbContext();
            DataModel.OscClient dbItem;

            // A client is keyed inbound by its source IP. The "any source IP" client (SourceIp "" + AnySource)
            // is the single wildcard: only one such client may exist. A soft-deleted client doesn't count.
            if (value.AnySource)
            {
                // The wildcard client always stores an empty source IP, so the duplicate check
                // below then compares against other rows whose SourceIp is empty.
                value.SourceIp = string.Empty;
                // Excludes the client's own id, so re-saving the existing any-source client does
                // not collide with itself.
                var anyDup = await db.OscClient
                    .FirstOrDefaultAsync(x => x.AnySource && !x.Deleted.HasValue
                                              && x.OscClientId != value.OscClientId);
                if (anyDup != null)
                    throw new ArgumentException(
                        $"Only one any-source OSC client is allowed; '{anyDup.Name}' already accepts any source IP.");
            }
            else if (string.IsNullOrWhiteSpace(value.SourceIp))
            {
                throw new ArgumentException("Source IP is required unless the client is set to accept any source IP.");
            }
            // This lookup, unlike the one above, also matches soft-deleted rows, so the branches
            // below can reuse or remove a deleted holder of the IP.
            var dup = await db.OscClient
                .FirstOrDefaultAsync(x => x.SourceIp == value.SourceIp && x.OscClientId != value.OscClientId);
            // Only a live duplicate blocks the save; a soft-deleted one falls through to the edit
            // or revive branch.
            if (dup != null && dup.Deleted == null)
                throw new ArgumentException(
                    $"An OSC client with source IP {value.SourceIp} already exists: {dup.Name}");

            if (value.OscClientId != 0)
            {
                // Editing: a soft-deleted client that already holds the source IP is removed (hard delete)
                // so the edited client can take it over.
                if (dup != null) { db.OscClient.Remove(dup); }
                // SingleAsync throws if no row has this id, so an edit of a missing client fails
                // before any change is saved.
                dbItem = await db.OscClient.Where(x => x.OscClientId == value.OscClientId).SingleAsync();
                // Created and CreatedUserId are left as they were; only LastModified marks the
                // edit.
                dbItem.LastModified = DateTimeOffset.UtcNow;
            }
            else if (dup != null)
            {
                // Creating, but only a soft-deleted client holds the source IP:
                // resurrect it with a fresh creation stamp (otherwise it keeps its old Created/Deleted and
                // vanishes from the Created-ordered lists) and the new fields, rather than duplicating the
                // source IP.
                dbItem = dup;
                dbItem.Deleted = null;
                dbItem.Created = DateTimeOffset.UtcNow;
                dbItem.CreatedUserId = AuditUserId;
                dbItem.LastModified = null;
            }
            else
            {
                // The key is assigned by the database on save and read back into the caller's
                // object below.
                dbItem = new DataModel.OscClient()
                {
                    Created = DateTimeOffset.UtcNow,
                    CreatedUserId = AuditUserId
                };
                db.OscClient.Add(dbItem);
            }

            // Runs on all three paths, so a revived row gets every field from the new value and
            // keeps none from its deleted past.
            Transform.OscClientToDb(value, dbItem);

            // One save commits the hard delete of a displaced row together with the edit, so the
            // IP never has two holders at once.
            await db.SaveChangesAsync();

            // Writing the id back lets the caller save the same object again as an edit instead of
            // a second insert.
            value.OscClientId = dbItem.OscClientId;

            return new SaveData()
            {
                Id = dbItem.OscClientId,
                Created = dbItem.Created,
                LastModified = dbItem.LastModified
            };
        }

        /// <summary>
        /// Soft delete: the row keeps its SourceIp, which is why SaveOscClient can later remove or
        /// revive it; a missing id throws from SingleAsync.
        /// </summary>
        public async Task DeleteOscClient(int oscClientId)
        {
            using var db = GetDbContext();
            var dbItem = await db.OscClient.Where(x => x.OscClientId == oscClientId).SingleAsync();

            // Deleting twice keeps the first Deleted stamp.
            if (!dbItem.Deleted.HasValue)
            {
                dbItem.Deleted = DateTimeOffset.UtcNow;
            }

            await db.SaveChangesAsync();
        }

        /// <summary>
        /// Copies legacy KeyDigital8/StreamDeckMK2 button settings from SettingsValue into
        /// SatelliteButton rows.
        /// </summary>
        public async Task MigrateSatelliteButtonsFromJson()
        {
            using var db = GetDbContext();
            // Buttons is included so the count check below sees rows that already exist.
            var satellites = await db.Satellite
                .Include(s => s.Buttons)
                .Where(s => !s.Deleted.HasValue)
                .Where(s => s.SettingsValue != null && s.SettingsValue != "")
                .ToListAsync();
            foreach (var sat in satellites)
            {
                // Skipping satellites that already have buttons lets this method run repeatedly
                // without duplicating rows.
                if (sat.Buttons.Count > 0) continue; // already migrated
                // The try is per satellite, so malformed JSON on one satellite is logged and the
                // others still migrate.
                try
                {
                    // Parse throws when SettingsValue is not a JSON object, which lands in the
                    // catch below.
                    var json = Newtonsoft.Json.Linq.JObject.Parse(sat.SettingsValue!);
                    bool changed = false;
                    // Types other than these two leave changed false, and their SettingsValue is
                    // not touched.
                    if (string.Equals(sat.Type, "KeyDigital8", StringComparison.OrdinalIgnoreCase))
                        changed = MigrateKeyDigital8Buttons(db, sat, json);
                    else if (string.Equals(sat.Type, "StreamDeckMK2", StringComparison.OrdinalIgnoreCase))
                        changed = MigrateStreamDeckButtons(db, sat, json);
                    if (changed)
                        log.LogInformation("Migrated {Count} buttons for satellite {SatelliteId} ({Type})",
                            sat.Buttons.Count, sat.SatelliteId, sat.Type);
                }
                catch (Exception ex)
                {
                    log.LogError(ex, "Failed to migrate buttons for satellite {SatelliteId}: {Message}",
                        sat.SatelliteId, ex.Message);
                }
            }
            // A single save after the loop commits every satellite's new rows and rewritten
            // settings together.
            await db.SaveChangesAsync();
        }

        /// <summary>
        /// Creates one trigger, one appearance and one button row for every id in
        /// KeyDigital8ButtonIds, even when the JSON has no entry for that id; missing properties
        /// fall back to the defaults below. It always returns true.
        /// </summary>
        private bool MigrateKeyDigital8Buttons(DataModel.MainDbContext db, DataModel.Satellite sat, Newtonsoft.Json.Linq.JObject json)
        {
            foreach (var keyId in KeyDigital8ButtonIds)
            {
                // Keys are read as "Button" plus the id, for example id 3 reads "Button3".
                var key = $"Button{keyId}";
                var btn = json[key] as Newtonsoft.Json.Linq.JObject;
                // For example {"ActionType":"stopOutput"} becomes STOPOUTPUT on the check below,
                // is renamed, and is stored as STOPPLAYBACK; an absent button stores NONE.
                var actionType = ((string?)btn?["ActionType"]) ?? "NONE";
                var playCode = ((string?)btn?["PlayCode"]) ?? string.Empty;
                var isToggle = ((bool?)btn?["IsToggle"]) ?? false;
                var ledState = ((string?)btn?["LedState"]) ?? "Off";

                // Normalise action type legacy names
                if (actionType.ToUpperInvariant() == "STOPOUTPUT") actionType = "STOPPLAYBACK";

                // An empty PlayCode is stored as null, and IsToggle picks TOGGLE over NORMAL.
                var trigger = new DataModel.TriggerAction
                {
                    Type = actionType.ToUpperInvariant(),
                    PlayCode = string.IsNullOrEmpty(playCode) ? null : playCode,
                    Mode = isToggle ? "TOGGLE" : "NORMAL"
                };
                db.TriggerAction.Add(trigger);

                // The legacy LED state may be a name or a digit: "red" or "2" gives Red, "1" gives
                // Blue, and any other value, including the default "Off", gives Off.
                var indicatorColor = ledState.ToUpperInvariant() switch
                {
                    "BLUE" or "1" => "Blue",
                    "RED" or "2" => "Red",
                    _ => "Off"
                };
                var appearance = new DataModel.ButtonAppearance
                {
                    Icon = string.Empty,
                    FontSize = 12,
                    BackgroundColorOn = "Blue",
                    BackgroundColorOff = "Black",
                    IndicatorColorOn = indicatorColor,
                    IndicatorColorOff = string.Empty
                };
                db.ButtonAppearance.Add(appearance);

                // The button is linked to its trigger and appearance by navigation, so the keys
                // are filled in when the shared save runs.
                var satButton = new DataModel.SatelliteButton
                {
                    SatelliteId = sat.SatelliteId,
                    ButtonIndex = keyId,
                    TriggerAction = trigger,
                    ButtonAppearance = appearance
                };
                db.SatelliteButton.Add(satButton);
                sat.Buttons.Add(satButton);
            }
            // All of this type's settings now live in rows, so the JSON is cleared.
            sat.SettingsValue = null;
            return true;
        }

        /// <summary>
        /// Builds the same three rows per id in StreamDeckButtonIds, but also carries over label,
        /// colours and font size, and keeps the non-button settings. It always returns true.
        /// </summary>
        private bool MigrateStreamDeckButtons(DataModel.MainDbContext db, DataModel.Satellite sat, Newtonsoft.Json.Linq.JObject json)
        {
            foreach (var keyId in StreamDeckButtonIds)
            {
                // The id encodes row and column in its tens and units digits: id 23 reads
                // "Button2x3".
                int row = keyId / 10, col = keyId % 10;
                var key = $"Button{row}x{col}";
                var btn = json[key] as Newtonsoft.Json.Linq.JObject;
                var actionType = ((string?)btn?["ActionType"]) ?? "NONE";
                var playCode = ((string?)btn?["PlayCode"]) ?? string.Empty;
                var isToggle = ((bool?)btn?["IsToggle"]) ?? false;
                var label = ((string?)btn?["Label"]) ?? string.Empty;
                var backColorOn = ((string?)btn?["BackColorOn"]) ?? "Blue";
                var backColorOff = ((string?)btn?["BackColorOff"]) ?? "Black";
                // Font size is read as a number and defaults to 12 when absent.
                var fontSize = ((double?)btn?["FontSize"]) ?? 12;

                if (actionType.ToUpperInvariant() == "STOPOUTPUT") actionType = "STOPPLAYBACK";

                var trigger = new DataModel.TriggerAction
                {
                    Type = actionType.ToUpperInvariant(),
                    PlayCode = string.IsNullOrEmpty(playCode) ? null : playCode,
                    Mode = isToggle ? "TOGGLE" : "NORMAL"
                };
                db.TriggerAction.Add(trigger);

                string icon = label;
                string bottomLabel = string.Empty;
                // A label that starts with '@' and has font size 0 is taken as bottom text:
                // "@Intro" with FontSize 0 gives Label "Intro", an empty Icon and FontSize 12. Any
                // other label goes whole into Icon.
                if (icon.StartsWith('@') && fontSize == 0)
                {
                    bottomLabel = icon.Substring(1);
                    icon = string.Empty;
                    fontSize = 12;
                }

                var appearance = new DataModel.ButtonAppearance
                {
                    Icon = icon,
                    Label = bottomLabel,
                    FontSize = fontSize,
                    BackgroundColorOn = backColorOn,
                    BackgroundColorOff = backColorOff,
                    IndicatorColorOn = "Blue",
                    IndicatorColorOff = string.Empty
                };
                db.ButtonAppearance.Add(appearance);

                var satButton = new DataModel.SatelliteButton
                {
                    SatelliteId = sat.SatelliteId,
                    ButtonIndex = keyId,
                    TriggerAction = trigger,
                    ButtonAppearance = appearance
                };
                db.SatelliteButton.Add(satButton);
                sat.Buttons.Add(satButton);
            }

            // Save remaining settings back to SettingsValue
            var brightness = ((byte?)json["Brightness"]) ?? (byte)30;
            var sleepTimeout = (int?)json["SleepTimeoutS"] ?? 60;
            // SettingsValue is rewritten with only these two values, dropping the button entries;
            // with none present it becomes {"Brightness":30,"SleepTimeoutS":60}.
            sat.SettingsValue = $"{{\"Brightness\":{brightness},\"SleepTimeoutS\":{sleepTimeout}}}";
            return true;
        }

        /// <summary>
        /// Rows are loaded first and mapped in memory, so Transform runs after the query rather
        /// than inside it.
        /// </summary>
        public async Task<IList<MonitoredDeviceInfo>> ListMonitoredDevices()
        {
            using var db = GetDbContext(true);
            return (await db.MonitoredDevice.Where(x => !x.Deleted.HasValue).ToListAsync())
                .Select(x => Transform.MonitoredDevice(x, null))
                .ToList();
        }

        /// <summary>
        /// Unlike the list, this returns a soft-deleted device too; an unknown id throws from
        /// SingleAsync.
        /// </summary>
        public async Task<MonitoredDeviceInfo> GetMonitoredDevice(int monitoredDeviceId)
        {
            using var db = GetDbContext(true);
            return Transform.MonitoredDevice(await db.MonitoredDevice.Where(x => x.MonitoredDeviceId == monitoredDeviceId).SingleAsync(), null);
        }

        /// <summary>
        /// An id of 0 means insert: Transform is given null and its returned row is added.
        /// Otherwise the loaded row is updated in place. Only the id is returned, with no
        /// timestamps.
        /// </summary>
        public async Task<SaveData> SaveMonitoredDevice(MonitoredDeviceInfo value)
        {
            using var db = GetDbContext();
            DataModel.MonitoredDevice dbItem;
            if (value.MonitoredDeviceId != 0)
            {
                dbItem = await db.MonitoredDevice.Where(x => x.MonitoredDeviceId == value.MonitoredDeviceId).SingleAsync();
                Transform.MonitoredDeviceToDb(value, dbItem);
            }
            else
            {
                dbItem = Transform.MonitoredDeviceToDb(value, null);
                dbItem.Created = DateTimeOffset.UtcNow; // auto-set creation timestamp
                db.MonitoredDevice.Add(dbItem);
            }
            await db.SaveChangesAsync();
            value.MonitoredDeviceId = dbItem.MonitoredDeviceId;
            return new SaveData() { Id = dbItem.MonitoredDeviceId };
        }

        /// <summary>
        /// Soft-deletes the device and every live attribute whose DeviceKey matches it, all in one
        /// save.
        /// </summary>
        public async Task DeleteMonitoredDevice(int monitoredDeviceId)
        {
            using var db = GetDbContext();
            var dbItem = await db.MonitoredDevice.Where(x => x.MonitoredDeviceId == monitoredDeviceId).SingleAsync();
            if (!dbItem.Deleted.HasValue)
            {
                dbItem.Deleted = DateTime.UtcNow;
            }

            // One timestamp is shared by all attributes deleted in this call; attributes already
            // deleted keep their earlier stamp.
            var now = DateTime.UtcNow;
            foreach (var attribute in await db.MonitoredAttribute
                                               .Where(a => a.DeviceKey == dbItem.DeviceKey && !a.Deleted.HasValue)
                                               .ToListAsync())
            {
                attribute.Deleted = now;
            }

            await db.SaveChangesAsync();
        }

        /// <summary>
        /// Returns live attributes of every device.
        /// </summary>
        public async Task<IList<MonitoredAttributeInfo>> ListMonitoredAttributes()
        {
            using var db = GetDbContext(true);
            return (await db.MonitoredAttribute.Where(x => !x.Deleted.HasValue).ToListAsync())
                .Select(x => Transform.MonitoredAttribute(x, null))
                .ToList();
        }

        /// <summary>
        /// Matches on DeviceKey, the same link DeleteMonitoredDevice uses when it cascades.
        /// </summary>
        public async Task<IList<MonitoredAttributeInfo>> ListMonitoredAttributesForDevice(string deviceKey)
        {
            using var db = GetDbContext(true);
            return (await db.MonitoredAttribute
                        .Where(x => !x.Deleted.HasValue && x.DeviceKey == deviceKey)
                        .ToListAsync())
                .Select(x => Transform.MonitoredAttribute(x, null))
                .ToList();
        }

        /// <summary>
        /// Returns the attribute even when it is soft-deleted; an unknown id throws.
        /// </summary>
        public async Task<MonitoredAttributeInfo> GetMonitoredAttribute(int monitoredAttributeId)
        {
            using var db = GetDbContext(true);
            return Transform.MonitoredAttribute(await db.MonitoredAttribute.Where(x => x.MonitoredAttributeId == monitoredAttributeId).SingleAsync(), null);
        }

        /// <summary>
        /// Same pattern as SaveMonitoredDevice: an id of 0 inserts a new row stamped with Created,
        /// otherwise the loaded row is updated, and the generated id is written back to the
        /// caller's object.
        /// </summary>
        public async Task<SaveData> SaveMonitoredAttribute(MonitoredAttributeInfo value)
        {
            using var db = GetDbContext();
            DataModel.MonitoredAttribute dbItem;
            if (value.MonitoredAttributeId != 0)
            {
                dbItem = await db.MonitoredAttribute.Where(x => x.MonitoredAttributeId == value.MonitoredAttributeId).SingleAsync();
                Transform.MonitoredAttributeToDb(value, dbItem);
            }
            else
            {
                dbItem = Transform.MonitoredAttributeToDb(value, null);
                dbItem.Created = DateTimeOffset.UtcNow;
                db.MonitoredAttribute.Add(dbItem);
            }
            await db.SaveChangesAsync();
            value.MonitoredAttributeId = dbItem.MonitoredAttributeId;
            return new SaveData() { Id = dbItem.MonitoredAttributeId };
        }

        /// <summary>
        /// Deleting an already-deleted attribute keeps its first Deleted stamp.
        /// </summary>
        public async Task DeleteMonitoredAttribute(int monitoredAttributeId)
        {
            using var db = GetDbContext();
            var dbItem = await db.MonitoredAttribute.Where(x => x.MonitoredAttributeId == monitoredAttributeId).SingleAsync();
            if (!dbItem.Deleted.HasValue)
            {
                dbItem.Deleted = DateTime.UtcNow;
            }
            await db.SaveChangesAsync();
        }

        /// <summary>
        /// Counts every row, including any carrying a Deleted value, because no filter is applied.
        /// </summary>
        public async Task<bool> AnyFixtureInstances()
        {
            using var db = GetDbContext(true);
            return await db.FixtureInstance.AnyAsync();
        }

        /// <summary>
        /// Like AnyFixtureInstances, this checks only whether the table holds any row at all.
        /// </summary>
        public async Task<bool> AnyInputMappings()
        {
            using var db = GetDbContext(true);
            return await db.InputMapping.AnyAsync();
        }
    }
}
