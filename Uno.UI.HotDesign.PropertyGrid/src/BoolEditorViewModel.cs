/*
 * Backs a checkbox editor for one boolean property. It reads the current value from the base cell
 * view model, shows it as checked, unchecked or indeterminate, and writes each change back as a
 * markup value.
 */
using System;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.UI.Xaml.Data;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.PropertyGrid;

[Bindable]
internal sealed partial class BoolEditorViewModel : PropertyGridCellViewModel
{
	[ObservableProperty]
	private bool? _boolValue = false;

	protected override string ControlPrefix => "CheckBox";

	[ObservableProperty]
	private bool _isThreeState;

	public BoolEditorViewModel(PropertyEditionContext context)
		: base(context, true)
	{
	}

	protected override void InitializeMultipleDifferentValues()
	{
		// The selected elements hold different values, so the null (indeterminate) state is turned
		// on to show that mix.
		IsThreeState = true;
		BoolValue = null;
	}

	protected override void InitializeSingleValue()
	{
		// Only a Nullable<T> type such as bool? gives a three-state box; a plain bool gives a
		// two-state box.
		IsThreeState = Nullable.GetUnderlyingType(Property.Type) != null;

		if (TryGetPropertySingleValue<bool>(out var commonValue))
		{
			BoolValue = commonValue.Value;
		}
		else
		{
			// With no common value, a bool? property shows indeterminate and a plain bool shows
			// unchecked.
			BoolValue = IsThreeState ? null : false;
		}
	}

	/// <summary>
	/// For a three-state box, null is written as an explicit null value. For a two-state box, null
	/// clears the markup value instead.
	/// </summary>
	partial void OnBoolValueChanged(bool? value)
	{
		//	Three state is intended for items that explicitly accept a null value not to be confused with a property item whose value is null
		if (IsThreeState && value == null)
		{
			CurrentMarkupValue = NullPropertyValue.Instance;
		}
		else if (value != null)
		{
			CurrentMarkupValue = new SinglePropertyValue<bool>((bool)value);
		}
		else
		{
			CurrentMarkupValue = null;
		}
	}
}
