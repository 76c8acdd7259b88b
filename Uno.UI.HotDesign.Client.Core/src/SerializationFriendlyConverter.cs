/*
 * Converts a few XAML property types into forms that serialize easily, and back again: row and
 * column definition collections become GridDefinition arrays, and FontFamily becomes its source
 * string. One static table keyed by the XAML type holds a delegate pair for each type.
 * SerializationType reports the substitute type. ConvertForSerialization finds its converter by
 * the value's own ValueType, while ConvertBackFromSerialization uses a source type that the caller
 * passes in. Both return the input value unchanged whenever a step yields nothing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using System.Collections.Immutable;
using Uno.UI.HotDesign.Models;
using Microsoft.UI.Xaml.Controls;

namespace Uno.UI.HotDesign
{
	internal static class SerializationFriendlyConverter
	{
		/// <summary>
		/// Each forward delegate accepts the live XAML object or, for grid definitions, a non-empty
		/// comma-delimited string; anything else gives an empty array or an empty string. Each back
		/// delegate gives null for input it does not recognise, and the callers treat that as "keep
		/// the original value".
		/// </summary>
		private static readonly IDictionary<Type, ISerializationFriendlyConverter> _converters = new Dictionary<Type, ISerializationFriendlyConverter>
		{
			{ typeof(RowDefinitionCollection), new SerializationConverter<RowDefinitionCollection, GridDefinition[]>(
				source => source is RowDefinitionCollection rows ? rows.ToGridDefinitions() : source is string text && text.Length > 0 ? GridDefinitionHelpers.ParseCommaDelimitedString(text) : Array.Empty<GridDefinition>(),
				target => target is GridDefinition[] definitions ? GridDefinitionsHelper.ToRowDefinitionCollection(definitions) : target is string text && text.Length > 0 ? GridDefinitionsHelper.ToRowDefinitionCollection(GridDefinitionHelpers.ParseCommaDelimitedString(text)) : (RowDefinitionCollection?)null
			)},
			{ typeof(ColumnDefinitionCollection), new SerializationConverter<ColumnDefinitionCollection, GridDefinition[]>(
				source => source is ColumnDefinitionCollection columns ? columns.ToGridDefinitions() : source is string text && text.Length > 0 ? GridDefinitionHelpers.ParseCommaDelimitedString(text) : Array.Empty<GridDefinition>(),
				target => target is GridDefinition[] definitions ? GridDefinitionsHelper.ToColumnDefinitionCollection(definitions) : target is string text && text.Length > 0 ? GridDefinitionsHelper.ToColumnDefinitionCollection(GridDefinitionHelpers.ParseCommaDelimitedString(text)) : (ColumnDefinitionCollection?)null)},
			{ typeof(Microsoft.UI.Xaml.Media.FontFamily), new SerializationConverter<Microsoft.UI.Xaml.Media.FontFamily, string>(
				source => source is Microsoft.UI.Xaml.Media.FontFamily font ? font.Source : string.Empty,
				target => target is string text ? new Microsoft.UI.Xaml.Media.FontFamily(text) : null)},
		};

		/// <summary>
		/// The generic parameters only supply SourceType and TargetType. The interface members are
		/// implemented explicitly because the record's delegate properties already use the names
		/// Convert and ConvertBack.
		/// </summary>
		private record SerializationConverter<TSource, TTarget>(Func<object?, object?> Convert, Func<object?, object?> ConvertBack) : ISerializationFriendlyConverter
		{
			public Type SourceType => typeof(TSource);
			public Type TargetType => typeof(TTarget);

			object? ISerializationFriendlyConverter.Convert(object? source) => Convert(source);
			object? ISerializationFriendlyConverter.ConvertBack(object? target) => ConvertBack(target);
		}

		private interface ISerializationFriendlyConverter
		{
			Type SourceType { get; }
			Type TargetType { get; }
			object? Convert(object? source);
			object? ConvertBack(object? target);
		}

		/// <summary>
		/// Types without a converter map to themselves. For example, typeof(FontFamily) gives
		/// typeof(string), while typeof(Thickness) comes back unchanged.
		/// </summary>
		public static Type SerializationType(this Type type)
		{
			if (!_converters.TryGetValue(type, out var converter))
			{
				return type;
			}

			return converter.TargetType;
		}

		public static SinglePropertyValue? ConvertForSerialization(this SinglePropertyValue? value)
		{
			if (value == null)
			{
				return value;
			}

			var valueType = value.ValueType;

			if (valueType == null)
			{
				return value;
			}

			if (!_converters.TryGetValue(valueType, out var converter))
			{
				return value;
			}

			if (value.UntypedValue is { } source)
			{
				var typed = converter.Convert(source);

				if (typed is not null)
				{
					return PropertyValueBase.FromValue(typed, converter.TargetType) as SinglePropertyValue ?? value;
				}
			}

			return value;
		}

		public static SinglePropertyValue? ConvertBackFromSerialization(this SinglePropertyValue? value, Type sourceType)
		{
			if (value == null)
			{
				return value;
			}

			var valueType = value.ValueType;

			if (valueType == null)
			{
				return value;
			}

			// The lookup uses sourceType because the serialized value's own type, such as string
			// or GridDefinition[], is not a key in the table.
			if (!_converters.TryGetValue(sourceType, out var converter))
			{
				return value;
			}

			if (value.UntypedValue is { } source)
			{
				var typed = converter.ConvertBack(source);

				if (typed is not null)
				{
					return PropertyValueBase.FromValue(typed, converter.SourceType) as SinglePropertyValue ?? value;
				}
			}

			return value;
		}
	}
}
