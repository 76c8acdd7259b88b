// A colour swatch with its resource name and hex code, used by the Palettes debug page.
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Windows.UI;

namespace Uno.AI.XamlGeneration.Controls;

public sealed partial class ColorItemControl : UserControl
{
	/// <summary>
	/// Each property's change callback runs Refresh, which rereads both values, so setting either
	/// one redraws the name, the hex text and the swatch together.
	/// </summary>
	public static readonly DependencyProperty ColorNameProperty = DependencyProperty.Register(nameof(ColorName), typeof(string), typeof(ColorItemControl), new PropertyMetadata(null, (d, _) => ((ColorItemControl)d).Refresh()));
	public static readonly DependencyProperty HexCodeProperty = DependencyProperty.Register(nameof(HexCode), typeof(string), typeof(ColorItemControl), new PropertyMetadata(null, (d, _) => ((ColorItemControl)d).Refresh()));

	private readonly Border swatch = new() { Width = 32, Height = 32, Margin = new Thickness(0, 0, 8, 0), BorderThickness = new Thickness(1), BorderBrush = new SolidColorBrush(Colors.Gray) };
	private readonly TextBlock name = new();
	private readonly TextBlock hex = new() { Opacity = 0.7 };

	public ColorItemControl()
	{
		var panel = new StackPanel { Orientation = Orientation.Horizontal, Margin = new Thickness(4) };
		panel.Children.Add(swatch);
		panel.Children.Add(new StackPanel { Children = { name, hex } });
		Content = panel;
	}

	public string ColorName { get => (string)GetValue(ColorNameProperty); set => SetValue(ColorNameProperty, value); }
	public string HexCode { get => (string)GetValue(HexCodeProperty); set => SetValue(HexCodeProperty, value); }

	private void Refresh()
	{
		name.Text = ColorName ?? string.Empty;
		hex.Text = HexCode ?? string.Empty;
		// If HexCode does not parse, the background is cleared, so only the gray outline of the
		// swatch shows.
		swatch.Background = TryParse(HexCode, out var color) ? new SolidColorBrush(color) : null;
	}

	/// <summary>Reads "#AARRGGBB" or "#RRGGBB".</summary>
	private static bool TryParse(string? text, out Color color)
	{
		color = default;
		// A null input becomes an empty string and fails the length check below; TrimStart removes
		// every leading '#', not just one.
		var digits = text?.TrimStart('#') ?? string.Empty;
		// Six digits get an opaque alpha prefix, for example "#336699" becomes "FF336699".
		if (digits.Length == 6)
			digits = "FF" + digits;
		if (digits.Length != 8 || !uint.TryParse(digits, System.Globalization.NumberStyles.HexNumber, null, out var v))
			return false;
		// Each shift moves one byte to the bottom and the cast keeps only that byte, for example
		// 0x80FF0000 gives A=0x80, R=0xFF, G=0, B=0.
		color = Color.FromArgb((byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v);
		return true;
	}
}
