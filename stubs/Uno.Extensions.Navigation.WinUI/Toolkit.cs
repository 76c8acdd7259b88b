// Stand-in for the ThemeService of Uno.Extensions' toolkit integration (not served): the theme of the window's root element.
using Microsoft.UI.Xaml;

namespace Uno.Extensions.Toolkit;

public class ThemeService(Window window) : IThemeService
{
    FrameworkElement? Root => window.Content as FrameworkElement;

    public AppTheme Theme => Root?.RequestedTheme switch
    {
        ElementTheme.Dark => AppTheme.Dark,
        ElementTheme.Light => AppTheme.Light,
        _ => AppTheme.System,
    };

    public bool IsDark => Root?.ActualTheme == ElementTheme.Dark;

    public event EventHandler<AppTheme>? ThemeChanged;

    /// <summary>
    /// In this stub it does nothing and restores no saved theme, unlike the toolkit's ThemeService.
    /// </summary>
    public Task InitializeAsync() => Task.CompletedTask;

    public Task<bool> SetThemeAsync(AppTheme theme)
    {
        if (Root == null) return Task.FromResult(false);
        Root.RequestedTheme = theme switch { AppTheme.Dark => ElementTheme.Dark, AppTheme.Light => ElementTheme.Light, _ => ElementTheme.Default };
        ThemeChanged?.Invoke(this, theme);
        return Task.FromResult(true);
    }
}
