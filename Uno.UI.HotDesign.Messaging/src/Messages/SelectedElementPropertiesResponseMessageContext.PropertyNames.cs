/*
 * Part of a System.Text.Json serializer context for the selected-element properties response: it
 * supplies the shared Default context instance, the default options that instance is built from,
 * and a set of property names encoded once as JsonEncodedText. Static fields initialize in
 * declaration order, so s_defaultOptions exists before Default copies it. The encoded names are
 * static and read-only, so every serialization through this context reuses the same escaped tokens
 * instead of encoding the strings each time.
 */
#pragma warning disable 108, 114, 472, 536

namespace Uno.UI.HotDesign.Messages
{
	internal sealed partial class SelectedElementPropertiesResponseMessageContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
	{
		/// <summary>
		/// Options left at their defaults and used only as a template; Default receives a copy
		/// rather than this instance, so this object is never the one attached to a context.
		/// </summary>
		private static readonly global::System.Text.Json.JsonSerializerOptions s_defaultOptions = new();
		/// <summary>
		/// Created once during type initialization and shared by all callers; because the
		/// constructor gets a new JsonSerializerOptions copied from s_defaultOptions, this context
		/// owns its own options object, whose settings match a freshly constructed one.
		/// </summary>
		public static global::Uno.UI.HotDesign.Messages.SelectedElementPropertiesResponseMessageContext Default { get; } = new(new global::System.Text.Json.JsonSerializerOptions(s_defaultOptions));
		/// <summary>
		/// Each name is encoded with the default encoder at type load, so a writer can emit it
		/// directly; the text is kept exactly as written, e.g. "FileName" goes out as FileName with
		/// no casing change from a naming policy.
		/// </summary>
		private static readonly global::System.Text.Json.JsonEncodedText PropName_FileName = global::System.Text.Json.JsonEncodedText.Encode("FileName");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_SourceLine = global::System.Text.Json.JsonEncodedText.Encode("SourceLine");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_LinePosition = global::System.Text.Json.JsonEncodedText.Encode("LinePosition");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_ElementTypeFullyQualifiedName = global::System.Text.Json.JsonEncodedText.Encode("ElementTypeFullyQualifiedName");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_ShadowIdentifier = global::System.Text.Json.JsonEncodedText.Encode("ShadowIdentifier");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_HashCode = global::System.Text.Json.JsonEncodedText.Encode("HashCode");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_HasHashCode = global::System.Text.Json.JsonEncodedText.Encode("HasHashCode");
		/// <summary>
		/// Short names such as Id and Path are encoded the same way as longer ones; changing the
		/// string passed to Encode changes the emitted name wherever this field is used, while the
		/// field name itself stays the same.
		/// </summary>
		private static readonly global::System.Text.Json.JsonEncodedText PropName_Id = global::System.Text.Json.JsonEncodedText.Encode("Id");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_Path = global::System.Text.Json.JsonEncodedText.Encode("Path");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_ElementIdentifier = global::System.Text.Json.JsonEncodedText.Encode("ElementIdentifier");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_Property = global::System.Text.Json.JsonEncodedText.Encode("Property");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_Index = global::System.Text.Json.JsonEncodedText.Encode("Index");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_Category = global::System.Text.Json.JsonEncodedText.Encode("Category");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_Properties = global::System.Text.Json.JsonEncodedText.Encode("Properties");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_CurrentProperty = global::System.Text.Json.JsonEncodedText.Encode("CurrentProperty");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_Elements = global::System.Text.Json.JsonEncodedText.Encode("Elements");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_GroupedProperties = global::System.Text.Json.JsonEncodedText.Encode("GroupedProperties");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_Resources = global::System.Text.Json.JsonEncodedText.Encode("Resources");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_Scope = global::System.Text.Json.JsonEncodedText.Encode("Scope");
		/// <summary>
		/// These names contain only ASCII letters, which the default encoder does not escape, so
		/// each encoded value holds the same text as its source string.
		/// </summary>
		private static readonly global::System.Text.Json.JsonEncodedText PropName_SenderId = global::System.Text.Json.JsonEncodedText.Encode("SenderId");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_ProcessSenderId = global::System.Text.Json.JsonEncodedText.Encode("ProcessSenderId");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_MessageName = global::System.Text.Json.JsonEncodedText.Encode("MessageName");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_MessageId = global::System.Text.Json.JsonEncodedText.Encode("MessageId");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_RequiresServerProcessing = global::System.Text.Json.JsonEncodedText.Encode("RequiresServerProcessing");
		/// <summary>
		/// Each entry stands alone; adding a property means adding one more field with the same
		/// Encode pattern, and no other entry depends on the order of these fields.
		/// </summary>
		private static readonly global::System.Text.Json.JsonEncodedText PropName_Name = global::System.Text.Json.JsonEncodedText.Encode("Name");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_XamlPrefix = global::System.Text.Json.JsonEncodedText.Encode("XamlPrefix");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_XamlName = global::System.Text.Json.JsonEncodedText.Encode("XamlName");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_XamlNamespace = global::System.Text.Json.JsonEncodedText.Encode("XamlNamespace");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_IsPseudoProperty = global::System.Text.Json.JsonEncodedText.Encode("IsPseudoProperty");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_ValueTypeString = global::System.Text.Json.JsonEncodedText.Encode("ValueTypeString");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_OverrideDisplayValue = global::System.Text.Json.JsonEncodedText.Encode("OverrideDisplayValue");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_PropertyValueType = global::System.Text.Json.JsonEncodedText.Encode("PropertyValueType");
	}
}
