// The detected and monitored peripheral devices, grouped by type.
namespace JalneTec.RalriTia.Views;

public sealed partial class PeripheralPage : ItemListPage
{
    public PeripheralPage()
    {
        InitializeComponent();
    }
}
