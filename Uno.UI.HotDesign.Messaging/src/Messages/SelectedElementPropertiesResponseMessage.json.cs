/*
 * Supplies System.Text.Json metadata for ElementSelectionPath, ExtendedPropertyDetails and
 * ElementIdentifierWithPath as part of a JsonSerializerContext, with several analyzer warnings
 * silenced around it and restored at the end. Each public type-info property fetches its
 * JsonTypeInfo from Options on first use and caches it in a backing field. Each Create_ method
 * builds that info from a parameterized constructor delegate, a property initializer, a
 * constructor-parameter initializer and an optional serialize handler, unless a runtime custom
 * converter takes over. PropInit methods describe each property's getter, name and ignore rule,
 * and CtorParamInit methods map JSON properties to constructor arguments by position. Serialize
 * handlers write objects straight to a Utf8JsonWriter and hand nested members to other handlers or
 * cached type infos.
 */
#pragma warning disable CS0618 // Type or member is obsolete
#pragma warning disable CS0162 // Unreachable code
#pragma warning disable CS0164 // This label has not been referenced
#pragma warning disable CA1806 // Do not ignore method results
#pragma warning disable CA1810 // Use single-pass, multi-property static constructor

namespace Uno.UI.HotDesign.Messages
{
    internal sealed partial class SelectedElementPropertiesResponseMessageContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Gets metadata for type <see cref="global::Uno.UI.HotDesign.Messages.ElementSelectionPath"/>.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Messages.ElementSelectionPath> ElementSelectionPath
        {
            // The first read resolves the metadata through Options.GetTypeInfo and stores it in
            // _ElementSelectionPath, so later reads return the cached instance. The cast and the
            // null-forgiving operator assume the resolver returns a non-null JsonTypeInfo of this
            // exact generic type. No lock is taken, so concurrent first reads may each call
            // GetTypeInfo, and the last assignment is the one kept.
            get => _ElementSelectionPath ?? (_ElementSelectionPath = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Messages.ElementSelectionPath>)Options.GetTypeInfo(typeof(global::Uno.UI.HotDesign.Messages.ElementSelectionPath))!);
        }

        /// <summary>
        /// Builds the ElementSelectionPath type info for the given options. The property
        /// initializer below captures this options argument rather than the context's Options, so
        /// the property metadata matches the options that requested it.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Messages.ElementSelectionPath> Create_ElementSelectionPath(global::System.Text.Json.JsonSerializerOptions options)
        {
            // If the options register a custom converter for ElementSelectionPath, this call
            // returns a type info built around that converter, and none of the object metadata
            // below is created.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Uno.UI.HotDesign.Messages.ElementSelectionPath>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Messages.ElementSelectionPath> jsonTypeInfo))
            {
                // ObjectCreator is null because instances are built only through the
                // three-argument constructor. During reading, the ElementIdentifier, Property and
                // Index values are collected into args in constructor order, and the creator casts
                // each slot back to its parameter type, so args[2] must be an int? or null.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Uno.UI.HotDesign.Messages.ElementSelectionPath> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Uno.UI.HotDesign.Messages.ElementSelectionPath((global::Uno.UI.HotDesign.Messages.ElementIdentifier)args[0], (global::Uno.UI.HotDesign.Models.PropertyName)args[1], (int?)args[2]),
                    PropertyMetadataInitializer = _ => ElementSelectionPathPropInit(options),
                    ConstructorParameterMetadataInitializer = ElementSelectionPathCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.ElementSelectionPath).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, new global::System.Type[]{typeof(global::Uno.UI.HotDesign.Messages.ElementIdentifier), typeof(global::Uno.UI.HotDesign.Models.PropertyName), typeof(int?)}, modifiers: null),
                    SerializeHandler = ElementSelectionPathSerializeHandler
                };

                // CreateObjectInfo combines the delegates above with the options. A null
                // NumberHandling leaves number handling to whatever the options specify.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Uno.UI.HotDesign.Messages.ElementSelectionPath>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            // Both branches reach this line, so a type info from the custom-converter path is tied
            // to this context just like one built by CreateObjectInfo.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Returns three property descriptors in the same order as the constructor parameters. Each
        /// getter casts the boxed instance and reads one property. Each setter throws because the
        /// properties are init-only, so deserialized values can reach the object only through the
        /// constructor.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ElementSelectionPathPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The array length must match the number of descriptors filled below; a missing slot
            // would stay null in the returned metadata.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Uno.UI.HotDesign.Messages.ElementIdentifier>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.ElementSelectionPath),
                Converter = null,
                Getter = static obj => ((global::Uno.UI.HotDesign.Messages.ElementSelectionPath)obj).ElementIdentifier,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ElementIdentifier",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.ElementSelectionPath).GetProperty("ElementIdentifier", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Uno.UI.HotDesign.Messages.ElementIdentifier), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Uno.UI.HotDesign.Messages.ElementIdentifier>(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Uno.UI.HotDesign.Models.PropertyName>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.ElementSelectionPath),
                Converter = null,
                Getter = static obj => ((global::Uno.UI.HotDesign.Messages.ElementSelectionPath)obj).Property,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Property",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.ElementSelectionPath).GetProperty("Property", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Uno.UI.HotDesign.Models.PropertyName), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Uno.UI.HotDesign.Models.PropertyName>(options, info1);

            // Index is declared as Nullable<int>, so its descriptor can carry a null value as well
            // as any int.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<int>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.ElementSelectionPath),
                Converter = null,
                Getter = static obj => ((global::Uno.UI.HotDesign.Messages.ElementSelectionPath)obj).Index,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Index",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.ElementSelectionPath).GetProperty("Index", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(int?), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<int>>(options, info2);
            return properties;
        }
        /// <summary>
        /// Fast-path writer for ElementSelectionPath. It writes one object with exactly three
        /// members in a fixed order, ElementIdentifier, Property and Index, using the names held in
        /// the PropName_ fields. The nested values go to ElementIdentifierSerializeHandler and
        /// PropertyNameSerializeHandler, while Index goes through JsonSerializer with the
        /// NullableInt32 type info.
        /// </summary>
        private void ElementSelectionPathSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Uno.UI.HotDesign.Messages.ElementSelectionPath value)
        {
            // The null check must run before any member access, because every property read below
            // would otherwise dereference a null instance.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // WriteStartObject and WriteEndObject must stay paired. An exception from a nested
            // handler between them leaves the writer partway through the object.
            writer.WriteStartObject();

            writer.WritePropertyName(PropName_ElementIdentifier);
            ElementIdentifierSerializeHandler(writer, value.ElementIdentifier);
            writer.WritePropertyName(PropName_Property);
            PropertyNameSerializeHandler(writer, value.Property);
            writer.WritePropertyName(PropName_Index);
            // Index is always written, never skipped. For example, an Index of 2 produces
            // "Index":2, and a null Index produces "Index":null.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Index, NullableInt32);


            writer.WriteEndObject();
        }

        /// <summary>
        /// Describes the constructor parameters used for reading. Each JSON property is matched by
        /// Name and placed at Position in the args array consumed by the creator above. All three
        /// declare HasDefaultValue with a null default and are nullable, so a JSON object that
        /// lacks, for example, Index still constructs and passes null for that argument.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] ElementSelectionPathCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "ElementIdentifier",
                ParameterType = typeof(global::Uno.UI.HotDesign.Messages.ElementIdentifier),
                Position = 0,
                HasDefaultValue = true,
                DefaultValue = null,
                IsNullable = true,
            },
            new()
            {
                Name = "Property",
                ParameterType = typeof(global::Uno.UI.HotDesign.Models.PropertyName),
                Position = 1,
                HasDefaultValue = true,
                DefaultValue = null,
                IsNullable = true,
            },
            new()
            {
                Name = "Index",
                ParameterType = typeof(global::System.Nullable<int>),
                Position = 2,
                HasDefaultValue = true,
                DefaultValue = null,
                IsNullable = true,
            },
        };
        /// <summary>
        /// Gets metadata for type <see cref="global::Uno.UI.HotDesign.Messages.ExtendedPropertyDetails"/>.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Messages.ExtendedPropertyDetails> ExtendedPropertyDetails
        {
            // Same lazy, lock-free caching pattern as ElementSelectionPath, backed by
            // _ExtendedPropertyDetails.
            get => _ExtendedPropertyDetails ?? (_ExtendedPropertyDetails = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Messages.ExtendedPropertyDetails>)Options.GetTypeInfo(typeof(global::Uno.UI.HotDesign.Messages.ExtendedPropertyDetails))!);
        }

        /// <summary>
        /// Follows the same build steps as Create_ElementSelectionPath, including the
        /// custom-converter short cut, but for ExtendedPropertyDetails.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Messages.ExtendedPropertyDetails> Create_ExtendedPropertyDetails(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Uno.UI.HotDesign.Messages.ExtendedPropertyDetails>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Messages.ExtendedPropertyDetails> jsonTypeInfo))
            {
                // ExtendedPropertyDetails is built only through its twelve-argument constructor.
                // The creator casts args[0] to args[11] in constructor order, so the positions
                // declared in ExtendedPropertyDetailsCtorParamInit must line up with these casts.
                // The value casts for the two bool slots and for the PropertyDetailFlags and
                // DisplayPriority slots need a value of that type in the slot, because a null
                // there cannot be unboxed.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Uno.UI.HotDesign.Messages.ExtendedPropertyDetails> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Uno.UI.HotDesign.Messages.ExtendedPropertyDetails((global::Uno.UI.HotDesign.Models.PropertyName)args[0], (global::System.Type)args[1], (global::Uno.UI.HotDesign.Models.PropertyValueBase)args[2], (global::Uno.UI.HotDesign.Models.PropertyValueBase)args[3], (global::System.Collections.Generic.IReadOnlyCollection<global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue>)args[4], (string)args[5], (bool)args[6], (bool)args[7], (global::Uno.UI.HotDesign.Models.CustomRule[])args[8], (global::Uno.UI.HotDesign.Messages.PropertyDetailFlags)args[9], (string)args[10], (global::Uno.UI.HotDesign.Models.DisplayPriority)args[11]),
                    PropertyMetadataInitializer = _ => ExtendedPropertyDetailsPropInit(options),
                    ConstructorParameterMetadataInitializer = ExtendedPropertyDetailsCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.ExtendedPropertyDetails).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, new global::System.Type[]{typeof(global::Uno.UI.HotDesign.Models.PropertyName), typeof(global::System.Type), typeof(global::Uno.UI.HotDesign.Models.PropertyValueBase), typeof(global::Uno.UI.HotDesign.Models.PropertyValueBase), typeof(global::System.Collections.Generic.IReadOnlyCollection<global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue>), typeof(string), typeof(bool), typeof(bool), typeof(global::Uno.UI.HotDesign.Models.CustomRule[]), typeof(global::Uno.UI.HotDesign.Messages.PropertyDetailFlags), typeof(string), typeof(global::Uno.UI.HotDesign.Models.DisplayPriority)}, modifiers: null),
                    SerializeHandler = null
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Uno.UI.HotDesign.Messages.ExtendedPropertyDetails>(options, objectInfo);
                // As above, a null NumberHandling defers to the options.
                jsonTypeInfo.NumberHandling = null;
            }

            // Ties the type info to this context on both the converter path and the metadata path.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Describes the six properties of ElementIdentifierWithPath. Only Id and Path have
        /// getters. IsEmptyPath, SelectionIdentifier, IsTargetingCollectionItem and
        /// SelectionProperty use JsonIgnoreCondition.Always, so they are never read from or written
        /// to JSON.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ElementIdentifierWithPathPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Six slots, one for each descriptor below, including the four ignored ones.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[6];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Uno.UI.HotDesign.Messages.ElementIdentifier>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.ElementIdentifierWithPath),
                Converter = null,
                Getter = static obj => ((global::Uno.UI.HotDesign.Messages.ElementIdentifierWithPath)obj).Id,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.ElementIdentifierWithPath).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Uno.UI.HotDesign.Messages.ElementIdentifier), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Uno.UI.HotDesign.Messages.ElementIdentifier>(options, info0);
            // Marks Id as non-nullable in both directions. When the options respect nullable
            // annotations, a null Id is then rejected during reading and writing instead of
            // passing through.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<global::Uno.UI.HotDesign.Messages.ElementSelectionPath>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.ElementIdentifierWithPath),
                Converter = null,
                Getter = static obj => ((global::Uno.UI.HotDesign.Messages.ElementIdentifierWithPath)obj).Path,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Path",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.ElementIdentifierWithPath).GetProperty("Path", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::System.Collections.Generic.IReadOnlyList<global::Uno.UI.HotDesign.Messages.ElementSelectionPath>), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IReadOnlyList<global::Uno.UI.HotDesign.Messages.ElementSelectionPath>>(options, info1);
            // Path has the same non-null rule as Id. A JSON null for Path is refused under
            // nullable-annotation checking rather than producing an instance with a null list.
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            // Getter and Setter stay null because a property ignored with Always is never
            // accessed. The descriptor is still created so that this member's name is known to the
            // metadata.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.ElementIdentifierWithPath),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IsEmptyPath",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.ElementIdentifierWithPath).GetProperty("IsEmptyPath", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(bool), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info2);

            // SelectionIdentifier is also excluded from JSON.
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Uno.UI.HotDesign.Messages.ElementIdentifier>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.ElementIdentifierWithPath),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SelectionIdentifier",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.ElementIdentifierWithPath).GetProperty("SelectionIdentifier", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Uno.UI.HotDesign.Messages.ElementIdentifier), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Uno.UI.HotDesign.Messages.ElementIdentifier>(options, info3);

            // IsTargetingCollectionItem is also excluded from JSON.
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.ElementIdentifierWithPath),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IsTargetingCollectionItem",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.ElementIdentifierWithPath).GetProperty("IsTargetingCollectionItem", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(bool), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info4);

            // SelectionProperty is also excluded from JSON.
            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Uno.UI.HotDesign.Models.PropertyName>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.ElementIdentifierWithPath),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SelectionProperty",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.ElementIdentifierWithPath).GetProperty("SelectionProperty", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Uno.UI.HotDesign.Models.PropertyName), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Uno.UI.HotDesign.Models.PropertyName>(options, info5);
            return properties;
        }
        /// <summary>
        /// Writes only Id and Path, in that order, which matches the two properties that are not
        /// ignored. A null instance becomes JSON null. Id goes to ElementIdentifierSerializeHandler
        /// and the list goes to IReadOnlyListElementSelectionPathSerializeHandler, so this writer's
        /// output depends on those two handlers.
        /// </summary>
        private void ElementIdentifierWithPathSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Uno.UI.HotDesign.Messages.ElementIdentifierWithPath value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // None of the four ignored members are written here, which keeps the fast path
            // consistent with the metadata above.
            writer.WriteStartObject();

            writer.WritePropertyName(PropName_Id);
            ElementIdentifierSerializeHandler(writer, value.Id);
            writer.WritePropertyName(PropName_Path);
            IReadOnlyListElementSelectionPathSerializeHandler(writer, value.Path);

            writer.WriteEndObject();
        }

        /// <summary>
        /// Unlike the ElementSelectionPath parameters, Id and Path have no default and are marked
        /// IsMemberInitializer. They are set as init members during construction rather than passed
        /// as ordinary constructor arguments with defaults. IsNullable false matches the
        /// non-nullable property flags set in ElementIdentifierWithPathPropInit.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] ElementIdentifierWithPathCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "Id",
                ParameterType = typeof(global::Uno.UI.HotDesign.Messages.ElementIdentifier),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Path",
                ParameterType = typeof(global::System.Collections.Generic.IReadOnlyList<global::Uno.UI.HotDesign.Messages.ElementSelectionPath>),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };
    }
}
#pragma warning restore CS0618 // Type or member is obsolete
#pragma warning restore CS0162 // Unreachable code
#pragma warning restore CS0164 // This label has not been referenced
#pragma warning restore CA1806 // Do not ignore method results
#pragma warning restore CA1810 // Use single-pass, multi-property static constructor
