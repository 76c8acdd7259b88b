// Editing core of one property-grid cell: the property shown, its current value and the change sent through IPropertyUpdater.
using System.Diagnostics.CodeAnalysis;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.UI.Xaml.Data;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Xaml.Values;

namespace Uno.UI.HotDesign.PropertyGrid;

internal sealed record PropertyEditionContext(PropertyDetails Property, IPropertyUpdater Updater, IAppResourceProvider AppResourceProvider, bool IsExternalWindow);

[Bindable]
internal abstract partial class PropertyGridCellViewModel : ObservableObject
{
	private readonly bool _isEditable;
	private bool _initializing;

	[ObservableProperty]
	private string _searchQuery = string.Empty;

	[ObservableProperty]
	private PropertyValueBase? _currentMarkupValue;

	[ObservableProperty]
	private PropertyFlyoutViewModel? _advancedEditor;

	protected PropertyGridCellViewModel(PropertyEditionContext context, bool isEditable)
	{
		Context = context;
		Property = context.Property;
		_isEditable = isEditable;
		Initialize();
	}

	public PropertyEditionContext Context { get; }

	public PropertyDetails Property { get; private set; }

	/// <summary>Names the editor control type of the cell (used for its automation id).</summary>
	protected virtual string ControlPrefix => "TextBox";

	public string AutomationId => $"{ControlPrefix}_{Property.Name.Name}";

	public string PropertyDisplayName => Property.DisplayName ?? Property.Name.Name;

	public bool IsEditable => _isEditable && !Property.IsReadOnly;

	public bool IsSetInXaml => Property.IsSetInXaml;

	/// <summary>The XAML text of the value: the markup value when set in XAML, else the runtime value.</summary>
	public string ValueText => Property.MultipleDifferentValues ? string.Empty : ToXamlText(Property.MarkupValue is { } and not NullPropertyValue ? Property.MarkupValue : Property.RuntimeValue);

	public PropertyDetails GetProperty() => Property;

	[RelayCommand]
	private void OpenAdvancedEditor() => AdvancedEditor = Context.Updater.OpenFlyout(this);

	/// <summary>Takes a newer copy of the same property (after an edit or a new selection) and refreshes the editor.</summary>
	public void UpdateProperty(PropertyDetails property)
	{
		Property = property;
		Initialize();
		OnPropertyChanged(string.Empty);
	}

	private void Initialize()
	{
		_initializing = true;
		try
		{
			if (Property.MultipleDifferentValues)
			{
				InitializeMultipleDifferentValues();
			}
			else
			{
				InitializeSingleValue();
			}
		}
		finally
		{
			_initializing = false;
		}
	}

	protected virtual void InitializeMultipleDifferentValues() { }

	protected abstract void InitializeSingleValue();

	protected bool TryGetPropertySingleValue<T>([NotNullWhen(true)] out SinglePropertyValue<T>? value)
	{
		value = Property.MarkupValue as SinglePropertyValue<T> ?? Property.RuntimeValue as SinglePropertyValue<T>;
		return value is not null;
	}

	partial void OnCurrentMarkupValueChanged(PropertyValueBase? value)
	{
		if (!_initializing && value is not null && IsEditable)
		{
			Context.Updater.UpdateProperty(Property, value);
		}
	}

	protected static string ToXamlText(PropertyValueBase? value)
		=> value switch
		{
			null or NullPropertyValue or UnsetPropertyValue => string.Empty,
			TypeOnlyPropertyValue t => t.ValueTypeString,
			_ => value.ToXamlValue().ToXamlString(),
		};
}

/// <summary>Free text edited as XAML attribute text and converted to the property's type.</summary>
[Bindable]
internal sealed partial class TextEditorViewModel(PropertyEditionContext context) : PropertyGridCellViewModel(context, true)
{
	[ObservableProperty]
	private string _text = string.Empty;

	private bool _loading;

	protected override void InitializeSingleValue()
	{
		_loading = true;
		Text = ValueText;
		_loading = false;
	}

	protected override void InitializeMultipleDifferentValues() => InitializeSingleValue();

	partial void OnTextChanged(string value)
	{
		if (!_loading)
		{
			CurrentMarkupValue = XamlValue.FromXamlString(value).ToPropertyValue(Property.Type);
		}
	}
}

/// <summary>Choice among the names of an enum type.</summary>
[Bindable]
internal sealed partial class EnumEditorViewModel(PropertyEditionContext context) : PropertyGridCellViewModel(context, true)
{
	[ObservableProperty]
	private string? _selectedValue;

	private bool _loading;

	protected override string ControlPrefix => "ComboBox";

	private Type EnumType => Nullable.GetUnderlyingType(Property.Type) ?? Property.Type;

	public IReadOnlyList<string> Values => Enum.GetNames(EnumType);

	protected override void InitializeSingleValue()
	{
		_loading = true;
		SelectedValue = ValueText is { Length: > 0 } text ? text : null;
		_loading = false;
	}

	partial void OnSelectedValueChanged(string? value)
	{
		if (!_loading && value is not null && Enum.TryParse(EnumType, value, out var parsed))
		{
			CurrentMarkupValue = PropertyValueBase.FromValue(parsed, EnumType);
		}
	}
}

/// <summary>A value the grid shows but does not edit inline (complex objects, collections, templates, read-only values).</summary>
[Bindable]
internal sealed class NoEditorViewModel(PropertyEditionContext context) : PropertyGridCellViewModel(context, false)
{
	protected override string ControlPrefix => "TextBlock";

	protected override void InitializeSingleValue() { }
}

internal static class PropertyDetailsExtensions
{
	/// <summary>Chooses the cell editor from the property's type and flags.</summary>
	public static PropertyGridCellViewModel CreatePropertyViewModel(PropertyDetails property, IPropertyUpdater updater, IAppResourceProvider appResourceProvider, bool isExternalWindow)
	{
		var context = new PropertyEditionContext(property, updater, appResourceProvider, isExternalWindow);
		var type = Nullable.GetUnderlyingType(property.Type) ?? property.Type;

		if (property.IsSubHeader || property.IsReadOnly || property.IsComplexType || property.IsCollection || property.IsDataTemplateOrSelector)
		{
			return new NoEditorViewModel(context);
		}

		return type == typeof(bool) ? new BoolEditorViewModel(context)
			: type.IsEnum ? new EnumEditorViewModel(context)
			: new TextEditorViewModel(context);
	}
}
