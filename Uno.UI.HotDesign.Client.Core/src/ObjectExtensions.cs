using System.Diagnostics.CodeAnalysis;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Imaging;
using Uno.Extensions;
using Uno.UI.Helpers;
using Windows.UI;

namespace Uno.UI.HotDesign;

internal static class ObjectExtensions
{
	/// <summary>
	/// Converters are keyed by type. Base types such as Brush also cover derived runtime types
	/// through the assignable lookup in GetSerializableTypeConverter.
	/// </summary>
	private static readonly Dictionary<Type, Func<object?, object?>> _serializableTypeConverters = new()
	{
		{ typeof(FontFamily), obj => (obj as FontFamily)?.Source },
		{ typeof(BitmapImage), obj => (obj as BitmapImage)?.UriSource?.ToTrimmedLocalPrefix() },
		{ typeof(Brush), obj =>
			new BrushDefinition(obj!.GetType().AssemblyQualifiedName ?? string.Empty,
				obj is SolidColorBrush solidColorBrush ? solidColorBrush.Color : default)},
		{ typeof(Color), obj => obj is Color color ? color.ToHexString() : null},
		{ typeof(RowDefinitionCollection), obj =>
			(obj as RowDefinitionCollection)?.ToGridDefinitions()},
		{ typeof(ColumnDefinitionCollection), obj =>
			(obj as ColumnDefinitionCollection)?.ToGridDefinitions()}
	};

	private const string OriginalSourceLocationName = "OriginalSourceLocation";

	public static bool TryGetOriginalSourceLocation(
		this object? key,
		[NotNullWhen(true)] out string? location)
		=> (location = MarkupHelper
			.GetElementProperty<string>(key, OriginalSourceLocationName)) is not null;

	private static Func<object?, object?>? GetSerializableTypeConverter(Type type)
	{
		if (_serializableTypeConverters.TryGetValue(type, out var converter))
		{
			return converter;
		}

		// Exact match wins. Otherwise the first assignable key in dictionary enumeration order is
		// used, and null means no conversion is known.
		return _serializableTypeConverters.FirstOrDefault(x => x.Key.IsAssignableFrom(type)).Value;
	}

	/// <summary>
	/// Returns the value unchanged when its type already serializes, the converted form when a
	/// converter exists, and null otherwise. Callers must accept null for unsupported values.
	/// </summary>
	public static object? AsSerializableValue(this object value)
	{
		var runtimeValueType = value.GetType();
		if (runtimeValueType is not null)
		{
			if (runtimeValueType.IsSerializable())
			{
				return value;
			}

			var converter = GetSerializableTypeConverter(runtimeValueType);
			if (converter is not null)
			{
				return converter(value);
			}
		}

		return null;
	}

	// can only be fast access as we don't have this type normally
	public static bool IsXUidProvider(this object element) => ReflectionExtensions.UnoIXUidProviderType.IsInstanceOfType(element);

	/// <summary>
	/// Tries to get the values of the <c>x:Uid</c> attribute value on the given object.
	/// </summary>
	/// <param name="element">The object to get the <c>x:uid</c> from.</param>
	/// <param name="xUid">Contains the value of the resource ID.</param>
	/// <returns>True if the instance supports x:Uid, otherwise false.</returns>
	public static bool TryGetXUid(this object element, [NotNullWhen(true)] out string? xUid)
	{
		if (!ReflectionExtensions.UnoIXUidProviderType.IsInstanceOfType(element)) { xUid = default; return false; }
		xUid = ReflectionExtensions.IXUidProviderExtensions.GetXUid(element);
		// Returns false when the element supports x:Uid but has none set.
		return xUid is not null;
	}

	/// <summary>
	/// Tries to set the value of the `x:Uid` attribute value on the given object.
	/// </summary>
	/// <param name="element">The object to set the `x:uid` on.</param>
	/// <param name="xUid">Contains the resource ID.</param>
	/// <returns>True if the instance supports x:Uid, otherwise false.</returns>
	public static bool TrySetXUid(this object element, string? xUid)
	{
		if (!ReflectionExtensions.UnoIXUidProviderType.IsInstanceOfType(element)) return false;
		ReflectionExtensions.IXUidProviderExtensions.SetXUid(element, xUid);
		return true;
	}
}
