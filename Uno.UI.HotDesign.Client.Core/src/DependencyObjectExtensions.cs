/*
 * Gives each UI object an ElementIdentifier and caches it in weak tables keyed by the object, so
 * an entry lasts only as long as its object. TryToElementIdentifier tries its sources in a fixed
 * order: a cached value, shadow details, the debug parse context, the original source location,
 * and last a FrameworkElement's hash code. The JSON converter swaps each identifier it reads for
 * the matching cached instance, or for that instance's latest update. This way, identifiers that
 * come back from serialization match the objects they were computed for.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Uno.UI.HotDesign.CommunityToolkit;
using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign;

internal static class DependencyObjectExtensions
{
	/// <summary>
	/// Holds the identifier computed for each object; an entry is replaced when its identifier
	/// reports a later update.
	/// </summary>
	private static readonly ConditionalWeakTable<object, ElementIdentifier> ComputedIdentifiers
		= new ConditionalWeakTable<object, ElementIdentifier>();

	/// <summary>
	/// Holds only identifiers built from shadow ids that IsShadowId recognizes, so the converter
	/// can match incoming shadow identifiers here before searching the general cache.
	/// </summary>
	private static readonly ConditionalWeakTable<object, ElementIdentifier> OriginalShadowIdentifiers
		= new ConditionalWeakTable<object, ElementIdentifier>();

	/// <summary>
	/// Returns ElementIdentifier.Empty instead of failing when no identifier can be built, for
	/// example for null or for a non-FrameworkElement with no location data.
	/// </summary>
	public static ElementIdentifier ToElementIdentifier(this object element
		) => element.TryToElementIdentifier(out var g) ? g : ElementIdentifier.Empty;
	public static bool TryToElementIdentifier(this object element, [NotNullWhen(true)] out ElementIdentifier? identifier)
	{
		identifier = ElementIdentifier.Empty;
		if (element == null)
		{
			return false;
		}

		// Get the assigned element identifier if it already exists.
		if (ComputedIdentifiers.TryGetValue(element, out var existingIdentifier))
		{
			// A cached identifier may have been superseded; the newer one is written back to the
			// cache so later lookups return it directly.
			if (existingIdentifier.TryGetLatestUpdate(out var latestUpdate))
			{
				ComputedIdentifiers.AddOrUpdate(element, latestUpdate);
				identifier = latestUpdate;
			}
			else
			{
				identifier = existingIdentifier;
			}

			return true;
		}

		// Shadow DOM with XName suffix
		var shadowId = ShadowDomHelper.GetShadowDetails(element);
		// Shadow ids take two paths. Those that IsShadowId recognizes are combined with the hash
		// code and type and recorded as originals; any other string is parsed directly as a shadow
		// identifier.
		if (shadowId is not null && !string.IsNullOrWhiteSpace(shadowId))
		{
			if (XamlFileLocationHelper.IsShadowId(shadowId))
			{
				identifier = ElementIdentifier.FromShadowDetails(shadowId, element.GetHashCode(), element.GetType());
				OriginalShadowIdentifiers.Add(element, identifier); // keep track of the Original Shadow details so that they can be used on the client
			}
			else
			{
				identifier = ElementIdentifier.FromShadowIdentifier(shadowId, element.GetType());
			}

			ComputedIdentifiers.AddOrUpdate(element, identifier);
			return true;
		}

		// We're using parse context on the server to manage FrameworkElements
		if (element is FrameworkElement error && error.GetDebugParseContext() is (var fileName, >= 0 and var linePosition, _) errorContext)
		{
			// Only a parse context whose line position is zero or more is used; a negative
			// position falls through to the later sources.
			identifier = ElementIdentifier.FromDebugParseContext(errorContext, element.GetHashCode(), element.GetType());
			ComputedIdentifiers.AddOrUpdate(element, identifier);
			return true;
		}


		// Could be a Source location
		if (element.TryGetOriginalSourceLocation(out var originalSource) && !string.IsNullOrWhiteSpace(originalSource))
		{
			// Unlike the earlier branches, a location string that yields no identifier falls
			// through to the hash-code fallback.
			if (ElementIdentifier.FromShadowIdentifier(originalSource, element.GetType()) is { } elementIdentifier)
			{
				identifier = elementIdentifier;
				ComputedIdentifiers.Add(element, identifier);
				return true;
			}
		}

		// We don't have an actual ShadowId
		if (element is FrameworkElement fe)
		{
			// Last resort for FrameworkElements: an identity built only from hash code and type.
			// Any other object that reaches this point gets false.
			identifier = ElementIdentifier.FromHashCodeOnly(fe.GetHashCode(), fe.GetType());
			ComputedIdentifiers.AddOrUpdate(fe, identifier);
			return true;
		}

		return false;
	}

	public static FrameworkElement? GetNearestFrameworkElementAncestor(this DependencyObject element)
	{
		// The walk starts at the element itself, so a FrameworkElement argument returns itself;
		// the result is null when no ancestor is a FrameworkElement.
		while (element != null)
		{
			if (element is FrameworkElement fe)
			{
				return fe;
			}

			element = VisualTreeHelper.GetParent(element);
		}

		return null;
	}

	public static bool TryGetDefaultUnsetValue(
		this DependencyObject dependencyObject,
		DependencyProperty property,
		out object? value,
		out DependencyPropertyValuePrecedences precedence
	)
	{
		(value, precedence) = ReflectionExtensions.DependencyPropertyHelperExtensions.UnoDependencyPropertyHelperGetDefaultUnsetValue(dependencyObject, property);
		// Always reports success; the value and its precedence come straight from the reflected
		// helper.
		return true;
	}

	public static bool IsDependencyPropertyUnset(this DependencyObject dependencyObject, DependencyProperty property)
	{
		var store = dependencyObject.GetDependencyObjectStore();
		// A property counts as unset when the highest precedence currently holding its value is
		// DefaultValue, meaning no higher precedence has supplied one.
		return ReflectionExtensions.DependencyObjectStoreExtensions.GetCurrentHighestValuePrecedence(store, property) == DependencyPropertyValuePrecedences.DefaultValue;
	}

	public static DependencyObject GetDependencyObjectStore(this DependencyObject dependencyObject)
	{
		// Uno 7: the value store is part of DependencyObject itself.
		if (dependencyObject is not null)
		{
			return dependencyObject;
		}

		throw new InvalidOperationException($"The DependencyObject {dependencyObject.GetType()} does not implement IDependencyObjectStoreProvider.");
	}

	/// <summary>
	/// The options given here are captured and used for the nested serialization instead of the
	/// options passed to Read and Write.
	/// </summary>
	public static JsonConverter ElementIdentifierConverter(JsonSerializerOptions options)
		=> new SingleInstanceConverter(options);

	public static IEnumerable<ContentPresenter> GetContentPresenters(this DependencyObject element)
		=> element.FindDescendants().OfType<ContentPresenter>();

	private class SingleInstanceConverter : JsonConverter<ElementIdentifier>
	{
		private readonly JsonSerializerOptions _elementOptions;

		public SingleInstanceConverter(JsonSerializerOptions elementOptions)
		{
			_elementOptions = elementOptions;
		}


		/// <param name="options">The elementOption instance is replaced with the local option's instance to ensure we match on the reference</param>
		public override ElementIdentifier Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
		{
			var elementId = JsonSerializer.Deserialize<ElementIdentifier>(ref reader, _elementOptions);
			if (elementId is not null)
			{
				if (elementId.IsShadow)
				{
					// A received identifier is a new instance, so it is matched by equality
					// against the recorded originals. Returning the cached instance, or its latest
					// update, keeps callers on the same object references.
					var (shadowInstance, identifier) = OriginalShadowIdentifiers.FirstOrDefault(kvp => kvp.Value.Equals(elementId));
					if (shadowInstance is not null && identifier is not null)
					{
						// Prioritize the Original Identifier, if it has updates. Otherwise, use the Computed (Original) Identifier.
						if (identifier.TryGetLatestUpdate(out var latestUpdate))
						{
							ComputedIdentifiers.AddOrUpdate(shadowInstance, latestUpdate);
							return latestUpdate;
						}

						return identifier;
					}
				}

				{
					// This search runs for every identifier, including shadow ones with no
					// recorded original. A match that has a newer update also refreshes the cache
					// entry for that object.
					var (xamlInstance, identifier) = ComputedIdentifiers.FirstOrDefault(kvp => kvp.Value.Equals(elementId));
					if (xamlInstance is not null && identifier is not null)
					{
						// Prioritize the Computed (Original) Identifier, if it has updates. Otherwise, use the Original Identifier.
						if (identifier.TryGetLatestUpdate(out var latestUpdate))
						{
							ComputedIdentifiers.AddOrUpdate(xamlInstance, latestUpdate);
							return latestUpdate;
						}

						return identifier;
					}
				}
			}
			// When nothing matches, the deserialized value is returned unchanged.
			return elementId!;
		}

		public override void Write(Utf8JsonWriter writer, ElementIdentifier value, JsonSerializerOptions options)
			=> JsonSerializer.Serialize(writer, value, _elementOptions);
	}
}
