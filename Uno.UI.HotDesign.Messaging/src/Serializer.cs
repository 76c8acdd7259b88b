/*
 * Converts message objects to and from JSON with System.Text.Json, using source-generated metadata
 * contexts chained in front of a reflection-based fallback resolver. Static state holds the
 * current combined resolver, an optional converter and two lazily built options objects.
 * RegisterJsonTypeInfoResolver puts extra resolvers in front and swaps in the converter, then
 * clears both cached options so the next access rebuilds them over the new chain.
 * ClearNonDefaultAlcState puts all of that state back to its starting values. A null object
 * serializes to an empty string, and a null or empty string deserializes to default or null
 * without calling the serializer.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign;

internal static class Serializer
{
	// Defaulted to the assembly type resolver (DefaultJsonTypeInfoResolver as "fallback").
	// Plugins can register additional type resolvers through RegisterJsonTypeInfoResolver;
	// those are placed BEFORE this resolver (and are expected to override it).
	private static IJsonTypeInfoResolver _typeInfoResolver = BuildDefaultTypeInfoResolver();
	/// <summary>
	/// Set only by RegisterJsonTypeInfoResolver; when non-null it is added to SerializerOptions but
	/// never to NoConverterSerializerOptions.
	/// </summary>
	private static JsonConverter? _elementIdentifierConverter;
	/// <summary>
	/// Both options fields are built on first access; null means they will be rebuilt from the
	/// current resolver and converter the next time they are read.
	/// </summary>
	private static JsonSerializerOptions? _serializerOptions;
	private static JsonSerializerOptions? _noConverterSerializerOptions;

	/// <summary>
	/// Combine asks each resolver in order and uses the first non-null type metadata, so the
	/// generated contexts answer for their own types, and the trailing DefaultJsonTypeInfoResolver
	/// uses reflection for any type none of them cover.
	/// </summary>
	private static IJsonTypeInfoResolver BuildDefaultTypeInfoResolver() => JsonTypeInfoResolver.Combine(
		AddElementMessageContext.Default,
		AddParentToElementMessageContext.Default,
		AddPropertyElementMessageContext.Default,
		AddPreviewMessageContext.Default,
		AnalyticsEventMessageContext.Default,
		AncestorElementTypesRequestMessageContext.Default,
		AncestorElementTypesResponseMessageContext.Default,
		AppDataRequestMessageContext.Default,
		AppDataResponseMessageContext.Default,
		AppFeaturesChangedMessageContext.Default,
		ApplyChangesFromHistoryMessageContext.Default,
		ApplyTemplateMessageContext.Default,
		CancelGenerateXamlMessageContext.Default,
		ChangeHistoryChangedMessageContext.Default,
		ChangeMultiplePropertiesMessageContext.Default,
		ChangeScopeMessageContext.Default,
		ChatMessageResponseMessageContext.Default,
		ChatMessagesResponseMessageContext.Default,
		CleanPreviewGeneratedXamlMessageContext.Default,
		ChatMessageRemoveMessageContext.Default,
		ClientReadyMessageContext.Default,
		ClientStateResponseMessageContext.Default,
		CloseCurrentEditorMessageContext.Default,
		CloseExternalToolingMessageContext.Default,
		ClosePreviewMessageContext.Default,
		ConfirmNewChatRequestMessageContext.Default,
		ConfirmNewChatResponseMessageContext.Default,
		ContextOptionChangedMessageContext.Default,
		DataContextIndexRequestMessageContext.Default,
		DataContextIndexResponseMessageContext.Default,
		DataContextUpdateRequestMessageContext.Default,
		DeleteElementMessageContext.Default,
		DeletePreviewMessageContext.Default,
		DesignerRequestMessageContext.Default,
		DesignerResponseMessageContext.Default,
		DismissFirstLaunchPromptMessageContext.Default,
		EditTemplateMessageContext.Default,
		EditUserControlMessageContext.Default,
		ElementNamesRequestMessageContext.Default,
		ElementNamesResponseMessageContext.Default,
		ElementPropertyChangeContext.Default,
		ElementsPropertiesResponseContext.Default,
		ExternalToolingMessageContext.Default,
		ForceReloadMessageContext.Default,
		ForwardedMessageContext.Default,
		GenerateXamlProgressMessageContext.Default,
		GenerateXamlRequestMessageContext.Default,
		GenerateXamlResponseMessageContext.Default,
		HierarchyRequestMessageContext.Default,
		HierarchyResponseMessageContext.Default,
		HotDesignConnectedMessageContext.Default,
		HotDesignVisualStateChangeMessageContext.Default,
		HotDesignVisualStateRequestMessageContext.Default,
		HotDesignVisualStateResponseMessageContext.Default,
		HotDesignSettingsChangedMessageContext.Default,
		HotDesignToolingRequestMessageContext.Default,
		HotDesignToolingResponseMessageContext.Default,
		InsertGeneratedXamlMessageContext.Default,
		InteractivityMappingOverrideMessageContext.Default,
		InteractivityMessageContext.Default,
		LaunchAuthenticationPortalMessageContext.Default,
		LaunchWebsiteMessageContext.Default,
		LicenseRequestMessageContext.Default,
		LicenseResponseMessageContext.Default,
		MoveElementInXamlMessageContext.Default,
		MoveElementsMessageContext.Default,
		AppUnloadedMessageContext.Default,
		NestedPropertiesRequestMessageContext.Default,
		NestedPropertiesResponseMessageContext.Default,
		OpenPreviewMessageContext.Default,
		PreviewGeneratedXamlMessageContext.Default,
		ReloadShadowDomMessageContext.Default,
		ChatMessagesRequestMessageContext.Default,
		ClientStateRequestMessageContext.Default,
		ReturnParentTemplateRequestMessageContext.Default,
		RevertibleMessageContext.Default,
		SelectedElementPropertiesRequestMessageContext.Default,
		SelectedElementPropertiesResponseMessageContext.Default,
		SelectedElementPropertyItemsResponseMessageContext.Default,
		SelectedElementsRequestMessageContext.Default,
		SelectedElementsResponseMessageContext.Default,
		SelectElementsMessageContext.Default,
		PreviewItemRequestMessageContext.Default,
		PreviewItemResponseMessageContext.Default,
		SerializedMessageContext.Default,
		ServerAddPreviewRequestMessageContext.Default,
		ServerAddPreviewResponseMessageContext.Default,
		PreviewsRequestMessageContext.Default,
		PreviewsResponseMessageContext.Default,
		StartNewChatMessageContext.Default,
		ToggleVisibilityMessageContext.Default,
		ToolboxItemsRequestMessageContext.Default,
		ToolboxItemsResponseMessageContext.Default,
		ToolWindowRequestMessageContext.Default,
		ToolWindowResponseMessageContext.Default,
		UndoChangeRequestMessageContext.Default,
		UserInformationMessageContext.Default,
		new DefaultJsonTypeInfoResolver());

	/// <summary>
	/// The converter is only checked when the options are built, so a converter set later takes
	/// effect only after the cache is cleared, which RegisterJsonTypeInfoResolver does. NaN and
	/// Infinity round-trip as named literals, and null properties are left out when writing.
	/// </summary>
	private static JsonSerializerOptions SerializerOptions
		=> _serializerOptions ??= _elementIdentifierConverter is not null
			? new JsonSerializerOptions
			{
				NumberHandling = JsonNumberHandling.AllowNamedFloatingPointLiterals,
				DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
				TypeInfoResolver = _typeInfoResolver,
				Converters = { _elementIdentifierConverter }
			}
			: new JsonSerializerOptions
			{
				NumberHandling = JsonNumberHandling.AllowNamedFloatingPointLiterals,
				DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
				TypeInfoResolver = _typeInfoResolver,
			};

	/// <summary>
	/// Uses the same number and null handling and the same resolver chain as SerializerOptions, but
	/// never includes the element converter.
	/// </summary>
	public static JsonSerializerOptions NoConverterSerializerOptions
		=> _noConverterSerializerOptions ??= new JsonSerializerOptions
		{
			NumberHandling = JsonNumberHandling.AllowNamedFloatingPointLiterals,
			DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
			TypeInfoResolver = _typeInfoResolver,
		};

	/// <summary>
	/// Building a fresh default resolver drops every plugin resolver stacked by earlier
	/// registrations, and nulling the caches stops options built over those resolvers from being
	/// reused.
	/// </summary>
	internal static void ClearNonDefaultAlcState()
	{
		_elementIdentifierConverter = null;
		_serializerOptions = null;
		_noConverterSerializerOptions = null;
		_typeInfoResolver = BuildDefaultTypeInfoResolver();
	}

	/// <summary>
	/// Register a type resolver defined in an embedded plugin.
	///
	/// The resolver is placed in front of the assembly resolver (fallback), so the embedded plugin
	/// contexts take precedence over the built-in metadata.
	/// </summary>
	/// <param name="resolver">Types to define</param>
	/// <param name="elementConverter">Converter for the "Elements" property</param>
	public static void RegisterJsonTypeInfoResolver(IReadOnlyCollection<IJsonTypeInfoResolver> resolver, JsonConverter elementConverter)
	{
		// A later registration replaces this converter, so only the most recent registration's
		// converter is used.
		_elementIdentifierConverter = elementConverter;

		// One slot is added at the end for the current resolver chain; with two plugin resolvers
		// the array has length 3, plugins at indices 0 and 1 and the existing chain at index 2.
		var resolvers = new IJsonTypeInfoResolver[resolver.Count + 1];

		var i = 0;
		foreach (var item in resolver)
		{
			resolvers[i] = item;
			i++;
		}

		// DefaultJsonTypeInfoResolver must remain the last resolver
		resolvers[i] = _typeInfoResolver;

		// Each call wraps the previous chain, so resolvers from the latest registration take
		// precedence over earlier ones, while the DefaultJsonTypeInfoResolver fallback stays last.
		_typeInfoResolver = JsonTypeInfoResolver.Combine(resolvers);

		// Invalidate both cached serializer options so next Serialize/Deserialize rebinds them
		_serializerOptions = null;
		_noConverterSerializerOptions = null;
	}

	public static string Serialize<T>(T obj)
	{
		// For a non-nullable value type this check never matches. An empty string is returned
		// instead of the JSON text null, and the Deserialize overloads turn an empty string back
		// into default or null.
		if (obj == null)
		{
			return string.Empty;
		}
		return JsonSerializer.Serialize(obj, SerializerOptions);
	}

	public static string Serialize(object obj, Type type)
	{
		if (obj == null)
		{
			return string.Empty;
		}
		// The type argument, not the compile-time type of obj, selects the metadata the resolver
		// chain looks up.
		return JsonSerializer.Serialize(obj, type, SerializerOptions);
	}

	public static T? Deserialize<T>(this string json)
	{
		// Only null and zero-length input skip the serializer; a whitespace-only string still
		// reaches JsonSerializer, which throws JsonException because the input contains no JSON
		// tokens.
		if (json is { Length: > 0 })
		{
			return JsonSerializer.Deserialize<T>(json, SerializerOptions);
		}
		return default(T?);
	}

	/// <summary>
	/// Non-generic counterpart of Deserialize&lt;T&gt;: null or empty input yields null, and any
	/// other input is deserialized as the given type with the same options.
	/// </summary>
	public static object? Deserialize(string json, Type type) =>
		json is { Length: > 0 }
			? JsonSerializer.Deserialize(json, type, SerializerOptions)
			: null;
}
