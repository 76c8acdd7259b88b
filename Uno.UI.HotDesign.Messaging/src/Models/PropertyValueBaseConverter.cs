using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using Uno.UI.HotDesign.Xaml.Values;

namespace Uno.UI.HotDesign.Models;

/// <summary>
/// Looks ahead for the type tag on a copy of the reader, then deserializes the concrete type from
/// the original position.
/// </summary>
internal sealed class PropertyValueBaseConverter : JsonConverter<PropertyValueBase>
{
	public override PropertyValueBase? Read(
		ref Utf8JsonReader reader,
		Type typeToConvert,
		JsonSerializerOptions options)
	{
		// Utf8JsonReader is a struct, so this copy scans ahead without moving the caller's reader.
		// That reader must stay at StartObject for the final Deserialize.
		var readerCopy = reader;
		var serializedType = default(string);
		// Counts the tag and Value properties found. The scan stops once both are seen.
		var i = 0;
		var value = default(string?);
		while (readerCopy.Read())
		{
			// Note: We assume here that the 'PropertyType' type is declared before the 'Value' property
			if (readerCopy.TokenType == JsonTokenType.PropertyName)
			{
				if (readerCopy.ValueTextEquals("PropertyValueType"u8))
				{
					if (readerCopy.Read())
					{
						serializedType = readerCopy.GetString();
						i++;

						if (string.IsNullOrEmpty(serializedType)
							|| !(serializedType.StartsWith("Single;", StringComparison.Ordinal)
								|| serializedType.StartsWith("BindingExpression;", StringComparison.Ordinal)))
						{
							// Only when reading a SinglePropertyValue<T> we need to read the 'Value' property too
							// so we can properly deserialize, otherwise we'll try to deserialize the Value as T which will fail if it was serialized as a SinglePropertyValue.
							break;
						}
					}
					else
					{
						throw new JsonException("Unexpected end of JSON object (reading 'PropertyValueType' property)");
					}
				}
				else if (readerCopy.ValueTextEquals("Value"u8))
				{
					if (readerCopy.Read())
					{
						// A non-string Value leaves value null, which skips the typed fast path
						// below.
						if (readerCopy.TokenType == JsonTokenType.String)
						{
							value = readerCopy.GetString();
						}

						i++;
					}
					else
					{
						throw new JsonException("Unexpected end of JSON object (reading 'Value' property)");
					}
				}
			}

			if (i == 2 || readerCopy.TokenType == JsonTokenType.EndObject) // We don't read forward if we're at the end of the object (we rely on SourceGeneratorContext to first read PropertyValueType)
			{
				break;
			}

			if (readerCopy.TokenType == JsonTokenType.StartObject)
			{
				// Skip nested container objects to make sure we don't accidentally read a 'Type' property from a nested container
				readerCopy.Skip();
			}
		}

		if (serializedType is null)
		{
			throw new JsonException($"The 'Type' property was not found in the JSON object");
		}

		var type = PropertyValueBase.DeserializeType(serializedType);

		// Unknown names resolve to object and are rejected here instead of yielding an unrelated
		// object.
		if (!typeof(PropertyValueBase).IsAssignableFrom(type))
		{
			throw new JsonException("The type '" + serializedType + "' is not a valid subclass of PropertyValueBase");
		}

		// if we're reading a SinglePropertyValue<T>, we need to handle it specially to make sure polymorphism is preserved
		// (we lose the generic type parameter when serializing/deserializing)
		if (type == typeof(SinglePropertyValue)
			|| (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(SinglePropertyValue<>)))
		{
			// A non-generic SinglePropertyValue, or a failed typed parse, falls through to the
			// general Deserialize below.
			var valueType = type.IsGenericType ? type.GetGenericArguments()[0] : null;
			if (valueType is not null && value is not null && KnownXamlTypeConverter.Instance.TryDeserializeType(valueType, value, out var typedValue))
			{
				// The real reader must be left at the object's end. Returning mid-object makes
				// System.Text.Json throw.
				reader.Skip(); // Advance the outer reader to skip over the whole SinglePropertyValue<T> object

				return PropertyValueBase.FromValue(typedValue, valueType);
			}
		}
		else if (type == typeof(BindingExpressionValue))
		{
			// Second look-ahead from the start of the object. Only a string BindingType counts,
			// and nested objects and arrays are skipped so their properties don't match.
			var readerCopy2 = reader;
			string? bindingType = null;
			while (readerCopy2.Read())
			{
				if (readerCopy2.TokenType == JsonTokenType.PropertyName && readerCopy2.ValueTextEquals("BindingType"))
				{
					if (readerCopy2.Read() && readerCopy2.TokenType == JsonTokenType.String)
					{
						bindingType = readerCopy2.GetString();
					}
					break;
				}
				else if (readerCopy2.TokenType is JsonTokenType.StartObject or JsonTokenType.StartArray)
				{
					readerCopy2.Skip();
				}
			}

			if (bindingType != null)
			{
				return JsonSerializer.Deserialize<BindingExpressionValue>(ref reader, options);
			}
			else
			{
				throw new JsonException("The 'BindingType' property was not found in the BindingExpressionValue JSON object");
			}
		}

		// Deserialize by the resolved concrete type. A result that isn't a PropertyValueBase
		// becomes null.
		var result = JsonSerializer.Deserialize(ref reader, type, options);
		return result as PropertyValueBase;
	}

	public override void Write(Utf8JsonWriter writer, PropertyValueBase value, JsonSerializerOptions options)
	{
		if (value is SinglePropertyValue singlePropertyValue)
		{
			// Convert to the typed form first, so the written tag carries the inner value type.
			value = singlePropertyValue.AsTyped(); // Serialize the typed property
		}

		// Strongly prioritize serializing PropertyValueBase with the string serializer directlyif possible,
		// this allows us to discriminate the Type Name while deserializing.
		if (value.TrySerializeValue(out var serialized))
		{
			// The tag is written before Value, matching the reader's assumption about property
			// order.
			writer.WriteStartObject();

			writer.WriteString("PropertyValueType", value.PropertyValueType);
			writer.WriteString("Value", serialized);

			writer.WriteEndObject();
		}
		else
		{
			// Passing the runtime type writes the concrete record's own properties, including its
			// tag.
			JsonSerializer.Serialize(writer, value, value.GetType(), options);
		}
	}
}
