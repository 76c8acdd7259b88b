// View model of the Palettes debug page: the colours and TextBlock styles found in the app's resources.
using System.Collections.ObjectModel;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Uno.AI.XamlGeneration.Models;
using Windows.UI;

namespace Uno.AI.XamlGeneration.ViewModels;

internal sealed class PalettesViewModel
{
	public ObservableCollection<ColorPaletteItem> ColorItems { get; } = [];
	public ObservableCollection<TypoItem> TypoItems { get; } = [];

	public Task LoadAsync(CancellationToken ct)
	{
		ColorItems.Clear();
		TypoItems.Clear();
		var theme = Application.Current.RequestedTheme == ApplicationTheme.Dark ? "Dark" : "Light";
		var seen = new HashSet<string>();
		Collect(Application.Current.Resources, theme, seen, ct);
		return Task.CompletedTask;
	}

	private void Collect(ResourceDictionary dictionary, string theme, HashSet<string> seen, CancellationToken ct)
	{
		ct.ThrowIfCancellationRequested();
		foreach (var (key, value) in dictionary)
		{
			// A key already listed from a closer dictionary hides the same key further out.
			if (key is not string name || !seen.Add(name))
				continue;
			if (value is Color c)
				ColorItems.Add(new ColorPaletteItem(name, $"#{c.A:X2}{c.R:X2}{c.G:X2}{c.B:X2}"));
			else if (value is Style { TargetType: var t } style && t == typeof(TextBlock))
				TypoItems.Add(new TypoItem(name, style));
		}
		if ((dictionary.ThemeDictionaries.TryGetValue(theme, out var themed) || dictionary.ThemeDictionaries.TryGetValue("Default", out themed)) && themed is ResourceDictionary td)
			Collect(td, theme, seen, ct);
		foreach (var merged in dictionary.MergedDictionaries)
			Collect(merged, theme, seen, ct);
	}

	/// <summary>A TextBlock style; the page binds Name and Style.</summary>
	public sealed record TypoItem(string Name, Style Style);
}
