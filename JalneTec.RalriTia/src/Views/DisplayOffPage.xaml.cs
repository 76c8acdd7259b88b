// Touch guard while the display is off; the Shell closes it (cancels the navigation) when the display is back on.
namespace JalneTec.RalriTia.Views;

public sealed partial class DisplayOffPage : ContentDialog
{
    public DisplayOffPage()
    {
        InitializeComponent();
    }
}
