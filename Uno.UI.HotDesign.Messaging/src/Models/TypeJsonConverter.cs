/*
 * Converts Type values to and from JSON strings, leaving the name format to
 * PropertyValueBase.SerializeType and DeserializeType so both directions match.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Models;

internal class TypeJsonConverter : JsonConverter<Type>
{
	public override Type Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
	{
		// Any token other than a string is rejected.
		if (reader.TokenType != JsonTokenType.String)
		{
			throw new JsonException("Expected a string token");
		}

		var valueType = reader.GetString();
		// A null or empty string skips DeserializeType and reads as typeof(object).
		if (valueType is { Length: > 0 })
		{
			return PropertyValueBase.DeserializeType(valueType);
		}

		// Hotfix to support any currently using non-referenced or unknown controls
		return typeof(object);
	}

	public override void Write(Utf8JsonWriter writer, Type value, JsonSerializerOptions options)
	{
		var typeString = PropertyValueBase.SerializeType(value);
		writer.WriteStringValue(typeString);
	}
}
