// The release list (Release and Update view models): a tap on a release opens its download page or offers the upgrade.
namespace JalneTec.RalriTia.Views;

public sealed partial class ReleasePage : ItemListPage
{
    public ReleasePage()
    {
        InitializeComponent();
    }
}
