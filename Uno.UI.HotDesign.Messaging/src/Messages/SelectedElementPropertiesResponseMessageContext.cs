using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Messages
{
[System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", "9.0.13.10609")]
[JsonSerializable(typeof(global::Uno.UI.HotDesign.Messages.SelectedElementPropertiesResponseMessage))]
internal sealed partial class SelectedElementPropertiesResponseMessageContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool>? _Boolean;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<double>? _Double;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<double?>? _NullableDouble;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyCollection<ElementIdentifierWithPath>>? _IReadOnlyCollectionElementIdentifierWithPath;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyCollection<PropertyDetailsGroup>>? _IReadOnlyCollectionPropertyDetailsGroup;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyCollection<ResourceDetails>>? _IReadOnlyCollectionResourceDetails;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyCollection<global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue>>? _IReadOnlyCollectionTypeOnlyPropertyValue;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<ElementSelectionPath>>? _IReadOnlyListElementSelectionPath;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<PropertyDetails>>? _IReadOnlyListPropertyDetails;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Type>? _Type;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<ElementIdentifier>? _ElementIdentifier;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<ElementIdentifierWithPath>? _ElementIdentifierWithPath;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<ElementSelectionPath>? _ElementSelectionPath;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<ExtendedPropertyDetails>? _ExtendedPropertyDetails;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<PropertyDetailFlags>? _PropertyDetailFlags;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<PropertyDetails>? _PropertyDetails;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<PropertyDetailsGroup>? _PropertyDetailsGroup;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<ResourceDetails>? _ResourceDetails;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Messages.SelectedElementPropertiesResponseMessage>? _SelectedElementPropertiesResponseMessage;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.CustomRule>? _CustomRule;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.CustomRule[]>? _CustomRuleArray;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.DisplayPriority>? _DisplayPriority;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.PropertyName>? _PropertyName;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.PropertyValueBase>? _PropertyValueBase;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue>? _TypeOnlyPropertyValue;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int>? _Int32;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int?>? _NullableInt32;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<long>? _Int64;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<object>? _Object;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string>? _String;

    private const global::System.Reflection.BindingFlags InstanceMemberBindingFlags =
            global::System.Reflection.BindingFlags.Public |
            global::System.Reflection.BindingFlags.NonPublic |
            global::System.Reflection.BindingFlags.Instance;

    /// <summary>
    /// The JsonTypeInfo for <c>bool</c>.
    /// </summary>
    public new global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool> Boolean => _Boolean ?? (_Boolean = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool>)Options.GetTypeInfo(typeof(bool)));

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool> Create_Boolean(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<bool>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool> jsonTypeInfo))
        {
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<bool>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.BooleanConverter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// The JsonTypeInfo for <c>double</c>.
    /// </summary>
    public new global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<double> Double => _Double ?? (_Double = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<double>)Options.GetTypeInfo(typeof(double)));

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<double> Create_Double(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<double>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<double> jsonTypeInfo))
        {
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<double>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.DoubleConverter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// The JsonTypeInfo for <c>double?</c>.
    /// </summary>
    public new global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<double?> NullableDouble => _NullableDouble ?? (_NullableDouble = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<double?>)Options.GetTypeInfo(typeof(double?)));

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<double?> Create_NullableDouble(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<double?>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<double?> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.JsonConverter converter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<double>(options);
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<double?>(options, converter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// The JsonTypeInfo for <c>global::System.Collections.Generic.IReadOnlyCollection{ElementIdentifierWithPath}</c>.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyCollection<ElementIdentifierWithPath>> IReadOnlyCollectionElementIdentifierWithPath => _IReadOnlyCollectionElementIdentifierWithPath ?? (_IReadOnlyCollectionElementIdentifierWithPath = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyCollection<ElementIdentifierWithPath>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IReadOnlyCollection<ElementIdentifierWithPath>)));

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyCollection<ElementIdentifierWithPath>> Create_IReadOnlyCollectionElementIdentifierWithPath(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IReadOnlyCollection<ElementIdentifierWithPath>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyCollection<ElementIdentifierWithPath>> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IReadOnlyCollection<ElementIdentifierWithPath>> collectionInfo = new()
            {
                ObjectCreator = null,
                SerializeHandler = IReadOnlyCollectionElementIdentifierWithPathSerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIEnumerableInfo<global::System.Collections.Generic.IReadOnlyCollection<ElementIdentifierWithPath>, ElementIdentifierWithPath>(options, collectionInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private void IReadOnlyCollectionElementIdentifierWithPathSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.IReadOnlyCollection<ElementIdentifierWithPath>? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();

        foreach (ElementIdentifierWithPath element in value)
        {
            ElementIdentifierWithPathSerializeHandler(writer, element);
        }

        writer.WriteEndArray();
    }

    /// <summary>
    /// The JsonTypeInfo for <c>global::System.Collections.Generic.IReadOnlyCollection{PropertyDetailsGroup}</c>.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyCollection<PropertyDetailsGroup>> IReadOnlyCollectionPropertyDetailsGroup => _IReadOnlyCollectionPropertyDetailsGroup ?? (_IReadOnlyCollectionPropertyDetailsGroup = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyCollection<PropertyDetailsGroup>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IReadOnlyCollection<PropertyDetailsGroup>)));

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyCollection<PropertyDetailsGroup>> Create_IReadOnlyCollectionPropertyDetailsGroup(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IReadOnlyCollection<PropertyDetailsGroup>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyCollection<PropertyDetailsGroup>> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IReadOnlyCollection<PropertyDetailsGroup>> collectionInfo = new()
            {
                ObjectCreator = null,
                SerializeHandler = IReadOnlyCollectionPropertyDetailsGroupSerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIEnumerableInfo<global::System.Collections.Generic.IReadOnlyCollection<PropertyDetailsGroup>, PropertyDetailsGroup>(options, collectionInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private void IReadOnlyCollectionPropertyDetailsGroupSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.IReadOnlyCollection<PropertyDetailsGroup>? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();

        foreach (PropertyDetailsGroup element in value)
        {
            PropertyDetailsGroupSerializeHandler(writer, element);
        }

        writer.WriteEndArray();
    }

    /// <summary>
    /// The JsonTypeInfo for <c>global::System.Collections.Generic.IReadOnlyCollection{ResourceDetails}</c>.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyCollection<ResourceDetails>> IReadOnlyCollectionResourceDetails => _IReadOnlyCollectionResourceDetails ?? (_IReadOnlyCollectionResourceDetails = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyCollection<ResourceDetails>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IReadOnlyCollection<ResourceDetails>)));

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyCollection<ResourceDetails>> Create_IReadOnlyCollectionResourceDetails(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IReadOnlyCollection<ResourceDetails>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyCollection<ResourceDetails>> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IReadOnlyCollection<ResourceDetails>> collectionInfo = new()
            {
                ObjectCreator = null,
                SerializeHandler = IReadOnlyCollectionResourceDetailsSerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIEnumerableInfo<global::System.Collections.Generic.IReadOnlyCollection<ResourceDetails>, ResourceDetails>(options, collectionInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private void IReadOnlyCollectionResourceDetailsSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.IReadOnlyCollection<ResourceDetails>? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();

        foreach (ResourceDetails element in value)
        {
            global::System.Text.Json.JsonSerializer.Serialize(writer, element, this.ResourceDetails);
        }

        writer.WriteEndArray();
    }

    /// <summary>
    /// The JsonTypeInfo for <c>global::System.Collections.Generic.IReadOnlyCollection{global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue}</c>.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyCollection<global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue>> IReadOnlyCollectionTypeOnlyPropertyValue => _IReadOnlyCollectionTypeOnlyPropertyValue ?? (_IReadOnlyCollectionTypeOnlyPropertyValue = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyCollection<global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IReadOnlyCollection<global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue>)));

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyCollection<global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue>> Create_IReadOnlyCollectionTypeOnlyPropertyValue(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IReadOnlyCollection<global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyCollection<global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue>> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IReadOnlyCollection<global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue>> collectionInfo = new()
            {
                ObjectCreator = null,
                SerializeHandler = IReadOnlyCollectionTypeOnlyPropertyValueSerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIEnumerableInfo<global::System.Collections.Generic.IReadOnlyCollection<global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue>, global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue>(options, collectionInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private void IReadOnlyCollectionTypeOnlyPropertyValueSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.IReadOnlyCollection<global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue>? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();

        foreach (global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue element in value)
        {
            TypeOnlyPropertyValueSerializeHandler(writer, element);
        }

        writer.WriteEndArray();
    }

    /// <summary>
    /// The JsonTypeInfo for <c>global::System.Collections.Generic.IReadOnlyList{ElementSelectionPath}</c>.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<ElementSelectionPath>> IReadOnlyListElementSelectionPath => _IReadOnlyListElementSelectionPath ?? (_IReadOnlyListElementSelectionPath = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<ElementSelectionPath>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IReadOnlyList<ElementSelectionPath>)));

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<ElementSelectionPath>> Create_IReadOnlyListElementSelectionPath(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IReadOnlyList<ElementSelectionPath>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<ElementSelectionPath>> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IReadOnlyList<ElementSelectionPath>> collectionInfo = new()
            {
                ObjectCreator = null,
                SerializeHandler = IReadOnlyListElementSelectionPathSerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIEnumerableInfo<global::System.Collections.Generic.IReadOnlyList<ElementSelectionPath>, ElementSelectionPath>(options, collectionInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private void IReadOnlyListElementSelectionPathSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.IReadOnlyList<ElementSelectionPath>? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();

        foreach (ElementSelectionPath element in value)
        {
            ElementSelectionPathSerializeHandler(writer, element);
        }

        writer.WriteEndArray();
    }

    /// <summary>
    /// The JsonTypeInfo for <c>global::System.Collections.Generic.IReadOnlyList{PropertyDetails}</c>.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<PropertyDetails>> IReadOnlyListPropertyDetails => _IReadOnlyListPropertyDetails ?? (_IReadOnlyListPropertyDetails = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<PropertyDetails>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IReadOnlyList<PropertyDetails>)));

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<PropertyDetails>> Create_IReadOnlyListPropertyDetails(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IReadOnlyList<PropertyDetails>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<PropertyDetails>> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IReadOnlyList<PropertyDetails>> collectionInfo = new()
            {
                ObjectCreator = null,
                SerializeHandler = IReadOnlyListPropertyDetailsSerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIEnumerableInfo<global::System.Collections.Generic.IReadOnlyList<PropertyDetails>, PropertyDetails>(options, collectionInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private void IReadOnlyListPropertyDetailsSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.IReadOnlyList<PropertyDetails>? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();

        foreach (PropertyDetails element in value)
        {
            global::System.Text.Json.JsonSerializer.Serialize(writer, element, this.PropertyDetails);
        }

        writer.WriteEndArray();
    }

    /// <summary>
    /// The JsonTypeInfo for <c>global::System.Type</c>.
    /// </summary>
    public new global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Type> Type => _Type ?? (_Type = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Type>)Options.GetTypeInfo(typeof(global::System.Type)));

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Type> Create_Type(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Type>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Type> jsonTypeInfo))
        {
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Type>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetUnsupportedTypeConverter<global::System.Type>());
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// The JsonTypeInfo for <c>ElementIdentifier</c>.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<ElementIdentifier> ElementIdentifier => _ElementIdentifier ?? (_ElementIdentifier = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<ElementIdentifier>)Options.GetTypeInfo(typeof(ElementIdentifier)));

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<ElementIdentifier> Create_ElementIdentifier(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<ElementIdentifier>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<ElementIdentifier> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<ElementIdentifier> objectInfo = new()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new ElementIdentifier()
                {
                    FileName = (string)args[0],
                    SourceLine = (int)args[1],
                    LinePosition = (int)args[2],
                    ElementTypeFullyQualifiedName = (string)args[3],
                    ShadowIdentifier = (string)args[4],
                    HashCode = (int)args[5],
                    HasHashCode = (bool)args[6]
                },
                PropertyMetadataInitializer = _ => ElementIdentifierPropInit(options),
                ConstructorParameterMetadataInitializer = ElementIdentifierCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(ElementIdentifier).GetConstructor(InstanceMemberBindingFlags, null, global::System.Array.Empty<global::System.Type>(), null),
                SerializeHandler = ElementIdentifierSerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<ElementIdentifier>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
}
