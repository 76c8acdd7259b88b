using System;
using System.ComponentModel;

namespace Uno.UI.HotDesign;

internal static class EnumExtensions
{
	/// <summary>
	/// Get the DescriptionAttribute associated with the enum value, when available
	/// </summary>
	public static string GetDescription<TEnum>(this TEnum value)
		where TEnum : Enum
	{
		// Values that match no declared member, such as combined flags, have no field, and the
		// name from ToString is returned.
		var attribute = value.GetType().GetField(value.ToString())!;
		if (attribute is not null
			&& Attribute.GetCustomAttribute(attribute, typeof(DescriptionAttribute)) is DescriptionAttribute attr
			&& attr.Description is string description)
		{
			return description;
		}

		return value.ToString();
	}
}
