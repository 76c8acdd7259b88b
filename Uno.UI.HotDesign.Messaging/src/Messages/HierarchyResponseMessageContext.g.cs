#pragma warning disable CS0618
namespace Uno.UI.HotDesign.Messages
{
    internal sealed partial class HierarchyResponseMessageContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private void HierarchyItemSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Uno.UI.HotDesign.Models.HierarchyItem? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            global::Uno.UI.HotDesign.Models.HierarchyItemType i1 = value.ItemType;
            if (!global::System.Collections.Generic.EqualityComparer<global::Uno.UI.HotDesign.Models.HierarchyItemType>.Default.Equals(global::Uno.UI.HotDesign.Models.HierarchyItemType.Element, i1))
            {
                writer.WritePropertyName(PropName_ItemType);
                global::System.Text.Json.JsonSerializer.Serialize(writer, i1, HierarchyItemType);
            }
            bool i2 = value.IsReadOnly;
            if (!global::System.Collections.Generic.EqualityComparer<bool>.Default.Equals(false, i2))
            {
                writer.WriteBoolean(PropName_IsReadOnly, i2);
            }
            bool i3 = value.IsSelected;
            if (!global::System.Collections.Generic.EqualityComparer<bool>.Default.Equals(false, i3))
            {
                writer.WriteBoolean(PropName_IsSelected, i3);
            }
            bool i4 = value.IsSelectable;
            if (!global::System.Collections.Generic.EqualityComparer<bool>.Default.Equals(false, i4))
            {
                writer.WriteBoolean(PropName_IsSelectable, i4);
            }
            bool i5 = value.IsInTemplate;
            if (!global::System.Collections.Generic.EqualityComparer<bool>.Default.Equals(false, i5))
            {
                writer.WriteBoolean(PropName_IsInTemplate, i5);
            }

            bool i6 = value.IsCollapsed;
            if (!global::System.Collections.Generic.EqualityComparer<bool>.Default.Equals(false, i6))
            {
                writer.WriteBoolean(PropName_IsCollapsed, i6);
            }

            global::ElementIdentifierWithPath? i7 = value.ElementIdentifierWithPath;
            if (i7 != null)
            {
                writer.WritePropertyName(PropName_ElementIdentifierWithPath);
                ElementIdentifierWithPathSerializeHandler(writer, i7);
            }
            writer.WriteString(PropName_ElementName, value.ElementName);
            writer.WritePropertyName(PropName_PropertyName);
            PropertyNameSerializeHandler(writer, value.PropertyName);
            global::Uno.UI.HotDesign.Models.DropTargetType i8 = value.DropTargetType;
            if (!global::System.Collections.Generic.EqualityComparer<global::Uno.UI.HotDesign.Models.DropTargetType>.Default.Equals(global::Uno.UI.HotDesign.Models.DropTargetType.None, i8))
            {
                writer.WritePropertyName(PropName_DropTargetType);
                global::System.Text.Json.JsonSerializer.Serialize(writer, i8, DropTargetType);
            }
            bool i9 = value.CanEditAsUserControl;
            if (!global::System.Collections.Generic.EqualityComparer<bool>.Default.Equals(false, i9))
            {
                writer.WriteBoolean(PropName_CanEditAsUserControl, i9);
            }
            bool i10 = value.HasDesignTimeData;
            if (!global::System.Collections.Generic.EqualityComparer<bool>.Default.Equals(false, i10))
            {
                writer.WriteBoolean(PropName_HasDesignTimeData, i10);
            }

            global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue[]? i11 = value.SupportedTypes;
            if (i11 != null)
            {
                writer.WritePropertyName(PropName_SupportedTypes);
                TypeOnlyPropertyValueArraySerializeHandler(writer, i11);
            }
            global::Uno.UI.HotDesign.Models.HierarchyItem[]? i12 = value.Children;
            if (i12 != null)
            {
                writer.WritePropertyName(PropName_Children);
                HierarchyItemArraySerializeHandler(writer, i12);
            }
            writer.WriteEndObject();
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] HierarchyItemCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "ItemType",
                ParameterType = typeof(global::Uno.UI.HotDesign.Models.HierarchyItemType),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false
            },
            new()
            {
                Name = "IsReadOnly",
                ParameterType = typeof(bool),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false
            },
            new()
            {
                Name = "IsSelected",
                ParameterType = typeof(bool),
                Position = 2,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false
            },
            new()
            {
                Name = "IsSelectable",
                ParameterType = typeof(bool),
                Position = 3,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false
            },
            new()
            {
                Name = "IsInTemplate",
                ParameterType = typeof(bool),
                Position = 4,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false
            },
            new()
            {
                Name = "IsCollapsed",
                ParameterType = typeof(bool),
                Position = 5,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false
            },
            new()
            {
                Name = "ElementIdentifierWithPath",
                ParameterType = typeof(global::ElementIdentifierWithPath),
                Position = 6,
                HasDefaultValue = true,
                DefaultValue = null,
                IsNullable = true
            },
            new()
            {
                Name = "ElementName",
                ParameterType = typeof(string),
                Position = 7,
                HasDefaultValue = true,
                DefaultValue = null,
                IsNullable = true
            },
            new()
            {
                Name = "PropertyName",
                ParameterType = typeof(global::Uno.UI.HotDesign.Models.PropertyName),
                Position = 8,
                HasDefaultValue = true,
                DefaultValue = null,
                IsNullable = true
            },
            new()
            {
                Name = "DropTargetType",
                ParameterType = typeof(global::Uno.UI.HotDesign.Models.DropTargetType),
                Position = 9,
                HasDefaultValue = true,
                DefaultValue = global::Uno.UI.HotDesign.Models.DropTargetType.None,
                IsNullable = false
            },
            new()
            {
                Name = "CanEditAsUserControl",
                ParameterType = typeof(bool),
                Position = 10,
                HasDefaultValue = true,
                DefaultValue = false,
                IsNullable = false
            },
            new()
            {
                Name = "HasDesignTimeData",
                ParameterType = typeof(bool),
                Position = 11,
                HasDefaultValue = true,
                DefaultValue = false,
                IsNullable = false
            },
            new()
            {
                Name = "SupportedTypes",
                ParameterType = typeof(global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue[]),
                Position = 12,
                HasDefaultValue = true,
                DefaultValue = null,
                IsNullable = true
            },
            new()
            {
                Name = "Children",
                ParameterType = typeof(global::Uno.UI.HotDesign.Models.HierarchyItem[]),
                Position = 13,
                HasDefaultValue = true,
                DefaultValue = null,
                IsNullable = true
            },
        };

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.HierarchyItem[]> HierarchyItemArray => _HierarchyItemArray ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.HierarchyItem[]>)Options.GetTypeInfo(typeof(global::Uno.UI.HotDesign.Models.HierarchyItem[]));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.HierarchyItem[]> Create_HierarchyItemArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Uno.UI.HotDesign.Models.HierarchyItem[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.HierarchyItem[]> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Uno.UI.HotDesign.Models.HierarchyItem[]>
                {
                    ObjectCreator = null,
                    SerializeHandler = HierarchyItemArraySerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private void HierarchyItemArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Uno.UI.HotDesign.Models.HierarchyItem[]? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            for (int i = 0; i < value.Length; i++)
            {
                HierarchyItemSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.HierarchyItemType> HierarchyItemType => _HierarchyItemType ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.HierarchyItemType>)Options.GetTypeInfo(typeof(global::Uno.UI.HotDesign.Models.HierarchyItemType));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.HierarchyItemType> Create_HierarchyItemType(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Uno.UI.HotDesign.Models.HierarchyItemType>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.HierarchyItemType> jsonTypeInfo))
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Uno.UI.HotDesign.Models.HierarchyItemType>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetEnumConverter<global::Uno.UI.HotDesign.Models.HierarchyItemType>(options));
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.PropertyName> PropertyName => _PropertyName ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.PropertyName>)Options.GetTypeInfo(typeof(global::Uno.UI.HotDesign.Models.PropertyName));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.PropertyName> Create_PropertyName(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Uno.UI.HotDesign.Models.PropertyName>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.PropertyName> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Uno.UI.HotDesign.Models.PropertyName>()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Uno.UI.HotDesign.Models.PropertyName((string)args[0], (string)args[1], (string)args[2], (string)args[3]) { IsPseudoProperty = (bool)args[4] },
                    PropertyMetadataInitializer = _ => PropertyNamePropInit(options),
                    ConstructorParameterMetadataInitializer = PropertyNameCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Models.PropertyName).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[]{ typeof(string), typeof(string), typeof(string), typeof(string)}, null),
                    SerializeHandler = PropertyNameSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Uno.UI.HotDesign.Models.PropertyName>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] PropertyNamePropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[8];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Uno.UI.HotDesign.Models.PropertyName),
                Converter = null,
                Getter = static obj => ((global::Uno.UI.HotDesign.Models.PropertyName)obj).Name,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Name",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Models.PropertyName).GetProperty("Name", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Uno.UI.HotDesign.Models.PropertyName),
                Converter = null,
                Getter = static obj => ((global::Uno.UI.HotDesign.Models.PropertyName)obj).XamlPrefix,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "XamlPrefix",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Models.PropertyName).GetProperty("XamlPrefix", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Uno.UI.HotDesign.Models.PropertyName),
                Converter = null,
                Getter = static obj => ((global::Uno.UI.HotDesign.Models.PropertyName)obj).XamlName,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "XamlName",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Models.PropertyName).GetProperty("XamlName", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Uno.UI.HotDesign.Models.PropertyName),
                Converter = null,
                Getter = static obj => ((global::Uno.UI.HotDesign.Models.PropertyName)obj).XamlNamespace,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "XamlNamespace",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Models.PropertyName).GetProperty("XamlNamespace", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);

            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Uno.UI.HotDesign.Models.PropertyName),
                Converter = null,
                Getter = static obj => ((global::Uno.UI.HotDesign.Models.PropertyName)obj).IsPseudoProperty,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IsPseudoProperty",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Models.PropertyName).GetProperty("IsPseudoProperty", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);

            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Uno.UI.HotDesign.Models.PropertyName),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "HasClassName",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Models.PropertyName).GetProperty("HasClassName", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info5);

            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Uno.UI.HotDesign.Models.PropertyName),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "XamlClassName",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Models.PropertyName).GetProperty("XamlClassName", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info6);

            var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Uno.UI.HotDesign.Models.PropertyName),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "XamlLocalName",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Models.PropertyName).GetProperty("XamlLocalName", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info7);

            return properties;
        }

        private void PropertyNameSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Uno.UI.HotDesign.Models.PropertyName? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            writer.WriteString(PropName_Name, value.Name);
            string? i1 = value.XamlPrefix;
            if (i1 != null)
            {
                writer.WriteString(PropName_XamlPrefix, i1);
            }
            string? i2 = value.XamlName;
            if (i2 != null)
            {
                writer.WriteString(PropName_XamlName, i2);
            }
            string? i3 = value.XamlNamespace;
            if (i3 != null)
            {
                writer.WriteString(PropName_XamlNamespace, i3);
            }
            bool i4 = value.IsPseudoProperty;
            if (!global::System.Collections.Generic.EqualityComparer<bool>.Default.Equals(false, i4))
            {
                writer.WriteBoolean(PropName_IsPseudoProperty, i4);
            }

            writer.WriteEndObject();
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] PropertyNameCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "name",
                ParameterType = typeof(string),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false
            },
            new()
            {
                Name = "xamlPrefix",
                ParameterType = typeof(string),
                Position = 1,
                HasDefaultValue = true,
                DefaultValue = null,
                IsNullable = true
            },
            new()
            {
                Name = "xamlName",
                ParameterType = typeof(string),
                Position = 2,
                HasDefaultValue = true,
                DefaultValue = null,
                IsNullable = true
            },
            new()
            {
                Name = "xamlNamespace",
                ParameterType = typeof(string),
                Position = 3,
                HasDefaultValue = true,
                DefaultValue = null,
                IsNullable = true
            },
            new()
            {
                Name = "IsPseudoProperty",
                ParameterType = typeof(bool),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true
            },
        };

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue> TypeOnlyPropertyValue => _TypeOnlyPropertyValue ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue>)Options.GetTypeInfo(typeof(global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue));
    }
}
#pragma warning restore CS0618
