/*
 * At module load, registers paired converters on the shared XAML value converter, each pair
 * turning a runtime value into a XAML value and a XAML value back into an object. The types
 * covered include fonts, URIs, images, font weights, thickness, corner radius, brushes, colors,
 * grid definitions, strings and a general object fallback.
 */
namespace Uno.UI.HotDesign;

internal sealed class CoreInitializer
{
	[System.Runtime.CompilerServices.ModuleInitializer]
	internal static void InitializeXamlConverters()
	{
		// A null Instance or one of any other type fails this pattern, so nothing is registered.
		if (Uno.UI.HotDesign.Xaml.Values.XamlValueConverter.Instance is not Uno.UI.HotDesign.Xaml.Values.XamlValueConverter converter)
		{
			return;
		}

		converter.RegisterConverter<Microsoft.UI.Xaml.Media.FontFamily>(
			obj => obj?.Source,
			val => new Microsoft.UI.Xaml.Media.FontFamily(val.ToString()!));

		converter.RegisterConverter<System.Uri>(
			obj => obj?.ToTrimmedLocalPrefix(),
			val => Uri.TryCreate(val.ToString(), UriKind.RelativeOrAbsolute, out var result) ? result : null);

		converter.RegisterConverter<WebUri>(
			obj => obj?.OriginalString,
			val => Uri.TryCreate(val.ToString(), UriKind.RelativeOrAbsolute, out var result) ? new WebUri(result.OriginalString) : null);

		// Only a BitmapImage gives a value: its trimmed local path when non-empty, otherwise the
		// original URI string; any other ImageSource gives null.
		converter.RegisterConverter<Microsoft.UI.Xaml.Media.ImageSource>(
			obj => (obj as Microsoft.UI.Xaml.Media.Imaging.BitmapImage)?.UriSource is { } u ? u.ToTrimmedLocalPrefix() is { Length: > 0 } local ? local : u.OriginalString : null,
			val => new Microsoft.UI.Xaml.Media.Imaging.BitmapImage(UriHelper.ConvertToUri(val.ToString()!)!));

		converter.RegisterConverter<Microsoft.UI.Xaml.Media.Imaging.BitmapImage>(
			obj => obj?.UriSource is { } u ? u.ToTrimmedLocalPrefix() is { Length: > 0 } local ? local : u.OriginalString : null,
			val => new Microsoft.UI.Xaml.Media.Imaging.BitmapImage(UriHelper.ConvertToUri(val.ToString()!)!));

		// Writes the matching name from FontWeightsList, or the numeric weight when none matches;
		// a name not in the list reads back as weight 0.
		converter.RegisterConverter<Windows.UI.Text.FontWeight>(
			obj => FontWeightValidator.FontWeightsList.FirstOrDefault(x => x.FontWeightValue == obj.Weight)?.FontName ?? obj.Weight.ToString(),
			val => new Windows.UI.Text.FontWeight(FontWeightValidator.FontWeightsList.FirstOrDefault(x => x.FontName == val.ToString())?.FontWeightValue ?? 0));

		converter.RegisterConverter<Microsoft.UI.Xaml.Thickness>(
			obj => obj.ToFormattedString(),
			val => ThicknessValidator.TryParseThickness(val.ToString(), out var result) ? result : null);

		converter.RegisterConverter<Microsoft.UI.Xaml.CornerRadius>(
			obj => obj.ToFormattedString(),
			val => CornerRadiusExtensions.TryParseCornerRadius(val.ToString(), out var result) ? result : null);

		converter.RegisterConverter<Microsoft.UI.Xaml.Media.SolidColorBrush>(
			obj => obj?.Color.ToHexString(),
			val => val.ToString() is { Length: > 0 } str && ColorHelper.TryConvertStringToColor(str, out var color)
				? new Microsoft.UI.Xaml.Media.SolidColorBrush(color)
				: null);

		// An unparseable string gives the default Color, whereas the brush converter above returns
		// null.
		converter.RegisterConverter<Windows.UI.Color>(
			obj => obj.ToHexString(),
			val => ColorHelper.TryConvertStringToColor(val.ToString()!, out var result) ? result : default);

		// The read-back function returns null, so row definitions are written to XAML but never
		// rebuilt from it.
		converter.RegisterConverter<Microsoft.UI.Xaml.Controls.RowDefinitionCollection>(
			obj => obj is { } o ? o.ToXamlValue() : Uno.UI.HotDesign.Xaml.Values.XamlValue.NullValue,
			val => null);

		converter.RegisterConverter<Microsoft.UI.Xaml.Controls.ColumnDefinitionCollection>(
			obj => obj is { } o ? o.ToXamlValue() : Uno.UI.HotDesign.Xaml.Values.XamlValue.NullValue,
			val => null);

		// Writing always gives NullValue; reading accepts either a comma-delimited string or an
		// XML element.
		converter.RegisterConverter<GridDefinition[]>(
			_ => Uno.UI.HotDesign.Xaml.Values.XamlValue.NullValue,
			val => XamlToObjectConverter.FromXaml(val.ToString()!, GridDefinitionHelpers.ParseCommaDelimitedString, GridDefinitionHelpers.ParseFromXElement).ToArray());

		converter.RegisterConverter<string>(
			str => (Uno.UI.HotDesign.Xaml.Values.XamlValue)str!,
			val => val.ToString()!);

		// Reading a property value gives null; other values are parsed as XAML markup with the
		// default namespaces added, and anything that isn't a DependencyObject becomes null.
		converter.RegisterConverter<object>(
			_ => Uno.UI.HotDesign.Xaml.Values.XamlValue.NullValue,
			val => val.IsPropertyValue
				? null
				: (Microsoft.UI.Xaml.Markup.XamlReader.Load(Uno.UI.HotDesign.Xaml.XamlParser.EnsureIncludeDefaultNamespaces(val.ToXamlString())) as Microsoft.UI.Xaml.DependencyObject));
	}
}
