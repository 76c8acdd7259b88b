#pragma warning disable
namespace Uno.UI.HotDesign.Messages
{
    using System;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Metadata;
    using Uno.UI.HotDesign.Models;
    using Type = System.Type;
    internal sealed partial class ElementsPropertiesResponseContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Describes the eleven constructor parameters of the property details type, by position 0
        /// to 10. Only Name, Type and RuntimeValue have no default value. Every other parameter
        /// falls back to its DefaultValue when the JSON lacks a matching property. For example, a
        /// payload without "Flags" or "Category" gets PropertyDetailFlags.None and "" respectively.
        /// Positions must match the constructor's argument order, because the creator delegate
        /// indexes its argument array by them.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] PropertyDetailsCtorParamInit() =>
        [
            new()
            {
                // Parameter names here are PascalCase, unlike the camelCase names in the
                // ResourceDetails and CustomRule tables below. Deserialization binds JSON
                // properties to these names, so renaming a constructor parameter means changing
                // this entry too.
                Name = "Name",
                ParameterType = typeof(global::Uno.UI.HotDesign.Models.PropertyName),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },

            new()
            {
                Name = "Type",
                ParameterType = typeof(global::System.Type),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },

            new()
            {
                Name = "RuntimeValue",
                ParameterType = typeof(global::Uno.UI.HotDesign.Models.PropertyValueBase),
                Position = 2,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },

            new()
            {
                Name = "MarkupValue",
                ParameterType = typeof(global::Uno.UI.HotDesign.Models.PropertyValueBase),
                Position = 3,
                HasDefaultValue = true,
                DefaultValue = null,
                IsNullable = true,
            },

            new()
            {
                Name = "DisplayName",
                ParameterType = typeof(global::System.String),
                Position = 4,
                HasDefaultValue = true,
                DefaultValue = null,
                IsNullable = true,
            },

            new()
            {
                Name = "MultipleSelection",
                ParameterType = typeof(global::System.Boolean),
                Position = 5,
                HasDefaultValue = true,
                DefaultValue = false,
                IsNullable = false,
            },

            new()
            {
                Name = "MultipleDifferentValues",
                ParameterType = typeof(global::System.Boolean),
                Position = 6,
                HasDefaultValue = true,
                DefaultValue = false,
                IsNullable = false,
            },

            new()
            {
                Name = "CustomRules",
                ParameterType = typeof(global::Uno.UI.HotDesign.Models.CustomRule[]),
                Position = 7,
                HasDefaultValue = true,
                DefaultValue = null,
                IsNullable = true,
            },

            new()
            {
                Name = "Flags",
                ParameterType = typeof(global::Uno.UI.HotDesign.Messages.PropertyDetailFlags),
                Position = 8,
                HasDefaultValue = true,
                DefaultValue = global::Uno.UI.HotDesign.Messages.PropertyDetailFlags.None,
                IsNullable = false,
            },

            new()
            {
                Name = "Category",
                ParameterType = typeof(global::System.String),
                Position = 9,
                HasDefaultValue = true,
                DefaultValue = "",
                IsNullable = false,
            },

            new()
            {
                Name = "Priority",
                ParameterType = typeof(global::Uno.UI.HotDesign.Models.DisplayPriority),
                Position = 10,
                HasDefaultValue = true,
                DefaultValue = global::Uno.UI.HotDesign.Models.DisplayPriority.Unset,
                IsNullable = false,
            },
        ];

        /// <summary>
        /// Public accessor for ResourceDetails metadata. The first read resolves it through Options
        /// and stores it in _ResourceDetails. Every later read returns the stored instance, because
        /// ??= only assigns when the field is null.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Messages.ResourceDetails> ResourceDetails
        {
            get => _ResourceDetails ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Messages.ResourceDetails>)Options.GetTypeInfo(typeof(global::Uno.UI.HotDesign.Messages.ResourceDetails));
        }

        /// <summary>
        /// Builds ResourceDetails metadata for the given options. Objects are created only through
        /// the five-argument constructor, since ObjectCreator is null. No fast-path writer is
        /// supplied, so writing goes through the per-property metadata.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Messages.ResourceDetails> Create_ResourceDetails(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When the helper yields a type info, that one is used as-is and the object metadata
            // below is skipped. Only the resolver stamp at the end is still applied.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Uno.UI.HotDesign.Messages.ResourceDetails>(options, out JsonTypeInfo<global::Uno.UI.HotDesign.Messages.ResourceDetails> jsonTypeInfo))
            {
                // The creator delegate casts args[0..3] to the constructor's declared types.
                // args[4] goes in uncast because resourceValue is object. The reflection lookup
                // for attributes uses the same five parameter types, so it finds exactly this
                // constructor.
                JsonObjectInfoValues<global::Uno.UI.HotDesign.Messages.ResourceDetails> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Uno.UI.HotDesign.Messages.ResourceDetails((global::System.String)args[0], (global::System.Type)args[1], (global::System.Boolean)args[2], (global::System.Type)args[3], args[4]),
                    PropertyMetadataInitializer = _ => ResourceDetailsPropInit(options),
                    ConstructorParameterMetadataInitializer = ResourceDetailsCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.ResourceDetails).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, new global::System.Type[] { typeof(global::System.String), typeof(global::System.Type), typeof(global::System.Boolean), typeof(global::System.Type), typeof(object) }, modifiers: null),
                    SerializeHandler = null
                };

                // Combines the constructor delegate, the lazy property initializer and the
                // parameter table into one object type info bound to these options.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Uno.UI.HotDesign.Messages.ResourceDetails>(options, objectInfo);
                // A null NumberHandling leaves the options-level number handling in force for this
                // type.
                jsonTypeInfo.NumberHandling = null;
            }

            // Records this context as the source of the metadata, on both the built path and the
            // helper path.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Returns the five serializable members of ResourceDetails in declaration order. None of
        /// them has a setter, so deserialized values reach the object only through constructor
        /// parameters with matching names.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ResourceDetailsPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The size of 5 must equal the number of infoN entries assigned below; a mismatch
            // leaves a null slot or throws an index error.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[5];

            // Key is read straight from the getter and written as a plain JSON string with no
            // custom converter.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.ResourceDetails),
                Converter = null,
                Getter = static obj => ((global::Uno.UI.HotDesign.Messages.ResourceDetails)obj).Key,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Key",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.ResourceDetails).GetProperty("Key", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(global::System.String), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
;
            // Turns the Key description into a runtime property info using these options.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info0);
            // Marks the Key getter as non-nullable, so the serializer may treat a null Key as a
            // contract violation when nullable annotations are respected.
            properties[0].IsGetNullable = false;

            // System.Text.Json will not serialize System.Type on its own. TypeJsonConverter,
            // wrapped through ExpandConverter for these options, handles the Type value instead.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Type>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.ResourceDetails),
                Converter = ExpandConverter(typeof(global::System.Type), new global::Uno.UI.HotDesign.Models.TypeJsonConverter(), options, true),
                Getter = static obj => ((global::Uno.UI.HotDesign.Messages.ResourceDetails)obj).Type,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Type",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.ResourceDetails).GetProperty("Type", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(global::System.Type), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
;
            // Type gets the same non-nullable getter flag as Key; TargetType below does not.
            properties[1] = JsonMetadataServices.CreatePropertyInfo<global::System.Type>(options, info1);
            properties[1].IsGetNullable = false;

            // IsThemeResource uses WhenWritingDefault, so false is omitted from the output and
            // only true is written.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Boolean>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.ResourceDetails),
                Converter = null,
                Getter = static obj => ((global::Uno.UI.HotDesign.Messages.ResourceDetails)obj).IsThemeResource,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IsThemeResource",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.ResourceDetails).GetProperty("IsThemeResource", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(global::System.Boolean), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
;
            // No IsGetNullable setting here, because a bool getter cannot return null.
            properties[2] = JsonMetadataServices.CreatePropertyInfo<global::System.Boolean>(options, info2);

            // TargetType goes through the same TypeJsonConverter as Type. Its getter is left
            // nullable, in line with its constructor parameter, which allows null.
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Type>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.ResourceDetails),
                Converter = ExpandConverter(typeof(global::System.Type), new global::Uno.UI.HotDesign.Models.TypeJsonConverter(), options, true),
                Getter = static obj => ((global::Uno.UI.HotDesign.Messages.ResourceDetails)obj).TargetType,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TargetType",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.ResourceDetails).GetProperty("TargetType", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(global::System.Type), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
;
            properties[3] = JsonMetadataServices.CreatePropertyInfo<global::System.Type>(options, info3);

            // ResourceValue is ignored in both directions: the Always condition and the null
            // getter keep it out of the JSON. On read, its constructor parameter falls back to the
            // default null from the parameter table.
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Object>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.ResourceDetails),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ResourceValue",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.ResourceDetails).GetProperty("ResourceValue", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(global::System.Object), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
;
            // The ignored property still takes a slot so its name stays known to the serializer;
            // nothing is read from it or written to it.
            properties[4] = JsonMetadataServices.CreatePropertyInfo<global::System.Object>(options, info4);

            // The serializer calls this array lazily, through PropertyMetadataInitializer, the
            // first time the property list is needed.
            return properties;
        }
        /// <summary>
        /// Constructor parameter table for ResourceDetails, in the constructor's order. key, type
        /// and isThemeResource have no default. targetType accepts null. resourceValue defaults to
        /// null, which is the only value it gets when reading, since its property never appears in
        /// the JSON.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] ResourceDetailsCtorParamInit() =>
        [
            new()
            {
                Name = "key",
                ParameterType = typeof(global::System.String),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },

            new()
            {
                Name = "type",
                ParameterType = typeof(global::System.Type),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },

            new()
            {
                Name = "isThemeResource",
                ParameterType = typeof(global::System.Boolean),
                Position = 2,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },

            new()
            {
                Name = "targetType",
                ParameterType = typeof(global::System.Type),
                Position = 3,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true,
            },

            new()
            {
                Name = "resourceValue",
                ParameterType = typeof(global::System.Object),
                Position = 4,
                HasDefaultValue = true,
                DefaultValue = null,
                IsNullable = true,
            },
        ];
        /// <summary>
        /// Public accessor for CustomRule metadata, cached in _CustomRule after the first lookup
        /// through Options. CustomRuleArraySerializeHandler passes it to JsonSerializer for each
        /// element.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.CustomRule> CustomRule
        {
            get => _CustomRule ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.CustomRule>)Options.GetTypeInfo(typeof(global::Uno.UI.HotDesign.Models.CustomRule));
        }

        /// <summary>
        /// Builds CustomRule metadata around its two-argument constructor (string, object). Like
        /// ResourceDetails, it has no fast-path writer.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.CustomRule> Create_CustomRule(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A type info from the helper replaces everything below except the resolver stamp.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Uno.UI.HotDesign.Models.CustomRule>(options, out JsonTypeInfo<global::Uno.UI.HotDesign.Models.CustomRule> jsonTypeInfo))
            {
                // args[1] is passed uncast because the value parameter is object. On read it
                // receives whatever the options' object handling produces for that JSON value.
                JsonObjectInfoValues<global::Uno.UI.HotDesign.Models.CustomRule> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Uno.UI.HotDesign.Models.CustomRule((global::System.String)args[0], args[1]),
                    PropertyMetadataInitializer = _ => CustomRulePropInit(options),
                    ConstructorParameterMetadataInitializer = CustomRuleCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Models.CustomRule).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, new global::System.Type[] { typeof(global::System.String), typeof(object) }, modifiers: null),
                    SerializeHandler = null
                };

                // Binds the CustomRule description to these options and produces the object type
                // info.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Uno.UI.HotDesign.Models.CustomRule>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Lists the three members written for a CustomRule: RoleName, Value and ValueDouble, in
        /// that order.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CustomRulePropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Three slots, one per infoN below; keep the size in step with the entries.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Uno.UI.HotDesign.Models.CustomRule),
                Converter = null,
                Getter = static obj => ((global::Uno.UI.HotDesign.Models.CustomRule)obj).RoleName,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RoleName",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Models.CustomRule).GetProperty("RoleName", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(global::System.String), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
;
            properties[0] = JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info0);
            // RoleName's getter is declared non-nullable.
            properties[0].IsGetNullable = false;

            // Value is typed object, so what gets written depends on the runtime type of the
            // stored value rather than on a fixed contract.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Object>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Uno.UI.HotDesign.Models.CustomRule),
                Converter = null,
                Getter = static obj => ((global::Uno.UI.HotDesign.Models.CustomRule)obj).Value,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Value",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Models.CustomRule).GetProperty("Value", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(global::System.Object), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
;
            properties[1] = JsonMetadataServices.CreatePropertyInfo<global::System.Object>(options, info1);
            // Value's getter is also flagged non-nullable, which matches its constructor parameter
            // (IsNullable false).
            properties[1].IsGetNullable = false;

            // ValueDouble has no setter and no constructor parameter. It appears in written JSON
            // but is not restored when reading; on read it comes only from whatever the CustomRule
            // type computes.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<global::System.Double>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Uno.UI.HotDesign.Models.CustomRule),
                Converter = null,
                Getter = static obj => ((global::Uno.UI.HotDesign.Models.CustomRule)obj).ValueDouble,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ValueDouble",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Models.CustomRule).GetProperty("ValueDouble", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(global::System.Nullable<global::System.Double>), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
;
            // A nullable double with no ignore condition, so a null ValueDouble is written as JSON
            // null.
            properties[2] = JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<global::System.Double>>(options, info2);

            return properties;
        }
        /// <summary>
        /// Both CustomRule constructor parameters are required (no default). Neither is nullable,
        /// matching the getters flagged non-nullable above.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] CustomRuleCtorParamInit() =>
        [
            new()
            {
                Name = "roleName",
                ParameterType = typeof(global::System.String),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },

            new()
            {
                Name = "value",
                ParameterType = typeof(global::System.Object),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
        ];
        /// <summary>
        /// Public accessor for CustomRule[] metadata, cached in _CustomRuleArray after the first
        /// lookup through Options.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.CustomRule[]> CustomRuleArray
        {
            get => _CustomRuleArray ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.CustomRule[]>)Options.GetTypeInfo(typeof(global::Uno.UI.HotDesign.Models.CustomRule[]));
        }

        /// <summary>
        /// Builds the array metadata. Reading uses the array support of CreateArrayInfo. Writing
        /// can use the hand-written handler below.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.CustomRule[]> Create_CustomRuleArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            // As elsewhere, a type info from the helper skips the collection setup but still gets
            // this context as its resolver.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Uno.UI.HotDesign.Models.CustomRule[]>(options, out JsonTypeInfo<global::Uno.UI.HotDesign.Models.CustomRule[]> jsonTypeInfo))
            {
                // ObjectCreator stays null for arrays, so element collection and array allocation
                // are left to the array metadata itself.
                JsonCollectionInfoValues<global::Uno.UI.HotDesign.Models.CustomRule[]> collectionInfo = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = CustomRuleArraySerializeHandler
                };

                // The generic argument is the element type CustomRule, not the array type; the
                // result is still typed as metadata for CustomRule[].
                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo<global::Uno.UI.HotDesign.Models.CustomRule>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Writes a CustomRule array without going through per-element metadata lookup. Each
        /// element is written with the CustomRule property in this context. For example, two rules
        /// become [ {...}, {...} ] and an empty array becomes [].
        /// </summary>
        private void CustomRuleArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Uno.UI.HotDesign.Models.CustomRule[]? value)
        {
            // A null array is written as the JSON literal null rather than as an empty array.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // Opens the array before any element is written; it must pair with WriteEndArray
            // below, or the writer's output is malformed.
            writer.WriteStartArray();

            // Elements are written in index order, so the JSON order matches the array order.
            for (int i = 0; i < value.Length; i++)
            {
                // A null element goes to JsonSerializer as-is and is written as that library
                // handles null for the CustomRule metadata.
                JsonSerializer.Serialize(writer, value[i], CustomRule);
            }

            writer.WriteEndArray();
        }
        /// <summary>
        /// Public accessor for DisplayPriority metadata, cached in _DisplayPriority after the first
        /// lookup through Options.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.DisplayPriority> DisplayPriority
        {
            get => _DisplayPriority ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.DisplayPriority>)Options.GetTypeInfo(typeof(global::Uno.UI.HotDesign.Models.DisplayPriority));
        }

        /// <summary>
        /// DisplayPriority is an enum, so it gets value metadata backed by the enum converter for
        /// these options rather than an object description. Any enum naming policy set on the
        /// options therefore applies.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.DisplayPriority> Create_DisplayPriority(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Uno.UI.HotDesign.Models.DisplayPriority>(options, out JsonTypeInfo<global::Uno.UI.HotDesign.Models.DisplayPriority> jsonTypeInfo))
            {
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::Uno.UI.HotDesign.Models.DisplayPriority>(options, JsonMetadataServices.GetEnumConverter<global::Uno.UI.HotDesign.Models.DisplayPriority>(options));
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Public accessor for PropertyName metadata, cached in _PropertyName after the first
        /// lookup through Options.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.PropertyName> PropertyName
        {
            get => _PropertyName ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.PropertyName>)Options.GetTypeInfo(typeof(global::Uno.UI.HotDesign.Models.PropertyName));
        }

        /// <summary>
        /// Builds PropertyName metadata with both a constructor-based creator for reading and
        /// PropertyNameSerializeHandler as a fast-path writer.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.PropertyName> Create_PropertyName(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A type info from the helper replaces this setup; the resolver stamp below is still
            // applied.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Uno.UI.HotDesign.Models.PropertyName>(options, out JsonTypeInfo<global::Uno.UI.HotDesign.Models.PropertyName> jsonTypeInfo))
            {
                // The creator receives five arguments, but the constructor takes only four
                // strings. The fifth slot feeds a member assigned after construction. The
                // attribute lookup accordingly names four string parameters.
                JsonObjectInfoValues<global::Uno.UI.HotDesign.Models.PropertyName> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Uno.UI.HotDesign.Models.PropertyName((global::System.String)args[0], (global::System.String)args[1], (global::System.String)args[2], (global::System.String)args[3])
                    {
                        // IsPseudoProperty is set in an object initializer from args[4], after the
                        // four-string constructor has run, so its value comes from the JSON
                        // property of the same name.
                        IsPseudoProperty = (global::System.Boolean)args[4],
                    },
                    PropertyMetadataInitializer = _ => PropertyNamePropInit(options),
                    ConstructorParameterMetadataInitializer = PropertyNameCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Models.PropertyName).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, new global::System.Type[] { typeof(global::System.String), typeof(global::System.String), typeof(global::System.String), typeof(global::System.String) }, modifiers: null),
                    SerializeHandler = PropertyNameSerializeHandler
                };

                // Combines the creator, the lazy property table, the parameter table and the
                // fast-path writer into the PropertyName type info.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Uno.UI.HotDesign.Models.PropertyName>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            // Applied on both paths, so a type info from the helper also reports this context as
            // its resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
