// Moves legacy satellites (Stream Deck MK.2, KeyDigital 8 wall panel) and their buttons into control surfaces.
using JalneTec.RalriTia.DataModel;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;

namespace JalneTec.RalriTia.DataAccess;

/// <summary>
/// RollbackEmptyMigrationsAsync and RunAsync share the MainDbContext passed to the constructor.
/// Each ends with one SaveChangesAsync, so nothing from a run is stored until its loop has
/// finished.
/// </summary>
public class SatelliteToControlSurfaceMigration
{
    // Marks a control surface made from a satellite: SerialNumber = prefix + SatelliteId
    private const string MarkerPrefix = "satellite:";
    private readonly ILogger log;
    private readonly MainDbContext db;

    public SatelliteToControlSurfaceMigration(ILoggerFactory loggerFactory, MainDbContext db)
    {
        log = loggerFactory.CreateLogger<SatelliteToControlSurfaceMigration>();
        this.db = db;
    }

    // Surfaces an earlier run left without assignments are removed and their satellites made live again, so RunAsync redoes them
    public async Task RollbackEmptyMigrationsAsync()
    {
        // Only surfaces whose serial number carries the marker are considered, so surfaces created
        // in any other way are never removed here.
        var empty = await db.ControlSurface.Where(x => x.SerialNumber != null && x.SerialNumber.StartsWith(MarkerPrefix) && !x.Assignments.Any()).ToListAsync();
        foreach (var surface in empty)
        {
            // For "satellite:12" the text after the prefix is "12". If that text does not parse as
            // a number, the surface is still removed, but no satellite is restored.
            if (int.TryParse(surface.SerialNumber!.Substring(MarkerPrefix.Length), out int satelliteId))
            {
                var sat = await db.Satellite.FirstOrDefaultAsync(x => x.SatelliteId == satelliteId);
                // Clearing Deleted puts the satellite back into the !Deleted.HasValue filter that
                // RunAsync uses.
                if (sat != null) sat.Deleted = null;
            }
            log.LogWarning("Rolling back empty satellite migration of control surface {ControlSurfaceId}", surface.ControlSurfaceId);
            db.ControlSurface.Remove(surface);
        }
        await db.SaveChangesAsync();
    }

    public async Task RunAsync()
    {
        // Satellites without buttons are not selected, so they are neither converted nor marked as
        // deleted.
        var satellites = await db.Satellite.Include(x => x.Buttons).Where(x => !x.Deleted.HasValue && x.Buttons.Any()).ToListAsync();
        foreach (var sat in satellites)
        {
            // Any other Type, including null, becomes a Stream Deck surface.
            bool keyDigital = string.Equals(sat.Type, "KeyDigital8", StringComparison.OrdinalIgnoreCase);
            var surface = new ControlSurface
            {
                Name = string.IsNullOrEmpty(sat.Name) ? sat.Type : sat.Name,
                Type = keyDigital ? "KEYDIGITAL" : "STREAMDECK",
                Transport = keyDigital ? "KEYDIGITAL" : "STREAMDECK",
                DeviceModel = keyDigital ? "KEYDIGITALWP8" : "STREAMDECKMK2",
                LedProtocol = "NONE",
                RtpMidiMode = "LISTENER",
                NetworkMidi2Mode = "LISTENER",
                Enabled = sat.Enabled,
                Settings = sat.SettingsValue,
                SerialNumber = MarkerPrefix + sat.SatelliteId,
                Created = DateTimeOffset.UtcNow,
                CreatedUserId = sat.CreatedUserId
            };
            // All buttons go into one section at Ordinal 0, the first slot under the unique
            // (ControlSurfaceId, Ordinal) index.
            var section = new ControlSurfaceSection { ControlSurface = surface, Ordinal = 0, WidgetType = "PAD", InputMode = "ABSOLUTE" };
            surface.Sections.Add(section);
            foreach (var button in sat.Buttons.OrderBy(x => x.ButtonIndex))
            {
                // SlotIndex takes the value of ButtonIndex. The button's trigger action and
                // appearance rows are referenced by id, not copied.
                surface.Assignments.Add(new ControlSurfaceAssignment
                {
                    ControlSurface = surface,
                    ControlSurfaceSection = section,
                    SlotIndex = button.ButtonIndex,
                    TriggerActionId = button.TriggerActionId,
                    ButtonAppearanceId = button.ButtonAppearanceId
                });
            }
            db.ControlSurface.Add(surface);
            // This is a soft delete: the row and its buttons stay, and the Deleted value keeps the
            // next RunAsync from converting the same satellite a second time.
            sat.Deleted = DateTimeOffset.UtcNow;
            log.LogInformation("Migrated satellite {SatelliteId} ({Type}) with {Count} buttons to a control surface", sat.SatelliteId, sat.Type, sat.Buttons.Count);
        }
        await db.SaveChangesAsync();
    }
}
