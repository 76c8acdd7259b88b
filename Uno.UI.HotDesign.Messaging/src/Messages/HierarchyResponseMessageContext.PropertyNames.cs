#pragma warning disable
namespace Uno.UI.HotDesign.Messages
{
	using global::System;
	using global::System.Runtime.CompilerServices;
	using global::System.Text.Json;
	using global::System.Text.Json.Serialization;
	using global::System.Text.Json.Serialization.Metadata;
	partial class HierarchyResponseMessageContext
	{
		/// <summary>
		/// Template options with every setting at its System.Text.Json default. It is never handed
		/// to the context directly: Default receives a copy, so this instance stays separate from
		/// the options object the context holds. It must stay declared above Default, because
		/// static initializers run in text order and a null here would make the copy constructor
		/// throw ArgumentNullException.
		/// </summary>
		private static readonly global::System.Text.Json.JsonSerializerOptions s_defaultOptions = new global::System.Text.Json.JsonSerializerOptions();

		/// <summary>
		/// Each literal is the exact, case-sensitive key text. JsonEncodedText.Encode with no
		/// encoder argument uses the default JavaScript encoder. These names are plain ASCII
		/// letters, so nothing is escaped; for example, "FileName" stays the eight UTF-8 bytes
		/// F-i-l-e-N-a-m-e. Encoding happens once, and a Utf8JsonWriter can write the stored bytes
		/// as a property name without escaping them again.
		/// </summary>
		private static readonly global::System.Text.Json.JsonEncodedText PropName_FileName = global::System.Text.Json.JsonEncodedText.Encode("FileName");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_SourceLine = global::System.Text.Json.JsonEncodedText.Encode("SourceLine");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_LinePosition = global::System.Text.Json.JsonEncodedText.Encode("LinePosition");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_ElementTypeFullyQualifiedName = global::System.Text.Json.JsonEncodedText.Encode("ElementTypeFullyQualifiedName");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_ShadowIdentifier = global::System.Text.Json.JsonEncodedText.Encode("ShadowIdentifier");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_HashCode = global::System.Text.Json.JsonEncodedText.Encode("HashCode");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_HasHashCode = global::System.Text.Json.JsonEncodedText.Encode("HasHashCode");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_Id = global::System.Text.Json.JsonEncodedText.Encode("Id");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_Path = global::System.Text.Json.JsonEncodedText.Encode("Path");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_ElementIdentifier = global::System.Text.Json.JsonEncodedText.Encode("ElementIdentifier");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_Property = global::System.Text.Json.JsonEncodedText.Encode("Property");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_Index = global::System.Text.Json.JsonEncodedText.Encode("Index");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_Root = global::System.Text.Json.JsonEncodedText.Encode("Root");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_ScopeRoot = global::System.Text.Json.JsonEncodedText.Encode("ScopeRoot");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_CurrentScopeId = global::System.Text.Json.JsonEncodedText.Encode("CurrentScopeId");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_Scope = global::System.Text.Json.JsonEncodedText.Encode("Scope");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_SenderId = global::System.Text.Json.JsonEncodedText.Encode("SenderId");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_ProcessSenderId = global::System.Text.Json.JsonEncodedText.Encode("ProcessSenderId");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_MessageName = global::System.Text.Json.JsonEncodedText.Encode("MessageName");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_MessageId = global::System.Text.Json.JsonEncodedText.Encode("MessageId");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_RequiresServerProcessing = global::System.Text.Json.JsonEncodedText.Encode("RequiresServerProcessing");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_Name = global::System.Text.Json.JsonEncodedText.Encode("Name");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_ScopeType = global::System.Text.Json.JsonEncodedText.Encode("ScopeType");
		/// <summary>
		/// ElementIdentifierWithPath is its own key, separate from ElementIdentifier and Path
		/// above. JSON property names match as whole strings, so a key that contains another key's
		/// text still needs its own field.
		/// </summary>
		private static readonly global::System.Text.Json.JsonEncodedText PropName_ElementIdentifierWithPath = global::System.Text.Json.JsonEncodedText.Encode("ElementIdentifierWithPath");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_IsExpanded = global::System.Text.Json.JsonEncodedText.Encode("IsExpanded");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_Children = global::System.Text.Json.JsonEncodedText.Encode("Children");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_ItemType = global::System.Text.Json.JsonEncodedText.Encode("ItemType");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_IsReadOnly = global::System.Text.Json.JsonEncodedText.Encode("IsReadOnly");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_IsSelected = global::System.Text.Json.JsonEncodedText.Encode("IsSelected");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_IsSelectable = global::System.Text.Json.JsonEncodedText.Encode("IsSelectable");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_IsInTemplate = global::System.Text.Json.JsonEncodedText.Encode("IsInTemplate");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_IsCollapsed = global::System.Text.Json.JsonEncodedText.Encode("IsCollapsed");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_ElementName = global::System.Text.Json.JsonEncodedText.Encode("ElementName");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_PropertyName = global::System.Text.Json.JsonEncodedText.Encode("PropertyName");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_DropTargetType = global::System.Text.Json.JsonEncodedText.Encode("DropTargetType");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_CanEditAsUserControl = global::System.Text.Json.JsonEncodedText.Encode("CanEditAsUserControl");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_HasDesignTimeData = global::System.Text.Json.JsonEncodedText.Encode("HasDesignTimeData");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_SupportedTypes = global::System.Text.Json.JsonEncodedText.Encode("SupportedTypes");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_XamlPrefix = global::System.Text.Json.JsonEncodedText.Encode("XamlPrefix");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_XamlName = global::System.Text.Json.JsonEncodedText.Encode("XamlName");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_XamlNamespace = global::System.Text.Json.JsonEncodedText.Encode("XamlNamespace");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_IsPseudoProperty = global::System.Text.Json.JsonEncodedText.Encode("IsPseudoProperty");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_ValueTypeString = global::System.Text.Json.JsonEncodedText.Encode("ValueTypeString");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_OverrideDisplayValue = global::System.Text.Json.JsonEncodedText.Encode("OverrideDisplayValue");
		/// <summary>
		/// Each literal appears only once across these 45 fields, so no key text has two cached
		/// encodings.
		/// </summary>
		private static readonly global::System.Text.Json.JsonEncodedText PropName_PropertyValueType = global::System.Text.Json.JsonEncodedText.Encode("PropertyValueType");

		/// <summary>
		/// new JsonSerializerOptions(s_defaultOptions) copies every setting into a new object, so
		/// the context gets options that no other field holds. Options become read-only once
		/// serialization has used them, and the copy keeps that lock from reaching
		/// s_defaultOptions. The get-only auto-property is set once during static initialization,
		/// so every caller gets this same instance.
		/// </summary>
		public static global::Uno.UI.HotDesign.Messages.HierarchyResponseMessageContext Default { get; } = new global::Uno.UI.HotDesign.Messages.HierarchyResponseMessageContext(new global::System.Text.Json.JsonSerializerOptions(s_defaultOptions));
	}
}
