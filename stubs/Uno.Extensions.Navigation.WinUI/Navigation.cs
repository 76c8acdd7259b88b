// Stand-in for Uno.Extensions.Navigation(.WinUI): routes to pages in a Frame and to ContentDialogs, view models made from
// the host's services with the navigator and the route's data, results returned as Option<T>; each navigation runs on the frame's UI thread.
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Uno.Extensions.Navigation;

public static class Qualifiers
{
    public const string None = "";
    public const string Dialog = "!";
}

public record ViewMap(Type? View = null, Type? ViewModel = null);

public record ViewMap<TView, TViewModel>() : ViewMap(typeof(TView), typeof(TViewModel));

public record RouteMap(string Path, ViewMap View);

/// <summary>The app's routes, registered as a service.</summary>
public class RouteRegistry(IEnumerable<RouteMap> routes)
{
    readonly List<RouteMap> routes = routes.ToList();

    public RouteMap Find(string path) => routes.FirstOrDefault(r => r.Path == path) ?? throw new InvalidOperationException($"No route '{path}'");

    public RouteMap FindByViewModel(Type viewModel) => routes.FirstOrDefault(r => r.View.ViewModel == viewModel) ?? new RouteMap(viewModel.Name, new ViewMap(null, viewModel));

    public RouteMap FindByView(Type view) => routes.FirstOrDefault(r => r.View.View == view) ?? new RouteMap(view.Name, new ViewMap(view));
}

public class NavigationResponse(bool success = true)
{
    public bool Success { get; } = success;
}

public class NavigationResultResponse<TResult>(Task<Option<TResult>> result) : NavigationResponse
{
    public Task<Option<TResult>> Result { get; } = result;
}

public partial record DialogAction(object? Label = null, Action? Action = null, object? Id = null);

public interface INavigator
{
    IServiceProvider Services { get; }

    /// <summary>Shows the route's view; the task's result completes when a dialog closes (None for a page).</summary>
    Task<Option<object>> NavigateAsync(object sender, RouteMap route, string qualifier, object? data, CancellationToken cancellation);

    /// <summary>Closes this navigator's dialog with data as its result, or goes back in the frame.</summary>
    Task<NavigationResponse?> NavigateBackAsync(object sender, string qualifier, object? data);

    /// <summary>Shows a dialog over the app's window.</summary>
    Task<ContentDialogResult> ShowDialogAsync(ContentDialog dialog);
}

/// <summary>Navigator of a region: the app's Frame, or a dialog shown over it.</summary>
public class Navigator : INavigator
{
    readonly Frame? frame;
    readonly ContentDialog? dialog;
    readonly Navigator? parent;
    readonly DispatcherQueue dispatcher;
    readonly TaskCompletionSource<Option<object>> dialogResult = new(TaskCreationOptions.RunContinuationsAsynchronously);

    public Navigator(IServiceProvider services, Frame frame)
    {
        Services = services;
        this.frame = frame;
        dispatcher = frame.DispatcherQueue;
        SetNavigator(frame, this);
    }

    protected Navigator(Navigator parent, ContentDialog dialog)
    {
        Services = parent.Services;
        this.parent = parent;
        this.dialog = dialog;
        dispatcher = parent.dispatcher;
    }

    public IServiceProvider Services { get; }

    Navigator Root => parent?.Root ?? this;

    /// <summary>Makes the navigator of a dialog; a derived navigator returns its own kind.</summary>
    protected virtual Navigator CreateDialogNavigator(ContentDialog dialog) => new(this, dialog);

    /// <summary>Runs a navigation on the frame's UI thread, whatever thread asks for it.</summary>
    Task<T> OnUi<T>(Func<Task<T>> navigation)
    {
        if (dispatcher.HasThreadAccess) return navigation();
        var done = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
        if (!dispatcher.TryEnqueue(async () => { try { done.SetResult(await navigation()); } catch (Exception e) { done.SetException(e); } }))
            done.SetException(new InvalidOperationException("The frame's dispatcher has shut down"));
        return done.Task;
    }

    public Task<Option<object>> NavigateAsync(object sender, RouteMap route, string qualifier, object? data, CancellationToken cancellation)
        => OnUi(() => Navigate(route, qualifier, data, cancellation));

    async Task<Option<object>> Navigate(RouteMap route, string qualifier, object? data, CancellationToken cancellation)
    {
        var viewType = route.View.View ?? throw new InvalidOperationException($"Route '{route.Path}' has no view");
        if (qualifier == Qualifiers.Dialog || typeof(ContentDialog).IsAssignableFrom(viewType))
            return await ShowDialog(viewType, route.View.ViewModel, data, cancellation);

        var root = Root;
        if (!root.frame!.Navigate(viewType, data)) return Option<object>.None();
        if (route.View.ViewModel != null && root.frame.Content is FrameworkElement page)
            page.DataContext = Create(route.View.ViewModel, root, data);
        return Option<object>.None();
    }

    async Task<Option<object>> ShowDialog(Type viewType, Type? viewModelType, object? data, CancellationToken cancellation)
    {
        var view = Create(viewType, this, data);
        var dlg = view as ContentDialog ?? new ContentDialog { Content = view };
        var child = CreateDialogNavigator(dlg);
        SetNavigator(dlg, child);
        if (viewModelType != null) dlg.DataContext = Create(viewModelType, child, data);
        dlg.XamlRoot = Root.frame!.XamlRoot;
        dlg.Closed += (_, _) => child.dialogResult.TrySetResult(Option<object>.None());
        using var registration = cancellation.Register(() => dlg.DispatcherQueue.TryEnqueue(dlg.Hide));
        _ = dlg.ShowAsync();
        return await child.dialogResult.Task;
    }

    public Task<ContentDialogResult> ShowDialogAsync(ContentDialog dialog) => OnUi(async () =>
    {
        dialog.XamlRoot = Root.frame!.XamlRoot;
        return await dialog.ShowAsync();
    });

    public Task<NavigationResponse?> NavigateBackAsync(object sender, string qualifier, object? data) => OnUi(() => GoBack(data));

    Task<NavigationResponse?> GoBack(object? data)
    {
        if (dialog != null)
        {
            dialogResult.TrySetResult(data switch
            {
                null => Option<object>.None(),
                IOption o => o.IsSome(out var v) ? Option<object>.Some(v!) : Option<object>.None(),
                _ => Option<object>.Some(data),
            });
            dialog.Hide();
            return Task.FromResult<NavigationResponse?>(new NavigationResponse());
        }
        var canGoBack = frame!.CanGoBack;
        if (canGoBack) frame.GoBack();
        return Task.FromResult<NavigationResponse?>(new NavigationResponse(canGoBack));
    }

    /// <summary>Creates a view or view model: its widest constructor, fed with the data (first, so an object parameter takes it), the navigator and the host's services.</summary>
    object Create(Type type, Navigator navigator, object? data)
    {
        var ctor = type.GetConstructors().OrderByDescending(c => c.GetParameters().Length).First();
        var args = ctor.GetParameters().Select(p =>
            data != null && p.ParameterType.IsInstanceOfType(data) ? data
            : p.ParameterType.IsInstanceOfType(navigator) ? navigator
            : p.ParameterType == typeof(IServiceProvider) ? Services
            : p.HasDefaultValue && Services.GetService(p.ParameterType) == null ? p.DefaultValue
            : Services.GetRequiredService(p.ParameterType)).ToArray();
        return ctor.Invoke(args);
    }

    public static readonly DependencyProperty NavigatorProperty = DependencyProperty.RegisterAttached("Navigator", typeof(INavigator), typeof(Navigator), new PropertyMetadata(null));

    public static void SetNavigator(DependencyObject element, INavigator? navigator) => element.SetValue(NavigatorProperty, navigator);

    /// <summary>The navigator of the element's region: set on it or on a parent.</summary>
    public static INavigator? GetNavigator(DependencyObject? element)
    {
        for (; element != null; element = element is FrameworkElement fe && fe.Parent != null ? fe.Parent : Microsoft.UI.Xaml.Media.VisualTreeHelper.GetParent(element))
            if (element.GetValue(NavigatorProperty) is INavigator n) return n;
        return null;
    }
}
