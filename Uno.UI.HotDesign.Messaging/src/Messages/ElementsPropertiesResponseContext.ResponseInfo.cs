/*
 * Supplies System.Text.Json source-generated metadata for ElementsPropertiesResponse and
 * ExtendedPropertyDetails inside a serializer context. For the response, property metadata tells
 * the serializer how each value is read, and a fast-path handler writes the object directly.
 * Constructor-parameter metadata lets deserialization rebuild the record through its positional
 * constructor, because its properties cannot be set afterwards. ExtendedPropertyDetails metadata
 * is resolved on demand, cached in a property, and used by the fast-path handler when it writes
 * CurrentProperty. Property array indexes, parameter positions and the argument casts in the
 * object creator must stay aligned with the record constructors.
 */
namespace Uno.UI.HotDesign.Messages
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Metadata;
    using Uno.UI.HotDesign.Messages;
    using Uno.UI.HotDesign.Models;

    internal sealed partial class ElementsPropertiesResponseContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Returns one metadata entry per public property of the response, with the computed
        /// IsEmpty last; each entry reads its value through a static getter that casts the boxed
        /// instance back to the record.
        /// </summary>
        private static JsonPropertyInfo[] ElementsPropertiesResponsePropInit(JsonSerializerOptions options)
        {
            // The size must equal the number of entries assigned below; adding a record property
            // without enlarging it throws when its index is assigned.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[5];
            // Positional record properties are init-only, so the setter throws; Id reaches a new
            // object only through the constructor parameter metadata further down.
            var info0 = new JsonPropertyInfoValues<ElementIdentifier>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.ElementsPropertiesResponse),
                Converter = null,
                Getter = static obj => ((global::Uno.UI.HotDesign.Messages.ElementsPropertiesResponse)obj).Id,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.ElementsPropertiesResponse).GetProperty("Id", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(ElementIdentifier), types: [], modifiers: null),
            };
            // JsonPropertyName is null, so the options' naming policy still decides the written
            // name when CreatePropertyInfo combines these values with the options.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<ElementIdentifier>(options, info0);
            // Id is declared non-nullable, so both flags are cleared; when the options respect
            // nullable annotations, a null Id is rejected on write and on read.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;
            var info1 = new JsonPropertyInfoValues<ExtendedPropertyDetails>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.ElementsPropertiesResponse),
                Converter = null,
                Getter = static obj => ((global::Uno.UI.HotDesign.Messages.ElementsPropertiesResponse)obj).CurrentProperty,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "CurrentProperty",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.ElementsPropertiesResponse).GetProperty("CurrentProperty", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(ExtendedPropertyDetails), types: [], modifiers: null),
            };
            // CurrentProperty keeps the default nullability flags because its record parameter is
            // nullable, so null is written and accepted as is.
            properties[1] = JsonMetadataServices.CreatePropertyInfo<ExtendedPropertyDetails>(options, info1);
            var info2 = new JsonPropertyInfoValues<IReadOnlyCollection<PropertyDetails>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.ElementsPropertiesResponse),
                Converter = null,
                Getter = static obj => ((global::Uno.UI.HotDesign.Messages.ElementsPropertiesResponse)obj).Properties,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Properties",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.ElementsPropertiesResponse).GetProperty("Properties", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(IReadOnlyCollection<PropertyDetails>), types: [], modifiers: null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo<IReadOnlyCollection<PropertyDetails>>(options, info2);
            var info3 = new JsonPropertyInfoValues<IReadOnlyCollection<ResourceDetails>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.ElementsPropertiesResponse),
                Converter = null,
                Getter = static obj => ((global::Uno.UI.HotDesign.Messages.ElementsPropertiesResponse)obj).Resources,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Resources",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.ElementsPropertiesResponse).GetProperty("Resources", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(IReadOnlyCollection<ResourceDetails>), types: [], modifiers: null),
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo<IReadOnlyCollection<ResourceDetails>>(options, info3);
            // Resources is declared non-nullable like Id, so the same two flags are cleared for
            // it.
            properties[3].IsGetNullable = false;
            properties[3].IsSetNullable = false;
            // IsEmpty has no setter, so it is treated as read-only: it is written out but skipped
            // on read, and the rebuilt record recomputes it from its constructor arguments.
            var info4 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.ElementsPropertiesResponse),
                Converter = null,
                Getter = static obj => ((global::Uno.UI.HotDesign.Messages.ElementsPropertiesResponse)obj).IsEmpty,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "IsEmpty",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.ElementsPropertiesResponse).GetProperty("IsEmpty", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(bool), types: [], modifiers: null),
            };
            // The order of this array matches the hand-written order in the fast-path handler
            // below.
            properties[4] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info4);
            return properties;
        }

        /// <summary>
        /// Writes the response straight to the writer with fixed property names and a fixed order
        /// instead of walking the property metadata, handing each nested value to its own handler
        /// or type info.
        /// </summary>
        private void ElementsPropertiesResponseSerializeHandler(Utf8JsonWriter writer, global::Uno.UI.HotDesign.Messages.ElementsPropertiesResponse? value)
        {
            // A null response becomes a JSON null literal rather than an empty object.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WritePropertyName(PropName_Id);
            ElementIdentifierSerializeHandler(writer, value.Id);
            writer.WritePropertyName(PropName_CurrentProperty);
            // ExtendedPropertyDetails has no fast-path handler of its own (its SerializeHandler is
            // null below), so it goes through JsonSerializer with the cached type info, which
            // writes null for a null CurrentProperty.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.CurrentProperty, ExtendedPropertyDetails);
            writer.WritePropertyName(PropName_Properties);
            IReadOnlyCollectionPropertyDetailsSerializeHandler(writer, value.Properties);
            writer.WritePropertyName(PropName_Resources);
            IReadOnlyCollectionResourceDetailsSerializeHandler(writer, value.Resources);
            // The computed flag is written with the data, but its property metadata has no setter,
            // so reading it back does not change the deserialized record.
            writer.WriteBoolean(PropName_IsEmpty, value.IsEmpty);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Describes the record's positional constructor for deserialization. The serializer
        /// matches incoming JSON properties to these parameters by name and passes their values by
        /// Position. IsNullable mirrors each annotation: Id and Resources are non-nullable, while
        /// CurrentProperty and Properties accept null.
        /// </summary>
        private static JsonParameterInfoValues[] ElementsPropertiesResponseCtorParamInit() => new JsonParameterInfoValues[]
        {
            new()
            {
                // Each name equals a property name above, so a single JSON property both matches
                // its property entry and fills this constructor argument.
                Name = "Id",
                ParameterType = typeof(global::Uno.UI.HotDesign.Messages.ElementIdentifier),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new()
            {
                Name = "CurrentProperty",
                ParameterType = typeof(global::Uno.UI.HotDesign.Messages.ExtendedPropertyDetails),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true,
            },
            new()
            {
                Name = "Properties",
                ParameterType = typeof(global::System.Collections.Generic.IReadOnlyCollection<global::Uno.UI.HotDesign.Messages.PropertyDetails>),
                Position = 2,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true,
            },
            new()
            {
                Name = "Resources",
                ParameterType = typeof(global::System.Collections.Generic.IReadOnlyCollection<global::Uno.UI.HotDesign.Messages.ResourceDetails>),
                Position = 3,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
        };
        /// <summary>
        /// Resolves the ExtendedPropertyDetails type info on first access and caches it in the
        /// backing field; going through Options.GetTypeInfo lets the options' configured resolver
        /// supply it.
        /// </summary>
        public JsonTypeInfo<global::Uno.UI.HotDesign.Messages.ExtendedPropertyDetails> ExtendedPropertyDetails => _ExtendedPropertyDetails ??= (JsonTypeInfo<global::Uno.UI.HotDesign.Messages.ExtendedPropertyDetails>)Options.GetTypeInfo(typeof(global::Uno.UI.HotDesign.Messages.ExtendedPropertyDetails));

        /// <summary>
        /// Builds metadata for ExtendedPropertyDetails, deferring to a converter registered in the
        /// options at runtime when one exists.
        /// </summary>
        private JsonTypeInfo<global::Uno.UI.HotDesign.Messages.ExtendedPropertyDetails> Create_ExtendedPropertyDetails(JsonSerializerOptions options)
        {
            // If the options carry a custom converter for this type, that converter's type info is
            // used and the generated object metadata below is skipped.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Uno.UI.HotDesign.Messages.ExtendedPropertyDetails>(options, out JsonTypeInfo<global::Uno.UI.HotDesign.Messages.ExtendedPropertyDetails> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::Uno.UI.HotDesign.Messages.ExtendedPropertyDetails>
                {
                    // No parameterless creator is given; instances come only from the twelve
                    // constructor arguments, cast here by index. Each cast index must equal the
                    // Position of the matching entry in ExtendedPropertyDetailsCtorParamInit, so
                    // args[5] must be the string in the sixth parameter and args[6] the first
                    // bool.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Uno.UI.HotDesign.Messages.ExtendedPropertyDetails(
                        (global::Uno.UI.HotDesign.Models.PropertyName)args[0],
                        (global::System.Type)args[1],
                        (global::Uno.UI.HotDesign.Models.PropertyValueBase?)args[2],
                        (global::Uno.UI.HotDesign.Models.PropertyValueBase?)args[3],
                        (global::System.Collections.Generic.IReadOnlyCollection<global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue>?)args[4],
                        (string?)args[5],
                        (bool)args[6],
                        (bool)args[7],
                        (global::Uno.UI.HotDesign.Models.CustomRule[]?)args[8],
                        (global::Uno.UI.HotDesign.Messages.PropertyDetailFlags)args[9],
                        (string?)args[10],
                        (global::Uno.UI.HotDesign.Models.DisplayPriority)args[11]),
                    PropertyMetadataInitializer = _ => ExtendedPropertyDetailsPropInit(options),
                    ConstructorParameterMetadataInitializer = ExtendedPropertyDetailsCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.ExtendedPropertyDetails).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, types: [typeof(global::Uno.UI.HotDesign.Models.PropertyName), typeof(global::System.Type), typeof(global::Uno.UI.HotDesign.Models.PropertyValueBase), typeof(global::Uno.UI.HotDesign.Models.PropertyValueBase), typeof(global::System.Collections.Generic.IReadOnlyCollection<global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue>), typeof(string), typeof(bool), typeof(bool), typeof(global::Uno.UI.HotDesign.Models.CustomRule[]), typeof(global::Uno.UI.HotDesign.Messages.PropertyDetailFlags), typeof(string), typeof(global::Uno.UI.HotDesign.Models.DisplayPriority)], modifiers: null),
                    SerializeHandler = null
                };
                // Creates the type info from these values, then resets its NumberHandling to
                // default, which leaves number handling to the options.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Uno.UI.HotDesign.Messages.ExtendedPropertyDetails>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }
            // Set on both branches, so every returned info, including the converter-based one,
            // names this context as the resolver that produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
