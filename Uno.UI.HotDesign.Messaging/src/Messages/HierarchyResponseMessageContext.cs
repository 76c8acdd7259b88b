/*
 * Supplies System.Text.Json metadata for HierarchyResponseMessage and the types reachable from it,
 * so that messages can be written and read without reflection-based contract discovery. Each
 * public property asks Options for the metadata of its type and caches the answer in its matching
 * field. Each Create_ method builds one type's metadata. It first lets a converter registered at
 * runtime in the options take precedence, and otherwise describes the type through
 * JsonMetadataServices. Serialize handlers write the JSON directly and delegate to one another for
 * nested element types, so a list handler relies on its element's handler.
 */
using System.Collections.Generic;

namespace Uno.UI.HotDesign.Messages;

#nullable disable

[System.Text.Json.Serialization.JsonSerializable(typeof(global::Uno.UI.HotDesign.Messages.HierarchyResponseMessage))]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "9.0.13.10609")]
internal sealed partial class HierarchyResponseMessageContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    /// <summary>
    /// Cache fields for the properties below: each stays null until its property is first read,
    /// then holds the metadata Options returned for that type.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool> _Boolean;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::ElementSelectionPath>> _IReadOnlyListElementSelectionPath;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.ObjectModel.ObservableCollection<global::ScopeTreeNode>> _ObservableCollectionScopeTreeNode;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Type> _Type;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ElementIdentifier> _ElementIdentifier;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ElementIdentifierWithPath> _ElementIdentifierWithPath;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ElementSelectionPath> _ElementSelectionPath;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Messages.HierarchyResponseMessage> _HierarchyResponseMessage;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ScopeTreeNode> _ScopeTreeNode;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.DropTargetType> _DropTargetType;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.HierarchyItem> _HierarchyItem;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.HierarchyItem[]> _HierarchyItemArray;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.HierarchyItemType> _HierarchyItemType;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.PropertyName> _PropertyName;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue> _TypeOnlyPropertyValue;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue[]> _TypeOnlyPropertyValueArray;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.ScopeType> _ScopeType;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int> _Int32;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int?> _NullableInt32;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<long> _Int64;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string> _String;

    /// <summary>
    /// Includes non-public instance members, so the constructor lookup for ElementIdentifier also
    /// finds a parameterless constructor that is not public.
    /// </summary>
    private const global::System.Reflection.BindingFlags InstanceMemberBindingFlags = global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic;

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool> Boolean
    {
        // Null-coalescing assignment caches the lookup: the first read calls Options.GetTypeInfo
        // and casts the result, and later reads return the stored field.
        get => _Boolean ?? (_Boolean = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool>)Options.GetTypeInfo(typeof(bool)));
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool> Create_Boolean(global::System.Text.Json.JsonSerializerOptions options)
    {
        // A converter for bool registered in the options at runtime wins; only when there is none
        // does the built-in Boolean converter handle the value.
        if (!TryGetTypeInfoForRuntimeCustomConverter<bool>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool> jsonTypeInfo))
        {
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<bool>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.BooleanConverter);
        }

        // Set on both branches, so the metadata is tagged as produced by this context whether it
        // came from a runtime converter or from the built-in converter.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::ElementSelectionPath>> IReadOnlyListElementSelectionPath
    {
        get => _IReadOnlyListElementSelectionPath ?? (_IReadOnlyListElementSelectionPath = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::ElementSelectionPath>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IReadOnlyList<global::ElementSelectionPath>)));
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::ElementSelectionPath>> Create_IReadOnlyListElementSelectionPath(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IReadOnlyList<global::ElementSelectionPath>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::ElementSelectionPath>> jsonTypeInfo))
        {
            // No ObjectCreator is given because an interface has no constructor to call; only the
            // serialize handler is supplied here.
            global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IReadOnlyList<global::ElementSelectionPath>> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IReadOnlyList<global::ElementSelectionPath>>
            {
                ObjectCreator = null,
                SerializeHandler = IReadOnlyListElementSelectionPathSerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIEnumerableInfo<global::System.Collections.Generic.IReadOnlyList<global::ElementSelectionPath>, global::ElementSelectionPath>(options, objectInfo);
            // A null NumberHandling means this type sets no override of its own and follows the
            // options' number handling.
            jsonTypeInfo.NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Writes a null list as the JSON literal null. Otherwise it writes an array in enumeration
    /// order, with each element written by the ElementSelectionPath handler, so two paths become [
    /// {...}, {...} ].
    /// </summary>
    private void IReadOnlyListElementSelectionPathSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.IReadOnlyList<global::ElementSelectionPath> value)
    {
        if (value == null)
        {
            // The early return keeps an array from being opened for a null value.
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();

        foreach (global::ElementSelectionPath element_selectionpath in value)
        {
            ElementSelectionPathSerializeHandler(writer, element_selectionpath);
        }

        writer.WriteEndArray();
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.ObjectModel.ObservableCollection<global::ScopeTreeNode>> ObservableCollectionScopeTreeNode
    {
        get => _ObservableCollectionScopeTreeNode ?? (_ObservableCollectionScopeTreeNode = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.ObjectModel.ObservableCollection<global::ScopeTreeNode>>)Options.GetTypeInfo(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::ScopeTreeNode>)));
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.ObjectModel.ObservableCollection<global::ScopeTreeNode>> Create_ObservableCollectionScopeTreeNode(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.ObjectModel.ObservableCollection<global::ScopeTreeNode>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.ObjectModel.ObservableCollection<global::ScopeTreeNode>> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.ObjectModel.ObservableCollection<global::ScopeTreeNode>> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.ObjectModel.ObservableCollection<global::ScopeTreeNode>>
            {
                // Unlike the read-only list interface, this concrete collection can be created
                // empty and then filled element by element when reading.
                ObjectCreator = () => new global::System.Collections.ObjectModel.ObservableCollection<global::ScopeTreeNode>(),
                SerializeHandler = ObservableCollectionScopeTreeNodeSerializeHandler
            };

            // Registered as an IList shape, so the collection is filled through its list interface
            // when read.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIListInfo<global::System.Collections.ObjectModel.ObservableCollection<global::ScopeTreeNode>, global::ScopeTreeNode>(options, objectInfo);
            jsonTypeInfo.NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Walks the collection by index rather than with an enumerator. Elements are written in index
    /// order 0 to Count - 1, each through the ScopeTreeNode handler, and an empty collection
    /// produces [].
    /// </summary>
    private void ObservableCollectionScopeTreeNodeSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.ObjectModel.ObservableCollection<global::ScopeTreeNode> value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();
 
        for (int i = 0; i < value.Count; i++)
        {
            ScopeTreeNodeSerializeHandler(writer, value[i]);
        }

        writer.WriteEndArray();
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Type> Type
    {
        // Same lazy pattern as the other properties, but the metadata cached here is for
        // System.Type.
        get => _Type ?? (_Type = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Type>)Options.GetTypeInfo(typeof(global::System.Type)));
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Type> Create_Type(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Type>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Type> jsonTypeInfo))
        {
            // System.Type is given the unsupported-type converter, so reading or writing a Type
            // value through this metadata throws NotSupportedException instead of producing JSON.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Type>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetUnsupportedTypeConverter<global::System.Type>());
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ElementIdentifier> ElementIdentifier
    {
        get => _ElementIdentifier ?? (_ElementIdentifier = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ElementIdentifier>)Options.GetTypeInfo(typeof(global::ElementIdentifier)));
    }

    /// <summary>
    /// Builds object metadata for ElementIdentifier. Properties are set through an initializer fed
    /// from an argument array, and writing goes through ElementIdentifierSerializeHandler.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ElementIdentifier> Create_ElementIdentifier(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::ElementIdentifier>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ElementIdentifier> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ElementIdentifier> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ElementIdentifier>
            {
                // With no parameterless creator, reading always goes through the creator below,
                // which receives every value in one array.
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = (object[] args) => new global::ElementIdentifier()
                {
                    // The argument array is positional: index 0 FileName, 1 SourceLine, 2
                    // LinePosition, 3 ElementTypeFullyQualifiedName, 4 ShadowIdentifier, 5
                    // HashCode, 6 HasHashCode. For example, args { "Page.xaml", 12, 4, ... } gives
                    // FileName "Page.xaml", SourceLine 12 and LinePosition 4. Reordering these
                    // slots without changing ElementIdentifierCtorParamInit to match would put
                    // values into the wrong properties or fail the casts.
                    FileName = (string)args[0],
                    SourceLine = (int)args[1],
                    LinePosition = (int)args[2],
                    ElementTypeFullyQualifiedName = (string)args[3],
                    ShadowIdentifier = (string)args[4],
                    HashCode = (int)args[5],
                    HasHashCode = (bool)args[6]
                },
                PropertyMetadataInitializer = (global::System.Text.Json.Serialization.JsonSerializerContext _) => ElementIdentifierPropInit(options),
                ConstructorParameterMetadataInitializer = ElementIdentifierCtorParamInit,
                ConstructorAttributeProviderFactory = () => typeof(global::ElementIdentifier).GetConstructor(InstanceMemberBindingFlags, binder: null, global::System.Type.EmptyTypes, modifiers: null),
                SerializeHandler = ElementIdentifierSerializeHandler
            };

            // CreateObjectInfo combines the creators, the property and parameter initializers and
            // the serialize handler into one object contract for ElementIdentifier.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::ElementIdentifier>(options, objectInfo);
            jsonTypeInfo.NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?);
        }

        // As in the other Create_ methods, the resolver is set last, after the runtime-converter
        // check or the object contract has produced the metadata.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
