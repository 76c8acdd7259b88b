/*
 * Shell page that, while being constructed, resolves an 800x300 logo file under the configured
 * data folder's images subfolder and exposes it as an image source. It hands its Splash control
 * out as the content host.
 */
using JalneTec.RalriTia.Extensions;
using Microsoft.UI.Xaml.Controls;
using Uno.Extensions.Hosting;

namespace JalneTec.RalriTia.Views;

public sealed partial class Shell : IContentControlProvider
{
    public Shell()
    {
        this.InitializeComponent();

        var iconsFolder = Path.Combine(Services.ConfigManager.DataFolder, "images");
        LogoPath800x300 = IconHelper.GetIconName(Microsoft.Extensions.Logging.Abstractions.NullLogger.Instance, "home-logo", iconsFolder, 800, 300, "jalnetec_logo_large.png");
    }

    public string LogoPath800x300
    {
        get; private set;
    }

    /// <summary>
    /// Each read calls ImageSourceCache.Get with the stored path and 800 as the second argument.
    /// </summary>
    public Microsoft.UI.Xaml.Media.ImageSource LogoImage800x300 { get => ImageSourceCache.Get(LogoPath800x300,800); }

    public ContentControl ContentControl => Splash;
}
