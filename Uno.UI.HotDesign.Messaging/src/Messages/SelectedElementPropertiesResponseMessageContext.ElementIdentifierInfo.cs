/*
 * Builds System.Text.Json source-generated serialization contracts for ElementIdentifierWithPath
 * and ElementIdentifier, as part of a partial JsonSerializerContext. Reading the
 * ElementIdentifierWithPath property asks Options for the type's metadata, and that request
 * reaches Create_ElementIdentifierWithPath, which builds the contract unless a runtime converter
 * takes over. For ElementIdentifier, this part supplies three pieces that are paired by name and
 * position: a 13-entry property table, a fast-path writer, and a 7-entry constructor-parameter
 * table. The seven properties that get serialized, their writer order and their parameter
 * positions must stay aligned. The six properties marked ignored never appear in JSON in either
 * direction.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Messages;

internal sealed partial class SelectedElementPropertiesResponseMessageContext : JsonSerializerContext
{

#nullable disable annotations
    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public JsonTypeInfo<ElementIdentifierWithPath> ElementIdentifierWithPath
    {
        // The first read resolves the contract through Options.GetTypeInfo and caches it in the
        // backing field, so later reads skip the lookup. The cast assumes the resolver returns the
        // strongly typed info for this exact type.
        get => _ElementIdentifierWithPath ??= (JsonTypeInfo<ElementIdentifierWithPath>)Options.GetTypeInfo(typeof(global::Uno.UI.HotDesign.Messages.ElementIdentifierWithPath));
    }

    /// <summary>
    /// Reached through the options' resolver when a contract for ElementIdentifierWithPath is first
    /// requested. It returns either converter-backed info or a full object contract, and both are
    /// stamped with this context as their origin.
    /// </summary>
    private JsonTypeInfo<ElementIdentifierWithPath> Create_ElementIdentifierWithPath(JsonSerializerOptions options)
    {
        // If a custom converter for this type is registered in the options at runtime, the helper
        // returns converter-based info and the object contract below is never built.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Uno.UI.HotDesign.Messages.ElementIdentifierWithPath>(options, out JsonTypeInfo<global::Uno.UI.HotDesign.Messages.ElementIdentifierWithPath> jsonTypeInfo))
        {
            // Bundles how instances are created, where property and constructor metadata come
            // from, and the fast serializer, so that CreateObjectInfo can assemble them in one
            // step.
            JsonObjectInfoValues<global::Uno.UI.HotDesign.Messages.ElementIdentifierWithPath> objectInfo = new JsonObjectInfoValues<global::Uno.UI.HotDesign.Messages.ElementIdentifierWithPath>
            {
                // Because ObjectCreator is null, deserialization always goes through the
                // parameterized creator on the next line. That creator calls the parameterless
                // constructor and assigns the init-only Id from args[0] and Path from args[1], so
                // those slots must match the positions in ElementIdentifierWithPathCtorParamInit.
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::Uno.UI.HotDesign.Messages.ElementIdentifierWithPath() { Id = (global::Uno.UI.HotDesign.Messages.ElementIdentifier)args[0], Path = (global::System.Collections.Generic.IReadOnlyList<global::Uno.UI.HotDesign.Messages.ElementSelectionPath>)args[1] },
                PropertyMetadataInitializer = _ => ElementIdentifierWithPathPropInit(options),
                ConstructorParameterMetadataInitializer = ElementIdentifierWithPathCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.ElementIdentifierWithPath).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                SerializeHandler = ElementIdentifierWithPathSerializeHandler
            };

            // JsonMetadataServices turns the values above into a typed contract bound to these
            // options. The property and constructor initializers are stored as delegates, and the
            // property initializer ignores its argument in favour of the captured options.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            // Sets NumberHandling to its default value at the type level. Per-property settings in
            // the property tables still apply on their own.
            jsonTypeInfo.NumberHandling = default;
        }

        // Set on both branches, so converter-based and object-based contracts alike report this
        // context as the resolver that produced them.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    /// <summary>
    /// Builds the property contract for ElementIdentifier, one entry per public property. Ignored
    /// entries are kept in the table with no getter or setter so that their names stay known to the
    /// serializer.
    /// </summary>
    private static JsonPropertyInfo[] ElementIdentifierPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        // Thirteen slots hold seven serialized properties (indices 1, 2, 3, 5, 6, 7 and 8) and six
        // ignored ones (indices 0, 4, 9, 10, 11 and 12).
        JsonPropertyInfo[] properties = new JsonPropertyInfo[13];

        // InvalidatedByIdentifier is typed as ElementIdentifier itself. Marking it
        // JsonIgnoreCondition.Always, with no getter or setter, keeps it from being written or
        // read, so serializing one identifier never recurses into another.
        var info0 = new JsonPropertyInfoValues<global::Uno.UI.HotDesign.Messages.ElementIdentifier>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.ElementIdentifier),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = JsonIgnoreCondition.Always,
            HasJsonInclude = false,
        
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "InvalidatedByIdentifier",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.ElementIdentifier).GetProperty("InvalidatedByIdentifier", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Uno.UI.HotDesign.Messages.ElementIdentifier), global::System.Array.Empty<global::System.Type>(), null),
        };

        // CreatePropertyInfo binds each entry to the same options instance the enclosing contract
        // uses.
        properties[0] = JsonMetadataServices.CreatePropertyInfo<global::Uno.UI.HotDesign.Messages.ElementIdentifier>(options, info0);

        // FileName is the first serialized property. Its setter throws because the property is
        // init-only, so values read from JSON reach it through the parameterized creator instead,
        // as Position 0 in ElementIdentifierCtorParamInit.
        var info1 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.ElementIdentifier),
            Converter = null,
            Getter = static (object obj) => ((global::Uno.UI.HotDesign.Messages.ElementIdentifier)obj).FileName,
            Setter = static (object obj, string value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default,
            HasJsonInclude = false,
        
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "FileName",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.ElementIdentifier).GetProperty("FileName", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
        };

        // No nullability flags are set for FileName, unlike the other string properties, which
        // matches IsNullable = true for it in the constructor-parameter table.
        properties[1] = JsonMetadataServices.CreatePropertyInfo<string>(options, info1);

        // SourceLine is an int read through the getter. Like the other serialized properties, it
        // has a throwing setter and is filled at Position 1 of the creator arguments.
        var info2 = new JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.ElementIdentifier),
            Converter = null,
            Getter = static (object obj) => ((global::Uno.UI.HotDesign.Messages.ElementIdentifier)obj).SourceLine,
            Setter = static (object obj, int value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default,
            HasJsonInclude = false,
        
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "SourceLine",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.ElementIdentifier).GetProperty("SourceLine", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
        };

        // NumberHandling is left at its default, so SourceLine is read and written as a plain JSON
        // number.
        properties[2] = JsonMetadataServices.CreatePropertyInfo<int>(options, info2);

        // LinePosition mirrors SourceLine and is filled at Position 2 of the creator arguments.
        var info3 = new JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.ElementIdentifier),
            Converter = null,
            Getter = static (object obj) => ((global::Uno.UI.HotDesign.Messages.ElementIdentifier)obj).LinePosition,
            Setter = static (object obj, int value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default,
            HasJsonInclude = false,
        
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "LinePosition",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.ElementIdentifier).GetProperty("LinePosition", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
        };

        properties[3] = JsonMetadataServices.CreatePropertyInfo<int>(options, info3);

        // ElementTypeName is ignored in both directions, so it never reaches JSON even though
        // ElementTypeFullyQualifiedName is serialized next to it.
        var info4 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.ElementIdentifier),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = JsonIgnoreCondition.Always,
            HasJsonInclude = false,
        
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ElementTypeName",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.ElementIdentifier).GetProperty("ElementTypeName", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
        };

        properties[4] = JsonMetadataServices.CreatePropertyInfo<string>(options, info4);
        // Only the get side is marked non-nullable. This entry has no setter, so there is no set
        // side to annotate.
        properties[4].IsGetNullable = false;

        // ElementTypeFullyQualifiedName is serialized and filled at Position 3 of the creator
        // arguments.
        var info5 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.ElementIdentifier),
            Converter = null,
            Getter = static (object obj) => ((global::Uno.UI.HotDesign.Messages.ElementIdentifier)obj).ElementTypeFullyQualifiedName,
            Setter = static (object obj, string value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default,
            HasJsonInclude = false,
        
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "ElementTypeFullyQualifiedName",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.ElementIdentifier).GetProperty("ElementTypeFullyQualifiedName", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
        };

        properties[5] = JsonMetadataServices.CreatePropertyInfo<string>(options, info5);
        // Marks the value as non-nullable when written. These flags are only enforced when the
        // options are set to respect nullable annotations.
        properties[5].IsGetNullable = false;
        // Marks the value as non-nullable when read, which matches IsNullable = false for Position
        // 3 in the constructor-parameter table.
        properties[5].IsSetNullable = false;

        // ShadowIdentifier is serialized and filled at Position 4 of the creator arguments.
        var info6 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.ElementIdentifier),
            Converter = null,
            Getter = static (object obj) => ((global::Uno.UI.HotDesign.Messages.ElementIdentifier)obj).ShadowIdentifier,
            Setter = static (object obj, string value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default,
            HasJsonInclude = false,
        
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "ShadowIdentifier",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.ElementIdentifier).GetProperty("ShadowIdentifier", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
        };

        properties[6] = JsonMetadataServices.CreatePropertyInfo<string>(options, info6);
        // Same non-nullable treatment as ElementTypeFullyQualifiedName, on the get side.
        properties[6].IsGetNullable = false;
        // On the set side this matches IsNullable = false for Position 4.
        properties[6].IsSetNullable = false;

        // HashCode is serialized as a plain int at Position 5. It is written whatever HasHashCode
        // holds, so a false HasHashCode still comes with a number, for example 0.
        var info7 = new JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.ElementIdentifier),
            Converter = null,
            Getter = static (object obj) => ((global::Uno.UI.HotDesign.Messages.ElementIdentifier)obj).HashCode,
            Setter = static (object obj, int value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default,
            HasJsonInclude = false,
        
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "HashCode",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.ElementIdentifier).GetProperty("HashCode", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
        };

        properties[7] = JsonMetadataServices.CreatePropertyInfo<int>(options, info7);

        // HasHashCode is a bool serialized at Position 6. It travels as its own JSON member, and
        // nothing here ties it to the HashCode value.
        var info8 = new JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.ElementIdentifier),
            Converter = null,
            Getter = static (object obj) => ((global::Uno.UI.HotDesign.Messages.ElementIdentifier)obj).HasHashCode,
            Setter = static (object obj, bool value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default,
            HasJsonInclude = false,
        
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "HasHashCode",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.ElementIdentifier).GetProperty("HasHashCode", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
        };

        properties[8] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info8);

        // IsShadow is ignored in both directions.
        var info9 = new JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.ElementIdentifier),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = JsonIgnoreCondition.Always,
            HasJsonInclude = false,
        
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "IsShadow",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.ElementIdentifier).GetProperty("IsShadow", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null)
        };

        properties[9] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info9);

        // IsEmpty is ignored in both directions.
        var info10 = new JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.ElementIdentifier),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = JsonIgnoreCondition.Always,
            HasJsonInclude = false,
        
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "IsEmpty",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.ElementIdentifier).GetProperty("IsEmpty", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
        };

        properties[10] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info10);

        // IsValid is ignored in both directions.
        var info11 = new JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.ElementIdentifier),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = JsonIgnoreCondition.Always,
            HasJsonInclude = false,
        
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "IsValid",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.ElementIdentifier).GetProperty("IsValid", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
        };

        properties[11] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info11);

        // IsEditable is ignored in both directions.
        var info12 = new JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Uno.UI.HotDesign.Messages.ElementIdentifier),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = JsonIgnoreCondition.Always,
            HasJsonInclude = false,
        
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "IsEditable",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Messages.ElementIdentifier).GetProperty("IsEditable", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
        };

        properties[12] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info12);

        // The array order is the metadata order the serializer sees, with indices 0 through 12 as
        // filled above.
        return properties;
    }

    /// <summary>
    /// Fast-path writer that emits ElementIdentifier straight to the Utf8JsonWriter without going
    /// through the property table. It must write exactly the seven serialized properties to stay
    /// consistent with the metadata path.
    /// </summary>
    private void ElementIdentifierSerializeHandler(Utf8JsonWriter writer, global::Uno.UI.HotDesign.Messages.ElementIdentifier value)
    {
        // A null identifier becomes the JSON literal null instead of an empty object, and the
        // method returns before any members are written.
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        // Writes members in this fixed order: FileName, SourceLine, LinePosition,
        // ElementTypeFullyQualifiedName, ShadowIdentifier, HashCode, HasHashCode. The six ignored
        // properties are left out. The member names come from the cached PropName_ fields instead
        // of literals.
        writer.WriteStartObject();
        // If FileName is null, Utf8JsonWriter.WriteString writes a JSON null for that member
        // instead of skipping it, so the member is always present.
        writer.WriteString(PropName_FileName, value.FileName);
        // The ints are written as raw JSON numbers regardless of options, so SourceLine 12 and
        // LinePosition 5 come out as 12 and 5, not as strings.
        writer.WriteNumber(PropName_SourceLine, value.SourceLine);
        writer.WriteNumber(PropName_LinePosition, value.LinePosition);
        writer.WriteString(PropName_ElementTypeFullyQualifiedName, value.ElementTypeFullyQualifiedName);
        writer.WriteString(PropName_ShadowIdentifier, value.ShadowIdentifier);
        // HashCode is written unconditionally, next to the HasHashCode flag written after it.
        writer.WriteNumber(PropName_HashCode, value.HashCode);
        writer.WriteBoolean(PropName_HasHashCode, value.HasHashCode);
        // Closes the object. With a non-null value there are always exactly seven members between
        // the braces.
        writer.WriteEndObject();
    }

    /// <summary>
    /// Lists the seven serialized properties as creator inputs, at positions 0 through 6, which
    /// index the args array passed to the ElementIdentifier creator. IsMemberInitializer = true
    /// marks them as init-only properties set after construction, not true constructor parameters.
    /// Only FileName is nullable. For example, a JSON member for SourceLine with value 12 lands in
    /// args[1]. The names and positions must match the property table and the order of the writer
    /// above.
    /// </summary>
    private static JsonParameterInfoValues[] ElementIdentifierCtorParamInit() => new JsonParameterInfoValues[]{new JsonParameterInfoValues {Name = "FileName", ParameterType = typeof(string), Position = 0, IsNullable = true, IsMemberInitializer = true }, new JsonParameterInfoValues {Name = "SourceLine", ParameterType = typeof(int), Position = 1, IsNullable = false, IsMemberInitializer = true }, new JsonParameterInfoValues {Name = "LinePosition", ParameterType = typeof(int), Position = 2, IsNullable = false, IsMemberInitializer = true }, new JsonParameterInfoValues {Name = "ElementTypeFullyQualifiedName", ParameterType = typeof(string), Position = 3, IsNullable = false, IsMemberInitializer = true }, new JsonParameterInfoValues {Name = "ShadowIdentifier", ParameterType = typeof(string), Position = 4, IsNullable = false, IsMemberInitializer = true }, new JsonParameterInfoValues {Name = "HashCode", ParameterType = typeof(int), Position = 5, IsNullable = false, IsMemberInitializer = true }, new JsonParameterInfoValues {Name = "HasHashCode", ParameterType = typeof(bool), Position = 6, IsNullable = false, IsMemberInitializer = true }};

}
