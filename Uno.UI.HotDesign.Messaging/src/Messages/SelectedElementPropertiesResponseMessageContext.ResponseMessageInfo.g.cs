#pragma warning disable
namespace Uno.UI.HotDesign.Messages
{
    internal sealed partial class SelectedElementPropertiesResponseMessageContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] SelectedElementPropertiesResponseMessagePropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[12];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Uno.UI.HotDesign.Messages.ExtendedPropertyDetails>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.SelectedElementPropertiesResponseMessage),
                Converter = null,
                Getter = static obj => ((global::Uno.UI.HotDesign.Messages.SelectedElementPropertiesResponseMessage)obj).CurrentProperty,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CurrentProperty",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.SelectedElementPropertiesResponseMessage).GetProperty("CurrentProperty", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Uno.UI.HotDesign.Messages.ExtendedPropertyDetails), global::System.Array.Empty<global::System.Type>(), modifiers: null)!,
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Uno.UI.HotDesign.Messages.ExtendedPropertyDetails>(options, info0);
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyCollection<global::Uno.UI.HotDesign.Messages.ElementIdentifierWithPath>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.SelectedElementPropertiesResponseMessage),
                Converter = null,
                Getter = static obj => ((global::Uno.UI.HotDesign.Messages.SelectedElementPropertiesResponseMessage)obj).Elements,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Elements",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.SelectedElementPropertiesResponseMessage).GetProperty("Elements", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.Collections.Generic.IReadOnlyCollection<global::Uno.UI.HotDesign.Messages.ElementIdentifierWithPath>), global::System.Array.Empty<global::System.Type>(), modifiers: null)!,
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IReadOnlyCollection<global::Uno.UI.HotDesign.Messages.ElementIdentifierWithPath>>(options, info1);
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyCollection<global::Uno.UI.HotDesign.Messages.PropertyDetailsGroup>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.SelectedElementPropertiesResponseMessage),
                Converter = null,
                Getter = static obj => ((global::Uno.UI.HotDesign.Messages.SelectedElementPropertiesResponseMessage)obj).GroupedProperties,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "GroupedProperties",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.SelectedElementPropertiesResponseMessage).GetProperty("GroupedProperties", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.Collections.Generic.IReadOnlyCollection<global::Uno.UI.HotDesign.Messages.PropertyDetailsGroup>), global::System.Array.Empty<global::System.Type>(), modifiers: null)!,
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IReadOnlyCollection<global::Uno.UI.HotDesign.Messages.PropertyDetailsGroup>>(options, info2);
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyCollection<global::Uno.UI.HotDesign.Messages.ResourceDetails>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.SelectedElementPropertiesResponseMessage),
                Converter = null,
                Getter = static obj => ((global::Uno.UI.HotDesign.Messages.SelectedElementPropertiesResponseMessage)obj).Resources,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Resources",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.SelectedElementPropertiesResponseMessage).GetProperty("Resources", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.Collections.Generic.IReadOnlyCollection<global::Uno.UI.HotDesign.Messages.ResourceDetails>), global::System.Array.Empty<global::System.Type>(), modifiers: null)!,
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IReadOnlyCollection<global::Uno.UI.HotDesign.Messages.ResourceDetails>>(options, info3);
            properties[3].IsGetNullable = false;
            properties[3].IsSetNullable = false;
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.HotDesignMessage),
                Converter = null,
                Getter = static obj => ((global::Uno.UI.HotDesign.Messages.HotDesignMessage)obj).Scope,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Scope",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.HotDesignMessage).GetProperty("Scope", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null)!,
            };
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info4);
            properties[4].IsGetNullable = false;
            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Int32>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.HotDesignMessage),
                Converter = null,
                Getter = static obj => ((global::Uno.UI.HotDesign.Messages.HotDesignMessage)obj).SenderId,
                Setter = static (obj, value) => ((global::Uno.UI.HotDesign.Messages.HotDesignMessage)obj).SenderId = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SenderId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.HotDesignMessage).GetProperty("SenderId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.Int32), global::System.Array.Empty<global::System.Type>(), modifiers: null)!,
            };
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Int32>(options, info5);
            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Int32>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.HotDesignMessage),
                Converter = null,
                Getter = static obj => ((global::Uno.UI.HotDesign.Messages.HotDesignMessage)obj).ProcessSenderId,
                Setter = static (obj, value) => ((global::Uno.UI.HotDesign.Messages.HotDesignMessage)obj).ProcessSenderId = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ProcessSenderId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.HotDesignMessage).GetProperty("ProcessSenderId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.Int32), global::System.Array.Empty<global::System.Type>(), modifiers: null)!,
            };
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Int32>(options, info6);
            var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.HotDesignMessage),
                Converter = null,
                Getter = static obj => ((global::Uno.UI.HotDesign.Messages.HotDesignMessage)obj).MessageName,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "MessageName",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.HotDesignMessage).GetProperty("MessageName", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null)!,
            };
            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info7);
            properties[7].IsGetNullable = false;
            var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Boolean>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.HotDesignMessage),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "AlwaysProcess",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.HotDesignMessage).GetProperty("AlwaysProcess", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.Boolean), global::System.Array.Empty<global::System.Type>(), modifiers: null)!,
            };
            properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Boolean>(options, info8);
            var info9 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<global::System.TimeSpan>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.HotDesignMessage),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ThrottleTime",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.HotDesignMessage).GetProperty("ThrottleTime", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.Nullable<global::System.TimeSpan>), global::System.Array.Empty<global::System.Type>(), modifiers: null)!,
            };
            properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<global::System.TimeSpan>>(options, info9);
            var info10 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Int64>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.HotDesignMessage),
                Converter = null,
                Getter = static obj => ((global::Uno.UI.HotDesign.Messages.HotDesignMessage)obj).MessageId,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "MessageId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.HotDesignMessage).GetProperty("MessageId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.Int64), global::System.Array.Empty<global::System.Type>(), modifiers: null)!,
            };
            properties[10] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Int64>(options, info10);
            var info11 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Boolean>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.HotDesignMessage),
                Converter = null,
                Getter = static obj => ((global::Uno.UI.HotDesign.Messages.HotDesignMessage)obj).RequiresServerProcessing,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RequiresServerProcessing",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.HotDesignMessage).GetProperty("RequiresServerProcessing", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.Boolean), global::System.Array.Empty<global::System.Type>(), modifiers: null)!,
            };
            properties[11] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Boolean>(options, info11);
            return properties;
        }

        private void SelectedElementPropertiesResponseMessageSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Uno.UI.HotDesign.Messages.SelectedElementPropertiesResponseMessage? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WritePropertyName(PropName_CurrentProperty);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.CurrentProperty, this.ExtendedPropertyDetails);
            writer.WritePropertyName(PropName_Elements);
            IReadOnlyCollectionElementIdentifierWithPathSerializeHandler(writer, value.Elements);
            writer.WritePropertyName(PropName_GroupedProperties);
            IReadOnlyCollectionPropertyDetailsGroupSerializeHandler(writer, value.GroupedProperties);
            writer.WritePropertyName(PropName_Resources);
            IReadOnlyCollectionResourceDetailsSerializeHandler(writer, value.Resources);
            writer.WriteString(SelectedElementPropertiesResponseMessageContext.PropName_Scope, value.Scope);
            writer.WriteNumber(SelectedElementPropertiesResponseMessageContext.PropName_SenderId, value.SenderId);
            writer.WriteNumber(SelectedElementPropertiesResponseMessageContext.PropName_ProcessSenderId, value.ProcessSenderId);
            writer.WriteString(SelectedElementPropertiesResponseMessageContext.PropName_MessageName, value.MessageName);
            writer.WriteNumber(SelectedElementPropertiesResponseMessageContext.PropName_MessageId, value.MessageId);
            writer.WriteBoolean(SelectedElementPropertiesResponseMessageContext.PropName_RequiresServerProcessing, value.RequiresServerProcessing);
            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] SelectedElementPropertiesResponseMessageCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "CurrentProperty",
                ParameterType = typeof(global::Uno.UI.HotDesign.Messages.ExtendedPropertyDetails),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "Elements",
                ParameterType = typeof(global::System.Collections.Generic.IReadOnlyCollection<global::Uno.UI.HotDesign.Messages.ElementIdentifierWithPath>),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "GroupedProperties",
                ParameterType = typeof(global::System.Collections.Generic.IReadOnlyCollection<global::Uno.UI.HotDesign.Messages.PropertyDetailsGroup>),
                Position = 2,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "Resources",
                ParameterType = typeof(global::System.Collections.Generic.IReadOnlyCollection<global::Uno.UI.HotDesign.Messages.ResourceDetails>),
                Position = 3,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "MessageId",
                ParameterType = typeof(long),
                Position = 4,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };

        /// <summary>
        /// Defines how to serialize and deserialize instances of the type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.CustomRule> CustomRule
        {
            get => _CustomRule ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.CustomRule>)Options.GetTypeInfo(typeof(global::Uno.UI.HotDesign.Models.CustomRule));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.CustomRule> Create_CustomRule(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Uno.UI.HotDesign.Models.CustomRule>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.CustomRule> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Uno.UI.HotDesign.Models.CustomRule>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Uno.UI.HotDesign.Models.CustomRule((string)args[0], args[1]),
                    PropertyMetadataInitializer = _ => CustomRulePropInit(options),
                    ConstructorParameterMetadataInitializer = CustomRuleCtorParamInit,
                    ConstructorAttributeProviderFactory = () => typeof(global::Uno.UI.HotDesign.Models.CustomRule).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, new[] { typeof(string), typeof(object) }, modifiers: null)!,
                    SerializeHandler = null,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
#pragma warning restore
