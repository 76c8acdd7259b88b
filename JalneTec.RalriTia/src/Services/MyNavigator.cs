// The app's navigator: Uno-style navigation plus "back, or home when there is nothing to go back to".
using Uno.Extensions.Navigation;

namespace JalneTec.RalriTia.Services;

public interface IMyNavigator : INavigator
{
    Task NavigateBackOrHomeAsync(object sender, object? data = null);
}

public class MyNavigator : Navigator, IMyNavigator
{
    public const string HomeRoute = "Home";

    /// <summary>The page or dialog that takes the knob and taps while this navigator's region shows.</summary>
    readonly Func<object?> region;

    public MyNavigator(IServiceProvider services, Frame frame) : base(services, frame)
    {
        region = () => frame.Content;
    }

    MyNavigator(MyNavigator parent, ContentDialog dialog) : base(parent, dialog)
    {
        region = () => dialog;
    }

    protected override Navigator CreateDialogNavigator(ContentDialog dialog)
    {
        // A closed dialog hands the knob and taps back to the page or dialog it was opened from.
        dialog.Closed += (_, _) => Services.GetRequiredService<IMenuFocusManager>().SetCurrentPage(region());
        return new MyNavigator(this, dialog);
    }

    public async Task NavigateBackOrHomeAsync(object sender, object? data = null)
    {
        var response = await NavigateBackAsync(sender, Qualifiers.None, data);
        if (response?.Success != true)
            await this.NavigateRouteAsync(sender, HomeRoute);
    }
}
