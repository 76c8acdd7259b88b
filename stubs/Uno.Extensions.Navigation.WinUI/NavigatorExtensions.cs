// Stand-in for Uno.Extensions.Navigation's navigator extension methods used by the app.
using Microsoft.UI.Xaml;
using Microsoft.Extensions.DependencyInjection;

namespace Uno.Extensions.Navigation;

/// <summary>
/// NavigateBackAsync and NavigateBackWithResultAsync ignore their cancellation token in this stub,
/// unlike Uno.Extensions, which passes it along with the back request.
/// </summary>
public static class NavigatorExtensions
{
    static RouteRegistry Routes(INavigator n) => n.Services.GetRequiredService<RouteRegistry>();

    static Option<TResult> Convert<TResult>(Option<object> o) => o.IsSome(out var v) && v is TResult r ? Option<TResult>.Some(r) : Option<TResult>.None();

    static Task<NavigationResultResponse<TResult>?> ForResult<TResult>(INavigator n, object sender, RouteMap route, string qualifier, object? data, CancellationToken cancellation)
    {
        var result = n.NavigateAsync(sender, route, qualifier, data, cancellation);
        return Task.FromResult<NavigationResultResponse<TResult>?>(new(result.ContinueWith(t => Convert<TResult>(t.Result), TaskScheduler.Default)));
    }

    /// <summary>Shows the route's view; a dialog stays open after this returns.</summary>
    static Task<NavigationResponse?> Show(INavigator n, object sender, RouteMap route, string qualifier, object? data, CancellationToken cancellation)
    {
        // The response comes back without waiting for the navigation, so Success is false only
        // when NavigateAsync has already faulted by then. In Uno.Extensions, the response arrives
        // once the navigation has been processed.
        var shown = n.NavigateAsync(sender, route, qualifier, data, cancellation);
        return Task.FromResult<NavigationResponse?>(new NavigationResponse(!shown.IsFaulted));
    }

    public static Task<NavigationResponse?> NavigateRouteAsync(this INavigator navigator, object sender, string route, string qualifier = Qualifiers.None, object? data = null, CancellationToken cancellation = default)
        => Show(navigator, sender, Routes(navigator).Find(route), qualifier, data, cancellation);

    public static Task<NavigationResultResponse<TResult>?> NavigateRouteForResultAsync<TResult>(this INavigator navigator, object sender, string route, string qualifier = Qualifiers.None, object? data = null, CancellationToken cancellation = default)
        => ForResult<TResult>(navigator, sender, Routes(navigator).Find(route), qualifier, data, cancellation);

    public static Task<NavigationResponse?> NavigateViewModelAsync<TViewModel>(this INavigator navigator, object sender, string qualifier = Qualifiers.None, object? data = null, CancellationToken cancellation = default)
        => Show(navigator, sender, Routes(navigator).FindByViewModel(typeof(TViewModel)), qualifier, data, cancellation);

    public static Task<NavigationResultResponse<TResult>?> NavigateViewForResultAsync<TView, TResult>(this INavigator navigator, object sender, string qualifier = Qualifiers.None, object? data = null, CancellationToken cancellation = default)
        => ForResult<TResult>(navigator, sender, Routes(navigator).FindByView(typeof(TView)), qualifier, data, cancellation);

    public static Task<NavigationResponse?> NavigateBackAsync(this INavigator navigator, object sender, string qualifier = Qualifiers.None, CancellationToken cancellation = default)
        => navigator.NavigateBackAsync(sender, qualifier, null);

    public static Task<NavigationResponse?> NavigateBackWithResultAsync(this INavigator navigator, object sender, string qualifier = Qualifiers.None, object? data = null, CancellationToken cancellation = default)
        => navigator.NavigateBackAsync(sender, qualifier, data);

    /// <summary>The dialog's or page's result once it closes.</summary>
    public static async Task<Option<TResult>> AsResult<TResult>(this Task<NavigationResultResponse<TResult>?> response)
        => await response is { } r ? await r.Result : Option<TResult>.None();

    public static TService? Get<TService>(this INavigator navigator) => typeof(TService) == typeof(IServiceProvider)
        ? (TService)navigator.Services : navigator.Services.GetService<TService>();

    public static INavigator? Navigator(this FrameworkElement element) => Uno.Extensions.Navigation.Navigator.GetNavigator(element);

    /// <summary>A message dialog with a title, content and buttons; answers the action chosen.</summary>
    public static async Task<DialogAction?> ShowMessageDialogAsync(this INavigator navigator, object sender, string? content = null, string? title = null, params DialogAction[] buttons)
    {
        var dialog = new Microsoft.UI.Xaml.Controls.ContentDialog { Title = title, Content = content };
        var actions = buttons.Length > 0 ? buttons : [new DialogAction("Ok")];
        dialog.PrimaryButtonText = actions[0].Label?.ToString() ?? "";
        if (actions.Length > 1) dialog.SecondaryButtonText = actions[1].Label?.ToString() ?? "";
        if (actions.Length > 2) dialog.CloseButtonText = actions[2].Label?.ToString() ?? "";
        var chosen = await navigator.ShowDialogAsync(dialog) switch
        {
            Microsoft.UI.Xaml.Controls.ContentDialogResult.Primary => actions[0],
            Microsoft.UI.Xaml.Controls.ContentDialogResult.Secondary when actions.Length > 1 => actions[1],
            _ => actions.Length > 2 ? actions[2] : null,
        };
        chosen?.Action?.Invoke();
        return chosen;
    }
}
