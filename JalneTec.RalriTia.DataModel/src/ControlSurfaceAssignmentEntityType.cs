/*
 * Describes the ControlSurfaceAssignment entity to Entity Framework Core as a prebuilt runtime
 * model, so its mapping comes from fixed calls rather than from scanning the class. Create
 * registers eleven scalar properties, an integer primary key and eight indexes on a RuntimeModel,
 * then returns the new entity type. Each CreateForeignKeyN finds those properties by name on that
 * returned type and links it to one principal type. Each one adds a navigation on the assignment,
 * and the bank, surface and section links also add an Assignments collection on the principal.
 * CreateAnnotations maps the type to its table, and Create must run before the foreign-key methods
 * because they look properties up by name.
 */
using System.Reflection;
using JalneTec.RalriTia.DataModel;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 612, 618
#nullable disable

namespace JalneTec.RalriTia.DataModel.CompiledModels
{
    /// <summary>
    /// Holds only static builders and no state, so every call works on the model and entity types
    /// passed in.
    /// </summary>
    [EntityFrameworkInternal]
    public class ControlSurfaceAssignmentEntityType
    {
        /// <summary>
        /// Returns the entity type with properties, key and indexes but no relationships. Those are
        /// attached afterwards by CreateForeignKey1 to CreateForeignKey8, which need the properties
        /// added here to exist under the exact names used.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts size the entity's collections and match the calls below: 11 AddProperty,
            // 8 navigations added across the foreign-key methods, 8 foreign keys, 8 indexes and 1
            // key. Keep them in step when adding or removing a member. A null baseEntityType
            // registers the type with no base entity.
            var runtimeEntityType = model.AddEntityType(
                "JalneTec.RalriTia.DataModel.ControlSurfaceAssignment",
                typeof(ControlSurfaceAssignment),
                baseEntityType,
                propertyCount: 11,
                navigationCount: 8,
                foreignKeyCount: 8,
                unnamedIndexCount: 8,
                keyCount: 1);

            // Each property is bound to its public property and its auto-property backing field,
            // both declared on ControlSurfaceAssignment itself because of DeclaredOnly. Renaming a
            // property or turning it into a hand-written property changes these lookups. For the
            // key, sentinel 0 plus OnAdd means an entity added with ControlSurfaceAssignmentId 0
            // counts as having no key yet and gets its value from the store on insert. Afterwards,
            // PropertySaveBehavior.Throw makes any change to the saved key throw.
            var controlSurfaceAssignmentId = runtimeEntityType.AddProperty(
                "ControlSurfaceAssignmentId",
                typeof(int),
                propertyInfo: typeof(ControlSurfaceAssignment).GetProperty("ControlSurfaceAssignmentId", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ControlSurfaceAssignment).GetField("<ControlSurfaceAssignmentId>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                valueGenerated: ValueGenerated.OnAdd,
                sentinel: 0);

            // ButtonAppearanceId is one of six nullable int foreign keys, together with
            // ContinuousActionId, ControlSurfaceBankId, MidiBindingId, OscBindingId and
            // TriggerActionId. For each of them, null means the assignment has no link of that
            // kind.
            var buttonAppearanceId = runtimeEntityType.AddProperty(
                "ButtonAppearanceId",
                typeof(int?),
                propertyInfo: typeof(ControlSurfaceAssignment).GetProperty("ButtonAppearanceId", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ControlSurfaceAssignment).GetField("<ButtonAppearanceId>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);

            var continuousActionId = runtimeEntityType.AddProperty(
                "ContinuousActionId",
                typeof(int?),
                propertyInfo: typeof(ControlSurfaceAssignment).GetProperty("ContinuousActionId", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ControlSurfaceAssignment).GetField("<ContinuousActionId>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);

            var controlSurfaceBankId = runtimeEntityType.AddProperty(
                "ControlSurfaceBankId",
                typeof(int?),
                propertyInfo: typeof(ControlSurfaceAssignment).GetProperty("ControlSurfaceBankId", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ControlSurfaceAssignment).GetField("<ControlSurfaceBankId>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);

            // ControlSurfaceId is a non-nullable int with no value generation, so a new assignment
            // must carry a real surface id or a surface navigation. Otherwise the default 0 is
            // what gets written for the required foreign key.
            var controlSurfaceId = runtimeEntityType.AddProperty(
                "ControlSurfaceId",
                typeof(int),
                propertyInfo: typeof(ControlSurfaceAssignment).GetProperty("ControlSurfaceId", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ControlSurfaceAssignment).GetField("<ControlSurfaceId>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: 0);

            // Like ControlSurfaceId, this backs a required foreign key, here to the section. It is
            // also the first column of the composite slot index.
            var controlSurfaceSectionId = runtimeEntityType.AddProperty(
                "ControlSurfaceSectionId",
                typeof(int),
                propertyInfo: typeof(ControlSurfaceAssignment).GetProperty("ControlSurfaceSectionId", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ControlSurfaceAssignment).GetField("<ControlSurfaceSectionId>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: 0);

            // Label is the only non-key text column and may be null.
            var label = runtimeEntityType.AddProperty(
                "Label",
                typeof(string),
                propertyInfo: typeof(ControlSurfaceAssignment).GetProperty("Label", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ControlSurfaceAssignment).GetField("<Label>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);

            var midiBindingId = runtimeEntityType.AddProperty(
                "MidiBindingId",
                typeof(int?),
                propertyInfo: typeof(ControlSurfaceAssignment).GetProperty("MidiBindingId", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ControlSurfaceAssignment).GetField("<MidiBindingId>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);

            var oscBindingId = runtimeEntityType.AddProperty(
                "OscBindingId",
                typeof(int?),
                propertyInfo: typeof(ControlSurfaceAssignment).GetProperty("OscBindingId", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ControlSurfaceAssignment).GetField("<OscBindingId>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);

            // No value generation is configured for SlotIndex, so a slot of 0 is written as given
            // like any other number.
            var slotIndex = runtimeEntityType.AddProperty(
                "SlotIndex",
                typeof(int),
                propertyInfo: typeof(ControlSurfaceAssignment).GetProperty("SlotIndex", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ControlSurfaceAssignment).GetField("<SlotIndex>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: 0);

            var triggerActionId = runtimeEntityType.AddProperty(
                "TriggerActionId",
                typeof(int?),
                propertyInfo: typeof(ControlSurfaceAssignment).GetProperty("TriggerActionId", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ControlSurfaceAssignment).GetField("<TriggerActionId>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);

            // The primary key covers the single generated id column.
            var key = runtimeEntityType.AddKey(
                new[] { controlSurfaceAssignmentId });
            // The key must first exist on the entity through AddKey before it can be marked
            // primary.
            runtimeEntityType.SetPrimaryKey(key);

            // This unique index backs the one-to-one link to ButtonAppearance, so no two
            // assignments can point at the same appearance. The indexes on ContinuousActionId,
            // MidiBindingId, OscBindingId and TriggerActionId play the same role for their links.
            var index = runtimeEntityType.AddIndex(
                new[] { buttonAppearanceId },
                unique: true);

            var index0 = runtimeEntityType.AddIndex(
                new[] { continuousActionId },
                unique: true);

            // The bank and surface indexes are not unique, because many assignments may share one
            // bank or one surface.
            var index1 = runtimeEntityType.AddIndex(
                new[] { controlSurfaceBankId });

            var index2 = runtimeEntityType.AddIndex(
                new[] { controlSurfaceId });

            var index3 = runtimeEntityType.AddIndex(
                new[] { midiBindingId },
                unique: true);

            var index4 = runtimeEntityType.AddIndex(
                new[] { oscBindingId },
                unique: true);

            var index5 = runtimeEntityType.AddIndex(
                new[] { triggerActionId },
                unique: true);

            // Enforces one assignment per slot within a section and bank. For example, section 3,
            // bank 2, slot 5 may appear only once, while section 3, bank 2, slot 6 is a separate
            // row.
            var index6 = runtimeEntityType.AddIndex(
                new[] { controlSurfaceSectionId, controlSurfaceBankId, slotIndex },
                unique: true);

            return runtimeEntityType;
        }

        /// <summary>
        /// Builds the optional one-to-one link from the assignment to a ButtonAppearance and
        /// returns the foreign key. It expects the principal type to already have a key over a
        /// property named ButtonAppearanceId.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The principal key is looked up over the principal's own ButtonAppearanceId property.
            // SetNull means deleting an appearance clears this column on the assignment instead of
            // deleting the assignment. unique: true makes the relationship one-to-one, matching
            // the unique index created in Create.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("ButtonAppearanceId") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("ButtonAppearanceId") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.SetNull,
                unique: true);

            // onDependent: true places this navigation on the assignment. No inverse navigation is
            // added to ButtonAppearance, so the link is navigable only from the assignment side.
            declaringEntityType.AddNavigation("ButtonAppearance",
                runtimeForeignKey,
                onDependent: true,
                typeof(ButtonAppearance),
                propertyInfo: typeof(ControlSurfaceAssignment).GetProperty("ButtonAppearance", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ControlSurfaceAssignment).GetField("<ButtonAppearance>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));

            return runtimeForeignKey;
        }

        /// <summary>
        /// Same shape as CreateForeignKey1, but for ContinuousAction. Deleting the action nulls
        /// ContinuousActionId, and at most one assignment may reference a given action.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("ContinuousActionId") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("ContinuousActionId") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.SetNull,
                unique: true);

            declaringEntityType.AddNavigation("ContinuousAction",
                runtimeForeignKey,
                onDependent: true,
                typeof(ContinuousAction),
                propertyInfo: typeof(ControlSurfaceAssignment).GetProperty("ContinuousAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ControlSurfaceAssignment).GetField("<ContinuousAction>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links assignments to an optional ControlSurfaceBank as many-to-one. Unlike the
        /// one-to-one links, it is not unique and adds a collection on the principal.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Cascade on this optional key means deleting a bank also deletes the assignments that
            // reference it. Assignments whose ControlSurfaceBankId is null are not tied to any
            // bank and are unaffected.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("ControlSurfaceBankId") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("ControlSurfaceBankId") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade);

            declaringEntityType.AddNavigation("ControlSurfaceBank",
                runtimeForeignKey,
                onDependent: true,
                typeof(ControlSurfaceBank),
                propertyInfo: typeof(ControlSurfaceAssignment).GetProperty("ControlSurfaceBank", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ControlSurfaceAssignment).GetField("<ControlSurfaceBank>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));

            // Adds the inverse Assignments collection on ControlSurfaceBank, bound to its own
            // auto-property backing field. Both ends then refer to the same foreign key, so EF
            // Core can keep the collection and the assignment's ControlSurfaceBank reference in
            // step.
            principalEntityType.AddNavigation("Assignments",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ControlSurfaceAssignment>),
                propertyInfo: typeof(ControlSurfaceBank).GetProperty("Assignments", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ControlSurfaceBank).GetField("<Assignments>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links each assignment to exactly one ControlSurface and gives the surface an Assignments
        /// collection.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey4(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // required: true matches the non-nullable ControlSurfaceId column. With Cascade,
            // deleting a surface deletes all of its assignments.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("ControlSurfaceId") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("ControlSurfaceId") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade,
                required: true);

            // The assignment-side reference and the surface's Assignments collection below share
            // this foreign key.
            declaringEntityType.AddNavigation("ControlSurface",
                runtimeForeignKey,
                onDependent: true,
                typeof(ControlSurface),
                propertyInfo: typeof(ControlSurfaceAssignment).GetProperty("ControlSurface", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ControlSurfaceAssignment).GetField("<ControlSurface>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));

            principalEntityType.AddNavigation("Assignments",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ControlSurfaceAssignment>),
                propertyInfo: typeof(ControlSurface).GetProperty("Assignments", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ControlSurface).GetField("<Assignments>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links each assignment to exactly one ControlSurfaceSection, with the same required and
        /// cascading shape as the surface link. The section also gets its own Assignments
        /// collection.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey5(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Cascade here also removes the rows that held the section's slots in the composite
            // unique index, freeing those slot numbers.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("ControlSurfaceSectionId") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("ControlSurfaceSectionId") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade,
                required: true);

            declaringEntityType.AddNavigation("ControlSurfaceSection",
                runtimeForeignKey,
                onDependent: true,
                typeof(ControlSurfaceSection),
                propertyInfo: typeof(ControlSurfaceAssignment).GetProperty("ControlSurfaceSection", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ControlSurfaceAssignment).GetField("<ControlSurfaceSection>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));

            principalEntityType.AddNavigation("Assignments",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ControlSurfaceAssignment>),
                propertyInfo: typeof(ControlSurfaceSection).GetProperty("Assignments", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ControlSurfaceSection).GetField("<Assignments>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));

            return runtimeForeignKey;
        }

        /// <summary>
        /// Optional one-to-one link to a MidiBinding. Deleting the binding nulls MidiBindingId, and
        /// the unique index allows only one assignment per binding.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey6(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("MidiBindingId") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("MidiBindingId") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.SetNull,
                unique: true);

            // Only the assignment side gets a navigation for this link.
            declaringEntityType.AddNavigation("MidiBinding",
                runtimeForeignKey,
                onDependent: true,
                typeof(MidiBinding),
                propertyInfo: typeof(ControlSurfaceAssignment).GetProperty("MidiBinding", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ControlSurfaceAssignment).GetField("<MidiBinding>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));

            return runtimeForeignKey;
        }

        /// <summary>
        /// Optional one-to-one link to an OscBinding with the same SetNull and uniqueness rules as
        /// the MIDI link, again navigable only from the assignment.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey7(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("OscBindingId") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("OscBindingId") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.SetNull,
                unique: true);

            declaringEntityType.AddNavigation("OscBinding",
                runtimeForeignKey,
                onDependent: true,
                typeof(OscBinding),
                propertyInfo: typeof(ControlSurfaceAssignment).GetProperty("OscBinding", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ControlSurfaceAssignment).GetField("<OscBinding>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));

            return runtimeForeignKey;
        }

        /// <summary>
        /// Optional one-to-one link to a TriggerAction. Deleting the action nulls TriggerActionId,
        /// and no two assignments may share one action.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey8(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("TriggerActionId") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("TriggerActionId") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.SetNull,
                unique: true);

            // No inverse navigation is added to TriggerAction, so it does not expose its
            // assignment.
            declaringEntityType.AddNavigation("TriggerAction",
                runtimeForeignKey,
                onDependent: true,
                typeof(TriggerAction),
                propertyInfo: typeof(ControlSurfaceAssignment).GetProperty("TriggerAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ControlSurfaceAssignment).GetField("<TriggerAction>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));

            return runtimeForeignKey;
        }

        /// <summary>
        /// Adds the relational mapping as annotations. These are read by the relational layer when
        /// it builds SQL for this entity.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // Null function, schema, SQL query, view and view schema values mean the entity is not
            // mapped to a function, custom query or view, and uses the default schema.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // Maps the entity to a table whose name matches the class name,
            // ControlSurfaceAssignment.
            runtimeEntityType.AddAnnotation("Relational:TableName", "ControlSurfaceAssignment");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
