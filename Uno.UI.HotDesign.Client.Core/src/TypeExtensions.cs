/*
 * Reflection helpers that decide how the designer treats a type. They cover enum metadata and
 * content property names cached per type, property lookups that survive ambiguous matches, a chain
 * of value conversions, and predicates that classify types as editable, serializable or kinds of
 * collection. The caches are static dictionaries filled on first use, and nothing here clears
 * them. ConvertValueToCompatibleType and CanConvertValueToCompatibleType share one private
 * conversion routine and differ only in logging and in how failure is reported.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Markup;
using Uno.Extensions;
using Uno.UI.HotDesign.Models;
using Windows.Media.Playback;
using Windows.UI;
using Windows.UI.Text;

namespace Uno.UI.HotDesign
{
	internal static class TypeExtensions
	{
		/// <summary>
		/// Only these exact types count as numeric in IsEditableType, so decimal, uint or int? do
		/// not match through this list.
		/// </summary>
		public static Type[] NumericTypes { get; } = new[] { typeof(long), typeof(int), typeof(short), typeof(float), typeof(double), typeof(byte) };

		#region GetEnumInformation

		private static readonly Dictionary<Type, IReadOnlyList<EnumInformation>?> _cache = [];

		/// <summary>
		/// Builds one entry per distinct enum value, so aliases that share a value collapse to the
		/// single name ToString returns. Non-flags enums are sorted by ordinal name, while flags
		/// enums keep the order GetEnumValues gives. For a non-enum type GetEnumValues throws, and
		/// nothing is cached.
		/// </summary>
		public static IReadOnlyList<EnumInformation>? GetEnumInformation(this Type type)
		{
			if (_cache.TryGetValue(type, out var list))
			{
				return list;
			}

			var items = new List<object>();
			items.AddRange(type.GetEnumValues().OfType<object>().Distinct());

			var source = items.AsReadOnly();
			var enumList = new List<EnumInformation>(source.Count);
			for (var i = 0; i < source.Count; i++)
			{
				if (source[i] is not { } value)
				{
					continue;
				}

				if (value.ToString() is not { } name)
				{
					continue;
				}

				// Convert.ToInt64 throws OverflowException for a ulong-based member above
				// long.MaxValue.
				var info = new EnumInformation(name, Convert.ToInt64(value, CultureInfo.InvariantCulture), value);
				enumList.Add(info);
			}

			if (!type.IsFlagsEnum())
			{
				enumList.Sort(static (a, b) => string.CompareOrdinal(a.Name, b.Name));
			}

			enumList.TrimExcess();
			var result = _cache[type] = enumList;

			return result;
		}

		public static bool IsFlagsEnum(this Type type) => type.IsEnum && type.IsDefined(typeof(FlagsAttribute), false);
		#endregion

		#region GetContentPropertyName

		private static readonly Dictionary<Type, string?> _contentPropertyCache = [];

		/// <summary>
		/// Inherited attributes count, so a subclass reports its base class's content property. A
		/// null result for a type without the attribute is cached as well.
		/// </summary>
		public static string? GetContentPropertyName(this Type type)
		{
			if (_contentPropertyCache.TryGetValue(type, out var propertyName))
			{
				return propertyName;
			}

			var attribute = type.GetCustomAttributes(typeof(ContentPropertyAttribute), true).FirstOrDefault() as ContentPropertyAttribute;
			return _contentPropertyCache[type] = attribute?.Name;
		}

		#endregion

		/// <summary>
		/// Yields the type itself first, then each base type up to object, for example Button, then
		/// ButtonBase, then ContentControl. An interface yields only itself.
		/// </summary>
		public static IEnumerable<Type> GetTypesTree(this Type type)
		{
			yield return type;

			while (type.BaseType is { } baseType)
			{
				yield return baseType;

				type = baseType;
			}
		}

		/// <summary>
		/// Holds properties found by the declared-only walk in GetPropertyUnambiguous, keyed by the
		/// queried type and name.
		/// </summary>
		private static readonly Dictionary<(Type, string), PropertyInfo?> _properties = new();

		/// <summary>
		/// Returns true only when the conversion neither throws nor yields null. Logging is off
		/// because this call is only a probe.
		/// </summary>
		public static bool CanConvertValueToCompatibleType(this Type targetType, object? value)
		{
			try
			{
				return ConvertValueToType(targetType, value, logIsEnabled: false) is not null;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Returns null on failure and logs a warning for any exception that escapes the conversion
		/// chain.
		/// </summary>
		public static object? ConvertValueToCompatibleType(this Type targetType, object? value)
		{
			try
			{
				return ConvertValueToType(targetType, value, logIsEnabled: true);
			}
			catch (Exception ex)
			{
				if (typeof(TypeExtensions).Log().IsEnabled(LogLevel.Warning))
				{
					typeof(TypeExtensions).Log().LogWarning(ex, $"Failed to convert value {value} to type {targetType}");
				}

				return null;
			}
		}

		/// <summary>
		/// Tries these steps in order and returns the first non-null result: the value already
		/// fits, XamlBindingHelper, Convert.ChangeType, the type's TypeDescriptor converter, then
		/// ChangeType once more. Each guarded step swallows its exception and logs it at debug
		/// level only when logIsEnabled. XamlBindingHelper and GetConverter run outside any try, so
		/// their exceptions reach the public callers.
		/// </summary>
		private static object? ConvertValueToType(Type targetType, object? value, bool logIsEnabled)
		{
			if (targetType.IsInstanceOfType(value))
			{
				return value;
			}

			if (XamlBindingHelper.ConvertValue(targetType, value) is { } convertedValue)
			{
				return convertedValue;
			}

			var typeConverter = TypeDescriptor.GetConverter(targetType);

			// try applying conversion: simply casting is not sufficient (e.g. decimals), ChangeType may fail if targetType is not IConvertible
			try
			{
				if (!typeof(IConvertible).IsAssignableFrom(targetType))
				{
					if (Convert.ChangeType(value, targetType, CultureInfo.InvariantCulture) is { } result)
					{
						return result;
					}
				}
			}
			catch (Exception ex)
			{
				if (logIsEnabled && typeof(TypeExtensions).Log().IsEnabled(LogLevel.Debug))
				{
					typeof(TypeExtensions).Log().LogDebug(ex, "Convert.ChangeType failed for {TargetType} and value: {Value}", targetType, value);
				}
			}

			try
			{
				// A null value throws at GetType here; the catch below absorbs it, and the final
				// ChangeType still runs.
				if (typeConverter.CanConvertFrom(value!.GetType()))
				{
					if (typeConverter.ConvertFrom(value) is { } result)
					{
						return result;
					}
				}
			}
			catch (Exception ex)
			{
				if (logIsEnabled && typeof(TypeExtensions).Log().IsEnabled(LogLevel.Debug))
				{
					typeof(TypeExtensions).Log().LogDebug(ex, "TypeDescriptor.ConvertFrom failed for {TargetType} and value: {Value}", targetType, value);
				}
			}

			try
			{
				return Convert.ChangeType(value, targetType, CultureInfo.InvariantCulture);
			}
			catch (Exception ex)
			{
				if (logIsEnabled && typeof(TypeExtensions).Log().IsEnabled(LogLevel.Debug))
				{
					typeof(TypeExtensions).Log().LogDebug(ex, "Convert.ChangeType failed for {TargetType} and value: {Value}", targetType, value);
				}
			}

			return null;
		}

		/// <summary>
		/// Detects only Nullable&lt;T&gt;, so reference types give false.
		/// </summary>
		public static bool IsNullable(this Type type) => Nullable.GetUnderlyingType(type) != null;

		/// <summary>
		/// Matches by assignability, so subclasses such as SolidColorBrush or BitmapImage qualify
		/// through Brush and ImageSource, and any enum qualifies too.
		/// </summary>
		public static bool IsEditableType(this Type type)
			=> NumericTypes.Any(type.IsAssignableTo)
			|| new[]
			   {
				   typeof(bool),
				   typeof(bool?),
				   typeof(string),
				   typeof(Thickness),
				   typeof(CornerRadius),
				   typeof(Microsoft.UI.Xaml.Media.Brush),
				   typeof(Color),
				   typeof(Color?),
				   typeof(Microsoft.UI.Xaml.Media.ImageSource),
				   typeof(Uri),
				   typeof(FontWeight),
				   typeof(Microsoft.UI.Xaml.Media.FontFamily),
				   typeof(Style),
				   typeof(RowDefinitionCollection),
				   typeof(ColumnDefinitionCollection),
				   typeof(IMediaPlaybackSource),
				}.Any(type.IsAssignableTo)
			|| type.IsEnum;

		/// <summary>
		/// Every value type except the two pointer-sized ones is accepted, so the list only decides
		/// reference types: string, Uri, and any IReadOnlyCollection&lt;GridDefinition&gt;
		/// implementer such as GridDefinition[].
		/// </summary>
		public static bool IsSerializable(this Type type)
		{
			// IntPtr and UIntPtr are value types in C#, so ... special case
			if (type == typeof(IntPtr) || type == typeof(UIntPtr))
			{
				return false;
			}

			return type.IsValueType ||
				new[]
				{
					typeof(bool),
					typeof(bool?),
					typeof(string),
					typeof(Thickness),
					typeof(CornerRadius),
					typeof(Color),
					typeof(Color?),
					typeof(Uri),
					typeof(FontWeight),
					typeof(IReadOnlyCollection<GridDefinition>),
				}.Any(type.IsAssignableTo)
			|| type.IsEnum;
		}

		/// <summary>
		/// First returns the cached entry, or else the public instance property. When that lookup
		/// throws AmbiguousMatchException, as when a derived class hides a base property with new,
		/// it walks from the type toward object using DeclaredOnly, then caches and returns the
		/// most derived match.
		/// </summary>
		public static PropertyInfo? GetPropertyUnambiguous(this Type type, string name, BindingFlags flags)
		{
			try
			{
				if (_properties.TryGetValue((type, name), out var info))
				{
					return info;
				}

				return type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
			}
			catch (AmbiguousMatchException)
			{
			}

			for (var backward = type; backward is not null; backward = backward.BaseType)
			{
				if (backward.GetProperty(name, flags | BindingFlags.DeclaredOnly) is { } prop)
				{
					_properties[(type, name)] = prop;
					return prop;
				}
			}

			return null;
		}

		/// <summary>
		/// Without an assembly-qualified name, Type.GetType searches only the calling assembly and
		/// the core library. Blank names, unknown names and any exception all give null.
		/// </summary>
		public static Type? GetTypeFromTypeName(this string str)
		{
			try
			{
				if (!string.IsNullOrWhiteSpace(str))
				{
					var type = Type.GetType(str);

					if (type != null)
					{
						return type;
					}
				}
			}
			catch (Exception)
			{
			}

			return null;
		}

		/// <summary>
		/// Checks if the type is a generic collection or a common such as ICollection, IList, etc.
		/// <br/>
		/// Not guaranteed to be editable as an enumerable.
		/// </summary>
		public static bool IsCollection(this Type type)
		{
			// For example, List<int> passes through ICollection, and a closed IList<int> interface
			// passes through the generic-definition check. IEnumerable<int> and IReadOnlyList<int>
			// fail.
			if (typeof(ICollection).IsAssignableFrom(type) || typeof(IList).IsAssignableFrom(type))
			{
				return true;
			}

			// Check generic collections
			if (type.IsGenericType)
			{
				var genericDef = type.GetGenericTypeDefinition();

				if (genericDef == typeof(ICollection<>) || genericDef == typeof(IList<>))
				{
					return true;
				}
			}

			return type.GetInterfaces()
				.Any(i => i.IsGenericType
					&& i.GetGenericTypeDefinition() is { } genType
						&& (genType == typeof(ICollection<>) || genType == typeof(IList<>)));
		}

		/// <summary>
		/// Checks if the type is editable as an enumerable.
		/// </summary>
		public static bool IsEditableCollection(this Type type)
		{
			// Arrays and ReadOnlyCollection<T>, both of which implement IList, are rejected first,
			// and IReadOnlyCollection<T> is rejected as well. An interface passes only when it is
			// or extends IList or IList<T>, so ICollection<T> alone fails. A class needs IList or
			// some IList<T>.
			if (type.IsArray)
			{
				return false;
			}

			if (type.IsGenericType && type.GetGenericTypeDefinition() is { } genType)
			{
				if (genType == typeof(ReadOnlyCollection<>))
				{
					return false;
				}

				if (genType == typeof(IReadOnlyCollection<>))
				{
					return false;
				}
			}

			// if its an interface we need to check if its editable based on the inheritable interfaces
			if (type.IsInterface)
			{
				if (type == typeof(IList))
				{
					return true;
				}

				if (type.IsGenericType && type.GetGenericTypeDefinition() is { } genTypeDef)
				{
					if (genTypeDef == typeof(IList<>))
					{
						return true;
					}
				}

				if (type.GetInterfaces().Any(static i => i == typeof(IList) || i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IList<>)))
				{
					return true;
				}

				return false;
			}

			if (typeof(IList).IsAssignableFrom(type))
			{
				return true;
			}

			if (type.GetInterfaces().Any(static i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IList<>)))
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Either check if type is directly assignable or if it is a collection of <see cref="object"/>.
		/// </summary>
		/// <param name="type">The type to compare.</param>
		public static bool IsUIElementCollection(this Type type)
			=> type.IsAssignableTo(typeof(IEnumerable<Microsoft.UI.Xaml.UIElement>))
			|| type.GetInterfaces().Any(static i =>
				i.IsGenericType
				&& (i.GetGenericTypeDefinition() == typeof(ICollection<>) || i.GetGenericTypeDefinition() == typeof(IList<>))
				&& i.GenericTypeArguments is { Length: 1 } args
				&& args[0] == typeof(object)
			);

		/// <summary>
		/// Adds sequences of ICommandBarElement and ItemCollection to the UI element collections.
		/// </summary>
		public static bool IsTreeCollection(this Type type)
			=> type.IsUIElementCollection()
			|| type.IsAssignableTo(typeof(IEnumerable<Microsoft.UI.Xaml.Controls.ICommandBarElement>))
			|| type.IsAssignableTo(typeof(ItemCollection));
	}
}
