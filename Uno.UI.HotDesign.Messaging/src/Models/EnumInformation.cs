/*
 * Holds one enum member for binding: its name, its numeric value as a long, and the enum value
 * itself.
 */
using System.ComponentModel;

namespace Uno.UI.HotDesign.Models;

[Bindable(true)]
internal record EnumInformation
{
	public EnumInformation(string name, long value, object enumValue)
	{
		Name = name;
		Value = value;
		EnumValue = enumValue;
	}

	public string Name { get; }

	public long Value { get; }

	public object EnumValue { get; }
}
