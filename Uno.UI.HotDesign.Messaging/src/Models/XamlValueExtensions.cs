using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Xaml;
using Uno.UI.HotDesign.Xaml.Values;
using static Uno.UI.HotDesign.Xaml.Values.XamlValue;

namespace Uno.UI.HotDesign.Models
{
	internal static class XamlValueExtensions
	{
		/// <summary>
		/// Convert value to relevant PropertyValueBase:
		/// BindingExpression => BindingExpressionValue
		/// StaticResource    => ResourcePropertyValue
		/// Responsive        => ResponsivePropertyValues
		/// other markup      => MarkupExpressionValue
		/// others            => SinglePropertyValue
		/// </summary>
		public static PropertyValueBase ToPropertyValue(this XamlValue value, Type? valueType = null, ITypeResolver? typeResolver = null)
			=> value switch
			{
				XamlMarkupExtensionValue m => ToPropertyValue(m, valueType, typeResolver),
				XamlStringValue s => ToPropertyValue(s, valueType, typeResolver),
				_ => throw new NotSupportedException()
			};

		/// <summary>
		/// Order matters: bindings, resources and Responsive are tried first, and any other verb
		/// becomes a MarkupExpressionValue.
		/// </summary>
		private static PropertyValueBase ToPropertyValue(XamlMarkupExtensionValue v, Type? valueType = null, ITypeResolver? typeResolver = null)
		{
			// Extensions
			if (BindingExpressionValue.TryCreate(v.Verb, v.Parameters, v.Namespaces, out var binding, typeResolver))
			{
				return binding;
			}

			if (ResourcePropertyValue.TryCreate(v.Verb, v.Parameters, v.Namespaces, out var resource))
			{
				return resource;
			}

			// valueType is passed so each breakpoint value is converted to the property's type.
			if (ResponsivePropertyValues.TryCreate(v.Verb, v.Parameters, v.Namespaces, valueType, out var responsive))
			{
				return responsive;
			}

			return MarkupExpressionValue.Create(v.Verb, v.Parameters, v.Namespaces);
		}

		private static PropertyValueBase ToPropertyValue(XamlStringValue v, Type? valueType = null, ITypeResolver? typeResolver = null)
		{
			// Unknown, object and string targets keep the raw text as a string, including "".
			if (valueType is null || valueType == typeof(object) || valueType == typeof(string))
			{
				// Special handling of string to avoid returning null for an empty string
				return new SinglePropertyValue<string>(v.StringValue);
			}

			// A null result means the converter could not produce a value of valueType.
			var xamlValue = XamlValueConverter.Instance.ConvertFromXamlValue(v, valueType);

			// An empty raw string becomes NullPropertyValue; other text is kept as a string.
			if (xamlValue is null)
			{
				// If XamlValue Converter Can't Convert, use the raw string if available
				return string.IsNullOrEmpty(v.StringValue)
					? NullPropertyValue.Instance
					: new SinglePropertyValue<string>(v.StringValue);
			}

			var type = xamlValue?.GetType();

			// TypeOnlyPropertyValue.Create stores the full serialized name of the runtime type.
			if (!v.IsPropertyValue && type != null)
			{
				return TypeOnlyPropertyValue.Create(type);
			}

			// Typed with the requested valueType, not the converted value's runtime type.
			return new SinglePropertyValue(valueType, xamlValue).AsTyped();
		}
	}
}
