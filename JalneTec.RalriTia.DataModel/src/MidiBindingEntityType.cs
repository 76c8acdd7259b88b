/*
 * Describes the MidiBinding entity to the runtime model, and is called by
 * MainDbContextModel.Initialize in two steps. Create registers the type with four properties and a
 * single-column primary key. CreateAnnotations later maps it to the MidiBinding table with no
 * schema, view, function or SQL query mapping. The locals for Channel, MessageType and Number are
 * assigned but not read again, which is why warning 219 is disabled.
 */
using System.Reflection;
using JalneTec.RalriTia.DataModel;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Conventions.Infrastructure;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 612, 618
#nullable disable

namespace JalneTec.RalriTia.DataModel.CompiledModels
{
    [EntityFrameworkInternal]
    public class MidiBindingEntityType
    {
        /// <summary>
        /// With baseEntityType left null the type has no base type in the model. propertyCount and
        /// keyCount must match the four AddProperty calls and the one AddKey call below.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            var runtimeEntityType = model.AddEntityType(
                "JalneTec.RalriTia.DataModel.MidiBinding",
                typeof(MidiBinding),
                baseEntityType,
                propertyCount: 4,
                keyCount: 1);

            // The value is generated on insert. A sentinel of 0 means an entity whose
            // MidiBindingId is still 0 is treated as having no key yet. PropertySaveBehavior.Throw
            // makes any change to the key after it has been saved raise an exception.
            var midiBindingId = runtimeEntityType.AddProperty(
                "MidiBindingId",
                typeof(int),
                propertyInfo: typeof(MidiBinding).GetProperty("MidiBindingId", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(MidiBinding).GetField("<MidiBindingId>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                valueGenerated: ValueGenerated.OnAdd,
                sentinel: 0);

            // A byte sentinel of 0 is the value EF compares against to decide whether Channel was
            // explicitly set. The same applies to Number below.
            var channel = runtimeEntityType.AddProperty(
                "Channel",
                typeof(byte),
                propertyInfo: typeof(MidiBinding).GetProperty("Channel", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(MidiBinding).GetField("<Channel>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                sentinel: (byte)0);

            var messageType = runtimeEntityType.AddProperty(
                "MessageType",
                typeof(string),
                propertyInfo: typeof(MidiBinding).GetProperty("MessageType", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(MidiBinding).GetField("<MessageType>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic));

            var number = runtimeEntityType.AddProperty(
                "Number",
                typeof(byte),
                propertyInfo: typeof(MidiBinding).GetProperty("Number", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(MidiBinding).GetField("<Number>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                sentinel: (byte)0);

            // The key holds only MidiBindingId, and SetPrimaryKey makes it the identity used for
            // tracking and for other types' foreign keys.
            var key = runtimeEntityType.AddKey(
                new[] { midiBindingId });
            runtimeEntityType.SetPrimaryKey(key);

            return runtimeEntityType;
        }

        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // A null value records that no table-valued function maps this type. The schema, SQL
            // query, view and view-schema annotations follow the same rule. A null schema leaves
            // the provider's default schema in force.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "MidiBinding");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
