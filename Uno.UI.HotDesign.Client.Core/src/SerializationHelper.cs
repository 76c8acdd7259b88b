using System.Diagnostics.CodeAnalysis;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Imaging;
using Uno.Extensions;
using Uno.UI.HotDesign.Xaml.Values;
using Windows.UI.Text;

namespace Uno.UI.HotDesign;

/// <summary>
/// Converts property values into markup text and serializable forms.
/// </summary>
internal static class SerializationHelper
{
	/// <summary>
	/// Return the XAML representation of a given object. Types with a registered factory
	/// are converted by it, any other object uses its string representation.
	/// 
	/// If you would like to add a custom Type conversion, add a new factory to the dictionary
	/// in this class.
	/// </summary>
	/// <param name="obj">The object to get the XAML representation of</param>
	/// <returns></returns>
	public static XamlValue? GetXamlRepresentation(this object? obj)
	{
		if (obj is null) return XamlValue.NullValue;

		if (TryGetXamlRepresentation(obj, out var xamlRepresentation))
		{
			return xamlRepresentation;
		}

		// Unregistered types fall back to ToString, which for many types is just the type name.
		return obj.ToString();
	}

	/// <summary>
	/// Lookup is by exact runtime type, so subclasses of these types do not match a factory and
	/// fall back to ToString.
	/// </summary>
	readonly static Dictionary<Type, Func<object, XamlValue>> _customTypeXamlValueFactories = new()
	{
		{ typeof(Microsoft.UI.Xaml.Media.FontFamily), obj => (obj as Microsoft.UI.Xaml.Media.FontFamily)?.Source }, // System Fonts
		{ typeof(Uri), obj => (obj as Uri)?.ToTrimmedLocalPrefix() }, // Image sources
		{ typeof(BitmapImage), (obj) => (obj as BitmapImage)?.UriSource?.ToTrimmedLocalPrefix()! }, // Image sources
		{ typeof(FontWeight), obj =>
			{
				if (obj is FontWeight fontWeight)
				{
					// Uses a named weight when one matches the numeric value, otherwise the number
					// itself, e.g. a weight of 450 would give "450" if no name is listed for it.
					return FontWeightValidator.FontWeightsList.FirstOrDefault(x=>x.FontWeightValue == fontWeight.Weight)?.FontName ?? fontWeight.Weight.ToString();
				}
				return null;
			}
		},
		{ typeof(Microsoft.UI.Xaml.Thickness), obj =>
			{
				if (obj is Microsoft.UI.Xaml.Thickness thickness)
				{
					return thickness.ToFormattedString();
				}
				return null;
			}
		},
		{ typeof(Microsoft.UI.Xaml.CornerRadius), obj =>
			{
				if (obj is Microsoft.UI.Xaml.CornerRadius cr)
				{
					return cr.ToFormattedString();
				}
				return null;
			}
		},
		{ typeof(Microsoft.UI.Xaml.Media.SolidColorBrush), (obj) => (obj as Microsoft.UI.Xaml.Media.SolidColorBrush)?.Color.ToHexString()! },
		{ typeof(Windows.UI.Color), obj =>
			{
				if (obj is Windows.UI.Color color)
				{
					return color.ToHexString();
				}
				return null;
			}
		},
		{ typeof(Microsoft.UI.Xaml.Controls.RowDefinitionCollection), obj =>
			{
				if (obj is not Microsoft.UI.Xaml.Controls.RowDefinitionCollection rowDefinitions)
				{
					return XamlValue.NullValue;
				}

				return rowDefinitions.ToXamlValue();
			}
		},
		{ typeof(Microsoft.UI.Xaml.Controls.ColumnDefinitionCollection), obj =>
			{
				if (obj is not Microsoft.UI.Xaml.Controls.ColumnDefinitionCollection columnDefinitions)
				{
					return XamlValue.NullValue;
				}

				return columnDefinitions.ToXamlValue();
			}
		},
		{ typeof(Uno.UI.HotDesign.Models.ResponsivePropertyValues), obj =>
			{
				if (obj is not Uno.UI.HotDesign.Models.ResponsivePropertyValues rpv)
				{
					return null;
				}
				return rpv.ToXamlValue();
			}
		},
	};

	public static bool TryGetXamlRepresentation(object obj, [NotNullWhen(true)] out XamlValue? output)
	{
		if (obj is null)
		{
			output = XamlValue.NullValue;
			return true;
		}

		var type = obj.GetType();
		if (_customTypeXamlValueFactories.TryGetValue(type, out var typeFactory))
		{
			// A factory can return null, so a true result does not guarantee a non-null output
			// despite NotNullWhen.
			output = typeFactory(obj)!;
			return true;
		}

		output = null;
		return false;
	}

	/// <summary>
	/// Convert the given object into a serializable representation. Generally (always?) returns
	/// an object of the same Type. An example of where this is neccessary is to get an array of
	/// ColumnDefinition, because a ColumnDefinitionCollection cannot be serialized.
	/// </summary>
	/// <param name="obj">The object to convert, possibly some non-serializable type</param>
	/// <param name="output">The representation type of the object, if obj is a non-serializable type</param>
	/// <returns>Whether obj is a non-serializable type</returns>
	public static bool TryConvertToRepresentationType(object? obj, [NotNullWhen(true)] out object? output)
	{
		// Only grid definition collections and arrays are recognised; everything else, including
		// null, gives false.
		output = obj switch
		{
			RowDefinitionCollection rowDefinitions =>
				rowDefinitions.ToGridDefinitions(),
			ColumnDefinitionCollection colDefinitions =>
				colDefinitions.ToGridDefinitions(),
			GridDefinition[] gridDefinitions =>
				gridDefinitions,
			null => null,
			_ => null
		};

		return output is not null;
	}

	public static bool TrySerializeToJson(object? obj, [NotNullWhen(true)] out string? json)
	{
		if (TryConvertToRepresentationType(obj, out var serializableObject))
		{
			json = Serializer.Serialize(serializableObject);
			return true;
		}

		json = null;
		return false;
	}

	/// <summary>
	/// Replaces the contents in place; if Add fails part way the collection is left partially
	/// filled and false is returned.
	/// </summary>
	internal static bool UpdateCollections<T>(ICollection<T> collection, IReadOnlyCollection<T> values)
	{
		try
		{
			collection.Clear();

			foreach (var value in values)
			{
				collection.Add(value!);
			}
		}
		catch (Exception ex)
		{
			collection.Log().LogTraceIfEnabled(() => $"Failed to Update Collections: '{ex.Message}'.");
			return false;
		}

		return true;
	}
}
