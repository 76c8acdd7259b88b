// Control surfaces with their sections, banks and assignments (each assignment with its action, continuous action, bindings and look).
using JalneTec.RalriTia.BusinessObject;
using Microsoft.EntityFrameworkCore;
using DM = JalneTec.RalriTia.DataModel;

namespace JalneTec.RalriTia.DataAccess;

public partial class DataManager
{
    /// <summary>
    /// Loads a surface with its sections, banks and every child of each assignment; AsSplitQuery
    /// fetches the collections in separate queries instead of one join that repeats each surface
    /// row per child combination.
    /// </summary>
    private static IQueryable<DM.ControlSurface> SurfaceGraph(DM.MainDbContext db) => db.ControlSurface
        .Include(x => x.Sections).Include(x => x.Banks)
        .Include(x => x.Assignments).ThenInclude(x => x.TriggerAction)
        .Include(x => x.Assignments).ThenInclude(x => x.ContinuousAction)
        .Include(x => x.Assignments).ThenInclude(x => x.MidiBinding)
        .Include(x => x.Assignments).ThenInclude(x => x.OscBinding)
        .Include(x => x.Assignments).ThenInclude(x => x.ButtonAppearance)
        .AsSplitQuery();

    private static ButtonAppearance? AppearanceToBo(DM.ButtonAppearance? a) => a == null ? null : new ButtonAppearance
    {
        ButtonAppearanceId = a.ButtonAppearanceId, Icon = a.Icon, Label = a.Label, FontSize = a.FontSize,
        BackgroundColorActive = a.BackgroundColorOn, BackgroundColorInactive = a.BackgroundColorOff,
        IndicatorColorActive = a.IndicatorColorOn, IndicatorColorInactive = a.IndicatorColorOff
    };

    /// <summary>
    /// Null gives null, which clears the assignment's appearance; otherwise the existing entity is
    /// reused so it keeps its id, and a missing icon or colour is stored as an empty string, so it
    /// reads back as empty, not null.
    /// </summary>
    private static DM.ButtonAppearance? AppearanceToDb(ButtonAppearance? a, DM.ButtonAppearance? e)
    {
        if (a == null) return null;
        e ??= new DM.ButtonAppearance();
        e.Icon = a.Icon ?? string.Empty;
        e.Label = a.Label;
        e.FontSize = a.FontSize;
        e.BackgroundColorOn = a.BackgroundColorActive ?? string.Empty;
        e.BackgroundColorOff = a.BackgroundColorInactive ?? string.Empty;
        e.IndicatorColorOn = a.IndicatorColorActive ?? string.Empty;
        e.IndicatorColorOff = a.IndicatorColorInactive ?? string.Empty;
        return e;
    }

    private static ControlSurfaceAssignment AssignmentToBo(DM.ControlSurfaceAssignment a)
    {
        var bo = Transform.Copy(a, new ControlSurfaceAssignment());
        bo.Action = ActionToBo(a.TriggerAction);
        bo.ContinuousAction = ContinuousToBo(a.ContinuousAction);
        bo.MidiBinding = a.MidiBinding == null ? null : Transform.Copy(a.MidiBinding, new MidiBinding());
        bo.OscBinding = a.OscBinding == null ? null : Transform.Copy(a.OscBinding, new OscBinding());
        bo.Appearance = AppearanceToBo(a.ButtonAppearance);
        return bo;
    }

    /// <summary>
    /// Sections and banks are handed the same assignment objects as bo.Assignments, so one
    /// assignment can sit in up to three lists; SaveControlSurface relies on this when it merges
    /// them by reference.
    /// </summary>
    private static ControlSurface SurfaceToBo(DM.ControlSurface x)
    {
        var bo = Transform.Copy(x, new ControlSurface());
        // Assignments are ordered by slot, sections by Ordinal and banks by BankIndex.
        bo.Assignments = x.Assignments.OrderBy(a => a.SlotIndex).Select(AssignmentToBo).ToList();
        bo.Sections = x.Sections.OrderBy(s => s.Ordinal).Select(s =>
        {
            var section = Transform.Copy(s, new ControlSurfaceSection());
            section.Assignments = bo.Assignments.Where(a => a.ControlSurfaceSectionId == s.ControlSurfaceSectionId).ToList();
            return section;
        }).ToList();
        bo.Banks = x.Banks.OrderBy(b => b.BankIndex).Select(b =>
        {
            var bank = Transform.Copy(b, new ControlSurfaceBank());
            // The indicator colour names differ between the two sides, so they are mapped by hand.
            bank.DefaultIndicatorColorActive = b.DefaultIndicatorColorOn;
            bank.DefaultIndicatorColorInactive = b.DefaultIndicatorColorOff;
            // Assignments with no bank id appear in no bank.
            bank.Assignments = bo.Assignments.Where(a => a.ControlSurfaceBankId == b.ControlSurfaceBankId).ToList();
            return bank;
        }).ToList();
        return bo;
    }

    public async Task<IList<ControlSurface>> ListControlSurfaces()
    {
        using var db = GetDbContext(true);
        return (await Live(SurfaceGraph(db)).OrderBy(x => x.ControlSurfaceId).ToListAsync()).Select(SurfaceToBo).ToList();
    }

    public async Task<ControlSurface> GetControlSurface(int controlSurfaceId)
    {
        using var db = GetDbContext(true);
        // SingleAsync throws when no surface, or more than one, has the id.
        return SurfaceToBo(await SurfaceGraph(db).SingleAsync(x => x.ControlSurfaceId == controlSurfaceId));
    }

    public Task DeleteControlSurface(int controlSurfaceId) => SoftDelete<DM.ControlSurface>(controlSurfaceId);

    // Children are matched by their ids: kept ones are updated, new ones added, missing ones removed.
    // An assignment finds its section and bank by object, by id, or by the list that holds it; else the first section.
    public Task<SaveData> SaveControlSurface(ControlSurface value) => SaveBo<DM.ControlSurface>(value, (db, item) =>
    {
        // For an existing surface the children are loaded into the tracked entity so Sync can
        // match them; loading assignments by query fills item.Assignments through relationship
        // fix-up, together with their children.
        if (item.ControlSurfaceId != 0)
        {
            db.Entry(item).Collection(x => x.Sections).Load();
            db.Entry(item).Collection(x => x.Banks).Load();
            db.ControlSurfaceAssignment.Where(x => x.ControlSurfaceId == item.ControlSurfaceId)
                .Include(x => x.TriggerAction).Include(x => x.ContinuousAction).Include(x => x.MidiBinding).Include(x => x.OscBinding).Include(x => x.ButtonAppearance).Load();
        }
        var sections = Sync(db, item.Sections, value.Sections, x => x.ControlSurfaceSectionId, x => x.ControlSurfaceSectionId,
            (bo, e) => Transform.Copy(bo, e, "ControlSurfaceSectionId", "ControlSurfaceId"));
        // With no sections a default section is added, keyed by a fresh object, so the section
        // fallback for each assignment below always has an entry to take.
        if (sections.Count == 0)
        {
            var section = new ControlSurfaceSection();
            sections[section] = new DM.ControlSurfaceSection { WidgetType = "PAD", InputMode = "ABSOLUTE" };
            item.Sections.Add(sections[section]);
        }
        var banks = Sync(db, item.Banks, value.Banks, x => x.ControlSurfaceBankId, x => x.ControlSurfaceBankId, (bo, e) =>
        {
            Transform.Copy(bo, e, "ControlSurfaceBankId", "ControlSurfaceId");
            e.DefaultIndicatorColorOn = bo.DefaultIndicatorColorActive;
            e.DefaultIndicatorColorOff = bo.DefaultIndicatorColorInactive;
        });
        // Assignments may arrive in any of the three lists; the reference-based Distinct syncs
        // each object once. Two different objects with the same nonzero id both update one entity,
        // and the later one's values remain.
        var assignments = value.Assignments.Concat(value.Sections.SelectMany(s => s.Assignments)).Concat(value.Banks.SelectMany(b => b.Assignments))
            .Distinct<ControlSurfaceAssignment>(ReferenceEqualityComparer.Instance).ToList();
        Sync(db, item.Assignments, assignments, x => x.ControlSurfaceAssignmentId, x => x.ControlSurfaceAssignmentId, (bo, e) =>
        {
            e.SlotIndex = bo.SlotIndex;
            e.Label = bo.Label;
            // Tried in order: the section object itself, its id, then the section whose list holds
            // the assignment; an assignment matching none, e.g. a new one with id 0 and no
            // Section, goes to the first entry of sections.
            e.ControlSurfaceSection = sections.FirstOrDefault(s => s.Key == bo.Section || (bo.ControlSurfaceSectionId != 0 && s.Key.ControlSurfaceSectionId == bo.ControlSurfaceSectionId) || s.Key.Assignments.Contains(bo)).Value
                ?? sections.Values.First();
            // Resolved the same way but without a fallback: no match leaves the assignment without
            // a bank.
            e.ControlSurfaceBank = banks.FirstOrDefault(b => b.Key == bo.Bank || (bo.ControlSurfaceBankId != null && b.Key.ControlSurfaceBankId == bo.ControlSurfaceBankId) || b.Key.Assignments.Contains(bo)).Value;
            e.TriggerAction = ActionToDb(bo.Action, e.TriggerAction);
            e.ContinuousAction = ContinuousToDb(bo.ContinuousAction, e.ContinuousAction);
            // A null binding drops it; otherwise the stored binding entity is reused, or a new one
            // is made.
            e.MidiBinding = bo.MidiBinding == null ? null : Transform.Copy(bo.MidiBinding, e.MidiBinding ?? new DM.MidiBinding(), "MidiBindingId");
            e.OscBinding = bo.OscBinding == null ? null : Transform.Copy(bo.OscBinding, e.OscBinding ?? new DM.OscBinding(), "OscBindingId");
            e.ButtonAppearance = AppearanceToDb(bo.Appearance, e.ButtonAppearance);
        });
    });

    // Returns each business object with the entity that now stands for it
    private static Dictionary<TBo, TE> Sync<TBo, TE>(DM.MainDbContext db, ICollection<TE> existing, IEnumerable<TBo> bos, Func<TBo, int?> boKey, Func<TE, int> key, Action<TBo, TE> map)
        where TBo : class where TE : class, new()
    {
        // Keys compare by reference, so distinct business objects stay apart even when equal in
        // value; callers look entities up by those very objects.
        var ret = new Dictionary<TBo, TE>(ReferenceEqualityComparer.Instance);
        foreach (var bo in bos)
        {
            // A null or 0 id means a new item.
            int id = boKey(bo) ?? 0;
            var e = id == 0 ? null : existing.FirstOrDefault(x => key(x) == id);
            // A new entity is added to the parent's collection so it is inserted along with it.
            if (e == null) { e = new TE(); existing.Add(e); }
            map(bo, e);
            ret[bo] = e;
        }
        // Every stored child that no business object matched is removed from the collection and
        // from the context, and so deleted; ToList takes a snapshot before the collection changes.
        // Example: stored ids 1, 2, 3 and incoming ids 1 and 0 update 1, add one, and delete 2 and
        // 3.
        foreach (var gone in existing.Except(ret.Values).ToList()) { existing.Remove(gone); db.Remove(gone); }
        return ret;
    }
}
