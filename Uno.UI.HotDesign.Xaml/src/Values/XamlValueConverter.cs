/*
 * Converts between CLR values and XamlValue through one immutable table of converters keyed by
 * type, seeded with int, double, bool and Enum entries. ConvertToXamlValue and
 * ConvertFromXamlValue both unwrap Nullable<T> first, then TryGetConverter picks an entry by exact
 * type or by assignability. RegisterConverter and ClearNonDefaultAlcEntries swap the whole table
 * for a new one, so lookups always see a complete dictionary.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using Microsoft.Extensions.Logging;
using Uno.Extensions;

namespace Uno.UI.HotDesign.Xaml.Values;

/// <summary>
/// Converts XAML values to XamlValue and vice versa.
/// </summary>
internal class XamlValueConverter : IXamlValueConverter
{
	/// <summary>
	/// Standard XAML value converter
	/// </summary>
	public static IXamlValueConverter Instance { get; } = new XamlValueConverter();

	/// <summary>
	/// The built-in parsers never throw on bad text: int and double fall back to 0, bool to false,
	/// and the Enum parser (case-insensitive) to null. The Enum key serves every enum type, because
	/// typeof(Enum) is assignable from any enum.
	/// </summary>
	private ImmutableDictionary<Type, IXamlConverter> _converters = new Dictionary<Type, IXamlConverter>
	{
		{
			typeof(int),
			new XamlConverter<int>(v => v.ToString(NumberFormatInfo.InvariantInfo), v => int.TryParse(v.ToString(), NumberFormatInfo.InvariantInfo, out var result) ? result : 0)
		},
		{
			typeof(double),
			new XamlConverter<double>(v => v.ToString(NumberFormatInfo.InvariantInfo), v => double.TryParse(v.ToString(), NumberFormatInfo.InvariantInfo, out var result) ? result : 0)
		},
		{
			typeof(bool),
			new XamlConverter<bool>(v => v.ToString(CultureInfo.InvariantCulture), v => bool.TryParse(v.ToString(), out var result) ? result : false)
		},
		{
			typeof(Enum),
			new XamlConverter(v=>v.ToString(), (v, targetType)=>Enum.TryParse(targetType, v.ToString(), true, out var result) ? result : null)
		}
	}.ToImmutableDictionary();

	private XamlValueConverter()
	{
	}

	/// <summary>
	/// Drops entries whose key type lives in a collectible, non-default AssemblyLoadContext, so the
	/// table no longer references those types. Keys are gathered first because the builder cannot
	/// change while its keys are enumerated.
	/// </summary>
	internal static void ClearNonDefaultAlcEntries()
	{
		var self = (XamlValueConverter)Instance;

		var builder = self._converters.ToBuilder();
		var nonDefaultAlcKeys = new List<Type>();
		foreach (var key in builder.Keys)
		{
			var alc = System.Runtime.Loader.AssemblyLoadContext.GetLoadContext(key.Assembly);
			if (alc is not null && alc != System.Runtime.Loader.AssemblyLoadContext.Default && alc.IsCollectible)
			{
				nonDefaultAlcKeys.Add(key);
			}
		}

		foreach (var key in nonDefaultAlcKeys)
		{
			builder.Remove(key);
		}

		self._converters = builder.ToImmutable();
	}

	public void RegisterConverter<TValue>(Func<TValue, XamlValue> toXaml, Func<XamlValue, TValue> fromXaml)
		=> _converters = _converters.SetItem(typeof(TValue), new XamlConverter<TValue>(toXaml, fromXaml));

	/// <summary>
	/// Stored under typeof(TValue); a boxed TValue passes the nullable type test in XamlConverter,
	/// so x!.Value is non-null there.
	/// </summary>
	public void RegisterConverter<TValue>(Func<TValue, XamlValue> toXaml, Func<XamlValue, TValue?> fromXaml) where TValue : struct
		=> _converters = _converters.SetItem(typeof(TValue), new XamlConverter<TValue?>(x => toXaml(x!.Value), fromXaml));

	private bool TryGetConverter(Type valueType, [NotNullWhen(true)] out IXamlConverter? converter)
	{
		if (_converters.TryGetValue(valueType, out converter))
		{
			return true;
		}

		// Fallback scan: the first assignable key in enumeration order wins, while an object key
		// is only remembered and used when nothing more specific matches.
		var passthruConverter = (IXamlConverter?)null;
		foreach (var kvp in _converters)
		{
			if (kvp.Key.IsAssignableFrom(valueType))
			{
				if (kvp.Key == typeof(object))
				{
					// We don't want to return the passhtru converter immediately,
					// as we want to check for other converters first.
					passthruConverter = kvp.Value;
					continue;
				}

				converter = kvp.Value;
				break;
			}
		}

		converter ??= passthruConverter;
		return converter is not null;
	}

	/// <summary>
	/// Converts a value to a XAML value
	/// </summary>
	public XamlValue ConvertToXamlValue(object value, System.Type valueType)
	{
		// For example int? becomes int, so the built-in int converter is found.
		var nullableType = Nullable.GetUnderlyingType(valueType);
		if (nullableType is not null)
		{
			valueType = nullableType;
		}

		if (value is not null)
		{
			if (!TryGetConverter(valueType, out var converter))
			{
				// The string goes through the implicit operator into FromString, so text such as
				// "{Binding A}" becomes a markup extension value.
				return value.ToString()!;
			}

			return converter.ObjectToXaml(value);
		}
		else
		{
			return XamlValue.NullValue;
		}
	}

	/// <summary>
	/// Converts a XAML value to a value
	/// </summary>
	public object? ConvertFromXamlValue(XamlValue value, System.Type valueType)
	{
		try
		{
			var nullableType = Nullable.GetUnderlyingType(valueType);
			if (nullableType is not null)
			{
				valueType = nullableType;
			}

			// Record equality here compares ToString output, so any value printing as "{x:Null}"
			// maps to null; without a converter the result is also null.
			return value == XamlValue.NullValue ?
				null :
				TryGetConverter(valueType, out var converter) ? converter.XamlToObject(value, valueType) : default;
		}
		catch (Exception ex)
		{
			// Exceptions thrown by converter functions are logged and turned into a null result.
			if (this.Log().IsEnabled(LogLevel.Warning))
			{
				this.Log().LogWarning(ex, $"Failed to convert value '{value}' to type '{valueType}'");
			}

			return default;
		}
	}

	/// <summary>
	/// Generic Xaml to object converter
	/// </summary>
	private sealed class XamlConverter(Func<object, XamlValue> toXaml, Func<XamlValue, Type, object?> toObject) : IXamlConverter
	{
		/// <summary>
		/// Converts a value to a XAML value
		/// </summary>
		public XamlValue ObjectToXaml(object value)
			=> toXaml(value);

		/// <summary>
		/// Converts a XAML value to a value
		/// </summary>
		public object? XamlToObject(XamlValue value, System.Type targetType)
			=> toObject(value, targetType);
	}

	/// <summary>
	/// Custom converter for a specific XAML value type
	/// </summary>
	private sealed class XamlConverter<T>(Func<T, XamlValue> toXaml, Func<XamlValue, T> fromXaml) : IXamlConverter
	{
		/// <summary>
		/// A value that is not a T yields NullValue instead of throwing.
		/// </summary>
		public XamlValue ObjectToXaml(object value)
		{
			if (value is T typedValue)
			{
				return toXaml(typedValue);
			}

			return XamlValue.NullValue;
		}

		/// <summary>
		/// targetType is ignored, since the typed function already knows its result type.
		/// </summary>
		public object? XamlToObject(XamlValue value, Type targetType)
			=> fromXaml(value);
	}

	private interface IXamlConverter
	{
		XamlValue ObjectToXaml(object value);

		object? XamlToObject(XamlValue value, Type targetType);
	}
}
