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

    public MyNavigator(IServiceProvider services, Frame frame) : base(services, frame)
    {
    }

    MyNavigator(MyNavigator parent, ContentDialog dialog) : base(parent, dialog)
    {
    }

    protected override Navigator CreateDialogNavigator(ContentDialog dialog) => new MyNavigator(this, dialog);

    public async Task NavigateBackOrHomeAsync(object sender, object? data = null)
    {
        var response = await NavigateBackAsync(sender, Qualifiers.None, data);
        if (response?.Success != true)
            await this.NavigateRouteAsync(sender, HomeRoute);
    }
}
