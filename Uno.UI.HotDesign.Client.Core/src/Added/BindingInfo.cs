// The settings of one binding as the property editor copies and edits them.
using Microsoft.UI.Xaml.Data;

namespace Uno.UI.HotDesign;

internal sealed record BindingInfo(
	string BindingTypeValue,
	string? Path,
	BindingMode Mode,
	UpdateSourceTrigger? UpdateSourceTrigger,
	object? TargetNullValue,
	object? Source,
	RelativeSource? RelativeSource,
	object? FallbackValue,
	string? ElementName,
	string? ValueConverterTypeName,
	object? ConverterParameter,
	string? ConverterLanguage,
	IValueConverter? Converter,
	Type? AncestorType);
