using System;
using System.Globalization;
using Microsoft.UI.Xaml;

namespace Uno.UI.HotDesign.Client.Core.StateTriggers;

/// <summary>
/// Marks a trigger as active when the <see cref="StateTriggerBase.ActiveProperty"/> is equal to the value of the <see cref="ValueProperty"/>.
/// </summary>
/// <remarks>
/// This trigger try to convert <see cref="ValueProperty"/> to type of <see cref="ToProperty"/> type when they are not equal and
/// convert <see cref="ToProperty"/> to type of <see cref="ValueProperty"/> type when they are not equal.
/// </remarks>
public partial class IsEqualStateTrigger : StateTriggerBase
{
	/// <summary>
	/// Identifies the <see cref="Value"/> dependency property.
	/// </summary>
	/// <remarks>
	/// The identifier for the <see cref="Value"/> dependency property.
	/// </remarks>
	public static readonly DependencyProperty ValueProperty =
		DependencyProperty.Register(nameof(Value), typeof(object), typeof(IsEqualStateTrigger),
			new PropertyMetadata(null, OnValuePropertyChanged));

	/// <summary>
	/// Called for changes of both Value and To, so the active state always reflects the latest
	/// pair.
	/// </summary>
	private void UpdateTrigger() => SetActive(AreValuesEqual(Value, To, true));

	/// <summary>
	/// Gets or sets the value that will be compared for equality always regarding to primitive comparison.
	/// </summary>
	/// <value>
	/// The value that will be compared for equality.
	/// </value>
	public object Value
	{
		get => GetValue(ValueProperty);
		set => SetValue(ValueProperty, value);
	}
	
	private static void OnValuePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
	{
		var sender = (IsEqualStateTrigger)d;
		sender.UpdateTrigger();
	}



	/// <summary>
	/// Identifies the <see cref="To"/> dependency property.
	/// </summary>
	public static readonly DependencyProperty ToProperty =
		DependencyProperty.Register(nameof(To), typeof(object), typeof(IsEqualStateTrigger),
			new PropertyMetadata(null, OnValuePropertyChanged));


	/// <summary>
	/// Gets or sets the value that will be compared to the <see cref="ValueProperty"/> always regarding to primitive compare.
	/// </summary>
	/// <value>
	/// The value that will be compared for equality.
	/// </value>
	public object To
	{
		get => GetValue(ToProperty);
		set => SetValue(ToProperty, value);
	}

	/// <summary>
	/// Tries plain equality first; conversion is attempted only when both values are non-null and
	/// of different types, in both directions.
	/// </summary>
	internal static bool AreValuesEqual(object value1, object value2, bool convertType)
	{
		if (Equals(value1, value2))
		{
			return true;
		}

		// Example: Value 1 and To "1" fail Equals, then "1" converts to int 1 and the trigger
		// becomes active.
		return value1 != null && value2 != null && convertType && value1.GetType() != value2.GetType()  && (ConvertTypeEquals(value1, value2) || ConvertTypeEquals(value2, value1));
	}

	/// <summary>
	/// Converts value1 to value2's type and compares there; enum targets go through ConvertToEnum
	/// because ChangeType does not produce enums.
	/// </summary>
	private static bool ConvertTypeEquals(object value1, object value2)
	{
		object object1 = null;

		if (value2 is Enum)
		{
			object1 = ConvertToEnum(value2.GetType(), value1);
		}
		else
		{
			// Invariant culture keeps numeric text such as "1.5" independent of the UI culture; an
			// impossible conversion counts as not equal.
			try
			{
				object1 = Convert.ChangeType(value1, value2.GetType(), CultureInfo.InvariantCulture);
			}
			catch (Exception ex) when (ex is FormatException || ex is InvalidCastException)
			{
				return false;
			}
		}

		if (object1 == null)
		{
			return false;
		}

		return value2.Equals(object1);
	}

	private static object ConvertToEnum(Type enumType, object value)
	{
		switch (value)
		{
			case string stringValue:
				// Parsing is case-sensitive; unknown names yield null, which counts as not equal.
				return Enum.TryParse(enumType, stringValue, out var enumValue) ? enumValue : null;

			case int _:
			case uint _:
			case byte _:
			case sbyte _:
			case long _:
			case ulong _:
			case short _:
			case ushort _:
				// Integral values map to the enum even when no member has that number.
				return Enum.ToObject(enumType, value);
			
			default:
				return null;
		};
	}
}
