/*
 * Turns a design-time property value into the runtime object for a responsive setting. A null
 * value gives null, and a single value is converted to targetType. A StaticResource or
 * ThemeResource reference is resolved by searching the element's tree. Failed resource lookups are
 * logged as warnings and give null, while cast and format errors in conversion surface as
 * InvalidOperationException.
 */
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Uno.Extensions;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign;

internal static class ResponsiveExtensionHelper
{
	// Duplicated from markup parser because the resultant type here needs to match the output from 
	// Uno.UI.Markup.Responsive.ResponsiveExtension.ProvideResponsiveValue. Additionally, we cannot 
	// use the target type because it's `object`.
	public static object? ConvertResponsiveValue(PropertyValueBase pvb, Type? targetType = null, FrameworkElement? element = null)
	{
		try
		{
			if (pvb is NullPropertyValue)
			{
				return null;
			}
			// A single value whose UntypedValue is null falls through to the final null.
			if (pvb is SinglePropertyValue { UntypedValue: { } untypedValue })
			{
				// Without a targetType this returns null rather than the raw value.
				return targetType?.ConvertValueToCompatibleType(untypedValue);
			}
			// Resource references need an element to search from; without one the result is null.
			if (pvb is ResourcePropertyValue { ResourceType: "StaticResource" or "ThemeResource" } rpv &&
				element is not null)
			{
				try
				{
					var resource = element.SearchTreeForResource(rpv.ResourceName);
					if (resource != null)
					{
						return resource;
					}

					element.Log()?.LogWarning("Responsive Extension failed to find resource to set: '" + rpv.ResourceName + "'.");
				}
				catch (Exception ex)
				{
					element.Log()?.LogWarning(ex, "Responsive Extension failed to set '" + rpv.ResourceName + "' value to a StaticResource or ThemeResource.");
				}
			}

			return null;
		}
		catch (InvalidCastException)
		{
			throw new InvalidOperationException($"Cannot convert value of type {pvb.PropertyValueType} to {pvb.PropertyValueType} ??? .");
		}
		catch (FormatException)
		{
			throw new InvalidOperationException($"The value '{pvb.ToXamlValue()}' is not in a format recognized for conversion to {pvb.PropertyValueType}.");
		}
	}
}
