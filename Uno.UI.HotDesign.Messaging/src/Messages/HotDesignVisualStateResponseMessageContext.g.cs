#pragma warning disable

namespace Uno.UI.HotDesign.Messages
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Metadata;
    using global::Uno.UI.HotDesign.Messages;
    using JsonPropInfo = global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo;


    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Uno.UI.HotDesign.Messages.HotDesignVisualStateResponseMessage))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Uno.UI.HotDesign.HotDesignVisualState))]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "9.0.13.10609")]
    sealed internal class HotDesignVisualStateResponseMessageContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private static readonly global::System.Text.Json.JsonSerializerOptions s_defaultOptions = new();
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool>? _Boolean;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.AppMode>? _AppMode;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.HotDesignVisualState>? _HotDesignVisualState;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Messages.HotDesignVisualStateResponseMessage>? _HotDesignVisualStateResponseMessage;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.OverlayMode>? _OverlayMode;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.VisualMode>? _VisualMode;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int>? _Int32;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<long>? _Int64;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string?>? _String;

        /// <summary>
        /// The default context instance, using a copy of the default <see cref="global::System.Text.Json.JsonSerializerOptions"/>.
        /// </summary>
        public static global::Uno.UI.HotDesign.Messages.HotDesignVisualStateResponseMessageContext Default { get; } = new(new(s_defaultOptions));
        protected override global::System.Text.Json.JsonSerializerOptions GeneratedSerializerOptions { get; } = s_defaultOptions;

        public HotDesignVisualStateResponseMessageContext() : base(null)
        {
        }

        public HotDesignVisualStateResponseMessageContext(global::System.Text.Json.JsonSerializerOptions options) : base(options)
        {
        }

        private static bool TryGetTypeInfoForRuntimeCustomConverter<TJsonMetadataType>(global::System.Text.Json.JsonSerializerOptions options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<TJsonMetadataType> jsonTypeInfo)
        {
            global::System.Text.Json.Serialization.JsonConverter? converter = GetRuntimeConverterForType(typeof(TJsonMetadataType), options);
            if (converter != null)
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<TJsonMetadataType>(options, converter);
                return true;
            }
            else
            {
                jsonTypeInfo = null;
                return false;
            }
        }

        private static global::System.Text.Json.Serialization.JsonConverter? GetRuntimeConverterForType(global::System.Type type, global::System.Text.Json.JsonSerializerOptions options)
        {
            for (int i = 0; i < options.Converters.Count; i++)
            {
                global::System.Text.Json.Serialization.JsonConverter? converter = options.Converters[i];
                if (converter != null && converter.CanConvert(type))
                {
                    return ExpandConverter(type, converter, options, validateCanConvert: false);
                }
            }

            return null;
        }

        private static global::System.Text.Json.Serialization.JsonConverter ExpandConverter(global::System.Type type, global::System.Text.Json.Serialization.JsonConverter converter, global::System.Text.Json.JsonSerializerOptions options, bool validateCanConvert = true)
        {
            if (validateCanConvert && !converter.CanConvert(type))
            {
                throw new global::System.InvalidOperationException(string.Format("The converter '{0}' is not compatible with the type '{1}'.", converter.GetType(), type));
            }

            if (converter is global::System.Text.Json.Serialization.JsonConverterFactory factory)
            {
                converter = factory.CreateConverter(type, options);
                if (converter is null or global::System.Text.Json.Serialization.JsonConverterFactory)
                {
                    throw new global::System.InvalidOperationException(string.Format("The converter '{0}' cannot return null or a JsonConverterFactory instance.", factory.GetType()));
                }
            }

            return converter;
        }
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool> Boolean => _Boolean ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool>)Options.GetTypeInfo(typeof(bool));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool> Create_Boolean(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<bool>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool> jsonTypeInfo))
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<bool>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.BooleanConverter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.AppMode> AppMode => _AppMode ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.AppMode>)Options.GetTypeInfo(typeof(global::Uno.UI.HotDesign.AppMode));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.AppMode> Create_AppMode(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Uno.UI.HotDesign.AppMode>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.AppMode> jsonTypeInfo))
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Uno.UI.HotDesign.AppMode>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetEnumConverter<global::Uno.UI.HotDesign.AppMode>(options));
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.HotDesignVisualState> HotDesignVisualState => _HotDesignVisualState ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.HotDesignVisualState>)Options.GetTypeInfo(typeof(global::Uno.UI.HotDesign.HotDesignVisualState));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.HotDesignVisualState> Create_HotDesignVisualState(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Uno.UI.HotDesign.HotDesignVisualState>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.HotDesignVisualState> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Uno.UI.HotDesign.HotDesignVisualState> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Uno.UI.HotDesign.HotDesignVisualState((global::Uno.UI.HotDesign.VisualMode)args[0], (global::Uno.UI.HotDesign.AppMode)args[1], (global::Uno.UI.HotDesign.OverlayMode)args[2]),
                    PropertyMetadataInitializer = _ => HotDesignVisualStatePropInit(options),
                    ConstructorParameterMetadataInitializer = HotDesignVisualStateCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.HotDesignVisualState).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, new[] { typeof(global::Uno.UI.HotDesign.VisualMode), typeof(global::Uno.UI.HotDesign.AppMode), typeof(global::Uno.UI.HotDesign.OverlayMode) }, modifiers: null),
                    SerializeHandler = HotDesignVisualStateSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Uno.UI.HotDesign.HotDesignVisualState>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default(global::System.Nullable<global::System.Text.Json.Serialization.JsonNumberHandling>);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] HotDesignVisualStatePropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[]
            {
                global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Uno.UI.HotDesign.VisualMode>(options, new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Uno.UI.HotDesign.VisualMode>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Uno.UI.HotDesign.HotDesignVisualState),
                    Converter = null,
                    Getter = static obj => ((global::Uno.UI.HotDesign.HotDesignVisualState)obj).VisualMode,
                    Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                    IgnoreCondition = default(global::System.Nullable<global::System.Text.Json.Serialization.JsonIgnoreCondition>),
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default(global::System.Nullable<global::System.Text.Json.Serialization.JsonNumberHandling>),
                    PropertyName = "VisualMode",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.HotDesignVisualState).GetProperty("VisualMode", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(global::Uno.UI.HotDesign.VisualMode), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
                }),
                global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Uno.UI.HotDesign.AppMode>(options, new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Uno.UI.HotDesign.AppMode>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Uno.UI.HotDesign.HotDesignVisualState),
                    Converter = null,
                    Getter = static obj => ((global::Uno.UI.HotDesign.HotDesignVisualState)obj).AppMode,
                    Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                    IgnoreCondition = default(global::System.Nullable<global::System.Text.Json.Serialization.JsonIgnoreCondition>),
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default(global::System.Nullable<global::System.Text.Json.Serialization.JsonNumberHandling>),
                    PropertyName = "AppMode",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.HotDesignVisualState).GetProperty("AppMode", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(global::Uno.UI.HotDesign.AppMode), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
                }),
                global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Uno.UI.HotDesign.OverlayMode>(options, new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Uno.UI.HotDesign.OverlayMode>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Uno.UI.HotDesign.HotDesignVisualState),
                    Converter = null,
                    Getter = static obj => ((global::Uno.UI.HotDesign.HotDesignVisualState)obj).OverlayMode,
                    Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                    IgnoreCondition = default(global::System.Nullable<global::System.Text.Json.Serialization.JsonIgnoreCondition>),
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default(global::System.Nullable<global::System.Text.Json.Serialization.JsonNumberHandling>),
                    PropertyName = "OverlayMode",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.HotDesignVisualState).GetProperty("OverlayMode", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(global::Uno.UI.HotDesign.OverlayMode), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
                }),
            };

            return properties;
        }
        private static readonly global::System.Text.Json.JsonEncodedText PropName_VisualMode = global::System.Text.Json.JsonEncodedText.Encode("VisualMode");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_AppMode = global::System.Text.Json.JsonEncodedText.Encode("AppMode");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_OverlayMode = global::System.Text.Json.JsonEncodedText.Encode("OverlayMode");
        private void HotDesignVisualStateSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Uno.UI.HotDesign.HotDesignVisualState? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WritePropertyName(PropName_VisualMode);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.VisualMode, this.VisualMode);

            writer.WritePropertyName(PropName_AppMode);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.AppMode, this.AppMode);

            writer.WritePropertyName(PropName_OverlayMode);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.OverlayMode, this.OverlayMode);

            writer.WriteEndObject();
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] HotDesignVisualStateCtorParamInit()
        {
            return new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
            {
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "VisualMode",
                    ParameterType = typeof(global::Uno.UI.HotDesign.VisualMode),
                    Position = 0,
                    HasDefaultValue = true,
                    DefaultValue = global::Uno.UI.HotDesign.VisualMode.None,
                    IsNullable = false,
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "AppMode",
                    ParameterType = typeof(global::Uno.UI.HotDesign.AppMode),
                    Position = 1,
                    HasDefaultValue = true,
                    DefaultValue = global::Uno.UI.HotDesign.AppMode.None,
                    IsNullable = false,
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "OverlayMode",
                    ParameterType = typeof(global::Uno.UI.HotDesign.OverlayMode),
                    Position = 2,
                    HasDefaultValue = true,
                    DefaultValue = global::Uno.UI.HotDesign.OverlayMode.None,
                    IsNullable = false,
                }
            };
        }
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Messages.HotDesignVisualStateResponseMessage> HotDesignVisualStateResponseMessage => _HotDesignVisualStateResponseMessage ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Messages.HotDesignVisualStateResponseMessage>)Options.GetTypeInfo(typeof(global::Uno.UI.HotDesign.Messages.HotDesignVisualStateResponseMessage));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Messages.HotDesignVisualStateResponseMessage> Create_HotDesignVisualStateResponseMessage(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Uno.UI.HotDesign.Messages.HotDesignVisualStateResponseMessage>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Messages.HotDesignVisualStateResponseMessage> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Uno.UI.HotDesign.Messages.HotDesignVisualStateResponseMessage> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Uno.UI.HotDesign.Messages.HotDesignVisualStateResponseMessage((global::Uno.UI.HotDesign.HotDesignVisualState)args[0])
                    {
                        MessageId = (long)args[1]
                    },
                    PropertyMetadataInitializer = _ => HotDesignVisualStateResponseMessagePropInit(options),
                    ConstructorParameterMetadataInitializer = HotDesignVisualStateResponseMessageCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.HotDesignVisualStateResponseMessage).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, new[] { typeof(global::Uno.UI.HotDesign.HotDesignVisualState) }, modifiers: null),
                    SerializeHandler = HotDesignVisualStateResponseMessageSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Uno.UI.HotDesign.Messages.HotDesignVisualStateResponseMessage>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default(global::System.Nullable<global::System.Text.Json.Serialization.JsonNumberHandling>);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] HotDesignVisualStateResponseMessagePropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[]
            {
                global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Uno.UI.HotDesign.HotDesignVisualState>(options, new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Uno.UI.HotDesign.HotDesignVisualState>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.HotDesignVisualStateResponseMessage),
                    Converter = null,
                    Getter = static obj => ((global::Uno.UI.HotDesign.Messages.HotDesignVisualStateResponseMessage)obj).State,
                    Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                    IgnoreCondition = default(global::System.Nullable<global::System.Text.Json.Serialization.JsonIgnoreCondition>),
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default(global::System.Nullable<global::System.Text.Json.Serialization.JsonNumberHandling>),
                    PropertyName = "State",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.HotDesignVisualStateResponseMessage).GetProperty("State", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(global::Uno.UI.HotDesign.HotDesignVisualState), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
                }),
                global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Uno.UI.HotDesign.HotDesignMessage),
                    Converter = null,
                    Getter = static obj => ((global::Uno.UI.HotDesign.HotDesignMessage)obj).Scope,
                    Setter = null,
                    IgnoreCondition = default(global::System.Nullable<global::System.Text.Json.Serialization.JsonIgnoreCondition>),
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default(global::System.Nullable<global::System.Text.Json.Serialization.JsonNumberHandling>),
                    PropertyName = "Scope",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.HotDesignMessage).GetProperty("Scope", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(string), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
                }),
                global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Uno.UI.HotDesign.HotDesignMessage),
                    Converter = null,
                    Getter = static obj => ((global::Uno.UI.HotDesign.HotDesignMessage)obj).SenderId,
                    Setter = static (obj, value) => ((global::Uno.UI.HotDesign.HotDesignMessage)obj).SenderId = value,
                    IgnoreCondition = default(global::System.Nullable<global::System.Text.Json.Serialization.JsonIgnoreCondition>),
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default(global::System.Nullable<global::System.Text.Json.Serialization.JsonNumberHandling>),
                    PropertyName = "SenderId",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.HotDesignMessage).GetProperty("SenderId", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(int), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
                }),
                global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Uno.UI.HotDesign.HotDesignMessage),
                    Converter = null,
                    Getter = static obj => ((global::Uno.UI.HotDesign.HotDesignMessage)obj).ProcessSenderId,
                    Setter = static (obj, value) => ((global::Uno.UI.HotDesign.HotDesignMessage)obj).ProcessSenderId = value,
                    IgnoreCondition = default(global::System.Nullable<global::System.Text.Json.Serialization.JsonIgnoreCondition>),
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default(global::System.Nullable<global::System.Text.Json.Serialization.JsonNumberHandling>),
                    PropertyName = "ProcessSenderId",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.HotDesignMessage).GetProperty("ProcessSenderId", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(int), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
                }),
                global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Uno.UI.HotDesign.HotDesignMessage),
                    Converter = null,
                    Getter = static obj => ((global::Uno.UI.HotDesign.HotDesignMessage)obj).MessageName,
                    Setter = null,
                    IgnoreCondition = default(global::System.Nullable<global::System.Text.Json.Serialization.JsonIgnoreCondition>),
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default(global::System.Nullable<global::System.Text.Json.Serialization.JsonNumberHandling>),
                    PropertyName = "MessageName",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.HotDesignMessage).GetProperty("MessageName", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(string), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
                }),
                global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = true,
                    DeclaringType = typeof(global::Uno.UI.HotDesign.HotDesignMessage),
                    Converter = null,
                    Getter = null,
                    Setter = null,
                    IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default(global::System.Nullable<global::System.Text.Json.Serialization.JsonNumberHandling>),
                    PropertyName = "AlwaysProcess",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.HotDesignMessage).GetProperty("AlwaysProcess", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(bool), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
                }),
                global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<global::System.TimeSpan>>(options, new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<global::System.TimeSpan>>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = true,
                    DeclaringType = typeof(global::Uno.UI.HotDesign.HotDesignMessage),
                    Converter = null,
                    Getter = null,
                    Setter = null,
                    IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default(global::System.Nullable<global::System.Text.Json.Serialization.JsonNumberHandling>),
                    PropertyName = "ThrottleTime",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.HotDesignMessage).GetProperty("ThrottleTime", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(global::System.Nullable<global::System.TimeSpan>), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
                }),
                global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<long>(options, new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<long>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Uno.UI.HotDesign.HotDesignMessage),
                    Converter = null,
                    Getter = static obj => ((global::Uno.UI.HotDesign.HotDesignMessage)obj).MessageId,
                    Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                    IgnoreCondition = default(global::System.Nullable<global::System.Text.Json.Serialization.JsonIgnoreCondition>),
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default(global::System.Nullable<global::System.Text.Json.Serialization.JsonNumberHandling>),
                    PropertyName = "MessageId",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.HotDesignMessage).GetProperty("MessageId", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(long), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
                }),
                global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = true,
                    DeclaringType = typeof(global::Uno.UI.HotDesign.HotDesignMessage),
                    Converter = null,
                    Getter = static obj => ((global::Uno.UI.HotDesign.HotDesignMessage)obj).RequiresServerProcessing,
                    Setter = null,
                    IgnoreCondition = default(global::System.Nullable<global::System.Text.Json.Serialization.JsonIgnoreCondition>),
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default(global::System.Nullable<global::System.Text.Json.Serialization.JsonNumberHandling>),
                    PropertyName = "RequiresServerProcessing",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.HotDesignMessage).GetProperty("RequiresServerProcessing", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(bool), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
                }),
            };

            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            properties[1].IsGetNullable = false;

            properties[4].IsGetNullable = false;

            return properties;
        }
        private static readonly global::System.Text.Json.JsonEncodedText PropName_State = global::System.Text.Json.JsonEncodedText.Encode("State");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_Scope = global::System.Text.Json.JsonEncodedText.Encode("Scope");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_SenderId = global::System.Text.Json.JsonEncodedText.Encode("SenderId");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_ProcessSenderId = global::System.Text.Json.JsonEncodedText.Encode("ProcessSenderId");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_MessageName = global::System.Text.Json.JsonEncodedText.Encode("MessageName");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_MessageId = global::System.Text.Json.JsonEncodedText.Encode("MessageId");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_RequiresServerProcessing = global::System.Text.Json.JsonEncodedText.Encode("RequiresServerProcessing");
        private void HotDesignVisualStateResponseMessageSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Uno.UI.HotDesign.Messages.HotDesignVisualStateResponseMessage? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WritePropertyName(PropName_State);
            HotDesignVisualStateSerializeHandler(writer, value.State);
            writer.WriteString(PropName_Scope, value.Scope);
            writer.WriteNumber(PropName_SenderId, value.SenderId);
            writer.WriteNumber(PropName_ProcessSenderId, value.ProcessSenderId);
            writer.WriteString(PropName_MessageName, value.MessageName);
            writer.WriteNumber(PropName_MessageId, value.MessageId);
            writer.WriteBoolean(PropName_RequiresServerProcessing, value.RequiresServerProcessing);
            writer.WriteEndObject();
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] HotDesignVisualStateResponseMessageCtorParamInit()
        {
            return new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
            {
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "State",
                    ParameterType = typeof(global::Uno.UI.HotDesign.HotDesignVisualState),
                    Position = 0,
                    HasDefaultValue = false,
                    DefaultValue = null,
                    IsNullable = false,
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "MessageId",
                    ParameterType = typeof(long),
                    Position = 1,
                    IsNullable = false,
                    IsMemberInitializer = true,
                }
            };
        }
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.OverlayMode> OverlayMode => _OverlayMode ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.OverlayMode>)Options.GetTypeInfo(typeof(global::Uno.UI.HotDesign.OverlayMode));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.OverlayMode> Create_OverlayMode(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Uno.UI.HotDesign.OverlayMode>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.OverlayMode> jsonTypeInfo))
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Uno.UI.HotDesign.OverlayMode>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetEnumConverter<global::Uno.UI.HotDesign.OverlayMode>(options));
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.VisualMode> VisualMode => _VisualMode ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.VisualMode>)Options.GetTypeInfo(typeof(global::Uno.UI.HotDesign.VisualMode));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.VisualMode> Create_VisualMode(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Uno.UI.HotDesign.VisualMode>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.VisualMode> jsonTypeInfo))
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Uno.UI.HotDesign.VisualMode>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetEnumConverter<global::Uno.UI.HotDesign.VisualMode>(options));
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int> Int32 => _Int32 ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int>)Options.GetTypeInfo(typeof(int));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int> Create_Int32(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<int>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int> jsonTypeInfo))
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<int>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.Int32Converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<long> Int64 => _Int64 ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<long>)Options.GetTypeInfo(typeof(long));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<long> Create_Int64(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<long>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<long> jsonTypeInfo))
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<long>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.Int64Converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string?> String => _String ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string?>)Options.GetTypeInfo(typeof(string));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string?> Create_String(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<string?>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string?> jsonTypeInfo))
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<string?>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.StringConverter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private const global::System.Reflection.BindingFlags InstanceMemberBindingFlags = global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic;

        public override global::System.Text.Json.Serialization.Metadata.JsonTypeInfo? GetTypeInfo(global::System.Type type)
        {
            Options.TryGetTypeInfo(type, out JsonTypeInfo? info);
            return info;
        }

        global::System.Text.Json.Serialization.Metadata.JsonTypeInfo? global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver.GetTypeInfo(global::System.Type type, global::System.Text.Json.JsonSerializerOptions options)
        {
            if (type == typeof(bool))
            {
                return Create_Boolean(options);
            }

            if (type == typeof(global::Uno.UI.HotDesign.AppMode))
            {
                return Create_AppMode(options);
            }

            if (type == typeof(global::Uno.UI.HotDesign.HotDesignVisualState))
            {
                return Create_HotDesignVisualState(options);
            }

            if (type == typeof(global::Uno.UI.HotDesign.Messages.HotDesignVisualStateResponseMessage))
            {
                return Create_HotDesignVisualStateResponseMessage(options);
            }

            if (type == typeof(global::Uno.UI.HotDesign.OverlayMode))
            {
                return Create_OverlayMode(options);
            }

            if (type == typeof(global::Uno.UI.HotDesign.VisualMode))
            {
                return Create_VisualMode(options);
            }

            if (type == typeof(int))
            {
                return Create_Int32(options);
            }

            if (type == typeof(long))
            {
                return Create_Int64(options);
            }

            if (type == typeof(string))
            {
                return Create_String(options);
            }

            return null;
        }
    }
}
