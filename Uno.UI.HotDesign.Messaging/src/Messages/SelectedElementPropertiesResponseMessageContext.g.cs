namespace Uno.UI.HotDesign.Messages
{
	using global::System;
	using global::System.Text.Json;
	using global::System.Text.Json.Serialization;
	using global::System.Text.Json.Serialization.Metadata;
	using global::System.Collections.Immutable;
	using global::System.Runtime.CompilerServices;
	using global::System.CodeDom.Compiler;

	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Uno.UI.HotDesign.Messages.SelectedElementPropertiesResponseMessage))]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "9.0.13.10609")]
	internal sealed partial class SelectedElementPropertiesResponseMessageContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
	{
		private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] PropertyDetailsCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
		{
			new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
			{
				Name = "Name",
				ParameterType = typeof(global::Uno.UI.HotDesign.Models.PropertyName),
				Position = 0,
				HasDefaultValue = false,
				DefaultValue = null,
				IsNullable = false
			},
			new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
			{
				Name = "Type",
				ParameterType = typeof(global::System.Type),
				Position = 1,
				HasDefaultValue = false,
				DefaultValue = null,
				IsNullable = false
			},
			new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
			{
				Name = "RuntimeValue",
				ParameterType = typeof(global::Uno.UI.HotDesign.Models.PropertyValueBase),
				Position = 2,
				HasDefaultValue = false,
				DefaultValue = null,
				IsNullable = false
			},
			new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
			{
				Name = "MarkupValue",
				ParameterType = typeof(global::Uno.UI.HotDesign.Models.PropertyValueBase),
				Position = 3,
				HasDefaultValue = true,
				DefaultValue = null,
				IsNullable = true
			},
			new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
			{
				Name = "DisplayName",
				ParameterType = typeof(string),
				Position = 4,
				HasDefaultValue = true,
				DefaultValue = null,
				IsNullable = true
			},
			new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
			{
				Name = "MultipleSelection",
				ParameterType = typeof(bool),
				Position = 5,
				HasDefaultValue = true,
				DefaultValue = (bool)false,
				IsNullable = false
			},
			new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
			{
				Name = "MultipleDifferentValues",
				ParameterType = typeof(bool),
				Position = 6,
				HasDefaultValue = true,
				DefaultValue = (bool)false,
				IsNullable = false
			},
			new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
			{
				Name = "CustomRules",
				ParameterType = typeof(global::Uno.UI.HotDesign.Models.CustomRule[]),
				Position = 7,
				HasDefaultValue = true,
				DefaultValue = null,
				IsNullable = true
			},
			new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
			{
				Name = "Flags",
				ParameterType = typeof(global::Uno.UI.HotDesign.Messages.PropertyDetailFlags),
				Position = 8,
				HasDefaultValue = true,
				DefaultValue = global::Uno.UI.HotDesign.Messages.PropertyDetailFlags.None,
				IsNullable = false
			},
			new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
			{
				Name = "Category",
				ParameterType = typeof(string),
				Position = 9,
				HasDefaultValue = true,
				DefaultValue = "",
				IsNullable = false
			},
			new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
			{
				Name = "Priority",
				ParameterType = typeof(global::Uno.UI.HotDesign.Models.DisplayPriority),
				Position = 10,
				HasDefaultValue = true,
				DefaultValue = global::Uno.UI.HotDesign.Models.DisplayPriority.Unset,
				IsNullable = false
			}
		};

		public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Messages.PropertyDetailsGroup> PropertyDetailsGroup
		{
			get => _PropertyDetailsGroup ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Messages.PropertyDetailsGroup>)Options.GetTypeInfo(typeof(global::Uno.UI.HotDesign.Messages.PropertyDetailsGroup));
		}

		private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Messages.PropertyDetailsGroup> Create_PropertyDetailsGroup(global::System.Text.Json.JsonSerializerOptions options)
		{
			if (!TryGetTypeInfoForRuntimeCustomConverter<global::Uno.UI.HotDesign.Messages.PropertyDetailsGroup>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Messages.PropertyDetailsGroup> jsonTypeInfo))
			{
				global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Uno.UI.HotDesign.Messages.PropertyDetailsGroup> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Uno.UI.HotDesign.Messages.PropertyDetailsGroup>
				{
					ObjectCreator = null,
					ObjectWithParameterizedConstructorCreator = static args => new global::Uno.UI.HotDesign.Messages.PropertyDetailsGroup((global::System.String)args[0], (global::System.Collections.Generic.IReadOnlyList<global::Uno.UI.HotDesign.Messages.PropertyDetails>)args[1]),
					PropertyMetadataInitializer = _ => PropertyDetailsGroupPropInit(options),
					ConstructorParameterMetadataInitializer = PropertyDetailsGroupCtorParamInit,
					ConstructorAttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.PropertyDetailsGroup).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::System.String), typeof(global::System.Collections.Generic.IReadOnlyList<global::Uno.UI.HotDesign.Messages.PropertyDetails>)}, null),
					SerializeHandler = PropertyDetailsGroupSerializeHandler
				};
				jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Uno.UI.HotDesign.Messages.PropertyDetailsGroup>(options, objectInfo);
				jsonTypeInfo.NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?);
			}
			jsonTypeInfo.OriginatingResolver = this;
			return jsonTypeInfo;
		}

		private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] PropertyDetailsGroupPropInit(global::System.Text.Json.JsonSerializerOptions options)
		{
			global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

			global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String> info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.PropertyDetailsGroup),
				Converter = null,
				Getter = static obj => ((global::Uno.UI.HotDesign.Messages.PropertyDetailsGroup)obj).Category,
				Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
				IgnoreCondition = null,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
				PropertyName = "Category",
				JsonPropertyName = null	,
				AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.PropertyDetailsGroup).GetProperty("Category", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null)
			};
			properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info2);
			properties[0].IsGetNullable = false;
			properties[0].IsSetNullable = false;

			global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<global::Uno.UI.HotDesign.Messages.PropertyDetails>> info27 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<global::Uno.UI.HotDesign.Messages.PropertyDetails>>
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.PropertyDetailsGroup),
				Converter = null,
				Getter = static obj => ((global::Uno.UI.HotDesign.Messages.PropertyDetailsGroup)obj).Properties,
				Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
				IgnoreCondition = null,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
				PropertyName = "Properties",
				JsonPropertyName = null	,
				AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.PropertyDetailsGroup).GetProperty("Properties", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.IReadOnlyList<global::Uno.UI.HotDesign.Messages.PropertyDetails>), global::System.Array.Empty<global::System.Type>(), null)
			};
			properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IReadOnlyList<global::Uno.UI.HotDesign.Messages.PropertyDetails>>(options, info27);
			properties[1].IsGetNullable = false;
			properties[1].IsSetNullable = false;

			return properties;
		}

		private void PropertyDetailsGroupSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Uno.UI.HotDesign.Messages.PropertyDetailsGroup value)
		{
			if (value == null)
			{
				writer.WriteNullValue();
				return;
			}

			writer.WriteStartObject();
			writer.WriteString(PropName_Category, value.Category);
			writer.WritePropertyName(PropName_Properties);
			IReadOnlyListPropertyDetailsSerializeHandler(writer, value.Properties);
			writer.WriteEndObject();
		}

		private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] PropertyDetailsGroupCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
		{
			new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
			{
				Name = "Category",
				ParameterType = typeof(global::System.String),
				Position = 0,
				HasDefaultValue = false,
				DefaultValue = null,
				IsNullable = false
			},
			new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
			{
				Name = "Properties",
				ParameterType = typeof(global::System.Collections.Generic.IReadOnlyList<global::Uno.UI.HotDesign.Messages.PropertyDetails>),
				Position = 1,
				HasDefaultValue = false,
				DefaultValue = null,
				IsNullable = false
			}
		};

		public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Messages.ResourceDetails> ResourceDetails
		{
			get => _ResourceDetails ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Messages.ResourceDetails>)Options.GetTypeInfo(typeof(global::Uno.UI.HotDesign.Messages.ResourceDetails));
		}

		private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Messages.ResourceDetails> Create_ResourceDetails(global::System.Text.Json.JsonSerializerOptions options)
		{
			if (!TryGetTypeInfoForRuntimeCustomConverter<global::Uno.UI.HotDesign.Messages.ResourceDetails>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Messages.ResourceDetails> jsonTypeInfo))
			{
				global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Uno.UI.HotDesign.Messages.ResourceDetails> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Uno.UI.HotDesign.Messages.ResourceDetails>
				{
					ObjectCreator = null,
					ObjectWithParameterizedConstructorCreator = static args => new global::Uno.UI.HotDesign.Messages.ResourceDetails((global::System.String)args[0], (global::System.Type)args[1], (global::System.Boolean)args[2], (global::System.Type)args[3], (global::System.Object)args[4]),
					PropertyMetadataInitializer = _ => ResourceDetailsPropInit(options),
					ConstructorParameterMetadataInitializer = ResourceDetailsCtorParamInit,
					ConstructorAttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.ResourceDetails).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::System.String), typeof(global::System.Type), typeof(global::System.Boolean), typeof(global::System.Type), typeof(global::System.Object)}, null),
					SerializeHandler = null
				};
				jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Uno.UI.HotDesign.Messages.ResourceDetails>(options, objectInfo);
				jsonTypeInfo.NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?);
			}
			jsonTypeInfo.OriginatingResolver = this;
			return jsonTypeInfo;
		}

		private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ResourceDetailsPropInit(global::System.Text.Json.JsonSerializerOptions options)
		{
			global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[5];

			global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String> info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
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
				NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
				PropertyName = "Key",
				JsonPropertyName = null	,
				AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.ResourceDetails).GetProperty("Key", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null)
			};
			properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info0);
			properties[0].IsGetNullable = false;

			global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Type> info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Type>
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.ResourceDetails),
				Converter = (global::System.Text.Json.Serialization.JsonConverter<global::System.Type>)(object)ExpandConverter(typeof(global::System.Type), new global::Uno.UI.HotDesign.Models.TypeJsonConverter(), options, true),
				Getter = static obj => ((global::Uno.UI.HotDesign.Messages.ResourceDetails)obj).Type,
				Setter = null,
				IgnoreCondition = null,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
				PropertyName = "Type",
				JsonPropertyName = null	,
				AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.ResourceDetails).GetProperty("Type", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Type), global::System.Array.Empty<global::System.Type>(), null)
			};
			properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Type>(options, info1);
			properties[1].IsGetNullable = false;

			global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Boolean> info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Boolean>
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
				NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
				PropertyName = "IsThemeResource",
				JsonPropertyName = null	,
				AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.ResourceDetails).GetProperty("IsThemeResource", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Boolean), global::System.Array.Empty<global::System.Type>(), null)
			};
			properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Boolean>(options, info5);

			global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Type> info12 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Type>
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.ResourceDetails),
				Converter = (global::System.Text.Json.Serialization.JsonConverter<global::System.Type>)(object)ExpandConverter(typeof(global::System.Type), new global::Uno.UI.HotDesign.Models.TypeJsonConverter(), options, true),
				Getter = static obj => ((global::Uno.UI.HotDesign.Messages.ResourceDetails)obj).TargetType,
				Setter = null,
				IgnoreCondition = null,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
				PropertyName = "TargetType",
				JsonPropertyName = null	,
				AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.ResourceDetails).GetProperty("TargetType", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Type), global::System.Array.Empty<global::System.Type>(), null)
			};
			properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Type>(options, info12);

			global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Object> info20 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Object>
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
				NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
				PropertyName = "ResourceValue",
				JsonPropertyName = null	,
				AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.ResourceDetails).GetProperty("ResourceValue", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Object), global::System.Array.Empty<global::System.Type>(), null)
			};
			properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Object>(options, info20);

			return properties;
		}

		private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] ResourceDetailsCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
		{
			new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
			{
				Name = "key",
				ParameterType = typeof(global::System.String),
				Position = 0,
				HasDefaultValue = false,
				DefaultValue = null,
				IsNullable = false
			},
			new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
			{
				Name = "type",
				ParameterType = typeof(global::System.Type),
				Position = 1,
				HasDefaultValue = false,
				DefaultValue = null,
				IsNullable = false
			},
			new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
			{
				Name = "isThemeResource",
				ParameterType = typeof(global::System.Boolean),
				Position = 2,
				HasDefaultValue = false,
				DefaultValue = null,
				IsNullable = false
			},
			new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
			{
				Name = "targetType",
				ParameterType = typeof(global::System.Type),
				Position = 3,
				HasDefaultValue = false,
				DefaultValue = null,
				IsNullable = true
			},
			new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
			{
				Name = "resourceValue",
				ParameterType = typeof(global::System.Object),
				Position = 4,
				HasDefaultValue = true,
				DefaultValue = null,
				IsNullable = true
			}
		};

		public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Messages.SelectedElementPropertiesResponseMessage> SelectedElementPropertiesResponseMessage
		{
			get => _SelectedElementPropertiesResponseMessage ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Messages.SelectedElementPropertiesResponseMessage>)Options.GetTypeInfo(typeof(global::Uno.UI.HotDesign.Messages.SelectedElementPropertiesResponseMessage));
		}

		private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Messages.SelectedElementPropertiesResponseMessage> Create_SelectedElementPropertiesResponseMessage(global::System.Text.Json.JsonSerializerOptions options)
		{
			if (!TryGetTypeInfoForRuntimeCustomConverter<global::Uno.UI.HotDesign.Messages.SelectedElementPropertiesResponseMessage>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Messages.SelectedElementPropertiesResponseMessage> jsonTypeInfo))
			{
				global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Uno.UI.HotDesign.Messages.SelectedElementPropertiesResponseMessage> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Uno.UI.HotDesign.Messages.SelectedElementPropertiesResponseMessage>
				{
					ObjectCreator = null,
					ObjectWithParameterizedConstructorCreator = static args => new global::Uno.UI.HotDesign.Messages.SelectedElementPropertiesResponseMessage((global::Uno.UI.HotDesign.Messages.ExtendedPropertyDetails)args[0], (global::System.Collections.Generic.IReadOnlyCollection<global::Uno.UI.HotDesign.Messages.ElementIdentifierWithPath>)args[1], (global::System.Collections.Generic.IReadOnlyCollection<global::Uno.UI.HotDesign.Messages.PropertyDetailsGroup>)args[2], (global::System.Collections.Generic.IReadOnlyCollection<global::Uno.UI.HotDesign.Messages.ResourceDetails>)args[3]) { MessageId = (global::System.Int64)args[4] },
					PropertyMetadataInitializer = _ => SelectedElementPropertiesResponseMessagePropInit(options),
					ConstructorParameterMetadataInitializer = SelectedElementPropertiesResponseMessageCtorParamInit,
					ConstructorAttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.SelectedElementPropertiesResponseMessage).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::Uno.UI.HotDesign.Messages.ExtendedPropertyDetails), typeof(global::System.Collections.Generic.IReadOnlyCollection<global::Uno.UI.HotDesign.Messages.ElementIdentifierWithPath>), typeof(global::System.Collections.Generic.IReadOnlyCollection<global::Uno.UI.HotDesign.Messages.PropertyDetailsGroup>), typeof(global::System.Collections.Generic.IReadOnlyCollection<global::Uno.UI.HotDesign.Messages.ResourceDetails>)}, null),
					SerializeHandler = SelectedElementPropertiesResponseMessageSerializeHandler
				};
				jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Uno.UI.HotDesign.Messages.SelectedElementPropertiesResponseMessage>(options, objectInfo);
				jsonTypeInfo.NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?);
			}
			jsonTypeInfo.OriginatingResolver = this;
			return jsonTypeInfo;
		}
	}
}
