using System.CodeDom.Compiler;
using System.Text.Json.Serialization;
using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign.Messages
{
[JsonSerializable(typeof(ChatMessageResponseMessage))]
[JsonSerializable(typeof(ChatViewMessage))]
[GeneratedCode("System.Text.Json.SourceGeneration", "9.0.13.10609")]
internal sealed class ChatMessageResponseMessageContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
	private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool> _Boolean;
	private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<byte[]> _ByteArray;
	private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<AgentContext>> _IReadOnlyListAgentContext;
	private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Guid> _Guid;
	private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Guid?> _NullableGuid;
	private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<AgentContext> _AgentContext;
	private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<ChatMessageResponseMessage> _ChatMessageResponseMessage;
	private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<ChatViewMessage> _ChatViewMessage;
	private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.AgentContextOptions> _AgentContextOptions;
	private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.ChatMessageType> _ChatMessageType;
	private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.XamlGenerationOptions> _XamlGenerationOptions;
	private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int> _Int32;
	private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int?> _NullableInt32;
	private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<long> _Int64;
	private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string> _String;

	private const global::System.Reflection.BindingFlags InstanceMemberBindingFlags = global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic;

	public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool> Boolean =>
		_Boolean ?? (_Boolean = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool>)Options.GetTypeInfo(typeof(bool)));

	private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool> Create_Boolean(global::System.Text.Json.JsonSerializerOptions options)
	{
		if (!TryGetTypeInfoForRuntimeCustomConverter<bool>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool> jsonTypeInfo))
		{
			jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<bool>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.BooleanConverter);
		}

		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}

	public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<byte[]> ByteArray =>
		_ByteArray ?? (_ByteArray = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<byte[]>)Options.GetTypeInfo(typeof(byte[])));

	private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<byte[]> Create_ByteArray(global::System.Text.Json.JsonSerializerOptions options)
	{
		if (!TryGetTypeInfoForRuntimeCustomConverter<byte[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<byte[]> jsonTypeInfo))
		{
			jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<byte[]>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.ByteArrayConverter);
		}

		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}

	public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<AgentContext>> IReadOnlyListAgentContext =>
		_IReadOnlyListAgentContext ?? (_IReadOnlyListAgentContext = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<AgentContext>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IReadOnlyList<AgentContext>)));

	private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<AgentContext>> Create_IReadOnlyListAgentContext(global::System.Text.Json.JsonSerializerOptions options)
	{
		if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IReadOnlyList<AgentContext>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<AgentContext>> jsonTypeInfo))
		{
			global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IReadOnlyList<AgentContext>> objectInfo = new()
			{
				ObjectCreator = null,
				SerializeHandler = IReadOnlyListAgentContextSerializeHandler
			};

			jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIEnumerableInfo<global::System.Collections.Generic.IReadOnlyList<AgentContext>, AgentContext>(options, objectInfo);
			jsonTypeInfo.NumberHandling = null;
		}

		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}
	private void IReadOnlyListAgentContextSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.IReadOnlyList<AgentContext> value)
	{
		if (value == null)
		{
			writer.WriteNullValue();
			return;
		}

		writer.WriteStartArray();
		foreach (AgentContext element in value)
		{
			AgentContextSerializeHandler(writer, element);
		}

		writer.WriteEndArray();
	}

	public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Guid> Guid =>
		_Guid ?? (_Guid = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Guid>)Options.GetTypeInfo(typeof(global::System.Guid)));

	private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Guid> Create_Guid(global::System.Text.Json.JsonSerializerOptions options)
	{
		if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Guid>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Guid> jsonTypeInfo))
		{
			jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Guid>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GuidConverter);
		}

		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}

	public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Guid?> NullableGuid =>
		_NullableGuid ?? (_NullableGuid = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Guid?>)Options.GetTypeInfo(typeof(global::System.Guid?)));

	private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Guid?> Create_NullableGuid(global::System.Text.Json.JsonSerializerOptions options)
	{
		if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Guid?>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Guid?> jsonTypeInfo))
		{
			global::System.Text.Json.Serialization.JsonConverter<global::System.Guid?> customConverter = (global::System.Text.Json.Serialization.JsonConverter<global::System.Guid?>)global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<global::System.Guid>(options);
			jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Guid?>(options, customConverter);
		}

		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}

	public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<AgentContext> AgentContext =>
		_AgentContext ?? (_AgentContext = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<AgentContext>)Options.GetTypeInfo(typeof(AgentContext)));

	private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<AgentContext> Create_AgentContext(global::System.Text.Json.JsonSerializerOptions options)
	{
		if (!TryGetTypeInfoForRuntimeCustomConverter<AgentContext>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<AgentContext> jsonTypeInfo))
		{
			global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<AgentContext> objectInfo = new()
			{
				ObjectCreator = null,
				ObjectWithParameterizedConstructorCreator = static args => new AgentContext((global::Uno.UI.HotDesign.Models.AgentContextOptions)args[0], (string?)args[1], (string?)args[2], (byte[]?)args[3], (string?)args[4], (global::System.Guid?)args[5], (global::System.Guid?)args[6], (string?)args[7], (string?)args[8]),
				PropertyMetadataInitializer = _ => AgentContextPropInit(options),
				ConstructorParameterMetadataInitializer = AgentContextCtorParamInit,
				ConstructorAttributeProviderFactory = static () => typeof(AgentContext).GetConstructor(InstanceMemberBindingFlags, binder: null, new global::System.Type[] { typeof(global::Uno.UI.HotDesign.Models.AgentContextOptions), typeof(string), typeof(string), typeof(byte[]), typeof(string), typeof(global::System.Guid?), typeof(global::System.Guid?), typeof(string), typeof(string) }, modifiers: null),
				SerializeHandler = AgentContextSerializeHandler
			};

			jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<AgentContext>(options, objectInfo);
			jsonTypeInfo.NumberHandling = null;
		}

		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}
	private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] AgentContextPropInit(global::System.Text.Json.JsonSerializerOptions options)
	{
		var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[9];

		var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Uno.UI.HotDesign.Models.AgentContextOptions>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(AgentContext),
			Converter = null,
			Getter = static obj => ((AgentContext)obj).Option,
			Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "Option",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(AgentContext).GetProperty("Option", InstanceMemberBindingFlags, binder: null, typeof(global::Uno.UI.HotDesign.Models.AgentContextOptions), global::System.Array.Empty<global::System.Type>(), modifiers: null),
		};

		properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Uno.UI.HotDesign.Models.AgentContextOptions>(options, info0);

		var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(AgentContext),
			Converter = null,
			Getter = static obj => ((AgentContext)obj).ContextValue,
			Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "ContextValue",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(AgentContext).GetProperty("ContextValue", InstanceMemberBindingFlags, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
		};

		properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);

		var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(AgentContext),
			Converter = null,
			Getter = static obj => ((AgentContext)obj).ImageFileName,
			Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "ImageFileName",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(AgentContext).GetProperty("ImageFileName", InstanceMemberBindingFlags, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
		};

		properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info2);

		var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<byte[]>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(AgentContext),
			Converter = null,
			Getter = static obj => ((AgentContext)obj).ImageData,
			Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "ImageData",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(AgentContext).GetProperty("ImageData", InstanceMemberBindingFlags, binder: null, typeof(byte[]), global::System.Array.Empty<global::System.Type>(), modifiers: null),
		};

		properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<byte[]>(options, info3);

		var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(AgentContext),
			Converter = null,
			Getter = static obj => ((AgentContext)obj).ImageMimeType,
			Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "ImageMimeType",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(AgentContext).GetProperty("ImageMimeType", InstanceMemberBindingFlags, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
		};

		properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info4);

		var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Guid?>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(AgentContext),
			Converter = null,
			Getter = static obj => ((AgentContext)obj).GenerationThreadId,
			Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "GenerationThreadId",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(AgentContext).GetProperty("GenerationThreadId", InstanceMemberBindingFlags, binder: null, typeof(global::System.Guid?), global::System.Array.Empty<global::System.Type>(), modifiers: null),
		};

		properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Guid?>(options, info5);

		var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Guid?>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(AgentContext),
			Converter = null,
			Getter = static obj => ((AgentContext)obj).GenerationRequestId,
			Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "GenerationRequestId",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(AgentContext).GetProperty("GenerationRequestId", InstanceMemberBindingFlags, binder: null, typeof(global::System.Guid?), global::System.Array.Empty<global::System.Type>(), modifiers: null),
		};

		properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Guid?>(options, info6);

		var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(AgentContext),
			Converter = null,
			Getter = static obj => ((AgentContext)obj).Text,
			Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "Text",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(AgentContext).GetProperty("Text", InstanceMemberBindingFlags, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
		};

		properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info7);

		var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(AgentContext),
			Converter = null,
			Getter = static obj => ((AgentContext)obj).XAML,
			Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "XAML",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(AgentContext).GetProperty("XAML", InstanceMemberBindingFlags, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
		};

		properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info8);

		return properties;
	}
	private void AgentContextSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, AgentContext? value)
	{
		if (value == null)
		{
			writer.WriteNullValue();
			return;
		}

		writer.WriteStartObject();

		writer.WritePropertyName(PropName_Option);
		global::System.Text.Json.JsonSerializer.Serialize(writer, value.Option, AgentContextOptions);
		writer.WriteString(PropName_ContextValue, value.ContextValue);
		writer.WriteString(PropName_ImageFileName, value.ImageFileName);
		writer.WriteBase64String(PropName_ImageData, value.ImageData);
		writer.WriteString(PropName_ImageMimeType, value.ImageMimeType);
		writer.WritePropertyName(PropName_GenerationThreadId);
		global::System.Text.Json.JsonSerializer.Serialize(writer, value.GenerationThreadId, NullableGuid);
		writer.WritePropertyName(PropName_GenerationRequestId);
		global::System.Text.Json.JsonSerializer.Serialize(writer, value.GenerationRequestId, NullableGuid);
		writer.WriteString(PropName_Text, value.Text);
		writer.WriteString(PropName_XAML, value.XAML);

		writer.WriteEndObject();
	}

    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] AgentContextCtorParamInit()
    {
        return new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "Option",
                ParameterType = typeof(global::Uno.UI.HotDesign.Models.AgentContextOptions),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "ContextValue",
                ParameterType = typeof(string),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "ImageFileName",
                ParameterType = typeof(string),
                Position = 2,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "ImageData",
                ParameterType = typeof(byte[]),
                Position = 3,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "ImageMimeType",
                ParameterType = typeof(string),
                Position = 4,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "GenerationThreadId",
                ParameterType = typeof(global::System.Guid?),
                Position = 5,
                HasDefaultValue = true,
                DefaultValue = null,
                IsNullable = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "GenerationRequestId",
                ParameterType = typeof(global::System.Guid?),
                Position = 6,
                HasDefaultValue = true,
                DefaultValue = null,
                IsNullable = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "Text",
                ParameterType = typeof(string),
                Position = 7,
                HasDefaultValue = true,
                DefaultValue = null,
                IsNullable = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "XAML",
                ParameterType = typeof(string),
                Position = 8,
                HasDefaultValue = true,
                DefaultValue = null,
                IsNullable = true,
            },
        };
    }

	public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<ChatMessageResponseMessage> ChatMessageResponseMessage =>
		_ChatMessageResponseMessage ?? (_ChatMessageResponseMessage = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<ChatMessageResponseMessage>)Options.GetTypeInfo(typeof(ChatMessageResponseMessage)));

	private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<ChatMessageResponseMessage> Create_ChatMessageResponseMessage(global::System.Text.Json.JsonSerializerOptions options)
	{
		if (!TryGetTypeInfoForRuntimeCustomConverter<ChatMessageResponseMessage>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<ChatMessageResponseMessage> jsonTypeInfo))
		{
			global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<ChatMessageResponseMessage> objectInfo = new()
			{
				ObjectCreator = null,
				ObjectWithParameterizedConstructorCreator = static args => new ChatMessageResponseMessage((ChatViewMessage)args[0]) { MessageId = (long)args[1] },
				PropertyMetadataInitializer = _ => ChatMessageResponseMessagePropInit(options),
				ConstructorParameterMetadataInitializer = ChatMessageResponseMessageCtorParamInit,
				ConstructorAttributeProviderFactory = static () => typeof(ChatMessageResponseMessage).GetConstructor(InstanceMemberBindingFlags, binder: null, new global::System.Type[] { typeof(ChatViewMessage) }, modifiers: null),
				SerializeHandler = ChatMessageResponseMessageSerializeHandler
			};

			jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<ChatMessageResponseMessage>(options, objectInfo);
			jsonTypeInfo.NumberHandling = null;
		}

		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}
	private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ChatMessageResponseMessagePropInit(global::System.Text.Json.JsonSerializerOptions options)
	{
		var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[10];

		var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ChatViewMessage>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(ChatMessageResponseMessage),
			Converter = null,
			Getter = static obj => ((ChatMessageResponseMessage)obj).ChatMessage,
			Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "ChatMessage",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(ChatMessageResponseMessage).GetProperty("ChatMessage", InstanceMemberBindingFlags, binder: null, typeof(ChatViewMessage), global::System.Array.Empty<global::System.Type>(), modifiers: null),
		};

		properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ChatViewMessage>(options, info0);
		properties[0].IsGetNullable = false;
		properties[0].IsSetNullable = false;

		var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = true,
			DeclaringType = typeof(ChatMessageResponseMessage),
			Converter = null,
			Getter = static obj => ((ChatMessageResponseMessage)obj).AlwaysProcess,
			Setter = null,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "AlwaysProcess",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(ChatMessageResponseMessage).GetProperty("AlwaysProcess", InstanceMemberBindingFlags, binder: null, typeof(bool), global::System.Array.Empty<global::System.Type>(), modifiers: null),
		};

		properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info1);

		var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(Uno.UI.HotDesign.Messages.HotDesignMessage),
			Converter = null,
			Getter = static obj => ((Uno.UI.HotDesign.Messages.HotDesignMessage)obj).Scope,
			Setter = null,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "Scope",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(Uno.UI.HotDesign.Messages.HotDesignMessage).GetProperty("Scope", InstanceMemberBindingFlags, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
		};

		properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info2);
		properties[2].IsGetNullable = false;

		var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(Uno.UI.HotDesign.Messages.HotDesignMessage),
			Converter = null,
			Getter = static obj => ((Uno.UI.HotDesign.Messages.HotDesignMessage)obj).SenderId,
			Setter = static (obj, value) => ((Uno.UI.HotDesign.Messages.HotDesignMessage)obj).SenderId = value,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "SenderId",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(Uno.UI.HotDesign.Messages.HotDesignMessage).GetProperty("SenderId", InstanceMemberBindingFlags, binder: null, typeof(int), global::System.Array.Empty<global::System.Type>(), modifiers: null),
		};

		properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info3);

		var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(Uno.UI.HotDesign.Messages.HotDesignMessage),
			Converter = null,
			Getter = static obj => ((Uno.UI.HotDesign.Messages.HotDesignMessage)obj).ProcessSenderId,
			Setter = static (obj, value) => ((Uno.UI.HotDesign.Messages.HotDesignMessage)obj).ProcessSenderId = value,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "ProcessSenderId",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(Uno.UI.HotDesign.Messages.HotDesignMessage).GetProperty("ProcessSenderId", InstanceMemberBindingFlags, binder: null, typeof(int), global::System.Array.Empty<global::System.Type>(), modifiers: null),
		};

		properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info4);

		var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(Uno.UI.HotDesign.Messages.HotDesignMessage),
			Converter = null,
			Getter = static obj => ((Uno.UI.HotDesign.Messages.HotDesignMessage)obj).MessageName,
			Setter = null,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "MessageName",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(Uno.UI.HotDesign.Messages.HotDesignMessage).GetProperty("MessageName", InstanceMemberBindingFlags, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
		};

		properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info5);
		properties[5].IsGetNullable = false;

		var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = true,
			DeclaringType = typeof(Uno.UI.HotDesign.Messages.HotDesignMessage),
			Converter = null,
			Getter = null,
			Setter = null,
			IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "AlwaysProcess",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(Uno.UI.HotDesign.Messages.HotDesignMessage).GetProperty("AlwaysProcess", InstanceMemberBindingFlags, binder: null, typeof(bool), global::System.Array.Empty<global::System.Type>(), modifiers: null),
		};

		properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info6);

		var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.TimeSpan?>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = true,
			DeclaringType = typeof(Uno.UI.HotDesign.Messages.HotDesignMessage),
			Converter = null,
			Getter = null,
			Setter = null,
			IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "ThrottleTime",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(Uno.UI.HotDesign.Messages.HotDesignMessage).GetProperty("ThrottleTime", InstanceMemberBindingFlags, binder: null, typeof(global::System.TimeSpan?), global::System.Array.Empty<global::System.Type>(), modifiers: null),
		};

		properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.TimeSpan?>(options, info7);

		var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<long>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(Uno.UI.HotDesign.Messages.HotDesignMessage),
			Converter = null,
			Getter = static obj => ((Uno.UI.HotDesign.Messages.HotDesignMessage)obj).MessageId,
			Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "MessageId",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(Uno.UI.HotDesign.Messages.HotDesignMessage).GetProperty("MessageId", InstanceMemberBindingFlags, binder: null, typeof(long), global::System.Array.Empty<global::System.Type>(), modifiers: null),
		};

		properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<long>(options, info8);

		var info9 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = true,
			DeclaringType = typeof(Uno.UI.HotDesign.Messages.HotDesignMessage),
			Converter = null,
			Getter = static obj => ((Uno.UI.HotDesign.Messages.HotDesignMessage)obj).RequiresServerProcessing,
			Setter = null,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "RequiresServerProcessing",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(Uno.UI.HotDesign.Messages.HotDesignMessage).GetProperty("RequiresServerProcessing", InstanceMemberBindingFlags, binder: null, typeof(bool), global::System.Array.Empty<global::System.Type>(), modifiers: null),
		};

		properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info9);

		return properties;
	}
	private void ChatMessageResponseMessageSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, ChatMessageResponseMessage? value)
	{
		if (value == null)
		{
			writer.WriteNullValue();
			return;
		}

		writer.WriteStartObject();

		writer.WritePropertyName(PropName_ChatMessage);
		ChatViewMessageSerializeHandler(writer, value.ChatMessage);
		writer.WriteBoolean(PropName_AlwaysProcess, value.AlwaysProcess);
		writer.WriteString(PropName_Scope, value.Scope);
		writer.WriteNumber(PropName_SenderId, value.SenderId);
		writer.WriteNumber(PropName_ProcessSenderId, value.ProcessSenderId);
		writer.WriteString(PropName_MessageName, value.MessageName);
		writer.WriteNumber(PropName_MessageId, value.MessageId);
		writer.WriteBoolean(PropName_RequiresServerProcessing, value.RequiresServerProcessing);

		writer.WriteEndObject();
	}

    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] ChatMessageResponseMessageCtorParamInit()
    {
        return new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "ChatMessage",
                ParameterType = typeof(global::Uno.UI.HotDesign.Messages.ChatViewMessage),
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
            },
        };
    }

	public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Messages.ChatViewMessage> ChatViewMessage =>
		_ChatViewMessage ?? (_ChatViewMessage = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Messages.ChatViewMessage>)Options.GetTypeInfo(typeof(global::Uno.UI.HotDesign.Messages.ChatViewMessage)));

	private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Messages.ChatViewMessage> Create_ChatViewMessage(global::System.Text.Json.JsonSerializerOptions options)
	{
		if (!TryGetTypeInfoForRuntimeCustomConverter<global::Uno.UI.HotDesign.Messages.ChatViewMessage>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Messages.ChatViewMessage> jsonTypeInfo))
		{
			global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Uno.UI.HotDesign.Messages.ChatViewMessage> objectInfo = new()
			{
				ObjectCreator = null,
				ObjectWithParameterizedConstructorCreator = static args => new global::Uno.UI.HotDesign.Messages.ChatViewMessage((global::Uno.UI.HotDesign.Models.ChatMessageType)args[0], (global::System.Guid?)args[1], (global::System.Guid?)args[2], (string?)args[3], (string?)args[4], (string?)args[5], (global::System.Collections.Generic.IReadOnlyList<global::Uno.UI.HotDesign.Messages.AgentContext>?)args[6], (global::Uno.UI.HotDesign.Models.XamlGenerationOptions?)args[7], (byte[]?)args[8], (int?)args[9], (int?)args[10]),
				PropertyMetadataInitializer = _ => ChatViewMessagePropInit(options),
				ConstructorParameterMetadataInitializer = ChatViewMessageCtorParamInit,
				ConstructorAttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.ChatViewMessage).GetConstructor(InstanceMemberBindingFlags, binder: null, new global::System.Type[] { typeof(global::Uno.UI.HotDesign.Models.ChatMessageType), typeof(global::System.Guid?), typeof(global::System.Guid?), typeof(string), typeof(string), typeof(string), typeof(global::System.Collections.Generic.IReadOnlyList<global::Uno.UI.HotDesign.Messages.AgentContext>), typeof(global::Uno.UI.HotDesign.Models.XamlGenerationOptions), typeof(byte[]), typeof(int?), typeof(int?) }, modifiers: null),
				SerializeHandler = ChatViewMessageSerializeHandler
			};

			jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Uno.UI.HotDesign.Messages.ChatViewMessage>(options, objectInfo);
			jsonTypeInfo.NumberHandling = null;
		}

		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}
	private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ChatViewMessagePropInit(global::System.Text.Json.JsonSerializerOptions options)
	{
		var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[11];

		var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Uno.UI.HotDesign.Models.ChatMessageType>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.ChatViewMessage),
			Converter = null,
			Getter = static obj => ((global::Uno.UI.HotDesign.Messages.ChatViewMessage)obj).Type,
			Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "Type",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.ChatViewMessage).GetProperty("Type", InstanceMemberBindingFlags, binder: null, typeof(global::Uno.UI.HotDesign.Models.ChatMessageType), global::System.Array.Empty<global::System.Type>(), modifiers: null),
		};

		properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Uno.UI.HotDesign.Models.ChatMessageType>(options, info0);

		var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Guid?>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.ChatViewMessage),
			Converter = null,
			Getter = static obj => ((global::Uno.UI.HotDesign.Messages.ChatViewMessage)obj).GenerationRequestId,
			Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "GenerationRequestId",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.ChatViewMessage).GetProperty("GenerationRequestId", InstanceMemberBindingFlags, binder: null, typeof(global::System.Guid?), global::System.Array.Empty<global::System.Type>(), modifiers: null),
		};

		properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Guid?>(options, info1);

		var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Guid?>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.ChatViewMessage),
			Converter = null,
			Getter = static obj => ((global::Uno.UI.HotDesign.Messages.ChatViewMessage)obj).GenerationThreadId,
			Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "GenerationThreadId",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.ChatViewMessage).GetProperty("GenerationThreadId", InstanceMemberBindingFlags, binder: null, typeof(global::System.Guid?), global::System.Array.Empty<global::System.Type>(), modifiers: null),
		};

		properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Guid?>(options, info2);

		var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.ChatViewMessage),
			Converter = null,
			Getter = static obj => ((global::Uno.UI.HotDesign.Messages.ChatViewMessage)obj).Text,
			Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "Text",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.ChatViewMessage).GetProperty("Text", InstanceMemberBindingFlags, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
		};

		properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info3);

		var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.ChatViewMessage),
			Converter = null,
			Getter = static obj => ((global::Uno.UI.HotDesign.Messages.ChatViewMessage)obj).XAML,
			Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "XAML",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.ChatViewMessage).GetProperty("XAML", InstanceMemberBindingFlags, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
		};

		properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info4);

		var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.ChatViewMessage),
			Converter = null,
			Getter = static obj => ((global::Uno.UI.HotDesign.Messages.ChatViewMessage)obj).ExceptionMessage,
			Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "ExceptionMessage",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.ChatViewMessage).GetProperty("ExceptionMessage", InstanceMemberBindingFlags, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
		};

		properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info5);

		var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<global::Uno.UI.HotDesign.Messages.AgentContext>>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.ChatViewMessage),
			Converter = null,
			Getter = static obj => ((global::Uno.UI.HotDesign.Messages.ChatViewMessage)obj).AgentContextOptions,
			Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "AgentContextOptions",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.ChatViewMessage).GetProperty("AgentContextOptions", InstanceMemberBindingFlags, binder: null, typeof(global::System.Collections.Generic.IReadOnlyList<global::Uno.UI.HotDesign.Messages.AgentContext>), global::System.Array.Empty<global::System.Type>(), modifiers: null),
		};

		properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IReadOnlyList<global::Uno.UI.HotDesign.Messages.AgentContext>>(options, info6);

		var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Uno.UI.HotDesign.Models.XamlGenerationOptions>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.ChatViewMessage),
			Converter = null,
			Getter = static obj => ((global::Uno.UI.HotDesign.Messages.ChatViewMessage)obj).XamlGenerationOptions,
			Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "XamlGenerationOptions",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.ChatViewMessage).GetProperty("XamlGenerationOptions", InstanceMemberBindingFlags, binder: null, typeof(global::Uno.UI.HotDesign.Models.XamlGenerationOptions), global::System.Array.Empty<global::System.Type>(), modifiers: null),
		};

		properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Uno.UI.HotDesign.Models.XamlGenerationOptions>(options, info7);

		var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<byte[]>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.ChatViewMessage),
			Converter = null,
			Getter = static obj => ((global::Uno.UI.HotDesign.Messages.ChatViewMessage)obj).BitmapBytes,
			Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "BitmapBytes",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.ChatViewMessage).GetProperty("BitmapBytes", InstanceMemberBindingFlags, binder: null, typeof(byte[]), global::System.Array.Empty<global::System.Type>(), modifiers: null),
		};

		properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<byte[]>(options, info8);

		var info9 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int?>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.ChatViewMessage),
			Converter = null,
			Getter = static obj => ((global::Uno.UI.HotDesign.Messages.ChatViewMessage)obj).PixelWidth,
			Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "PixelWidth",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.ChatViewMessage).GetProperty("PixelWidth", InstanceMemberBindingFlags, binder: null, typeof(int?), global::System.Array.Empty<global::System.Type>(), modifiers: null),
		};

		properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int?>(options, info9);

		var info10 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int?>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.ChatViewMessage),
			Converter = null,
			Getter = static obj => ((global::Uno.UI.HotDesign.Messages.ChatViewMessage)obj).PixelHeight,
			Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "PixelHeight",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.ChatViewMessage).GetProperty("PixelHeight", InstanceMemberBindingFlags, binder: null, typeof(int?), global::System.Array.Empty<global::System.Type>(), modifiers: null),
		};

		properties[10] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int?>(options, info10);

		return properties;
	}
	private void ChatViewMessageSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Uno.UI.HotDesign.Messages.ChatViewMessage? value)
	{
		if (value == null)
		{
			writer.WriteNullValue();
			return;
		}

		writer.WriteStartObject();

		writer.WritePropertyName(PropName_Type);
		global::System.Text.Json.JsonSerializer.Serialize(writer, value.Type, ChatMessageType);
		writer.WritePropertyName(PropName_GenerationRequestId);
		global::System.Text.Json.JsonSerializer.Serialize(writer, value.GenerationRequestId, NullableGuid);
		writer.WritePropertyName(PropName_GenerationThreadId);
		global::System.Text.Json.JsonSerializer.Serialize(writer, value.GenerationThreadId, NullableGuid);
		writer.WriteString(PropName_Text, value.Text);
		writer.WriteString(PropName_XAML, value.XAML);
		writer.WriteString(PropName_ExceptionMessage, value.ExceptionMessage);
		writer.WritePropertyName(PropName_AgentContextOptions);
		IReadOnlyListAgentContextSerializeHandler(writer, value.AgentContextOptions);
		writer.WritePropertyName(PropName_XamlGenerationOptions);
		global::System.Text.Json.JsonSerializer.Serialize(writer, value.XamlGenerationOptions, XamlGenerationOptions);
		writer.WriteBase64String(PropName_BitmapBytes, value.BitmapBytes);
		writer.WritePropertyName(PropName_PixelWidth);
		global::System.Text.Json.JsonSerializer.Serialize(writer, value.PixelWidth, NullableInt32);
		writer.WritePropertyName(PropName_PixelHeight);
		global::System.Text.Json.JsonSerializer.Serialize(writer, value.PixelHeight, NullableInt32);

		writer.WriteEndObject();
	}

    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] ChatViewMessageCtorParamInit()
    {
        return new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "Type",
                ParameterType = typeof(global::Uno.UI.HotDesign.Models.ChatMessageType),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "GenerationRequestId",
                ParameterType = typeof(global::System.Guid?),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "GenerationThreadId",
                ParameterType = typeof(global::System.Guid?),
                Position = 2,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "Text",
                ParameterType = typeof(string),
                Position = 3,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "XAML",
                ParameterType = typeof(string),
                Position = 4,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "ExceptionMessage",
                ParameterType = typeof(string),
                Position = 5,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "AgentContextOptions",
                ParameterType = typeof(global::System.Collections.Generic.IReadOnlyList<global::Uno.UI.HotDesign.Messages.AgentContext>),
                Position = 6,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "XamlGenerationOptions",
                ParameterType = typeof(global::Uno.UI.HotDesign.Models.XamlGenerationOptions),
                Position = 7,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "BitmapBytes",
                ParameterType = typeof(byte[]),
                Position = 8,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "PixelWidth",
                ParameterType = typeof(int?),
                Position = 9,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "PixelHeight",
                ParameterType = typeof(int?),
                Position = 10,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true,
            },
        };
    }

	public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.AgentContextOptions> AgentContextOptions =>
		_AgentContextOptions ?? (_AgentContextOptions = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.AgentContextOptions>)Options.GetTypeInfo(typeof(global::Uno.UI.HotDesign.Models.AgentContextOptions)));

	private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.AgentContextOptions> Create_AgentContextOptions(global::System.Text.Json.JsonSerializerOptions options)
	{
		if (!TryGetTypeInfoForRuntimeCustomConverter<global::Uno.UI.HotDesign.Models.AgentContextOptions>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.AgentContextOptions> jsonTypeInfo))
		{
			jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Uno.UI.HotDesign.Models.AgentContextOptions>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetEnumConverter<global::Uno.UI.HotDesign.Models.AgentContextOptions>(options));
		}

		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}

	public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.ChatMessageType> ChatMessageType =>
		_ChatMessageType ?? (_ChatMessageType = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.ChatMessageType>)Options.GetTypeInfo(typeof(global::Uno.UI.HotDesign.Models.ChatMessageType)));

	private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.ChatMessageType> Create_ChatMessageType(global::System.Text.Json.JsonSerializerOptions options)
	{
		if (!TryGetTypeInfoForRuntimeCustomConverter<global::Uno.UI.HotDesign.Models.ChatMessageType>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.ChatMessageType> jsonTypeInfo))
		{
			jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Uno.UI.HotDesign.Models.ChatMessageType>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetEnumConverter<global::Uno.UI.HotDesign.Models.ChatMessageType>(options));
		}

		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}

	public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.XamlGenerationOptions> XamlGenerationOptions =>
		_XamlGenerationOptions ?? (_XamlGenerationOptions = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.XamlGenerationOptions>)Options.GetTypeInfo(typeof(global::Uno.UI.HotDesign.Models.XamlGenerationOptions)));

	private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.XamlGenerationOptions> Create_XamlGenerationOptions(global::System.Text.Json.JsonSerializerOptions options)
	{
		if (!TryGetTypeInfoForRuntimeCustomConverter<global::Uno.UI.HotDesign.Models.XamlGenerationOptions>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.XamlGenerationOptions> jsonTypeInfo))
		{
			global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Uno.UI.HotDesign.Models.XamlGenerationOptions> objectInfo = new()
			{
				ObjectCreator = null,
				ObjectWithParameterizedConstructorCreator = static args => new global::Uno.UI.HotDesign.Models.XamlGenerationOptions((global::System.Guid?)args[0], (string?)args[1], (string?)args[2], (string?)args[3], (bool)args[4], (bool)args[5], (bool)args[6]) { PreviousGenerationImage = (byte[]?)args[7], DataContext = args[8], View = args[9], ViewName = (string?)args[10], ExistingViewXaml = (string?)args[11], UserImages = (global::System.Collections.Generic.IReadOnlyList<(byte[] data, string mimeType)>?)args[12] },
				PropertyMetadataInitializer = _ => XamlGenerationOptionsPropInit(options),
				ConstructorParameterMetadataInitializer = XamlGenerationOptionsCtorParamInit,
				ConstructorAttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Models.XamlGenerationOptions).GetConstructor(InstanceMemberBindingFlags, binder: null, new global::System.Type[] { typeof(global::System.Guid?), typeof(string), typeof(string), typeof(string), typeof(bool), typeof(bool), typeof(bool) }, modifiers: null),
				SerializeHandler = null
			};

			jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Uno.UI.HotDesign.Models.XamlGenerationOptions>(options, objectInfo);
			jsonTypeInfo.NumberHandling = null;
		}

		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}
	private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] XamlGenerationOptionsPropInit(global::System.Text.Json.JsonSerializerOptions options)
	{
		var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[13];

		var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Guid?>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::Uno.UI.HotDesign.Models.XamlGenerationOptions),
			Converter = null,
			Getter = static obj => ((global::Uno.UI.HotDesign.Models.XamlGenerationOptions)obj).PreviousGenerationThreadId,
			Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "PreviousGenerationThreadId",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Models.XamlGenerationOptions).GetProperty("PreviousGenerationThreadId", InstanceMemberBindingFlags, binder: null, typeof(global::System.Guid?), global::System.Array.Empty<global::System.Type>(), modifiers: null),
		};

		properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Guid?>(options, info0);

		var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::Uno.UI.HotDesign.Models.XamlGenerationOptions),
			Converter = null,
			Getter = static obj => ((global::Uno.UI.HotDesign.Models.XamlGenerationOptions)obj).PreviousGeneratedXaml,
			Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "PreviousGeneratedXaml",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Models.XamlGenerationOptions).GetProperty("PreviousGeneratedXaml", InstanceMemberBindingFlags, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
		};

		properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);

		var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::Uno.UI.HotDesign.Models.XamlGenerationOptions),
			Converter = null,
			Getter = static obj => ((global::Uno.UI.HotDesign.Models.XamlGenerationOptions)obj).UserPrompt,
			Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "UserPrompt",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Models.XamlGenerationOptions).GetProperty("UserPrompt", InstanceMemberBindingFlags, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
		};

		properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info2);

		var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::Uno.UI.HotDesign.Models.XamlGenerationOptions),
			Converter = null,
			Getter = static obj => ((global::Uno.UI.HotDesign.Models.XamlGenerationOptions)obj).RootElementTypeName,
			Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "RootElementTypeName",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Models.XamlGenerationOptions).GetProperty("RootElementTypeName", InstanceMemberBindingFlags, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
		};

		properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info3);

		var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::Uno.UI.HotDesign.Models.XamlGenerationOptions),
			Converter = null,
			Getter = static obj => ((global::Uno.UI.HotDesign.Models.XamlGenerationOptions)obj).IncludeDataContext,
			Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "IncludeDataContext",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Models.XamlGenerationOptions).GetProperty("IncludeDataContext", InstanceMemberBindingFlags, binder: null, typeof(bool), global::System.Array.Empty<global::System.Type>(), modifiers: null),
		};

		properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info4);

		var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::Uno.UI.HotDesign.Models.XamlGenerationOptions),
			Converter = null,
			Getter = static obj => ((global::Uno.UI.HotDesign.Models.XamlGenerationOptions)obj).IncludeDataContextData,
			Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "IncludeDataContextData",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Models.XamlGenerationOptions).GetProperty("IncludeDataContextData", InstanceMemberBindingFlags, binder: null, typeof(bool), global::System.Array.Empty<global::System.Type>(), modifiers: null),
		};

		properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info5);

		var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::Uno.UI.HotDesign.Models.XamlGenerationOptions),
			Converter = null,
			Getter = static obj => ((global::Uno.UI.HotDesign.Models.XamlGenerationOptions)obj).ExistingXaml,
			Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "ExistingXaml",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Models.XamlGenerationOptions).GetProperty("ExistingXaml", InstanceMemberBindingFlags, binder: null, typeof(bool), global::System.Array.Empty<global::System.Type>(), modifiers: null),
		};

		properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info6);

		var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<byte[]>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::Uno.UI.HotDesign.Models.XamlGenerationOptions),
			Converter = null,
			Getter = null,
			Setter = null,
			IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "PreviousGenerationImage",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Models.XamlGenerationOptions).GetProperty("PreviousGenerationImage", InstanceMemberBindingFlags, binder: null, typeof(byte[]), global::System.Array.Empty<global::System.Type>(), modifiers: null),
		};

		properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<byte[]>(options, info7);

		var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Object?>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::Uno.UI.HotDesign.Models.XamlGenerationOptions),
			Converter = null,
			Getter = null,
			Setter = null,
			IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "DataContext",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Models.XamlGenerationOptions).GetProperty("DataContext", InstanceMemberBindingFlags, binder: null, typeof(object), global::System.Array.Empty<global::System.Type>(), modifiers: null),
		};

		properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Object?>(options, info8);

		var info9 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Object?>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::Uno.UI.HotDesign.Models.XamlGenerationOptions),
			Converter = null,
			Getter = null,
			Setter = null,
			IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "View",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Models.XamlGenerationOptions).GetProperty("View", InstanceMemberBindingFlags, binder: null, typeof(object), global::System.Array.Empty<global::System.Type>(), modifiers: null),
		};

		properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Object?>(options, info9);

		var info10 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::Uno.UI.HotDesign.Models.XamlGenerationOptions),
			Converter = null,
			Getter = null,
			Setter = null,
			IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "ViewName",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Models.XamlGenerationOptions).GetProperty("ViewName", InstanceMemberBindingFlags, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
		};

		properties[10] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(options, info10);

		var info11 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::Uno.UI.HotDesign.Models.XamlGenerationOptions),
			Converter = null,
			Getter = null,
			Setter = null,
			IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "ExistingViewXaml",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Models.XamlGenerationOptions).GetProperty("ExistingViewXaml", InstanceMemberBindingFlags, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
		};

		properties[11] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(options, info11);

		var info12 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<(byte[] data, string mimeType)>?>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::Uno.UI.HotDesign.Models.XamlGenerationOptions),
			Converter = null,
			Getter = null,
			Setter = null,
			IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "UserImages",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Models.XamlGenerationOptions).GetProperty("UserImages", InstanceMemberBindingFlags, binder: null, typeof(global::System.Collections.Generic.IReadOnlyList<(byte[] data, string mimeType)>), global::System.Array.Empty<global::System.Type>(), modifiers: null),
		};

		properties[12] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IReadOnlyList<(byte[] data, string mimeType)>?>(options, info12);

		return properties;
	}

    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] XamlGenerationOptionsCtorParamInit()
    {
        return new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "PreviousGenerationThreadId",
                ParameterType = typeof(global::System.Guid?),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "PreviousGeneratedXaml",
                ParameterType = typeof(string),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "UserPrompt",
                ParameterType = typeof(string),
                Position = 2,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "RootElementTypeName",
                ParameterType = typeof(string),
                Position = 3,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "IncludeDataContext",
                ParameterType = typeof(bool),
                Position = 4,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "IncludeDataContextData",
                ParameterType = typeof(bool),
                Position = 5,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "ExistingXaml",
                ParameterType = typeof(bool),
                Position = 6,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "PreviousGenerationImage",
                ParameterType = typeof(byte[]),
                Position = 7,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "DataContext",
                ParameterType = typeof(global::System.Object),
                Position = 8,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "View",
                ParameterType = typeof(global::System.Object),
                Position = 9,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "ViewName",
                ParameterType = typeof(string),
                Position = 10,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "ExistingViewXaml",
                ParameterType = typeof(string),
                Position = 11,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "UserImages",
                ParameterType = typeof(global::System.Collections.Generic.IReadOnlyList<(byte[] data, string mimeType)>),
                Position = 12,
                IsNullable = true,
                IsMemberInitializer = true,
            },
        };
    }

	public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int> Int32 =>
		_Int32 ?? (_Int32 = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int>)Options.GetTypeInfo(typeof(int)));

	private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int> Create_Int32(global::System.Text.Json.JsonSerializerOptions options)
	{
		if (!TryGetTypeInfoForRuntimeCustomConverter<int>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int> jsonTypeInfo))
		{
			jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<int>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.Int32Converter);
		}

		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}

	public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int?> NullableInt32 =>
		_NullableInt32 ?? (_NullableInt32 = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int?>)Options.GetTypeInfo(typeof(global::System.Int32?)));

	private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int?> Create_NullableInt32(global::System.Text.Json.JsonSerializerOptions options)
	{
		if (!TryGetTypeInfoForRuntimeCustomConverter<int?>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int?> jsonTypeInfo))
		{
			global::System.Text.Json.Serialization.JsonConverter<int?> customConverter = (global::System.Text.Json.Serialization.JsonConverter<int?>)global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<int>(options);
			jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<int?>(options, customConverter);
		}

		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}

	public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<long> Int64 =>
		_Int64 ?? (_Int64 = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<long>)Options.GetTypeInfo(typeof(long)));

	private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<long> Create_Int64(global::System.Text.Json.JsonSerializerOptions options)
	{
		if (!TryGetTypeInfoForRuntimeCustomConverter<long>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<long> jsonTypeInfo))
		{
			jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<long>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.Int64Converter);
		}

		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}

	public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string?> String =>
		_String ?? (_String = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string?>)Options.GetTypeInfo(typeof(string)));

	private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string?> Create_String(global::System.Text.Json.JsonSerializerOptions options)
	{
		if (!TryGetTypeInfoForRuntimeCustomConverter<string>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string?> jsonTypeInfo))
		{
			jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<string>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.StringConverter);
		}

		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}
    protected override global::System.Text.Json.JsonSerializerOptions? GeneratedSerializerOptions { get; } = s_defaultOptions;
    private static readonly global::System.Text.Json.JsonSerializerOptions s_defaultOptions = new global::System.Text.Json.JsonSerializerOptions();

    /// <summary>
    /// The default <see cref="global::System.Text.Json.JsonSerializerContext"/> associated with a default <see cref="global::System.Text.Json.JsonSerializerOptions"/> instance.
    /// </summary>
    public static global::Uno.UI.HotDesign.Messages.ChatMessageResponseMessageContext Default { get; } = new global::Uno.UI.HotDesign.Messages.ChatMessageResponseMessageContext(new global::System.Text.Json.JsonSerializerOptions(s_defaultOptions));

    /// <summary>Initializes a new instance of the <see cref="global::Uno.UI.HotDesign.Messages.ChatMessageResponseMessageContext"/> class.</summary>
    public ChatMessageResponseMessageContext() : base(null)
    {
    }

    /// <summary>Initializes a new instance of the <see cref="global::Uno.UI.HotDesign.Messages.ChatMessageResponseMessageContext"/> class with a specified <see cref="global::System.Text.Json.JsonSerializerOptions"/>.</summary>
    public ChatMessageResponseMessageContext(global::System.Text.Json.JsonSerializerOptions options) : base(options)
    {
    }

	private static bool TryGetTypeInfoForRuntimeCustomConverter<TJsonMetadataType>(global::System.Text.Json.JsonSerializerOptions options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<TJsonMetadataType>? jsonTypeInfo)
	{
		global::System.Text.Json.Serialization.JsonConverter? converter = GetRuntimeConverterForType(typeof(TJsonMetadataType), options);
		if (converter != null)
		{
			jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<TJsonMetadataType>(options, converter);
			return true;
		}

		jsonTypeInfo = null;
		return false;
	}

	private static global::System.Text.Json.Serialization.JsonConverter? GetRuntimeConverterForType(global::System.Type type, global::System.Text.Json.JsonSerializerOptions options)
	{
		for (int i = 0; i < options.Converters.Count; i++)
		{
			global::System.Text.Json.Serialization.JsonConverter? converter = options.Converters[i];
			if (converter?.CanConvert(type) == true)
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

    /// <inheritdoc/>
    public override global::System.Text.Json.Serialization.Metadata.JsonTypeInfo? GetTypeInfo(global::System.Type type)
    {
		Options.TryGetTypeInfo(type, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo? info);
        return info;
    }

    global::System.Text.Json.Serialization.Metadata.JsonTypeInfo? global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver.GetTypeInfo(global::System.Type type, global::System.Text.Json.JsonSerializerOptions options)
    {
        if (type == (typeof(bool)))
        {
	        return Create_Boolean(options);
        }

        if (type == (typeof(byte[])))
        {
	        return Create_ByteArray(options);
        }

        if (type == (typeof(global::System.Collections.Generic.IReadOnlyList<Uno.UI.HotDesign.Messages.AgentContext>)))
        {
	        return Create_IReadOnlyListAgentContext(options);
        }

        if (type == (typeof(global::System.Guid)))
        {
	        return Create_Guid(options);
        }

        if (type == (typeof(global::System.Guid?)))
        {
	        return Create_NullableGuid(options);
        }

        if (type == (typeof(Uno.UI.HotDesign.Messages.AgentContext)))
        {
	        return Create_AgentContext(options);
        }

        if (type == (typeof(Uno.UI.HotDesign.Messages.ChatMessageResponseMessage)))
        {
	        return Create_ChatMessageResponseMessage(options);
        }

        if (type == (typeof(Uno.UI.HotDesign.Messages.ChatViewMessage)))
        {
	        return Create_ChatViewMessage(options);
        }

        if (type == (typeof(global::Uno.UI.HotDesign.Models.AgentContextOptions)))
        {
	        return Create_AgentContextOptions(options);
        }

        if (type == (typeof(global::Uno.UI.HotDesign.Models.ChatMessageType)))
        {
	        return Create_ChatMessageType(options);
        }

        if (type == (typeof(global::Uno.UI.HotDesign.Models.XamlGenerationOptions)))
        {
	        return Create_XamlGenerationOptions(options);
        }

        if (type == (typeof(int)))
        {
	        return Create_Int32(options);
        }

        if (type == (typeof(int?)))
        {
	        return Create_NullableInt32(options);
        }

        if (type == (typeof(long)))
        {
	        return Create_Int64(options);
        }

        if (type == (typeof(string)))
        {
	        return Create_String(options);
        }

        return null;
    }

    private static readonly global::System.Text.Json.JsonEncodedText PropName_Option = global::System.Text.Json.JsonEncodedText.Encode("Option");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_ContextValue = global::System.Text.Json.JsonEncodedText.Encode("ContextValue");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_ImageFileName = global::System.Text.Json.JsonEncodedText.Encode("ImageFileName");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_ImageData = global::System.Text.Json.JsonEncodedText.Encode("ImageData");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_ImageMimeType = global::System.Text.Json.JsonEncodedText.Encode("ImageMimeType");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_GenerationThreadId = global::System.Text.Json.JsonEncodedText.Encode("GenerationThreadId");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_GenerationRequestId = global::System.Text.Json.JsonEncodedText.Encode("GenerationRequestId");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_Text = global::System.Text.Json.JsonEncodedText.Encode("Text");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_XAML = global::System.Text.Json.JsonEncodedText.Encode("XAML");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_ChatMessage = global::System.Text.Json.JsonEncodedText.Encode("ChatMessage");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_AlwaysProcess = global::System.Text.Json.JsonEncodedText.Encode("AlwaysProcess");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_Scope = global::System.Text.Json.JsonEncodedText.Encode("Scope");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_SenderId = global::System.Text.Json.JsonEncodedText.Encode("SenderId");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_ProcessSenderId = global::System.Text.Json.JsonEncodedText.Encode("ProcessSenderId");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_MessageName = global::System.Text.Json.JsonEncodedText.Encode("MessageName");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_MessageId = global::System.Text.Json.JsonEncodedText.Encode("MessageId");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_RequiresServerProcessing = global::System.Text.Json.JsonEncodedText.Encode("RequiresServerProcessing");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_Type = global::System.Text.Json.JsonEncodedText.Encode("Type");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_ExceptionMessage = global::System.Text.Json.JsonEncodedText.Encode("ExceptionMessage");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_AgentContextOptions = global::System.Text.Json.JsonEncodedText.Encode("AgentContextOptions");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_XamlGenerationOptions = global::System.Text.Json.JsonEncodedText.Encode("XamlGenerationOptions");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_BitmapBytes = global::System.Text.Json.JsonEncodedText.Encode("BitmapBytes");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_PixelWidth = global::System.Text.Json.JsonEncodedText.Encode("PixelWidth");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_PixelHeight = global::System.Text.Json.JsonEncodedText.Encode("PixelHeight");
}
}
